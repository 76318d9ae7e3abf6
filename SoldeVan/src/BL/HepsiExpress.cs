namespace SoldeVan.BL
{
    /// <summary>
    /// Callers name the HepsiExpress client A.HepsiExpressApi HPEApi and HepsiExpress.
    /// </summary>
    internal class HPEApi : A.HepsiExpressApi { }

    internal class HepsiExpress : A.HepsiExpressApi
    {
        public HepsiExpressKategoriResponse getirKategoriListesi() => GetKategoriler();
    }
}
