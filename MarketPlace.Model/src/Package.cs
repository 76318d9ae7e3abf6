/*
 * Defines the common order shape. Package is one order package with its buyer, billing and
 * shipping fields, and its items list holds SSItem lines priced through SSPrice. Many members
 * repeat one idea under different names or types, such as orderLineItemID and orderLineItemId,
 * itemId and ItemId, or currency and currencyCode. They are separate properties, so a value set
 * under one name is not seen under the other. Marketplace-specific data travels twice: as the JSON
 * string MarketplaceParams and as the typed OmniChannel object, and nothing here keeps the two in
 * step.
 */
using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// An amount with its currency, as the marketplaces send it.
    /// </summary>
    public class SSPrice
    {
        public string currency { get; set; }
        public double amount { get; set; }
    }
    /// <summary>
    /// Same two fields as SSPrice but a distinct type. SSItem.totalPrice is typed SSPrice, so an
    /// SSTotalPrice must be copied field by field to go there.
    /// </summary>
    public class SSTotalPrice
    {
        public string currency { get; set; }
        public double amount { get; set; }
    }
    /// <summary>
    /// One line of a marketplace order package.
    /// </summary>
    public class SSItem
    {
        public string lineItemId { get; set; }
        public string listingId { get; set; }
        public string hbSku { get; set; }
        public string merchantSku { get; set; }
        /// <summary>
        /// A double, held apart from the decimal decimalQuantity. Setting one does not update the
        /// other.
        /// </summary>
        public double quantity { get; set; }
        public SSPrice price { get; set; }
        public double vat { get; set; }
        public SSPrice totalPrice { get; set; }
        public string cargoPaymentInfo { get; set; }
        public string productName { get; set; }
        public string orderNumber { get; set; }
        public string orderDate { get; set; }
        public string CSBarkod { get; set; }
        public string CommissionCurrencyType { get; set; }
        public string ImageUrl { get; set; }
        public double ItemDiscount { get; set; }
        public string ItemId { get; set; }
        public string ItemId_Name { get; set; }
        public string OfferItemId_Name { get; set; }
        /// <summary>
        /// The typed form of the line's marketplace parameters.
        /// </summary>
        public OmniChannelOrderProduct OmniChannel { get; set; }
        public string ProductId_Name { get; set; }
        public string SMBarkod { get; set; }
        public double amountToBePaid { get; set; }
        public string barcode { get; set; }
        public bool barkodaGore { get; set; }
        public bool bundle { get; set; }
        public double commission { get; set; }
        public double commissionRateVAT { get; set; }
        public string companyName { get; set; }
        public string currency { get; set; }
        public string currencyCode { get; set; }
        public decimal decimalQuantity { get; set; }
        public List<string> deliveryCodes { get; set; }
        public bool digitalDelivery { get; set; }
        /// <summary>
        /// One of three discount fields of three numeric types: int here, double ItemDiscount and
        /// decimal totalDiscount. Casting 12.5 into this one truncates it to 12.
        /// </summary>
        public int discount { get; set; }
        public int discountType { get; set; }
        public bool isReturn { get; set; }
        public string itemBarcode { get; set; }
        public string itemCode { get; set; }
        public string itemId { get; set; }
        public string itemName { get; set; }
        public string itemVarID { get; set; }
        public string lineId { get; set; }
        public decimal lister_fiyati { get; set; }
        public string locationCode { get; set; }
        public string marketPlaceSku { get; set; }
        public string marketplaceProductID { get; set; }
        public string offeringId { get; set; }
        public string omnLineId { get; set; }
        public string orderId { get; set; }
        public string orderItemCode { get; set; }
        public string orderLineItemID { get; set; }
        public string orderLineItemId { get; set; }
        public string originalCurrencyType { get; set; }
        public double originalTotalUnitPrice { get; set; }
        public string productCode { get; set; }
        public string productId { get; set; }
        public string productSize { get; set; }
        public string selectedOptions { get; set; }
        public string sellerCode { get; set; }
        public string sku { get; set; }
        public string ssStokKodu { get; set; }
        public string stockCode { get; set; }
        public int storeId { get; set; }
        public string storeManagerId { get; set; }
        public string supplierSku { get; set; }
        public decimal totalDiscount { get; set; }
        public string trendyolBarkodKodu { get; set; }
        /// <summary>
        /// An int, so a fractional rate cannot be stored without truncation.
        /// </summary>
        public int tyExchangeRate { get; set; }
        public double unitPrice { get; set; }
        public bool urunKartIdyeGore { get; set; }
        public string variantCode { get; set; }
        /// <summary>
        /// VAT appears as decimal vatRate, double vat and double vatRatio. Each is set on its own,
        /// and moving a value between decimal and double needs an explicit cast.
        /// </summary>
        public decimal vatRate { get; set; }
        public double vatRatio { get; set; }
    }

    /// <summary>
    /// A marketplace order package in the shape every marketplace job maps its orders to before
    /// they are sent to the store.
    /// </summary>
    public class Package
    {
        public string id { get; set; }
        public string status { get; set; }
        public string customerId { get; set; }
        /// <summary>
        /// Not nullable, so an unset value is default(DateTime). deliveryDate is nullable instead,
        /// and null there means no value.
        /// </summary>
        public DateTime orderDate { get; set; }
        /// <summary>
        /// Typed object, so it takes whatever the JSON holds: a string, a number, null or a JSON
        /// token. A reader has to check the runtime type before using it.
        /// </summary>
        public object unpackedDate { get; set; }
        public string barcode { get; set; }
        public string packageNumber { get; set; }
        public string shippingAddressDetail { get; set; }
        public string recipientName { get; set; }
        public string shippingCountryCode { get; set; }
        public string shippingDistrict { get; set; }
        public string shippingCity { get; set; }
        public string email { get; set; }
        public string phoneNumber { get; set; }
        public string companyName { get; set; }
        public string billingAddress { get; set; }
        public string billingCity { get; set; }
        public string billingDistrict { get; set; }
        public string billingCompanyName { get; set; }
        public string taxOffice { get; set; }
        public string taxNumber { get; set; }
        public string identityNo { get; set; }
        public double shippingPrice { get; set; }
        public double discountPrice { get; set; }
        public string omniMame { get; set; }
        /// <summary>
        /// No initializer, so this is null until a mapping assigns it.
        /// </summary>
        public List<SSItem> items { get; set; }
        public bool IsChecked { get; set; }
        public bool IsMarketplaceExport { get; set; }
        /// <summary>
        /// The JSON string form of marketplace data. OmniChannel is its typed counterpart, and
        /// setting one does not update the other.
        /// </summary>
        public string MarketplaceParams { get; set; }
        public OmniChannelOrder OmniChannel { get; set; }
        public string OzelAlan1 { get; set; }
        public string OzelAlan2 { get; set; }
        public double bankCommissionPrice { get; set; }
        public string billingCountry { get; set; }
        public string billingNeighbourhood { get; set; }
        public string billingPostalCode { get; set; }
        public string billingTown { get; set; }
        public string cargoCompany { get; set; }
        public string cargoTrackingNumber { get; set; }
        public string currencyCode { get; set; }
        public string customerFirstLastName { get; set; }
        public DateTime? deliveryDate { get; set; }
        public string deliveryTime { get; set; }
        public string emailEski { get; set; }
        public bool isCorporate { get; set; }
        public string notes { get; set; }
        public EntegrasyonTipi omniPlatform { get; set; }
        /// <summary>
        /// Serialised once under this name. The read-only OrderNumber alias below is marked
        /// JsonIgnore, so it adds no second key to the JSON.
        /// </summary>
        public string orderNumber { get; set; }
        /// <summary>The order number under the name the Hepsiburada lookup reads.</summary>
        [Newtonsoft.Json.JsonIgnore] public string OrderNumber => orderNumber;
        public string packageNumberOld { get; set; }
        public string recipientPhoneNumber { get; set; }
        public string shippingCountry { get; set; }
        public string shippingNeighbourhood { get; set; }
        public string shippingPostalCode { get; set; }
        public string shippingTown { get; set; }
    }
}
