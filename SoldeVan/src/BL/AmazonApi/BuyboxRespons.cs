/*
 * Models a nested reply of priced listings. The root holds a list of Payload entries, and each
 * entry carries a status, a seller SKU and a Product. The Product holds Identifiers and a list of
 * Offer objects, and each Offer prices an item through BuyingPrice and RegularPrice. Every class
 * is a settable holder with a parameterless constructor, and only Payload.ASIN adds logic: it
 * falls back to the product's marketplace ASIN.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class BuyboxRespons
    {
        /// <summary>
        /// Keeps the listing, landed and shipping amounts as separate objects, each with its own
        /// currency code; nothing here sums them or checks that the currencies match.
        /// </summary>
        public class BuyingPrice
        {
            ListingPrice _listingPrice;
            LandedPrice _landedPrice;
            Shipping _shipping;
            public BuyingPrice() { }
            public ListingPrice ListingPrice { get => _listingPrice; set => _listingPrice = value; }
            public LandedPrice LandedPrice { get => _landedPrice; set => _landedPrice = value; }
            public Shipping Shipping { get => _shipping; set => _shipping = value; }
        }
        /// <summary>
        /// Gathers the two ways an item is identified here, by marketplace ASIN and by seller SKU;
        /// either may be null when unset.
        /// </summary>
        public class Identifiers
        {
            MarketplaceASIN _marketplaceAsin;
            SKUIdentifier _skuIdentifier;
            public Identifiers() { }
            public MarketplaceASIN MarketplaceASIN { get => _marketplaceAsin; set => _marketplaceAsin = value; }
            public SKUIdentifier SKUIdentifier { get => _skuIdentifier; set => _skuIdentifier = value; }
        }
        /// <summary>
        /// LandedPrice, ListingPrice, RegularPrice and Shipping share the same two members yet are
        /// distinct types, so one cannot be assigned where another is expected.
        /// </summary>
        public class LandedPrice
        {
            string _currencyCode;
            /// <summary>
            /// Amount is a double that reads 0 when never set, so an unset price looks the same as
            /// a zero price.
            /// </summary>
            double _amount;
            public LandedPrice() { }
            public string CurrencyCode { get => _currencyCode; set => _currencyCode = value; }
            public double Amount { get => _amount; set => _amount = value; }
        }
        public class ListingPrice
        {
            string _currencyCode;
            double _amount;
            public ListingPrice() { }
            public string CurrencyCode { get => _currencyCode; set => _currencyCode = value; }
            public double Amount { get => _amount; set => _amount = value; }
        }
        public class MarketplaceASIN
        {
            string _marketplaceId;
            string _asin;
            public MarketplaceASIN() { }
            public string MarketplaceId { get => _marketplaceId; set => _marketplaceId = value; }
            public string ASIN { get => _asin; set => _asin = value; }
        }
        /// <summary>
        /// One offer on the item. Its SellerSKU is stored apart from Payload.SellerSKU and
        /// SKUIdentifier.SellerSKU, and nothing keeps these three copies in step.
        /// </summary>
        public class Offer
        {
            BuyingPrice _buyingPrice;
            RegularPrice _regularPrice;
            string _fulfillmentChannel;
            string _itemCondition;
            string _itemSubCondition;
            string _sellerSku;
            public Offer() { }
            public BuyingPrice BuyingPrice { get => _buyingPrice; set => _buyingPrice = value; }
            public RegularPrice RegularPrice { get => _regularPrice; set => _regularPrice = value; }
            public string FulfillmentChannel { get => _fulfillmentChannel; set => _fulfillmentChannel = value; }
            public string ItemCondition { get => _itemCondition; set => _itemCondition = value; }
            public string ItemSubCondition { get => _itemSubCondition; set => _itemSubCondition = value; }
            public string SellerSKU { get => _sellerSku; set => _sellerSku = value; }
        }
        /// <summary>
        /// One entry of the root payload list, tying a status and a seller SKU to the Product it
        /// describes.
        /// </summary>
        public class Payload
        {
            string _status;
            string _sellerSku;
            Product _product;
            public Payload() { }
            public string status { get => _status; set => _status = value; }
            public string SellerSKU { get => _sellerSku; set => _sellerSku = value; }
            public Product Product { get => _product; set => _product = value; }
            /// <summary>
            /// Set only through the ASIN setter. While it stays null, the getter walks Product,
            /// Identifiers and MarketplaceASIN and yields null if any link is missing; for example,
            /// a set Product with null Identifiers gives null. Assigning null restores the
            /// fallback.
            /// </summary>
            string _asin;
            /// <summary>The entry's ASIN; when the reply gives none at this level, the product's marketplace ASIN.</summary>
            public string ASIN { get => _asin ?? _product?.Identifiers?.MarketplaceASIN?.ASIN; set => _asin = value; }
        }
        public class Product
        {
            Identifiers _identifiers;
            /// <summary>
            /// Null until set, so callers walking offers must check for null as well as for an
            /// empty list.
            /// </summary>
            System.Collections.Generic.List<Offer> _offers;
            public Product() { }
            public Identifiers Identifiers { get => _identifiers; set => _identifiers = value; }
            public System.Collections.Generic.List<Offer> Offers { get => _offers; set => _offers = value; }
        }
        public class RegularPrice
        {
            string _currencyCode;
            double _amount;
            public RegularPrice() { }
            public string CurrencyCode { get => _currencyCode; set => _currencyCode = value; }
            public double Amount { get => _amount; set => _amount = value; }
        }
        public class Shipping
        {
            string _currencyCode;
            double _amount;
            public Shipping() { }
            public string CurrencyCode { get => _currencyCode; set => _currencyCode = value; }
            public double Amount { get => _amount; set => _amount = value; }
        }
        public class SKUIdentifier
        {
            string _marketplaceId;
            string _sellerId;
            string _sellerSku;
            public SKUIdentifier() { }
            public string MarketplaceId { get => _marketplaceId; set => _marketplaceId = value; }
            public string SellerId { get => _sellerId; set => _sellerId = value; }
            public string SellerSKU { get => _sellerSku; set => _sellerSku = value; }
        }
        /// <summary>
        /// The root list is null until assigned, so readers must check it before iterating.
        /// </summary>
        System.Collections.Generic.List<Payload> _payload;
        public BuyboxRespons() { }
        public System.Collections.Generic.List<Payload> payload { get => _payload; set => _payload = value; }
    }
}
