/*
 * Runs three background jobs for the marketplace integration: pushing invoice links to
 * marketplaces, sending product variants to Trendyol, and syncing Pazarama order statuses into the
 * Calderel service. The invoice job walks the WebSiparis list passed as the worker argument and
 * picks a service client by each order's SiparisKaynagi. It calls that client only when the
 * database holds no invoice link for the order yet, then writes the outcome back through
 * DBIslemleri and collects a text line per order in e.Result. The product job hands the variant
 * list to Statik.UrunleriAktarV2 and records the elapsed time. The status job reads the last 30
 * days of orders from Calderel and Pazarama, matches them, translates status codes and sends the
 * needed changes in one batch call; its completion handler then stamps the update time and
 * refreshes the platform panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views.Shared;
using MarketPlace.Model;
using Ionic.Zip;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.Urun;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using Environment = System.Environment;
using Monitor = System.Threading.Monitor;
using System.Threading;
using System.Windows.Media.Animation;
using MarketPlace.Tools;
using System.Net.Http;
using MarketPlace.Calderel.CalderelSiparisServis;
using Newtonsoft.Json;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        /// <summary>
        /// Expects e.Argument to be a List&lt;WebSiparis&gt;, and any other type throws at the
        /// cast. All service clients are built once before the loop and reused for every order.
        /// Each order yields at most one WebResponse, and only orders that got one are written back
        /// and reported.
        /// </summary>
        private void sfAutoInvoive_DoWork(object sender, DoWorkEventArgs e)
        {
            var result = "";
            var servis = new Trendyol();
            var servisheps = new HepsiBuradaV2();
            var servisci = new Ciceksepeti();
            var servisDordador = new Dordador();
            var faturaServisi = new FaturaLinkServisi();
            var servisPazarama = new Pazarama();
            var emag = new Emag();
            var lCWaikiki = new LcWaikiki();
            var boyner = new Boyner();
            var idefix = new Idefix();
            var beymen = new Beymen();

            // Settings are read once for the whole batch; only TYOmniChannel is consulted, inside
            // the 100444 branch.
            var ayarlar = Statik.GetAyarlar();


            foreach (var sipEtiketi in (List<WebSiparis>)e.Argument)
            {
                // Orders with neither URL are skipped entirely and leave no database write and no
                // result line. Otherwise FaturaUrl is copied into a missing EFaturaUrl, so
                // EFaturaUrl is non-empty from here on and is the link the branches send.
                if (string.IsNullOrEmpty(sipEtiketi.EFaturaUrl) && string.IsNullOrEmpty(sipEtiketi.FaturaUrl))
                    continue;

                if (string.IsNullOrEmpty(sipEtiketi.EFaturaUrl))
                    sipEtiketi.EFaturaUrl = sipEtiketi.FaturaUrl;

                // The cleaned number is the key for most database lookups and for both write-backs
                // at the end. The 101018, 100110, 100081 and 100080 branches look up with the raw
                // SiparisNo instead.
                var siparisNumarasi = sipEtiketi.SiparisNo.OrderNumberPrefixRemoveChar();
                // Stays null when no branch matches or the order already has a link, and then the
                // final block does nothing for this order.
                WebResponse cevap = null;
                // The first four checks form one else-if chain; the later ones are separate if
                // blocks, each guarded by its own source value. The 100445/100455 and 100439
                // checks lower-case the source first, the others compare it as it is.
                if (sipEtiketi.SiparisKaynagi == 100444.Message())
                {
                    // Each branch sends only when the stored status row has an empty FaturaLink,
                    // so an order whose link was already recorded is not sent again.
                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(siparisNumarasi, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        var url = !string.IsNullOrEmpty(sipEtiketi.EFaturaUrl) ? sipEtiketi.EFaturaUrl : sipEtiketi.FaturaUrl;	

                        if (ayarlar.TYOmniChannel)
                        {
                            // In omni-channel mode each group of products sharing a HavaleID is
                            // one package, and the link is sent once per package. A failed
                            // package's response is kept over later ones, so the order is recorded
                            // as failed and sent again.
                            foreach (var group in sipEtiketi.Urunler.GroupBy(i => i.KargoPaketID).ToList())
                            {
                                // Products are grouped by KargoPaketID, and only the first
                                // product's MarketplaceParams JSON is read per group to get the
                                // package number.
                                var marketplaceParams = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(group.FirstOrDefault().MarketplaceParams);
                                var paketCevap = servis.SetFaturaLink(marketplaceParams.PackageNumber, url, sipEtiketi.FaturaNo, sipEtiketi.FaturaTarihi);
                                if (cevap == null || !cevap.Hatali)
                                    cevap = paketCevap;
                            }
                        }
                        else
                        {
                            // string.Split always returns at least one piece, so this takes the
                            // text before the first underscore: "123456_2" gives "123456", and a
                            // number without an underscore is used whole.
                            var ambalajNumarasi = siparisNumarasi.Split('_').Length > 0 ? siparisNumarasi.Split('_')[0] : string.Empty;

                            // Reached only when the number is empty or starts with an underscore;
                            // the package id then comes from the first element of the Id array in
                            // the order's MarketplaceParams JSON.
                            if (string.IsNullOrEmpty(ambalajNumarasi))
                            {
                                dynamic parametreler = JsonConvert.DeserializeObject(sipEtiketi.MarketplaceParams);
                                ambalajNumarasi = parametreler["Id"][0];
                            }

                            cevap = servis.SetFaturaLink(ambalajNumarasi, url, sipEtiketi.FaturaNo, sipEtiketi.FaturaTarihi);
                        }
                    }
                }
                else if (sipEtiketi.SiparisKaynagi == 102150.Message())
                {
                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(siparisNumarasi, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        cevap = servisci.SetFaturaLink(sipEtiketi);
                    }
                }
                else if (sipEtiketi.SiparisKaynagi.ToLower() == 100445.Message()
                    || sipEtiketi.SiparisKaynagi.ToLower() == 100455.Message())
                {
                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(siparisNumarasi, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        // Orders whose Mail contains "hb.com" are not sent. A failed response is
                        // built locally instead, with a message telling the user to upload
                        // invoices in bulk through the supplier portal, and it is stored as the
                        // order's error below.
                        if (sipEtiketi.Mail.IndexOf("hb.com") != -1)
                        {
                            cevap = new WebResponse();
                            cevap.Hatali = true;
                            cevap.Mesaj = "Hepsiburada faturalar mail göndermiş olduğu linkten Tedarikçi Portal üzerinden tüm siparişlere toplu olarak faturalarını yükler. Tedarikçi Portal üzerinden tüm siparişlerin faturasını yüklediğinizde Maximum üzerindeki fatura ekranında link gözükecektir.";
                        }
                        else
                        {
                            cevap = servisheps.SetFaturaLink(sipEtiketi);
                        }
                    }

                }
                else if (sipEtiketi.SiparisKaynagi.ToLower() == 100439.Message())
                {
                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(siparisNumarasi, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        cevap = faturaServisi.SetFaturaLink(sipEtiketi);
                    }

                }
                if (sipEtiketi.SiparisKaynagi == 100120.Message())
                {
                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(siparisNumarasi, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        // Only the cleaned number and the invoice URL are passed here; invoice
                        // number and date are not.
                        cevap = servisDordador.SetOrderDocuments(siparisNumarasi, sipEtiketi.EFaturaUrl);
                    }

                }
                if (sipEtiketi.SiparisKaynagi == 100073.Message())
                {
                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(siparisNumarasi, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        // This platform is addressed by OzelAlan1, not by the order number.
                        cevap = servisPazarama.SetFaturaLink(sipEtiketi.OzelAlan1, sipEtiketi.EFaturaUrl);
                    }

                }
                if (sipEtiketi.SiparisKaynagi == 100242.Message())
                {
                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(siparisNumarasi, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        cevap = emag.SetFaturaLink(siparisNumarasi, sipEtiketi.EFaturaUrl);
                    }

                }
                if (sipEtiketi.SiparisKaynagi == 100064.Message())
                {
                    // The two Amazon branches differ only in the EntegrasyonTipi given to
                    // AmazonApi; the client is created even when the order already has a link.
                    var amazonApi = new AmazonApi.AmazonApi(EntegrasyonTipi.Amazon2);

                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(siparisNumarasi, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        cevap = amazonApi.SetInvoiceLink(siparisNumarasi, sipEtiketi.EFaturaUrl);
                    }
                }
                if (sipEtiketi.SiparisKaynagi == 100111.Message()) //AmazonTR 
                {
                    var amazonApi = new AmazonApi.AmazonApi(EntegrasyonTipi.AmazonTr);

                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(siparisNumarasi, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        cevap = amazonApi.SetInvoiceLink(siparisNumarasi, sipEtiketi.EFaturaUrl);
                    }
                }
                if (sipEtiketi.SiparisKaynagi == 101018.Message())
                {
                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(sipEtiketi.SiparisNo, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        // This and the next three branches identify the order on the platform by
                        // OzelAlan2.
                        cevap = lCWaikiki.UploadInvoiceFile(sipEtiketi.OzelAlan2, sipEtiketi.EFaturaUrl);
                    }
                }
                if (sipEtiketi.SiparisKaynagi == 100110.Message())
                {
                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(sipEtiketi.SiparisNo, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        cevap = boyner.SetInvoiceLink(sipEtiketi.OzelAlan2, sipEtiketi.EFaturaUrl, sipEtiketi.FaturaNo, sipEtiketi.FaturaTarihi);
                    }
                }

                if (sipEtiketi.SiparisKaynagi == 100081.Message())
                {
                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(sipEtiketi.SiparisNo, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        cevap = idefix.UploadInvoiceUrl(sipEtiketi.EFaturaUrl, sipEtiketi.OzelAlan2);
                    }
                }
                if (sipEtiketi.SiparisKaynagi == 100080.Message())
                {
                    if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(sipEtiketi.SiparisNo, sipEtiketi.SiparisKaynagi).FaturaLink))
                    {
                        // A blank OzelAlan2 leaves cevap null, so the order is skipped with no
                        // database write and no result line.
                        if (!string.IsNullOrWhiteSpace(sipEtiketi.OzelAlan2))
                        {
                            cevap = beymen.UploadInvoiceFile(sipEtiketi.OzelAlan2, sipEtiketi.EFaturaUrl, sipEtiketi.FaturaNo);
                        }
                    }
                }

                // On failure the database gets an empty link plus the platform's message, so the
                // lookup above still finds no link and the order is tried again on a later run. On
                // success the sent URL is stored and later runs skip the order. The source is
                // stored upper-cased.
                if (cevap != null)
                {
                    if (cevap.Hatali)
                    {
                        DBIslemleri.SetSiparisPlatformFaturaLink(siparisNumarasi, sipEtiketi.SiparisKaynagi.ToUpper(),
                            "", cevap.Mesaj);

                        // The database keeps the raw platform text; only the copy added to result
                        // gets the order ID prefix, e.g. "57 Numaralı Siparişiniz İçin Hata Oluştu
                        // ! : ...".
                        cevap.Mesaj = $"{sipEtiketi.ID} Numaralı Siparişiniz İçin Hata Oluştu ! : " + cevap.Mesaj;

                        result += cevap.Mesaj + $"{Environment.NewLine}";
                    }
                    else
                    {
                        DBIslemleri.SetSiparisPlatformFaturaLink(siparisNumarasi, sipEtiketi.SiparisKaynagi.ToUpper(), sipEtiketi.EFaturaUrl, "Fatura Linki Gönderildi.");

                        result += $"{sipEtiketi.ID} No'lu sipariş {sipEtiketi.SiparisKaynagi} platformuna başarıyla gönderildi." + Environment.NewLine;
                    }
                }
            }

            // One newline-terminated line per sent or failed order; an empty string when nothing
            // was sent.
            e.Result = result;
        }

        /// <summary>
        /// e.Result is not read here, so this handler does not show the summary built in DoWork.
        /// </summary>
        private void sfAutoInvoive_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #region Trendyol


        /// <summary>
        /// Any exception outside the inner try, including a wrong argument type, is caught by the
        /// outer catch with nothing logged; only failures inside UrunleriAktarV2 are logged.
        /// </summary>
        private void TrendyolAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var urunler = (List<Varyasyon>)e.Argument;
                // The result is the number of variants handed in, set before the transfer runs, so
                // it does not show how many succeeded.
                e.Result = urunler.Count;
                // Progress goes through the sfAutoProductWorker field, with the variant count as
                // the percent argument and a status object naming Trendyol.
                sfAutoProductWorker.ReportProgress(urunler.Count, new UrunAktarimDurum { Platform = EntegrasyonTipi.Trendyol, Durum = Resources.Messages.FaturaConnectionErrorMessageCheckFillable });
                var stopWatch = new Stopwatch();
                stopWatch.Start();


                try
                {
                    // The returned value is not read.
                    var result = Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.Trendyol);
                }
                catch (Exception exception)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = LogKodlari.ModelCevirmeHatasi.GetStringValue(),
                        IsError = true,
                        ErrorException = exception,
                        Message = Resources.Messages.ProductLogTrendyolCompleted,
                        Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue2()
                    });
                }

                // Runs whether or not the transfer threw; elapsed seconds are truncated, so 12.9 s
                // is stored as 12.
                Statik.SqlKayitEkle(new IslemKaydiModel()
                {
                    Code = LogKodlari.ModelCevirmeHatasi.GetStringValue(),
                    Message = Resources.Messages.ProductLogTrendyolCompleted2,
                    SureSaniye = (int)stopWatch.Elapsed.TotalSeconds
                });

                stopWatch.Stop();
            }
            catch
            {
                // ignored
            }
        }
        #endregion

        #region Pazarama Durum Güncelleme

        /// <summary>
        /// Calderel and Pazarama are queried for the same window, the last 30 days up to now, with
        /// DateTime.Now read separately for each call.
        /// </summary>
        private void BackgroundWorker_SiparisDurumGuncelleme_DoWork(object sender, DoWorkEventArgs e)
        {
            var dusen = 0;

            var siparisPazarama = new Pazarama();

            var calderelResult = CalderelServis.SelectSiparisMarketplaceBilgi(new SelectMarketPlaceBilgiRequest {
                SiparisTarihiBas = DateTime.Now.AddDays(-30),
                SiparisTarihiSon = DateTime.Now,
                IsMarketplace = true,
                SiparisKaynagi = "Pazarama"
            });

            var paket = new List<SetSiparisDurumRequest>();

            // A service error is logged and the job ends without sending anything.
            if (calderelResult.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = LogKodlari.CalderelServiceConnectionError.GetStringValue(),
                    IsError = true,
                    Message = calderelResult.ErrorMessage,
                    Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue2()
                });
                return;
            }

            // A missing list also ends the job without logging.
            if (calderelResult == null || calderelResult.MarketPlaceBilgiList == null) return;   

            var pazaramaModelStatus = 0;
            MaximumOrderDatum pazaramaIslemGorecekSiparis = null;

            SiparisListeRequestModel requestModel = new SiparisListeRequestModel();

            requestModel.dtBaslangicTarih = DateTime.Now.AddDays(-30);
            requestModel.dtBitisTarih = DateTime.Now;

            // Fetched once and then searched in memory for every Calderel order.
            var pazaramaResult = siparisPazarama.SiparisGetirPazaramaModel(requestModel);

            foreach (var item in calderelResult.MarketPlaceBilgiList)
            {
                var calderelModelStatus = 0;
                // Translates the Calderel SiparisDurum into the Pazarama item status it should
                // match, e.g. 6 becomes 5, and both 0 and 4 become 3. Any other value leaves 0.
                switch (item.SiparisDurum)
                {
                    case 0:
                        calderelModelStatus = 3; //Tedarik Edilmesi Bekleniyor
                        break;
                    case 2:
                        calderelModelStatus = 4; //Faturası Kesildi
                        break;
                    case 4:
                        calderelModelStatus = 3; //Tedarik Edilmesi Bekleniyor
                        break;
                    case 6:
                        calderelModelStatus = 5; //Kargoya Verilmiş
                        break;
                    case 7:
                        calderelModelStatus = 11;
                        break;
                    case 8:
                        calderelModelStatus = 6;
                        break;
                    case 17:
                        calderelModelStatus = 14;
                        break;
                }

                if (calderelModelStatus == 0)
                    continue; //Pazarama Limbo (Asılı Kalmış) Siparişleri aktarmayalım

                // First match is on OrderNumber; failing that, a hyphenated number like "X-778" is
                // retried by OrderCode 778. A non-numeric second part parses to 0. Orders found
                // neither way are skipped.
                pazaramaIslemGorecekSiparis = pazaramaResult.Where(q => q.OrderNumber == item.SiparisNo).FirstOrDefault();

                if (pazaramaIslemGorecekSiparis == null)
                {
                    if (item.SiparisNo.Split('-').Count() > 1)
                    {
                        int pazaramaOrderCode = 0;

                        int.TryParse(item.SiparisNo.Split('-')[1], out pazaramaOrderCode);

                        pazaramaIslemGorecekSiparis = pazaramaResult.Where(q => q.OrderCode == pazaramaOrderCode).FirstOrDefault();

                        if (pazaramaIslemGorecekSiparis == null)
                            continue;
                    }
                    else
                        continue;
                }

                if (pazaramaIslemGorecekSiparis != null)
                {
                    // A null items list leaves the order without any update.
                    if (pazaramaIslemGorecekSiparis.items != null)
                    {
                        if (pazaramaIslemGorecekSiparis.items.Count == 0)
                            continue;

                        // Orders with more than one distinct itemCode are skipped; otherwise the
                        // first item's orderItemStatus stands for the whole order.
                        if (pazaramaIslemGorecekSiparis.items.GroupBy(q => q.itemCode).Count() > 1)
                            continue;

                        pazaramaModelStatus = pazaramaIslemGorecekSiparis.items.First().orderItemStatus;

                        if (pazaramaModelStatus == 4)
                            continue; //İade edilmiş ürünlerde sıkıntı çıktığı için 4 ise atlıyoruz

                        // Equal codes mean both systems agree, so nothing is sent. For example
                        // Calderel 6 maps to 5; if Pazarama reports 11, a FaturaSonraKargoda
                        // request is queued.
                        if (pazaramaModelStatus == calderelModelStatus)
                            continue;

                        var pazaramaArgs = new SetSiparisDurumRequest();

                        // Only Pazarama statuses 5, 11, 14 and 6 produce a request; the Pazarama
                        // value, not the Calderel one, decides the new state.
                        if (pazaramaModelStatus == 5) //Teslim Edildi
                            pazaramaArgs.Durum = WebSiparisDurumlari.TeslimEdildi;

                        else if (pazaramaModelStatus == 11) //Fatura Apisinden fatura bilgisi geçildi
                            pazaramaArgs.Durum = WebSiparisDurumlari.FaturaSonraKargoda;

                        else if (pazaramaModelStatus == 14) //Kargolanıyor (Calderel güncelliğine göre "Hazırlanıyor"a denk gelmekte)
                            pazaramaArgs.Durum = WebSiparisDurumlari.OnayVerildi;

                        else if (pazaramaModelStatus == 6) //İptal Edilmiş
                            pazaramaArgs.Durum = WebSiparisDurumlari.Iptal;

                        else
                            continue;

                        pazaramaArgs.SiparisID = item.SiparisID;

                        paket.Add(pazaramaArgs);
                        // Counts the updates queued in this run.
                        dusen++;
                    }
                }
            }

            // All changes go out in one batch call, made only when at least one was queued; its
            // response is not checked.
            if (paket.Count > 0)
                CalderelServis.SetSiparisDurumListe(paket);
        }

        /// <summary>
        /// Runs without checking e.Error or e.Cancelled, so the last-update date is stamped even
        /// when DoWork returned early or threw.
        /// </summary>
        private void BackgroundWorker_SiparisDurumGuncelleme_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Pazarama);
                // MainWindow.main is used as a static handle to the window; a failure here or in
                // the date update is logged under Pazarama.
                MainWindow.main.LoadPlatformInfo(EntegrasyonTipi.Pazarama, Resources.Messages.SiparisDurumlariGuncellendi);
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel() 
                { 
                    Code = LogKodlari.Genel.GetStringValue(),
                    IsError = true,
                    ErrorException = ex,
                    Message = Resources.Messages.PazaramaSipDurumGuncellemeTamam,
                    Pazaryeri = EntegrasyonTipi.Pazarama.GetStringValue2()
                });
            }
        }

        #endregion
    }
}
