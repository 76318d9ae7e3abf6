/*
 * Holds a restricted data token string and its expiresIn integer.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class RestrictedDataTokenResponse
    {
        public int expiresIn { get; set; }
        public string restrictedDataToken { get; set; }
    }
}
