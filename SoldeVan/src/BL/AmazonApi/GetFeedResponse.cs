/*
 * Plain holder of a feed status record: ids, feed type, target marketplaces, processing status,
 * and creation, start and end times.
 */
using System;

namespace SoldeVan.BL.AmazonApi
{
    public class GetFeedResponse
    {
        /// <summary>
        /// DateTime is non-nullable, so any time left unset stays DateTime.MinValue.
        /// </summary>
        public DateTime processingEndTime { get; set; }
        public string processingStatus { get; set; }
        public string[] marketplaceIds { get; set; }
        public string feedId { get; set; }
        public string feedType { get; set; }
        public DateTime createdTime { get; set; }
        public DateTime processingStartTime { get; set; }
        public string resultFeedDocumentId { get; set; }
    }

}
