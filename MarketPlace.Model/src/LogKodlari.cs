namespace MarketPlace.Model
{
    /// <summary>
    /// Codes of the program's log entries (ErrorModel.Code), read through GetStringValue; each
    /// code is the member's name.
    /// </summary>
    public enum LogKodlari
    {
        [StringValue(nameof(Genel))]
        Genel,
        [StringValue(nameof(ModelCevirmeHatasi))]
        ModelCevirmeHatasi,
        [StringValue(nameof(CalderelServiceConnectionError))]
        CalderelServiceConnectionError,
        [StringValue(nameof(MarketplaceAmazonSaticiEntegrasyonu))]
        MarketplaceAmazonSaticiEntegrasyonu,
    }
}
