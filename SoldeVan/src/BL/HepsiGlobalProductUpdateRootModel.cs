/*
 * Property-only classes for product traffic. They cover variant attributes that carry
 * cross-mappings between hepsiburada and hepsiglobal values, a response envelope with a status
 * record, and a batch of per-SKU stock and price updates.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public partial class HepsiGlobalProductVariantsAttributes
    {
        public string name { get; set; }
        public string value { get; set; }
        public string remote_attribute_id { get; set; }
        public string remote_attribute_value_id { get; set; }

        /// <summary>
        /// cross and cross_attr have the same two fields; each entry pairs a hepsiburada value with
        /// a hepsiglobal one.
        /// </summary>
        public List<HepsiGlobalProductVariantsAttributeCross> cross { get; set; }
        public List<HepsiGlobalProductVariantsAttributeCrossAttr> cross_attr { get; set; }
    }
    public class HepsiGlobalProductVariantsAttributeCross
    {
        public string hepsiburada { get; set; }
        public string hepsiglobal { get; set; }
    }
    public class HepsiGlobalProductVariantsAttributeCrossAttr
    {
        public string hepsiburada { get; set; }
        public string hepsiglobal { get; set; }
    }

    public class HepsiGlobalProductResponse
    {
        /// <summary>
        /// This error_code is an int, while the one inside data is a string, so comparing them
        /// needs a conversion.
        /// </summary>
        public int error_code { get; set; }
        public string message { get; set; }
        public HepsiGlobalProductResponseData data { get; set; }
    }

    public class HepsiGlobalProductResponseData
    {
        public string id { get; set; }
        public string company_id { get; set; }
        public string method { get; set; }
        public string status { get; set; }
        public string error_code { get; set; }
        public string error_msg { get; set; }
    }

    public class HepsiGlobalVariantRoot
    {
        public List<HepsiGlobalVariantUpdate> items { get; set; }
    }

    public class HepsiGlobalVariantUpdate
    {
        public string sku { get; set; }
        public int stock { get; set; }
        /// <summary>
        /// price and retail_price are doubles here, unlike the string amounts on orders, so binary
        /// rounding can apply.
        /// </summary>
        public double price { get; set; }
        public double retail_price { get; set; }
    }
}
