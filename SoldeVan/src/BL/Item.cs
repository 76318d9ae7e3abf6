/*
 * Describes one order line with its identifiers, quantity, prices, VAT, status, shipping and
 * invoice data. MerchantDiscount wraps a TotalPrice, the same amount type used for the line total.
 * All types are plain settable properties with no checks.
 */
using System;

namespace SoldeVan.BL
{
    public class Item
    {
        public string id { get; set; }
        public string name { get; set; }
        public string orderNumber { get; set; }
        public int quantity { get; set; }
        public TotalPrice totalPrice { get; set; }
        public HbDiscount hbDiscount { get; set; }
        public MerchantDiscount merchantDiscount { get; set; }
        public double vat { get; set; }
        public string status { get; set; }
        public string cargoCompany { get; set; }
        public string merchantSKU { get; set; }
        public string packageNumber { get; set; }
        public string barcode { get; set; }
        public string merchantId { get; set; }
        public string sku { get; set; }
        public DateTime orderDate { get; set; }
        /// <summary>
        /// Unlike totalPrice, this uses the SSPrice type from MarketPlace.Model.
        /// </summary>
        public MarketPlace.Model.SSPrice unitPrice { get; set; }
        public Invoice invoice { get; set; }
        public Address shippingAddress { get; set; }
    }

    public class MerchantDiscount
    {
        public TotalPrice totalPrice { get; set; }
    }
}
