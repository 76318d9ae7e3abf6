/*
 * Plain property classes with no logic, all nested in the partial HepsiBuradaV2 class, hold
 * product status results, finance transactions, delivered orders, cargo companies and order pages.
 * Their lower-case property names mirror the field names of the payloads they carry. Wrapper types
 * pair counters or status flags with a list of nested items.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Runtime.Caching;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Web;
using System.Windows;
using static SoldeVan.BL.HepsiBuradaV2;
using static SoldeVan.BL.IdeaSoft;
using static SoldeVan.BL.Trendyol;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        public partial class ListingClass
        {
            public partial class Listing
            {
                /// <summary>
                /// Listing is partial, so this flag becomes a member of the same type as every
                /// other Listing declaration and travels with each listing object.
                /// </summary>
                public bool IsChecked { get; set; }
            }
        }

        public class StatusProduct
        {
            public string merchantSku { get; set; }
            public string barcode { get; set; }
            public string hbSku { get; set; }
            public string variantGroupId { get; set; }
            public string productStatus { get; set; }
            /// <summary>
            /// Reject reasons come both as this list and as the single string below; nothing here
            /// keeps the two in step.
            /// </summary>
            public List<string> rejectReasonsMessages { get; set; }
            public string rejectReasonsMessage { get; set; }
            public bool IsChecked { get; set; }
        }
        public class StatusProductRoot
        {
            public bool success { get; set; }
            public int code { get; set; }
            public int version { get; set; }
            /// <summary>
            /// Typed as object, so the message has no fixed shape.
            /// </summary>
            public object message { get; set; }
            /// <summary>
            /// Stays null unless something assigns it, so callers should check before iterating.
            /// </summary>
            public List<StatusProduct> data { get; set; }
        }
        public class FinanceRespons
        {
            /// <summary>
            /// The transactionType texts that the accounting update tells apart.
            /// </summary>
            public enum FinanceTransactionType
            {
                /// <summary>
                /// The member names match transactionType text exactly, but transactionType is a
                /// plain string, so text with no matching member has no enum value.
                /// </summary>
                DELIVERED_ORDER, FEE, REFUND_FEE, SHIPPING_COST_FULFILLED_BY_MERCHANT
            }

            public int count { get; set; }
            /// <summary>
            /// Item is nested, so FinanceRespons.Item is a different type from the Item classes of
            /// the order responses below.
            /// </summary>
            public List<Item> items { get; set; }

            public class Item
            {
                public string transactionType { get; set; }
                public DateTime transactionDate { get; set; }
                /// <summary>
                /// What the row adds to or takes from the seller's payment; fees and refunds are negative.
                /// </summary>
                public double netSellerPort { get; set; }
                public string status { get; set; }
                public string sku { get; set; }
                public string packageNumber { get; set; }
                public string orderNumber { get; set; }
                public string invoiceNumber { get; set; }
                public string orderItemNumber { get; set; }
                public int quantity { get; set; }
                public Amount amount { get; set; }
                public Taxamount taxAmount { get; set; }
                public Netamount netAmount { get; set; }
                public DateTime orderDate { get; set; }
                public DateTime invoiceDate { get; set; }
                /// <summary>
                /// Nullable unlike the other dates, so a missing due or payment date stays null
                /// instead of becoming DateTime.MinValue.
                /// </summary>
                public DateTime? dueDate { get; set; }
                public DateTime? paymentDate { get; set; }
                public string invoiceExplanation { get; set; }
                public string merchantId { get; set; }
                public bool isInvoice { get; set; }
                public bool isIncome { get; set; }
                public string transactionTypeCategory { get; set; }
                public string productName { get; set; }
            }

            /// <summary>
            /// Amount, Taxamount and Netamount have the same two members but are separate types, so
            /// one cannot be assigned to another without copying the fields.
            /// </summary>
            public class Amount
            {
                public float value { get; set; }
                public string currencyCode { get; set; }
            }

            public class Taxamount
            {
                public float value { get; set; }
                public string currencyCode { get; set; }
            }

            public class Netamount
            {
                public float value { get; set; }
                public string currencyCode { get; set; }
            }

        }

        public class OrderDeliveredRespons
        {
            /// <summary>
            /// These paging counters are independent properties; no code here derives pageCount
            /// from totalCount and limit.
            /// </summary>
            public int totalCount { get; set; }
            public int limit { get; set; }
            public int offset { get; set; }
            public int pageCount { get; set; }
            public List<Item> items { get; set; }

            public class Item
            {
                public string Id { get; set; }
                public string Barcode { get; set; }
                public string PackageNumber { get; set; }
                public string OrderNumber { get; set; }
                public string MerchantId { get; set; }
                /// <summary>
                /// Not nullable, so an item without a delivery date holds DateTime.MinValue.
                /// </summary>
                public DateTime DeliveredDate { get; set; }
            }
        }

        public class ChangableCargoCompaniesRespons
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string ShortName { get; set; }
            public string LogoUrl { get; set; }
            /// <summary>
            /// One object per company, not a wrapper with a list.
            /// </summary>
            public bool IsActive { get; set; }
        }

        public partial class OrderRespons
        {
            public int totalCount { get; set; }
            public int pageCount { get; set; }
            public List<Item> items { get; set; }

            public partial class Item
            {
                public string id { get; set; }
                public string name { get; set; }
            }
        }
    }
}
