using System;
using System.Collections.Generic;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// Marketplaces that callers construct but whose client and API no file of the project holds.
    /// Each member has the shape its callers use and fails with a NotSupportedException that names
    /// the missing client; nothing is sent anywhere.
    /// </summary>
    internal static class DesteklenmeyenPazaryeri
    {
        public static NotSupportedException Hata(string istemci) => new NotSupportedException(istemci + " client is not part of this build.");
    }

    public class Teknosa
    {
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
        public List<UrunAktarimLogModel> MagazaStokFiyatGuncelle(List<MagazaProductModel> magazaUrunleri, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> doviz) => throw DesteklenmeyenPazaryeri.Hata(nameof(Walmart));
    }

    public class TicaretTR
    {
        public List<UrunAktarimLogModel> StokGuncelle(List<Varyasyon> urunler, List<ParaBirimi> doviz = null, bool isCampaign = false) => throw DesteklenmeyenPazaryeri.Hata(nameof(TicaretTR));
    }

    public class GittiGidiyor
    {
        public string ErisimAdresiGetir(BLAyar ayar, Varyasyon urun) => throw DesteklenmeyenPazaryeri.Hata(nameof(GittiGidiyor));
        public bool ErisimAdresindeVarmi(string erisimAdresi) => throw DesteklenmeyenPazaryeri.Hata(nameof(GittiGidiyor));
        public List<UrunAktarimLogModel> StokGuncelle(List<Varyasyon> urunler) => throw DesteklenmeyenPazaryeri.Hata(nameof(GittiGidiyor));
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
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, List<ParaBirimi> paraBirimleri, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(Getir));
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
}
