// Stand-in for Amazon's MWS Orders model classes: the program stores an order and its items as JSON in the
// local database (DBLocal) and reads them back. The stand-in names no fields; it keeps every field of the
// stored JSON so that an order read back and saved again loses nothing.
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MarketplaceWebServiceOrders.Model
{
    public class Order
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Fields { get; set; } = new Dictionary<string, JToken>();
    }

    public class OrderItem
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Fields { get; set; } = new Dictionary<string, JToken>();
    }
}
