/*
 * Data shapes that Newtonsoft.Json reads from and writes to the marketplace's JSON: a product
 * update body with sku stock and prices, a webhook notice on created or updated skus, a product
 * listing, and order responses with addresses and shipments. Lower-case property names keep each
 * one equal to its JSON key. Properties marked JsonIgnore only give a second name for another
 * value; the serializer neither reads nor writes them.
 */
namespace SoldeVan.BL;


using System.Collections.Generic;

public partial class Fruugo : BLUrunAktarim
{
    /// <summary>
    /// Body of a product update: each entry pairs a product id with its skus, and each sku carries
    /// its stock and a list of pricing entries.
    /// </summary>
    public class FruugoProductUpdate
    {
        public class DiscountPrice
        {
            public double price { get; set; }
            public bool vatInclusive { get; set; }
        }

        public class NormalPrice
        {
            public double price { get; set; }
            public bool vatInclusive { get; set; }
        }

        /// <summary>
        /// One pricing entry sets a currency, a VAT rate and a list of countries, plus a normal and
        /// a discount price.
        /// </summary>
        public class PricingInfo
        {
            /// <summary>
            /// An integer, so a rate is held as a whole number such as 20.
            /// </summary>
            public int vatRate { get; set; }
            public string currency { get; set; }
            public List<string> country { get; set; }
            public NormalPrice normalPrice { get; set; }
            public DiscountPrice discountPrice { get; set; }
        }

        public class Products
        {
            public List<Sku> skus { get; set; }
            public Product product { get; set; }
        }

        public class Product
        {
            public string productId { get; set; }
        }

        public class Sku
        {
            public string skuId { get; set; }
            public SupplyInfo supplyInfo { get; set; }
            public List<PricingInfo> pricingInfo { get; set; }
        }

        public class SupplyInfo
        {
            public string stockStatus { get; set; }
            public int stockQuantity { get; set; }
        }
        public List<Products> products { get; set; }
    }
    /// <summary>
    /// Webhook envelope: type and correlationId name the event, merchantId the merchant, and
    /// payload holds the result.
    /// </summary>
    public class FruugoWebhookProduct
    {
        public string type { get; set; }
        public Payload payload { get; set; }
        public int merchantId { get; set; }
        public string correlationId { get; set; }

        public class CreatedSku
        {
            public string merchantSkuId { get; set; }
            // The sku id the transfer logs are matched by is the merchant's own sku id.
            [Newtonsoft.Json.JsonIgnore] public string skuId => merchantSkuId;
            public string merchantSkuQualityStatus { get; set; }
            /// <summary>
            /// The reasons a sku was not accepted, each with its code and message.
            /// </summary>
            public List<ValidationError> validationErrors { get; set; }
        }

        public class ValidationError
        {
            public string errorCode { get; set; }
            public string message { get; set; }
        }

        public class UpdatedSku
        {
            public string merchantSkuId { get; set; }
            /// <summary>
            /// Same alias as in CreatedSku: only merchantSkuId is filled from JSON, and skuId
            /// returns that value.
            /// </summary>
            [Newtonsoft.Json.JsonIgnore] public string skuId => merchantSkuId;
            public string merchantSkuQualityStatus { get; set; }
            public List<ValidationError> validationErrors { get; set; }
        }

        /// <summary>
        /// The two flags and sku lists tell what was created or updated. Error, operation and
        /// dataLocation arrive as plain strings and are not parsed here.
        /// </summary>
        public class Payload
        {
            public bool productCreated { get; set; }
            public bool productUpdated { get; set; }
            public string merchantProductId { get; set; }
            public List<CreatedSku> createdSkus { get; set; }
            public List<UpdatedSku> updatedSkus { get; set; }
            public string operation { get; set; }
            public string error { get; set; }
            public string dataLocation { get; set; }
        }

    }
    public partial class FruugoAllProduct
    {
        /// <summary>
        /// A separate type from the DiscountPrice used in updates: the price here is without VAT,
        /// and it has one currency and one country, with its start date kept as a string.
        /// </summary>
        public class DiscountPrice
        {
            public double discountPriceWithoutVAT { get; set; }
            public string discountPriceStartDate { get; set; }
            public string currency { get; set; }
            public string country { get; set; }
        }

        public partial class NormalPrice
        {
        }

        public List<Product> products { get; set; }
    }
    public partial class OrderRespons
    {
        /// <summary>
        /// Province and emailAddress are typed object, so they keep whatever token type the
        /// deserializer produces, null included.
        /// </summary>
        public class ShippingAddress
        {
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string streetAddress { get; set; }
            public string city { get; set; }
            public object province { get; set; }
            public string postalCode { get; set; }
            public string countryCode { get; set; }
            public string phoneNumber { get; set; }
            public object emailAddress { get; set; }
        }

        public partial class OrderLine
        {
            public int itemsWithException { get; set; }
            public string releaseDate { get; set; }
            public bool personalised { get; set; }
        }

        /// <summary>
        /// Only wraps the list of orders in a response.
        /// </summary>
        public class Payload
        {
            public List<Order>  orders { get; set; }
        }

        /// <summary>
        /// shipmentDate gives the raw shippingDate string under a second name; the date is never
        /// parsed.
        /// </summary>
        public class Shipment
        {
            public string shipmentId { get; set; }
            public string shippingDate { get; set; }
            [Newtonsoft.Json.JsonIgnore] public string shipmentDate => shippingDate;
            public List<ShipmentLine> shipmentLines { get; set; }
        }

        /// <summary>
        /// One line per shipped sku, with its product id, name and quantity.
        /// </summary>
        public class ShipmentLine
        {
            public string productId { get; set; }
            public string skuId { get; set; }
            public string skuName { get; set; }
            public int quantity { get; set; }
        }
    }
}
