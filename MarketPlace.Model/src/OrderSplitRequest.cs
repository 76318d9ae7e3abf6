using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// Trendyol's request to split one shipment package into several: each split package lists the
    /// order lines and the quantities it takes.
    /// </summary>
    public class OrderSplitRequest
    {
        public List<SplitGroup> splitPackages { get; set; }

        public class SplitGroup
        {
            public List<PackageDetails> packageDetails { get; set; }
        }

        public class PackageDetails
        {
            public long orderLineId { get; set; }
            public int quantities { get; set; }
        }
    }
}
