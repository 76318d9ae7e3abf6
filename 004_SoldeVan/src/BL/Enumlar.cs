namespace SoldeVan.BL
{
    /// <summary>
    /// Enumerations that the screens import with "using static SoldeVan.BL.Enumlar".
    /// </summary>
    public static class Enumlar
    {
        /// <summary>
        /// Topics of the Amazon buyer-message screen; the member name is what the screen passes to
        /// AmazonApi.CreateMessaging as the message type.
        /// </summary>
        public enum ResultType
        {
            ResultTypeCreateLabel,
            ResultTypeTrackShipment
        }
    }
}
