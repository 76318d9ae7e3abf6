/*
 * Plain property-only classes carry marketplace data: product records with nested child variants,
 * stock and price updates, batch outcomes, paged order and product lists, and brand lists. No
 * class has methods or checks, so each instance holds only what was assigned to it. List and other
 * reference-type properties start out null, except the brand options list. Classes nest through
 * their properties: a product item holds child variants, an order page holds order results with
 * addresses and items, and a batch holds per-line results.
 */
using System.Collections.Generic;


namespace SoldeVan.BL
{
    /// <summary>
    /// A product record whose children list holds its variants and whose configurable_attributes
    /// holds plain strings; neither list is created here, so both are null until assigned.
    /// </summary>
    public class HopiShopUrunGuncellemeRequestItems
    {


        public bool active { get; set; }



        public string merchant_sku { get; set; }
        public string hopi_sku { get; set; }
        public string type { get; set; }
        public string name { get; set; }
        public bool in_stock { get; set; }
        public int category_id { get; set; }
        /// <summary>
        /// manufacturer, cargo_delivery_time and cargo_company are nullable and can be left empty,
        /// while category_id and tax_class_id are plain ints that read as 0 when never set.
        /// </summary>
        public int? manufacturer { get; set; }
        public string barcode { get; set; }
        public List<HopiShopUrunResim> images { get; set; }
        public int? cargo_delivery_time { get; set; }
        public int? cargo_company { get; set; }
        public string description { get; set; }
        public int tax_class_id { get; set; }
        public List<HopiShopUrunGuncellemeRequestChildren> children { get; set; }
        public List<HopiShopUrunAttributes> attribute_mapping { get; set; }
        public List<string> configurable_attributes { get; set; }
    }
    /// <summary>
    /// A variant keeps only the per-item fields of its parent: it has no category, manufacturer,
    /// description, tax class, configurable attributes or children of its own.
    /// </summary>
    public class HopiShopUrunGuncellemeRequestChildren
    {
        public bool active { get; set; }
        public string merchant_sku { get; set; }
        public string hopi_sku { get; set; }
        public string type { get; set; }
        public string name { get; set; }
        public string barcode { get; set; }
        public bool in_stock { get; set; }
        public List<HopiShopUrunResim> images { get; set; }
        public int? cargo_delivery_time { get; set; }
        public int? cargo_company { get; set; }
        public List<HopiShopUrunAttributes> attribute_mapping { get; set; }

    }




    public class HopiShopUrunGuncelleme
    {


        /// <summary>
        /// Wraps the stock and price lines in one list; that list is null until assigned.
        /// </summary>
        public List<HopiShopUrunGuncellemeItems> items { get; set; }
    }
    public class HopiShopUrunGuncellemeItems
    {
        public string hopi_sku { get; set; }
        public int stock { get; set; }
        public double price { get; set; }
        /// <summary>
        /// Null means no discounted price was given, which differs from 0; price itself is never
        /// null and reads as 0 when unset.
        /// </summary>
        public double? discounted_price { get; set; }
    }
  

    /// <summary>
    /// The three counts are independent ints, so nothing here makes success_count plus fail_count
    /// equal item_count; created_at and updated_at are kept as strings, not parsed dates.
    /// </summary>
    public class HopiShopBatch
    {
        public string status { get; set; }
        public string batch_id { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        public int item_count { get; set; }
        public int success_count { get; set; }
        public int fail_count { get; set; }
        public List<HopiShopBatchItems> items { get; set; }
    }

    public class HopiShopBatchItems
    {
        public string merchant_sku { get; set; }
        public string status { get; set; }
        public string error_detail { get; set; }
        /// <summary>
        /// An unset error_code reads as 0, so a 0 here cannot be told apart from a missing code.
        /// </summary>
        public int error_code { get; set; }
    }


    /// <summary>
    /// The paging counters are plain ints with no link enforced between them or to the length of
    /// result.
    /// </summary>
    public class HopishopSiparisResponse
    {
        public List<HopishopSiparisResult> result { get; set; }
        public int count_of_pages { get; set; }
        public int count_of_page_items { get; set; }
        public int count_of_total_items { get; set; }
        public int current_page_number { get; set; }
    }



    public class HopishopSiparisResult
    {
        public string order_number { get; set; }
        public string date { get; set; }
        public string state { get; set; }
        public string customer_name { get; set; }
        public string customer_email { get; set; }
        /// <summary>
        /// Amounts are doubles, so sums carry binary rounding, for example 0.1 + 0.2 gives
        /// 0.30000000000000004; grand_total is stored as given, not computed from the other
        /// amounts.
        /// </summary>
        public double total_amount { get; set; }
        public double shipment_amount { get; set; }
        public double discount_amount { get; set; }
        public double grand_total { get; set; }
        public string shipping_method { get; set; }
        public string shipping_ref_key { get; set; }
        public HopiShopOrderBillingAddress billing_address { get; set; }
        public HopiShopOrderShippingAddress shipping_address { get; set; }
        public List<HopiShopOrderItems> items { get; set; }
    }

    /// <summary>
    /// Parts of an order that no caller reads yet; they only give the order result its shape.
    /// </summary>
    public class HopiShopOrderBillingAddress { }

    public class HopiShopOrderShippingAddress { }

    public class HopiShopOrderItems { }

    /// <summary>
    /// The marketplace's brand list; options starts empty so cached rows can be added to it.
    /// </summary>
    public class HopiShopMarkalar
    {
        public List<HopiMarkaOptions> options { get; set; } = new List<HopiMarkaOptions>();
    }

    /// <summary>
    /// One brand; the local table keeps id and value, the brand screens read id and name.
    /// </summary>
    public class HopiMarkaOptions
    {
        public int id { get; set; }
        public string name { get; set; }
        public string value { get; set; }
    }

    /// <summary>The cargo company list; no caller reads its fields yet.</summary>
    public class HopiShopKargolar { }

    /// <summary>
    /// One page of the marketplace's product list; count_of_pages tells how many pages there are.
    /// </summary>
    public class GetProductResult
    {
        public int count_of_pages { get; set; }
        public List<ProductResult> result { get; set; }
    }

    /// <summary>
    /// Links a merchant_sku to its hopi_sku, barcode and type for one listed product.
    /// </summary>
    public class ProductResult
    {
        public string merchant_sku { get; set; }
        public string hopi_sku { get; set; }
        public string barcode { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// Outcome of one sent batch: the batch status and, per line, its SKU, status and error.
    /// </summary>
    public class BatchResult
    {
        public string status { get; set; }
        public List<BatchResultItem> items { get; set; }
    }

    /// <summary>
    /// Unlike HopiShopBatchItems, a line here carries no error_code, only the error_detail text.
    /// </summary>
    public class BatchResultItem
    {
        public string merchant_sku { get; set; }
        public string status { get; set; }
        public string error_detail { get; set; }
    }
}
