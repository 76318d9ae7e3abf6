using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using MarketPlace.Tools;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// One background job of each kind, run through the worker that BackgroundWorkers.Designer.cs
    /// wires, against a database that the program's own schema creates in a temporary data folder.
    /// No marketplace or store can be reached here, so each test checks what the job wrote or what
    /// it decided not to send.
    /// </summary>
    public class WorkerTests
    {
        static WorkerTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanWorkerTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            // The marketplaces' SOAP clients take their endpoints from the test assembly's App.config.
            MonoWcfContracts.Register(typeof(BackgroundWorkers).Assembly);
        }

        public WorkerTests() => TestAyarlari.Sifirla();

        static BackgroundWorkers Workers => BackgroundWorkers.GetInstense();

        /// <summary>
        /// Raises the worker's DoWork on this thread, so the handlers the Designer wires run and no
        /// completion handler (which would reach the main window) does.
        /// </summary>
        static object DoWork(BackgroundWorker worker, object argument)
        {
            var e = new DoWorkEventArgs(argument);
            typeof(BackgroundWorker).GetMethod("OnDoWork", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(worker, new object[] { e });
            return e.Result;
        }

        static int Logs(string code, bool? isError) => DBIslemleri.SelectErrorLogs(null, null, code, null, isError).Count;

        [Fact]
        public void ProductSendLeavesATraceForEachMatchedCategory()
        {
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(new BLEslestirme { Tanim = "Kategori", CalderelKategoriID = 1 });
            int hatalarOnce = Logs("bworker210", true);

            var loglar = (List<UrunAktarimLogModel>)DoWork(Workers.dordadorWorker, filtre);

            // With the store out of reach the category either reports its products' failures or is
            // logged and skipped; it is never dropped without a word.
            Assert.NotNull(loglar);
            Assert.True(loglar.Count > 0 || Logs("bworker210", true) == hatalarOnce + 1);
        }

        [Fact]
        public void StockPriceSendRecordsItsRunTime()
        {
            // The progress report goes to the sender; a bare worker keeps the main window out of it.
            var handler = typeof(BackgroundWorkers).GetMethod("hopiStockPriceWorker_DoWork", BindingFlags.Instance | BindingFlags.NonPublic);
            var e = new DoWorkEventArgs(new List<Varyasyon>());
            int kayitOnce = Logs("bworker206", false);

            handler.Invoke(Workers, new object[] { new BackgroundWorker { WorkerReportsProgress = true }, e });

            Assert.Equal(0, e.Result);
            Assert.Equal(kayitOnce + 1, Logs("bworker206", false));
        }

        [Fact]
        public void OrderResendSkipsEntriesWithoutNumberOrKnownPlatform()
        {
            var loglar = new List<SiparisLog>
            {
                new SiparisLog { SiparisNo = "", Platform = "n11", Tarih = DateTime.Now },
                new SiparisLog { SiparisNo = "X-1", Platform = "bilinmeyen", Tarih = DateTime.Now },
            };

            var paketler = (List<Package>)DoWork(Workers.siparisTekrarAktarWorker, loglar);

            Assert.Empty(paketler);
        }

        [Fact]
        public void OrderFetchByTimerRunsToItsEndRecord()
        {
            int bitisOnce = Logs("TSA.surecsonu", false), hataOnce = Logs("TimerWorker_Error", true);
            List<EntegrasyonTipi> platformlar = StaticVariables.orderPlatforms;
            StaticVariables.isEnableTimerWorker = true;
            try
            {
                // No marketplace chosen for orders: the run lists and opens nothing, but goes
                // through every step and records its end.
                StaticVariables.orderPlatforms = new List<EntegrasyonTipi>();
                DoWork(Workers.timerWorker, null);
            }
            finally
            {
                StaticVariables.isEnableTimerWorker = false;
                StaticVariables.orderPlatforms = platformlar;
            }

            Assert.Equal(bitisOnce + 1, Logs("TSA.surecsonu", false));
            Assert.Equal(hataOnce, Logs("TimerWorker_Error", true));
        }

        [Fact]
        public void OrderCancelThatFailedBeforeIsRetriedThenCountedAsDuplicate()
        {
            var paket = new Package { packageNumber = "IPTAL-" + Guid.NewGuid().ToString("N"), omniMame = "Trendyol", omniPlatform = EntegrasyonTipi.Trendyol };
            var anahtar = new DLAktarilanSiparisler { SiparisNo = paket.packageNumber, IslemTipi = "iptal", PlatformTipi = paket.omniPlatform };
            // An earlier run whose cancel failed left its record with status 0.
            DBIslemleri.AktarilanSiparisler.Ekle(new DLAktarilanSiparisler { SiparisNo = paket.packageNumber, IslemTipi = "iptal", PlatformTipi = paket.omniPlatform, IslemTarih = DateTime.Now, AktarimDurum = 0 });

            // No store is set up, so the order isn't found there, which the program takes as
            // nothing left to cancel: the failed cancel is tried again and its record marked done,
            // and the next run counts it as a duplicate instead of sending it again.
            var ilk = (string)DoWork(Workers.siparisIptalEtWorker, new List<Package> { paket });
            var ikinci = (string)DoWork(Workers.siparisIptalEtWorker, new List<Package> { paket });

            Assert.Contains("Aktarım Başarılı \t: 1", ilk);
            Assert.Contains("Mükerrerler \t: 0", ilk);
            Assert.Contains("Mükerrerler \t: 1", ikinci);
            var kayit = Assert.Single(DBIslemleri.AktarilanSiparisler.Sec(anahtar));
            Assert.Equal(1, kayit.AktarimDurum);
        }

        [Fact]
        public void InvoiceLinkIsNotSentForAnOrderWithoutInvoice()
        {
            var siparis = new WebSiparis { ID = 7, SiparisNo = "TY-7", SiparisKaynagi = "TRENDYOLCOM", FaturaUrl = "", EFaturaUrl = "" };

            var sonuc = DoWork(Workers.FaturaLinkGuncelleWorker, new List<WebSiparis> { siparis });

            Assert.Equal("", sonuc);
        }

        [Fact]
        public void TrackingNumberMissingIsReportedNotSent()
        {
            var siparis = new WebSiparis { ID = 42, SiparisNo = "N-42", SiparisKaynagi = "N11", KargoTakipNo = "" };

            var sonuc = (string)DoWork(Workers.kargoTakipnoGuncelleWorker, new List<WebSiparis> { siparis });

            Assert.Contains("42 ID numaralı sipariş aktarılamadı", sonuc);
        }
    }
}
