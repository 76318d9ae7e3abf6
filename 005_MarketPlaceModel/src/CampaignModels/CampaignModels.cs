namespace MarketPlace.Model.CampaignModels
{
    public class CampaignProductRequestModel
    {
    }
}
