/*
 * Holds three things: the flattened N11 order, each line wrapped as N11.Product around an SSItem,
 * and the names of the payment types. The order class is partial, and its id property is declared
 * with the core members.
 */
using System;
using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// The order as n11_siparisleri_ikinci_al fills it from an N11 order detail.
    /// </summary>
    public partial class N11OrderStatusResponse
    {
        public string OrderNumber { get; set; }
        public DateTime OrderDate { get; set; }
        public string PaymentType { get; set; }
        public int PaymentId { get; set; }
        public string CargoTrackingNumber { get; set; }
        public string CargoTrackingURL { get; set; }
        public string CargoCompany { get; set; }
        public long ShipmentTypeId { get; set; }
        public string ShipmentTypeIdName { get; set; }
        public string KargoMesaji { get; set; }
        /// <summary>
        /// InvoiceNumber and FaturaNumarasi are two independent string fields; setting one leaves
        /// the other unchanged.
        /// </summary>
        public string InvoiceNumber { get; set; }
        public string FaturaNumarasi { get; set; }
        public bool BillSupplier { get; set; }
        public string BillAddressText { get; set; }
        public string UserName { get; set; }
        public string FoodName { get; set; }
        public string MusteriID { get; set; }
        public string Mail { get; set; }
        public string GSM { get; set; }
        public string Dil { get; set; }
        /// <summary>
        /// Total is kept as text, so any sum over orders needs a parse.
        /// </summary>
        public string Total { get; set; }
        public string SiparisTipi { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// This property is internal because N11.Product is nested in an internal class; a public
        /// property of that type would not compile.
        /// </summary>
        internal List<N11.Product> Products { get; set; }
    }

    internal partial class N11
    {
        /// <summary>One line of an N11OrderStatusResponse order.</summary>
        public class Product
        {
            /// <summary>
            /// Wraps an SSItem fixed at construction. Item has no setter, so the line's item can't
            /// be replaced, though the item's own fields still can.
            /// </summary>
            public Product(SSItem item) { Item = item; }
            public SSItem Item { get; }
        }

        /// <summary>How an N11 order was paid; written on the order by name.</summary>
        public enum PaymentTypes
        {
            /// <summary>
            /// Renaming a member changes the text written on orders, because the name is stored
            /// rather than the value 0, 1 or 2.
            /// </summary>
            KapidaNakit,
            KrediKarti,
            EFTHavale,
        }
    }
}
