/*
 * Background-worker handlers that sync orders and products between the local order service and the
 * Dordador, Boyner, Skroutz and Etsy marketplaces. Each DoWork handler takes its input from
 * e.Argument, calls a marketplace client, the static helpers or the order service, and hands any
 * outcome back through e.Result. The RunWorkerCompleted handlers for product transfers record the
 * last update date and refresh the main window's product list. Most handlers catch failures and
 * write them to ErrorLogger instead of letting them propagate, so a failed run usually shows up
 * only in that log.
 */
using LiveCharts;
using LiveCharts.Wpf;
using MarketPlace.Model;
using MarketPlace.Model.SkroutzModels;
using SkroutzModels = MarketPlace.Model.SkroutzModels;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        #region Dordador Kargo Takip Güncelle
        /// <summary>
        /// Copies shipping tracking numbers from Dordador into local orders. It pulls the last
        /// seven days of local Dordador orders and keeps only those in HazirlaniyorOdemeTamam. It
        /// then asks Dordador for its "Created" orders in the same window. Each local order whose
        /// SiparisNo equals a remote code and has a non-empty shipping_tracking gets that value
        /// written back.
        /// </summary>
        private void dordadorKargoTakipWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            #region Siparişleri Getir
            Dordador dordador = new Dordador();

            List<WebSiparis> siparisler = CalderelServis.GetWebSiparis(new SiparisListeRequestModel
            {
                Platformlar = new List<EntegrasyonTipi> { EntegrasyonTipi.Dordador },
                dtBaslangicTarih = DateTime.Now.AddDays(-7),
                dtBitisTarih = DateTime.Now
            });
            // Orders in any other status are dropped here, so an order that has already moved past
            // payment-complete is never updated again.
            siparisler = siparisler.Where(x => x.Durum == (int)WebSiparisDurumlari.HazirlaniyorOdemeTamam).ToList();

            SiparisListeRequestModel siparisListeRequestModel = new SiparisListeRequestModel
            {
                dtBaslangicTarih = DateTime.Now.AddDays(-7),
                dtBitisTarih = DateTime.Now,
                Status = "Created"
            };
            DordadorOrderResponsAccep dordadorListe = dordador.OrderStatus(siparisListeRequestModel);
            // When Dordador returns nothing, the run logs an error under code "Boyner" and updates
            // no order.
            if (dordadorListe == null || dordadorListe.orders == null || dordadorListe.orders.Count <= 0)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "Boyner", IsError = true, Message = "Boyner sipariş bulunamadı " });
            }
            else
            {
                foreach (var item in siparisler)
                {
                    // Matching compares the remote code directly with SiparisNo, with no prefix
                    // stripping, so both must be stored in the same form.
                    var boynerSiparis = dordadorListe.orders.Where(x => x.code == item.SiparisNo).FirstOrDefault();
                    if (boynerSiparis == null)
                        continue;
                    if (!string.IsNullOrEmpty(boynerSiparis.shipping_tracking))
                    {
                        // The tracking number goes into the MarketplaceKampanyaKodu field. The
                        // Guncelle flag tells the service to overwrite that field. The returned
                        // result is not checked.
                        var sonuc = CalderelServis.UpdateMarketplaceAreas(new MarketPlace.Calderel.CalderelSiparisServis.UpdateMarketPlaceAreasRequest
                        {
                            MarketplaceKampanyaKodu = boynerSiparis.shipping_tracking,
                            MarketplaceKampanyaKoduGuncelle = true,
                            SiparisId = item.ID,
                        });
                        // Waits one second after each update, so ten matching orders take at least
                        // ten seconds.
                        System.Threading.Thread.Sleep(1000);
                    }
                }
            }
            #endregion
        }
        #endregion

        #region Skroutz Siparis Guncelle

        /// <summary>
        /// Expects a SkroutzOrderModel in e.Argument and wraps it in a webhook model. It passes the
        /// model to SkroutzOdemeInfo with the ZatenOnaylanmis state. The result is a line "Sipariş
        /// Kodu:&lt;code&gt; &lt;info&gt;" ending in a newline, placed in e.Result. Any exception,
        /// including a wrong argument type, is swallowed and leaves e.Result null.
        /// </summary>
        private void skroutzSiparisGuncelle_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Magaza magaza = new Magaza();
                SkroutzModels.SkroutzOrderModel skroutzOrder = (SkroutzModels.SkroutzOrderModel)e.Argument;
                SkroutzModels.SkroutzWebhookModel skroutzWebhook = new SkroutzModels.SkroutzWebhookModel();
                string message = "";
                skroutzWebhook.order = skroutzOrder;
                message += "Sipariş Kodu:" + skroutzOrder.order.code + " " + magaza.SkroutzOdemeInfo(skroutzWebhook,
                    PazaryeriOdemeOnaylaDurumu.ZatenOnaylanmis);
                message += Environment.NewLine;
                e.Result = message;
            }
            catch (Exception)
            {
            }
            // Runs whether or not the try block succeeded, and it is called from the worker
            // thread.
            SoldeVan.Views.Shared.MainWindow.main.SiparisAliniyor("Sipariş bilgileri alınıyor");
        }
        #endregion

        #region Skroutz Siparis Guncelle RunWorkerCompleted
        private void skroutzSiparisGuncelle_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        #endregion

        #region Skroutz Siparis Odeme Onayla
        /// <summary>
        /// Same flow as skroutzSiparisGuncelle_DoWork, but reports the payment as Onaylandi instead
        /// of ZatenOnaylanmis.
        /// </summary>
        private void skroutzSiparisOdemeOnayla_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Magaza magaza = new Magaza();
                SkroutzModels.SkroutzOrderModel skroutzOrder = (SkroutzModels.SkroutzOrderModel)e.Argument;
                SkroutzModels.SkroutzWebhookModel skroutzWebhook = new SkroutzModels.SkroutzWebhookModel();
                string message = "";
                skroutzWebhook.order = skroutzOrder;
                message += "Sipariş Kodu:" + skroutzOrder.order.code + " " + magaza.SkroutzOdemeInfo(skroutzWebhook,
                  PazaryeriOdemeOnaylaDurumu.Onaylandi);
                message += Environment.NewLine;
                e.Result = message;
            }
            catch (Exception)
            {
            }
            SoldeVan.Views.Shared.MainWindow.main.SiparisAliniyor("Sipariş bilgileri alınıyor");
        }
        #endregion

        #region Skroutz Siparis Odeme Onayla RunWorkerCompleted
        private void skroutzSiparisOdemeOnayla_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        #endregion

        #region Pazaryeri Siparis Guncellenecek
        /// <summary>
        /// Passes the SiparisListeRequestModel argument straight to PazaryeriSiparisGuncelleAPI.
        /// Nothing is caught here, so an exception reaches the completed handler through
        /// RunWorkerCompleted's e.Error, as BackgroundWorker does.
        /// </summary>
        private void pazaryeriGuncellenecekSiparisWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Magaza magaza = new Magaza();
            SiparisListeRequestModel model = (SiparisListeRequestModel)e.Argument;
            e.Result = magaza.PazaryeriSiparisGuncelleAPI(model);
        }
        #endregion

        #region Skroutz Try Auto Get Order
        private void skroutzTryAutoGetOrder_DoWork(object sender, DoWorkEventArgs e)
        {
            SkroutzModels.SkroutzApiOrderModel skroutzOrder = (SkroutzModels.SkroutzApiOrderModel)e.Argument;
            // Only the code of the argument is used. Whatever GetOrderDetail returns becomes
            // e.Result.
            e.Result = new A.SkroutzSiparisServisi().GetOrderDetail(skroutzOrder.code);
        }
        #endregion

        #region Etsy Auto Product
        /// <summary>
        /// Sends a list of Varyasyon to Etsy through UrunleriAktarV2 and times the run. The list
        /// count is passed to ReportProgress as the percentage value and also set as e.Result
        /// before the transfer. The result therefore reflects the input size, not how many items
        /// succeeded.
        /// </summary>
        private void etsyAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<Varyasyon> varyasyons = (List<Varyasyon>)e.Argument;
                etsyAutoProductWorker.ReportProgress(varyasyons.Count, new UrunAktarimDurum { Platform = EntegrasyonTipi.Etsy, Durum = "Aktarım başlatıldı" });

                e.Result = varyasyons.Count;

                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                try
                {
                    // A transfer failure is logged here. Execution then continues to the
                    // completion log below, so a failed run also writes a "tamamladı" entry.
                    var sonuc = Statik.UrunleriAktarV2(varyasyons, EntegrasyonTipi.Etsy);
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "Etsy", IsError = true, ErrorException = ex, Message = $"Etsy aktarımı başarısız", Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Etsy) });
                }
                // SureSaniye truncates elapsed time, so 12.9 seconds is stored as 12. The
                // stopwatch is stopped only after the entry is built.
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "Etsy",
                    Message = $"Etsy aktarımı tamamladı",
                    SureSaniye = (int)stopWatch.Elapsed.TotalSeconds
                });
                stopWatch.Stop();
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Boyner counterpart of etsyAutoProductWorker_DoWork. If ReportProgress throws because the
        /// worker does not report progress, the outer catch swallows it and no transfer runs.
        /// </summary>
        private void boynerAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<Varyasyon> varyasyons = (List<Varyasyon>)e.Argument;
                boynerAutoProductWorker.ReportProgress(varyasyons.Count, new UrunAktarimDurum { Platform = MarketPlace.Model.EntegrasyonTipi.Boyner, Durum = "Aktarım başlatıldı" });
                e.Result = varyasyons.Count;

                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                try
                {
                    var sonuc = Statik.UrunleriAktarV2(varyasyons, EntegrasyonTipi.Boyner);
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "Boyner", IsError = true, ErrorException = ex, Message = $"Boyner aktarımı başarısız", Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner) });
                }
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "Boyner",
                    Message = $"Boyner aktarımı tamamladı",
                    SureSaniye = (int)stopWatch.Elapsed.TotalSeconds
                });
                stopWatch.Stop();
            }
            catch
            {
            }
        }

        #region Etsy Aktar
        /// <summary>
        /// Transfers Etsy products one matched category at a time. It updates the status label
        /// before each category and appends that category's UrunAktarimLogModel entries. A failing
        /// category is logged and the loop moves on to the next one. e.Result holds the combined
        /// log list, which may be empty.
        /// </summary>
        private void etsyAktarWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Etsy etsy = new Etsy();
            var uruler = new List<UrunAktarimLogModel>();
            EslestirmeUrunFiltreModel model = (EslestirmeUrunFiltreModel)e.Argument;
            var aktarim = model.EslesenKategori;
            Statik.SetDurumLabel(Statik.Dil[tlKey.Back71]);
            for (int i = 0; i < aktarim.Count; i++)
            {
                #region Kategori Ürün Getir ve Aktar
                try
                {
                    Statik.SetDurumLabel("Etsy: " + aktarim[i].Tanim + Statik.Dil[tlKey.HesapSebeKat]);
                    // If UrunAktar returns null, AddRange throws. That is caught below, so the
                    // category is only logged.
                    uruler.AddRange(etsy.UrunAktar(aktarim[i], model.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "Ürün-Aktarım",
                        ErrorException = ex,
                        IsError = true,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Etsy)
                    });
                }
                #endregion
            }
            e.Result = uruler;
        }
        #endregion

        #region Etsy Aktar Run Worker Completed
        /// <summary>
        /// Stamps the current time as Etsy's last update date, then reloads the main window's
        /// product list. Either failure is logged, not rethrown.
        /// </summary>
        private void etsyAktarWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Etsy);
                SoldeVan.Views.Shared.MainWindow.main.SonUrunListe(EntegrasyonTipi.Etsy, Statik.Dil[tlKey.Back72]);
            }
            catch (Exception cx)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "Ürün-Aktarım",
                    ErrorException = cx,
                    IsError = true,
                    Message = "Etsy aktarımı başarısız",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Etsy)
                });
            }
        }
        #endregion

        #region Boyner Aktar
        /// <summary>
        /// Boyner counterpart of etsyAktarWorker_DoWork: the same per-category loop, label updates
        /// and error isolation, with Boyner.UrunAktar doing the transfer.
        /// </summary>
        private void boynerAktarWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Boyner boyner = new Boyner();
            var uruler = new List<UrunAktarimLogModel>();
            EslestirmeUrunFiltreModel model = (EslestirmeUrunFiltreModel)e.Argument;
            var aktarim = model.EslesenKategori;
            Statik.SetDurumLabel(Statik.Dil[tlKey.Back74]);
            for (int i = 0; i < aktarim.Count; i++)
            {
                #region Kategori Ürün Getir ve Aktar
                try
                {
                    Statik.SetDurumLabel("Boyner: " + aktarim[i].Tanim + Statik.Dil[tlKey.HesapSebeKat]);
                    uruler.AddRange(boyner.UrunAktar(aktarim[i], model.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "Ürün-Aktarım",
                        ErrorException = ex,
                        IsError = true,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner)
                    });
                }
                #endregion
            }
            e.Result = uruler;
        }
        #endregion

        #region Boyner Aktar Run Worker Completed
        /// <summary>
        /// Stamps Boyner's last update date and refreshes its product list, logging any failure
        /// under "Boyner aktarımı başarısız".
        /// </summary>
        private void boynerAktarWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Boyner);
                SoldeVan.Views.Shared.MainWindow.main.SonUrunListe(EntegrasyonTipi.Boyner, Statik.Dil[tlKey.Back72]);
            }
            catch (Exception cx)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "Ürün-Aktarım",
                    ErrorException = cx,
                    IsError = true,
                    Message = "Boyner aktarımı başarısız",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner)
                });
            }
        }
        #endregion

        #region Pazaryeri Sipariş Güncelle
        /// <summary>
        /// Moves local Boyner orders from the last 30 days forward to the status Boyner reports.
        /// Each local status code is mapped to a Boyner status name. The order is skipped if that
        /// mapping fails, the remote order is missing, or the remote status is "Created" or already
        /// equal. Remaining orders get the local status matching the remote one, and all changes go
        /// out in one batch call.
        /// </summary>
        private void PazaryeriSiparisGuncelle_DoWork(object sender, DoWorkEventArgs e)
        {
            int guncellenenSiparisSayisi = 0;
            Boyner boyner = new Boyner();
            var bilgiler = CalderelServis.SelectSiparisMarketplaceBilgi(new SelectMarketPlaceBilgiRequest
            {
                SiparisTarihiBas = DateTime.Now.AddDays(-30),
                SiparisTarihiSon = DateTime.Now,
                IsMarketplace = true,
                SiparisKaynagi = "boyner"
            });
            SelectMarketPlaceBilgiRespone result = bilgiler;
            List<SetSiparisDurumRequest> siparisGuncellenecekler = new List<SetSiparisDurumRequest>();
            // A service error is logged and ends the run before any Boyner call is made.
            if (result.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "Boyner", IsError = true, Message = result.ErrorMessage, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner) });
                return;
            }
            if (result == null || result.MarketPlaceBilgiList == null)
                return;

            var siparisListeRequestModel = new SiparisListeRequestModel
            {
                dtBaslangicTarih = DateTime.Now.AddDays(-10),
                dtBitisTarih = DateTime.Now,
                Status = "Shipped".ToString(),
            };
            // Only "Shipped" orders from the last ten days are requested. Local orders outside
            // that window, or whose remote order is not in this result, find no match and are
            // skipped.
            var boynerOrders = boyner.GetOrders(siparisListeRequestModel);

            foreach (var data in result.MarketPlaceBilgiList)
            {
                // Strips the prefix in place, so "Boyner-12345" matches orderNumber "12345".
                data.SiparisNo = data.SiparisNo.Replace("Boyner-", "");
                string boynerStatus = "";
                // Example: local code 6 maps to "Shipped", and 0, 2 or 4 map to "Created". A code
                // such as 5 leaves the string empty and the order is skipped.
                switch (data.SiparisDurum)
                {
                    case 0:
                    case 2:
                    case 4:
                        boynerStatus = "Created";
                        break;
                    case 6:
                        boynerStatus = "Shipped";
                        break;
                    case 7:
                        boynerStatus = "Delivered";
                        break;
                    case 8:
                        boynerStatus = "Approved";
                        break;
                    default:
                        break;
                }


                if (string.IsNullOrEmpty(boynerStatus))
                    continue;
                var boynerSiparis = boynerOrders.Where(x => x.orderNumber == data.SiparisNo).FirstOrDefault();
                if (boynerSiparis == null)
                    continue;
                // Example: local code 6 ("Shipped") with remote "Delivered" differs and passes
                // both checks. Local 7 with remote "Delivered" is skipped as already in sync.
                if (boynerSiparis.shipmentPackageStatus == "Created")
                    continue;
                else if (boynerSiparis.shipmentPackageStatus.Equals(boynerStatus))
                    continue;
                SetSiparisDurumRequest setSiparisDurumRequest = new SetSiparisDurumRequest();

                // Remote status decides the new local state: Shipped, Delivered or Approved. Any
                // other remote value is skipped.
                if (boynerSiparis.shipmentPackageStatus == "Shipped")
                {
                    setSiparisDurumRequest.Durum = WebSiparisDurumlari.Boyner_Beyaz_Market_Kargoya_Verildi;
                }
                else if (boynerSiparis.shipmentPackageStatus == "Delivered")
                {
                    setSiparisDurumRequest.Durum = WebSiparisDurumlari.Boyner_Beyaz_Market_Teslim_Edildi;
                }
                else if (boynerSiparis.shipmentPackageStatus == "Approved")
                {
                    setSiparisDurumRequest.Durum = WebSiparisDurumlari.Boyner_Beyaz_Market_Tamamlandı;
                }
                else
                {
                    continue;
                }


                setSiparisDurumRequest.SiparisID = data.SiparisID;
                siparisGuncellenecekler.Add(setSiparisDurumRequest);
                guncellenenSiparisSayisi++;
            }
            // The batch call is made only when at least one order needs a change, so a run with no
            // differences never contacts the service a second time.
            if (siparisGuncellenecekler.Count > 0)
            {
                CalderelServis.SetSiparisDurumListe(siparisGuncellenecekler);
            }
        }
        #endregion
    }
}
