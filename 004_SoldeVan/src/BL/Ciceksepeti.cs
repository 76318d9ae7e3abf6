namespace SoldeVan.BL
{
    /// <summary>
    /// Callers name the ÇiçekSepeti client A.c622909bbf62b19b6f37cfc23f4cb14a6 Ciceksepeti.
    /// </summary>
    internal class Ciceksepeti : A.c622909bbf62b19b6f37cfc23f4cb14a6 { }
}
