namespace SoldeVan.BL
{
    /// <summary>
    /// What a BLOmniKategoriWorker run lists for the category matching window: the main
    /// categories, the sub-categories of the chosen one, or the category types.
    /// </summary>
    public enum KategoriWorkerIslemTipi
    {
        UstKategoriListeleme,
        AltKategoriListeleme,
        TipListeleme
    }
}
