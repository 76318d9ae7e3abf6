namespace MarketPlace.Model.CalderelModels
{
    /// <summary>eMAG data kept with an order in the store (serialized into Package.MarketplaceParams).</summary>
    public class EmagMarketplaceParams
    {
        public long awbEmagId { get; set; }
    }
}
