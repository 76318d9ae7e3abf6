namespace SoldeVan.BL.AmazonApi
{
    public partial class AuthCodeTokenRequest
    {
        /// <summary>The authorization code of the first token request (grant_type authorization_code).</summary>
        public string code { get; set; }
    }
}
