/*
 * Holds the handlers for a set of background workers: timed order import from marketplaces,
 * cancellation checks against the site, Amazon status sync, progress output, and dispatch of a
 * listed product set to per-platform product workers. TimerSiparisleriAktarWorker_DoWork checks
 * StaticVariables.isEnableTimerWorker, then calls TimerSiparisleriAktar, which picks a listing
 * window in hours, lists orders from StaticVariables.orderPlatforms and transfers them to the
 * site. Static flags in StaticVariables are shared across runs, so the widened "program was
 * closed" window applies only to the first successful timer run of a session.
 * urunListelemeWorker_RunWorkerCompleted hands the same product list to every platform worker
 * whose platform appears in the worker result.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.Urun;
using MarketPlace.Calderel.CalderelSiparisServis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using SoldeVan.Views.Shared;
using SoldeVan.Views.Shared.UserControls;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {

        /// <summary>
        /// Holds the one instance handed out by GetInstense; it stays null until the first call
        /// creates it.
        /// </summary>
        private static BackgroundWorkers instance = null;

        private void timerWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The shared timer is fetched first so it can be stopped when timed import has been
            // switched off.
            MarketplaceTimers instens = MarketplaceTimers.GetInstense();
            // When timed import is disabled, a message is written and the timer is stopped, so no
            // further ticks start a run; otherwise only a status line is written.
            if (!StaticVariables.isEnableTimerWorker)
            {
                MainWindow.main.WriteConsole(MessageResources.TimerDevredisi);
                instens.timer.Stop();
                return;
            }
            // The platform names are joined with ", ", for example two platforms give "Trendyol,
            // N11" inside the message.
            MainWindow.main.WriteConsole("Siparisler " + string.Join(", ", StaticVariables.orderPlatforms.Select(x => x.ToString())) + "Platformlarindan aliniyor.");
        }

        /// <summary>
        /// Siparişleri pazaryerlerinden listeleyip sitede Açar.
        /// </summary>
        /// <param name="transferType"></param>
        /// <returns></returns>
        public TimerOrderTransferResultModel TimerSiparisleriAktar(TransferType transferType)
        {

            // Settings are read once and supply both the default listing window and the maximum
            // window used below.
            BLAyar ayarlar = Statik.GetAyarlar();
            TimerOrderTransferResultModel timerOrderResult = new TimerOrderTransferResultModel();
            // The transfer type is copied into the result so the caller can tell which trigger
            // produced it.
            timerOrderResult.transferType = transferType;
            // Sessions whose user name ends in "TestUser" return before any listing, transfer or
            // logging, and before the closed-time flag is set; orderResultModels is not assigned
            // on this path.
            if (SessionInfo.UserName.EndsWith("TestUser"))
            {
                return timerOrderResult;
            }
            // The stopwatch spans the closed-time check, listing and transfer, and its elapsed
            // seconds go into the final process log.
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            // Default listing window in hours; it is only widened by the closed-time check below.
            int listelemeSaat = ayarlar.SiparisListelemeSuresi;

            //Programın açılış anından itibaren Platform listelemesini end'leyebilmek için
            if (!StaticVariables.ProgramKapaliSuresiKontrolEdildi)
            {
                // The first entry returned for each log code marks when the program was reopened
                // and when it was last closed.
                var kapaliBitis = OSOrderRepository.GetLogs(null, null, "ProgramAcikKapaliSiparis", default(FiltreTipi), null).FirstOrDefault();
                var kapaliBaslangic = OSOrderRepository.GetLogs(null, null, "ProgramKapatildi", default(FiltreTipi), null).FirstOrDefault();

                // Both entries are needed to measure the closed period; if either is missing the
                // default window is kept.
                if (kapaliBitis != null && kapaliBaslangic != null)
                {
                    var diff = kapaliBitis.LogDate - kapaliBaslangic.LogDate;
                    // The closed period is rounded to whole hours, e.g. closed at 10:00 and
                    // reopened two days, three hours and twenty minutes later gives 51.33 hours,
                    // which rounds to 51.
                    int otherHours = Convert.ToInt32(Math.Round(diff.TotalHours));

                    // The window is widened only when the closed period exceeds the setting. For
                    // example, with a setting of 24, a 51-hour gap lists 51 hours, a 200-hour gap
                    // (over 168) keeps 24, and a 10-hour gap keeps 24.
                    if (otherHours > ayarlar.SiparisListelemeSuresi)
                    {
                        if (otherHours > 168)//Bir hafta maksimum
                        {
                            otherHours = ayarlar.SiparisListelemeSuresi;
                        }
                        else
                        {
                            listelemeSaat = otherHours;
                        }
                    }
                    else
                    {
                        // Gap not longer than the setting: listelemeSaat is not changed, so the
                        // setting stays in force.
                        otherHours = ayarlar.SiparisListelemeSuresi;
                    }
                }
                else
                {
                    listelemeSaat = ayarlar.SiparisListelemeSuresi;
                }
                // Records which window was chosen for this first run, with the program version
                // appended.
                OSOrderRepository.LogSave(new OSOrderRepository.OSProcessLog()
                {
                    Code = "SiparisSayfas.T",
                    Message = string.Format(MessageResources.ProgramAcikSayisindakiSiparisakti, listelemeSaat) + Helper.GetVersion(),
                    LogDate = DateTime.Now
                });
            }
            // Set after the check so later timer runs in this process skip it and use only the
            // configured window.
            StaticVariables.ProgramKapaliSuresiKontrolEdildi = true;

            // Listing returns the orders of the selected platforms within the chosen number of
            // hours, and that list is passed straight to the transfer, whose per-order results
            // become the return value.
            List<OrderResultModel> orderResultModels =
                Statik.SiparisleriAktar(Statik.SiparisleriListele(StaticVariables.orderPlatforms, listelemeSaat));
            stopwatch.Stop();

            timerOrderResult.orderResultModels = orderResultModels;
            // The duration is cast to long, so fractions of a second are dropped, e.g. 12.9
            // seconds is logged as 12.
            OSOrderRepository.LogSave(new OSOrderRepository.OSProcessLog()
            {
                Code = "TSA.surecsonu",
                Message = string.Format("[{0}] Pazaryerlerinden Siparisler aktarimi is otomatik tamamlandi", string.Join(", ", StaticVariables.orderPlatforms.Select(x => x.ToString()))),
                SureSaniye = (long)stopwatch.Elapsed.TotalSeconds
            });

            return timerOrderResult;
        }

        //TIMER TRIGGER
        private void TimerSiparisleriAktarWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception from the transfer is caught and logged, so the worker completes
            // without an error and e.Result stays unset.
            try
            {
                // The enable flag is checked again here, because it can be switched off between
                // the timer tick and the worker starting.
                if (StaticVariables.isEnableTimerWorker)
                {

                    // The returned result is not used further by this handler.
                    TimerOrderTransferResultModel timerOrderResult = TimerSiparisleriAktar(TransferType.TimerWorker);
                }
            }
            catch (Exception ex)
            {

                OSOrderRepository.Log(new OSOrderRepository.OSLog()
                {
                    IsError = true,
                    Code = "TimerWorker_Error",
                    Message = "",
                    ErrorException = ex
                });
            }
        }

        private void TimerSiparisleriAktarWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        //Siteden iptalleri İşlemek için Worker.
        private void SitedenSiparisMumkunseIptalEtWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts empty, so SitedeIptalEt still runs, with no orders, when nothing is listed or
            // the listing throws.
            List<Package> orderList = new List<Package>();
            // Only the order cancel page's saved group ("SiparisIptal") is used, both for the
            // cancellation listing and for the platform names in the log.
            var seciliPazaryerleri = StaticVariables.Pazaryerleri.Where(x => x.AktarimTip == "SiparisIptal").FirstOrDefault();

            // With no argument the cancelled orders are listed from the marketplaces; otherwise
            // the caller must pass a List<Package>, and any other type makes the cast throw.
            if (e.Argument == null)
            {
                BLAyar ayarlar = Statik.GetAyarlar();
                // The listing runs only when the "SiparisIptal" group exists and has at least one
                // platform.
                if (seciliPazaryerleri != null && seciliPazaryerleri.Pazaryeri != null)
                {
                    if (seciliPazaryerleri.Pazaryeri.Count > 0)
                    {
                        try
                        {
                            // The window length comes from IptalSiparisListelemeSuresi, in hours,
                            // and the end date is set two days ahead of now.
                            SiparisListeRequestModel siparisListeModel = new SiparisListeRequestModel() { Platformlar = seciliPazaryerleri.Pazaryeri, Saat = ayarlar.IptalSiparisListelemeSuresi };
                            siparisListeModel.dtBitisTarih = DateTime.Now.AddDays(2);
                            siparisListeModel.Status = "Canceled";
                            orderList = Statik.IptalSiparisleriListele(siparisListeModel);
                        }
                        catch (Exception exx)
                        {
                            // On failure the error is logged and orderList stays empty, so the run
                            // goes on with nothing to cancel.
                            OSOrderRepository.Log(new OSOrderRepository.OSLog()
                            {
                                Code = "IptalSiparis_StatuControl",
                                Message = "Hata Meydana geldi",
                                IsError = true,
                                ErrorException = exx,
                                LogDate = DateTime.Now
                            });
                        }
                    }
                }
            }
            else
            {
                orderList = (List<Package>)e.Argument;
            }
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            // The outcome of SitedeIptalEt becomes the worker's Result for its completion handler.
            e.Result = Helper.SitedeIptalEt(orderList);

            stopwatch.Stop();
            // Stays empty when the group or its platform list is missing, so the log shows "[]".
            string pazaryerleri = "";
            if (seciliPazaryerleri != null && seciliPazaryerleri.Pazaryeri != null)
            {
                pazaryerleri = string.Join(", ", seciliPazaryerleri.Pazaryeri.Select(x => Statik.GetStringValue(x)));
            }
            // The log reports how many orders were checked and for which platforms, e.g. 5 orders
            // from two platforms give "[A, B] ... Toplam 5 ...".
            OSOrderRepository.LogSave(new OSOrderRepository.OSProcessLog()
            {
                Code = "IptalSiparis_StatuControl",
                Message = string.Format("[{1}] Pazaryerlerinden Toplam {0} adendanın iptallerini Control ettir.", orderList.Count, pazaryerleri),
                SureSaniye = (long)stopwatch.Elapsed.TotalSeconds,
                LogDate = DateTime.Now
            });
        }

        //Amazon sipariş durumlarını sitedeki siparişlere işler.
        private void AmazonSiparisDurumWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int count = 0;
            // One Amazon client serves the status query for the whole run.
            AmazonApi.AmazonApi amazonApi = new AmazonApi.AmazonApi(EntegrasyonTipi.Amazon);
            SelectMarketPlaceBilgiRequest bilgiRequest = new SelectMarketPlaceBilgiRequest();
            // Site orders from the last 30 days whose source is "Amazon" are fetched as the
            // candidates for a status update.
            bilgiRequest.SiparisTarihiBas = DateTime.Now.AddDays(-30);
            bilgiRequest.SiparisTarihiSon = DateTime.Now;
            bilgiRequest.IsMarketplace = true;
            bilgiRequest.SiparisKaynagi = "Amazon";
            SelectMarketPlaceBilgiRespone bilgiResponse = CalderelServis.SelectSiparisMarketplaceBilgi(bilgiRequest);
            List<SetSiparisDurumRequest> durumRequests = new List<SetSiparisDurumRequest>();
            // A service error is logged under the Amazon platform name and ends the run with no
            // updates.
            if (bilgiResponse.IsError)
            {
                OSOrderRepository.Log(new OSOrderRepository.OSLog()
                {
                    Code = "AmazonSiparisDurum",
                    IsError = true,
                    Message = bilgiResponse.ErrorMessage,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
                return;
            }
            // An empty candidate list also ends the run before Amazon is queried.
            if (bilgiResponse == null || bilgiResponse.MarketPlaceBilgiList == null)
            {
                return;
            }

            // Amazon statuses are fetched for the same 30-day window with status "Shipped", and
            // then matched against the site orders in memory.
            SiparisListeRequestModel siparisListeModel = new SiparisListeRequestModel();
            siparisListeModel.dtBaslangicTarih = DateTime.Now.AddDays(-30);
            siparisListeModel.dtBitisTarih = DateTime.Now;
            siparisListeModel.Status = "Shipped";
            List<AmazonApi.AmazonOrderStatusResponse> orderStatuses = amazonApi.getOrderStatuses(siparisListeModel);

            foreach (SiparisMarketplaceBilgi bilgi in bilgiResponse.MarketPlaceBilgiList)
            {
                // Site orders with SiparisDurum 6 or 7 are left untouched.
                if (bilgi.SiparisDurum != 6 && bilgi.SiparisDurum != 7)
                {
                    // The lookup tries MarketplaceSiparisNo first and falls back to SiparisNo,
                    // because an Amazon order number may be stored in either field.
                    AmazonApi.AmazonOrderStatusResponse orderStatus = orderStatuses.Where(x => x.orderNo == bilgi.MarketplaceSiparisNo).FirstOrDefault();
                    if (orderStatus == null)
                    {
                        orderStatus = orderStatuses.Where(x => x.orderNo == bilgi.SiparisNo).FirstOrDefault();
                    }
                    if (orderStatus != null)
                    {
                        SetSiparisDurumRequest durumRequest = new SetSiparisDurumRequest();
                        // The request targets the site's own order id, not the marketplace order
                        // number.
                        durumRequest.SiparisID = bilgi.SiparisID;
                        // Only shipped, partially shipped or delivered map to TeslimEdildi. Any
                        // other status skips the order, so no request is added for it.
                        if (orderStatus.status.ToLower() == "shipped" || orderStatus.status.ToLower() == "partiallyshipped" || orderStatus.status.ToLower() == "delivered")
                        {
                            durumRequest.Durum = WebSiparisDurumlari.TeslimEdildi;
                        }
                        else
                        {
                            continue;
                        }
                        durumRequests.Add(durumRequest);
                        // Counts the orders that received a status request.
                        count++;
                    }
                }
            }

            // All updates go to the service in one batch call, and the call is skipped when
            // nothing matched.
            if (durumRequests.Count > 0)
            {
                SetSiparisDurumListeResponse durumResponse = CalderelServis.SetSiparisDurumListe(durumRequests);
            }
        }

        #region Hopi

        private void HopiStockPriceWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Any exception from writing to the console is swallowed, so a progress report
                // cannot raise an error on the reporting thread.
                MainWindow.main.WriteConsole(e.ProgressPercentage.ToString() + MessageResources.AutoUpdatePercent);
            }
            catch { }
        }

        #endregion

        #region Custom Functions

        //Singleton
        public static BackgroundWorkers GetInstense()
        {
            // The instance is created lazily on the first call; every later call returns that same
            // object.
            if (instance == null)
            {
                instance = new BackgroundWorkers();
            }
            return instance;
        }

        #endregion

        #region AutoProto

        private void autoProductWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress is printed only when UserState is set; a UserState that is not a
            // UrunAktarimDurum fails the cast and is silently ignored.
            if (e.UserState != null)
            {
                try
                {
                    UrunAktarimDurum progress = (UrunAktarimDurum)e.UserState;
                    // Prints the status text followed by the percentage, e.g. Durum "Trendyol" at
                    // 40 gives "Trendyol% : 40".
                    MainWindow.main.WriteConsole(progress.Durum + "% : " + e.ProgressPercentage.ToString());
                }
                catch
                {

                }
            }
        }

        private void urunListelemeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null Result skips everything, including the start-date stamp at the end.
            if (e.Result != null)
            {
                UrunListelemeWorkerResult workerResult = (UrunListelemeWorkerResult)e.Result;
                List<Varyasyon> urunler = workerResult.Urunler;
                // A null product list is reported as 0 products.
                MainWindow.main.WriteConsole(MessageResources.AktarilacakUrunSayisi + (urunler != null ? urunler.Count : 0).ToString());


                if (urunler != null)
                {
                    // Platform workers start only for a non-empty list.
                    if (urunler.Count > 0)
                    {
                        // The auto-update view is touched only when it exists, so the dispatch
                        // also runs without that screen.
                        if (AutoUpdate.autoUpdate != null)
                        {

                            AutoUpdate.autoUpdate.autoProductAciklamaRadio.IsChecked = false;
                            // The start date is shown only when GetEntegrasyonTarihi returns one;
                            // otherwise the field is left as it is.
                            var entegrasyonTarihi = DBLocal.GetEntegrasyonTarihi(workerResult.Platformlar, false);
                            // The start date is written in day.month.year form, e.g.
                            // "05.03.2024"-style text built from the returned date.
                            if (entegrasyonTarihi != null)
                            {
                                AutoUpdate.autoUpdate.autoProductStartDate.Text = entegrasyonTarihi.Value.ToString("dd.MM.yyyy");
                            }
                        }

                        MainWindow.main.WriteConsole(string.Join(", ", workerResult.Platformlar.Select(x => x.ToString())) + " platform/lar için ürün aktarımı başlıyor. " + DateTime.Now.ToString("HH:mm:ss.fff"));

                        // Each platform in the result starts its own worker with the same product
                        // list; a worker still busy from an earlier start makes RunWorkerAsync
                        // throw InvalidOperationException, which stops the platforms after it from
                        // starting.
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.GetirCarsi))
                        {
                            getirAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.N11))
                        {
                            n11AutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Amazon))
                        {
                            amznAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        // Both Trendyol variants share one worker, so it is started once even when
                        // both are selected.
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.TrendyolCarsi) || workerResult.Platformlar.Contains(EntegrasyonTipi.Trendyol))
                        {
                            trdyAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.HepsiBurada))
                        {
                            hbAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Ciceksepeti))
                        {
                            csAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.IsBank))
                        {
                            isBankAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Farklimlength))
                        {
                            flAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Pazarama))
                        {
                            pazaramaAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Sodexo))
                        {
                            sfAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Allesgo))
                        {
                            alAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.HepsiBuradaGlobal))
                        {
                            hbgAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Beymen))
                        {
                            BeymenAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Hopi))
                        {
                            // Hopi is served by the stock-and-price worker whose progress handler
                            // is defined above.
                            hopiStockPriceWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.VodafoneHepsi))
                        {
                            VodafoneAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Modanisa))
                        {
                            modanisaAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Fruugo))
                        {
                            FruugoAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Dordador))
                        {
                            dordadorAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Etsy))
                        {
                            etsyAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.AmazonDE))
                        {
                            amznDEAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.PttAVM))
                        {
                            pttavmAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Emag))
                        {
                            emagAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.LCW))
                        {
                            lcwAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.Boyner))
                        {
                            boynerAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.TrendyolIhracat))
                        {
                            TrendyolIhracatMerkeziAutoProductWorker.RunWorkerAsync(urunler);
                        }
                        if (workerResult.Platformlar.Contains(EntegrasyonTipi.IDefixI))
                        {
                            idfxAutoProductWorker.RunWorkerAsync(urunler);
                        }
                    }
                }
                // Stamped whenever a result arrived, including an empty or null product list.
                StaticVariables.dtAutoProductStartDate = DateTime.Now;
            }
        }

        #endregion
    }
}
