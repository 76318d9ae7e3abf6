namespace MarketPlace.Model.Pazarama
{
    /// <summary>Body of the order/updateStatus call.</summary>
    public class PazaramaUpdateStatusRequestModel
    {
        public string orderNumber { get; set; }
        public int status { get; set; }
    }

    /// <summary>A product of the marketplace catalogue that a store product can be matched to.</summary>
    public class PazaramaCatalogProduct
    {
        public string productId { get; set; }
    }

    public class PazaramaUrunFiltreModel
    {
        public string barkod { get; set; }
        public string urunAdi { get; set; }
    }
}
