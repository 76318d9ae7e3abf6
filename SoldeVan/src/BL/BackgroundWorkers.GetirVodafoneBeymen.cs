/*
 * Holds BackgroundWorker handlers that send products to the S&B (SaticiBaskenti), Getir, Vodafone
 * Pay and Beymen integrations, and that sync Vodafone Pay order statuses. The category handlers
 * take an EslestirmeUrunFiltreModel, run the platform client's UrunAktar for each matched category
 * and return the collected UrunAktarimLogModel rows through e.Result; a category that fails is
 * logged and the loop moves on. The *WorkerDoWork handlers take a prepared product or variation
 * list, report its count, send it through a Statik helper and then write a timed IslemKaydiModel
 * record. The completed handlers stamp the integration's last-update time with DateTime.Now and
 * then call MainWindow.main.InitAyar for that same integration. Each handler writes errors through
 * ErrorLogger with its own numeric code.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.Views.Shared;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        #region SFARI BACKGROUND WORKERS - 22
        /// <summary>
        /// Runs on the worker thread. e.Argument must be an EslestirmeUrunFiltreModel; a wrong type
        /// throws at the cast before any work starts, outside any try. The same UrunFiltre is
        /// applied to every matched category.
        /// </summary>
        private void sfAutoProduct(object sender, DoWorkEventArgs e)
        {
            SBUrun sbUrun = new SBUrun();
            // Gathers log rows from every category. A category that throws adds nothing, so even a
            // run where every category fails returns an empty list, not null.
            List<UrunAktarimLogModel> list = new List<UrunAktarimLogModel>();
            var linq = (EslestirmeUrunFiltreModel)e.Argument;
            var eslesenKategoriler = linq.EslesenKategori;

            Statik.SetDurumLabel("S&B' ye aktarılacak ürünler çekiliyor...");

            // Loops by index. An empty EslesenKategori skips the loop and yields an empty result.
            for (int item = 0; item < eslesenKategoriler.Count; item++)
            {
                // The try sits inside the loop, so one category's failure is logged with code 1003
                // and the next category still runs.
                try
                {
                    Statik.SetDurumLabel("S&B' ye " + eslesenKategoriler[item].Tanim + " ürünleri aktarılıyor...");
                    // AddRange runs only after UrunAktar returns, so a category that throws
                    // partway contributes none of its rows.
                    list.AddRange(sbUrun.UrunAktar(eslesenKategoriler[item], linq.UrunFiltre));
                }
                catch (Exception exception)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "1003",
                        ErrorException = exception,
                        IsError = true,
                        Message = exception.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.SaticiBaskenti)
                    });
                }
            }
            // BackgroundWorker hands this value to the RunWorkerCompleted handler as e.Result.
            e.Result = list;
        }

        /// <summary>
        /// Writes the S&amp;B last-update date first and then reloads settings through InitAyar.
        /// Both calls share one try, so if the date write throws, InitAyar is skipped and code 1004
        /// is logged.
        /// </summary>
        private void sfAutoProductWorkerComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.SaticiBaskenti);
                MainWindow.main.InitAyar(EntegrasyonTipi.SaticiBaskenti);
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "1004",
                    IsError = true,
                    ErrorException = ex,
                    Message = "S&B taraf ürün loglarında hatalar tespit edildi.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.SaticiBaskenti)
                });
            }
        }

        /// <summary>
        /// Expects a List of Calderel Varyasyon in e.Argument. The count is stored in e.Result
        /// before the transfer, so it is set even if UrunleriAktarV2 fails.
        /// </summary>
        private void sfAutoProductWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var vList = (List<MarketPlace.Calderel.Urun.Varyasyon>)e.Argument;
                e.Result = vList.Count;
                // The count is passed as ReportProgress's percentProgress argument, so
                // ProgressChanged receives the item count rather than a percentage. The worker
                // must have WorkerReportsProgress enabled, or this call throws.
                sfAutoProductWorker.ReportProgress(vList.Count, new UrunAktarimDurum
                {
                    Platform = EntegrasyonTipi.SaticiBaskenti,
                    Durum = "Aktarım başladı.",
                });

                // Started right before the transfer, so the recorded time covers the
                // UrunleriAktarV2 call and not the progress report.
                Stopwatch sw = new Stopwatch();
                sw.Start();
                // This inner try logs a failed transfer as 1005 and still falls through to the
                // timing record below. Every run that gets this far therefore writes an
                // IslemKaydiModel.
                try
                {
                    var res = Statik.UrunleriAktarV2(vList, EntegrasyonTipi.SaticiBaskenti);
                }
                catch (Exception exception)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "1005",
                        IsError = true,
                        ErrorException = exception,
                        Message = "S&B taraf ürün loglarında hatalar tespit edildi.",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.SaticiBaskenti)
                    });
                }
                // SureSaniye truncates: 12.9 elapsed seconds is stored as 12. The message gives
                // the list size, not the number of items that actually went through.
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = "1005",
                    Message = $"{vList.Count} adet ürün aktarımı tamamlandı.",
                    SureSaniye = (int)sw.Elapsed.TotalSeconds
                });
                // Elapsed was already read above, so stopping the watch here does not change the
                // recorded duration.
                sw.Stop();
            }
            catch
            {

            }
        }

        #endregion

        #region getir Auto Product - 23
        /// <summary>
        /// Follows the same per-category pattern as sfAutoProduct, except that Getir.UrunAktar also
        /// receives the currency list.
        /// </summary>
        private void GetirAutoProductMagazaUrun(object sender, DoWorkEventArgs e)
        {
            Getir getir = new Getir();
            List<UrunAktarimLogModel> list = new List<UrunAktarimLogModel>();
            var linq = (EslestirmeUrunFiltreModel)e.Argument;
            var eslesenKategoriler = linq.EslesenKategori;

            Statik.SetDurumLabel("Getir'e aktarılacak ürünler çekiliyor...");
            // Loaded once and shared by every category. This call is outside the loop's try, so a
            // failure here ends the handler before any category is processed.
            var paraBirimleri = Statik.GetParaBirimleri(false);

            for (int item = 0; item < eslesenKategoriler.Count; item++)
            {
                try
                {
                    Statik.SetDurumLabel("Getir'e " + eslesenKategoriler[item].Tanim + " ürünleri aktarılıyor...");
                    list.AddRange(getir.UrunAktar(eslesenKategoriler[item], paraBirimleri, linq.UrunFiltre));
                }
                catch (Exception exception)
                {
                    // Logged per category with code 1006; the loop then continues with the next
                    // category.
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "1006",
                        ErrorException = exception,
                        IsError = true,
                        Message = exception.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.GetirMarket)
                    });
                }
            }
            e.Result = list;
        }

        /// <summary>
        /// Works like the S&amp;B completed handler but for GetirMarket. If the date write throws,
        /// InitAyar is skipped and code 1007 is logged.
        /// </summary>
        private void GetirAutoProductMagazaWorkerComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.GetirMarket);
                MainWindow.main.InitAyar(EntegrasyonTipi.GetirMarket);
            }
            catch (Exception exception)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "1007",
                    IsError = true,
                    ErrorException = exception,
                    Message = "Getir taraf ürün loglarında hatalar tespit edildi.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.GetirMarket)
                });
            }
        }

        /// <summary>
        /// Takes MagazaProductModel items instead of variations and sends them with
        /// MagazaUrunleriAktar. Otherwise it mirrors sfAutoProductWorkerDoWork, using code 1008 for
        /// both the failure log and the timing record.
        /// </summary>
        private void GetirAutoProductMagazaWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var products = (List<MagazaProductModel>)e.Argument;
                e.Result = products.Count;
                GetirAutoProductMagazaWorker.ReportProgress(products.Count, new UrunAktarimDurum
                {
                    Platform = EntegrasyonTipi.GetirMarket,
                    Durum = "Aktarım başladı.",
                });

                Stopwatch sw = new Stopwatch();
                sw.Start();
                try
                {
                    var res = Statik.MagazaUrunleriAktar(products, EntegrasyonTipi.GetirMarket);
                }
                catch (Exception exception)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "1008",
                        IsError = true,
                        ErrorException = exception,
                        Message = "Getir taraf ürün loglarında hatalar tespit edildi.",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.GetirMarket)
                    });
                }
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = "1008",
                    Message = $"{products.Count} adet ürün aktarımı tamamlandı.",
                    SureSaniye = (int)sw.Elapsed.TotalSeconds
                });
                // Stopping after the record is written leaves SureSaniye truncated to whole
                // seconds, as above.
                sw.Stop();
            }
            catch
            {

            }
        }

        #endregion

        #region Vodafone Auto Product - 25
        /// <summary>
        /// Pulls packages from VodafonePay.GetOrders. For each package it asks CalderelServis for
        /// the integration id recorded under SIPARIS / SIPARIS_NO with that package number.
        /// </summary>
        private void VodafoneAutoProduct(object sender, DoWorkEventArgs e)
        {
            var v = new VodafonePay();
            // One try wraps the whole loop, so an exception from any package's lookup or SetOrder
            // stops the remaining packages for this run and is logged as 1009.
            try
            {
                List<Package> packageResponses = v.GetOrders();

                if (packageResponses.Count > 0)
                {
                    foreach (var siparis in packageResponses)
                    {
                        // EntegrasyonKodu is uppercased with Turkish culture, where a lowercase i
                        // becomes dotted İ rather than I, so the code is sent in that casing.
                        bool isNotExistSite = string.IsNullOrEmpty(CalderelServis.SelectEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon
                        {
                            EntegrasyonKodu = siparis.omniMame.ToUpper(new System.Globalization.CultureInfo("tr-TR")),
                            TabloAlan = "SIPARIS_NO",
                            AlanDeger = siparis.packageNumber,
                            Tanim = "SIPARIS"
                        }));

                        // SetOrder runs only when the lookup returned a non-empty id, meaning the
                        // package number already has a SIPARIS record. Packages with no record are
                        // left untouched.
                        if (!isNotExistSite)
                        {
                            var response = v.SetOrder(siparis.packageNumber, siparis.OzelAlan1);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "1009",
                    ErrorException = exception,
                    IsError = true,
                    Message = exception.Message,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.GetirMarket)
                });
            }
        }

        /// <summary>
        /// Pushes packaging-status changes from shop orders to Vodafone Pay. It reads the
        /// platform-status rows under SB_siparis_onay from one day back and loads shop orders dated
        /// within the last day. For each row whose order's PaketlemeDurumuID differs from the
        /// stored PlatformDurum, it sends the matching platform call and saves the new status.
        /// </summary>
        private void VodafoneAutoProductOrderDurum(object sender, DoWorkEventArgs e)
        {
            // The status ids come from GetirAyar.PaketDurum, and the branches below compare
            // against its five values.
            BLAyar ayar = Statik.GetAyarlar();

            var v = new VodafonePay();

            try
            {

                #region onayliSiparisler
                //Yeni siparislere paketleme Onay bilgisi basılmalı
                var siparisDurum = DBIslemleri.PlatformSiparisDurum(
                    "SB_siparis_onay", DateTime.Now.AddDays(-1), "");

                if (siparisDurum.Count > 0)
                {
                    // Only the date range is a real window, running from 24 hours ago to now.
                    // Every other field is given -1 or an empty string.
                    var op = new WebSiparisFiltre()
                    {
                        EntegrasyonAktarildi = -1,
                        KargoFirmaID = -1,
                        OdemeDurumu = -1,
                        OdemeTamamlandi = -1,
                        OdemeTipi = -1,
                        PaketlemeDurumu = -1,
                        SiparisDurumu = -1,
                        SiparisID = -1,
                        TedarikciID = -1,
                        UyeID = -1,
                        SiparisKaynagi = "",
                        SiparisTarihiBas = DateTime.Now.AddDays(-1),
                        SiparisTarihiSon = DateTime.Now
                    };

                    // The two one-day windows are each computed from their own DateTime.Now calls,
                    // so they can differ by the time that passes between them.
                    var res = CalderelServis.SelectSiparis(op);

                    var siparisler = res;

                    foreach (var item in siparisDurum)
                    {
                        // Matches a platform-status row to a shop order by comparing the order's
                        // SiparisNo with the row's PackageNumber. Only the first match is
                        // used. If no order from the last day matches, the row is skipped and
                        // keeps its old status.
                        var nesneListesi = siparisler.Where(I => I.SiparisNo == item.PackageNumber).FirstOrDefault();
                        if (nesneListesi != null)
                        {
                            // platform tarafındaki statü calderel siparis paketleme durumu ile aynı mı
                            if (nesneListesi.PaketlemeDurumuID.ToString() != item.PlatformDurum)
                            {
                                // The comparison is done on strings. Say an order's id is 3 and
                                // the stored value is "2": they differ, so the chain is entered.
                                // If 3 equals PaketDurum.Prepare, PrepareOrder is sent and "3" is
                                // saved, and the next run sees equal values and skips that order.
                                // An id that matches none of the five values sends and saves
                                // nothing.
                                if (nesneListesi.PaketlemeDurumuID == ayar.GetirAyar.PaketDurum.Accept)
                                {
                                    // Replace removes every "SB-" from the order number, so
                                    // SB-1001 becomes 1001, before it goes to Vodafone Pay
                                    // together with OzelAlan1. The platform call comes before the
                                    // status write, so if the call throws, the row keeps its old
                                    // status and is tried again on a later run.
                                    v.SetOrder(nesneListesi.SiparisNo.Replace("SB-", ""), nesneListesi.OzelAlan1);
                                    //  siparis ile ilgili platform sipais ttablosundan durum degisikligi
                                    DBIslemleri.SetSiparisPlatformDurum(item.PackageNumber, item.Platform, ayar.GetirAyar.PaketDurum.Accept.ToString());
                                }
                                else if (nesneListesi.PaketlemeDurumuID == ayar.GetirAyar.PaketDurum.Prepare)
                                {
                                    var response = v.PrepareOrder(nesneListesi.SiparisNo.Replace("SB-", ""), nesneListesi.OzelAlan1);
                                    DBIslemleri.SetSiparisPlatformDurum(item.PackageNumber, item.Platform, ayar.GetirAyar.PaketDurum.Prepare.ToString());
                                }
                                else if (nesneListesi.PaketlemeDurumuID == ayar.GetirAyar.PaketDurum.Handover)
                                {
                                    // Handover follows the same order as the other branches: the
                                    // platform call goes first, then the local status row is
                                    // updated.
                                    v.HandoverOrder(nesneListesi.SiparisNo.Replace("SB-", ""), nesneListesi.OzelAlan1);
                                    DBIslemleri.SetSiparisPlatformDurum(item.PackageNumber, item.Platform, ayar.GetirAyar.PaketDurum.Handover.ToString());
                                }
                                else if (nesneListesi.PaketlemeDurumuID == ayar.GetirAyar.PaketDurum.Deliver)
                                {
                                    v.OrderDelivered(nesneListesi.SiparisNo.Replace("SB-", ""), nesneListesi.OzelAlan1);
                                    DBIslemleri.SetSiparisPlatformDurum(item.PackageNumber, item.Platform, ayar.GetirAyar.PaketDurum.Deliver.ToString());
                                }
                                else if (nesneListesi.PaketlemeDurumuID == ayar.GetirAyar.PaketDurum.Cancel)
                                {
                                    // Cancel is checked last. If two PaketDurum settings held the
                                    // same id, the earlier branch in this chain would win.
                                    var response = v.CancelOrder(nesneListesi.SiparisNo.Replace("SB-", ""), nesneListesi.OzelAlan1);
                                    DBIslemleri.SetSiparisPlatformDurum(item.PackageNumber, item.Platform, ayar.GetirAyar.PaketDurum.Cancel.ToString());
                                }
                            }
                        }
                    }
                }

                #endregion
            }
            catch (Exception exception)
            {
                // Logs as 10012 and ends the run, so the rows after a failing one wait for the
                // next call.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "10012",
                    ErrorException = exception,
                    IsError = true,
                    Message = exception.Message,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.GetirMarket)
                });
            }
        }

        /// <summary>
        /// Works like the other completed handlers but for VodafonePayEPttAVM. If the date write
        /// throws, InitAyar is skipped and code 10013 is logged.
        /// </summary>
        private void VodafoneAutoProductWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.VodafonePayEPttAVM);
                MainWindow.main.InitAyar(EntegrasyonTipi.VodafonePayEPttAVM);
            }
            catch (Exception exception)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "10013",
                    IsError = true,
                    ErrorException = exception,
                    Message = "Vodafone PAY taraf ürün loglarında hatalar tespit edildi.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.VodafonePayEPttAVM)
                });
            }
        }

        /// <summary>
        /// Mirrors sfAutoProductWorkerDoWork for VodafonePayEPttAVM, using code 10014 for both the
        /// failure log and the timing record. ReportProgress and the e.Result assignment are
        /// swapped, but both still happen before the transfer.
        /// </summary>
        private void VodafoneAutoProductWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var vList = (List<MarketPlace.Calderel.Urun.Varyasyon>)e.Argument;
                VodafoneAutoProductWorker.ReportProgress(vList.Count, new UrunAktarimDurum
                {
                    Platform = EntegrasyonTipi.VodafonePayEPttAVM,
                    Durum = "Aktarım başladı.",
                });
                e.Result = vList.Count;

                Stopwatch sw = new Stopwatch();
                // Started just before UrunleriAktarV2, so SureSaniye measures only the transfer.
                sw.Start();
                try
                {
                    var res = Statik.UrunleriAktarV2(vList, EntegrasyonTipi.VodafonePayEPttAVM);
                }
                catch (Exception exception)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "10014",
                        IsError = true,
                        ErrorException = exception,
                        Message = "Vodafone PAY taraf ürün loglarında hatalar tespit edildi.",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.VodafonePayEPttAVM)
                    });
                }
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = "10014",
                    Message = $"{vList.Count} adet ürün aktarımı tamamlandı.",
                    SureSaniye = (int)sw.Elapsed.TotalSeconds
                });
                sw.Stop();
            }
            catch
            {

            }
        }

        #endregion

        #region Beymen
        /// <summary>
        /// Sends Beymen products per category in the same shape as sfAutoProduct. A category's
        /// failure is logged with code 10015 and skipped, and the collected log rows become
        /// e.Result.
        /// </summary>
        private void BeymenUrunAktar(object sender, DoWorkEventArgs e)
        {
            Beymen beymen = new Beymen();
            List<UrunAktarimLogModel> list = new List<UrunAktarimLogModel>();
            var linq = (EslestirmeUrunFiltreModel)e.Argument;
            var eslesenKategoriler = linq.EslesenKategori;

            Statik.SetDurumLabel("Beymen' e aktarılacak ürünler çekiliyor...");

            // An empty EslesenKategori skips the loop, so e.Result is an empty list.
            for (int item = 0; item < eslesenKategoriler.Count; item++)
            {
                try
                {
                    Statik.SetDurumLabel("Beymen' e " + eslesenKategoriler[item].Tanim + " ürünleri aktarılıyor...");
                    // Unlike the Getir call, no currency list is passed here; only the category
                    // and the shared UrunFiltre go in.
                    list.AddRange(beymen.UrunAktar(eslesenKategoriler[item], linq.UrunFiltre));
                }
                catch (Exception exception)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "10015",
                        ErrorException = exception,
                        IsError = true,
                        Message = exception.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.VodafonePayEPttAVM)
                    });
                }
            }

            e.Result = list;
        }
        #endregion
    }
}
