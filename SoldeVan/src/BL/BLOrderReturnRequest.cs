/*
 * Describes one item in an order return request by SKU, barcode and integer product id, with a
 * claim type string and a quantity stored as a double, all held in plain get/set properties with
 * no checks.
 */
namespace SoldeVan.BL
{
    public class BLOrderReturnRequest
    {
        private string _Sku;
        private double _Quantity;
        private string _ClaimType;
        private string _Barcode;
        private int _ProductId;

        public BLOrderReturnRequest() { }

        public string Sku { get => _Sku; set => _Sku = value; }
        public double Quantity { get => _Quantity; set => _Quantity = value; }
        public string ClaimType { get => _ClaimType; set => _ClaimType = value; }
        public string Barcode { get => _Barcode; set => _Barcode = value; }
        public int ProductId { get => _ProductId; set => _ProductId = value; }
    }
}
