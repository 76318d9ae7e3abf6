using System.Collections.Generic;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    // Members the core (Statik.MagazaUrunleriAktar, .SiparisleriListele, .IptalSiparisleri, BackgroundWorkers.KargoTakipNoGuncelle, .HepsiburadaIadeVadeKargo, .FaturaSiparisDurum) calls on the HepsiBurada client.
    public partial class HepsiBuradaV2
    {
        // No file shows the address of HepsiBurada's ask-to-seller (issues) service.
        private string AstktoSellerLink => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + " ask-to-seller address");

        /// <summary>The marketplace's products are read into the local table as LocalDbUrunGuncelle does.</summary>
        public void HbXmldenLocaleDbAktar() => LocalDbUrunGuncelle();

        /// <summary>
        /// Cancelled packages come from the cancels list (GetCancelOrder); no file shows the
        /// address of HepsiBurada's other package lists, so any other status fails plainly.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel model) => model.Status == MarketPlace.Model.Enums.HbPackageStatusConstants.Cancellation ? GetCancelOrder(model) : throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(SiparisGetir));

        public List<Package> SiparisGetir() => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(SiparisGetir));

        // No file shows HepsiBurada's address or body for these jobs.
        public WebResponse SetFaturaLink(WebSiparis siparis) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(SetFaturaLink));

        public WebResponse SetOrderStatusUndelivered(WebSiparis siparis) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(SetOrderStatusUndelivered));

        public WebResponse TalepCevapla(string claimId, string status, string reasonId, string text) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(TalepCevapla));

        /// <summary>Callers read Model as OrderDeliveredRespons.</summary>
        public WebResponse OrderStatusDelivered(SiparisListeRequestModel model) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(OrderStatusDelivered));

        /// <summary>
        /// Store-based stock update; HepsiBurada's stock call (FiyatStokTeslimatGuncelle) takes
        /// priced listings, which no file builds from store stock.
        /// </summary>
        public void StokGuncelle(List<MagazaProductModel> urunler, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiBuradaV2) + "." + nameof(StokGuncelle));
    }
}
