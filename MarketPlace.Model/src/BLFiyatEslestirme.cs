namespace MarketPlace.Model
{
    /// <summary>
    /// Which two store price types are sent for a country (Eslestirme_Fiyat table).
    /// </summary>
    public class BLFiyatEslestirme
    {
        public int ID { get; set; }
        public string Country { get; set; }
        public string PriceType { get; set; }
        public string PriceType2 { get; set; }
    }

    /// <summary>
    /// Filter of DBIslemleri.FiyatEslestirmeSec; a null field is not filtered on.
    /// </summary>
    public class BLFiyatEslestirmeFiltre
    {
        public string Country { get; set; }
        public string PriceType { get; set; }
        public string PriceType2 { get; set; }
    }
}
