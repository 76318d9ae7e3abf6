/*
 * Holds a currency code and an amount, both as strings, so callers must parse the amount.
 */
namespace SoldeVan.BL.AmazonApi
{
   public class OrderPrice
    {
        public string CurrencyCode { get; set; }
        public string Amount { get; set; }
    }
}
