using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// One return as the return screens list it and send it, serialized as it stands, to the
    /// back office (Radium). The JSON names are the property names. Dates are text
    /// ("yyyy-MM-ddTHH:mm:ss+03:00", or empty when the source gives none).
    /// </summary>
    public class IadeSiparisModel
    {
        public string claimNumber { get; set; }
        public string type { get; set; }
        public string typeDescription { get; set; }
        public string customerName { get; set; }
        public string orderNumber { get; set; }
        public string explanation { get; set; }
        public string claimDate { get; set; }
        public string orderDate { get; set; }
        public List<IadeSiparisLineModel> lines { get; set; }
    }

    /// <summary>One returned product of an IadeSiparisModel; merchantSku is the shop's product id.</summary>
    public class IadeSiparisLineModel
    {
        public string merchantSku { get; set; }
        public string productName { get; set; }
        public double quantity { get; set; }
    }
}
