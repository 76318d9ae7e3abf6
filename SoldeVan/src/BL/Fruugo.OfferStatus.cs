namespace SoldeVan.BL
{
    public partial class Fruugo
    {
        public partial class OrderRespons
        {
            public partial class OrderLine
            {
                /// <summary>The line's offer status; the tracking run confirms an order while a line is "pending".</summary>
                public string offerStatus { get; set; }
            }
        }
    }
}
