using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// Wrapper for a listings response; the property name must stay lowercase to match the JSON key
    /// when deserialized by name.
    /// </summary>
    public class Listings
    {
        public List<Listing> listings { get; set; }
    }

    public class Listing
    {
        public int ProductCardId { get; set; }
        public int ProductId { get; set; }
        public string UniqueIdentifier { get; set; }
        public string HepsiburadaSku { get; set; }
        public string MerchantSku { get; set; }
        public string ProductName { get; set; }
        public double Price { get; set; }
        public int AvailableStock { get; set; }
        public int DispatchTime { get; set; }
        public bool DispatchTimeSend { get; set; }
        public string Currency { get; set; }
        public bool IsBuybox { get; set; }

    }

    public class SSPrice
    {
        public string currency { get; set; }
        public double amount { get; set; }
    }
    public class SSTotalPrice
    {
        public string currency { get; set; }
        public double amount { get; set; }
    }
    public class SSItem
    {
        public string lineItemId { get; set; }
        public string listingId { get; set; }
        public string hbSku { get; set; }
        public string merchantSku { get; set; }
        /// <summary>
        /// Quantity is whole here, whereas the shop item stores it as a double.
        /// </summary>
        public int quantity { get; set; }
        public SSPrice price { get; set; }
        public double vat { get; set; }
        public SSPrice totalPrice { get; set; }
        public string cargoPaymentInfo { get; set; }
        public string productName { get; set; }
        public string orderNumber { get; set; }
        public string orderDate { get; set; }
    }

    public class Package
    {
        public string id { get; set; }
        public string status { get; set; }
        public string customerId { get; set; }
        public DateTime orderDate { get; set; }
        /// <summary>
        /// Typed as object because the date may arrive empty or in varying forms.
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
        /// Lowercase names mirror the marketplace JSON keys; renaming them breaks binding.
        /// </summary>
        public List<SSItem> items { get; set; }
    }

    public class SGCustomer
    {
        public string CustomerId { get; set; }
        public string Name { get; set; }
    }
}
