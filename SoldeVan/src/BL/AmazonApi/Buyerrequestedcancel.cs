/*
 * Holds a buyer's cancel request flag and reason, both as plain strings.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class Buyerrequestedcancel
    {
        public string IsBuyerRequestedCancel { get; set; }
        public string BuyerCancelReason { get; set; }
    }
}
