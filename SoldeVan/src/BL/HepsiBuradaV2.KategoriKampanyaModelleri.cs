/*
 * Defines plain data holders nested in HepsiBuradaV2 for category, campaign and tracking data.
 * Every property reads and writes only its own private field, with no validation, conversion or
 * shared state. An object is filled by setting its properties, so any member left unset keeps its
 * type default: 0 for int, false for bool, null for strings, lists and nullable values, and
 * DateTime.MinValue for dates. The outer response classes pair a success flag with a nested data
 * object or list, so a reader has to check both the flag and for null before walking into the
 * items.
 */
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        public partial class AllCategoryList
        {
            public partial class ParentCategory
            {
                /// <summary>
                /// Each ParentCategory property forwards directly to an underscore-prefixed field.
                /// The property names mix PascalCase and camelCase, so any code that addresses them
                /// by name must use exactly the casing shown.
                /// </summary>
                public int CategoryLevel
                {
                    get { return _categoryLevel; }
                    set { _categoryLevel = value; }
                }

                public int CategorySortId
                {
                    get { return _categorySortId; }
                    set { _categorySortId = value; }
                }

                /// <summary>
                /// categoryId is a plain int, so an unset category reads as 0 rather than null.
                /// </summary>
                public int categoryId
                {
                    get { return _categoryId; }
                    set { _categoryId = value; }
                }

                public string categoryName
                {
                    get { return _categoryName; }
                    set { _categoryName = value; }
                }

                /// <summary>
                /// categoryStatus defaults to false, so a category whose status was never assigned
                /// looks the same as one explicitly set to false.
                /// </summary>
                public bool categoryStatus
                {
                    get { return _categoryStatus; }
                    set { _categoryStatus = value; }
                }

                /// <summary>
                /// parentCategoryId cannot be null, so a value of 0 may mean either that it was
                /// never set or that 0 was stored; nothing here tells the two apart.
                /// </summary>
                public int parentCategoryId
                {
                    get { return _parentCategoryId; }
                    set { _parentCategoryId = value; }
                }
            }
        }

        /// <summary>
        /// Holds one Datum and a success flag. Data stays null until it is assigned, so Data.items
        /// must not be dereferenced before checking Data.
        /// </summary>
        public class AllCampainList
        {

            private Datum data;

            public Datum Data
            {
                get { return data; }
                set { data = value; }
            }
            private bool success;

            public bool Success
            {
                get { return success; }
                set { success = value; }
            }

            /// <summary>
            /// This Datum is separate from TrackingRespons.Datum; inside each enclosing class the
            /// name resolves to that class's own nested type.
            /// </summary>
            public class Datum
            {
                /// <summary>
                /// totalCount is stored on its own and is never derived from items. Assigning a
                /// list of 10 items leaves totalCount at whatever was set, for example 50, or 0 if
                /// it was never set.
                /// </summary>
                private int _totalCount;

                public int totalCount
                {
                    get { return _totalCount; }
                    set { _totalCount = value; }
                }
                /// <summary>
                /// items is null until assigned, so iterating it without a null check throws.
                /// </summary>
                private List<Item> _items;

                public List<Item> items
                {
                    get { return _items; }
                    set { _items = value; }
                }

            }


            public class Item
            {
                private int campaignId;

                public int CampaignId
                {
                    get { return campaignId; }
                    set { campaignId = value; }
                }
                private string description;

                public string Description
                {
                    get { return description; }
                    set { description = value; }
                }
                /// <summary>
                /// EndDate and StartDate are non-nullable, so a missing date shows up as
                /// DateTime.MinValue rather than null. Nothing checks that StartDate comes before
                /// EndDate.
                /// </summary>
                private DateTime endDate;

                public DateTime EndDate
                {
                    get { return endDate; }
                    set { endDate = value; }
                }
                /// <summary>
                /// Limit is a plain int that defaults to 0; this class enforces no range on it.
                /// </summary>
                private int limit;

                public int Limit
                {
                    get { return limit; }
                    set { limit = value; }
                }
                private string name;

                public string Name
                {
                    get { return name; }
                    set { name = value; }
                }
                private DateTime startDate;

                public DateTime StartDate
                {
                    get { return startDate; }
                    set { startDate = value; }
                }
                /// <summary>
                /// Status and StatusString are independent fields, and setting one does not update
                /// the other.
                /// </summary>
                private int status;

                public int Status
                {
                    get { return status; }
                    set { status = value; }
                }
                private string statusString;

                public string StatusString
                {
                    get { return statusString; }
                    set { statusString = value; }
                }

            }

        }
        /// <summary>
        /// Holds a Datatum and a success flag, with the same null rules as AllCampainList: Data is
        /// null until it is set.
        /// </summary>
        public class GetCampainRespons
        {
            private Datatum data;

            public Datatum Data
            {
                get { return data; }
                set { data = value; }
            }

            private bool success;

            public bool Success
            {
                get { return success; }
                set { success = value; }
            }

            public class Datatum
            {
                /// <summary>
                /// The field is declared as decimal? while the property uses
                /// Nullable&lt;decimal&gt;; the two spellings are the same type, so the value
                /// passes through unchanged, null included.
                /// </summary>
                private decimal? budget;

                public Nullable<decimal> Budget
                {
                    get { return budget; }
                    set { budget = value; }
                }

                private Nullable<decimal> conditionAmount;

                public Nullable<decimal> ConditionAmount
                {
                    get { return conditionAmount; }
                    set { conditionAmount = value; }
                }

                /// <summary>
                /// Because the element type is object, elements carry no compile-time shape, and
                /// callers must test or cast each one before using it.
                /// </summary>
                private List<object> conditionCategories;

                public List<object> ConditionCategories
                {
                    get { return conditionCategories; }
                    set { conditionCategories = value; }
                }
                private List<object> conditionSkus;

                public List<object> ConditionSkus
                {
                    get { return conditionSkus; }
                    set { conditionSkus = value; }
                }
                private Nullable<decimal> discountAmount;

                public Nullable<decimal> DiscountAmount
                {
                    get { return discountAmount; }
                    set { discountAmount = value; }
                }
                /// <summary>
                /// As in the campaign item, unset dates read as DateTime.MinValue.
                /// </summary>
                private DateTime endDate;

                public DateTime EndDate
                {
                    get { return endDate; }
                    set { endDate = value; }
                }
                /// <summary>
                /// IterationCount and the other nullable counters return null when unset, so
                /// arithmetic on them needs .HasValue or ?? first; for example, RemainingUsageCount
                /// ?? 0 turns a missing count into 0.
                /// </summary>
                private int? iterationCount;

                public Nullable<int> IterationCount
                {
                    get { return iterationCount; }
                    set { iterationCount = value; }
                }
                private decimal? maxDiscountAmount;

                public Nullable<decimal> MaxDiscountAmount
                {
                    get { return maxDiscountAmount; }
                    set { maxDiscountAmount = value; }
                }
                private int? maxDiscountLimit;

                public Nullable<int> MaxDiscountLimit
                {
                    get { return maxDiscountLimit; }
                    set { maxDiscountLimit = value; }
                }

                /// <summary>
                /// MaxUsageCount is a nullable bool, so it has three states: true, false and null
                /// when unset.
                /// </summary>
                private Nullable<bool> maxUsageCount;

                public Nullable<bool> MaxUsageCount
                {
                    get { return maxUsageCount; }
                    set { maxUsageCount = value; }
                }
                /// <summary>
                /// RemainingBudget is stored apart from Budget, and nothing ensures that
                /// RemainingBudget is at most Budget or that the two are set together.
                /// </summary>
                private decimal? remainingBudget;

                public Nullable<decimal> RemainingBudget
                {
                    get { return remainingBudget; }
                    set { remainingBudget = value; }
                }
                private int? remainingUsageCount;

                public Nullable<int> RemainingUsageCount
                {
                    get { return remainingUsageCount; }
                    set { remainingUsageCount = value; }
                }
                private DateTime startDate;

                public DateTime StartDate
                {
                    get { return startDate; }
                    set { startDate = value; }
                }
                /// <summary>
                /// Status is a non-nullable int, so an unset status reads as 0.
                /// </summary>
                private int status;

                public int Status
                {
                    get { return status; }
                    set { status = value; }
                }

            }
        }
        /// <summary>
        /// Wraps a single trackingId string, which stays null until it is set.
        /// </summary>
        public class TrackingIdrespons
        {
            private string _trackingId;

            public string trackingId
            {
                get { return _trackingId; }
                set { _trackingId = value; }
            }

        }
        /// <summary>
        /// The counter and flag fields sit side by side with no logic linking them; for example,
        /// numberOfElements is not computed from data.Count, and first and last are not derived
        /// from number and totalPages.
        /// </summary>
        public class TrackingRespons
        {
            private bool _success;

            public bool success
            {
                get { return _success; }
                set { _success = value; }
            }
            private int _code;

            public int code
            {
                get { return _code; }
                set { _code = value; }
            }
            private int _version;

            public int version
            {
                get { return _version; }
                set { _version = value; }
            }
            /// <summary>
            /// message is typed object, so it can hold any value or null, and callers must inspect
            /// its runtime type before reading it.
            /// </summary>
            private object _message;

            public object message
            {
                get { return _message; }
                set { _message = value; }
            }
            private int _totalElements;

            public int totalElements
            {
                get { return _totalElements; }
                set { _totalElements = value; }
            }
            private int _totalPages;

            public int totalPages
            {
                get { return _totalPages; }
                set { _totalPages = value; }
            }
            private int _number;

            public int number
            {
                get { return _number; }
                set { _number = value; }
            }
            private int _numberOfElements;

            public int numberOfElements
            {
                get { return _numberOfElements; }
                set { _numberOfElements = value; }
            }
            private bool _first;

            public bool first
            {
                get { return _first; }
                set { _first = value; }
            }
            private bool _last;

            public bool last
            {
                get { return _last; }
                set { _last = value; }
            }
            /// <summary>
            /// data is null until it is assigned; check it before iterating, even when success is
            /// true.
            /// </summary>
            private List<Datum> _data;

            public List<Datum> data
            {
                get { return _data; }
                set { _data = value; }
            }


            /// <summary>
            /// A single entry in the data list. Its string fields default to null, and its list
            /// fields stay null rather than empty when not set.
            /// </summary>
            public class Datum
            {

                /// <summary>
                /// itemOrderID is a non-nullable int, so an absent value reads as 0.
                /// </summary>
                private int _itemOrderID;

                public int itemOrderID
                {
                    get { return _itemOrderID; }
                    set { _itemOrderID = value; }
                }

                private string _merchant;

                public string merchant
                {
                    get { return _merchant; }
                    set { _merchant = value; }
                }

                private string _merchantSku;

                public string merchantSku
                {
                    get { return _merchantSku; }
                    set { _merchantSku = value; }
                }

                private string _hbSku;

                public string hbSku
                {
                    get { return _hbSku; }
                    set { _hbSku = value; }
                }

                private string _barcode;

                public string barcode
                {
                    get { return _barcode; }
                    set { _barcode = value; }
                }



                private string _productStatus;

                public string productStatus
                {
                    get { return _productStatus; }
                    set { _productStatus = value; }
                }

                private string _productName;

                public string productName
                {
                    get { return _productName; }
                    set { _productName = value; }
                }

                private string _variantGroupId;

                public string variantGroupId
                {
                    get { return _variantGroupId; }
                    set { _variantGroupId = value; }
                }

                /// <summary>
                /// taskDetails, validationResults, rejectReasonsMessages, importMessages and
                /// matchedHbProductInfo are lists of object, so their contents have no typed shape
                /// and must be cast by callers.
                /// </summary>
                private List<object> _taskDetails;

                public List<object> taskDetails
                {
                    get { return _taskDetails; }
                    set { _taskDetails = value; }
                }

                private List<object> _validationResults;

                public List<object> validationResults
                {
                    get { return _validationResults; }
                    set { _validationResults = value; }
                }

                private List<object> _rejectReasonsMessages;

                public List<object> rejectReasonsMessages
                {
                    get { return _rejectReasonsMessages; }
                    set { _rejectReasonsMessages = value; }
                }

                /// <summary>
                /// importStatus, productStatus and videoStatus are free strings, so comparisons
                /// against them are plain text matches and are sensitive to case and null.
                /// </summary>
                private string _importStatus;

                public string importStatus
                {
                    get { return _importStatus; }
                    set { _importStatus = value; }
                }

                private List<object> _importMessages;

                public List<object> importMessages
                {
                    get { return _importMessages; }
                    set { _importMessages = value; }
                }

                private List<object> _matchedHbProductInfo;

                public List<object> matchedHbProductInfo
                {
                    get { return _matchedHbProductInfo; }
                    set { _matchedHbProductInfo = value; }
                }

                private string _videoStatus;

                public string videoStatus
                {
                    get { return _videoStatus; }
                    set { _videoStatus = value; }
                }
            }
        }
    }
}
