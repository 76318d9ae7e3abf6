using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// Order as returned when looked up by number; items is null, not empty, when the response
    /// omits it.
    /// </summary>
    public class OrderNumberResponseModel
    {
        public string orderNumber { get; set; }
        /// <summary>
        /// DateTime has no zone here, so the offset of the source value is not kept.
        /// </summary>
        public DateTime orderDate { get; set; }
        public Customer customer { get; set; }
        public Invoice invoice { get; set; }
        public DeliveryAddress deliveryAddress { get; set; }
        public List<Item> items { get; set; }
    }

    public class TotalPrice
    {
        public double amount { get; set; }
    }
}
