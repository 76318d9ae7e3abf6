/*
 * The reply nests as data, then products, then variants, with data.pagination beside the product
 * list. Each variant carries a barcode and a quantity, and gives both ids side by side.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// The seller's product list as GetProducts reads it and LocalDbUrunGuncelle stores it: only
    /// the members these two methods use.
    /// </summary>
    public partial class Modanisa
    {
        public class ModanisaGetProductModel
        {
            public ModanisaGetProductData data { get; set; }
        }

        public class ModanisaGetProductData
        {
            public List<ModanisaGetProduct> products { get; set; }
            public ModanisaGetProductPagination pagination { get; set; }
        }

        public class ModanisaGetProductPagination
        {
            /// <summary>
            /// This is an int page count. It stays 0 after deserialization when the key is missing
            /// from the reply.
            /// </summary>
            public int total_page { get; set; }
        }

        public partial class ModanisaGetProduct
        {
            public string product_id { get; set; }
            public string mdns_product_id { get; set; }
            public List<Variant> variants { get; set; }
        }

        public class Variant
        {
            public string variant_id { get; set; }
            public string mdns_variant_id { get; set; }
            public string barcode { get; set; }
            public int quantity { get; set; }
        }
    }
}
