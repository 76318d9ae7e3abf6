/*
 * Holds a product's data and its per-merchant listings, each listing carrying prices, discount
 * rates, shipment day, its buybox order and score, and a list of alternative rankings. The types
 * are plain settable properties with no logic, so nothing checks values or keeps listings sorted
 * by buyboxOrder.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class HepsiburadaBuyBoxModel
    {
        public string brand { get; set; }
        public int customerReviewCount { get; set; }
        public double customerReviewScore { get; set; }
        public bool hasOneVariantForSale { get; set; }
        /// <summary>
        /// A List auto-property starts as null until assigned, so callers should check before
        /// iterating.
        /// </summary>
        public List<Listing> listings { get; set; }
        public string name { get; set; }
        public string sku { get; set; }
        public string url { get; set; }

        /// <summary>
        /// One further ranking of a listing, tagged with the algorithm name it belongs to.
        /// </summary>
        public class BuyboxAlternative
        {
            public string algorithmName { get; set; }
            public int buyboxOrder { get; set; }
            public double buyboxScore { get; set; }
        }

        public class Listing
        {
            /// <summary>
            /// Typed as object, so whatever value is assigned is kept with no fixed shape; readers
            /// must cast or inspect it.
            /// </summary>
            public object availableWarehouses { get; set; }
            public List<BuyboxAlternative> buyboxAlternatives { get; set; }
            public int buyboxOrder { get; set; }
            public double buyboxScore { get; set; }
            public object campaignIds { get; set; }
            public int discountRate { get; set; }
            public int discountRateOnDisplay { get; set; }
            public double finalPrice { get; set; }
            public double finalPriceOnSale { get; set; }
            public string merchantId { get; set; }
            public string merchantName { get; set; }
            public object metricFactor { get; set; }
            public double minimumPrice { get; set; }
            public int minimumPurchasableQuantity { get; set; }
            public int shipmentDay { get; set; }
        }
    }
}
