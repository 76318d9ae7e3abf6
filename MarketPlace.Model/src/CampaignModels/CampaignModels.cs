using System;
using System.Collections.Generic;

namespace MarketPlace.Model.CampaignModels
{
    /// <summary>
    /// A product in the store's campaign list. The marketplace jobs each look it up by the key
    /// they know (id, barcode or stock code, under their own spelling), and the campaign screen
    /// sends it to update the stock of the campaign products.
    /// </summary>
    public class CampaignProductRequestModel
    {
        public int Id { get; set; }
        public int CampaingProductId { get; set; }
        public int CartId { get; set; }
        public int ProductId { get; set; }
        public int productId { get; set; }
        public int UrunID { get; set; }
        public int WSStokKartID { get; set; }
        public int ExternalCampaignId { get; set; }
        public EntegrasyonTipi PlatformID { get; set; }
        public string ProductCode { get; set; }
        public string productCode { get; set; }
        public string StockCode { get; set; }
        public string stockCode { get; set; }
        public string StokKodu { get; set; }
        public string UrunEntegrasyonKodu { get; set; }
        public string SupplierCode { get; set; }
        public string Barcode { get; set; }
        public string barcode { get; set; }
        public string Barkod { get; set; }
        public double Quantity { get; set; }
        public double suggested_price { get; set; }
        public bool IsCampaign { get; set; }
        public bool isEnableAction { get; set; }
        public bool ProductCampaignStatus { get; set; }
        public DateTime? CampaignFinishDate { get; set; }
        public List<CampaignProductBarcode> products { get; set; }
        public CampaignPlatformProduct PlatformProduct { get; set; }
    }

    public class CampaignProductBarcode
    {
        public string barcode { get; set; }
    }

    public class CampaignPlatformProduct
    {
        public string Barcode { get; set; }
    }
}
