// Stand-in for Amazon's MWS Feeds client library: the service type and the feed request type that the
// program keeps together in AmazonClasses.AmazonSendEnvelopeParams. Amazon retired the MWS service, so
// the stand-in has no calls to it.
namespace MarketplaceWebService
{
    /// <summary>The MWS Feeds service client.</summary>
    public interface MarketplaceWebService
    {
    }
}

namespace MarketplaceWebService.Model
{
    /// <summary>A feed to submit through the MWS Feeds service.</summary>
    public class SubmitFeedRequest
    {
    }
}
