namespace SoldeVan.BL.AmazonApi
{
    /// <summary>
    /// The Amazon feed types the program sends; CreateFeed sends the member name as the feedType.
    /// </summary>
    public enum AmazonFeedType
    {
        POST_PRODUCT_DATA,
        POST_INVENTORY_AVAILABILITY_DATA,
        POST_PRODUCT_PRICING_DATA,
        POST_PRODUCT_IMAGE_DATA,
        POST_PRODUCT_RELATIONSHIP_DATA,
        POST_ORDER_FULFILLMENT_DATA
    }
}
