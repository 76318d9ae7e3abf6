namespace MarketPlace.Calderel.Urun
{
    /// <summary>
    /// One sellable item under a marketplace listing (colour or size row), as the local product
    /// copy keeps it beside the listing.
    /// </summary>
    public class InjectionData
    {
        public string Barcode { get; set; }
        public string StockCode { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
    }
}
