using System;
using System.Collections.Generic;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Custom;
using MarketPlace.Model;
using MarketPlace.Model.SkroutzModels;
using TrendyolApi = A.TrendyolAPIConnector;

namespace SoldeVan.BL
{
    // Marketplace and service clients that the core's background jobs construct but whose client
    // and API no file of the project holds. Same style as DesteklenmeyenPazaryerleri.cs: each
    // member has the shape its callers use and fails with a NotSupportedException that names the
    // missing client; nothing is sent anywhere, save by the members that say whom they hand on to.

    /// <summary>
    /// Trendyol claims and settlements client of the claim jobs (BackgroundWorkers.TrendyolIadeVade): claims,
    /// approvals and rejections go through the Trendyol client; settlements have no address in
    /// any file.
    /// </summary>
    internal class SagLaservice
    {
        readonly Trendyol trendyol = new Trendyol();

        public TrendyolApi.ClaimPageResponse GetClaims(DateTime baslangic, DateTime bitis) => trendyol.Talepler<TrendyolApi.ClaimPageResponse>("startDate=" + BLUrunAktarim.DateTimeToUnixDate(baslangic) + "&endDate=" + BLUrunAktarim.DateTimeToUnixDate(bitis) + "&size=200");
        public WebResponse RejectCreateClaim(string claimId, string claimItemId) => trendyol.ClaimIssue(claimId, claimItemId);
        public WebResponse acceptClaim(string claimId, string claimItemId, int cevapId, string cevap, string cevapResim) => trendyol.TalepOnayla(claimId, claimItemId);
        public object GetSettlements(DateTime baslangic, DateTime bitis) => throw DesteklenmeyenPazaryeri.Hata(nameof(SagLaservice));
        public List<UpdateMarketPlaceAreasRequest> CheckHasVade(object settlements, List<SiparisMarketplaceBilgi> siparisler) => throw DesteklenmeyenPazaryeri.Hata(nameof(SagLaservice));
    }

    /// <summary>
    /// Trendyol per-category product and shipment-claim client (BackgroundWorkers.AmazonTrendyolGoIade): products go
    /// through TrendyolUrunAktarim, claims through the Trendyol client.
    /// </summary>
    internal class TrendyolSwagger
    {
        readonly Trendyol trendyol = new Trendyol();

        public class Root : TrendyolApi.ClaimPageResponse { }
        public List<UrunAktarimLogModel> KategoriUrunleriniAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre) => new TrendyolUrunAktarim().Eslestir(eslestirme, filtre);
        public Root TrendyolGetShipmentPackagesFilter(long baslangic, long bitis) => trendyol.Talepler<Root>("startDate=" + baslangic + "&endDate=" + bitis + "&size=200");
        public TrendyolApi.ClaimPageResponse TrendyolGetShipmentPackagesClaimsOrderNumber(string orderNumber) => trendyol.Talepler<TrendyolApi.ClaimPageResponse>("orderNumber=" + orderNumber + "&size=999");
    }

    /// <summary>Trendyol return-request history client (BackgroundWorkers.TrendyolKargoSiparisDurum).</summary>
    public class TrendyolHelper
    {
        /// <summary>One status change of a return request.</summary>
        public class IadeTalepHareketi
        {
            public DateTime date { get; set; }
            public string newStatus { get; set; }
        }

        public List<IadeTalepHareketi> SiparisIadeTalepTransaction(string pazaryeriIadeId) => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolHelper));
    }

    public class HepsiburadaFBApi
    {
        public List<Package> SiparisListesiGetir(int saat) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiburadaFBApi));
    }

    public class HepsiburadaDiApi
    {
        public List<Package> SiparisGetir(SiparisListeRequestModel model, bool detay) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiburadaDiApi));
    }

    public class FaturaLinkServisi
    {
        public WebResponse SetFaturaLink(WebSiparis siparis) => throw DesteklenmeyenPazaryeri.Hata(nameof(FaturaLinkServisi));
    }

    public class MelvaZo
    {
        public WebResponse SiparisPaketleriBol(string packageNumber, PackageSplitRequest istek) => throw DesteklenmeyenPazaryeri.Hata(nameof(MelvaZo));
        public OrderNumberResponseModel GetRouteInformation(string orderNumber) => throw DesteklenmeyenPazaryeri.Hata(nameof(MelvaZo));
    }

    public class SBUrun
    {
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(SBUrun));
    }

    public class VodafonePay
    {
        public List<Package> GetOrders() => throw DesteklenmeyenPazaryeri.Hata(nameof(VodafonePay));
        public WebResponse SetOrder(string siparisNo, string ozelAlan1) => throw DesteklenmeyenPazaryeri.Hata(nameof(VodafonePay));
        public WebResponse PrepareOrder(string siparisNo, string ozelAlan1) => throw DesteklenmeyenPazaryeri.Hata(nameof(VodafonePay));
        public WebResponse HandoverOrder(string siparisNo, string ozelAlan1) => throw DesteklenmeyenPazaryeri.Hata(nameof(VodafonePay));
        public WebResponse OrderDelivered(string siparisNo, string ozelAlan1) => throw DesteklenmeyenPazaryeri.Hata(nameof(VodafonePay));
        public WebResponse CancelOrder(string siparisNo, string ozelAlan1) => throw DesteklenmeyenPazaryeri.Hata(nameof(VodafonePay));
    }

    /// <summary>Skroutz payment records and marketplace order updates (BackgroundWorkers.SkroutzEtsyBoyner).</summary>
    public class Magaza
    {
        public string SkroutzOdemeInfo(SkroutzWebhookModel webhook, PazaryeriOdemeOnaylaDurumu durum) => throw DesteklenmeyenPazaryeri.Hata(nameof(Magaza));
        public object PazaryeriSiparisGuncelleAPI(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(Magaza));
    }

    public class CargoHelper
    {
        public void CargoSetPackages() => throw DesteklenmeyenPazaryeri.Hata(nameof(CargoHelper));
        public void GetCargoPackages() => throw DesteklenmeyenPazaryeri.Hata(nameof(CargoHelper));
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(CargoHelper));
    }

    /// <summary>Per-category product transfer of SF (BackgroundWorkers.SiparisPaketleme): the SF (BradeNex) transfer of EntegrasyonAraclari.</summary>
    public class SF
    {
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre) => new EntegrasyonAraclari.SivaFrigoEntegre.BLUrunAktarim().Aktar(eslestirme, filtre);
    }

    /// <summary>Per-category product transfer and local product refresh of Amazon (BackgroundWorkers.SiparisPaketleme, table refresh screen).</summary>
    public class Amazon
    {
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(Amazon));
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(Amazon));
    }

    /// <summary>Local refresh of Amazon brands, products and European products (table refresh screen).</summary>
    public class AmazonMarka
    {
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(AmazonMarka));
    }

    public class AmazonUrun
    {
        public void LocalDbUrunGuncelle(bool tamamini) => throw DesteklenmeyenPazaryeri.Hata(nameof(AmazonUrun));
    }

    public class AmazonAvrupa
    {
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(AmazonAvrupa));
    }

    /// <summary>Local refresh of Boyner and Fruugo brands (table refresh screen); no file holds a local brand table for them.</summary>
    public class BoynerMarka
    {
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(BoynerMarka));
    }

    public class FruugoMarka
    {
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(FruugoMarka));
    }

    /// <summary>Hepsiburada brand list of the brand matching screen; no file shows the call that reads it.</summary>
    public class HepsiBuradaMarka
    {
        public class MarkaListesi
        {
            public List<MarkaSecenek> options { get; set; }
        }

        public class MarkaSecenek
        {
            public string id { get; set; }
            public string value { get; set; }
        }

        public MarkaListesi GetMarkaler(bool guncelle) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaMarka));
    }

    /// <summary>Hepsiburada buy-box price client (BackgroundWorkers.PlatformPazarama).</summary>
    public class MarketPlaceActions
    {
        public HepsiburadaBuyBoxModel GetSiparisListesi(string stokKod) => throw DesteklenmeyenPazaryeri.Hata(nameof(MarketPlaceActions));
        public void UpdatePrice(List<Listing> listings, List<PlatformUrunModel> platformUrunler) => throw DesteklenmeyenPazaryeri.Hata(nameof(MarketPlaceActions));
        public void Start() => throw DesteklenmeyenPazaryeri.Hata(nameof(MarketPlaceActions));
    }

    /// <summary>The report query of the "products to send" mail (BackgroundWorkers.SiparisBildirimRapor).</summary>
    public class SQL
    {
        public System.Data.DataTable TopProduct(DateTime sonGonderim) => throw DesteklenmeyenPazaryeri.Hata(nameof(SQL));
    }

    /// <summary>The mail-settings test connection (BackgroundWorkers.VodafoneUrunHazirlama).</summary>
    public static class SmtpConnectionHandler
    {
        public static System.Net.Mail.SmtpClient connect(string mailAdresi) => throw DesteklenmeyenPazaryeri.Hata(nameof(SmtpConnectionHandler));
    }

    // Codes and statuses that the jobs send or compare but whose values no file of the project
    // gives: reading one fails like a missing client, so the job logs it and sends nothing.

    /// <summary>Beymen's operation-step codes of the cargo tracking upload (BackgroundWorkers.KargoTakipNoGuncelle).</summary>
    internal static class OperasyonAdimKodu
    {
        public static int D1 => throw DesteklenmeyenPazaryeri.Hata(nameof(OperasyonAdimKodu));
        public static int S4 => throw DesteklenmeyenPazaryeri.Hata(nameof(OperasyonAdimKodu));
        public static int S5 => throw DesteklenmeyenPazaryeri.Hata(nameof(OperasyonAdimKodu));
    }

    /// <summary>The store's return-request status ids (BackgroundWorkers.TrendyolIadeVade).</summary>
    internal static class talepDurumID
    {
        public static int BekleyenTalep => throw DesteklenmeyenPazaryeri.Hata(nameof(talepDurumID));
    }
}
