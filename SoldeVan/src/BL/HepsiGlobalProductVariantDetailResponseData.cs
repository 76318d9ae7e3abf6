/*
 * Holds one product variant's identifiers and prices as strings, and its stock as a double that
 * can be fractional.
 */
namespace SoldeVan.BL
{
    public class HepsiGlobalProductVariantDetailResponseData
    {
        public string sku { get; set; }
        public string extra_sku { get; set; }
        public string barcode { get; set; }
        public string price { get; set; }
        public string retail_price { get; set; }
        public double stock { get; set; }
    }
}
