namespace SoldeVan.Views.AliCheck.Util
{
    /// <summary>
    /// The program's colours.
    /// </summary>
    public static class ColorUtil
    {
        /// <summary>The highlight of the active menu entry, as the left menu's active button.</summary>
        public const string PRIMARY_COLOR = "#FF007BFF";
    }
}
