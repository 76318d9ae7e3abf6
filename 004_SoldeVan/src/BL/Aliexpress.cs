namespace SoldeVan.BL
{
    /// <summary>
    /// Callers name the AliExpress client A.cbe48ce44ca2b95adfacd04ec46fc7c88 Aliexpress.
    /// </summary>
    internal class Aliexpress : A.cbe48ce44ca2b95adfacd04ec46fc7c88 { }
}
