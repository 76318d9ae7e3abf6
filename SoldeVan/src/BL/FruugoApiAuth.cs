namespace SoldeVan.BL
{
    /// <summary>Holds Fruugo's token account (Fruugo.ServisKuyruk and Fruugo.SiparisIsleme read it as Tools.Password).</summary>
    internal static class Tools
    {
        public static FruugoApiAuth Password { get; } = new FruugoApiAuth();
    }

    /// <summary>
    /// Fruugo's bearer token and the account it is fetched for.
    /// </summary>
    public class FruugoApiAuth
    {
        public string Token { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>Fetches the token for the store's domain into <see cref="Token"/>; no file shows this service.</summary>
        public string AuthenticationDirektValue(string alanAdi, string userName, string password) => throw DesteklenmeyenPazaryeri.Hata(nameof(FruugoApiAuth));
    }
}
