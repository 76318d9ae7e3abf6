namespace SoldeVan.BL
{
    public partial class Modanisa
    {
        public partial class ModanisaGetProduct
        {
            /// <summary>The product's errors as the reply gives them (any JSON shape); null when none.</summary>
            public object errors { get; set; }
            public string status { get; set; }
        }
    }
}
