/*
 * Holds a shipping discount's currency code and amount, both as strings.
 */
namespace SoldeVan.BL.AmazonApi
{
  public  class ShippingDiscount
    {
        public string CurrencyCode { get; set; }
        public string Amount { get; set; }
    }
}
