using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// Order as returned when looked up by number; items is null, not empty, when the response
    /// omits it.
    /// </summary>
    public class OrderNumberResponseModel
    {
        public string orderNumber { get; set; }
        /// <summary>
        /// DateTime has no zone here, so the offset of the source value is not kept.
        /// </summary>
        public DateTime orderDate { get; set; }
        public Customer customer { get; set; }
        public Invoice invoice { get; set; }
        public DeliveryAddress deliveryAddress { get; set; }
        public List<OrderNumberItem> items { get; set; }
    }

    /// <summary>
    /// One line of the order looked up by number: the line fields of Item that the receipt job
    /// reads, and the price, discount and cancel/return flags that the OmniChannel order read maps.
    /// </summary>
    public class OrderNumberItem
    {
        public string id { get; set; }
        public string merchantSKU { get; set; }
        public string sku { get; set; }
        public string barcode { get; set; }
        public string orderNumber { get; set; }
        public string packageNumber { get; set; }
        public string status { get; set; }
        public string cargoCompany { get; set; }
        public string productName { get; set; }
        public int quantity { get; set; }
        public double unitPrice { get; set; }
        public int discount { get; set; }
        public decimal vatRate { get; set; }
        public bool isCanceled { get; set; }
        public bool isReturn { get; set; }
    }

    public class TotalPrice
    {
        public double amount { get; set; }
    }
}
