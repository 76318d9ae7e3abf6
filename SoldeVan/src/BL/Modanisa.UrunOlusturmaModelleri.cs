using System.Collections.Generic;
using MarketPlace.Model;
using RestSharp;
using Newtonsoft.Json;

namespace SoldeVan.BL
{
    public partial class Modanisa : BLUrunAktarim
    {
        public partial class ModanisaCreateProductFabrics
        {
            /// <summary>
            /// KUMAŞ / KOMPOZISYON ORANI
            /// </summary>
            public int percentage { get; set; }
        }
        /// <summary>
        /// All measurements are whole centimetres; an unset field serializes as 0.
        /// </summary>
        public class ModanisaCreateProductModels
        {
            /// <summary>
            /// MODEL ÖLÇÜSÜ: BEDEN (CM)
            /// </summary>
            public int size
            {
                get;set;
            }
            /// <summary>
            /// MODEL ÖLÇÜSÜ - BEL ÖLÇÜSÜ (CM)
            /// </summary>
            public int waist
            {
                get;set;
            }
            /// <summary>
            /// MODEL ÖLÇÜSÜ - UZUNLUK ÖLÇÜSÜ (CM)
            /// </summary>
            public int length
            {
                get;set;
            }
            /// <summary>
            /// MODEL ÖLÇÜSÜ - KALÇA (CM)
            /// </summary>
            public int hip
            {
                get;set;
            }
            /// <summary>
            /// MODEL ÖLÇÜSÜ - GÖĞÜS (CM)
            /// </summary>
            public int chest
            {
                get;set;
            }
        }
        public class ModanisaCreateProductImages
        {
            /// <summary>
            /// The product's image URL address is used only for checking whether this product's image is updated.
            /// </summary>
            public string url { get; set; }
            public string image_id { get; set; }
        }
        /// <summary>
        /// One entry per SKU; siblings that differ only in color or size share variant_id but each
        /// has its own barcode.
        /// </summary>
        public class ModanisaCreateProductVariants
        {
            /// <summary>
            /// The variant_id, you should provide a unique variant_id that has not been used in any other products in the marketplace.
            /// Please notice that we use "variant" to group similar products in our system. Whenever you are planning to use a variant_id, you should use same variant_id for the other SKUs and the products that only differs in color or size.
            /// variant_id must be shown on product URL string. for example https://www.modanisa.com/catalogsearch?text=1383705
            /// </summary>
            public string variant_id { get; set; }
            /// <summary>
            /// Each product will have a specific barcode.
            /// </summary>
            public string barcode { get; set; }
            /// <summary>
            /// Quantity of product in stock.
            /// </summary>
            public double quantity { get; set; }
            /// <summary>
            /// Please refer to product attributes attached to this document. It may differ category by category.
            /// </summary>
            public List<ModanisaCreateProductAttributes> attributes { get; set; }
            /// <summary>
            /// alternative_barcodes node has not been used yet.
            /// </summary>
            public List<ModanisaCreateProductAttributeBarcodes> alternative_barcodes { get;set; }
        }
        /// <summary>
        /// Each entry pairs an attribute kind with a value id, so one variant carries several
        /// entries, for example a color entry and a size entry.
        /// </summary>
        public class ModanisaCreateProductAttributes
        {
            /// <summary>
            /// 1-Price, 2-Old Price, 3- Color, 4-Product Catalog Status, 5-Active ,6- Size ,7- Specific Size,8-Delivery Time
            /// </summary>
            public int attribute_id { get; set; }
            /// <summary>
            /// color code,size code,etc. Please refer to product attributes attached to this document.
            /// </summary>
            public int attribute_value_id { get; set; }
        }
        public class ModanisaCreateProductAttributeBarcodes
        {
            /// <summary>
            /// Barcode, Each product will have a specific barcode.
            /// </summary>
            public string barcode { get; set; }
        }
        /// <summary>
        /// A product-level attribute; it is also added to each variant's attributes.
        /// </summary>
        public class ModanisaCreateProductAttributeList : ModanisaCreateProductAttributes
        {
        }
        public class ProductCreateReponse
        {
            /// <summary>
            /// When success is false, read errors; data may then be absent and deserialize to null.
            /// </summary>
            public bool success { get; set; }
            public ProductCreateData data { get; set; }
            public string errors { get; set; }
        }
        public class ProductCreateData
        {
            public string message { get; set; }
            /// <summary>
            /// Keep this id to match the reply to the upload request later.
            /// </summary>
            public int request_id { get; set; }
        }
        public class StokFiyatGuncelleRequest
        {
            /// <summary>
            /// Pascal-case name, unlike the snake_case fields elsewhere, so with default Newtonsoft
            /// settings it goes out as "Products" unless a contract resolver renames it.
            /// </summary>
            public List<StokFiyatGuncelleRequestData> Products { get; set; }        
        }
        public class StokFiyatGuncelleRequestData
        {
            public string variant_id { get; set; }
            /// <summary>
            /// Nullable so a request can carry only the fields being changed; whether a null field
            /// is sent or left out depends on the serializer settings used when it is posted.
            /// </summary>
            public double? quantity { get; set; }
            public double? price { get; set; }
            public double? old_price { get; set; }        
        }
        public class ModanisaOrders
        {
            public bool success { get; set; }
            public string message { get; set; }
            public int status_code { get; set; }
            public OrderData data { get; set; }
        }
        public class OrderData
        {
            public Datetimerange dateTimeRange { get; set; }
            /// <summary>
            /// details can be null when no orders fall in the range, so check it before iterating.
            /// </summary>
            public Orders orders { get; set; }
            public Companyinfo companyInfo { get; set; }
            public OrderPagination pagination { get; set; }
        }
        public class OrderPagination
        {
            /// <summary>
            /// Paging values are double, so they take whole or fractional JSON numbers; cast to int
            /// before using them as a page index or loop bound.
            /// </summary>
            public double page { get; set; }
            public double totalPage { get; set; }
            public double count { get; set; }
            public double limit { get; set; }
        }

        public class Datetimerange
        {
            public string startDateTime { get; set; }
            public string endDateTime { get; set; }
        }

        public class Orders
        {
            /// <summary>
            /// totalCount covers the whole range, while details holds only the current page.
            /// </summary>
            public int totalCount { get; set; }
            public List<Detail> details { get; set; }
        }

        public class Detail
        {
            public string orderId { get; set; }
            public string status { get; set; }
            public string paymentStatus { get; set; }
            public string date { get; set; }
            public bool isMarketplaceOrder { get; set; }
            public List<Product> products { get; set; }
            /// <summary>
            /// Amounts stay as strings in the reply; parse them with an explicit culture, since the
            /// decimal separator cannot be taken from the shown code.
            /// </summary>
            public string orderAmount { get; set; }
            public string currency { get; set; }
            public string cargoLabelStatus { get; set; }
            public string cargoLabel { get; set; }
            public string cargoAmount { get; set; }
            public Shipmentinfo shipmentInfo { get; set; }
            public Invoiceinfo invoiceInfo { get; set; }
        }

        public class Shipmentinfo
        {
            public string fullName { get; set; }
            public string address { get; set; }
            public string district { get; set; }
            public string city { get; set; }
            public string zip { get; set; }
            public string phoneNumber { get; set; }
            /// <summary>
            /// The name must match the JSON key exactly, because no JsonProperty attribute maps it.
            /// </summary>
            public string countryCod { get; set; }
            public string country { get; set; }
        }
    }
}
