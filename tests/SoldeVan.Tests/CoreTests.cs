/*
 * Runs the settings, error-log, automatic-transfer, platform-listing and catalog-matching stores
 * through DBIslemleri, and checks that a log event raised by the Tools library reaches the
 * program's log. Every test in the class shares one database. Rows are therefore keyed by fresh
 * Guid or random values, so rows written by other tests don't affect the counts and Single checks.
 * Each test reads back through the same query the screens use.
 */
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
        /// <summary>
        /// The random suffix gives each run its own empty folder, and the path ends with a
        /// separator.
        /// </summary>
        static CoreTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanCoreTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so the reset runs before each one.
        /// </summary>
        public CoreTests() => TestAyarlari.Sifirla();

        [Fact]
        public void SavedSettingsAreReadBack()
        {
            // As the settings pages do: the saved settings, changed and saved again.
            Statik.Ayarlar = null;
            // With the cached settings cleared on the line above, GetAyarlar returns a fresh
            // object to edit.
            BLAyar ayar = Statik.GetAyarlar();
            ayar.AlanAdi = "magaza.example";
            ayar.KullaniciAdi = "kullanici";
            // The single quote checks that the value survives the save and load round trip
            // unchanged.
            ayar.Sifre = "gizli'sifre";
            ayar.OtomatikGuncellemeSuresi = 15;
            ayar.N11ApiKey = "n11-anahtar";
            ayar.KomisyonHesaplaTLSonrasi = true;
            // HepsiBurada, BradeNex and Aliexpress pages store price-type names, not numbers.
            ayar.HBFiyatTuru = "Fiyat1";
            ayar.SFFiyatTuru = "ListeFiyati";
            ayar.SFIndirimliFiyat = "IndirimliFiyat";
            ayar.ALIndirimliFiyat = "Evet";

            DBIslemleri.AyarKaydet(ayar, true);
            // The cache is cleared again, so the read below comes from storage and not from the
            // object just saved; NotSame confirms this.
            Statik.Ayarlar = null;
            BLAyar okunan = Statik.GetAyarlar();

            Assert.NotSame(ayar, okunan);
            Assert.Equal("magaza.example", okunan.AlanAdi);
            Assert.Equal("kullanici", okunan.KullaniciAdi);
            Assert.Equal("gizli'sifre", okunan.Sifre);
            Assert.Equal(15, okunan.OtomatikGuncellemeSuresi);
            Assert.Equal("n11-anahtar", okunan.N11ApiKey);
            Assert.True(okunan.KomisyonHesaplaTLSonrasi);
            Assert.Equal(new[] { "Fiyat1", "ListeFiyati", "IndirimliFiyat", "Evet" },
                new[] { okunan.HBFiyatTuru, okunan.SFFiyatTuru, okunan.SFIndirimliFiyat, okunan.ALIndirimliFiyat });
        }

        [Fact]
        public void ErrorBannerCountsOnlyTheLastHoursErrorsOfItsCode()
        {
            // A unique code keeps log rows from other tests out of the count.
            string code = "banner-" + Guid.NewGuid().ToString("N");
            for (int i = 0; i < 3; i++)
                ErrorLogger.CreateErrorLog(new ErrorModel { Code = code, IsError = true, Message = "hata " + i });
            ErrorLogger.CreateErrorLog(new ErrorModel { Code = code, IsError = false, Message = "bilgi" });
            // This LogDate sets the row two hours back, outside the one-hour window queried below.
            ErrorLogger.CreateErrorLog(new ErrorModel { Code = code, IsError = true, Message = "eski", LogDate = DateTime.Now.AddHours(-2) });
            ErrorLogger.CreateErrorLog(new ErrorModel { Code = "baska-" + code, IsError = true, Message = "baska" });

            // The main window's banner query: the last hour, one code, errors only.
            var logs = DBIslemleri.SelectErrorLogs(DateTime.Now.AddHours(-1), DateTime.Now, code, FiltreTipi.Date, true);

            // Of the six rows written, the info row fails the errors-only filter, the two-hour-old
            // row fails the date range, and the other code fails the code match, which leaves the
            // three errors.
            Assert.Equal(3, logs.Count);
            Assert.All(logs, l => Assert.True(l.IsError && l.Code == code));
        }

        [Fact]
        public void AutomaticTransferSelectionIsReadBack()
        {
            // Only the timer name is set here; Entegrasyon is left unset.
            var secim = new List<SeciliPazaryerleri>
            {
                new SeciliPazaryerleri
                {
                    // The automatic-update screen's stock timer.
                    AktarimTip = "storeProductTimerAPI",
                    AktarimAktif = true,
                    Pazaryeri = new List<EntegrasyonTipi> { EntegrasyonTipi.N11, EntegrasyonTipi.Trendyol }
                }
            };

            DBIslemleri.OtomatikAktarimlarKaydet(secim);
            // The selection comes back as a JSON string, so it is deserialized before it is
            // compared.
            var okunan = JsonConvert.DeserializeObject<List<SeciliPazaryerleri>>(DBIslemleri.OtomatikAktarimlarJsonModel());

            Assert.Single(okunan);
            // The screen restores each selection to its job by the timer name.
            Assert.Equal(EnmEntegrasyon.Stok, okunan[0].Entegrasyon);
            Assert.True(okunan[0].AktarimAktif);
            Assert.Equal(new List<EntegrasyonTipi> { EntegrasyonTipi.N11, EntegrasyonTipi.Trendyol }, okunan[0].Pazaryeri);
        }

        [Fact]
        public void PlatformListingWrittenByEkleIsReadBySecAndUpdatedByUpdate()
        {
            // A unique stock code makes the filter below match only this test's two listings.
            string stokKod = "SK-" + Guid.NewGuid().ToString("N");
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel>
            {
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.PttAVM, PlatformUrunID = "P1", PlatformStokKod = stokKod, PlatformBarkod = "869000000001", PlatformStokAdet = 3, UrunID = 7 },
                // A listing with unknown stock does not hide the platform's other listings.
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.PttAVM, PlatformUrunID = "P2", PlatformStokKod = stokKod, PlatformStokAdet = null, UrunID = 8 }
            });
            var filtre = new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.PttAVM, PlatformStokKodu = stokKod };

            var okunan = DBIslemleri.PlatformUrun.Sec(filtre);
            Assert.Equal(2, okunan.Count);
            // A null stock count is kept as null on the way back and does not become zero.
            Assert.Null(Assert.Single(okunan, u => u.PlatformUrunID == "P2").PlatformStokAdet);
            var ilk = Assert.Single(okunan, u => u.PlatformUrunID == "P1");
            Assert.Equal(3, ilk.PlatformStokAdet);
            Assert.Equal("869000000001", ilk.PlatformBarkod);

            ilk.PlatformBarkod = "869000000002";
            // The barcode is changed and the listing is saved again. Because its stock code stays
            // the same, the same filter still finds it.
            DBIslemleri.PlatformUrun.Update(ilk);
            Assert.Equal("869000000002", Assert.Single(DBIslemleri.PlatformUrun.Sec(filtre), u => u.PlatformUrunID == "P1").PlatformBarkod);
        }

        [Fact]
        public void CatalogMatchesOfAMappingAreReadBackWithoutACategory()
        {
            // Next returns at most int.MaxValue - 1, so eslestirmeID + 1 cannot overflow. The
            // second row has a different barcode and no catalog ID, so the barcode filter should
            // leave only the first row.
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
            // The log code is numeric on WebResponse and is queried below as its string form.
            int code = new Random().Next(100000, int.MaxValue);
            // The program hooks the Tools log event when its database layer starts.
            DBIslemleri.OtomatikAktarimlarJsonModel();

            // The result is raised through the Tools library, and the handler hooked above writes
            // it to the program's error log.
            MarketPlace.Tools.Extends.AddLogOperation(new WebResponse { IsError = true, Code = code, Message = "yanit okunamadi", Pazaryeri = "Fruugo" });

            // The window ends a minute ahead, so the row just written falls inside it.
            var logs = DBIslemleri.SelectErrorLogs(DateTime.Now.AddHours(-1), DateTime.Now.AddMinutes(1), code.ToString(), FiltreTipi.Date, true);
            Assert.Equal("yanit okunamadi", Assert.Single(logs).Message);
        }
    }
}
