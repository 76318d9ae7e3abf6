using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The shared pages read back what they write: each job through the business code its page's
    /// handler or worker calls, on the program's own schema in a temporary folder.
    /// </summary>
    public class SharedPageTests
    {
        static SharedPageTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanSharedPageTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public SharedPageTests() => TestAyarlari.Sifirla();

        [Fact]
        public void DeletingANotTransferredOrderRemovesItFromTheList()
        {
            string siparisNo = "S" + Guid.NewGuid().ToString("N");
            DBIslemleri.SiparisLogKaydet(new List<SiparisLog> { new SiparisLog { SiparisNo = siparisNo, Platform = "Trendyol", HataMesaji = "stok yok", Tarih = DateTime.Now } });
            Assert.Contains(DBIslemleri.SiparisLogListele("", 2), l => l.SiparisNo == siparisNo);

            // The page's delete passes the selected rows' order numbers as a comma-separated list.
            DBIslemleri.SiparisLogSilByIds(siparisNo);

            Assert.DoesNotContain(DBIslemleri.SiparisLogListele("", 2), l => l.SiparisNo == siparisNo);
        }

        [Fact]
        public void ANotTransferredOrderFailingAgainShowsItsLatestErrorAndCountsDownToTheLostOrders()
        {
            // The order transfer logs the same order's failure on each of four runs.
            string siparisNo = "S" + Guid.NewGuid().ToString("N");
            foreach (string hata in new[] { "stok yok", "kargo yok", "adres yok", "fiyat yok" })
                DBIslemleri.SiparisLogKaydet(new List<SiparisLog> { new SiparisLog { SiparisNo = siparisNo, Platform = "Trendyol", HataMesaji = hata, Tarih = DateTime.Now } });

            // The list shows the latest error, and the row has counted down to -3, where the
            // lost-orders job reads it.
            SiparisLog log = Assert.Single(DBIslemleri.SiparisLogListele(siparisNo, 2));
            Assert.Equal("fiyat yok", log.HataMesaji);
            Assert.Contains(DBIslemleri.SiparisLogListele("", -3), l => l.SiparisNo == siparisNo);
        }

        [Fact]
        public void StorePairingUpdateAndDeleteAreSeenByTheList()
        {
            var magaza = new BLMagazaEslestirme { CalderelMagazaID = 3, CalderelMagazaTanim = "Depo", Platform = EntegrasyonTipi.BlimakCommerce, OmniMagazaID = "M1" };
            magaza.ID = DBIslemleri.MagazaEslestirmeEkle(magaza);

            // Saving the page again for the same pair updates the stored row.
            magaza.CalderelMagazaTanim = "Merkez";
            DBIslemleri.MagazaEslestirmeGuncelle(magaza);
            Assert.Equal("Merkez", Assert.Single(DBIslemleri.MagazaEslestirmeSec(), m => m.ID == magaza.ID).CalderelMagazaTanim);

            DBIslemleri.MagazaEslestirmeSil(new List<BLMagazaEslestirme> { magaza });
            Assert.DoesNotContain(DBIslemleri.MagazaEslestirmeSec(), m => m.ID == magaza.ID);
        }

        [Fact]
        public void BrandPairedOnThePageIsReadByTheSend()
        {
            // The store's brands as the brand sync writes them.
            Assert.True(DBLocal.Marka_Upsert(new List<CalderelMarka> { new CalderelMarka { ID = 7, Tanim = "Nike", Aktif = true } }));
            var magazaMarkalari = DBLocal.SelectCalderelMarka(0, 0, "").Select(m => new CalderelTanim { ID = m.ID, Tanim = m.Tanim }).ToList();

            // The page's automatic match against Trendyol's brand list.
            var trendyolMarkalari = new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { OmniID = "55", OmniTanim = "NIKE" } };
            DBLocal.EslestirmeKaydetCalderelAlanli(EntegrasyonTipi.Trendyol, trendyolMarkalari, magazaMarkalari, CalderelAlanTipleri.Marka, new List<Eslestirmeler_Deger>());

            // The Trendyol send reads the brand list and takes the product's brand ID from TyValue.
            CalderelMarka marka = Assert.Single(DBLocal.SelectCalderelMarka(), m => m.ID == 7);
            Assert.Equal("55", marka.TyValue);
            Assert.Equal("NIKE", marka.TyName);
        }

        [Fact]
        public void TableSyncListsTheKindsItsWorkerRefreshes()
        {
            // The page lists the described rows, and its worker dispatches on their Kod.
            var liste = DBLocal.SelectSync_Table("", false).Where(t => !string.IsNullOrEmpty(t.Aciklama)).Select(t => t.Kod).ToList();

            Assert.Subset(new HashSet<string>(liste), new HashSet<string> { "TeknikDetayOzellik", "Markalar", "Kategoriler", "EkSecenekTipi", "ParaBirimi", "Tedarikciler", "TrendyolBrand" });
        }

        [Fact]
        public void SettingsExportedThenImportedComeBack()
        {
            Directory.CreateDirectory(Statik.MarketPlaceKlasorYolu);
            BLAyar ayar = Statik.GetAyarlar();
            ayar.TYPrefix = "DISA";
            DBIslemleri.AyarKaydet(ayar, true);
            // The tools menu's export writes the settings file before packing it.
            Statik.AyarlariDosyayaYaz();

            ayar.TYPrefix = "SONRA";
            DBIslemleri.AyarKaydet(ayar, true);
            // The import puts the chosen file in place of the settings file, then runs this step.
            Statik.ImportSettingsAfterProccess();

            Assert.Equal("DISA", Statik.GetAyarlar().TYPrefix);
        }

        [Fact]
        public void LogExportHasTheProgramsLogToPack()
        {
            Directory.CreateDirectory(Statik.MarketPlaceKlasorYolu);
            string kod = "K" + Guid.NewGuid().ToString("N");
            ErrorLogger.CreateErrorLog(new ErrorModel { Code = kod, Message = "aktarilamadi", IsError = true });

            Statik.UygulamaLogunuDosyayaYaz();

            Assert.Contains(File.ReadAllLines(Statik.MarketPlaceKlasorYolu + "\\AppLogs.txt"), l => l.Contains(kod) && l.EndsWith("aktarilamadi"));
        }
    }
}
