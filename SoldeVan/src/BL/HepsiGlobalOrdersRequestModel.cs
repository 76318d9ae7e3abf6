/*
 * Property-only classes that shape an order search request: a paging window (start and length)
 * plus a filter whose nullable ids may stay unset.
 */
namespace SoldeVan.BL
{
    public class HepsiGlobalOrdersSearch
    {
        public int start { get; set; }
        public int length { get; set; }

        public HepsiGlobalOrdersSearchFilter search { get; set; }
    }

    public class HepsiGlobalOrdersSearchFilter
    {
        public int? id { get; set; }
        public int? marketplace_order_id { get; set; }

        public string updated_from { get; set; }
    }
}
