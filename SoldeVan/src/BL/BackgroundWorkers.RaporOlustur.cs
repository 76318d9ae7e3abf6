/*
 * Runs the marketplace jobs behind a set of BackgroundWorker DoWork and RunWorkerCompleted
 * handlers for LCWaikiki, HepsiGlobal, Modanisa and TrendyolGO. Report builders walk the matched
 * categories in an EslestirmeUrunFiltreModel, ask the platform class to transfer each one, and
 * return the combined transfer log rows as e.Result. Auto-product workers take a variant list,
 * push it through Statik.UrunleriAktarV2 for one platform, and record how long that took. Order
 * workers group unfilled HepsiGlobal order lines into packs with invoices, and pass recent
 * Modanisa order lines to a site cancellation check. Most failures are written through ErrorLogger
 * rather than thrown, and two completion handlers stamp the platform's last update date.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using SoldeVan.Models;
using SoldeVan.Views;
using SoldeVan.Views.Shared;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        /// <summary>
        /// Sends a prepared variant list to LCWaikiki. Progress is reported through the
        /// alAutoProductWorker field, not through sender, so this handler reports only on that
        /// worker.
        /// </summary>
        private void alAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument must be a List of Varyasyon; a wrong type or null list throws here
                // and is swallowed by the outer catch, so nothing is sent.
                List<MarketPlace.Calderel.Urun.Varyasyon> lstAktarilacaklar = (List<MarketPlace.Calderel.Urun.Varyasyon>)e.Argument;
                // The item count travels as the progress value, alongside a status object naming
                // the platform and the current step.
                alAutoProductWorker.ReportProgress(lstAktarilacaklar.Count, new UrunAktarimDurum { Platform = EntegrasyonTipi.LCWaikiki, Durum = "Ürünler aktarılıyor" });
                // The result is set before the transfer runs, so the completed handler sees the
                // count even when the transfer fails.
                e.Result = lstAktarilacaklar.Count;
                Stopwatch timer = new Stopwatch();
                timer.Start();
                try
                {
                    // A transfer failure is caught and logged separately, so the duration record
                    // below is still written.
                    Statik.UrunleriAktarV2(lstAktarilacaklar, EntegrasyonTipi.LCWaikiki);

                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "LCW-URUN",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Ürün Yolla Hata -2",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LCWaikiki)
                    });
                }
                // The record is written whether or not the transfer threw. The cast truncates
                // elapsed time, so a 12.9 second run is stored as 12.
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = "LCW-URUN",
                    Message = "Ürün Yolla Bitti",
                    SureSaniye = (int)timer.Elapsed.TotalSeconds,
                });
                timer.Stop();
            }
            catch
            {
            }
        }
    

        /// <summary>
        /// Builds the LCWaikiki transfer report by running UrunAktar once per matched category and
        /// collecting every returned log row.
        /// </summary>
        private void lcWaikiki_RaporOlustur(object sender, DoWorkEventArgs e)
        {
            LcWaikiki lcWaikiki = new LcWaikiki();
            List<UrunAktarimLogModel> lstRaporlar = new List<UrunAktarimLogModel>();
            // The argument must be an EslestirmeUrunFiltreModel; its single UrunFiltre is applied
            // to every category in the loop.
            var eslesenKategoriler = (EslestirmeUrunFiltreModel)e.Argument;
            List<BLEslestirme> lstEslesenler = eslesenKategoriler.EslesenKategori;
            Statik.SetDurumLabel("Ürünler gönderilmek üzere aktarım tablosuna atanıyor.");
            for (int i = 0; i < lstEslesenler.Count; i++)
            {
                // Each category has its own try, so a failing category is logged under LCW-RAPOR
                // and the loop moves on to the next one.
                try
                {
                    Statik.SetDurumLabel("KATEGORİ - " + lstEslesenler[i].Tanim + " Aktarılıyor.");
                    lstRaporlar.AddRange(lcWaikiki.UrunAktar(lstEslesenler[i], eslesenKategoriler.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "LCW-RAPOR",
                        ErrorException = ex,
                        IsError = true,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LCWaikiki)
                    });
                }
            }
            // The result holds the rows of the categories that succeeded; it is an empty list when
            // there are no categories or all of them failed.
            e.Result = lstRaporlar;
        }

        /// <summary>
        /// Same category loop as the LCWaikiki builder, using the HepsiGlobal client and logging
        /// failed categories under HG-RAPOR.
        /// </summary>
        private void hepsiGlobal_RaporOlustur(object sender, DoWorkEventArgs e)
        {
            HepsiGlobal hepsiGlobal = new HepsiGlobal();
            List<UrunAktarimLogModel> lstRaporlar = new List<UrunAktarimLogModel>();
            var eslesenKategoriler = (EslestirmeUrunFiltreModel)e.Argument;
            List<BLEslestirme> lstEslesenler = eslesenKategoriler.EslesenKategori;
            Statik.SetDurumLabel("Ürünler gönderilmek üzere aktarım tablosuna atanıyor.");
            for (int i = 0; i < lstEslesenler.Count; i++)
            {
                try
                {
                    Statik.SetDurumLabel("KATEGORİ - " + lstEslesenler[i].Tanim + " Aktarılıyor.");
                    lstRaporlar.AddRange(hepsiGlobal.UrunAktar(lstEslesenler[i], eslesenKategoriler.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "HG-RAPOR",
                        ErrorException = ex,
                        IsError = true,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiGlobal)
                    });
                }
            }
            e.Result = lstRaporlar;
        }

        /// <summary>
        /// Runs after the HepsiGlobal report; it does not read e.Error or e.Result, so the date is
        /// stamped however the report ended.
        /// </summary>
        private void hepsiGlobal_RaporOlusturCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The database is updated first; if it throws, the main window is not told and the
                // failure is logged instead.
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.HepsiGlobal);
                MainWindow.main.SonGuncellemeTarihiGoster(EntegrasyonTipi.HepsiGlobal, "Güncellendi");
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "HG-RAPOR-TAMAM",
                    IsError = true,
                    ErrorException = ex,
                    Message = "HepsiGlobal Ürün Yolla Hata",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiGlobal)
                });
            }
        }

        /// <summary>
        /// Sends a prepared variant list to HepsiGlobal, reporting progress through whichever
        /// worker raised the event.
        /// </summary>
        private void hepsiGlobalAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<MarketPlace.Calderel.Urun.Varyasyon> lstAktarilacaklar = (List<MarketPlace.Calderel.Urun.Varyasyon>)e.Argument;
                // Progress is reported through the worker running this HepsiGlobal job.
                BackgroundWorker worker = sender as BackgroundWorker;
                // ReportProgress throws InvalidOperationException when the worker does not report
                // progress, so the check skips the report instead of aborting the job.
                if (worker != null && worker.WorkerReportsProgress)
                    worker.ReportProgress(lstAktarilacaklar.Count, new UrunAktarimDurum { Platform = EntegrasyonTipi.HepsiGlobal, Durum = "Ürünler aktarılıyor" });
                // Set before sending, so the count is returned even if the transfer fails.
                e.Result = lstAktarilacaklar.Count;
                Stopwatch timer = new Stopwatch();
                timer.Start();
                try
                {
                    Statik.UrunleriAktarV2(lstAktarilacaklar, EntegrasyonTipi.HepsiGlobal);
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "HG-URUN",
                        IsError = true,
                        ErrorException = ex,
                        Message = "HepsiGlobal Ürün Yolla Hata",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiGlobal)
                    });
                }
                // Written after the transfer whatever its outcome, with the elapsed time truncated
                // to whole seconds.
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = "HG-URUN",
                    Message = "HepsiGlobal Ürün Yolla Bitti",
                    SureSaniye = (int)timer.Elapsed.TotalSeconds
                });
                timer.Stop();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates HepsiGlobal packages for unfilled order lines that already have an invoice in
        /// the local store, then attaches that invoice to each created package.
        /// </summary>
        private void hepsiGlobalSiparisWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string durumMesaji = "HepsiGlobal siparişleri paketleniyor - ";
            // The status label shows when this packaging run started.
            Statik.SetDurumLabel(durumMesaji + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
            HepsiGlobal hepsiGlobal = new HepsiGlobal();
            // These invoice fields are reused by both loops and overwritten per line and per
            // package.
            string faturaTarihi = "";
            string faturaUrl = "";
            string faturaNo = "";
            try
            {
                HepsiGlobalUnfilledOrderList siparisler = hepsiGlobal.KarsilanmamisSiparisleriGetir();
                // When the response carries no data or an empty list, the method ends without
                // creating anything or writing a log entry.
                if (siparisler.data != null)
                {
                    if (siparisler.data.data.Count > 0)
                    {
                        List<HepsiGlobaCreatePack> lstPaketler = new List<HepsiGlobaCreatePack>();
                        foreach (HepsiGlobalUnfilledOrderListDataList siparisKalemi in siparisler.data.data)
                        {
                            HepsiGlobaCreatePack paket = new HepsiGlobaCreatePack();
                            // The local order is looked up once per line. A line whose first
                            // matching local order has no invoice number is skipped, so orders
                            // that are not yet invoiced are not packed in this run.
                            faturaNo = Statik.GetCalderelSiparisFromSiparisNo(siparisKalemi.order_id.ToString()).FirstOrDefault()?.FaturaNo;
                            if (!string.IsNullOrEmpty(faturaNo))
                            {
                                paket.order_id = siparisKalemi.order_id;
                                // The marketplace order id doubles as the remote reference, as
                                // text.
                                paket.remote_id = siparisKalemi.order_id.ToString();
                                paket.items = new List<HepsiGlobalCreatePackItems>();
                                HepsiGlobalCreatePackItems kalem = new HepsiGlobalCreatePackItems();
                                kalem.order_item_id = siparisKalemi.id;
                                kalem.quantity = siparisKalemi.quantity;
                                // Lines of the same order share one pack: lines (order 5, item 11,
                                // qty 2), (order 5, item 12, qty 1) and (order 7, item 13, qty 1)
                                // give two packs, order 5 with two items and order 7 with one. The
                                // new pack object is dropped when one already exists.
                                HepsiGlobaCreatePack mevcutPaket = lstPaketler.FirstOrDefault(x => x.order_id == siparisKalemi.order_id);
                                if (mevcutPaket != null)
                                {
                                    mevcutPaket.items.Add(kalem);
                                }
                                else
                                {
                                    paket.items.Add(kalem);
                                    lstPaketler.Add(paket);
                                }
                            }
                        }
                        // Each pack is sent as its own JSON request; an error code of 0 means the
                        // pack was created.
                        foreach (HepsiGlobaCreatePack paket in lstPaketler)
                        {
                            string paketJson = JsonConvert.SerializeObject(paket);
                            HepsiGlobalCreatePackResponse paketCevap = hepsiGlobal.PaketOlustur(paketJson);
                            if (paketCevap.error_code == 0)
                            {
                                // The local order is read again so the invoice number, date and
                                // e-invoice link come from its first record.
                                List<WebSiparis> lstCalderelSiparis = Statik.GetCalderelSiparisFromSiparisNo(paket.order_id.ToString());
                                faturaNo = lstCalderelSiparis.FirstOrDefault().FaturaNo;
                                // The invoice date is sent in yyyy-MM-dd form.
                                faturaTarihi = lstCalderelSiparis.FirstOrDefault().FaturaTarihi.ToString("yyyy-MM-dd");
                                faturaUrl = lstCalderelSiparis.FirstOrDefault().EFaturaUrl;
                                string faturaJson = JsonConvert.SerializeObject(new HepsiGlobalPackageInvoice
                                {
                                    invoice_link = faturaUrl,
                                    invoice_date = faturaTarihi,
                                    invoice_number = faturaNo
                                });
                                // The invoice is attached to the pack id returned by the create
                                // call. A failure is logged with the message of the pack response,
                                // not the invoice response.
                                if (hepsiGlobal.PaketFaturaEkle(faturaJson, paketCevap.data.id).error_code != 0)
                                {
                                    ErrorLogger.CreateErrorLog(new ErrorModel
                                    {
                                        Code = "HG-SIPARIS",
                                        IsError = true,
                                        IsErrorStr = paketCevap.message,
                                        Message = "HepsiGlobal Paket Oluşturma Hata",
                                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiGlobal)
                                    });
                                }
                            }
                            // A pack that was not created is logged and the loop continues with
                            // the next pack.
                            if (paketCevap.error_code != 0)
                            {
                                ErrorLogger.CreateErrorLog(new ErrorModel
                                {
                                    Code = "HG-SIPARIS",
                                    IsError = true,
                                    IsErrorStr = paketCevap.message,
                                    Message = "HepsiGlobal Paket Oluşturma Hata",
                                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiGlobal)
                                });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed lookup or request, stops the remaining packs and
                // is logged once.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "HG-SIPARIS",
                    IsError = true,
                    ErrorException = ex,
                    Message = "HepsiGlobal Paket Oluşturma Hata",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiGlobal)
                });
            }
        }

        private void hepsiGlobalSiparisWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Same category loop as the LCWaikiki builder, using the Modanisa client and logging
        /// failed categories under MODANISA-RAPOR.
        /// </summary>
        private void modanisa_RaporOlustur(object sender, DoWorkEventArgs e)
        {
            Modanisa modanisa = new Modanisa();
            List<UrunAktarimLogModel> lstRaporlar = new List<UrunAktarimLogModel>();
            var eslesenKategoriler = (EslestirmeUrunFiltreModel)e.Argument;
            List<BLEslestirme> lstEslesenler = eslesenKategoriler.EslesenKategori;
            Statik.SetDurumLabel("Ürünler gönderilmek üzere aktarım tablosuna atanıyor.");
            for (int i = 0; i < lstEslesenler.Count; i++)
            {
                try
                {
                    Statik.SetDurumLabel("KATEGORİ - " + lstEslesenler[i].Tanim + " Aktarılıyor.");
                    lstRaporlar.AddRange(modanisa.UrunAktar(lstEslesenler[i], eslesenKategoriler.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "MODANISA-RAPOR",
                        ErrorException = ex,
                        IsError = true,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                    });
                }
            }
            e.Result = lstRaporlar;
        }

        /// <summary>
        /// Stamps the Modanisa last update date in the database and then shows it on the main
        /// window, logging any failure without reading e.Error.
        /// </summary>
        private void modanisa_RaporOlusturCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Modanisa);
                MainWindow.main.SonGuncellemeTarihiGoster(EntegrasyonTipi.Modanisa, "Güncellendi");
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "MODANISA-RAPOR-TAMAM",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Modanisa Ürün Yolla Hata",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });
            }
        }

        /// <summary>
        /// Sends a prepared variant list to Modanisa, with the same timing and logging steps as the
        /// HepsiGlobal worker.
        /// </summary>
        private void sfAutoProductWorker_DoWorkv2(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<MarketPlace.Calderel.Urun.Varyasyon> lstAktarilacaklar = (List<MarketPlace.Calderel.Urun.Varyasyon>)e.Argument;
                // Here the result is set before the progress report, so it holds the count even if
                // reporting throws.
                e.Result = lstAktarilacaklar.Count;
                // Progress is reported through the worker running this Modanisa job.
                BackgroundWorker worker = sender as BackgroundWorker;
                if (worker != null && worker.WorkerReportsProgress)
                    worker.ReportProgress(lstAktarilacaklar.Count, new UrunAktarimDurum { Platform = EntegrasyonTipi.Modanisa, Durum = "Ürünler aktarılıyor" });
                Stopwatch timer = new Stopwatch();
                timer.Start();
                try
                {
                    Statik.UrunleriAktarV2(lstAktarilacaklar, EntegrasyonTipi.Modanisa);
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "MODANISA-URUN",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Modanisa Ürün Yolla Hata",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                    });
                }
                // Written after the transfer whatever its outcome, with elapsed seconds truncated
                // to an integer.
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = "MODANISA-URUN",
                    Message = "Modanisa Ürün Yolla Bitti",
                    SureSaniye = (int)timer.Elapsed.TotalSeconds
                });
                timer.Stop();
            }
            catch
            {
            }
        }

        private void sfAutoProductWorker_RunWorkerCompletedv2(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Fetches recent Modanisa orders, turns each ordered product into a grid row linked to its
        /// local order, and passes all rows to the site cancellation step. There is no try block,
        /// so exceptions reach the BackgroundWorker and surface as the completed event's error.
        /// </summary>
        private void ModanisaSiparisIptalWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Modanisa modanisa = new Modanisa();
            Stopwatch timer = new Stopwatch();
            timer.Start();
            // The window runs from 48 hours ago to 10 minutes ahead, with an empty order number.
            Modanisa.ModanisaOrders siparisler = modanisa.ModanisaSiparisGetir(new SiparisListeRequestModel
            {
                dtBaslangicTarih = DateTime.Now.AddHours(-48),
                dtBitisTarih = DateTime.Now.AddMinutes(10),
                SiparisNo = ""
            });
            // When any level of the response is missing, nothing is checked and no log record is
            // written.
            if (siparisler.data != null && siparisler.data.orders != null && siparisler.data.orders.details != null)
            {
                List<Modanisa.GridSiparis> lstSiparisler = new List<Modanisa.GridSiparis>();
                // One row is made per product, so an order with three products gives three rows.
                foreach (Modanisa.Detail siparis in siparisler.data.orders.details)
                {
                    foreach (Modanisa.Product urun in siparis.products)
                    {
                        // The local record links the Modanisa product row to its store order. When
                        // no record exists, CalderelSiparisId is 0.
                        List<BLModanisaSiparis> lstKayitlar = DBIslemleri.ModanisaSiparisSec(siparis.orderId, 0, urun.modanisaOrderProductId);
                        lstSiparisler.Add(new Modanisa.GridSiparis
                        {
                            SiparisId = siparis.orderId,
                            Adet = urun.quantity.ToString(),
                            Fiyat = urun.price.ToString(),
                            SiparisTarih = siparis.date,
                            CalderelVaryantId = urun.variantId,
                            UrunAdi = urun.productName,
                            ModanisaUrunId = urun.modanisaOrderProductId,
                            CalderelSiparisId = lstKayitlar.Count > 0 ? lstKayitlar[0].CalderelSiparisID : 0,
                            UrunDurum = urun.status,
                            OdemeDurum = siparis.paymentStatus,
                            SiparisTipi = siparis.isMarketplaceOrder ? "Pazaryeri" : "Modanisa"
                        });
                    }
                }
                // All rows of the window are passed in one call.
                modanisa.SiparisleriSitedeIptalEt(lstSiparisler);
                // The timer is stopped before the record, so the stored duration covers fetching,
                // matching and cancelling.
                timer.Stop();
                // The logged count is the number of product rows, not the number of orders.
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Message = string.Format("{0} adet sipariş iptal kontrolünden geçti", lstSiparisler.Count),
                    Code = "MODANISA-IPTAL",
                    SureSaniye = (long)timer.Elapsed.TotalSeconds,
                    LogDate = DateTime.Now
                });
            }
        }

        /// <summary>
        /// Same category loop as the LCWaikiki builder, using the TrendyolGOV2 client and logging
        /// failed categories under TRENDYOLGO-RAPOR.
        /// </summary>
        private void trendyolGO_RaporOlustur(object sender, DoWorkEventArgs e)
        {
            TrendyolGOV2 trendyolGO = new TrendyolGOV2();
            List<UrunAktarimLogModel> lstRaporlar = new List<UrunAktarimLogModel>();
            var eslesenKategoriler = (EslestirmeUrunFiltreModel)e.Argument;
            List<BLEslestirme> lstEslesenler = eslesenKategoriler.EslesenKategori;
            Statik.SetDurumLabel("Ürünler gönderilmek üzere aktarım tablosuna atanıyor.");
            for (int i = 0; i < lstEslesenler.Count; i++)
            {
                try
                {
                    Statik.SetDurumLabel("KATEGORİ - " + lstEslesenler[i].Tanim + " Aktarılıyor.");
                    lstRaporlar.AddRange(trendyolGO.UrunAktar(lstEslesenler[i], eslesenKategoriler.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "TRENDYOLGO-RAPOR",
                        ErrorException = ex,
                        IsError = true,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.TrendyolGO)
                    });
                }
            }
            e.Result = lstRaporlar;
        }
    }
}
