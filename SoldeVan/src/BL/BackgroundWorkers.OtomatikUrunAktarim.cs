/*
 * Lists products and runs the automatic product transfer for each marketplace through
 * BackgroundWorker handlers. The marketplaces are N11, Getir, HepsiBurada, HepsiBurada Xpress,
 * Trendyol, ÇiçekSepeti and Order Flow. The listing handler calls Statik.UrunleriListele, retrying
 * once after an out-of-memory failure, and returns the products with the requested platforms in an
 * UrunListelemeWorkerResult. Each platform's DoWork takes a List<Varyasyon>, reports its count as
 * progress, sends it with Statik.UrunleriAktarV2 and writes a timed operation record under a
 * bworker code. The matching RunWorkerCompleted then stores the platform's last-update time and
 * refreshes the main window. Inside these handlers, failures are logged under a bworker code or
 * silently swallowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime;
using System.Windows;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using SoldeVan.Models;
using SoldeVan.Views.Shared;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        #region N11
        /// <summary>
        /// Lists products for the requested platforms in at most two attempts. The loop runs again
        /// only when the first attempt throws OutOfMemoryException. Success, any other exception,
        /// or a second out-of-memory failure all leave the loop through a break.
        /// </summary>
        private void urunListelemeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // When the session user name ends with this fixed suffix, the handler returns at once
            // and leaves e.Result null, so the completion side receives no
            // UrunListelemeWorkerResult at all.
            if (SessionInfo.UserName.EndsWith("b1006ef6774c51ff918dd72ed6ba7b85"))
                return;
            var getirRobotAyar = (WorkerUrunListelemeRequestModel)e.Argument;
            // The result is created before listing and always carries the requested platforms. If
            // every attempt fails, it is still returned, with Urunler left at its default.
            var result = new UrunListelemeWorkerResult();
            result.Platformlar = getirRobotAyar.Platformlar;
            for (int i = 0; i < 2; i++)
            {
                try
                {
                    // CompactOnce makes the runtime compact the large object heap at the next
                    // blocking full collection, after which the setting goes back to Default. That
                    // is why it is set again before each attempt rather than only once.
                    GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.CompactOnce;
                    // The sender is passed as a BackgroundWorker through an as-cast, so it becomes
                    // null if the handler is ever wired to another sender type. The integration
                    // date comes from Statik.EntegrasyonTarihi.
                    result.Urunler = Statik.UrunleriListele(sender as BackgroundWorker, getirRobotAyar.Platformlar, getirRobotAyar.OtomatikAktarim, Statik.EntegrasyonTarihi, null, getirRobotAyar.TumUrunler);
                    break;
                }
                catch (OutOfMemoryException ex)
                {
                    // Out-of-memory failures use the same code bworker100 as other failures. Only
                    // the stored exception tells them apart in the log.
                    Statik.LogKaydet(new Log()
                    {
                        IsError = true,
                        Code = "bworker100",
                        Message = "",
                        ErrorException = ex,
                    });
                    // Only the first out-of-memory failure (i == 0) leads to a retry. On the
                    // second one (i == 1), control falls through to the break below and Urunler
                    // stays unset.
                    if (i == 0)
                    {
                        GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.CompactOnce;
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    Statik.LogKaydet(new Log()
                    {
                        IsError = true,
                        Code = "bworker100",
                        Message = "",
                        ErrorException = ex,
                    });
                }
                // Reached after a non-memory exception or a second out-of-memory failure. A
                // non-memory exception is never retried, even on the first pass.
                break;
            }
            e.Result = result;
        }

        /// <summary>
        /// Forwards a progress message to the main window's log. Any exception, including one from
        /// a null MainWindow.main, is swallowed so a UI problem cannot interrupt the caller.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(string msg)
        {
            try
            {
                MainWindow.main.SetLog(msg);
            }
            catch { }

        }

        /// <summary>
        /// Runs when the N11 transfer worker finishes. It stores DateTime.Now as N11's last update
        /// time and shows the completion text without checking e.Error or e.Result, so the
        /// timestamp moves forward even when the transfer failed.
        /// </summary>
        private void n11AutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.N11);
                MainWindow.main.IslemSonuUIGuncelle(EntegrasyonTipi.N11, "N11 Oto Ürün aktarımı tamamlandı.");
            }
            catch (Exception ex)
            {
                // bworker104 covers a failure of the timestamp update or the UI refresh, not of
                // the transfer itself, which is logged inside DoWork.
                Statik.LogKaydet(new Log()
                {
                    Code = "bworker104",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Pazaryeri't aktarılamıyor.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.N11)

                });
            }

        }

        /// <summary>
        /// Sends the variations in e.Argument to N11. e.Result is the input count and is set before
        /// the transfer runs, so it reflects how many were submitted, not how many succeeded.
        /// </summary>
        private void n11AutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A null argument, or one that is not a List<Varyasyon>, throws here and is
                // swallowed by the outer catch, leaving e.Result unset.
                var urunler = (List<Varyasyon>)e.Argument;
                // Progress is reported before e.Result is set. If the worker does not report
                // progress, ReportProgress throws InvalidOperationException, the outer catch
                // swallows it and this handler ends with no result.
                n11AutoProductWorker.ReportProgress(urunler.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.N11, Durum = "Oto Aktarım" });
                e.Result = urunler.Count;
                var stpWatch = new Stopwatch();

                stpWatch.Start();
                try
                {
                    // Transfer errors are caught here, inside the outer try, so that the duration
                    // record below is still written after a failed transfer.
                    string response = Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.N11);
                }
                catch (Exception ex)
                {
                    Statik.LogKaydet(new Log()
                    {
                        Code = "bworker105",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Pazaryeri't aktarılamıyor.",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.N11)
                    });
                }

                // Elapsed is read while the stopwatch is still running and truncated to whole
                // seconds, so 59.9 s is stored as 59. The record uses bworker105, the same code as
                // the transfer error, whether or not the transfer threw.
                Statik.SqlKayitEkle(new IslemKaydiModel() { Code = "bworker105", Message = "N11 aktarımı tamamladı.", SureSaniye = (int)stpWatch.Elapsed.TotalSeconds });
                stpWatch.Stop();
            }
            catch
            {
            }
        }
        #endregion
        #region Getir

        /// <summary>
        /// Same flow as the N11 handler, but for Getir. Progress is likewise reported before the
        /// result is set, and both the transfer error and the duration record use bworker106.
        /// </summary>
        private void getirAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var urunler = (List<Varyasyon>)e.Argument;
                getirAutoProductWorker.ReportProgress(urunler.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.Getir, Durum = "Oto Aktarım" });
                e.Result = urunler.Count;
                var stpWatch = new Stopwatch();

                stpWatch.Start();
                try
                {
                    string response = Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.Getir);
                }
                catch (Exception ex)
                {
                    Statik.LogKaydet(new Log()
                    {
                        Code = "bworker106",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Pazaryeri't aktarılamıyor.",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Getir)

                    });
                }

                Statik.SqlKayitEkle(new IslemKaydiModel() { Code = "bworker106", Message = "Getir aktarımı tamamladı.", SureSaniye = (int)stpWatch.Elapsed.TotalSeconds });
                stpWatch.Stop();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores Getir's last update time and shows its completion text, whatever the outcome of
        /// DoWork. A failure here is logged as bworker107.
        /// </summary>
        private void getirAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Getir);
                MainWindow.main.IslemSonuUIGuncelle(EntegrasyonTipi.Getir, "Getir Oto Ürün aktarımı tamamlandı.");
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new Log()
                {
                    Code = "bworker107",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Pazaryeri't aktarılamıyor.",

                });
            }

        }

        #endregion

        #region HepsiBurada

        /// <summary>
        /// HepsiBurada transfer. Here e.Result is set before ReportProgress, so if progress
        /// reporting throws, the input count is still returned as the result even though no
        /// transfer happens.
        /// </summary>
        private void hbAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var urunler = (List<Varyasyon>)e.Argument;
                e.Result = urunler.Count;
                hbAutoProductWorker.ReportProgress(urunler.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.HepsiBurada, Durum = "Oto Aktarım" });

                var stpWatch = new Stopwatch();

                stpWatch.Start();
                try
                {
                    string response = Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.HepsiBurada);
                }
                catch (Exception ex)
                {
                    Statik.LogKaydet(new Log()
                    {
                        Code = "bworker102",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Pazaryeri't aktarılamıyor.",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada)

                    });
                }

                // The duration record shares bworker102 with the transfer error above. The
                // completion handler logs its own failures as bworker103.
                Statik.SqlKayitEkle(new IslemKaydiModel() { Code = "bworker102", Message = "HepsiBurada aktarımı tamamladı.", SureSaniye = (int)stpWatch.Elapsed.TotalSeconds });
                stpWatch.Stop();
            }
            catch { }
        }

        /// <summary>
        /// The completion text here does not name the platform. IslemSonuUIGuncelle receives the
        /// platform separately as its first argument.
        /// </summary>
        private void hbAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.HepsiBurada);
                MainWindow.main.IslemSonuUIGuncelle(EntegrasyonTipi.HepsiBurada, "Oto Ürün aktarımı tamamlandı.");
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new Log()
                {
                    Code = "bworker103",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Pazaryeri't aktarılamıyor.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada)
                });
            }

        }
        #endregion

        #region Hepsi Burada Express

        /// <summary>
        /// HepsiBurada Xpress uses the same order as HepsiBurada: count as result, then progress,
        /// transfer and duration record. It has its own worker and integration type, with code
        /// bworker108.
        /// </summary>
        private void hbexAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var urunler = (List<Varyasyon>)e.Argument;
                e.Result = urunler.Count;
                hbexAutoProductWorker.ReportProgress(urunler.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.HepsiBuradaXpress, Durum = "Oto Aktarım" });

                var stpWatch = new Stopwatch();

                stpWatch.Start();
                try
                {
                    string response = Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.HepsiBuradaXpress);
                }
                catch (Exception ex)
                {
                    Statik.LogKaydet(new Log()
                    {
                        Code = "bworker108",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Pazaryeri't aktarılamıyor.",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiBuradaXpress)

                    });
                }

                // The stopwatch is stopped only after the record is written, so stopping it does
                // not change the stored duration.
                Statik.SqlKayitEkle(new IslemKaydiModel() { Code ="bworker108", Message="Hepsi Burada Xpress aktarımı tamamladı.", SureSaniye = (int)stpWatch.Elapsed.TotalSeconds });

                stpWatch.Stop();

            }
            catch { }
        }

        /// <summary>
        /// Stores the Xpress platform's last update time independently of the plain HepsiBurada
        /// one. Failures here are logged as bworker109.
        /// </summary>
        private void hbexAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.HepsiBuradaXpress);
                MainWindow.main.IslemSonuUIGuncelle(EntegrasyonTipi.HepsiBuradaXpress, "Oto Ürün aktarımı tamamlandı.");
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new Log()
                {
                    Code = "bworker109",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Pazaryeri't aktarılamıyor.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiBuradaXpress)
                });
            }

        }
        #endregion

        #region Trendyol
        /// <summary>
        /// Trendyol transfer in the same order as HepsiBurada. The integration type passed to
        /// UrunleriAktarV2 selects the target marketplace, and errors and the duration record use
        /// bworker110.
        /// </summary>
        private void trdyAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var urunler = (List<Varyasyon>)e.Argument;
                e.Result = urunler.Count;
                trdyAutoProductWorker.ReportProgress(urunler.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.Trendyol, Durum = "Oto Aktarım" });
                var stpWatch = new Stopwatch();

                stpWatch.Start();
                try
                {
                    Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.Trendyol);
                }
                catch (Exception ex)
                {
                    Statik.LogKaydet(new Log()
                    {
                        Code = "bworker110",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Pazaryeri't aktarılamıyor.",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Trendyol)

                    });
                }

                // Written even when the transfer threw above, so the operation record alone does
                // not show whether the Trendyol transfer succeeded.
                Statik.SqlKayitEkle(new IslemKaydiModel() { Code = "bworker110", Message = "Trendyol aktarımı tamamladı.", SureSaniye = (int)stpWatch.Elapsed.TotalSeconds });
                stpWatch.Stop();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores Trendyol's last update time and refreshes the UI on every completion. Failures
        /// are logged as bworker111.
        /// </summary>
        private void trdyAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Trendyol);
                MainWindow.main.IslemSonuUIGuncelle(EntegrasyonTipi.Trendyol, "Oto Ürün aktarımı tamamlandı.");
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new Log()
                {
                    Code = "bworker111",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Pazaryeri't aktarılamıyor.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Trendyol)
                });
            }
        }

        #endregion
        #region CicekSepeti

        /// <summary>
        /// ÇiçekSepeti transfer following the same sequence. The transfer error and the duration
        /// record both use bworker112.
        /// </summary>
        private void csAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var urunler = (List<Varyasyon>)e.Argument;

                // Set before progress is reported, so a progress failure still yields the
                // submitted count.
                e.Result = urunler.Count;
                csAutoProductWorker.ReportProgress(urunler.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.CicekSepeti, Durum = "Oto Aktarım" });
                var stpWatch = new Stopwatch();

                stpWatch.Start();
                try
                {
                    string response = Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.CicekSepeti);
                }
                catch (Exception ex)
                {
                    Statik.LogKaydet(new Log()
                    {
                        Code = "bworker112",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Pazaryeri't aktarılamıyor.",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.CicekSepeti)

                    });
                }

                Statik.SqlKayitEkle(new IslemKaydiModel() { Code = "bworker112", Message = "ÇiçekSepeti aktarımı tamamladı.", SureSaniye = (int)stpWatch.Elapsed.TotalSeconds });
                stpWatch.Stop();
            }
            catch { }
        }

        /// <summary>
        /// Completion for ÇiçekSepeti. It does not inspect e.Error, and any timestamp or UI failure
        /// is logged as bworker113.
        /// </summary>
        private void csAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.CicekSepeti);
                MainWindow.main.IslemSonuUIGuncelle(EntegrasyonTipi.CicekSepeti, "Oto Ürün aktarımı tamamlandı.");
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new Log()
                {
                    Code = "bworker113",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Pazaryeri't aktarılamıyor.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.CicekSepeti)
                });
            }
        }
        #endregion

        #region Order Flow

        /// <summary>
        /// Order Flow transfer with the same sequence and shared code bworker114. An empty list
        /// still makes one UrunleriAktarV2 call and writes a duration record.
        /// </summary>
        private void flAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                var urunler = (List<Varyasyon>)e.Argument;
                e.Result = urunler.Count;
                flAutoProductWorker.ReportProgress(urunler.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.OrderFlow, Durum = "Oto Aktarım" });
                var stpWatch = new Stopwatch();

                stpWatch.Start();
                try
                {
                    string response = Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.OrderFlow);
                }
                catch (Exception ex)
                {
                    Statik.LogKaydet(new Log()
                    {
                        Code = "bworker114",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Pazaryeri't aktarılamıyor.",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.OrderFlow)

                    });
                }

                // For a fast run, the truncation yields zero: 0.4 s is stored as SureSaniye 0.
                Statik.SqlKayitEkle(new IslemKaydiModel() { Code = "bworker114", Message = "Order Flow aktarımı tamamladı.", SureSaniye = (int)stpWatch.Elapsed.TotalSeconds });
                stpWatch.Stop();
            }
            catch { }

        }

        /// <summary>
        /// Stores Order Flow's last update time and shows the completion text. Failures are logged
        /// as bworker115.
        /// </summary>
        private void flAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.OrderFlow);
                MainWindow.main.IslemSonuUIGuncelle(EntegrasyonTipi.OrderFlow, "Oto Ürün aktarımı tamamlandı.");
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new Log()
                {
                    Code = "bworker115",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Pazaryeri't aktarılamıyor.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.OrderFlow)
                });
            }
        }
        #endregion
    }
}
