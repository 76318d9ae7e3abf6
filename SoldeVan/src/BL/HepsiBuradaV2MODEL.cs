/*
 * Plain data shapes grouped inside the partial HepsiBuradaV2 class: a return-order record, a
 * package status record, claim records with nested product and delivery details, a claim rejection
 * body, a claim status enum and a paged listing result. None of them has logic, only public
 * settable properties, so any parsing, defaulting or validation happens in the code that fills or
 * reads them.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        public partial class HBIadeOrder
        {
            public string number { get; set; }
            public string status { get; set; }
            /// <summary>
            /// Every date on this type is a string, unlike ClaimsRespons, so no date check happens
            /// on assignment and callers must parse before comparing.
            /// </summary>
            public string lastStatusUpdateDate { get; set; }
            public string claimType { get; set; }
            public string claimDate { get; set; }
            public int quantity { get; set; }
            public string explanation { get; set; }
            /// <summary>
            /// Amounts are double, so sums of several prices can pick up tiny binary rounding
            /// errors.
            /// </summary>
            public double refundAmount { get; set; }
            public string sku { get; set; }
            public double priceAmount { get; set; }
            public double totalPriceAmount { get; set; }
            public string priceCurrency { get; set; }
            public string orderNumber { get; set; }
            public string orderDate { get; set; }
            public string customerName { get; set; }
        }
        public class HepsiburadaOrderStatusRespons
        {
            public string packageNumber { get; set; }
            public string barcode { get; set; }
            public string status { get; set; }
            public string cargoCompany { get; set; }
            public string trackingInfoCode { get; set; }
            public string trackingInfoUrl { get; set; }
        }
        /// <summary>
        /// One claim record. claimDate and orderDate are non-nullable DateTime, so a missing value
        /// becomes DateTime.MinValue rather than null; check for that before comparing dates.
        /// </summary>
        /// <summary>
        /// The claim statuses that the claim list can be asked for.
        /// </summary>
        public enum ClaimStatus
        {
            /// <summary>
            /// Values are numbered from zero in declaration order, so Created is 0, Accepted is 1
            /// and Rejected_Waiting_For_Confirm is 6. ToString() keeps the underscores, e.g.
            /// "Rejected_Waiting_For_Action", so reordering or renaming members changes both the
            /// numbers and the text.
            /// </summary>
            Created, Accepted, Cancelled, Rejected_Waiting_For_Action, Rejected_Closed, Waiting_In_Action, Rejected_Waiting_For_Confirm
        }

        public class ClaimsRespons
        {
            /// <summary>
            /// The status label of the listed claims, set from the requested status.
            /// </summary>
            public string claimStatus { get; set; }
            public string id { get; set; }
            public string number { get; set; }
            public string status { get; set; }
            public string claimType { get; set; }
            public DateTime claimDate { get; set; }
            public int quantity { get; set; }
            public string explanation { get; set; }
            /// <summary>
            /// Nullable unlike priceAmount, so a claim with no refund yet stays null rather than
            /// reading as a zero refund.
            /// </summary>
            public double? refundAmount { get; set; }
            public string refundCurrency { get; set; }
            public string refundDate { get; set; }
            public string sku { get; set; }
            public double priceAmount { get; set; }
            public double totalPriceAmount { get; set; }
            public string priceCurrency { get; set; }
            public string orderNumber { get; set; }
            public DateTime orderDate { get; set; }
            public string customerName { get; set; }
            public string lineItemId { get; set; }
            public string merchantRejectionStatement { get; set; }
            /// <summary>
            /// Nullable, so an absent expiry is null, while claimDate and orderDate fall back to
            /// DateTime.MinValue.
            /// </summary>
            public DateTime? AwaitingActionExpireDate { get; set; }
            public string MerchantSku { get; set; }
            public string Reason { get; set; }
            /// <summary>
            /// Reference-type properties start as null, so RequestedProduct and Deliveries must be
            /// null-checked before use.
            /// </summary>
            public requestedProduct RequestedProduct { get; set; }
            public List<Delivery> Deliveries { get; set; }

            public class requestedProduct
            {
                public string Sku { get; set; }
                public List<VariantProperty> VariantProperties { get; set; }
                public string ChangeOption { get; set; }
            }
            public class VariantProperty
            {
                public string Name { get; set; }
                public string Value { get; set; }
            }
            public class Delivery
            {
                public string DeliveryCode { get; set; }
                public string Status { get; set; }
                public string Direction { get; set; }
                /// <summary>
                /// Non-nullable, so a delivery without a date holds DateTime.MinValue.
                /// </summary>
                public DateTime CreatedDate { get; set; }
                public CargoCompany CargoCompany { get; set; }
                public string PackageNumber { get; set; }
            }
            public class CargoCompany
            {
                public string TypeCode { get; set; }
                public string Alias { get; set; }
                public string Name { get; set; }
            }
        }
        public class ClaimsReajectRequest
        {
            /// <summary>
            /// The rejection reason is carried as a bare integer code, and merchantStatement holds
            /// the free text sent with it.
            /// </summary>
            public int reason { get; set; }
            public string merchantStatement { get; set; }
        }

        public partial class ListingClass
        {
            public List<Listing> Listings { get; set; }
            /// <summary>
            /// totalCount is stored separately from Listings, so it can differ from Listings.Count
            /// for one page.
            /// </summary>
            public int totalCount { get; set; }
            public int limit { get; set; }
            public int offset { get; set; }

            public partial class Listing
            {
                public string HepsiburadaSku { get; set; }
                public string MerchantSku { get; set; }
                /// <summary>
                /// Price, stock and salable flag are strings, so a caller must convert them, with a
                /// chosen culture for numbers, before doing arithmetic or boolean checks.
                /// </summary>
                public string Price { get; set; }
                public string AvailableStock { get; set; }
                public string IsSalable { get; set; }
            }
        }
    }
}
