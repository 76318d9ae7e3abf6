using MarketPlace.Model;

namespace SoldeVan.BL.AmazonApi
{
    /// <summary>
    /// The Amazon feed types the program sends; CreateFeed sends the member name as the feedType.
    /// The StringValue is the package type stored with a mapping's packages and in its feed file
    /// name: the transfer window knows the product package as "Urun", the package list the
    /// order fulfilment package as "FULFILLMENT".
    /// </summary>
    public enum AmazonFeedType
    {
        [StringValue("Urun")] POST_PRODUCT_DATA,
        [StringValue("POST_INVENTORY_AVAILABILITY_DATA")] POST_INVENTORY_AVAILABILITY_DATA,
        [StringValue("POST_PRODUCT_PRICING_DATA")] POST_PRODUCT_PRICING_DATA,
        [StringValue("POST_PRODUCT_IMAGE_DATA")] POST_PRODUCT_IMAGE_DATA,
        [StringValue("POST_PRODUCT_RELATIONSHIP_DATA")] POST_PRODUCT_RELATIONSHIP_DATA,
        [StringValue("FULFILLMENT")] POST_ORDER_FULFILLMENT_DATA
    }
}
