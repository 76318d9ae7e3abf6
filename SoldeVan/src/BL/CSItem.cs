using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// Result of one product in a batch, with its data, status and failure reasons.
    /// </summary>
    public class CSItem
    {
        public CSData data { get; set; }
        public string itemId { get; set; }
        public string status { get; set; }
        public List<FailureReason> failureReasons { get; set; }
        public DateTime lastModificationDate { get; set; }
        public CSBatchProcessStatus batchProcessStatus { get; set; }
    }

    /// <summary>The processing state of one batch item; callers match it to a log by barcode.</summary>
    public class CSBatchProcessStatus
    {
        public string barcode { get; set; }
    }
}
