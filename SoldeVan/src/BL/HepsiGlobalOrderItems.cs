/*
 * Plain data holders for one marketplace order line and the product variant it points to; neither
 * class has logic of its own. An order item carries its variant as a nested object, and that
 * variant carries a product object, so each item forms a small item, variant, product tree.
 * Amounts, timestamps and some related records are kept as strings, so any parsing is left to
 * callers.
 */
namespace SoldeVan.BL
{
    public class HepsiGlobalOrderItems
    {
        /// <summary>
        /// Every property is a public get/set with no validation, so any value is accepted as set,
        /// including null strings.
        /// </summary>
        public int id { get; set; }
        public int order_id { get; set; }
        public int company_id { get; set; }
        public int variant_id { get; set; }
        public string marketplace_order_id { get; set; }
        public string marketplace_order_item_id { get; set; }
        public string marketplace_sku { get; set; }
        public string currency { get; set; }
        /// <summary>
        /// Prices and totals are strings, so arithmetic on them needs parsing first, and the caller
        /// must handle an empty or null value.
        /// </summary>
        public string unit_price { get; set; }
        public string original_grand_total { get; set; }
        public string original_currency { get; set; }
        public string total_price { get; set; }
        public int quantity { get; set; }
        /// <summary>
        /// Quantity, cancelled and refunded counts are separate fields; nothing here keeps the
        /// cancelled or refunded count at or below quantity.
        /// </summary>
        public int quantity_cancel { get; set; }
        public int quantity_refund { get; set; }
        public int dc_code { get; set; }
        public int store_code { get; set; }
        public string status { get; set; }
        public string marketplace_status { get; set; }
        public string merchant_status { get; set; }
        public string customs_fee { get; set; }
        public string shipping_fee { get; set; }
        public int tax_class_id { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        public string deleted_at { get; set; }
        /// <summary>
        /// The nested variant record is separate from variant_id above; nothing here checks it
        /// against variant.id.
        /// </summary>
        public HepsiGlobalOrderItemsVariant variant { get; set; }
        public string tax_class { get; set; }
        /// <summary>
        /// The order is held only as a string here, while order_id holds the numeric link.
        /// </summary>
        public string order { get; set; }
    }
    public class HepsiGlobalOrderItemsVariant
    {
        public int id { get; set; }
        public int company_id { get; set; }
        public int product_id { get; set; }
        /// <summary>
        /// Nullable, so a variant with no supplier can hold null rather than zero.
        /// </summary>
        public int? supplier_id { get; set; }
        public string remote_supplier_id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string sku { get; set; }
        public string extra_sku { get; set; }
        public string barcode { get; set; }
        public string hs_code { get; set; }
        public string gtin { get; set; }
        public string remote_image_url { get; set; }
        public string remote_extra_images { get; set; }
        public string price { get; set; }
        public string retail_price { get; set; }
        public string currency { get; set; }
        /// <summary>
        /// Stock is a string like the prices, unlike the integer dimensions below.
        /// </summary>
        public string stock { get; set; }
        public bool is_active { get; set; }
        public int weight { get; set; }
        public int height { get; set; }
        public int width { get; set; }
        public int length { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        public string deleted_at { get; set; }
        /// <summary>
        /// The nested product record completes the item, variant, product chain.
        /// </summary>
        public HepsiGlobalOrderItemVariantProducts product { get; set; }
        public string sync_sku { get; set; }
        public string attribute_values { get; set; }
        public string supplier { get; set; }
        public string variants_media { get; set; }
        public string variant_translations { get; set; }
    }

}
