namespace MarketPlace.Model
{
    /// <summary>
    /// One Amazon catalogue hit for a store barcode (AmazonApi.GetKatalogItems): its ASIN and the
    /// catalogue's product data.
    /// </summary>
    public class AmazonAsinModel
    {
        public string ASIN { get; set; }
        public string Binding { get; set; }
        public string Brand { get; set; }
        public string Model { get; set; }
        public string Title { get; set; }
        public string ProductGroup { get; set; }
        public string ImageURL { get; set; }
        /// <summary>The store barcode that the catalogue was searched with.</summary>
        public string CalderelBarcode { get; set; }

        /// <summary>The store barcode under the name the local product upsert reads.</summary>
        public string Barkod
        {
            get { return CalderelBarcode; }
            set { CalderelBarcode = value; }
        }
    }
}
