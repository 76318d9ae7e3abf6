/*
 * Runs marketplace product transfers and Trendyol return updates as BackgroundWorker handlers.
 * Each Amazon and TrendyolGo DoWork handler casts its argument to a product list and reports the
 * list's size. It then calls a Statik transfer routine, logs any failure and records the elapsed
 * seconds. The matching completion handlers stamp the integration's last update date and refresh
 * the main window's product counts. The category transfer gathers per-category results into
 * e.Result, and its completion handler counts successes and failures to pick a dialog and can open
 * the transfer log view, while the return handler pulls Trendyol packages over a settings-driven
 * window and passes each matched order's claimed lines to the order service.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using SoldeVan.Views.Shared;
using SoldeVan.Views.Shared.UserControls;

namespace SoldeVan.BL
{
    /// <summary>
    /// Ana sınıfımızın içinde arkaplanda çalışacak işler için oluşturduğumuz sınıftır.
    /// </summary>
    public partial class BackgroundWorkers
    {



        //Amazone-Ürün Aktarma İşlemi
        private void amznAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error and e.Result are not read here, so the date is stamped even when the
            // transfer failed inside DoWork, whose exceptions are caught there.
            try
            {
                // A failure in either step is logged under AMZN-UR-1, the same code the DoWork
                // handler uses.
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.AmazonTR);
                MainWindow.main.UrunSayisiGuncelleTemelBilgiler(EntegrasyonTipi.AmazonTR, "");
            }
            catch (Exception error)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "AMZN-UR-1",
                    IsError = true,
                    ErrorException = error,
                    Message = "Ürün Aktarma",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.AmazonTR),
                });
            }
        }


        private void amznAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Any argument that is not a List<Varyasyon>, or null, throws here and reaches the
                // empty outer catch, so nothing is reported, transferred or logged.
                var gelenUrunler = (List<Varyasyon>)e.Argument;
                // The result is the incoming count, not the number transferred, and the completion
                // handler does not read it.
                e.Result = gelenUrunler.Count;
                // The product count is passed in the int slot that BackgroundWorker reserves for
                // percent progress, so progress handlers receive the count.
                amznAutoProductWorker.ReportProgress(gelenUrunler.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.AmazonTR, Durum = "Ürünler eşleştirme yapılıyor." });

                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();

                try
                {
                    // Transfer errors are caught here so the timing record below is still written,
                    // and the returned string is not used.
                    string result = Statik.UrunleriAktarV2(gelenUrunler, EntegrasyonTipi.AmazonTR);
                }
                catch (Exception error)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "AMZN-UR-1",
                        IsError = true,
                        ErrorException = error,
                        Message = "Ürün Aktarma",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.AmazonTR),
                    });
                }

                // Elapsed is read before Stop and truncated by the cast, so 59.9 seconds is stored
                // as 59.
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = "AMZN-UR-1",
                    Message = "Eşleştirme Süresi",
                    SureSaniye = (int)stopWatch.Elapsed.TotalSeconds
                });
                stopWatch.Stop();
            }
            catch
            {
            }
        }

        private void trdgoAutoProductMagazaWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Same flow as the Amazon handler, but the argument must be a
                // List<MagazaProductModel> and the store transfer routine is called instead.
                var gelenUrunler = (List<MagazaProductModel>)e.Argument;
                e.Result = gelenUrunler.Count;
                trdgoAutoProductMagazaWorker.ReportProgress(gelenUrunler.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.TrendyolGo, Durum = "Ürünler eşleştirme yapılıyor." });

                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();

                try
                {
                    // Caught here so the TRDGY-MAGZ-AT-1 timing record below still runs after a
                    // failed transfer.
                    string result = Statik.MagazaUrunleriAktar(gelenUrunler, EntegrasyonTipi.TrendyolGo);
                }
                catch (Exception error)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "TRDGY-MAGZ-AT-1",
                        IsError = true,
                        ErrorException = error,
                        Message = "Ürün Aktarma",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.TrendyolGo),
                    });
                }

                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = "TRDGY-MAGZ-AT-1",
                    Message = "Eşleştirme Süresi",
                    SureSaniye = (int)stopWatch.Elapsed.TotalSeconds
                });
                stopWatch.Stop();
            }
            catch
            {
            }
        }

        private void trdgoAutoProductMagazaWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Errors here are logged as TRDGY-MAGZ-AT-2, apart from the DoWork code, unlike
                // the Amazon pair, which share one code.
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.TrendyolGo);
                MainWindow.main.UrunSayisiGuncelleTemelBilgiler(EntegrasyonTipi.TrendyolGo, "");
            }
            catch (Exception error)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "TRDGY-MAGZ-AT-2",
                    IsError = true,
                    ErrorException = error,
                    Message = "Ürün Aktarma",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.TrendyolGo)
                });
            }
        }

        private void aktarilacaklarBWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // A single client instance serves every matched category in the loop.
            TrendyolSwagger trendyolSwagger = new TrendyolSwagger();
            List<UrunAktarimLogModel> toplamUrunListe = new List<UrunAktarimLogModel>();
            // This cast is outside any try, so a wrong argument type ends the worker and arrives
            // at the completion handler as e.Error.
            var gelenler = (EslestirmeUrunFiltreModel)e.Argument;
            List<BLEslestirme> eslesenKategoriler = gelenler.EslesenKategori;
            Statik.SetDurumLabel("");

            // Each category is transferred on its own, and a failure is logged and the loop moves
            // on. With three categories where the second throws, the list holds only the first and
            // third categories' results.
            for (int i = 0; i < eslesenKategoriler.Count; i++)
            {
                try
                {
                    Statik.SetDurumLabel("" + eslesenKategoriler[i].Tanim + "");
                    toplamUrunListe.AddRange(trendyolSwagger.KategoriUrunleriniAktar(eslesenKategoriler[i], gelenler.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "",
                        ErrorException = ex,
                        IsError = true,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Calderel),
                    });
                }
            }

            e.Result = toplamUrunListe;
        }

        private void aktarilacaklarBWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Starts as an empty list, so if reading or casting e.Result fails, the final else
            // branch is shown.
            List<UrunAktarimLogModel> productList = new List<UrunAktarimLogModel>();
            // A failed transfer is logged and reported; its result is not read.
            if (e.Error != null)
            {
                MainWindow.main.DurumMesajiGuncelle("");
                ErrorLogger.CreateErrorLog(new ErrorModel { IsError = true, Code = "", Message = e.Error.Message, ErrorException = e.Error });
                MessageBox.Show(e.Error.Message, "Hata", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            try
            {
                // A cancelled run makes reading Result throw, and that is absorbed here. A null
                // result casts to null and is skipped below.
                productList = (List<UrunAktarimLogModel>)e.Result;
            }
            catch (Exception)
            {
            }

            if (productList != null)
            {
                try
                {
                    // Five results with two flagged IsError give 3 successes and 2 failures, which
                    // selects the mixed branch.
                    int basariliSayisi = productList.Count(a => !a.IsError);
                    int hataliSayisi = productList.Count(a => a.IsError);
                    MainWindow.main.DurumMesajiGuncelle("");

                    // The branches are all succeeded, mixed, and all failed. An empty list gives 0
                    // and 0 and falls to the final else.
                    if (hataliSayisi == 0 && basariliSayisi > 0)
                    {
                        MessageBox.Show(string.Format("", basariliSayisi), "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else if (basariliSayisi > 0 && hataliSayisi > 0)
                    {
                        // Answering Yes opens the transfer log view in the main window's content
                        // area.
                        if (MessageBox.Show(string.Format("", basariliSayisi, hataliSayisi, Environment.NewLine) + "", "", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
                        {
                            // Only the mixed and all-failed branches offer the transfer log, and
                            // they pass it the pairing id of every result, not only the failed ones.
                            ProductTransferLogs productTransferLogs = new ProductTransferLogs(productList.Select(a => a.ProductId).ToList());
                            MainWindow.main.LoadContent(productTransferLogs);
                        }
                    }
                    else if (hataliSayisi > 0 && hataliSayisi == productList.Count)
                    {
                        if (MessageBox.Show(string.Format("", hataliSayisi, Environment.NewLine) + "", "", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
                        {
                            // Same log view as the mixed branch, again built from every result's
                            // ProductId.
                            ProductTransferLogs productTransferLogs = new ProductTransferLogs(productList.Select(a => a.ProductId).ToList());
                            MainWindow.main.LoadContent(productTransferLogs);
                        }
                    }
                    else
                    {
                        MessageBox.Show("", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the dialogs or from loading the log view are logged rather
                    // than rethrown.
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        IsError = true,
                        Code = "",
                        Message = "",
                        ErrorException = ex,
                    });
                }
            }
        }

        #region TyUrunIadeIslemleri

        /// <summary>
        /// Gelen paketi iade edilmiş mi kontrol ediyoruz
        /// </summary>

        public void TrendyolSiparisUrunIadeDoWork(object sender, DoWorkEventArgs e)
        {
            // Önceki saat başlangıç tarihine atılır
            BLAyar ayarlar = Statik.GetAyarlar();
            Statik.SetDurumLabel("Trendyol, İade Ürün Güncelleme");

            string BaslangicTarihi = "", BitisTarihi = "";
            // Both bounds are cut to a date with no time. With a 2-hour setting at 01:30 the start
            // is the previous day's midnight, while at 10:00 it is today's midnight, the same as
            // the end.
            BaslangicTarihi = DateTime.Now.AddHours(-ayarlar.TrendyolIadeSiparisSuresi).ToString("yyyy-MM-dd");
            BitisTarihi = DateTime.Now.ToString("yyyy-MM-dd");

            TrendyolSwagger trendyolSwagger = new TrendyolSwagger();
            // Both dates are parsed back to midnight and converted to Unix time before the package
            // query.
            TrendyolSwagger.Root rt = trendyolSwagger.TrendyolGetShipmentPackagesFilter(BLUrunAktarim.DateTimeToUnixDate(Convert.ToDateTime(BaslangicTarihi)), BLUrunAktarim.DateTimeToUnixDate(Convert.ToDateTime(BitisTarihi)));

            // A null or empty package list skips all work, but a null rt itself would throw.
            if (rt.content != null && rt.content.Count != 0)
            {
                foreach (var item in rt.content)
                {
                    // The claims call's return value is discarded, and it runs for every package,
                    // matched to a shop order or not.
                    trendyolSwagger.TrendyolGetShipmentPackagesClaimsOrderNumber(item.orderNumber);

                    // The shop order number is the one the order transfer gave it: "TY_" plus the
                    // package number, which is the marketplace order number with the omni-channel
                    // setting on and "{orderShipmentPackageId}-{orderNumber}" with it off.
                    string orderNumber = Statik.MarketPlaceSiparisPrefix + (ayarlar.TYOmniChannel ? item.orderNumber : item.orderShipmentPackageId + "-" + item.orderNumber);
                    // Every numeric filter is -1 and only SiparisNo is set, so the first order
                    // with that number is taken. Packages with no shop order are skipped.
                    var order = CalderelServis.SelectSiparis(new WebSiparisFiltre() { OdemeDurumu = -1, OdemeTamamlandi = -1, OdemeTipi = -1, PaketlemeDurumu = -1, TedarikciID = -1, SiparisID = -1, SiparisNo = orderNumber, IptalEdilmisUrunler = true, EntegrasyonAktarildi = -1, KargoFirmaID = -1, SiparisDurumu = -1 }).FirstOrDefault();
                    if (order != null)
                    {
                        List<BL.BLOrderReturnRequest> returnProduct = new List<BLOrderReturnRequest>();
                        foreach (var claimItem in item.items)
                        {
                            try
                            {
                                if (ayarlar.TYOmniChannel)
                                {
                                    orderNumber = "T-" + item.orderNumber;
                                }

                                string Barcode = "";
                                int ProductId = 0;
                                // With barcode transfer off, a barcode starting with TYPrefix has
                                // the prefix removed and the rest parsed as the product id. For
                                // example, prefix "AB" and barcode "AB123" give ProductId 123 and
                                // an empty Barcode. A non-numeric rest throws and drops that line.
                                if (!ayarlar.TyBarkodaGoreAktar)
                                {
                                    if (claimItem.orderLine.barcode.StartsWith(ayarlar.TYPrefix))
                                    {
                                        // Replace removes every occurrence of the prefix, not only
                                        // the leading one, before the parse.
                                        ProductId = Convert.ToInt32(claimItem.orderLine.barcode.Replace(ayarlar.TYPrefix, ""));
                                    }
                                    else
                                    {
                                        Barcode = claimItem.orderLine.barcode;
                                    }
                                }
                                else
                                {
                                    Barcode = claimItem.orderLine.barcode;
                                }
                                // The claim type comes from the first claim item's reason, and
                                // Quantity is the number of claim items. An empty claim list
                                // throws, and the line is dropped by the catch below.
                                returnProduct.Add(new BLOrderReturnRequest
                                {
                                    Sku = claimItem.orderLine.merchantSku,
                                    Barcode = Barcode,
                                    ProductId = ProductId,
                                    ClaimType = claimItem.claimItems.FirstOrDefault().trendyolClaimItemReason.id,
                                    Quantity = claimItem.claimItems.Count
                                });
                            }
                            catch
                            {
                            }
                        }

                        // Runs once per matched order with the collected lines, even when every
                        // line was dropped and the list is empty.
                        CalderelServis.TrendyolSetSiparisUrunDurum(order, returnProduct);
                    }
                }
            }

            // The label reports completion even when no packages were returned.
            Statik.SetDurumLabel("Trendyol, İade Ürün Güncelleme Tamamlandı");
        }

        public void TrendyolSiparisUrunIadeRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #endregion
    }
}
