/*
 * Carries a feed document identifier and a url, both as plain strings.
 */
namespace SoldeVan.BL.AmazonApi
{
   public class CreateDocumentResponse
    {
        public string feedDocumentId { get; set; }
        public string url { get; set; }
    }
}
