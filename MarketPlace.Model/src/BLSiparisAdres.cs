namespace MarketPlace.Model
{
    /// <summary>
    /// The store address IDs made for one marketplace order (Siparis_Adres table).
    /// </summary>
    public class BLSiparisAdres
    {
        public string SiparisNo { get; set; }
        public string Platform { get; set; }
        public int KargoAdresID { get; set; }
        public int FaturaAdresID { get; set; }
    }
}
