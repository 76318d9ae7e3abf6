using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// The sellers answer of the Maximum marketplace.
    /// </summary>
    public class MaximumGetSellersResultModel
    {
        public string message { get; set; }
        public bool success { get; set; }
        public class Delivery
        {
            public string deliveryId { get; set; }
            public string campaignText { get; set; }
        }

        public class SellerData
        {
            public Delivery cargoCompany { get; set; }
            public Delivery fastDelivery { get; set; }
        }

        public SellerData data { get; set; }
    }

    /// <summary>
    /// A brand of the Maximum marketplace.
    /// </summary>
    public class MaximumBrandModel
    {
        public string id { get; set; }
        public string name { get; set; }
    }
}
