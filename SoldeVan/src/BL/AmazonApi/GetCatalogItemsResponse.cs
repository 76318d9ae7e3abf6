/*
 * Wraps the catalog items payload, which is null until it is assigned.
 */
namespace SoldeVan.BL.AmazonApi
{
   public class GetCatalogItemsResponse
    {
        public GetCatalogItemsPayload payload { get; set; }
    }
}
