using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// Marketplace order parameters kept with an order as JSON (MarketplaceParams).
    /// </summary>
    public class OmniChannelOrder
    {
        public List<string> PackageNumber { get; set; }
    }

    /// <summary>
    /// Marketplace order line parameters kept with an order line as JSON (MarketplaceParams).
    /// </summary>
    public class OmniChannelOrderProduct
    {
        public DateTime CreatePackageDate { get; set; }
        public string MarketplaceCampainCode { get; set; }
        public string MarketplaceProductId { get; set; }
        public string PackageNumber { get; set; }
        public bool isMarketplacePackaged { get; set; }
    }

    /// <summary>
    /// Marketplace parameters kept as JSON with an order's shipping package (MarketplaceParams).
    /// </summary>
    public class OmniChannelOrderCalderelCargo
    {
        public string PackageNumber { get; set; }
        public DateTime CreatePackageDate { get; set; }
        public string MarketplaceCampainCode { get; set; }
        public bool isMarketplacePackaged { get; set; }
    }
}
