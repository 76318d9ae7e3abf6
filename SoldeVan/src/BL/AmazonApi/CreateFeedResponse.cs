/*
 * Plain data holder for one settable string, feedId, with no validation.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class CreateFeedResponse
    {
        public string feedId { get; set; }
    }
}
