using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;

namespace MarketPlace.Amazon
{
    /// <summary>
    /// Feed-type helpers under the name the package list and the Amazon transfer screen use.
    /// </summary>
    public static partial class AmazonMetot
    {
        public static AmazonFeedType GetFeedTypeWithName(string ptype) => SoldeVan.BL.AmazonApi.AmazonApi.GetFeedTypeWithName(ptype);

        /// <summary>The feed type's display name (a hidden text, read by key).</summary>
        public static string GetFeedNameTR(AmazonFeedType feedType)
        {
            switch (feedType)
            {
                case AmazonFeedType.POST_INVENTORY_AVAILABILITY_DATA: return Statik.Dil[tlKey.AmazonFeedAdi_POST_INVENTORY_AVAILABILITY_DATA];
                case AmazonFeedType.POST_PRODUCT_PRICING_DATA: return Statik.Dil[tlKey.AmazonFeedAdi_POST_PRODUCT_PRICING_DATA];
                case AmazonFeedType.POST_PRODUCT_IMAGE_DATA: return Statik.Dil[tlKey.AmazonFeedAdi_POST_PRODUCT_IMAGE_DATA];
                case AmazonFeedType.POST_PRODUCT_RELATIONSHIP_DATA: return Statik.Dil[tlKey.AmazonFeedAdi_POST_PRODUCT_RELATIONSHIP_DATA];
                case AmazonFeedType.POST_ORDER_FULFILLMENT_DATA: return Statik.Dil[tlKey.AmazonFeedAdi_POST_ORDER_FULFILLMENT_DATA];
                default: return Statik.Dil[tlKey.AmazonFeedAdi_POST_PRODUCT_DATA];
            }
        }
    }
}
