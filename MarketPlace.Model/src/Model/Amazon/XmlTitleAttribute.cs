namespace MarketPlace.Model.Model.Amazon
{
    /// <summary>The three category names of a category pairing and the commission that goes with it.</summary>
    public class XmlTitleAttribute
    {
        public string FirstSelectedCategory { get; set; }
        public string SecondCategory { get; set; }
        public string ThirdCategory { get; set; }
        public decimal OmniPriceValue { get; set; }
    }
}
