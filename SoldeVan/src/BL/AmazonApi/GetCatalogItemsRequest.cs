/*
 * Holds a free-text query and optional ISBN, UPC, EAN and JAN codes, all as strings.
 */
namespace SoldeVan.BL.AmazonApi
{
   public class GetCatalogItemsRequest
    {
        public string Query { get; set; }
        public string ISBN { get; set; }
        public string UPC { get; set; }
        public string EAN { get; set; }
        public string JAN { get; set; }
    }
}
