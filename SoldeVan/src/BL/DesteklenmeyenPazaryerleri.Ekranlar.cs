/*
 * Category, transfer and stock-and-price calls that screens make on a set of marketplace clients.
 * Every member but HepsiburadaHelper.GetProductWithFilter throws as soon as it is called, before
 * any argument is read, so a screen must catch the exception to keep running. That one member
 * hands its arguments unchanged to MarketPlace.Hepsiburada.HepsiburadaHelper and returns that
 * class's log list.
 */
using System.Collections.Generic;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    // Marketplace clients that screens construct (category matching, campaign stock push) but whose
    // client and API no file of the project holds. Same style as DesteklenmeyenPazaryerleri.cs: each
    // member has the shape its callers use and fails with a NotSupportedException that names the
    // missing client; nothing is sent anywhere.

    public class Bimeksen
    {
        /// <summary>
        /// Bimeksen and Saticimi both answer with TYCategoryModel, while IsBank and Maximum answer
        /// with a list of OmniCategoryModel, so a screen that switches clients must also switch the
        /// shape it reads.
        /// </summary>
        public TYCategoryModel GetCategories() => throw DesteklenmeyenPazaryeri.Hata(nameof(Bimeksen));
    }

    public class IsBank
    {
        public List<OmniCategoryModel> GetCategories() => throw DesteklenmeyenPazaryeri.Hata(nameof(IsBank));
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(IsBank));
        public List<UrunAktarimLogModel> StokGuncelle(List<MarketPlace.Calderel.Urun.Varyasyon> urunler) => throw DesteklenmeyenPazaryeri.Hata(nameof(IsBank));
    }

    public class Saticimi
    {
        public TYCategoryModel GetCategories() => throw DesteklenmeyenPazaryeri.Hata(nameof(Saticimi));
    }

    public class Maximum
    {
        public List<OmniCategoryModel> GetCategories() => throw DesteklenmeyenPazaryeri.Hata(nameof(Maximum));
        public MaximumGetSellersResultModel GetSellerDelivery() => throw DesteklenmeyenPazaryeri.Hata(nameof(Maximum));
    }

    public class HepsiburadaHelper
    {
        /// <summary>
        /// isCampaign defaults to false, so callers pushing ordinary stock can leave it out; the
        /// throw comes before any argument is used, so null or empty lists end in the same
        /// exception.
        /// </summary>
        public List<UrunAktarimLogModel> FiyatStokGuncelleOtomatikAktarim(List<Varyasyon> urunler, List<ParaBirimi> doviz, List<PlatformUrunModel> platformUrunler, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(HepsiburadaHelper));
        /// <summary>
        /// The only member here that does real work: it makes a new
        /// MarketPlace.Hepsiburada.HepsiburadaHelper on each call and passes its result back as is,
        /// so any exception that class raises reaches the caller unchanged.
        /// </summary>
        public List<UrunAktarimLogModel> GetProductWithFilter(BLEslestirme kategori, EslestirmeFiltreModel filtre) => new MarketPlace.Hepsiburada.HepsiburadaHelper().GetProductWithFilter(kategori, filtre);
    }

    public class N11TorsaroArgeHelper
    {
        public List<UrunAktarimLogModel> UpdateProductStockWithSellerCode(List<Varyasyon> urunler, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(N11TorsaroArgeHelper));
    }

    public class AkakceHelper
    {
        public List<UrunAktarimLogModel> UrunGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(AkakceHelper));
    }

    public class ZalandoHelper
    {
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<ParaBirimi> doviz, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(ZalandoHelper));
    }

    public class TSoftHelper
    {
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<ParaBirimi> doviz, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(TSoftHelper));
    }
}
