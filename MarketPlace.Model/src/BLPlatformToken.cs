namespace MarketPlace.Model
{
    /// <summary>
    /// A marketplace's saved access token (PlatformToken table), kept as the JSON text of the
    /// marketplace's own token model.
    /// </summary>
    public class BLPlatformToken
    {
        public EntegrasyonTipi Platform { get; set; }
        public string Token { get; set; }
    }
}
