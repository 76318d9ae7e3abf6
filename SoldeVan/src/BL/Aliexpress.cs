namespace SoldeVan.BL
{
    /// <summary>
    /// Callers name the AliExpress client A.AliExpressUrunAktarim Aliexpress.
    /// </summary>
    internal class Aliexpress : A.AliExpressUrunAktarim { }
}
