/*
 * Holds one product's identifiers (sku, barcode, merchant product ID) with its quantity, sale
 * price and list price.
 */
namespace SoldeVan.BL
{
    public class DatumList
    {
        public string sku { get; set; }
        public string barcode { get; set; }
        public string merchantProductId { get; set; }
        public int quantity { get; set; }
        public double salePrice { get; set; }
        public double listPrice { get; set; }
    }
}
