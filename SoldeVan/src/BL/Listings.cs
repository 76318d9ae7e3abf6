/*
 * Holds plain data for marketplace listing records and a customer id and name pair, with no
 * behaviour beyond auto-properties.
 */
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class Listings
    {
        /// <summary>
        /// Holds the records in one list, which stays null until it is assigned.
        /// </summary>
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
        /// <summary>
        /// Holds the currency code as text, separate from Price, which holds only the number.
        /// </summary>
        public string Currency { get; set; }
        public bool IsBuybox { get; set; }

    }

    public class SGCustomer
    {
        public string CustomerId { get; set; }
        public string Name { get; set; }
    }
}
