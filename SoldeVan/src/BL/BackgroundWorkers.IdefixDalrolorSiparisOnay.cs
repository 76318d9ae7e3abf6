/*
 * Runs the bodies of BackgroundWorker jobs that keep the desktop store system in step with
 * external marketplaces. One job copies marketplace shipment codes onto recent store orders. Two
 * jobs pull store orders from the last 30 days and the marketplace's own order list, compare
 * statuses, and send any differences back to the store in one batch through CalderelServis. Other
 * jobs push matched categories or variation lists to a marketplace and log the outcome, or fetch a
 * package list. Input arrives in e.Argument where a job needs it, and results go to e.Result for
 * the completion handler.
 */
using MarketPlace.Model;
using MarketPlace.Model.IdefixModels;
using MarketPlace.Model.DalrolorModels;
using MarketPlace.Model.TrendyolIhracatMerkeziModels;
using MarketPlace.Model.TrendyolIhracatMerkeziModels.Request;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Tools;
using MarketPlace.Calderel.Custom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using MarketPlace.Calderel.Urun;
using MarketPlace.Amazon;
using HtmlAgilityPack;
using System.Windows.Interop;
using System.Windows.Forms;
using System.Diagnostics;
using SoldeVan.Views.Shared;
namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {

        #region LCWAIKIKI Kargo Entegrasyon

        /// <summary>
        /// Copies the marketplace shipment code into each matching store order's
        /// MarketplaceKampanyaKodu field. It reads two lists and matches them in memory, so it
        /// makes one update call per changed order.
        /// </summary>
        private void _LCW_Kargo_Entegrasyon_Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            LcWaikiki LCWA = new LcWaikiki();
            // These are store orders from the last seven days, filtered to this one platform.
            var siparisList = CalderelServis.GetWebSiparis(new SiparisListeRequestModel
            {
                dtBaslangicTarih = DateTime.Now.AddDays(-7),
                dtBitisTarih = DateTime.Now,
                Platformlar = new List<EntegrasyonTipi>
                    {
                    EntegrasyonTipi.LCWaikiki
                    }
            });
            // A separate request object is used for the marketplace query. It carries the same
            // seven-day window plus the string value of SiparisDurum.Fatura_Duzenlendi as a status
            // filter.
            var siparisReq = new SiparisListeRequestModel();
            siparisReq.dtBaslangicTarih = DateTime.Now.AddDays(-7);
            siparisReq.dtBitisTarih = DateTime.Now;
            siparisReq.Status = SiparisDurum.Fatura_Duzenlendi.GetStringValue();
            List<LcWaikiki.ShippingList> LCSiparisList = LCWA.GetOrders(siparisReq);
            // A null or empty marketplace list is logged and ends the job. No store order is
            // touched, even when siparisList has entries.
            if (LCSiparisList == null || LCSiparisList.Count <= 0)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "LCWIKIKI",
                    IsError = true,
                    Message = $"Lc Waikiki kargo bilgilerinde hata bulunmaktadır.",
                });
                return;
            }

            foreach (var calderelSiparis in siparisList)
            {
                // Matching is on customerOrderId equal to the store SiparisNo. Entries whose
                // processMethodName equals the quoted text are left out, and when several entries
                // still match, only the first is used.
                var lcWaikikiOrderDetail = LCSiparisList.Where(x => x.customerOrderId == calderelSiparis.SiparisNo && x.processMethodName != "Giden Kargo Satıcı Tarafından Getirilecek").FirstOrDefault();
                if (lcWaikikiOrderDetail != null)
                {
                    if (!string.IsNullOrEmpty(lcWaikikiOrderDetail.cargoShipmentCode))
                    {
                        // The update is written only when the code differs, so a rerun over
                        // unchanged codes makes no update calls.
                        if (calderelSiparis.MarketplaceKampanyaKodu != lcWaikikiOrderDetail.cargoShipmentCode)
                        {
                            var updateSiparis = CalderelServis.UpdateMarketplaceAreas(new UpdateMarketPlaceAreasRequest
                            {
                                MarketplaceKampanyaKodu = lcWaikikiOrderDetail.cargoShipmentCode,
                                MarketplaceKampanyaKoduGuncelle = true,
                                SiparisId = calderelSiparis.ID
                            });
                            // The loop pauses one second after each update call. For example, 30
                            // changed orders keep the job running for at least 30 seconds.
                            Thread.Sleep(1000);
                        }
                    }
                }
            }
        }

        #endregion
        #region Idefix Autoproduct Worker
        /// <summary>
        /// Runs after the auto-product job. It first stamps the last-update time for this
        /// integration in the database and then refreshes the main window label. A failure in
        /// either step is logged and not rethrown.
        /// </summary>
        private void idfxAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Idefix);
                MainWindow.main.SetSonGuncellemeLabel(EntegrasyonTipi.Idefix, "sonGuncelleme");
            }
            catch (Exception Ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "LCWIKIKI",
                    IsError = true,
                    ErrorException = Ex,
                    Message = "Autoworker sırasında hata oluştu",
                    Pazaryeri = EntegrasyonTipi.Idefix.GetStringValue2()
                });
            }
        }

        /// <summary>
        /// Expects a List&lt;Varyasyon&gt; in e.Argument and transfers the whole list in one
        /// UrunleriAktarV2 call. The duration and a completion record are then written.
        /// </summary>
        private void idfxAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<Varyasyon> varyasyonlar = (List<Varyasyon>)e.Argument;
                // The variation count is passed as the percentProgress argument, not as a
                // percentage. For example, 250 variations report 250 along with a "starting"
                // status object.
                idfxAutoProductWorker.ReportProgress(varyasyonlar.Count,
                    new UrunAktarimDurum { Platform = EntegrasyonTipi.Idefix, Durum = "Başlıyor" });
                // The result is set before the transfer, so it holds the input count whether or
                // not the transfer throws.
                e.Result = varyasyonlar.Count;


                #region Süre
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                #endregion
                // A transfer failure is logged and execution falls through, so the completion
                // record below is still written.
                try
                {
                    Statik.UrunleriAktarV2(varyasyonlar, EntegrasyonTipi.Idefix);
                }
                catch (Exception Ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "Wrapper27",
                        IsError = true,
                        ErrorException = Ex,
                        Message = "Autoworker sırasında hata oluştu",
                        Pazaryeri = EntegrasyonTipi.Idefix.GetStringValue2()
                    });
                }
                // The cast truncates the elapsed time, so 12.8 seconds is stored as 12. The record
                // is written after both a successful and a failed transfer.
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = "Wrapper27",
                    Message = "Otomatik aktarma görevi tamanlandı",
                    SureSaniye = (int)stopwatch.Elapsed.TotalSeconds,
                });
                stopwatch.Stop();

            }
            catch
            {
            }
        }


        #endregion

        #region Idefix Siparis Onay

        /// <summary>
        /// Transfers products one matched category at a time, passing the same UrunFiltre with
        /// each. The collected per-product log entries go back to the caller as e.Result.
        /// </summary>
        private void IdefixSiparisOnayWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Idefix idefix = new Idefix();
            List<UrunAktarimLogModel> returnValue = new List<UrunAktarimLogModel>();

            var eslestirmeModel = (EslestirmeUrunFiltreModel)e.Argument;
            var eslesenKategori = eslestirmeModel.EslesenKategori;
            Statik.SetDurumLabel("Ürünler aktarılıyor lütfen bekleyiniz...");

            // A category that throws is logged and the loop moves on. Because AddRange runs only
            // after UrunAktar returns, a failed category adds no entries.
            for (int i = 0; i < eslesenKategori.Count; i++)
            {
                try
                {
                    Statik.SetDurumLabel(eslesenKategori[i].Tanim + " kategorisi yükleniyor...");
                    returnValue.AddRange(idefix.UrunAktar(eslesenKategori[i], eslestirmeModel.UrunFiltre));

                }
                catch (Exception Ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "SwissBase4",
                        ErrorException = Ex,
                        IsError = true,
                        Message = Ex.Message,
                        Pazaryeri = EntegrasyonTipi.Idefix.GetStringValue2()
                    });
                }
            }
            // The result is always a list, and it is empty if every category failed or there were
            // none.
            e.Result = returnValue;
        }
        /// <summary>
        /// Reconciles store order statuses with the marketplace's statuses. It maps each store
        /// status code to a marketplace status name, looks up the same order number in the
        /// marketplace list, and queues a store status change whenever the two disagree.
        /// </summary>
        private void IdefixSiparisOnayWorker_DuzenleDoWork(object sender, DoWorkEventArgs e)
        {

            int onaylanan_siparis_sayisi = 0;
            Idefix idefix = new Idefix();
            // The store window runs from 30 days back to one day ahead, limited to marketplace
            // orders whose source is "Idefix".
            var calderelSiparisleri = CalderelServis.SelectSiparisMarketplaceBilgi(new SelectMarketPlaceBilgiRequest
            {
                SiparisTarihiBas = DateTime.Now.AddDays(-30),
                SiparisTarihiSon = DateTime.Now.AddDays(1),
                IsMarketplace = true,
                SiparisKaynagi = "Idefix",
            });

            List<SetSiparisDurumRequest> siparisDurumlari = new List<SetSiparisDurumRequest>();


            // On a service error the job logs and returns before any marketplace call is made.
            if (calderelSiparisleri.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "CHEKO3",
                    IsError = true,
                    Message = calderelSiparisleri.ErrorMessage,
                    Pazaryeri = EntegrasyonTipi.Idefix.GetStringValue2()
                });
                return;
            };
            if (calderelSiparisleri != null && calderelSiparisleri.MarketPlaceBilgiList != null)
            {
                SiparisListeRequestModel siparisReq = new SiparisListeRequestModel();
                siparisReq.dtBaslangicTarih = DateTime.Now.AddDays(-30);
                siparisReq.dtBitisTarih = DateTime.Now;
                // Marketplace orders are fetched once for the 30-day window and then searched in
                // memory for each store order. A store order absent from this list is skipped.
                List<GetOrderItemModel> idefixSiparisleri = idefix.GetOrders(siparisReq);

                foreach (var siparis in calderelSiparisleri.MarketPlaceBilgiList)
                {
                    #region Durum Tespit Et

                    siparis.SiparisNo = siparis.SiparisNo;
                    string siparisDurum = string.Empty;
                    // Codes 0 and 2 both map to "Created". Any code not listed, such as 1, 3 or 5,
                    // leaves the string empty, and the order is skipped.
                    switch (siparis.SiparisDurum)
                    {
                        case 0:
                            siparisDurum = "Created";
                            break;
                        case 2:
                            siparisDurum = "Created";
                            break;
                        case 4:
                            siparisDurum = "Shipped";
                            break;
                        case 6:
                            siparisDurum = "Delivered";
                            break;
                        case 7:
                            siparisDurum = "CancelledByCustomer";
                            break;
                        case 8:
                            siparisDurum = "ReturnedByCustomer";
                            break;
                    }
                    #endregion
                    if (!string.IsNullOrEmpty(siparisDurum))
                    {
                        var idfx = idefixSiparisleri.Where(x => x.orderNumber == siparis.SiparisNo).FirstOrDefault();
                        if (idfx != null)
                        {
                            // A marketplace status of "Created" never produces a change, whatever
                            // the store side holds.
                            if (idfx.status != "Created")
                            {
                                // Only a difference produces a request. For example, store code 4
                                // maps to "Shipped": a marketplace "Delivered" queues
                                // Teslim_Edildi, while a marketplace "Shipped" queues nothing.
                                if (!idfx.status.Equals(siparisDurum))
                                {
                                    SetSiparisDurumRequest siparis_request = new SetSiparisDurumRequest();
                                    // The marketplace status decides the new store status. An
                                    // unrecognized marketplace status hits continue, so it is
                                    // neither queued nor counted.
                                    if (idfx.status == "Shipped")
                                    {
                                        siparis_request.Durum = WebSiparisDurumlari.Kargoya_Verildi;
                                    }
                                    else if (idfx.status == "Delivered")
                                    {
                                        siparis_request.Durum = WebSiparisDurumlari.Teslim_Edildi;
                                    }
                                    else if (idfx.status == "CancelledByCustomer")
                                    {
                                        siparis_request.Durum = WebSiparisDurumlari.Iptal_Edildi_Musteri;
                                    }
                                    else if (idfx.status == "ReturnedByCustomer")
                                    {
                                        siparis_request.Durum = WebSiparisDurumlari.Iade;
                                    }
                                    else
                                    {
                                        continue;
                                    }

                                    siparis_request.SiparisID = siparis.SiparisID;

                                    siparisDurumlari.Add(siparis_request);
                                    onaylanan_siparis_sayisi++;
                                }
                            }
                        }
                    }
                }
                // All queued changes go out in a single batch call, and no call is made when
                // nothing changed.
                if (siparisDurumlari.Count > 0)
                {
                    var siparisResponse = CalderelServis.SetSiparisDurumListe(siparisDurumlari);
                }
            }
        }
        private void IdefixSiparisOnayWorker_DuzenleRun(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        private void IdefixSiparisOnayWorker_DuzenleIslemDone(object sender, DoWorkEventArgs e)
        {
        }
        #endregion

        #region Dalrolor Siparis Onay

        /// <summary>
        /// Same category-by-category transfer as the Idefix one, for Dalrolor. A failing category is
        /// logged and skipped.
        /// </summary>
        private void DalrolorSiparisOnayWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            // The result list collects the per-product log entries returned by UrunAktar for each
            // category.
            Dalrolor dalrolor = new Dalrolor();
            List<UrunAktarimLogModel> returnValue = new List<UrunAktarimLogModel>();

            var eslestirmeModel = (EslestirmeUrunFiltreModel)e.Argument;
            var eslesenKategori = eslestirmeModel.EslesenKategori;
            Statik.SetDurumLabel("Ürünler aktarılıyor lütfen bekleyiniz...");

            for (int i = 0; i < eslesenKategori.Count; i++)
            {
                try
                {
                    Statik.SetDurumLabel(eslesenKategori[i].Tanim + " kategorisi yükleniyor...");
                    returnValue.AddRange(dalrolor.UrunAktar(eslesenKategori[i], eslestirmeModel.UrunFiltre));

                }
                catch (Exception Ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "SwissBase5",
                        ErrorException = Ex,
                        IsError = true,
                        Message = Ex.Message
                    });
                }
            }
            // Holds entries only from categories whose transfer returned; a category that threw
            // adds nothing.
            e.Result = returnValue;
        }
        /// <summary>
        /// Matches Dalrolor order statuses to store orders from the last 30 days. The store source
        /// name used for the lookup is "mudo".
        /// </summary>
        private void DalrolorSiparisOnayWorker_DuzenleDoWork(object sender, DoWorkEventArgs e)
        {

            int onaylanan_siparis_sayisi = 0;
            Dalrolor dalrolor = new Dalrolor();
            // The window ends now, unlike the Idefix reconciliation, whose store window extends
            // one day ahead.
            var calderelSiparisleri = CalderelServis.SelectSiparisMarketplaceBilgi(new SelectMarketPlaceBilgiRequest
            {
                SiparisTarihiBas = DateTime.Now.AddDays(-30),
                SiparisTarihiSon = DateTime.Now,
                IsMarketplace = true,
                SiparisKaynagi = "mudo",
            });
            List<SetSiparisDurumRequest> siparisDurumlari = new List<SetSiparisDurumRequest>();


            // A service error is logged and ends the job before the marketplace is queried.
            if (calderelSiparisleri.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "CHEKO4",
                    IsError = true,
                    Message = calderelSiparisleri.ErrorMessage
                });
                return;
            };
            if (calderelSiparisleri != null && calderelSiparisleri.MarketPlaceBilgiList != null)
            {
                SiparisListeRequestModel siparisReq = new SiparisListeRequestModel();
                siparisReq.dtBaslangicTarih = DateTime.Now.AddDays(-30);
                siparisReq.dtBitisTarih = DateTime.Now;
                // Only Dalrolor orders in the Awaiting status are requested.
                siparisReq.Status = "Awaiting";
                // Fetched once. Because the request is filtered by status, only orders in the
                // returned list can match, and every other store order is skipped.
                List<DalrolorGetOrdersRespons> dalrolorSiparisleri = dalrolor.GetOrders(siparisReq);

                foreach (var siparis in calderelSiparisleri.MarketPlaceBilgiList)
                {
                    #region Durum Tespit Et


                    string siparisDurum = "";
                    // Code 8 and any unlisted code leave the string empty, so those orders are
                    // skipped. Codes 7 and 9 map to different Dalrolor names.
                    switch (siparis.SiparisDurum)
                    {
                        case 0:
                            siparisDurum = "Created";
                            break;
                        case 2:
                            siparisDurum = "Created";
                            break;
                        case 6:
                            siparisDurum = "Delivered";
                            break;
                        case 7:
                            siparisDurum = "ReturnedByCustomer";
                            break;
                        case 9:
                            siparisDurum = "Returned";
                            break;
                        case 8:
                            break;

                    }
                    #endregion
                    if (!string.IsNullOrEmpty(siparisDurum))
                    {
                        // Store numbers carry prefixes that are stripped before matching. For
                        // example, "MD_123_456" becomes "123_456" and then "456", while "MD_789"
                        // becomes "789" and stays so because it has no underscore left. Replace
                        // removes every "MD_", not just a leading one.
                        string siparisNo = siparis.SiparisNo.Replace("MD_", "");
                        siparisNo = siparisNo.Split('_').Length > 1 ? siparisNo.Split('_')[1] : siparisNo;
                        // The first marketplace order whose orderNumber equals the stripped number
                        // is used.
                        var siparisData = dalrolorSiparisleri.Where(x => x.orderNumber == siparisNo).FirstOrDefault();
                        if (siparisData != null)
                        {
                            if (siparisData.packageStatusCode != "Created")
                            {
                                // Only a difference produces a request. For example, store code 6
                                // maps to "Delivered": a marketplace "Returned" queues Iade, while
                                // a marketplace "Delivered" queues nothing.
                                if (!siparisData.packageStatusCode.Equals(siparisDurum))
                                {
                                    SetSiparisDurumRequest siparis_request = new SetSiparisDurumRequest();
                                    // "ReturnedByCustomer" becomes the customer-cancel store
                                    // status and "Returned" becomes Iade. Any other package code
                                    // hits continue and is not queued.
                                    if (siparisData.packageStatusCode == "Delivered")
                                    {
                                        siparis_request.Durum = WebSiparisDurumlari.Teslim_Edildi;
                                    }
                                    else if (siparisData.packageStatusCode == "ReturnedByCustomer")
                                    {
                                        siparis_request.Durum = WebSiparisDurumlari.Iptal_Edildi_Musteri;
                                    }
                                    else if (siparisData.packageStatusCode == "Returned")
                                    {
                                        siparis_request.Durum = WebSiparisDurumlari.Iade;
                                    }
                                    else
                                    {
                                        continue;
                                    }

                                    siparis_request.SiparisID = siparis.SiparisID;

                                    siparisDurumlari.Add(siparis_request);
                                    onaylanan_siparis_sayisi++;
                                }
                            }
                        }
                    }
                }
                // Queued changes are sent in one batch, and only when there is at least one.
                if (siparisDurumlari.Count > 0)
                {
                    var siparisResponse = CalderelServis.SetSiparisDurumListe(siparisDurumlari);
                }
            }
        }
        #endregion
        #region Trendyol Paket Listesi
        /// <summary>
        /// Fetches the package list for the PackageListRequest in e.Argument and hands it back as
        /// e.Result. There is no try block, so an exception here reaches the completion handler
        /// through RunWorkerCompletedEventArgs.Error.
        /// </summary>
        private void TrendyolSiparisOnayWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var request = (PackageListRequest)e.Argument;
            TrendyolIhracatMerkezi trendyol = new TrendyolIhracatMerkezi();
            List<TrendyolPackage> responstValues = trendyol.GetPackages(request);
            e.Result = responstValues;
        }
        #endregion
        #region Etsy Autoproduct Worker
        /// <summary>
        /// Runs after the auto-product job for this integration. It stamps the last-update time in
        /// the database and then refreshes the main window label, and a failure in either step is
        /// logged, not rethrown.
        /// </summary>
        private void EtsyAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Etsy);
                MainWindow.main.SetSonGuncellemeLabel(EntegrasyonTipi.Etsy, "sonGuncelleme");
            }
            catch (Exception Ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "Wrapper28",
                    IsError = true,
                    ErrorException = Ex,
                    Message = "Otomatik ürün aktarımı hatası"
                });
            }
        }


        /// <summary>
        /// Same flow as the Idefix auto-product job, for this integration: it reports the variation
        /// count, sets it as the result, transfers the list in one call, and then records the
        /// elapsed seconds.
        /// </summary>
        private void EtsyAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<Varyasyon> varyasyonlar = (List<Varyasyon>)e.Argument;
                // The count is passed as the percentProgress argument, so 40 variations report 40.
                etsyAutoProductWorker.ReportProgress(varyasyonlar.Count,
                    new UrunAktarimDurum { Platform = EntegrasyonTipi.Etsy, Durum = "Başlıyor" });
                // The result is set before the transfer, so it holds the count even if the
                // transfer throws.
                e.Result = varyasyonlar.Count;


                #region Süre
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                #endregion
                try
                {
                    // A failure here is logged and does not stop the completion record below.
                    Statik.UrunleriAktarV2(varyasyonlar, EntegrasyonTipi.Etsy);
                }
                catch (Exception Ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "Wrapper29",
                        IsError = true,
                        ErrorException = Ex,
                        Message = ""
                    });
                }
                // The elapsed seconds are truncated by the cast, so 7.9 seconds becomes 7. An
                // exception thrown outside the inner try, such as from the argument cast, is
                // caught by the outer catch, and the worker then finishes with no error reported.
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = "Wrapper29",
                    Message = "Otomatik ürün aktarımı tamamlandı",
                    SureSaniye = (int)stopwatch.Elapsed.TotalSeconds,
                });
                stopwatch.Stop();

            }
            catch
            {
            }
        }


        #endregion

    }
}
