using System.Collections.Generic;

namespace MarketPlace.Model.WmsModel
{
    /// <summary>Order status change message that the warehouse system (WMS) publishes.</summary>
    public class WmsOrderStatusChangeModel
    {
        public int OrderID { get; set; }
        public string OrderNo { get; set; }
        public string OrderSource { get; set; }
        public int OrderStatus { get; set; }
        public string PackagingStatusDefinition { get; set; }
        public double TotalDesi { get; set; }
        public double TotalAmount { get; set; }
        public List<Orderproduct> OrderProducts { get; set; }
        public List<OrderSpecialAreas> SpecialAreas { get; set; }
    }

    public class Orderproduct
    {
        public int ProductID { get; set; }
        public int ProductCardID { get; set; }
        public int ProductVariationID { get; set; }
        public string ProductBarcode { get; set; }
        public string StockCode { get; set; }
        public int StoreID { get; set; }
        public int Status { get; set; }
        public int DeliveredActionStatus { get; set; }
        public double Piece { get; set; }
        public string SalesUnit { get; set; }
        public double Amount { get; set; }
        public bool IsAlternativeProduct { get; set; }
        /// <summary>The product first ordered, when this line is an alternative to it.</summary>
        public Orderproduct OldOrderProduct { get; set; }
    }

    public class OrderSpecialAreas
    {
        public int ID { get; set; }
        public string Key { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
    }

    public class ReturnOrderModel
    {
        public string OrderNo { get; set; }
        public string OrderSource { get; set; }
        public List<Product> Products { get; set; }
    }

    public class Product
    {
        public long SiparisKalemID { get; set; }
    }

    /// <summary>Queue message envelope; on the WMS return queue its Model is a return order.</summary>
    public class RabbitResultModel
    {
        public ReturnOrderModel Model { get; set; }
    }

    /// <summary>Marketplaces a WMS message can come from (its OrderSource).</summary>
    public enum WmsOrderSource
    {
        Trendyol,
        HepsiExpress,
        PttAvm
    }

    public static class WmsOrderSourceExtensions
    {
        /// <summary>The source as the WMS writes it, lower-cased, e.g. "hepsiexpress".</summary>
        public static string GetDescription(this WmsOrderSource source) => source.ToString().ToLowerInvariant();
    }
}
