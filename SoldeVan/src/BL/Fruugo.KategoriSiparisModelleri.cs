/*
 * Defines the data shapes exchanged with the Fruugo marketplace as JSON: product SKU text and
 * stock data, a category tree, an order query filter, and the order response with its lines and
 * pricing. They are nested inside Fruugo and hold only properties, with no behaviour. A JSON
 * serializer fills or reads them by property name. Most properties have no JsonProperty attribute,
 * so their lower camel-case names are the JSON keys as written.
 */
using MarketPlace.Amazon;
using MarketPlace.Model.Model;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using System;
using System.Collections.Generic;
using System.CodeDom;
using System.Net;
using SoldeVan.BL;
using static System.Net.WebRequestMethods;
using System.Xml.Serialization;

namespace SoldeVan.BL
{
    public partial class Fruugo:BLUrunAktarim
    {
        public partial class FruugoProducts
        {
            public partial class SkuDescription
            {
                public string title { get; set; }
                public string text { get; set; }
                public List<Attribute> attributes { get; set; }

            }
            public class SupplyInfo
            {

                public string stockStatus { get; set; }
                public int stockQuantity { get; set; }
                /// <summary>
                /// With DefaultValueHandling.Ignore, Newtonsoft drops leadTime from the output when
                /// it is 0, the int default. A lead time of zero is therefore never sent, and a
                /// zero in incoming JSON is not assigned.
                /// </summary>
                [JsonProperty("leadTime", DefaultValueHandling = DefaultValueHandling.Ignore)]

                public int leadTime { get; set; }

                /// <summary>
                /// restockDate is left out when it is null, its default. A SKU with no restock date
                /// therefore sends no key at all rather than "restockDate": null.
                /// </summary>
                [JsonProperty("restockDate", DefaultValueHandling = DefaultValueHandling.Ignore)]
                public string restockDate { get; set; }
            }

        }
        /// <summary>
        /// FruugoCategoryChild holds a list of its own type, so a category tree of any depth
        /// deserializes recursively. The top level uses FruugoCategory, which has the same four
        /// fields and whose children are FruugoCategoryChild nodes.
        /// </summary>
        public class FruugoCategoryChild
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public string ParentId { get; set; }
            /// <summary>
            /// Children stays null when the JSON has no such key, so any code that walks the tree
            /// has to check for null before descending.
            /// </summary>
            public List<FruugoCategoryChild> Children { get; set; }
        }
        public class FruugoCategory
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public string ParentId { get; set; }
            public List<FruugoCategoryChild> Children { get; set; }
        }
        /// <summary>
        /// Query filter for an order request. The dates are plain strings, so their format is
        /// whatever the caller writes. Unset fields are written as null under Newtonsoft's default
        /// null handling.
        /// </summary>
        public class OrderRequest
        {
            public string dateFrom { get; set; }
            public string dateTo { get; set; }
            public string orderId { get; set; }

            /// <summary>
            /// A null list is sent as null, while an empty list is sent as [].
            /// </summary>
            public List<string> statuses { get; set; }
        }
        public partial class OrderRespons
        {
            public string type { get; set; }
            public class Attributes
            {

            }
            /// <summary>
            /// Holds the amounts in the customer's currency, excluding VAT, next to the
            /// VAT-inclusive prices on OrderLine, which use currencyCode.
            /// </summary>
            public class CustomerPricing
            {
                public double customerItemPriceExcVat { get; set; }
                public double customerItemVat { get; set; }
                public double totalCustomerPriceExcVat { get; set; }
                public double totalCustomerVat { get; set; }
                public string customerCurrency { get; set; }

            }
            /// <summary>Item counts of an order line; 0 approved means the line still waits for confirmation.</summary>
            public class ItemQuantities
            {
                public int approvedQuantity { get; set; }
            }

            public partial class OrderLine
            {
                public string orderLineId { get; set; }
                public string orderLineStatus { get; set; }
                public ItemQuantities itemQuantities { get; set; }
                public string productId { get; set; }
                public string skuId { get; set; }
                public string skuName { get; set; }
                public Attributes attributes { get; set; }
                public string currencyCode { get; set; }
                public double itemPriceInclVAT { get; set; }
                public double itemVAT { get; set; }
                public double totalPriceInclVAT { get; set; }
                public double totalVAT { get; set; }
                public CustomerPricing customerPricing { get; set; }
                public double vatPercentage { get; set; }
                /// <summary>
                /// These per-state counters are read separately. The code here does not tie them to
                /// totalNumberOfItems.
                /// </summary>
                public int totalNumberOfItems { get; set; }
                public int pendingItems { get; set; }
                public int confirmedItems { get; set; }
                public int shippedItems { get; set; }
                public int cancelledItems { get; set; }
                public int returnAnnouncedItems { get; set; }
                public int returnedItems { get; set; }
            }
            public class Order
            {
                public string orderId { get; set; }
                public string customerOrderId { get; set; }
                public string orderDate { get; set; }
                public string orderReleaseDate { get; set; }
                public string orderStatus { get; set; }
                public string customerLanguageCode { get; set; }
                public string customerCurrency { get; set; }
                public double customerTotalProductPriceIncVat { get; set; }                
                public ShippingAddress shippingAddress { get; set; }
                public string shippingMethod { get; set; }
                public double shippingCostInclVAT { get; set; }
                public double shippingCostVAT { get; set; }
                public bool fruugoTax { get; set; }
                public string fruugoTaxId { get; set; }
                public string fruugoEORI { get; set; }
                public List<OrderLine> orderLines { get; set; }
                public List<Shipment> shipments { get; set; }


                /// <summary>
                /// IsChecked is not marked as ignored, so it is serialized too. It starts as false
                /// for every order built here unless the JSON or the caller sets it.
                /// </summary>
                public bool IsChecked { get; set; } = false;
            }
            public Payload payload { get; set; }
            /// <summary>
            /// merchantId is an int, so a response without this key leaves it at 0.
            /// </summary>
            public int merchantId { get; set; }
            public string correlationId { get; set; }
        }

    }
}
