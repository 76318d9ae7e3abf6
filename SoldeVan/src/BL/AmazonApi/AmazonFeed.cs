using MarketPlace.Model;
using SoldeVan.BL.AmazonApi;

namespace SoldeVan.BL
{
    /// <summary>Processing status of one Amazon feed, for the batch check screen.</summary>
    public class AmazonFeed
    {
        public class FeedStatus
        {
            public string Status { get; set; }
            public bool Success { get; set; }
        }

        /// <summary>
        /// Reads the feed through AmazonApi.GetFeed; Success as PaketKontrolEt counts it
        /// (processingStatus "DONE"). A feed that cannot be read gives a null Status and no success.
        /// </summary>
        public FeedStatus GetFeedStatus(string batchId)
        {
            GetFeedResponse feed = new AmazonApi.AmazonApi(EntegrasyonTipi.Amazon).GetFeed(batchId);
            return new FeedStatus { Status = feed?.processingStatus, Success = feed?.processingStatus == "DONE" };
        }
    }
}
