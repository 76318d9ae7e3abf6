/*
 * Describes one order line with product info, prices, taxes, discounts, quantities, identifiers
 * and flags. Every member is a plain property with no checks, so any nested price or discount
 * object may be null.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class Orderitem
    {
        public Productinfo ProductInfo { get; set; }
        public OrderPrice ItemTax { get; set; }
        /// <summary>
        /// Quantities are double rather than int, so callers compare or cast them themselves.
        /// </summary>
        public double QuantityShipped { get; set; }
        public OrderPrice ItemPrice { get; set; }
        public Buyerrequestedcancel BuyerRequestedCancel { get; set; }
        public OrderPrice ShippingPrice { get; set; }
        public string ASIN { get; set; }
        public string SellerSKU { get; set; }
        public string Title { get; set; }
        public string IsGift { get; set; }
        public string ConditionSubtypeId { get; set; }
        public bool IsTransparency { get; set; }
        public double QuantityOrdered { get; set; }
        public OrderPrice PromotionDiscountTax { get; set; }
        public string ConditionId { get; set; }
        public OrderPrice PromotionDiscount { get; set; }
        public string OrderItemId { get; set; }
        public ShippingDiscount ShippingDiscount { get; set; }
        public ShippingDiscountTax ShippingDiscountTax { get; set; }
    }
}
