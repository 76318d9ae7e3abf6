namespace MarketPlace.Model.Model.Withmagic
{
    /// <summary>Product answer; its callers import it statically and use none of its members yet.</summary>
    public class ProductResponse
    {
    }
}
