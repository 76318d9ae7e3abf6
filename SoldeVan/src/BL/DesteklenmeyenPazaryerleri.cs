/*
 * Marketplace client classes whose methods mostly just throw the NotSupportedException made by
 * DesteklenmeyenPazaryeri.Hata, named after the class, so a caller's first call on any of them
 * ends in that exception before any argument is used. Etsy's two PKCE helpers compute real values
 * with the platform's random generator and SHA-256. HepsiGlobalController.BearerTokenTest turns
 * the same exception's message into an error response instead of throwing. No class keeps fields,
 * so instances can be created and used in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using MarketPlace.Model.DalrolorModels;
using MarketPlace.Model.TrendyolIhracatMerkeziModels;
using MarketPlace.Model.TrendyolIhracatMerkeziModels.Request;
using MarketPlace.Model.TrendyolIhracatMerkeziModels.Respons;
using RestSharp;

namespace SoldeVan.BL
{
    /// <summary>
    /// Marketplaces that callers construct but whose client and API no file of the project holds.
    /// Each member has the shape its callers use and fails with a NotSupportedException that names
    /// the missing client; nothing is sent anywhere.
    /// </summary>
    internal static class DesteklenmeyenPazaryeri
    {
        /// <summary>
        /// Returns the exception rather than throwing it, so each member writes "throw
        /// DesteklenmeyenPazaryeri.Hata(...)" and stays one expression; the message is the given
        /// name followed by a fixed sentence, e.g. Hata("Zara") gives a message starting with
        /// "Zara". A null name is accepted and leaves the message with no leading name.
        /// </summary>
        public static NotSupportedException Hata(string istemci) => new NotSupportedException(istemci + " client is not part of this build.");
    }

    public class Teknosa
    {
        /// <summary>
        /// doviz and isCampaign are optional, so two-argument callers compile; the throw comes
        /// before any parameter is read, so null or empty lists make no difference to the outcome.
        /// </summary>
        public List<UrunAktarimLogModel> StokGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz = null, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(Teknosa));
        public List<Package> SiparisGetir(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(Teknosa));
    }

    public class Zara
    {
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(Zara));
        public List<UrunAktarimLogModel> StokGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz = null, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(Zara));
    }

    public class IdeaSoft
    {
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(IdeaSoft));
        public List<UrunAktarimLogModel> StokGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz = null, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(IdeaSoft));
    }

    public class Walmart
    {
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(Walmart));
        /// <summary>
        /// Walmart's stock push takes store products (MagazaProductModel) rather than variants, and
        /// its currency list has no default, so callers must pass it, even if only null.
        /// </summary>
        public List<UrunAktarimLogModel> MagazaStokFiyatGuncelle(List<MagazaProductModel> magazaUrunleri, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz) => throw DesteklenmeyenPazaryeri.Hata(nameof(Walmart));
    }

    public class TicaretTR
    {
        /// <summary>
        /// Unlike Teknosa, Zara and IdeaSoft, TicaretTR takes no platform product list, so its
        /// callers pass only the variants and, optionally, the currencies.
        /// </summary>
        public List<UrunAktarimLogModel> StokGuncelle(List<Varyasyon> urunler, List<ParaBirimi> doviz = null, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(TicaretTR));
    }

    public class GittiGidiyor
    {
        /// <summary>
        /// ErisimAdresiGetir and ErisimAdresindeVarmi both throw, so a caller that builds an
        /// address and then checks it stops at the first of the two.
        /// </summary>
        public string ErisimAdresiGetir(BLAyar ayar, Varyasyon urun) => throw DesteklenmeyenPazaryeri.Hata(nameof(GittiGidiyor));
        public bool ErisimAdresindeVarmi(string erisimAdresi) => throw DesteklenmeyenPazaryeri.Hata(nameof(GittiGidiyor));
        public List<UrunAktarimLogModel> StokGuncelle(List<Varyasyon> urunler) => throw DesteklenmeyenPazaryeri.Hata(nameof(GittiGidiyor));
        public List<Package> SiparisGetir(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(GittiGidiyor));
    }

    /// <summary>Hepsiburada's carrier list; no file shows the call that reads it.</summary>
    public class OmniKargoFirma
    {
        public List<OmniKargoFirmaModel> GetKargoFirma() => throw DesteklenmeyenPazaryeri.Hata(nameof(OmniKargoFirma));
    }

    public class GittiGidiyorKargoFirma
    {
        public List<OmniKargoFirmaModel> GetGittiGidiyorKargoFirma() => throw DesteklenmeyenPazaryeri.Hata(nameof(GittiGidiyor));
    }

    public class Zalora
    {
        public List<Package> SiparisGetir() => throw DesteklenmeyenPazaryeri.Hata(nameof(Zalora));
    }

    public class Ebebek
    {
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(Ebebek));
    }

    public class Mediamarkt
    {
        public List<Package> SiparisGetir(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(Mediamarkt));
    }

    public class Hipiostore
    {
        public List<Package> SiparisGetir(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(Hipiostore));
    }

    public class Mirasyol
    {
        /// <summary>
        /// iptalSiparis is a second required argument here, unlike the other SiparisGetir members,
        /// which take only the request model or nothing.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel model, bool iptalSiparis) => throw DesteklenmeyenPazaryeri.Hata(nameof(Mirasyol));
    }

    public class Tsoft
    {
        public List<Package> SiparisGetir(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(Tsoft));
    }

    public class ECicek
    {
        public List<Package> IptalParcaliSiparisGetir(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(ECicek));
    }

    public class Getir
    {
        /// <summary>
        /// Getir's transfer takes the currency list between the matching and the filter, a
        /// different order from the other UrunAktar members, so calls cannot be copied between
        /// clients unchanged.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, List<ParaBirimi> paraBirimleri, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(Getir));
        public void SiparisleriOnayla() => throw DesteklenmeyenPazaryeri.Hata(nameof(Getir));
        public void SiparisDurumlariniGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(Getir));
        /// <summary>
        /// The signature returns a WebResponse, yet the method throws rather than answering with an
        /// error response, so a settings test that calls it gets an exception, not a result to
        /// show.
        /// </summary>
        public WebResponse TestMPIntegration(string magazaTipi, string magazaId) => throw DesteklenmeyenPazaryeri.Hata(nameof(Getir));
    }

    /// <summary>Getir listing jobs of the Getir screens.</summary>
    public class WorkerGetir
    {
        public void ProductListFilterReload() => throw DesteklenmeyenPazaryeri.Hata(nameof(WorkerGetir));
    }

    /// <summary>Getir product list and matching of the Getir product screen.</summary>
    public class MarketPlaceManager
    {
        public List<PlatformUrunModel> GetListProduct(bool yenile) => throw DesteklenmeyenPazaryeri.Hata(nameof(MarketPlaceManager));
        public void UrunGetirPlatformUrunEslestir(List<PlatformUrunModel> urunler) => throw DesteklenmeyenPazaryeri.Hata(nameof(MarketPlaceManager));
    }

    /// <summary>Licence check of the Hopishop token; no file shows its service.</summary>
    public class RootService
    {
        /// <summary>
        /// Declared with RestSharp's IRestResponse so callers can read a status and content, but no
        /// response object is ever produced.
        /// </summary>
        public IRestResponse ValidateLicence(string token) => throw DesteklenmeyenPazaryeri.Hata(nameof(RootService));
    }

    public class KidivarModule
    {
        public void CiceksepetiSiparisAktarildi(int siparisNo, int siparisID) => throw DesteklenmeyenPazaryeri.Hata(nameof(KidivarModule));
    }

    public class TesDropshipping
    {
        /// <summary>The depot list's shape is shown by no file, so the answer is left untyped.</summary>
        public dynamic GetCustomerDepotAsync() => throw DesteklenmeyenPazaryeri.Hata(nameof(TesDropshipping));
    }

    public class Temu
    {
        public BatchResult GetBatchResult(string batchId) => throw DesteklenmeyenPazaryeri.Hata(nameof(Temu));
    }

    /// <summary>
    /// The Etsy client: its request and answer shapes are in the Etsy*.cs models, but no file holds
    /// its addresses or sign-in. Only the PKCE helpers of the sign-in window work (RFC 7636).
    /// </summary>
    public class Etsy
    {
        public List<Package> SiparisGetir(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(Etsy));
        public EtsyShippingCarrierRespons GetCargoCompany() => throw DesteklenmeyenPazaryeri.Hata(nameof(Etsy));
        public EtsyCategoryRespons GetCategories() => throw DesteklenmeyenPazaryeri.Hata(nameof(Etsy));
        public EtsyShipmentsRespons GetShipments() => throw DesteklenmeyenPazaryeri.Hata(nameof(Etsy));
        public EtsyCategoryAttributesRespons GetCategoryAttributes(string kategoriID, string ozellikID) => throw DesteklenmeyenPazaryeri.Hata(nameof(Etsy));
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(Etsy));
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz = null, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(Etsy));
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(Etsy));
        public IRestResponse ShopID(string saticiID) => throw DesteklenmeyenPazaryeri.Hata(nameof(Etsy));

        /// <summary>A random text of the given length from the code-verifier alphabet.</summary>
        public string GenerateNonce(int uzunluk)
        {
            // 66 characters: the 52 letters, ten digits and the four marks - . _ ~; each random
            // byte picks one by b % 66, e.g. byte 200 gives 200 % 66 = 2, which is 'C', and byte
            // 65 gives '~'.
            const string harfler = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789-._~";
            // One byte per output character, so the text is exactly uzunluk long; zero gives an
            // empty string, and a negative length throws OverflowException when the array is made.
            byte[] rastgele = new byte[uzunluk];
            // RandomNumberGenerator is the platform's cryptographic generator; the using block
            // disposes it once the array is filled.
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(rastgele);
            return new string(rastgele.Select(b => harfler[b % harfler.Length]).ToArray());
        }

        /// <summary>The S256 code challenge: the verifier's SHA-256 hash in URL-safe Base64, unpadded.</summary>
        public string GenerateCodeChallenge(string codeVerifier)
        {
            // ASCII encoding turns any non-ASCII character of the verifier into '?', and a null
            // verifier throws ArgumentNullException from GetBytes. SHA-256 yields 32 bytes, whose
            // Base64 form is 44 characters ending in one '='; trimming leaves 43, and '+' and '/'
            // become '-' and '_' so the challenge can go into a URL unescaped.
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.ASCII.GetBytes(codeVerifier))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }

    /// <summary>Answers whose shape no file shows are left untyped.</summary>
    public class TrendyolIhracatMerkezi
    {
        /// <summary>
        /// Returns a plain bool for the sign-in check, yet throws, so a caller that treats false as
        /// a failed sign-in never receives false from it.
        /// </summary>
        public bool GetLogin(string apiKey, string apiSecret, string saticiID) => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolIhracatMerkezi));
        public List<Package> SiparisGetir(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolIhracatMerkezi));
        /// <summary>
        /// GetOrders answers with the nested SiparisSayfasi, while SiparisGetir answers with the
        /// program's Package list; both throw, so neither shape is ever filled here.
        /// </summary>
        public SiparisSayfasi GetOrders(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolIhracatMerkezi));

        /// <summary>An order page as the store-status job (BackgroundWorkers.TrendyolIhracatMerkezi) reads it.</summary>
        public class SiparisSayfasi
        {
            /// <summary>
            /// items stays null unless a deserializer or caller sets it, so a reader that loops
            /// over it must check for null first.
            /// </summary>
            public List<Siparis> items { get; set; }

            public class Siparis
            {
                public string orderNumber { get; set; }
                /// <summary>
                /// status is an object holding an int id rather than a text, so a status comparison
                /// goes through status.id; a missing status leaves the property null.
                /// </summary>
                public SiparisDurumu status { get; set; }
            }

            public class SiparisDurumu
            {
                public int id { get; set; }
            }
        }
        public List<TrendyolPackage> GetPackages(PackageListRequest request) => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolIhracatMerkezi));
        /// <summary>
        /// The dynamic return lets callers read batch-result members without a declared type; since
        /// the method throws, no such member access is ever reached.
        /// </summary>
        public dynamic GetCheckStatus(string batchId) => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolIhracatMerkezi));
        public LookUp GetOrigins() => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolIhracatMerkezi));
        public LookUp GetCompositions() => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolIhracatMerkezi));
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolIhracatMerkezi));
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz) => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolIhracatMerkezi));
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolIhracatMerkezi));
    }

    public class Dalrolor
    {
        public DalrolorToken TestServis(string email, string sifre) => throw DesteklenmeyenPazaryeri.Hata(nameof(Dalrolor));
        public List<DalrolorGetOrdersRespons> GetOrders(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(Dalrolor));
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(Dalrolor));
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(Dalrolor));
    }

    /// <summary>The HepsiGlobal client: its shapes are in the HepsiGlobal*.cs models, its addresses in no file.</summary>
    public class HepsiGlobal
    {
        public HepsiGlobalCategorySearchRoot GetCategories(int sayfa, int ustKategoriID) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiGlobal));
        public List<Package> SiparisListesiGetir(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiGlobal));
        public HepsiGlobalUnfilledOrderList KarsilanmamisSiparisleriGetir() => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiGlobal));
        /// <summary>
        /// PaketOlustur and PaketFaturaEkle take ready-made JSON text rather than models, so
        /// callers serialize before calling; the invoice call also needs a package id.
        /// </summary>
        public HepsiGlobalCreatePackResponse PaketOlustur(string paketJson) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiGlobal));
        public HepsiGlobalPackageInvoiceResponse PaketFaturaEkle(string faturaJson, int paketID) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiGlobal));
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiGlobal));
    }

    public class HepsiGlobalAPI
    {
        /// <summary>
        /// marketplaceID comes first in both attribute calls; GetAttributeValues adds the attribute
        /// id between it and the category id.
        /// </summary>
        public HepsiGlobalAttributeData GetAttributes(int marketplaceID, int kategoriID) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiGlobalAPI));
        public HepsiGlobalAttributeData GetAttributeValues(int marketplaceID, int ozellikID, int kategoriID) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiGlobalAPI));
    }

    /// <summary>
    /// SporThem's category calls; its only address in the files (MarketPlace.Omni.Insider.BLeInvoice) is a placeholder.
    /// </summary>
    public class SporThemAPI
    {
        public List<SFCategoryAttributeModel> GetCategoryAttributes(int kategoriID) => throw DesteklenmeyenPazaryeri.Hata(nameof(SporThemAPI));
        public List<SFOptions> GetAttributeWithOptions(int kategoriID) => throw DesteklenmeyenPazaryeri.Hata(nameof(SporThemAPI));
    }

    /// <summary>BradeNex's sign-in check of the settings screen; no file shows its address.</summary>
    public class BradeNexApi
    {
        public class ApiClass
        {
            /// <summary>
            /// Login sits in the nested ApiClass, so callers write new
            /// BradeNexApi.ApiClass().Login(...); the password comes first, before merchant id and
            /// user name, so positional calls must keep that order.
            /// </summary>
            public WebResponse Login(string sifre, string merchantId, string kullaniciAdi) => throw DesteklenmeyenPazaryeri.Hata(nameof(BradeNexApi));
        }
    }
}

namespace SoldeVan.Views.HbGlobal
{
    /// <summary>HepsiGlobal's token check of the settings screen; no file shows its address.</summary>
    public class HepsiGlobalController
    {
        /// <summary>
        /// Unlike the other members, this one does not throw: it builds the NotSupportedException
        /// only to copy its message into Mesaj, and returns a WebResponse with Hatali set, so the
        /// caller gets an error result rather than an exception.
        /// </summary>
        public MarketPlace.Model.WebResponse BearerTokenTest(string bearerToken) => new MarketPlace.Model.WebResponse { Hatali = true, Mesaj = SoldeVan.BL.DesteklenmeyenPazaryeri.Hata(nameof(HepsiGlobalController)).Message };
    }
}
