using System;
using System.Collections.Generic;
using System.IO;
using MarketPlace.Model;
using Newtonsoft.Json;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The settings, log and automatic-transfer stores, against a database that the program's own
    /// schema creates in a temporary data folder.
    /// </summary>
    public class CoreTests
    {
        static CoreTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanCoreTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public CoreTests() => TestAyarlari.Sifirla();

        [Fact]
        public void SavedSettingsAreReadBack()
        {
            // As the settings pages do: the saved settings, changed and saved again.
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.AlanAdi = "magaza.example";
            ayar.KullaniciAdi = "kullanici";
            ayar.Sifre = "gizli'sifre";
            ayar.OtomatikGuncellemeSuresi = 15;
            ayar.N11ApiKey = "n11-anahtar";
            ayar.KomisyonHesaplaTLSonrasi = true;

            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            BLAyar okunan = Statik.GetAyarlar();

            Assert.NotSame(ayar, okunan);
            Assert.Equal("magaza.example", okunan.AlanAdi);
            Assert.Equal("kullanici", okunan.KullaniciAdi);
            Assert.Equal("gizli'sifre", okunan.Sifre);
            Assert.Equal(15, okunan.OtomatikGuncellemeSuresi);
            Assert.Equal("n11-anahtar", okunan.N11ApiKey);
            Assert.True(okunan.KomisyonHesaplaTLSonrasi);
        }

        [Fact]
        public void PriceTypeNamesChosenOnSettingsPagesAreSavedAndReadBack()
        {
            // HepsiBurada, BradeNex and Aliexpress pages store price-type names, not numbers.
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.HBFiyatTuru = "Fiyat1";
            ayar.SFFiyatTuru = "ListeFiyati";
            ayar.SFIndirimliFiyat = "IndirimliFiyat";
            ayar.ALIndirimliFiyat = "Evet";

            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            BLAyar okunan = Statik.GetAyarlar();

            Assert.Equal(new[] { "Fiyat1", "ListeFiyati", "IndirimliFiyat", "Evet" },
                new[] { okunan.HBFiyatTuru, okunan.SFFiyatTuru, okunan.SFIndirimliFiyat, okunan.ALIndirimliFiyat });
        }

        [Fact]
        public void ErrorBannerCountsOnlyTheLastHoursErrorsOfItsCode()
        {
            string code = "banner-" + Guid.NewGuid().ToString("N");
            for (int i = 0; i < 3; i++)
                ErrorLogger.CreateErrorLog(new ErrorModel { Code = code, IsError = true, Message = "hata " + i });
            ErrorLogger.CreateErrorLog(new ErrorModel { Code = code, IsError = false, Message = "bilgi" });
            ErrorLogger.CreateErrorLog(new ErrorModel { Code = code, IsError = true, Message = "eski", LogDate = DateTime.Now.AddHours(-2) });
            ErrorLogger.CreateErrorLog(new ErrorModel { Code = "baska-" + code, IsError = true, Message = "baska" });

            // The main window's banner query: the last hour, one code, errors only.
            var logs = DBIslemleri.SelectErrorLogs(DateTime.Now.AddHours(-1), DateTime.Now, code, FiltreTipi.Date, true);

            Assert.Equal(3, logs.Count);
            Assert.All(logs, l => Assert.True(l.IsError && l.Code == code));
        }

        [Fact]
        public void AutomaticTransferSelectionIsReadBack()
        {
            var secim = new List<SeciliPazaryerleri>
            {
                new SeciliPazaryerleri
                {
                    AktarimTip = "OTOMATIK",
                    AktarimAktif = true,
                    Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.N11, EntegrasyonTipi.Trendyol }
                }
            };

            DBIslemleri.OtomatikAktarimlarKaydet(secim);
            var okunan = JsonConvert.DeserializeObject<List<SeciliPazaryerleri>>(DBIslemleri.OtomatikAktarimlarJsonModel());

            Assert.Single(okunan);
            Assert.Equal("OTOMATIK", okunan[0].AktarimTip);
            Assert.True(okunan[0].AktarimAktif);
            Assert.Equal(new List<EntegrasyonTipi> { EntegrasyonTipi.N11, EntegrasyonTipi.Trendyol }, okunan[0].Pazaryeri);
        }

        [Fact]
        public void PlatformListingWrittenByEkleIsReadBySecAndUpdatedByUpdate()
        {
            string stokKod = "SK-" + Guid.NewGuid().ToString("N");
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel>
            {
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.PttAVM, PlatformUrunID = "P1", PlatformStokKod = stokKod, PlatformBarkod = "869000000001", PlatformStokAdet = 3, UrunID = 7 }
            });

            var okunan = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.PttAVM, PlatformStokKodu = stokKod });
            Assert.Single(okunan);
            Assert.Equal("869000000001", okunan[0].PlatformBarkod);

            okunan[0].PlatformBarkod = "869000000002";
            DBIslemleri.PlatformUrun.Update(okunan[0]);
            var guncel = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.PttAVM, PlatformStokKodu = stokKod });
            Assert.Equal("869000000002", Assert.Single(guncel).PlatformBarkod);
        }

        [Fact]
        public void ListingWithUnknownStockDoesNotHideThePlatformsListings()
        {
            string stokKod = "SK-" + Guid.NewGuid().ToString("N");
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel>
            {
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Idefix, PlatformUrunID = "P1", PlatformStokKod = stokKod, PlatformStokAdet = 4, UrunID = 1 },
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Idefix, PlatformUrunID = "P2", PlatformStokKod = stokKod, PlatformStokAdet = null, UrunID = 2 }
            });

            var okunan = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Idefix, PlatformStokKodu = stokKod });

            Assert.Equal(2, okunan.Count);
            Assert.Null(Assert.Single(okunan, u => u.PlatformUrunID == "P2").PlatformStokAdet);
            Assert.Equal(4, Assert.Single(okunan, u => u.PlatformUrunID == "P1").PlatformStokAdet);
        }

        [Fact]
        public void CatalogMatchesOfAMappingAreReadBackWithoutACategory()
        {
            int eslestirmeID = new Random().Next(100000, int.MaxValue);
            DBIslemleri.KatalogEslestirme.Ekle(new List<BLKatalogEslestirme>
            {
                new BLKatalogEslestirme { PlatformTipi = EntegrasyonTipi.PttAVM, EslestirmeID = eslestirmeID, UrunID = 5, Barkod = "869000000005", PlatformKatalogID = "K5" },
                new BLKatalogEslestirme { PlatformTipi = EntegrasyonTipi.PttAVM, EslestirmeID = eslestirmeID + 1, UrunID = 6, Barkod = "869000000006" }
            });

            // The catalog-matching screen's query for one platform, narrowed by barcode: its mapping
            // filter (Urun.ID) names a table that the query's FROM list lacks.
            var okunan = DBIslemleri.KatalogEslestirme.Sec(new KatalogEslestirmeFiltreModel { Barkod = "869000000005", PlatformTipi = EntegrasyonTipi.PttAVM });

            Assert.Equal("K5", Assert.Single(okunan).PlatformKatalogID);
        }

        [Fact]
        public void WebCallOutcomeReportedByToolsLandsInTheProgramsLog()
        {
            int code = new Random().Next(100000, int.MaxValue);
            // The program hooks the Tools log event when its database layer starts.
            DBIslemleri.OtomatikAktarimlarJsonModel();

            MarketPlace.Tools.Extends.AddLogOperation(new WebResponse { IsError = true, Code = code, Message = "yanit okunamadi", Pazaryeri = "Fruugo" });

            var logs = DBIslemleri.SelectErrorLogs(DateTime.Now.AddHours(-1), DateTime.Now.AddMinutes(1), code.ToString(), FiltreTipi.Date, true);
            Assert.Equal("yanit okunamadi", Assert.Single(logs).Message);
        }
    }
}
