/*
 * Wraps an OrderItemsPayload under payload, which is null until it is assigned.
 */
namespace SoldeVan.BL.AmazonApi
{
   public class OrderItemsResponse
    {
        public OrderItemsPayload payload { get; set; }
    }
}
