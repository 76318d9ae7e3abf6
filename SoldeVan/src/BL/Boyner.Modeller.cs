/*
 * Plain data shapes that the marketplace's JSON is written from and read into; they hold no logic
 * and only nest. A product send fills CreateProductRequest.Request, whose items each carry their
 * own image and attribute lists, while the price-and-inventory body reuses Trendyol's shape. Reads
 * come back through the Get…Response types: categories arrive as a tree in which each node holds
 * its subCategories, the product list is split into pages counted by totalPages, and an order list
 * holds packages whose lines, addresses and status history nest inside each OrderItem. Rejected
 * product items come back per barcode, each with its own list of reasons.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// Request and answer shapes of the marketplace's calls, as this class's methods and their
    /// callers build and read them. Property names are the JSON keys.
    /// </summary>
    public partial class Boyner : BLUrunAktarim
    {
        /// <summary>Product create/update body (UpsertProducts).</summary>
        public class CreateProductRequest
        {
            /// <summary>
            /// The two IDs are ints, the same type as the id of AttributeValue that the category
            /// attribute answer returns, so values read from there can be copied here without
            /// conversion.
            /// </summary>
            public class Attribute
            {
                public int attributeId { get; set; }
                public int attributeValueId { get; set; }
                public string customAttributeValue { get; set; }
            }

            public class Image
            {
                public string url { get; set; }
            }

            /// <summary>
            /// Each item is a full record: prices, stock, carrier and both address IDs travel with
            /// every item, not once per request.
            /// </summary>
            public class Item
            {
                public string barcode { get; set; }
                public string title { get; set; }
                public string productMainId { get; set; }
                public int brandId { get; set; }
                public int categoryId { get; set; }
                public int quantity { get; set; }
                public string stockCode { get; set; }
                public double dimensionalWeight { get; set; }
                public string description { get; set; }
                public string currencyType { get; set; }
                /// <summary>
                /// listPrice and salePrice are double, so a price such as 19.99 is held as the
                /// nearest binary fraction, not exactly; round amounts before comparing them.
                /// </summary>
                public double listPrice { get; set; }
                public double salePrice { get; set; }
                /// <summary>
                /// vatRate is an int, so a fractional rate cannot be carried here.
                /// </summary>
                public int vatRate { get; set; }
                public int cargoCompanyId { get; set; }
                public int shipmentAddressId { get; set; }
                public int returningAddressId { get; set; }
                /// <summary>
                /// images and attributes are plain lists and stay null until the builder assigns
                /// them.
                /// </summary>
                public List<Image> images { get; set; }
                public List<Attribute> attributes { get; set; }
            }

            public class Request
            {
                public List<Item> items { get; set; }
            }
        }

        /// <summary>Price-and-inventory body (UpdateProducts): the same shape as Trendyol's.</summary>
        public class UpdatePriceAndInventory : Trendyol.updatePriceAndInventory { }

        public class Brands
        {
            public int id { get; set; }
            public string name { get; set; }
        }

        public class GetBrandsResponse
        {
            public List<Brands> brands { get; set; }
        }

        public class GetCategoriesResponse
        {
            public int id { get; set; }
            public string name { get; set; }
            /// <summary>
            /// parentId is nullable, so a node whose JSON gives no parent reads as null rather than
            /// 0.
            /// </summary>
            public int? parentId { get; set; }
            /// <summary>
            /// Each node nests its children, so reaching every category needs a recursive walk over
            /// subCategories; a leaf's list may be null or empty, depending on the JSON.
            /// </summary>
            public List<GetCategoriesResponse> subCategories { get; set; }
        }

        public class AttributeValue
        {
            public int id { get; set; }
            public string name { get; set; }
        }

        public class CategoryAttribute
        {
            public bool allowCustom { get; set; }
            public bool required { get; set; }
            public bool varianter { get; set; }
            /// <summary>
            /// attribute reuses the id/name shape of AttributeValue to name the attribute itself,
            /// and attributeValues lists its allowed values; allowCustom, required and varianter
            /// are flags only, and nothing here checks them.
            /// </summary>
            public AttributeValue attribute { get; set; }
            public List<AttributeValue> attributeValues { get; set; }
        }

        public class GetCategoryAttributeResponse
        {
            public List<CategoryAttribute> categoryAttributes { get; set; }
        }

        /// <summary>One listed product of the product list.</summary>
        public class Contents
        {
            public string barcode { get; set; }
            public string title { get; set; }
            public string productMainId { get; set; }
            public int productContentId { get; set; }
            public string stockCode { get; set; }
            public double listPrice { get; set; }
            public double salePrice { get; set; }
            public int quantity { get; set; }
        }

        public class GetProductResponse
        {
            /// <summary>
            /// totalPages gives how many pages the product list has; content holds only the current
            /// page's entries.
            /// </summary>
            public int totalPages { get; set; }
            public List<Contents> content { get; set; }
        }

        /// <summary>A carrier of the fixed list (GetCargoCompany).</summary>
        public class CargoCompany
        {
            public int id { get; set; }
            public string code { get; set; }
            public string name { get; set; }
            public string taxNumber { get; set; }
        }

        public class GetCargoCompanyResponse
        {
            public List<CargoCompany> carriers { get; set; }
        }

        /// <summary>A carrier record of the marketplace (GetCompanyCargos), and the shape it is copied to.</summary>
        public class GetBoynerCompanyCargosResponse
        {
            public int id { get; set; }
            public string name { get; set; }
            public string status { get; set; }
            public bool isActive { get; set; }
            public string integratorCustomType { get; set; }
            public string createdAt { get; set; }
            public string createdBy { get; set; }
            public string editedAt { get; set; }
            public string editedBy { get; set; }
        }

        /// <summary>
        /// Cargo adds no member, so every field of a marketplace carrier record fills it one to
        /// one.
        /// </summary>
        public class Cargo : GetBoynerCompanyCargosResponse { }

        /// <summary>Rejected items of a product batch.</summary>
        public class ItemFailure
        {
            /// <summary>
            /// A rejected barcode can carry several reasons, each a code with its message.
            /// </summary>
            public class FailureReason
            {
                public string reasonCode { get; set; }
                public string message { get; set; }
            }

            public string barcode { get; set; }
            public List<FailureReason> failureReasons { get; set; }
        }

        public partial class ShipmentAddress
        {
            private string _districtName;
            private string _neighborhoodCode;
            private string _neighborhoodName;
            private string _postalCode;
            private string _phone;
            private string _fullAddress;
            private string _email;

            public string fullName { get; set; }
            public string company { get; set; }
            public string cityName { get; set; }
            public string taxNumber { get; set; }
            public string taxOffice { get; set; }
        }

        /// <summary>Status entry of a shipment package's history.</summary>
        public class PackageHistory
        {
            /// <summary>
            /// createdDate is a long, like orderDate, so it is read as a number and not as a date
            /// string.
            /// </summary>
            public long createdDate { get; set; }
            public string status { get; set; }
        }

        public class Line
        {
            /// <summary>
            /// Line and package IDs are long, unlike the int IDs of the catalogue types.
            /// </summary>
            public long id { get; set; }
            public string barcode { get; set; }
            public string merchantSku { get; set; }
            public string productName { get; set; }
            public int quantity { get; set; }
            public double price { get; set; }
            public double vatBaseAmount { get; set; }
            /// <summary>
            /// salesCampaignId is nullable, so a line whose JSON gives null or no value reads as
            /// null instead of 0.
            /// </summary>
            public long? salesCampaignId { get; set; }
            public string orderLineItemStatusName { get; set; }
        }

        /// <summary>One shipment package of the order list (GetOrders). orderDate is Unix time.</summary>
        public class OrderItem
        {
            public long id { get; set; }
            public string orderNumber { get; set; }
            public long orderDate { get; set; }
            public string shipmentPackageStatus { get; set; }
            public string customerFirstName { get; set; }
            public string customerLastName { get; set; }
            public string customerEmail { get; set; }
            public string cargoProviderName { get; set; }
            public string cargoTrackingNumber { get; set; }
            /// <summary>
            /// Both addresses share ShipmentAddress, so shipping and invoice data are read through
            /// the same properties.
            /// </summary>
            public ShipmentAddress shipmentAddress { get; set; }
            public ShipmentAddress invoiceAddress { get; set; }
            public List<Line> lines { get; set; }
            public List<PackageHistory> packageHistories { get; set; }
        }

        public class GetOrderResponse
        {
            public List<OrderItem> content { get; set; }
        }

        /// <summary>Types of claim fields that no caller reads into.</summary>
        public class Rejectedpackageinfo { }
        public class Reason { }
    }
}
