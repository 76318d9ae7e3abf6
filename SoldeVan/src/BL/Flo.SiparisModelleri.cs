/*
 * Nested data classes that mirror the order feed and product list, with Newtonsoft.Json attributes
 * controlling how they serialise. An orders.Response page wraps Content orders, and each order
 * carries its Line items, PackageHistory entries and shipment and invoice addresses. A
 * ProductResponse page wraps Contents products, which lead to ColorModel and ColorItem rows. The
 * paging fields appear on both response types and again on SearchResult, which has nothing else.
 * Most money values stay as text, so whoever reads them must convert them.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;

namespace SoldeVan.BL
{
    public partial class Flo : BLUrunAktarim
    {
        /// <summary>Currency codes written on order lines.</summary>
        public static class CurrencyType
        {
            public const string TRY = "TRY";
        }

        public partial class orders
        {
            /// <summary>
            /// One order from a Response page. Totals such as grossAmount and totalPrice stay
            /// strings, so any arithmetic needs explicit parsing. id and customerId are ints and
            /// read as 0 when the payload omits them.
            /// </summary>
            public class Content
            {
                public ShipmentAddress shipmentAddress { get; set; }
                public InvoiceAddress invoiceAddress { get; set; }
                public string orderNumber { get; set; }
                public string grossAmount { get; set; }
                public string totalDiscount { get; set; }
                public string totalPrice { get; set; }
                public string totalShippingAmount { get; set; }
                public string totalInstallmentFee { get; set; }
                /// <summary>
                /// Declared object, unlike InvoiceAddress.taxNumber, so any JSON token (string,
                /// number or null) binds here, and readers must check its runtime type before using
                /// it.
                /// </summary>
                public object taxNumber { get; set; }
                public string customerFirstName { get; set; }
                public string customerLastName { get; set; }
                public string customerEmail { get; set; }
                public int customerId { get; set; }
                public int id { get; set; }
                public string cargoTrackingNumber { get; set; }
                public object cargoTrackingLink { get; set; }
                public object cargoSenderNumber { get; set; }
                public string cargoProviderName { get; set; }
                /// <summary>
                /// Not initialised, so an order without a lines array leaves this null.
                /// </summary>
                public List<Line> lines { get; set; }
                /// <summary>
                /// Kept as a plain int with no conversion in this code; whoever reads it decides
                /// what date it means.
                /// </summary>
                public int orderDate { get; set; }
                public string tcIdentityNumber { get; set; }
                public string currencyCode { get; set; }
                public List<PackageHistory> packageHistories { get; set; }
                public string shipmentPackageStatus { get; set; }
                public string estimatedShippingStart { get; set; }
                public string estimatedShippingEnd { get; set; }
                public string hash { get; set; }
                public string packageStatus { get; set; }
                public List<object> cancelReasonList { get; set; }

            }

            /// <summary>
            /// One page of orders: page, size, totalPages and totalElements place this page within
            /// the whole result, and content holds its orders.
            /// </summary>
            public class Response
            {
                public int size { get; set; }
                public int totalPages { get; set; }
                public int page { get; set; }
                public List<Content> content { get; set; }
                public int totalElements { get; set; }
            }

            /// <summary>
            /// One order line; amounts and quantity arrive as text with a dot decimal separator.
            /// </summary>
            public class Line
            {
                public int id { get; set; }
                public string barcode { get; set; }
                public string merchantSku { get; set; }
                public string productName { get; set; }
                /// <summary>
                /// quantity and the amounts are text, so they need parsing. With
                /// CultureInfo.InvariantCulture, "12.50" gives 12.5. Under a culture such as tr-TR,
                /// double.Parse takes the dot as a group separator and returns 1250.
                /// </summary>
                public string quantity { get; set; }
                public string price { get; set; }
                public string vatBaseAmount { get; set; }
                public string orderLineItemStatusName { get; set; }
                /// <summary>
                /// Nullable, so a line with a null or missing campaign reads as null rather than 0.
                /// </summary>
                public int? salesCampaignId { get; set; }
                /// <summary>
                /// These three are already numeric, unlike price and vatBaseAmount, so they bind
                /// without any parsing.
                /// </summary>
                public double sellerDiscountedPrice { get; set; }
                public double vatRate { get; set; }
                public double totalCommissionAmount { get; set; }
            }

            public class PackageHistory
            {
                public string status { get; set; }
            }

            public class ShipmentAddress
            {
                public string fullName { get; set; }
                public string fullAddress { get; set; }
                public string city { get; set; }
                public string district { get; set; }
                public string postalCode { get; set; }
            }

            public class InvoiceAddress
            {
                public string firstName { get; set; }
                public string lastName { get; set; }
                public string company { get; set; }
                public string fullAddress { get; set; }
                public string city { get; set; }
                public string district { get; set; }
                public string postalCode { get; set; }
                public string phone { get; set; }
                public string taxNumber { get; set; }
                public string taxOffice { get; set; }
            }
        }
        /// <summary>
        /// Holds the same four paging fields as ProductResponse, so a payload's page counts can be
        /// read without binding its content list.
        /// </summary>
        public class SearchResult
        {
            public int totalElements { get; set; }
            public int totalPages { get; set; }
            public int page { get; set; }
            public int size { get; set; }
        }

        public class CoklananBarkod
        {
            public int Adet { get; set; }
            public string Barkod { get; set; }
        }
        public class Attribute
        {
            public string attributeName { get; set; }
            public string attributeValue { get; set; }
            public int attributeId { get; set; }
            public int attributeValueId { get; set; }
        }
        /// <summary>
        /// Same shape as Attribute, but with no attributeValueId.
        /// </summary>
        public class VariantAttributes
        {
            public string attributeName { get; set; }
            public string attributeValue { get; set; }
            public int attributeId { get; set; }
        }
        /// <summary>
        /// One product from ProductResponse.content. listPrice and salePrice are text, while
        /// vatRate, quantity and dimensionalWeight bind as ints.
        /// </summary>
        public class Contents
        {
            public string productCode { get; set; }
            public string barcode { get; set; }
            public string listPrice { get; set; }
            public string salePrice { get; set; }
            public int dimensionalWeight { get; set; }
            public int vatRate { get; set; }
            public int quantity { get; set; }
            public string stockCode { get; set; }
            public string categoryName { get; set; }
            // The product list also carries the listing's name, id, dealer prices and its colour
            // rows; the local product copy reads them, and reads code, barcode, VAT and stock
            // under these names.
            public string ProductName { get; set; }
            /// <summary>
            /// These aliases have only getters and are excluded from JSON, so serialising a
            /// Contents writes each value once, under its lower-case name. Any change to
            /// productCode, barcode, vatRate or quantity also changes what the aliases return.
            /// </summary>
            [Newtonsoft.Json.JsonIgnore] public string ProductCode => productCode;
            [Newtonsoft.Json.JsonIgnore] public string Barcode => barcode;
            public long ProductID { get; set; }
            [Newtonsoft.Json.JsonIgnore] public int VatRate => vatRate;
            public double SalePriceDealerVat { get; set; }
            public double FullPriceDealerVat { get; set; }
            [Newtonsoft.Json.JsonIgnore] public int ProductStock => quantity;
            /// <summary>
            /// Starts as an empty list, so a payload with no colours still gives readers a list to
            /// iterate.
            /// </summary>
            public List<ColorModel> Colors { get; set; } = new List<ColorModel>();
        }
        public class ColorModel
        {
            /// <summary>
            /// Also starts empty, for the same reason as Contents.Colors.
            /// </summary>
            public List<ColorItem> ColorItems { get; set; } = new List<ColorItem>();
        }
        public class ColorItem
        {
            /// <summary>
            /// Each item keeps its own barcode, code, price and stock, kept apart from the
            /// product-level SalePriceDealerVat and ProductStock on Contents.
            /// </summary>
            public string Barcode { get; set; }
            public string ProductItemCode { get; set; }
            public double SalePriceDealerVat { get; set; }
            public int ProductItemStock { get; set; }
        }
        public class ProductResponse
        {
            public int totalElements { get; set; }
            public int totalPages { get; set; }
            public int page { get; set; }
            public int size { get; set; }
            /// <summary>
            /// Not initialised, unlike Contents.Colors, so a payload without content leaves this
            /// null.
            /// </summary>
            public List<Contents> content { get; set; }
        }

    }
}
