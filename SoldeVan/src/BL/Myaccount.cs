using System;

namespace SoldeVan.BL
{
    /// <summary>
    /// The stored store account: user, password and the access token with its expiry. Statik clears
    /// it after a settings import so that a new login is needed.
    /// </summary>
    public class Myaccount
    {
        public static Myaccount myAccount = new Myaccount();

        public string UserName { get; set; }
        public string Password { get; set; }
        public string Token { get; set; }
        public DateTime TokenExpireDate { get; set; }
    }
}
