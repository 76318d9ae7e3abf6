namespace SoldeVan.BL
{
    /// <summary>
    /// Holds only settable properties, with no validation or logic of its own.
    /// </summary>
    public class MarketplaceDurumModel
    {
        public string ShortPlatform { get; set; }
        public string ApplicationCode { get; set; }
        public string Platform { get; set; }
        public string ImageUrl { get; set; }
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Starts true when constructed, while IsEnabled starts false until a caller sets it.
        /// </summary>
        public bool IsAvailable { get; set; } = true;
    }
}
