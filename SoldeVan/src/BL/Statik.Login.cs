using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// The program's windows that others reach by name.
        /// </summary>
        public static class Formlar
        {
            public static Views.Shared.LoginWindow Login { get; set; }
        }

        /// <summary>
        /// The application codes the sign-in service licensed to the store; SetWebServisKodu
        /// enables a marketplace only for the codes listed here.
        /// </summary>
        public static UygulamaKodlariModel uygulamaKodlar { get; set; } = new UygulamaKodlariModel();

        /// <summary>
        /// The licensed codes of uygulamaKodlar, which the settings screens read for a stored-key
        /// fallback.
        /// </summary>
        public static List<UygulamaKodu> UygulamaKodlar
        {
            get { return uygulamaKodlar.UygulamaKodlar; }
        }

        public static string UygulamaVersion { get; set; }

        /// <summary>
        /// Signs the user in to the store's domain through the sign-in service and fills the
        /// session: the user, the store's authorisation code and language, the licensed codes, the
        /// service addresses and the store's languages (LoadLanguageCodes). Then the licence gate
        /// (SetWebServisKodu, through SetServisAdres) and the package check run; without a licensed
        /// package the stored package limit is 0.
        /// </summary>
        public static GirisSonuc GirisYap(string alanAdi, string kullaniciAdi, string sifre)
        {
            alanAdi = (alanAdi ?? "").Trim();
            kullaniciAdi = (kullaniciAdi ?? "").Trim();
            GirisSonucModel giris = MarketplaceNewWebApi.GirisYap(new GirisModel { AlanAdi = alanAdi, KullaniciAdi = kullaniciAdi, Sifre = sifre });
            if (giris.IsError)
                return new GirisSonuc { Basarili = false, Mesaj = giris.Message };

            SessionInfo.UserName = kullaniciAdi;
            YetkiKodu = giris.YetkiKodu;
            SiteDili = giris.SiteDili;
            uygulamaKodlar = new UygulamaKodlariModel { UygulamaKodlar = giris.UygulamaKodlar ?? new List<UygulamaKodu>() };
            UygulamaVersion = Helper.GetVersion();
            SetServisAdres(alanAdi);
            LoadLanguageCodes(alanAdi);
            // The marketplaces of the licensed codes are the active ones the screens list.
            var pazaryeriKodlari = EnumHelper.GetAllV2<EntegrasyonTipi>();
            MarketPlace.Tools.StaticVariables.activePlatforms = UygulamaKodlar
                .Select(k => pazaryeriKodlari.FirstOrDefault(p => !string.IsNullOrEmpty(p.Value) && p.Value == k.ApplicationCode))
                .Where(p => p.Value != null).Select(p => (EntegrasyonTipi)p.Key).Distinct().ToList();

            // The package itself is stored by the package window (MarketPlacePaketOnaylaWindow).
            MarketPlaceKontrolResponseModel lisans = LisansKontrol();
            return new GirisSonuc { Basarili = true, Lisans = lisans };
        }

        /// <summary>
        /// True when the package check answered "success" with a package.
        /// </summary>
        public static bool LisansGecerli(MarketPlaceKontrolResponseModel lisans)
        {
            return lisans != null && lisans.Object != null && !string.IsNullOrEmpty(lisans.Code) && lisans.Code.ToLower() == "success";
        }

        /// <summary>
        /// The store's marketplace package from the licence service.
        /// </summary>
        public static MarketPlaceKontrolResponseModel LisansKontrol()
        {
            return MarketplaceNewWebApi.LisansKontrol(AlanAdi);
        }

        /// <summary>
        /// Asks the licence service to add the chosen marketplaces to the store's package.
        /// </summary>
        public static MarketplaceApiSonuc MarketPlaceKontrol(List<int> pazaryeriIdleri)
        {
            return MarketplaceNewWebApi.MarketPlaceKontrol(AlanAdi, pazaryeriIdleri);
        }
    }

    /// <summary>
    /// The answer of Statik.GirisYap: whether the user is signed in, the service's message when
    /// not, and the package check's answer when so.
    /// </summary>
    public class GirisSonuc
    {
        public bool Basarili { get; set; }
        public string Mesaj { get; set; }
        public MarketPlaceKontrolResponseModel Lisans { get; set; }
    }
}
