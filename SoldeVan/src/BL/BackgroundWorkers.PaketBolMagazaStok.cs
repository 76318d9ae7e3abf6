/*
 * Holds background-worker handlers for Hepsiburada package splitting and for listing and
 * transferring store products. The split handler loads the last ten days of Hepsiburada orders
 * from CalderelServis and asks melvaZo to split each eligible order by cargo package. After a
 * fixed pause it reads the route items back and writes new MarketplaceParams to each order line
 * and its cargo package record. Orders still awaiting payment are then flagged as packaged without
 * a split. The remaining handlers list store products, hand them to another worker, transfer
 * filtered products and refresh product data category by category.
 */
using MarketPlace.Amazon;
using MarketPlace.Hepsiburada;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SoldeVan.Views.Shared;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        #region TRENDYOL HEPSİBURADA ÜRÜN AKTARIMDA MAĞAZADAKİ ÜRÜNLERİ GETİRME
        #endregion

        #region PAKET BÖLME

        /// <summary>
        /// Runs in two phases over one order query: first it splits orders that are in packaging
        /// state, then it flags payment-awaiting orders as packaged; any exception in either phase
        /// ends the whole run with one general log entry.
        /// </summary>
        public void hbsiparisPaketBolWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The settings are read once and decide later whether route items are matched to
                // order lines by stock code or by product id.
                var ayar = Statik.GetAyarlar();
                MelvaZo melvaZo = new MelvaZo();
                // Only OmniHepsiburada orders are queried, with order dates from ten days before
                // now up to now.
                var parametre = new WebSiparisFiltre
                {
                    KampanyaGetir = false,
                    KargoFirmaID = -1,
                    OdemeDurumu = -1,
                    OdemeTamamlandi = -1,
                    PaketlemeDurumu = -1,
                    EntegrasyonAktarildi = -1,
                    OdemeTipi = -1,
                    TedarikciID = -1,
                    UyeID = -1,
                    SiparisDurumu = -1,
                    SiparisKaynagi = ((int)EntegrasyonTipi.OmniHepsiburada).ToString(),
                    SiparisTarihiBas = DateTime.Now.AddDays(-10),
                    SiparisTarihiSon = DateTime.Now
                };
                var siparisler = CalderelServis.SelectSiparis(parametre);
                // Payment-awaiting orders are taken from the full list before it is narrowed, so
                // the second phase sees them whatever their packaging state is.
                var odemeBekliyor = siparisler.Where(p => p.OdemeDurumu == "Odeme Bekliyor").ToList();
                // Only orders with PaketlemeDurumuID 2 go on to the split phase.
                siparisler = siparisler.Where(p => p.PaketlemeDurumuID == 2).ToList();
                if (siparisler.Count > 0)
                {
                    foreach (var calderelSiparis in siparisler)
                    {
                        // Collects the UrunID of every line placed in the split request; later it
                        // decides which route items count as packaged by the marketplace.
                        List<int> refUrunler = new List<int>();
                        // Non-cancelled lines with params are grouped by KargoPaketID, one package
                        // per group; for example, lines A and B in package 5 and line C in package
                        // 7 give two package entries, [A, B] and [C].
                        var siparisKalemleri = calderelSiparis.Urunler.Where(p => !p.Iptal && !string.IsNullOrEmpty(p.MarketplaceParams)).GroupBy(p => p.KargoPaketID).ToList();
                        PackageSplitRequest packageSplitRequest = new PackageSplitRequest();
                        packageSplitRequest.packageDetails = new List<PackageSplitRequest.PackageDetails>();
                        foreach (var paketler in siparisKalemleri)
                        {
                            PackageSplitRequest.PackageDetails packageDetail = new PackageSplitRequest.PackageDetails();
                            packageDetail.lines = new List<PackageSplitRequest.LinesItem>();
                            foreach (var kalem in paketler)
                            {
                                PackageSplitRequest.LinesItem pline = new PackageSplitRequest.LinesItem();
                                // The stored MarketplaceProductId is sent as the marketplace order
                                // line id.
                                OmniChannelOrderProduct orderProduct = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(kalem.MarketplaceParams);
                                pline.OrderLineId = orderProduct.MarketplaceProductId;
                                // The quantity is cast to int, so any fractional part of Adet is
                                // dropped.
                                pline.Quantity = (int)kalem.Adet;
                                refUrunler.Add(kalem.UrunID);
                                packageDetail.lines.Add(pline);
                            }
                            packageSplitRequest.packageDetails.Add(packageDetail);
                        }

                        // When no line qualifies, the order gets no split call and no writeback.
                        if (packageSplitRequest.packageDetails.Count > 0)
                        {
                            var addUrun = calderelSiparis.Urunler.Where(p => p.Iptal).FirstOrDefault();
                            if (addUrun != null)
                            {
                                var orderprduct = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(addUrun.MarketplaceParams);
                                var splitResult = melvaZo.SiparisPaketleriBol(orderprduct.PackageNumber, packageSplitRequest);
                                // Route data is read back only after a successful split; a failed
                                // split is logged with the order number and the service message.
                                if (!splitResult.Hatali)
                                {
                                    // The route query follows the split only after a fixed
                                    // six-second pause.
                                    System.Threading.Thread.Sleep(6000);
                                    // The order number is passed to the route query with the
                                    // "TCMX" substring removed.
                                    var OmniSiparisacParams = melvaZo.GetRouteInformation(calderelSiparis.SiparisNo.Replace("TCMX", ""));
                                    // With no route data or no order number, the order is logged
                                    // and skipped, and the loop moves on to the next order.
                                    if (OmniSiparisacParams == null || string.IsNullOrEmpty(OmniSiparisacParams.orderNumber))
                                    {
                                        ErrorLogger.CreateErrorLog(new ErrorModel
                                        {
                                            Code = "ORDER_FIS",
                                            IsError = true,
                                            LogDate = DateTime.Now,
                                            Message = "ORDER_FIS FIŞ DÖNMEDİ",
                                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                                        });
                                    }
                                    else
                                    {
                                        // Each route item is matched back to an order line, and
                                        // both the line's params and its cargo package's params
                                        // are rewritten.
                                        foreach (var fis in OmniSiparisacParams.items)
                                        {
                                            WebSiparisUrun siparisUrun = new WebSiparisUrun();
                                            // A setting value of 1 matches the route item's
                                            // merchantSKU to StokKodu; any other value parses it
                                            // as a UrunID.
                                            if (ayar.HBStokKodunaGoreAktar == 1)
                                            {
                                                siparisUrun = calderelSiparis.Urunler.Where(p => p.StokKodu == fis.merchantSKU).FirstOrDefault();
                                            }
                                            else
                                            {
                                                int urunid = 0;
                                                // A merchantSKU that does not parse leaves urunid at
                                                // 0; for example, "ABC" gives 0, and the UrunID > 0
                                                // check below sends that item to the not-found log.
                                                int.TryParse(fis.merchantSKU, out urunid);
                                                siparisUrun = calderelSiparis.Urunler.Where(p => p.UrunID == urunid).FirstOrDefault();
                                            }
                                            if (siparisUrun != null && siparisUrun.UrunID > 0)
                                            {
                                                var OmniSiparisacParamsSysSiparisUrunParams = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(siparisUrun.MarketplaceParams);
                                                // Lines already flagged as marketplace-packaged are
                                                // skipped, so running this again does not overwrite
                                                // them.
                                                if (OmniSiparisacParamsSysSiparisUrunParams.isMarketplacePackaged)
                                                    continue;
                                                // The params are rebuilt from the route item rather
                                                // than merged, so fields not set here are not kept
                                                // from the previous params.
                                                OmniChannelOrderProduct orderProduct = new OmniChannelOrderProduct();
                                                orderProduct.MarketplaceProductId = fis.id.ToString();
                                                orderProduct.PackageNumber = fis.packageNumber;
                                                orderProduct.CreatePackageDate = DateTime.Now;
                                                orderProduct.MarketplaceCampainCode = fis.barcode;
                                                // Only products that were part of the split request
                                                // are flagged as packaged; for example, a line left
                                                // out because it had no params gets false.
                                                orderProduct.isMarketplacePackaged = refUrunler.Contains(siparisUrun.UrunID);
                                                string entegrasyonUpdate = CalderelServis.MarketplaceParamsIslem(new MarketPlaceParamsRequest
                                                {
                                                    Id = siparisUrun.ID,
                                                    SiparisId = calderelSiparis.ID,
                                                    SiparisNo = "",
                                                    Tablo = 2,
                                                    Islem = 2,
                                                    MarketPlaceParams = JsonConvert.SerializeObject(orderProduct)
                                                });
                                                // CalderelServis reports failure with a "Hata_"
                                                // prefix; on failure the in-memory lines keep their
                                                // old params, but the cargo update below still runs.
                                                if (entegrasyonUpdate.StartsWith("Hata_"))
                                                {
                                                    ErrorLogger.CreateErrorLog(new ErrorModel
                                                    {
                                                        Code = "ORDER_FIS",
                                                        IsError = true,
                                                        LogDate = DateTime.Now,
                                                        Message = "MarketplaceParams kolonunu güncellenirken hata oluştu" + entegrasyonUpdate,
                                                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                                                    });
                                                }
                                                else
                                                {
                                                    // Updating every in-memory line with this UrunID
                                                    // means a later route item that maps to the same
                                                    // product reads the new params at the packaged check
                                                    // and is skipped if this one was flagged.
                                                    calderelSiparis.Urunler.Where(p => p.UrunID == siparisUrun.UrunID).ToList().ForEach(kalem =>
                                                    {
                                                        kalem.MarketplaceParams = JsonConvert.SerializeObject(orderProduct);
                                                    });
                                                }
                                                // Lines without a cargo package id get no cargo
                                                // record update.
                                                if (siparisUrun.KargoPaketID == 0)
                                                    continue;
                                                // The cargo package params are always written as
                                                // packaged, with the route item's package number and
                                                // barcode.
                                                OmniChannelOrderCalderelCargo orderCalderelCargo = new OmniChannelOrderCalderelCargo
                                                {
                                                    PackageNumber = fis.packageNumber,
                                                    CreatePackageDate = DateTime.Now,
                                                    MarketplaceCampainCode = fis.barcode,
                                                    isMarketplacePackaged = true
                                                };
                                                string cargoResult = CalderelServis.MarketplaceParamsIslem(new MarketPlaceParamsRequest
                                                {
                                                    Id = siparisUrun.KargoPaketID,
                                                    SiparisId = calderelSiparis.ID,
                                                    SiparisNo = "",
                                                    Tablo = 3,
                                                    Islem = 2,
                                                    MarketPlaceParams = JsonConvert.SerializeObject(orderCalderelCargo)
                                                });
                                            }
                                            else
                                            {
                                                // A route item with no matching order line, or a
                                                // match whose UrunID is not positive, is only
                                                // logged.
                                                ErrorLogger.CreateErrorLog(new ErrorModel
                                                {
                                                    Code = "ORDER_FIS",
                                                    IsError = true,
                                                    LogDate = DateTime.Now,
                                                    Message = "OmniFiş ürünü Sistem Siparişinde Bulunamadı",
                                                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                                                });
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    ErrorLogger.CreateErrorLog(new ErrorModel
                                    {
                                        Code = "ORDER_FIS",
                                        IsError = true,
                                        LogDate = DateTime.Now,
                                        Message = "SİPARİŞ NO: " + calderelSiparis.SiparisNo + " AYIRMA ŞİPARİŞ SERVİS HATA: " + splitResult.Mesaj,
                                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                                    });
                                }
                            }
                        }
                    }
                }

                if (odemeBekliyor.Count > 0)
                {
                    foreach (var calderelSiparis in odemeBekliyor)
                    {
                        // Only lines whose stored params are not yet flagged as packaged are
                        // changed, so already-flagged lines are left as they are.
                        foreach (var urun in calderelSiparis.Urunler)
                        {
                            if (!string.IsNullOrEmpty(urun.MarketplaceParams))
                            {
                                var orderProduct = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(urun.MarketplaceParams);
                                if (orderProduct != null && !orderProduct.isMarketplacePackaged)
                                {
                                    orderProduct.isMarketplacePackaged = true;
                                    // The campaign code comes from the order, not from the line.
                                    orderProduct.MarketplaceCampainCode = calderelSiparis.MarketplaceKampanyaKodu;
                                    orderProduct.CreatePackageDate = DateTime.Now;
                                    string entegrasyonUpdate = CalderelServis.MarketplaceParamsIslem(new MarketPlaceParamsRequest
                                    {
                                        Id = urun.ID,
                                        SiparisId = calderelSiparis.ID,
                                        SiparisNo = "",
                                        Tablo = 2,
                                        Islem = 2,
                                        MarketPlaceParams = JsonConvert.SerializeObject(orderProduct)
                                    });
                                    OmniChannelOrderCalderelCargo orderCalderelCargo = new OmniChannelOrderCalderelCargo();
                                    orderCalderelCargo.CreatePackageDate = DateTime.Now;
                                    // The cargo package number is built from the order-level
                                    // params; it is an empty string when these deserialize to
                                    // null.
                                    var omniSiparisParams = JsonConvert.DeserializeObject<OmniChannelOrder>(calderelSiparis.MarketplaceParams);
                                    orderCalderelCargo.PackageNumber = omniSiparisParams != null ? string.Join(",", omniSiparisParams.PackageNumber) : "";
                                    orderCalderelCargo.MarketplaceCampainCode = calderelSiparis.MarketplaceKampanyaKodu;
                                    orderCalderelCargo.isMarketplacePackaged = true;
                                    // The cargo record id is always the first order line's
                                    // KargoPaketID, and this update runs once for each line that
                                    // is flagged in this loop.
                                    string cargoResult = CalderelServis.MarketplaceParamsIslem(new MarketPlaceParamsRequest
                                    {
                                        Id = calderelSiparis.Urunler.First().KargoPaketID,
                                        SiparisId = calderelSiparis.ID,
                                        SiparisNo = "",
                                        Tablo = 3,
                                        Islem = 2,
                                        MarketPlaceParams = JsonConvert.SerializeObject(orderCalderelCargo)
                                    });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and any orders not yet processed are left
                // for a later run.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "ORDER_FIS",
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = "Paket Bölme Genel Hata: " + ex.Message,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                });
            }
        }




        #endregion
        /// <summary>
        /// Fetches marketplace product data for each category in the argument's EslesenKategori
        /// list and collects the returned log models as the worker result.
        /// </summary>
        private void workerOmniProductStockPrice_DoWork(object sender, DoWorkEventArgs e)
        {

            var hbHelper = new HepsiburadaHelper();
            List<UrunAktarimLogModel> urunAktarimLogModels = new List<UrunAktarimLogModel>();
            // The argument must be an EslestirmeUrunFiltreModel; the same UrunFiltre is applied to
            // every category.
            var workerArguments = (EslestirmeUrunFiltreModel)e.Argument;
            var aktarilacakUrunler = workerArguments.EslesenKategori;
            Statik.SetDurumLabel("Ürünler aktarıma hazırlanıyor...");
            for (int i = 0; i < aktarilacakUrunler.Count; i++)
            {
                // Each category has its own try block, so a failure is logged and the loop goes on
                // with the next category.
                try
                {
                    Statik.SetDurumLabel(aktarilacakUrunler[i].Tanim + " Pazaryerindeki Ürünlerin Bilgileri Güncelleniyor. ! ");
                    urunAktarimLogModels.AddRange(hbHelper.GetProductWithFilter(aktarilacakUrunler[i], workerArguments.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "GetProductException",
                        ErrorException = ex,
                        IsError = true,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiburadaV2)
                    });
                }
            }
            // The result holds the log models from every category that succeeded, or an empty list
            // if none did.
            e.Result = urunAktarimLogModels;
        }
        /// <summary>
        /// Re-enables the triggering button, restores its earlier text and shows a completion
        /// popup; nothing happens when no result was set.
        /// </summary>
        private void workerOmniProductStockPrice_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                // The result is cast to workerOmniProductStockPriceModel, the type
                // MagazaOmniProductStockPriceWorker_DoWork returns as its result.
                workerOmniProductStockPriceModel workerArguments = (workerOmniProductStockPriceModel)e.Result;
                workerArguments.IsButton.IsEnabled = true;
                workerArguments.IsButton.Content = workerArguments.IsButtonBeforeText;
                new PopupWindow("Bilgilendirme", "Aktarma işlemleri tamamlandı",
                     MarketPlace.Model.InfoStatus.Info).ShowDialog();
            }
        }

        #region ÜRÜNLERİN TRENDYOL HEPSİBURADAAKTARIMI
        /// <summary>
        /// Lists store products for the one platform in the argument and transfers them to that
        /// platform, returning the argument model so the button can be restored.
        /// </summary>
        private void MagazaOmniProductStockPriceWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<EntegrasyonTipi> entegrasyonTipis = new List<EntegrasyonTipi>();
                var eslestirmeFiltreModel = (workerOmniProductStockPriceModel)e.Argument;
                // For user names ending with the checked suffix, the transfer runs only when the
                // filter carries at least one stock code.
                if (Statik.UserName.EndsWith("omnichannel.tc"))
                {
                    // Returning here leaves e.Result unset, so a completion handler that checks
                    // for null does nothing.
                    if (eslestirmeFiltreModel.UrunFiltre is null || (eslestirmeFiltreModel.UrunFiltre.StokKoduList == null || eslestirmeFiltreModel.UrunFiltre.StokKoduList.Count == 0))
                        return;
                }
                // The platform list holds only the single platform chosen in the argument.
                entegrasyonTipis.Add(eslestirmeFiltreModel.Platform);

                // Listing uses the worker as sender, no integration date, and the argument's
                // product filter; the listed products are then passed straight to the transfer for
                // the same platform.
                var urunAktarimAkakce = Statik.MagazaUrunleriAktar(Statik.MagazaUrunleriListele(sender as BackgroundWorker, entegrasyonTipis, false, null, eslestirmeFiltreModel.UrunFiltre, false), eslestirmeFiltreModel.Platform);
                e.Result = eslestirmeFiltreModel;
            }
            catch (Exception ex)
            {
                // The popup is opened on the UI thread whenever the transfer throws.
                System.Windows.Application.Current.Dispatcher.Invoke(() => new PopupWindow("Bilgilendirme", ex.Message,
             MarketPlace.Model.InfoStatus.Error).ShowDialog());
            }
        }
        /// <summary>
        /// Expects the listing result from MagazaurunListelemeWorker_DoWork; the transfer is started only when products were
        /// found and the platform list holds OmniHepsiburada.
        /// </summary>
        private void MagazaurunListelemeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Every path of MagazaurunListelemeWorker_DoWork sets Urunler, to an empty list on the
            // user-suffix path and when listing throws.
            var urunListeleme = (MagazaUrunListelemeWorkerResult)e.Result;
            List<MagazaProductModel> urunler = urunListeleme.Urunler;

            // The count is logged even when it is zero.
            MainWindow.main.SetLogLabel("Mağaza Aktarılacak Olan Ürün Sayısı:" + urunler.Count.ToString());

            if (urunler.Count > 0)
            {
                if (urunListeleme.Platformlar.Contains(EntegrasyonTipi.OmniHepsiburada))
                {
                    // The product list itself is passed as the argument to
                    // trdgoAutoProductMagazaWorker.
                    trdgoAutoProductMagazaWorker.RunWorkerAsync(urunler);
                }
            }
        }
        /// <summary>
        /// Lists store products for the requested platforms and passes them, together with the
        /// platform list, to the completion handler.
        /// </summary>
        private void MagazaurunListelemeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var workerArguments = (WorkerUrunListelemeRequestModel)e.Argument;
            var urunler = new MagazaUrunListelemeWorkerResult();
            // The platform list is copied into the result first, so the completion handler can
            // check it on every return path.
            urunler.Platformlar = workerArguments.Platformlar;
            // For user names ending with the checked suffix, no listing is done and an empty
            // result is returned, so no transfer starts.
            if (Statik.UserName.EndsWith("omnichannel.tc"))
            {
                urunler.Urunler = new List<MagazaProductModel>();
                e.Result = urunler;
                return;
            }
            try
            {
                // A failure while listing leaves Urunler empty; the error is swallowed, so the
                // completion handler receives a result without products.
                urunler.Urunler = Statik.MagazaUrunleriListele(sender as BackgroundWorker, workerArguments.Platformlar, workerArguments.OtomatikAktarim, Statik.EntegrasyonTarihi, null, workerArguments.TumUrunler);
            }
            catch
            {
                urunler.Urunler = new List<MagazaProductModel>();
            }
            // The result is set on both the success and the failure path.
            e.Result = urunler;

        }
        /// <summary>
        /// The reported ProgressPercentage value is displayed as a count of products sent.
        /// </summary>
        private void magazaWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            MainWindow.main.SetLogLabel(e.ProgressPercentage.ToString() + " urun yollandı");
        }
        #endregion
    }
}
