namespace MarketPlace.Model
{
    /// <summary>
    /// How a filter value is matched (Esit: equal, BaslayanlarAranan: starts with, BiteNlerAranan:
    /// ends with, Aranan: contains) or which rows a list keeps.
    /// </summary>
    public enum FiltreTipi
    {
        Esit = 0,
        BaslayanlarAranan = 1,
        BiteNlerAranan = 2,
        Aranan = 3,
        Date = 4,
        Aktif = 5,
        Desi = 6,
        Barcode = 7,
        Eslesenler = 8,
        Hepsi = 9,
    }
}
