/*
 * Sets up the marketplace API connection: the constructor copies the supplier ID and credentials
 * from the shared settings, then builds the supplier and label base addresses and the user-agent
 * from that ID.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using System.Web;
using System.Windows;

namespace SoldeVan.BL
{
    public partial class Trendyol : BLUrunAktarim
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these settings are loaded before
        /// the constructor reads them.
        /// </summary>
        private BLAyar Ayarlar = Statik.GetAyarlar();

        public Trendyol()
        {
            SupplierID = Ayarlar.TYSupplierID;
            Username = Ayarlar.TYUsername;
            Password = Ayarlar.TYPassword;
            // SupplierID must be set first, because both addresses end with it; an ID of 123 gives
            // an address ending in /suppliers/123.
            RequestAdress = "https://api.trendyol.com/sapigw/suppliers/" + SupplierID.ToString();
            RequestLabelAdress = "https://api.trendyol.com/sapigw/labels/" + SupplierID.ToString();


            // An ID of 123 yields "123 - SelfIntegration".
            UserAgentValue = $"{SupplierID} - SelfIntegration";
        }

        public string RequestAdress { get; set; }
        public string RequestLabelAdress { get; set; }
        public long SupplierID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string UserAgentValue { get; set; }
    }
}
