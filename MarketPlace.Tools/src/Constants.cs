namespace MarketPlace.Tools
{
    /// <summary>
    /// Formats shared by the marketplace requests.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Date and time as the eMAG order filters take them (modifiedAfter/modifiedBefore).
        /// </summary>
        public const string dateFormat1 = "yyyy-MM-dd HH:mm:ss";
    }
}
