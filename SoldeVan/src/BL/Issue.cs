/*
 * Plain data holders for issue threads, order cancellations, addresses, customers and invoices,
 * with no methods of their own. Each member is a public get/set property, so a serializer or
 * caller fills the objects after construction. IssuesDetailResponseModel nests the conversation
 * and product types, and Invoice nests Address.
 */
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class IssuesProduct
    {
        public string sku { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Typed as object, so any value can be stored here, and readers must check its type before
        /// casting.
        /// </summary>
        public object imageUrl { get; set; }
        public object stockCode { get; set; }
    }

    public class IssuesConversation
    {
        public string id { get; set; }
        public DateTime createdAt { get; set; }
        /// <summary>
        /// Kept beside createdAt with nothing here linking the two, so a caller that changes one
        /// must update the other itself.
        /// </summary>
        public string createdAtStr { get; set; }
        public string content { get; set; }
        public string from { get; set; }
        public List<string> files { get; set; }
        public object customerFeedback { get; set; }
        public object rejectReason { get; set; }
        public int schemaVersion { get; set; }
    }

    public class IssuesDetailResponseModel
    {
        public string id { get; set; }
        public DateTime createdAt { get; set; }
        public int issueNumber { get; set; }
        public string customerId { get; set; }
        public object orderNumber { get; set; }
        public object lineItemId { get; set; }
        public string status { get; set; }
        public IssuesSubject subject { get; set; }
        public string lastContent { get; set; }
        /// <summary>
        /// Reference-type members such as this array stay null until assigned, so check for null
        /// before iterating.
        /// </summary>
        public IssuesConversation[] conversations { get; set; }
        public IssuesMerchant merchant { get; set; }
        public IssuesProduct product { get; set; }
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue rather than null, so an absent date cannot be
        /// told apart from that minimum value.
        /// </summary>
        public DateTime expireDate { get; set; }
        public DateTime lastModifiedAt { get; set; }
        public int schemaVersion { get; set; }
    }

   /// <summary>
   /// Holds one page of cancellation items with its paging counts, and nothing here checks that the
   /// counts agree with items.
   /// </summary>
   public class OrderCancelResponseModel
    {
        public int totalCount { get; set; }
        public int limit { get; set; }
        public int offset { get; set; }
        public int pageCount { get; set; }
        public OrderCancelItem[] items { get; set; }
    }

    public class OrderCancelItem
    {
        public string orderNumber { get; set; }
        public string lineItemId { get; set; }
        public DateTime cancelDate { get; set; }
        public string cancelledBy { get; set; }
        public string cancelReasonCode { get; set; }
        public string merchantId { get; set; }
        public int quantity { get; set; }
        public string sku { get; set; }
        public string merchantSku { get; set; }
    }


    public class Address
    {
        public string address { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string phoneNumber { get; set; }
        public string district { get; set; }
        public string city { get; set; }
        public string town { get; set; }
        public string postalCode { get; set; }
    }

    public class Customer
    {
        public string customerId { get; set; }
        public string name { get; set; }
    }

    public class DeliveryAddress
    {
        public string address { get; set; }
        public string name { get; set; }
        public string district { get; set; }
        public string city { get; set; }
        public string town { get; set; }
        public string postalCode { get; set; }
    }

    /// <summary>
    /// Has no members, so an instance records only that a delivery note is present.
    /// </summary>
    public class DeliveryNote
    {
    }

    public class HbDiscount
    {
        public TotalPrice totalPrice { get; set; }
    }

    public class Invoice
    {
        public string turkishIdentityNumber { get; set; }
        public string taxNumber { get; set; }
        public string taxOffice { get; set; }
        /// <summary>
        /// Unlike DeliveryAddress, Address also carries email and phoneNumber.
        /// </summary>
        public Address address { get; set; }
    }
}
