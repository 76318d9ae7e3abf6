using System;
using System.Collections.Generic;
using System.Configuration;
using MarketPlace.Model.MarketplaceApi;
using Newtonsoft.Json;
using RestSharp;

namespace SoldeVan.BL
{
    /// <summary>
    /// Client of the sign-in and licence service (MarketplaceApi): sign-in, the licensed
    /// application codes, news, help topics and the marketplace package check. Its address is the
    /// "MarketplaceApiAdresi" setting of App.config.
    /// </summary>
    public static class MarketplaceNewWebApi
    {
        private static string _Adres;

        /// <summary>
        /// The service's base address; read from the "MarketplaceApiAdresi" setting unless set.
        /// </summary>
        public static string Adres
        {
            get { return _Adres ?? ConfigurationManager.AppSettings["MarketplaceApiAdresi"]; }
            set { _Adres = value; }
        }

        public static GirisSonucModel GirisYap(GirisModel giris)
        {
            return Gonder<GirisSonucModel>("api/Account/Login", Method.POST, giris)
                ?? new GirisSonucModel { IsError = true, Message = "Giriş servisine ulaşılamadı." };
        }

        /// <summary>The news for the user; null when the service can't be reached.</summary>
        public static List<NewsModel> GetNews(string kullaniciAdi)
        {
            return Gonder<List<NewsModel>>("api/News?userName=" + Uri.EscapeDataString(kullaniciAdi ?? ""), Method.GET, null);
        }

        public static List<HelpSubjectModel> HelpSubject_Select(string pazaryeri)
        {
            return Gonder<List<HelpSubjectModel>>("api/HelpSubject?type=" + Uri.EscapeDataString(pazaryeri ?? ""), Method.GET, null);
        }

        /// <summary>The help text of one help button (its code is the button's name); null when not found.</summary>
        public static HelpDocumentModel HelpDocument_Select(string helpCode)
        {
            return Gonder<HelpDocumentModel>("api/HelpDocument?helpCode=" + Uri.EscapeDataString(helpCode ?? ""), Method.GET, null);
        }

        /// <summary>The help texts of one screen group; null when the service can't be reached.</summary>
        public static List<HelpDocumentModel> HelpDocument_List(string grup)
        {
            return Gonder<List<HelpDocumentModel>>("api/HelpDocument/List?group=" + Uri.EscapeDataString(grup ?? ""), Method.GET, null);
        }

        /// <summary>The store's package: its limit and the marketplaces it may add.</summary>
        public static MarketPlaceKontrolResponseModel LisansKontrol(string alanAdi)
        {
            return Gonder<MarketPlaceKontrolResponseModel>("api/Licence/MarketPlaceKontrol?domain=" + Uri.EscapeDataString(alanAdi ?? ""), Method.GET, null)
                ?? new MarketPlaceKontrolResponseModel { Code = "Error" };
        }

        /// <summary>Asks the service to add the chosen marketplaces (by Id) to the store's package.</summary>
        public static MarketplaceApiSonuc MarketPlaceKontrol(string alanAdi, List<int> pazaryeriIdleri)
        {
            return Gonder<MarketplaceApiSonuc>("api/Licence/MarketPlaceKontrol?domain=" + Uri.EscapeDataString(alanAdi ?? ""), Method.POST, pazaryeriIdleri);
        }

        private static T Gonder<T>(string yol, Method method, object govde) where T : class
        {
            if (string.IsNullOrEmpty(Adres))
                return null;
            var client = new RestClient(Adres);
            var request = new RestRequest(yol, method);
            if (govde != null)
                request.AddParameter("application/json", JsonConvert.SerializeObject(govde), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            if (!response.IsSuccessful || string.IsNullOrEmpty(response.Content))
                return null;
            return JsonConvert.DeserializeObject<T>(response.Content);
        }
    }

    public class GirisModel
    {
        public string AlanAdi { get; set; }
        public string KullaniciAdi { get; set; }
        public string Sifre { get; set; }
    }

    public class MarketplaceApiSonuc
    {
        public bool IsError { get; set; }
        public string Message { get; set; }
    }

    public class GirisSonucModel : MarketplaceApiSonuc
    {
        public string KullaniciAdi { get; set; }
        public string AlanAdi { get; set; }
        /// <summary>The store's web service authorisation code.</summary>
        public string YetkiKodu { get; set; }
        public string SiteDili { get; set; }
        public List<UygulamaKodu> UygulamaKodlar { get; set; } = new List<UygulamaKodu>();
    }

    /// <summary>The application codes licensed to the signed-in store (Statik.uygulamaKodlar).</summary>
    public class UygulamaKodlariModel
    {
        public List<UygulamaKodu> UygulamaKodlar { get; set; } = new List<UygulamaKodu>();
    }

    /// <summary>
    /// One licensed application: its code and the authorisation code it grants, and the
    /// application and licence code that the settings screens read (LicenceAdditionViewModel).
    /// </summary>
    public class UygulamaKodu : LicenceAdditionViewModel
    {
        public string ApiCode { get; set; }
        public string AuthCode { get; set; }
    }
}
