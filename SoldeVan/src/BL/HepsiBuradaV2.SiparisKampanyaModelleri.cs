/*
 * Declares the data shapes nested in HepsiBuradaV2: an order line item, one page of a product
 * listing, a campaign request, a notification list and a category list. None of the types holds
 * logic; each is a set of auto-properties, so values change only when callers or a JSON reader
 * assign them. Several row types carry a separate IsChecked flag beside their data fields.
 */
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        public partial class OrderRespons
        {
            public partial class Item
            {
                public string sku { get; set; }
                public string orderNumber { get; set; }
                public DateTime orderDate { get; set; }
                public int quantity { get; set; }
                public string merchantSKU { get; set; }
                /// <summary>
                /// A plain bool with no tie to the order fields above; it stays false until
                /// something sets it.
                /// </summary>
                public bool IsChecked { get; set; }
            }
        }
        public class AllproductRespons
        {
            public bool success { get; set; }
            public int code { get; set; }
            public int version { get; set; }
            /// <summary>
            /// Typed as object, so it can hold whatever value is assigned, including null.
            /// </summary>
            public object message { get; set; }
            public int totalElements { get; set; }
            public int totalPages { get; set; }
            /// <summary>
            /// number and numberOfElements describe the current page, while totalPages and
            /// totalElements describe the whole result. For example, 45 elements split into 20-row
            /// pages gives totalPages 3, and numberOfElements 5 on the last page.
            /// </summary>
            public int number { get; set; }
            public int numberOfElements { get; set; }
            /// <summary>
            /// A reference type with no initializer, so it is null until it is assigned.
            /// </summary>
            public List<Datum> data { get; set; }

            public class Datum
            {
                public string merchantSku { get; set; }
                public string barcode { get; set; }
                public string hbSku { get; set; }
                public string productName { get; set; }
                public string description { get; set; }
                public string status { get; set; }
                public List<string> images { get; set; }
                public bool IsChecked { get; set; }
            }
        }
        public class CampainRequest
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public List<string> ConditionList { get; set; }
            public bool OneTimeUsage { get; set; }
            /// <summary>
            /// Money and count fields here are int, so they hold whole values only; a 12.5 percent
            /// discount cannot be stored in DiscountPercentage.
            /// </summary>
            public int Budget { get; set; }
            public int ConditionAmount { get; set; }
            public int ConditionAmountPercentage { get; set; }
            public int DiscountAmount { get; set; }
            public int DiscountPercentage { get; set; }
            public int MaxDiscountAmount { get; set; }
            public int MaxCartCount { get; set; }
            public int MaxCartCountXalYode { get; set; }
            public int ConditionProductCount { get; set; }
            public int MustPayProductCount { get; set; }
            /// <summary>
            /// The only long field in the request. Every other count is an int.
            /// </summary>
            public long InterationCount { get; set; }
            public bool IsConditionCategories { get; set; }

        }
        public class NotificationRespons
        {
            public List<item> items { get; set; }
            public int totalCount { get; set; }
            public class item
            {
                public string id { get; set; }
                public string recipientId { get; set; }
                public string text { get; set; }
                public string title { get; set; }
                public string webPageUrl { get; set; }
                public DateTime createdAt { get; set; }
                public DateTime updatedAt { get; set; }
                public bool isRead { get; set; }
                /// <summary>
                /// Nothing links this string to isRead. Each keeps whatever value it was last
                /// given.
                /// </summary>
                public string isReadString { get; set; }
                public bool IsChecked { get; set; }
            }

        }
        public partial class AllCategoryList
        {
            public List<Datum> Data { get; set; }
            public bool Success { get; set; }
            public class Datum
            {
                public int categoryId { get; set; }
                public int categoryLevel { get; set; }
                public string categoryName { get; set; }
                public int categorySortId { get; set; }
                public bool categoryStatus { get; set; }
                public bool isCampaign { get; set; }
                public bool isHX { get; set; }
                public bool isLeaf { get; set; }
                public List<ParentCategory> parentCategories { get; set; }
                /// <summary>
                /// parentCategoryId is a single number, and parentCategories is a separate list.
                /// Neither is checked against the other.
                /// </summary>
                public int parentCategoryId { get; set; }
                public bool IsChecked { get; set; }
            }
            public partial class ParentCategory
            {
                private int _categoryLevel;
                private int _categorySortId;
                private int _categoryId;
                private string _categoryName;
                private bool _categoryStatus;
                private int _parentCategoryId;
            }
        }
    }
}
