/*
 * Plain data classes with only auto-properties and no logic, grouped by region: order retrieval,
 * inventory update status, logging and results, package split requests, and issue listings with
 * paging fields. An Order holds a customer, a delivery address and a list of line items, each line
 * priced with SGPrice objects. Because the classes nest, one Order or IssuesResponseModel instance
 * carries its whole object tree. No method enforces values, so any property may stay null or zero.
 */
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// Singapur trendyol api entegrasyonu ile ilgili modellerin id fieldaları string halini aldı çünkü id değerleri 20 haneli olmakta onun dışında Trendyol Türkiye'deki özelliklerin aynısı
    /// </summary>

    #region Get Orders Trendyol-Singapur
    //Sipariş modeli
    public class SGDeliveryAddress
    {
        public string AddressId { get; set; }
        public string Name { get; set; }
        public string AddressDetail { get; set; }
        public string Email { get; set; }
        public string CountryCode { get; set; }
        public string PhoneNumber { get; set; }
        public string AlternatePhoneNumber { get; set; }
        public string District { get; set; }
        public string City { get; set; }
    }

    public class SGPrice
    {
        /// <summary>
        /// Amount is a double paired with a Currency code string; nothing here converts or rounds
        /// it, so values are kept as given.
        /// </summary>
        public double Amount { get; set; }
        public string Currency { get; set; }
    }

    public class SGLineItem
    {
        public string Sku { get; set; }
        public string MerchantId { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Price and TotalPrice are separate SGPrice objects and nothing ties them together, so for
        /// Quantity 2 and Price 5.0 a TotalPrice of 10.0 must be set explicitly.
        /// </summary>
        public SGPrice Price { get; set; }
        /// <summary>
        /// Vat is a whole number, so fractional rates cannot be held.
        /// </summary>
        public int Vat { get; set; }
        public SGPrice TotalPrice { get; set; }
    }

    public class Order
    {
        public string OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public SGCustomer Customer { get; set; }
        public SGDeliveryAddress DeliveryAddress { get; set; }
        public List<SGLineItem> LineItems { get; set; }

    }

    #endregion

    #region Get Inventory Quantity Update Haftalık
    public class InventoryStatus
    {
        public string id { get; set; }
        public string status { get; set; }
    }
    /// <summary>
    /// Keeps the request and response text of one inventory call together with its Date as a log
    /// record.
    /// </summary>
    public class InventoryLog
    {
        public string Request { get; set; }
        public string Response { get; set; }
        public DateTime Date { get; set; }

    }

    #endregion

    #region Inventory Update Result
    public class InventoryError
    {
        /// <summary>
        /// Each error entry has its own elementNo, SKU fields and list of message strings, so
        /// several messages can belong to one entry.
        /// </summary>
        public int elementNo { get; set; }
        public string hepsiburadaSku { get; set; }
        public string merchantSku { get; set; }
        public string merchantId { get; set; }
        public List<string> errors { get; set; }
    }
    public class InverntoryResponse
    {
        public string id { get; set; }
        public string status { get; set; }
        /// <summary>
        /// processed and total are plain counts; nothing here checks that processed stays at or
        /// below total.
        /// </summary>
        public int processed { get; set; }
        public int total { get; set; }
        public List<InventoryError> errors { get; set; }
    }
    #endregion

    #region Packager Split

    /// <summary>
    /// Each PackageDetails in the list is one package made of lines, and each line pairs an
    /// OrderLineId with a Quantity; two PackageDetails with one line each describe two packages.
    /// </summary>
    public class PackageSplitRequest
    {
        public class LinesItem
        {
            public string OrderLineId { get; set; }
            public int Quantity { get; set; }
        }

        public class PackageDetails
        {
            public List<LinesItem> lines { get; set; }
        }
        public List<PackageDetails> packageDetails { get; set; }
    }
    #endregion

    #region Issues Api

    public class IssuesResponseModel
    {
        public List<IssuesDatum> data { get; set; }
        public int currentPage { get; set; }
        public int currentPageSize { get; set; }
        public int totalPageCount { get; set; }
        public int totalItemCount { get; set; }
        /// <summary>
        /// nextPage and previousPage are typed object, so whatever value arrives is kept without a
        /// fixed type.
        /// </summary>
        public object nextPage { get; set; }
        public object previousPage { get; set; }
    }

    public class IssuesDatum
    {
        public string id { get; set; }
        public DateTime createdAt { get; set; }
        public int issueNumber { get; set; }
        public string customerId { get; set; }
        public string orderNumber { get; set; }
        /// <summary>
        /// lineItemId is object, unlike the string ids around it, so it can hold any value,
        /// including null.
        /// </summary>
        public object lineItemId { get; set; }
        public string status { get; set; }
        public IssuesSubject subject { get; set; }
        public string lastContent { get; set; }
        public List<IssuesConversation> conversations { get; set; }
        public IssuesMerchant merchant { get; set; }
        public IssuesProduct product { get; set; }
        /// <summary>
        /// expireDate and lastModifiedAt are non-nullable DateTime, so an unset value stays
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime expireDate { get; set; }
        public DateTime lastModifiedAt { get; set; }
        public int schemaVersion { get; set; }
    }
    public class IssuesSubject
    {
        public string id { get; set; }
        public string description { get; set; }
    }
    #region Issue icindeki merchant
    /// <summary>
    /// Holds only the id and name of the merchant attached to an issue.
    /// </summary>
    public class IssuesMerchant
    {
        public string id { get; set; }
        public string name { get; set; }
    }
    #endregion
    #endregion
}
