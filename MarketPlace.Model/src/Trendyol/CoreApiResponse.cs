namespace MarketPlace.Model.Trendyol
{
    /// <summary>Answers of the Trendyol core API; their callers import them statically and use none of their members yet.</summary>
    public class CoreApiResponse
    {
    }

    public class EmptyResponse
    {
    }
}
