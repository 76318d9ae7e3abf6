/*
 * Handlers for the background workers: automatic send jobs that take a list of variants, category
 * send jobs that take a filter model, and order and heartbeat jobs. The automatic jobs share
 * OtomatikAktar for the work and AktarimTamamlandi for completion, each passing its platform, a
 * bworker log code and the send call as a delegate. The category jobs share KategorileriAktar,
 * which calls the marketplace's transfer method once per matched category. Most failures are
 * written through Statik.LogKaydet rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using SoldeVan.Views.Shared;

namespace SoldeVan.BL
{
    /// <summary>
    /// Handlers that BackgroundWorkers.Designer.cs wires and that no other piece holds. Each one
    /// hands its argument to the marketplace class that does the work, as the handlers of the same
    /// job on the other marketplaces do.
    /// </summary>
    public partial class BackgroundWorkers
    {
        #region Otomatik ürün aktarımı

        /// <summary>
        /// Body of the automatic send jobs that urunListelemeWorker_RunWorkerCompleted starts with a
        /// List&lt;Varyasyon&gt;: the count is the result, a send failure is logged and the run time
        /// is recorded either way, as in n11AutoProductWorker_DoWork.
        /// </summary>
        private static void OtomatikAktar(object sender, DoWorkEventArgs e, EntegrasyonTipi platform, string code, Action<List<Varyasyon>> gonder)
        {
            // The empty outer catch ends the job quietly on any failure outside the send call, for
            // example a wrong argument type, leaving e.Result unset.
            try
            {
                // The argument must be a List<Varyasyon>; a null argument fails on Count and falls
                // into the outer catch.
                var urunler = (List<Varyasyon>)e.Argument;
                // The result is the number of variants handed in, not the number sent: 120
                // variants give 120 even when the send fails.
                e.Result = urunler.Count;
                ((BackgroundWorker)sender).ReportProgress(urunler.Count, new UrunAktarimDurum() { Platform = platform, Durum = "Oto Aktarım" });
                // The timer covers the send call and its failure logging.
                var stpWatch = Stopwatch.StartNew();
                try
                {
                    // The send has its own try so that a failure is logged and the run time is
                    // still recorded below.
                    gonder(urunler);
                }
                catch (Exception ex)
                {
                    Statik.LogKaydet(new Log() { Code = code, IsError = true, ErrorException = ex, Message = "Pazaryeri't aktarılamıyor.", Pazaryeri = Statik.GetStringValue2(platform) });
                }
                // The int cast drops the fraction: a 59.9 second run is recorded as 59.
                Statik.SqlKayitEkle(new IslemKaydiModel() { Code = code, Message = platform + " aktarımı tamamladı.", SureSaniye = (int)stpWatch.Elapsed.TotalSeconds });
                // Stopping after Elapsed was read does not change the recorded time.
                stpWatch.Stop();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the platform's last sync time and shows the message, as the completion handlers
        /// of the other automatic send jobs do.
        /// </summary>
        private static void AktarimTamamlandi(EntegrasyonTipi platform, string code, string mesaj = "Oto Ürün aktarımı tamamlandı.")
        {
            // Logs with the caller's code instead of letting a failure reach the worker.
            try
            {
                // The last sync time is written whether or not the send succeeded, since
                // OtomatikAktar logs send failures without passing them on.
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, platform);
                // Updates the main window with the platform's completion message.
                MainWindow.main.IslemSonuUIGuncelle(platform, mesaj);
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new Log() { Code = code, IsError = true, ErrorException = ex, Message = "Pazaryeri't aktarılamıyor.", Pazaryeri = Statik.GetStringValue2(platform) });
            }
        }

        /// <summary>
        /// Beymen's pair of handlers uses codes bworker200 and bworker201.
        /// </summary>
        private void BeymenAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            OtomatikAktar(sender, e, EntegrasyonTipi.Beymen, "bworker200", urunler => Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.Beymen));
        }

        private void BeymenAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AktarimTamamlandi(EntegrasyonTipi.Beymen, "bworker201");
        }

        private void TrendyolIhracatMerkeziAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            OtomatikAktar(sender, e, EntegrasyonTipi.TrendyolIhracatMerkezi, "bworker202", urunler => Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.TrendyolIhracatMerkezi));
        }

        private void TrendyolIhracatMerkeziAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AktarimTamamlandi(EntegrasyonTipi.TrendyolIhracatMerkezi, "bworker203");
        }

        private void pazaramaAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            OtomatikAktar(sender, e, EntegrasyonTipi.Pazarama, "bworker204", urunler => Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.Pazarama));
        }

        private void pazaramaAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AktarimTamamlandi(EntegrasyonTipi.Pazarama, "bworker205");
        }

        /// <summary>
        /// Hopi's stock and price go through HopiHelpers, as UrunleriAktarV2's Hopi branch does.
        /// </summary>
        private void hopiStockPriceWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same body as the other automatic jobs, but the send goes through
            // HopiHelpers.UpdateStockAndPrice.
            OtomatikAktar(sender, e, EntegrasyonTipi.Hopi, "bworker206", urunler => new A.HopiHelpers().UpdateStockAndPrice(urunler));
        }

        private void hopiStockPriceWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AktarimTamamlandi(EntegrasyonTipi.Hopi, "bworker207");
        }

        private void alAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AktarimTamamlandi(EntegrasyonTipi.Allesgo, "bworker208");
        }

        /// <summary>
        /// The eMAG send job logs under bworker219 and its completion under bworker209.
        /// </summary>
        private void emagAutoProductWorker_DoWork_v2(object sender, DoWorkEventArgs e)
        {
            OtomatikAktar(sender, e, EntegrasyonTipi.Emag, "bworker219", urunler => Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.Emag));
        }

        private void emagAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AktarimTamamlandi(EntegrasyonTipi.Emag, "bworker209");
        }

        private void isBankAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // For İşbank the automatic job calls StokGuncelle rather than UrunleriAktarV2.
            OtomatikAktar(sender, e, EntegrasyonTipi.IsBank, "bworker214", urunler => new IsBank().StokGuncelle(urunler));
        }

        private void isBankAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            AktarimTamamlandi(EntegrasyonTipi.IsBank, "bworker215");
        }

        #endregion

        #region Elle ürün aktarımı (eşleşen kategoriler)

        /// <summary>
        /// Body of the category screens' send jobs (argument EslestirmeUrunFiltreModel): each matched
        /// category is sent on its own, a failing one is logged and skipped, and the gathered logs
        /// are the result, as in EslestirilenUrunleriAktar.
        /// </summary>
        private static void KategorileriAktar(DoWorkEventArgs e, EntegrasyonTipi platform, Func<BLEslestirme, EslestirmeFiltreModel, List<UrunAktarimLogModel>> aktar)
        {
            // The cast sits outside any try, so a wrong or null argument ends DoWork with an
            // exception that BackgroundWorker hands to the completion handler as e.Error.
            var filtre = (EslestirmeUrunFiltreModel)e.Argument;
            var loglar = new List<UrunAktarimLogModel>();
            // One pass per matched category, in the order the filter lists them.
            foreach (BLEslestirme kategori in filtre.EslesenKategori)
            {
                try
                {
                    // The status label names the category being sent.
                    Statik.SetDurumLabel(kategori.Tanim + " kategorisi aktarılıyor...");
                    // Each category gets the same product filter; its logs are appended in
                    // category order.
                    loglar.AddRange(aktar(kategori, filtre.UrunFiltre));
                }
                catch (Exception ex)
                {
                    // A failing category is logged under the shared code bworker210 and adds no
                    // logs; the loop goes on with the next one.
                    Statik.LogKaydet(new Log() { Code = "bworker210", IsError = true, ErrorException = ex, Message = ex.Message, Pazaryeri = Statik.GetStringValue2(platform) });
                }
            }
            // An empty list when there are no categories or every one failed.
            e.Result = loglar;
        }

        private void FruugoWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The method group binds to one Fruugo instance, created once per run and used for all
            // categories.
            KategorileriAktar(e, EntegrasyonTipi.Fruugo, new Fruugo().UrunAktar);
        }

        private void FruugoWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Fruugo passes its own completion message instead of the automatic-transfer default.
            AktarimTamamlandi(EntegrasyonTipi.Fruugo, "bworker211", "Ürün aktarımı tamamlandı.");
        }

        private void HopiWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            KategorileriAktar(e, EntegrasyonTipi.Hopi, new BLHopi().UrunAktarimGonder);
        }

        private void HepsiExpressWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The currency list is read once per run and shared by every category's send.
            var paraBirimleri = Statik.GetParaBirimleri(false);
            var hepsiExpress = new BLHepsiExpressAktarim();
            // The lambda adapts the three-argument UrunAktar to the two-argument delegate
            // KategorileriAktar expects.
            KategorileriAktar(e, EntegrasyonTipi.HepsiExpress, (kategori, filtre) => hepsiExpress.UrunAktar(kategori, paraBirimleri, filtre));
        }

        private void pttavmWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            KategorileriAktar(e, EntegrasyonTipi.PttAVM, new PttAVM().UrunAktar);
        }

        private void pazaramaWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            KategorileriAktar(e, EntegrasyonTipi.Pazarama, new Pazarama().UrunAktar);
        }

        private void emagWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            KategorileriAktar(e, EntegrasyonTipi.Emag, new Emag().UrunAktar);
        }

        private void dordadorWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            KategorileriAktar(e, EntegrasyonTipi.Dordador, new Dordador().UrunAktar);
        }

        private void RAWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            KategorileriAktar(e, EntegrasyonTipi.Radium, new A.BLRadium().UrunAktar);
        }

        private void isBankWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            KategorileriAktar(e, EntegrasyonTipi.IsBank, new IsBank().UrunAktar);
        }

        private void alWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // AliExpress products go through UrunAktarimLinq.Aktar.
            KategorileriAktar(e, EntegrasyonTipi.AliExpress, new MarketPlace.AliExpress.UrunAktarimLinq().Aktar);
        }

        #endregion

        #region Sipariş işleri

        /// <summary>
        /// Accepts the N11 order items that wait for approval (timerN11Onayla, every 5 minutes).
        /// </summary>
        private void N11OnaylaWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The N11 client is disposed once approval ends; its exceptions are not caught here
            // and reach the completion handler as e.Error.
            using (var n11 = new N11())
            {
                n11.SiparisleriOnayla();
            }
        }

        private void N11OnaylaWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Like timerWorker_RunWorkerCompleted: once the cancel job is switched off, its timer stops.
        /// </summary>
        private void siparisIptalEtWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The flag is checked only when a run completes, so switching the job off stops the
            // timer at the end of the current pass.
            if (!StaticVariables.isEnableTimerSiparisIptalEtWorker)
            {
                MarketplaceTimers.GetInstense().timerSiparisIptalEt.Stop();
            }
        }

        private void tySiparisDurumWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!StaticVariables.isEnableTimerTySiparisDurumWorker)
            {
                MarketplaceTimers.GetInstense().timerSiparisTyDurumGuncelle.Stop();
            }
        }

        private void ModanisaSiparisIptalWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Hepsiburada automatic packaging (timerHBPaketle). No file holds a Hepsiburada packaging
        /// call, so each run is logged as failed, as the unsupported clients fail.
        /// </summary>
        private void HBPaketleWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The exception is created and logged, not thrown, so the worker completes normally.
            Exception ex = DesteklenmeyenPazaryeri.Hata("HepsiBurada packaging");
            Statik.LogKaydet(new Log() { Code = "bworker218", IsError = true, ErrorException = ex, Message = ex.Message, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada) });
        }

        private void HBPaketleWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>Confirms new Getir orders (timerGetirSiparisOnayla, when automatic approval is on).</summary>
        private void getirAutoOrderWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // No result is set; a failure is only logged.
                new Getir().SiparisleriOnayla();
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new Log() { Code = "bworker216", IsError = true, ErrorException = ex, Message = ex.Message, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Getir) });
            }
        }

        /// <summary>Brings the store's Getir orders to the marketplace's states (timerGetirSiparisState).</summary>
        private void getirAutoOrderStateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A failure is logged under bworker217 and the run ends without a result.
                new Getir().SiparisDurumlariniGuncelle();
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new Log() { Code = "bworker217", IsError = true, ErrorException = ex, Message = ex.Message, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Getir) });
            }
        }

        private void hbSiparisDurumWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The Hepsiburada status job reuses AktarimTamamlandi, so it also records the
            // platform's last sync time.
            AktarimTamamlandi(EntegrasyonTipi.HepsiBurada, "bworker212", "Sipariş durumları güncellendi.");
        }

        #endregion

        /// <summary>
        /// Tells the program is running, every 5 minutes while TimerSendProgramIsOn runs; the
        /// counterpart of the ProgramKapat call in MarketplaceTimers.TimerSendProgramIsOnStop.
        /// </summary>
        private void workerSendProgramIsOn_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The result is whatever ProgramAcik returns; on failure it stays unset.
                e.Result = EntegreUlusProgramManager.ProgramAcik();
            }
            catch (Exception ex)
            {
                // Logged without a marketplace, as this job belongs to no single platform.
                Statik.LogKaydet(new Log() { Code = "bworker213", IsError = true, ErrorException = ex, Message = ex.Message });
            }
        }
    }
}
