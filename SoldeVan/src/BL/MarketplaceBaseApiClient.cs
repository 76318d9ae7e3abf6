using System;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// A notice for the licence service about the automatic jobs (code and text).
    /// </summary>
    public class SignFlooding
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Stand-in for the licence service's notice call: no file shows its address or request, so
    /// the notice is kept in the program's log instead of being sent.
    /// </summary>
    public static class MarketplaceBaseApiClient
    {
        public static void SignFloodingSave(SignFlooding bildirim)
        {
            Statik.LogKaydet(new Log { Code = bildirim.Code, Message = bildirim.Message, IsError = false, LogDate = DateTime.Now });
        }
    }
}
