/*
 * Holds a reportType and its marketplace id list; the list starts empty, so Add needs no null
 * check.
 */
using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
    public class CreateReportRequest
    {
        public string reportType { get; set; }
        public List<string> marketplaceIds { get; set; } = new List<string>();
    }
}
