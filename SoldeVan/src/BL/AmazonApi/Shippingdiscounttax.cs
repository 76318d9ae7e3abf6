/*
 * Holds the tax on a shipping discount as a currency code and a string amount.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class ShippingDiscountTax
    {
        public string CurrencyCode { get; set; }
        public string Amount { get; set; }
    }
}
