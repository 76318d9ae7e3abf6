/*
 * Holds one Easy Ship order with its number, recipient, date and status strings. When unset,
 * IsChecked is false and orderDate is DateTime.MinValue.
 */
using System;

namespace SoldeVan.BL.AmazonApi
{
    public class EasyShipOrderResponse
    {
        public string orderNumber { get; set; }
        public string recipientName { get; set; }
        public DateTime orderDate { get; set; }
        public string easyShipShipmentStatus { get; set; }
        public bool IsChecked { get; set; }
        public string status { get; set; }
    }

}
