using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MarketPlace.Model;
using MarketPlace.Model.SqlLiteModel.TwoWaySync;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The product transfer log: the results the marketplace jobs report through BLRaporlama are
    /// what the transfer log windows list for a run.
    /// </summary>
    public class TransferLogTests
    {
        static TransferLogTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanTransferLogTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public TransferLogTests() => TestAyarlari.Sifirla();

        [Fact]
        public void ARunsReportedResultsAreListedForThatRun()
        {
            string setId = Guid.NewGuid().ToString();
            new BLRaporlama().UrunStokFiyatAktarimLog(new List<UrunAktarimLogModel>
            {
                new UrunAktarimLogModel { SetID = setId, Platform = "Trendyol", PlatformTip = EntegrasyonTipi.Trendyol, AktarimTip = AktarimTip.StokSatisFiyat, StokKod = "A1", Basarili = true, Mesaj = "tamam" },
                new UrunAktarimLogModel { SetID = setId, Platform = "Trendyol", PlatformTip = EntegrasyonTipi.Trendyol, AktarimTip = AktarimTip.StokSatisFiyat, StokKod = "A2", Basarili = false, HataMesaj = "stok yok", ListeFiyat = 120, IndirimliFiyat = 99.5, StokAdet = 3, HataKodu = "E-42" }
            });
            new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel { SetID = Guid.NewGuid().ToString(), StokKod = "B1", Basarili = true });

            // The call of the run's log window (ProductLogBySetIDWindow).
            List<UrunAktarimLogModel> loglar = new MarketPlace.Calderel.MarketPlaceDB().UrunAktarimLogListele(new UrunAktarimLogSearchModel { SetID = setId });

            Assert.Equal(new[] { "A1", "A2" }, loglar.Select(l => l.StokKod).OrderBy(s => s));
            UrunAktarimLogModel hatali = loglar.Single(l => !l.Basarili);
            Assert.Equal("A2", hatali.StokKod);
            Assert.Equal("stok yok", hatali.HataMesaj);
            Assert.Equal(EntegrasyonTipi.Trendyol, hatali.PlatformTip);
            Assert.Equal(AktarimTip.StokSatisFiyat, hatali.AktarimTip);
            Assert.True(hatali.IslemTarih > DateTime.Now.AddMinutes(-5));
            // The read of the result's detail window (UrunAktarimLogDetayWindow).
            UrunAktarimLogModel detay = new Uygulama().GetirUrunAktarimLog(new FiltreUrunAktarimLog { ID = hatali.ID }).Single();
            Assert.Equal<(double?, double?, double?, string)>((120, 99.5, 3, "E-42"), (detay.ListeFiyat, detay.IndirimliFiyat, detay.StokAdet, detay.HataKodu));
        }
    }
}
