/*
 * Background worker handlers for the Etsy, Emag and LC Waikiki integrations, all parts of one
 * partial BackgroundWorkers class. Product-transfer DoWork handlers take their input from
 * e.Argument, hand it to the marketplace client or to Statik.UrunleriAktarV2, and leave a count or
 * a log list in e.Result. The matching RunWorkerCompleted handlers then stamp the last-update time
 * and refresh the main window's status text. The order-status workers load local marketplace
 * orders from the last 30 days and fetch the remote orders. They compare the two, and send every
 * changed status back in one CalderelServis.SetSiparisDurumListe batch. Failures are written
 * through ErrorLogger instead of escaping the worker.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Tools;
using RestSharp.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices.Expando;
using System.Windows;
using SoldeVan.Views.Shared;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using System.Diagnostics;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        #region Etsy Otomatik Ürün Aktarım İşlemleri


        /// <summary>
        /// Etsy Otomatik Ürün Aktarım işlemi bittiğinde sonuçlarını ekrana yazdırır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void etsyAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Neither e.Error nor e.Result is read here, so the last-update time is stamped and
            // the status text set to "Bağlantı Başarılı" even when the DoWork handler failed.
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Etsy);
                SoldeVan.Views.Shared.MainWindow.main.AktarimDurumGuncelle(EntegrasyonTipi.Etsy, "Bağlantı Başarılı");
            }
            catch (Exception ex)
            {
                // A failure in the database stamp or the window update is logged, not rethrown,
                // because an exception in a completion handler would surface on the UI thread.
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "ETSY_OTO_AKTARIM_MANUEL_ERROR_COMPLETED",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Etsy manuel ürün aktarımı tamamlanırken hata alındı",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Etsy)
                });
            }
        }

        #endregion

        #region Etsy Otomatik Ürün Aktarım İşlemleri - NEW

        /// <summary>
        /// Etsy Otomatik Ürün Aktarım İşlemini gerçekleştirir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void etsyAutoProductWorker_DoWork_v2(object sender, DoWorkEventArgs e)
        {
            // The outer empty catch ends the worker silently on any failure outside the inner
            // transfer try, such as a null or wrongly typed e.Argument.
            try
            {
                // e.Argument must be a List of Varyasyon; a null argument fails on the Count call
                // below and is swallowed by the outer catch.
                List<MarketPlace.Calderel.Urun.Varyasyon> _list = (List<MarketPlace.Calderel.Urun.Varyasyon>)e.Argument;
                // The variation count is passed as the percentProgress value, so 250 variations
                // are reported as 250. The UrunAktarimDurum with Durum "Başladı" is passed as the
                // user state for the progress handler to read.
                etsyAutoProductWorker.ReportProgress(_list.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.Etsy, Durum = "Başladı" });
                // The result is set before the transfer runs, so the completion handler receives
                // the list count even if UrunleriAktarV2 throws.
                e.Result = _list.Count;

                // Measures the transfer time so the SQL record below can store it.
                Stopwatch timeMeasure = new Stopwatch();
                timeMeasure.Start();

                string responseId = "";
                // The inner try keeps a transfer failure from skipping the SqlKayitEkle record
                // that follows.
                try
                {
                    responseId = Statik.UrunleriAktarV2( _list, EntegrasyonTipi.Etsy);
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "ETSY_OTO_AKTARIM_MANUEL_ERROR_2",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Etsy manuel ürün aktarımı tamamlanırken hata alındı",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Etsy)
                    });
                }

                // SureSaniye is the elapsed time truncated to whole seconds, read while the
                // stopwatch is still running, so 12.9 seconds is stored as 12.
                Statik.SqlKayitEkle(new IslemKaydiModel()
                {
                    Code = "ETSY_OTO_AKTARIM_MANUEL_ERROR_2",
                    Message = "Toplu urun aktarımı",
                    SureSaniye = (int)timeMeasure.Elapsed.TotalSeconds,
                });
                
                timeMeasure.Stop();

            }
            catch { }
        }

        

        #endregion

        #region Emag Otomatik Ürün Aktarım İşlemleri

        /// <summary>
        /// Emag Otomatik Ürün Aktarım İşlemini gerçekleştirir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void emagAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // One Emag client serves every category in the loop, and the log lists from each
            // category are appended to result.
            Emag emag = new Emag();
            List<UrunAktarimLogModel> result = new List<UrunAktarimLogModel>();
            // e.Argument must be an EslestirmeUrunFiltreModel; its EslesenKategori list drives the
            // loop, and its UrunFiltre is passed unchanged to each category's transfer.
            EslestirmeUrunFiltreModel filtre = (EslestirmeUrunFiltreModel)e.Argument;
            System.Collections.Generic.List<BLEslestirme> _list = filtre.EslesenKategori;
            Statik.SetDurumLabel("Trendyol Otomatik Ürün aktarımı hazırlanıyor...");
            for (int i = 0; i < _list.Count; i++)
            {
                // Each category has its own try, so one failing category is logged and the rest
                // still run. With three categories where the second throws, result holds the logs
                // of the first and the third.
                try
                {
                    Statik.SetDurumLabel("Trendyol - " + _list[i].Tanim + " kategorisi aktarılıyor");
                    result.AddRange(emag.UrunAktar(_list[i], filtre.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "TRENDYOL_OTO_AKTARIM_MANUEL_ERROR",
                        ErrorException = ex,
                        IsError = true,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Etsy)
                    });
                }
            }
            // The accumulated logs become the worker result for the completion handler; an empty
            // category list yields an empty list, not null.
            e.Result = result;
        }

        #endregion

        #region Emag - Sipariş Durumları Güncelle

        /// <summary>
        /// Syncs Emag order statuses into the local system. Local orders come from CalderelServis
        /// and remote ones from Emag.SiparisStatus. For each local order with a mapped status, a
        /// status change is queued when the remote status differs.
        /// </summary>
        private void emagSiparisDurumuWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int updateCount = 0;
            Emag emag = new Emag();

            // Asks for local marketplace orders whose source is "EMAG" and whose order date falls
            // between 30 days ago and now.
            MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRespone emagListe = CalderelServis.SelectSiparisMarketplaceBilgi(new MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRequest
            {
                SiparisTarihiBas = DateTime.Now.AddDays(-30),
                SiparisTarihiSon = DateTime.Now,
                IsMarketplace = true,
                SiparisKaynagi = "EMAG"
            });

            System.Collections.Generic.List<SetSiparisDurumRequest> setSiparisStatusList = new List<SetSiparisDurumRequest>();

            // On a service-reported error, the error message is logged and the method returns
            // before any remote call, so nothing is updated.
            if (emagListe.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "EMAG_SIPARIS_DURUMLARI_ALINMASI_ERROR",
                    IsError = true,
                    Message = emagListe.ErrorMessage,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Etsy)
                });
                return;
            }
            else if (emagListe != null && emagListe.MarketPlaceBilgiList != null)
            {
                // The remote query uses the same 30-day window as the local one, so the two lists
                // cover roughly the same orders.
                var listRequest = new SiparisListeRequestModel();
                listRequest.dtBaslangicTarih = DateTime.Now.AddDays(-30);
                listRequest.dtBitisTarih = DateTime.Now;

                // Remote orders are fetched once and then searched in memory for each local order.
                var result = emag.SiparisStatus(listRequest);
                foreach (var item in emagListe.MarketPlaceBilgiList)
                {
                    string status = "";
                    // Converts the local SiparisDurum code into an Emag status string; 0 and 2
                    // both become "New", and any other code leaves status empty so the order is
                    // skipped.
                    switch (item.SiparisDurum)
                    {
                        case 0:
                            status = "New";
                            break;
                        case 2:
                            status = "New";
                            break;
                        case 4:
                            status = "InProgress";
                            break;
                        case 7:
                            status = "Shipped";
                            break;
                        case 9:
                            status = "Returned";
                            break;
                        case 8:
                            status = "Delivered";
                            break;
                    }

                    if (!string.IsNullOrEmpty(status))
                    {
                        // Matches by orderNumber equal to the local SiparisNo and takes the first
                        // match; an order missing remotely is skipped.
                        var siparis = result.Where(p => p.orderNumber == item.SiparisNo).FirstOrDefault();

                        if (siparis != null)
                        {
                            // Remote orders still in "New" never produce an update; otherwise a
                            // change is queued only when the remote string differs from the mapped
                            // local one. For example, local code 4 maps to "InProgress", and a
                            // remote "Shipped" then queues KargoyaVerilmis.
                            if (siparis.status != "New")
                            {
                                if (!siparis.status.Equals(status))
                                {
                                    SetSiparisDurumRequest newItem = new SetSiparisDurumRequest();
                                    // The new local state comes from the remote status. Remote
                                    // strings outside these four skip the order through continue
                                    // without queuing anything.
                                    if (siparis.status == "Delivered")
                                        newItem.Durum = WebSiparisDurumlari.KargoTeslimAlindi;
                                    else if (siparis.status == "InProgress")
                                        newItem.Durum = WebSiparisDurumlari.PaketEditor;
                                    else if (siparis.status == "Shipped")
                                        newItem.Durum = WebSiparisDurumlari.KargoyaVerilmis;
                                    else if (siparis.status == "Returned")
                                        newItem.Durum = WebSiparisDurumlari.IadeEdildi;
                                    else
                                        continue;

                                    newItem.SiparisID = item.SiparisID;
                                    setSiparisStatusList.Add(newItem);
                                    updateCount++;
                                }
                            }
                        }
                    }
                }
            }

            // All queued changes go to the service in one call, and only when at least one was
            // found.
            if (setSiparisStatusList.Count > 0)
            {
                CalderelServis.SetSiparisDurumListe(setSiparisStatusList);
            }
        }

        #endregion

        #region Emag - İlişkili Platform Sipariş Oluştur
        private void newIPSiparisOlusturWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Delegates the whole operation to Emag.AutoPackage; any exception is logged and the
            // worker ends normally.
            Emag emag = new Emag();
            try
            {
                emag.AutoPackage();
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "TRENDYOL_OTO_IP_SIPARIS_ONAY_ERROR",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Trendyol otomatik ip siparişi oluşturulurken hata alındı",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Etsy)
                });
            }
        }

        #endregion

        #region LCWaikiki Otomatik Ürün Aktarım İşlemleri

        /// <summary>
        /// LCWaikiki Otomatik Ürün Aktarım İşlemlerini gerçekleştirir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lcwAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Mirrors the Emag category loop with the LC Waikiki client. It needs the same
            // EslestirmeUrunFiltreModel argument, and each category is transferred and logged on
            // its own.
            LcWaikiki lcWaikiki = new LcWaikiki();
            List<UrunAktarimLogModel> result = new List<UrunAktarimLogModel>();
            EslestirmeUrunFiltreModel filtre = (EslestirmeUrunFiltreModel)e.Argument;
            System.Collections.Generic.List<BLEslestirme> _list = filtre.EslesenKategori;
            Statik.SetDurumLabel("LC Waikiki Otomatik Ürün aktarımı hazırlanıyor...");
            for (int i = 0; i < _list.Count; i++)
            {
                // A failing category is logged under LCW_OTO_AKTARIM_MANUEL_ERROR and the loop
                // moves on to the next one.
                try
                {
                    Statik.SetDurumLabel("LC Waikiki - " + _list[i].Tanim + " kategorisi aktarılıyor");
                    result.AddRange(lcWaikiki.UrunAktar(_list[i], filtre.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "LCW_OTO_AKTARIM_MANUEL_ERROR",
                        ErrorException = ex,
                        IsError = true,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LCWaikiki)
                    });
                }
            }
            // The combined transfer logs are handed to lcwAutoProductWorker_RunWorkerCompleted
            // through e.Result.
            e.Result = result;
        }

        /// <summary>
        /// Runs the LC Waikiki automatic preparation step with the argument 15; exceptions are
        /// logged under LCW_OTO_URUN_HAZIRLAMA.
        /// </summary>
        private void lcwAutoProductHazirlama_DoWork(object sender, DoWorkEventArgs e)
        {
            LcWaikiki lcWaikiki = new LcWaikiki();
            try
            {
                var result = lcWaikiki.OtomatikAktarımHazirlama(15);
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "LCW_OTO_URUN_HAZIRLAMA",
                    IsError = true,
                    ErrorException = ex,
                    Message = "LCWaikiki otomatik hazırla metodu tamamlanırken hata alındı",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LCWaikiki)
                });
            }
        }
        /// <summary>
        /// Runs the LC Waikiki automatic packaging step with the argument 16; exceptions are logged
        /// under LCW_OTO_URUN_PAKETLEME.
        /// </summary>
        private void lcwAutoProductPaketleme_DoWork(object sender, DoWorkEventArgs e)
        {
            LcWaikiki lcWaikiki = new LcWaikiki();
            try
            {
                var result = lcWaikiki.OtomatikAktarımPaketleme(16);
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "LCW_OTO_URUN_PAKETLEME",
                    IsError = true,
                    ErrorException = ex,
                    Message = "LCWaikiki otomatik paketle metodu tamamlanırken hata alındı",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LCWaikiki)
                });
            }
        }
        /// <summary>
        /// LCWaikiki Otomatik Ürün Aktarım işlemi bittiğinde sonuçlarını ekrana yazdırır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lcwAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // As with Etsy, the stamp and the status text are applied whatever the outcome of the
            // DoWork handler, since e.Error is not checked.
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.LCWaikiki);
                SoldeVan.Views.Shared.MainWindow.main.AktarimDurumGuncelle(EntegrasyonTipi.LCWaikiki, "Bağlantı Başarılı");
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "LCW_OTO_AKTARIM_MANUEL_ERROR_COMPLETED",
                    IsError = true,
                    ErrorException = ex,
                    Message = "LCWaikiki manuel ürün aktarımı tamamlanırken hata alındı",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LCWaikiki)
                });
            }
        }

        #endregion

        #region LCWaikiki Otomatik Ürün Aktarım İşlemleri - NEW

        /// <summary>
        /// LCWaikiki Otomatik Ürün Aktarım İşlemlerini gerçekleştirir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lcwAutoProductWorker_DoWork_v2(object sender, DoWorkEventArgs e)
        {
            // Same flow as the Etsy version: report start, set the count as result, transfer, then
            // write a timed record. Any failure outside the inner try is swallowed.
            try
            {
                List<MarketPlace.Calderel.Urun.Varyasyon> _list = (List<MarketPlace.Calderel.Urun.Varyasyon>)e.Argument;
                // Progress is reported on lcwAutoProductWorker with the variation count as the
                // progress value and Platform set to LCWaikiki.
                lcwAutoProductWorker.ReportProgress(_list.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.LCWaikiki, Durum = "Başladı" });
                e.Result = _list.Count;

                Stopwatch timeMeasure = new Stopwatch();
                timeMeasure.Start();

                string responseId = "";
                try
                {
                    // A transfer failure is logged here so the duration record below is still
                    // written.
                    responseId = Statik.UrunleriAktarV2( _list, EntegrasyonTipi.LCWaikiki);
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "LCW_OTO_AKTARIM_MANUEL_ERROR_2",
                        IsError = true,
                        ErrorException = ex,
                        Message = "LCWaikiki manuel ürün aktarımı tamamlanırken hata alındı",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LCWaikiki)
                    });
                }

                // The duration is truncated to whole seconds and read before the stopwatch is
                // stopped.
                Statik.SqlKayitEkle(new IslemKaydiModel()
                {
                    Code = "LCW_OTO_AKTARIM_MANUEL_ERROR_2",
                    Message = "Toplu urun aktarımı",
                    SureSaniye = (int)timeMeasure.Elapsed.TotalSeconds,
                });

                timeMeasure.Stop();
            }
            catch { }
        }



        #endregion

        #region LCWaikiki - Toplu Kargo Bilgisi Oluştur

        /// <summary>
        /// Syncs LC Waikiki order statuses by comparing numeric shippingListStatusId values, not
        /// strings. The local window ends one day ahead of now, while the remote window ends at
        /// now.
        /// </summary>
        private void lcwSiparisDurumuWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRespone lcwListe = CalderelServis.SelectSiparisMarketplaceBilgi(new MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRequest
            {
                SiparisTarihiBas = DateTime.Now.AddDays(-30),
                SiparisTarihiSon = DateTime.Now.AddDays(1),
                IsMarketplace = true,
                SiparisKaynagi = "LCWAIKIKI"
            });

            System.Collections.Generic.List<SetSiparisDurumRequest> setSiparisStatusList = new List<SetSiparisDurumRequest>();

            int updateCount = 0;
            LcWaikiki Api = new LcWaikiki();

            // A service-reported error is logged and stops the method before the LC Waikiki API is
            // called.
            if (lcwListe.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "LCWAIKIK_SIPARIS_DURUMLARI_ALINMASI_ERROR",
                    IsError = true,
                    Message = lcwListe.ErrorMessage,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LCWaikiki)
                });
                return;
            }
            else if (lcwListe != null && lcwListe.MarketPlaceBilgiList != null)
            {
                var listRequest = new SiparisListeRequestModel();
                listRequest.dtBaslangicTarih = DateTime.Now.AddDays(-30);
                listRequest.dtBitisTarih = DateTime.Now;
                // Unlike the Emag query, this request sets Status to "*" before calling GetOrders.
                listRequest.Status = "*";
                                         
                var result = Api.GetOrders(listRequest);
                foreach (var item in lcwListe.MarketPlaceBilgiList)
                {
                    // Removes every "LC" from the local order number so it can match the remote
                    // code, for example "LC12345" becomes "12345". The change is made on the item
                    // itself.
                    item.SiparisNo = item.SiparisNo.Replace("LC", "");
                    int status = 0;
                    // Maps the local SiparisDurum to an expected remote shippingListStatusId: 0
                    // and 2 give 27, 6 gives 19, 7 gives 6 and 8 gives 2. Other codes keep 0, and
                    // the order is skipped.
                    switch (item.SiparisDurum)
                    {
                        case 0:
                            status = 27;
                            break;
                        case 2:
                            status = 27;
                            break;
                        case 6:
                            status = 19;
                            break;
                        case 7:
                            status = 6;
                            break;
                        case 8:
                            status = 2;
                            break;
                    }

                    if (status != 0)
                    {
                        // Matches a remote order whose cargo tracking number equals the local
                        // PackageNumber or whose code equals the stripped order number; the first
                        // match wins.
                        var siparis = result.Where(p => p.cargoTrackingNumber == item.PackageNumber || p.code == item.SiparisNo).FirstOrDefault();

                        if (siparis != null)
                        {
                            // Remote orders at 27 are left alone; otherwise a change is queued
                            // only when the remote id differs from the expected one. For example,
                            // local code 7 expects 6, and a remote 19 then queues
                            // PaketlendiYaziciBekliyorKargoyaVerilmedi.
                            if (siparis.shippingListStatusId != 27)
                            {
                                if (!siparis.shippingListStatusId.Equals(status))
                                {
                                    SetSiparisDurumRequest newItem = new SetSiparisDurumRequest();
                                    // Only remote ids 19, 6 and 2 have a local state; any other id
                                    // skips the order through continue.
                                    if (siparis.shippingListStatusId == 19)
                                        newItem.Durum = WebSiparisDurumlari.PaketlendiYaziciBekliyorKargoyaVerilmedi;
                                    else if (siparis.shippingListStatusId == 6)
                                        newItem.Durum = WebSiparisDurumlari.KargoyaVerilmis;
                                    else if (siparis.shippingListStatusId == 2)
                                        newItem.Durum = WebSiparisDurumlari.KargoTeslimAlindi;
                                    else
                                        continue;

                                    newItem.SiparisID = item.SiparisID;
                                    setSiparisStatusList.Add(newItem);
                                    updateCount++;
                                }
                            }
                        }
                    }
                }
            }

            // Queued changes are sent in a single batch, and only when the list is not empty.
            if (setSiparisStatusList.Count > 0)
            {
                CalderelServis.SetSiparisDurumListe(setSiparisStatusList);
            }
        }
        #endregion

    }
}
