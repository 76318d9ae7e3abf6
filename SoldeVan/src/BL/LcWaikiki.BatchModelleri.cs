/*
 * Plain data classes, nested in the partial LcWaikiki class, that mirror marketplace payloads.
 * They cover batch results for product, stock and price uploads, the outgoing stock and price
 * update bodies, an access token, and paged brand and category listings. None of them holds logic,
 * so serialization depends only on property names and types matching the payload. The paged
 * listings share page, size, count and totalPages fields, and their nested lists reuse the small
 * item classes declared here.
 */
using MarketPlace.Calderel;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization.Json;
using System.Web.Configuration;


namespace SoldeVan.BL
{
    public partial class LcWaikiki : BLUrunAktarim
    {
        public partial class GetProductBatchResponse
        {
            public int batchCount { get; set; }
            public string batchRequestId { get; set; }
            public int successfulCount { get; set; }
            public List<SuccessfulProduct> successfulProducts { get; set; }
            public List<FailedProduct> failedProducts { get; set; }
            /// <summary>
            /// A product batch result can split its barcodes three ways: successful, failed, and
            /// still in progress, each in-progress entry carrying its own message.
            /// </summary>
            public List<InProgressOption> 
                inProgressOptions { get; set; }
        }

        public partial class InProgressOption
        {
            public string barcode { get; set; }
            public string message { get; set; }
        }

        public partial class SuccessfulProduct
        {
            public string barcode { get; set; }
            public string stockCode { get; set; }
            public string productMainId { get; set; }
        }

        /// <summary>
        /// Identifies a failed stock item only by its numeric SKU id, unlike FailedProduct, which
        /// also carries a barcode and a message.
        /// </summary>
        public class ErrorItem
        {
            public int productSkuId { get; set; }
        }

        public class GetStockBatchResponse
        {
            public string status { get; set; }
            public string batchRequestId { get; set; }
            public int batchCount { get; set; }
            public int SuccessCount { get; set; }
            public List<ErrorItem> ErrorItems { get; set; }
        }

        public partial class FailedProduct
        {
            public string barcode { get; set; }
            public int productId { get; set; }
            public string message { get; set; }
        }
        public class GetPriceBatchResponse
        {
            /// <summary>
            /// Kept as a string rather than a bool, so callers must compare text instead of testing
            /// a flag.
            /// </summary>
            public string isSuccessful { get; set; }
            public string batchRequestId { get; set; }
            public string message { get; set; }
            public int batchCount { get; set; }
            public int successfulCount { get; set; }
            /// <summary>
            /// The list items are untyped, so reading fields from them needs casting or re-parsing.
            /// </summary>
            public List<object> successfulProducts { get; set; }
            public List<FailedProduct> failedProducts { get; set; }
        }

        /// <summary>
        /// Groups the outgoing request bodies. UpdateStock wraps StockItem entries under items, and
        /// UpdatePrice wraps PriceItem entries under products.
        /// </summary>
        public class UpdateModel
        {
            public class StockItem
            {
                public int supplierId { get; set; }
                public string barcode { get; set; }
                public int quantity { get; set; }
            }

            public class UpdateStock
            {
                public List<StockItem> items { get; set; }
            }

            public class UpdatePrice
            {
                public List<PriceItem> products { get; set; }
            }

            public class PriceItem
            {
                public int supplierId { get; set; }
                public int productId { get; set; }
                /// <summary>
                /// Both prices are double, so amounts such as 19.99 may not be stored exactly.
                /// </summary>
                public double salePrice { get; set; }
                public double listPrice { get; set; }
                public string CountryCode { get; set; }
                public string CurrencyCode { get; set; }
            }
        }
        public class LcwTokenModel
        {
            public string access_token { get; set; }
            public string token_type { get; set; }
            public int expires_in { get; set; }
            /// <summary>
            /// date sits beside expires_in, a count of seconds, so expiry can be worked out from
            /// the two; for example, 3600 means one hour after date.
            /// </summary>
            public DateTime date { get; set; }
            public string refresh_token { get; set; }
        }

        public class Brands
        {
            public int brandId { get; set; }
            public string name { get; set; }
        }
        public class GetBrand
        {
            public int supplierId { get; set; }
            public List<Brands> brands { get; set; }
        }
        public class GetBrandsResponse
        {
            public int page { get; set; }
            public int size { get; set; }
            public int count { get; set; }
            public int totalPages { get; set; }
            public List<GetBrand> data { get; set; }
        }

        public partial class GetCategory
        {
            public int categoryId { get; set; }
            /// <summary>
            /// Nullable, so a category can come without a parent id.
            /// </summary>
            public int? parentCategoryId { get; set; }
            /// <summary>
            /// Names per language, each Value pairing a languageCode with its text.
            /// </summary>
            public List<Value> values { get; set; }

        }
        public class GetCategoryResponse
        {
            public int page { get; set; }
            public int size { get; set; }
            public int count { get; set; }
            public int totalPages { get; set; }
            public List<GetCategory> data { get; set; }
            /// <summary>
            /// Typed as object, so it accepts whatever shape the error arrives in.
            /// </summary>
            public object errorMessage { get; set; }
        }

        public class Value
        {
            public string languageCode { get; set; }
            public string value { get; set; }
        }

        public class CategoryAttribute
        {
            public int attributeId { get; set; }
            public bool required { get; set; }
            public bool allowCustom { get; set; }
        }


    }
}
