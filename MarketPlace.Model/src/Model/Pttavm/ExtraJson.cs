namespace MarketPlace.Model.Model.Pttavm
{
    /// <summary>The JSON kept in a category pairing's Extra field.</summary>
    public class ExtraJson
    {
        public string Commission { get; set; }
    }
}
