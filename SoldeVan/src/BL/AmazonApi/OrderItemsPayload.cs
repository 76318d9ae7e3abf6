/*
 * Pairs an order id with its list of Orderitem entries, which is null until it is assigned.
 */
using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
    public class OrderItemsPayload
    {
        public List<Orderitem> OrderItems { get; set; }
        public string AmazonOrderId { get; set; }
    }
}
