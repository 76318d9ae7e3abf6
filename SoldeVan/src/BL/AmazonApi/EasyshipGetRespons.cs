/*
 * Nests Root and TrackingDetails so a tracking id is read through Root.trackingDetails, which
 * stays null unless it is set.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class EasyshipGetRespons
    {
        public class Root
        {
            public TrackingDetails trackingDetails { get; set; }
        }
        public class TrackingDetails
        {

            public string trackingId { get; set; }
        }
    }

}
