/*
 * Holds one batch: its ID, its item count and the CSItem entries returned for it.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class productStatus
    {
        public string batchId { get; set; }
        public int itemCount { get; set; }
        public List<CSItem> items { get; set; }
    }
}
