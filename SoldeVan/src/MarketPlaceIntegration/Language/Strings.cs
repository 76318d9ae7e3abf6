namespace MarketPlaceIntegration.Language
{
    /// <summary>
    /// Texts that CalderelEslestirmeAlanlari names by this full name; the other category texts of
    /// that screen are in MarketPlace.Model.Strings.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// Category of the image and document fields in the matching field list.
        /// </summary>
        public static string resim => "Resim";
    }
}
