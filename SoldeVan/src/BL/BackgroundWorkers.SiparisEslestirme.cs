/*
 * Background-worker handlers that fetch marketplace orders, push matched products to N11 and sync
 * order statuses between N11 and the Calderel service. SiparisEslesenleriSipirisIcinGetir receives
 * a list of logged orders as the DoWork argument, looks each one up on its marketplace by platform
 * name and collects the returned packages into e.Result. Its completed handler then either logs
 * the worker error or hands the whole package list to Statik.SiparisleriAktar and reports the
 * count on the main tab. EslestirilenUrunleriAktar sends matched categories through
 * N11Api.UrunAktar. CalderelSiparisGuncelleAsync reads 30 days of Calderel orders, matches them to
 * N11 "Created" orders by number and sends the mapped statuses in one batch.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Custom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Serialization;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views.Shared;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        #region Helper Methods

        /// <summary>
        /// DoWork handler. It expects e.Argument to be a List&lt;SiparisLog&gt;, and any other type
        /// throws on the cast. It builds one client per marketplace before the loop and reuses it
        /// for every order on that platform. Amazon and Pazarama clients are created per order
        /// instead.
        /// </summary>
        private void SiparisEslesenleriSipirisIcinGetir(object sender, DoWorkEventArgs e)
        {
            // Settings are read once here. Only the LC Waikiki and Idefix branches use them, for
            // the order status they send.
            var ayar = Statik.GetAyarlar();
            List<Package> packages = new List<Package>();
            N11Api n11Api = new N11Api();
            Trendyol trendyolApi = new Trendyol();
            TrendyolGOV2 trendyolGOApi = new TrendyolGOV2();
            Flo floApi = new Flo();
            HepsiburadaFBApi hepsiburadaFBApi = new HepsiburadaFBApi();
            HepsiburadaDiApi hepsiburadaDiApi = new HepsiburadaDiApi();
            Beymen beymenApi = new Beymen();
            Fruugo fruugoApi = new Fruugo();
            Modanisa modanisaApi = new Modanisa();
            Dordador dordadorApi = new Dordador();
            Etsy etsyApi = new Etsy();
            Boyner boynerApi = new Boyner();
            LcWaikiki lcWaikikiApi = new LcWaikiki();
            PttAVM pttAVMApi = new PttAVM();
            Emag emagApi = new Emag();
            Idefix idefixApi = new Idefix();
            // Any exception thrown from here on, including a null Platform in ToLower, ends the
            // worker. The completed handler then sees e.Error and discards the packages collected
            // so far.
            var eslesenSiparisler = (List<SiparisLog>)e.Argument;
            for (int i = 0; i < eslesenSiparisler.Count; i++)
            {
                var eslesenSiparis = eslesenSiparisler[i];
                // Orders with a null or empty number are skipped without a lookup. A platform name
                // that matches no case is skipped too, because the switch has no default.
                if (!string.IsNullOrEmpty(eslesenSiparis.SiparisNo))
                {
                    switch (eslesenSiparis.Platform.ToLower())
                    {
                        case "n11":
                            packages.AddRange(n11Api.SiparisGetir(new SiparisListeRequestModel { SiparisNo = eslesenSiparis.SiparisNo, Status = "" }));
                            break;
                        case "trendyol":
                            // Trendyol, Trendyol GO and Flo use only the part after the first
                            // underscore when one is present. For example, "X_987" is sent as
                            // "987" and "A_B_C" as "B", while "987" is sent unchanged.
                            packages.AddRange(trendyolApi.SiparisGetir(new SiparisListeRequestModel { SiparisNo = eslesenSiparis.SiparisNo.Contains('_') ? eslesenSiparis.SiparisNo.Split('_')[1] : eslesenSiparis.SiparisNo }));
                            break;
                        case "trendyolgo":
                            packages.AddRange(trendyolGOApi.SiparisGetir(new SiparisListeRequestModel { SiparisNo = eslesenSiparis.SiparisNo.Contains('_') ? eslesenSiparis.SiparisNo.Split('_')[1] : eslesenSiparis.SiparisNo }));
                            break;
                        case "flo":
                            packages.AddRange(floApi.SiparisGetir(new SiparisListeRequestModel { SiparisNo = eslesenSiparis.SiparisNo.Contains('_') ? eslesenSiparis.SiparisNo.Split('_')[1] : eslesenSiparis.SiparisNo }));
                            break;
                        case "hepsiburada":
                            // Hepsiburada is not queried by number. The returned list is filtered
                            // to packages whose OrderNumber exactly equals the logged number, so
                            // zero or several packages may be added.
                            List<Package> liste = hepsiburadaFBApi.SiparisListesiGetir(72).Where(x => x.OrderNumber == eslesenSiparis.SiparisNo).ToList();
                            if (liste != null)
                                packages.AddRange(liste);
                            break;
                        case "amazon":
                            // Both Amazon branches use the same AmazonApi class and differ only in
                            // the integration type passed to the constructor.
                            var amazonApi = new AmazonApi.AmazonApi(EntegrasyonTipi.Amazon);
                            packages.AddRange(amazonApi.SiparisGetir(new SiparisListeRequestModel { SiparisNo = eslesenSiparis.SiparisNo, Status = "" }));
                            break;
                        case "hb_1":
                            // The hb_1 platform goes to the separate Hepsiburada client, with only
                            // the order number and an extra false argument.
                            packages.AddRange(hepsiburadaDiApi.SiparisGetir(new SiparisListeRequestModel { SiparisNo = eslesenSiparis.SiparisNo }, false));
                            break;
                        case "beymen":
                            var paketler = beymenApi.SiparisGetir(new SiparisListeRequestModel { Status = "", SiparisNo = eslesenSiparis.SiparisNo }).ToList();
                            if (paketler != null)
                                packages.AddRange(paketler);
                            break;
                        case "fruugo":
                            var paketler1 = fruugoApi.SiparisGetir(new SiparisListeRequestModel { Status = "", SiparisNo = eslesenSiparis.SiparisNo }).ToList();
                            if (paketler1 != null)
                                packages.AddRange(paketler1);
                            break;

                        // Modanisa, Dordador, Etsy, Boyner, Emag and Idefix also pass the logged
                        // order date as the start date, so the order log's Tarih field matters for
                        // these lookups.
                        case "modanisa":
                            var paketler2 = modanisaApi.SiparisGetir(new SiparisListeRequestModel { Status = "", SiparisNo = eslesenSiparis.SiparisNo, dtBaslangicTarih = eslesenSiparis.Tarih }).ToList();
                            if (paketler2 != null)
                                packages.AddRange(paketler2);
                            break;
                        case "dordador":
                            var paketler3 = dordadorApi.SiparisGetir(new SiparisListeRequestModel { Status = "", SiparisNo = eslesenSiparis.SiparisNo, dtBaslangicTarih = eslesenSiparis.Tarih }).ToList();
                            if (paketler3 != null)
                                packages.AddRange(paketler3);
                            break;
                        case "etsy":
                            var paketler4 = etsyApi.SiparisGetir(new SiparisListeRequestModel { Status = "", SiparisNo = eslesenSiparis.SiparisNo, dtBaslangicTarih = eslesenSiparis.Tarih }).ToList();
                            if (paketler4 != null)
                                packages.AddRange(paketler4);
                            break;
                        case "boyner":
                            var paketler5 = boynerApi.SiparisGetir(new SiparisListeRequestModel { Status = "", SiparisNo = eslesenSiparis.SiparisNo, dtBaslangicTarih = eslesenSiparis.Tarih }).ToList();
                            if (paketler5 != null)
                                packages.AddRange(paketler5);
                            break;
                        case "lcwaikiki":
                            // LC Waikiki also sends a date range from the logged order date up to
                            // now. Its status filter comes from the LcwAyar settings rather than
                            // an empty string.
                            var paketler6 = lcWaikikiApi.SiparisGetir(new SiparisListeRequestModel { SiparisNo = eslesenSiparis.SiparisNo, dtBaslangicTarih = eslesenSiparis.Tarih, dtBitisTarih = DateTime.Now, Status = ayar.LcwAyar.OrderStatus }).ToList();
                            if (paketler6 != null)
                                packages.AddRange(paketler6);
                            break;
                        case "alternateamazon":
                            var myAPI = new AmazonApi.AmazonApi(EntegrasyonTipi.AlternateAmazon);
                            packages.AddRange(myAPI.SiparisGetir(new SiparisListeRequestModel { SiparisNo = eslesenSiparis.SiparisNo, Status = "" }));
                            break;
                        case "emag":
                            var paketler8 = emagApi.SiparisGetir(new SiparisListeRequestModel { Status = "", SiparisNo = eslesenSiparis.SiparisNo, dtBaslangicTarih = eslesenSiparis.Tarih }).ToList();
                            if (paketler8 != null)
                                packages.AddRange(paketler8);
                            break;
                        // PttAVM reads orders by date only, so its list is filtered by the order
                        // number, as the Hepsiburada branch filters its own.
                        case "pttavm":
                            packages.AddRange(pttAVMApi.SiparisGetir(new SiparisListeRequestModel { dtBaslangicTarih = eslesenSiparis.Tarih }).Where(x => x.packageNumber == eslesenSiparis.SiparisNo));
                            break;
                        case "pazarama":
                            // Pazarama receives the same number-and-start-date request as the
                            // branches above. Its result is added directly without a ToList step.
                            packages.AddRange(new Pazarama().SiparisGetir(new SiparisListeRequestModel { Status = "", SiparisNo = eslesenSiparis.SiparisNo, dtBaslangicTarih = eslesenSiparis.Tarih }));
                            break;
                        case "idefix":
                            // Idefix takes its order state from the IdefixAyar settings, alongside
                            // the number and the logged date.
                            var paketler9 = idefixApi.SiparisGetir(new SiparisListeRequestModel { SiparisNo = eslesenSiparis.SiparisNo, Status = ayar.IdefixAyar.OrderState, dtBaslangicTarih = eslesenSiparis.Tarih });
                            var paket = paketler9.ToList();
                            if (paket != null)
                                packages.AddRange(paket);
                            break;
                    }
                }
            }
            // The result is one flat list across all orders. No duplicates are removed, so an
            // order logged twice contributes its packages twice.
            e.Result = packages;
        }
        /// <summary>
        /// Completed handler. If DoWork threw, the error is logged and Result is not read.
        /// Every package found is handed to SiparisleriAktar
        /// in a single call.
        /// </summary>
        private void SiparisEslesenleriSipirisIcinGetirTamamlandi(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel { Code = "Eşleşen Siparişleri Getir", ErrorException = e.Error, LogDate = DateTime.Now, IsError = true, Message = e.Error.Message });
                return;
            }
            // e.Result holds the List<Package> set by the DoWork handler. It is read only after
            // the error check above, because reading Result when DoWork threw raises an exception.
            var result = (List<Package>)e.Result;
            // With zero packages, nothing is transferred and the main tab reports that no orders
            // were found.
            if (result.Count > 0)
            {
                MainWindow.main.SetMainTab($"Siparişler Getirildi Aktarılıyor..({result.Count} Adet)");
                Statik.SiparisleriAktar(result);

            }
            else
            {
                MainWindow.main.SetMainTab($"Siparişler Getirildi Aktarılacak Sipariş Bulunamadı...");

            }
        }
        /// <summary>
        /// DoWork handler that expects an EslestirmeUrunFiltreModel. For each matched category in
        /// EslesenKategori, it calls N11Api.UrunAktar with the shared currency list and the product
        /// filter, and collects the returned transfer logs into e.Result.
        /// </summary>
        private void EslestirilenUrunleriAktar(object sender, DoWorkEventArgs e)
        {
            N11Api n11Api = new N11Api();
            EslestirmeUrunFiltreModel filtre = (EslestirmeUrunFiltreModel)e.Argument;
            var eslesenUrunler = filtre.EslesenKategori;
            List<UrunAktarimLogModel> aktarimLoglari = new List<UrunAktarimLogModel>();
            Statik.SetDurumLabel("Eşleşen Ürünler Aktarılıyor..");
            // The currency list is loaded once before the loop and passed unchanged to every
            // category's transfer.
            var paraBirimleri = Statik.GetParaBirimleri(false);
            for (int i = 0; i < eslesenUrunler.Count; i++)
            {
                // Each category has its own try block, so a failure is logged with that category's
                // ID and the loop continues with the next one. Logs from the failed category are
                // not added.
                try
                {
                    Statik.SetDurumLabel($"({eslesenUrunler[i].Tanim}) Ürünleri Aktarılıyor..");
                    aktarimLoglari.AddRange(n11Api.UrunAktar(eslesenUrunler[i], paraBirimleri, filtre.UrunFiltre));
                }
                catch (Exception ex)
                {
                    Statik.SetDurumLabel($"({eslesenUrunler[i].Tanim}) Ürünleri Aktarılıyor Hatası..");
                    ErrorLogger.CreateErrorLog(new ErrorModel { Code = $"Eşleşen Ürünler Aktarma({eslesenUrunler[i].ID})", ErrorException = ex, LogDate = DateTime.Now, IsError = true, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.N11) });
                }
            }
            // The N11 client is disposed only after the last category, because the same instance
            // serves every iteration.
            n11Api.Dispose();
            e.Result = aktarimLoglari;
        }
        /// <summary>
        /// DoWork handler that starts N11's on-hold order update. It sets no Result, and its
        /// completed handler below does nothing.
        /// </summary>
        private void N11SiparisStatuGuncelle(object sender, DoWorkEventArgs e)
        {
            N11Api n11 = new N11Api();

            try
            {
                // An exception caught here is logged under the N11 marketplace with the message
                // "Servis Takıldı.", so it never reaches e.Error.
                n11.OnHoldSecilenSiparisleriGuncellemeAsync();
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel { Code = "N11 OnHold Siparisi Getir Servis", IsError = true, ErrorException = ex, Message = "Servis Takıldı.", Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.N11) });
            }

        }

        /// <summary>
        /// This handler has no body, so nothing runs on completion and any worker error is not
        /// inspected here.
        /// </summary>
        private void N11SiparisStatuGuncelle_Completed(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        /// <summary>
        /// DoWork handler that pulls recent marketplace orders from Calderel, finds each one among
        /// N11's Created orders and collects a Calderel status update for each match with a mapped
        /// N11 status.
        /// </summary>
        private void CalderelSiparisGuncelleAsync(object sender, DoWorkEventArgs e)
        {
            var n11Api = new N11Api();

            MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRequest request = new MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRequest();
            // The Calderel query covers the last 30 days up to now. The N11 query below uses the
            // same 30-day span.
            request.SiparisTarihiBas = DateTime.Now.AddDays(-30);
            request.SiparisTarihiSon = DateTime.Now;
            request.IsMarketplace = true;
            // The Calderel query is limited to marketplace orders whose source equals this exact
            // string.
            request.SiparisKaynagi = "Hepsiburada RGy";
            MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRespone marketPlaceBilgiRespone = CalderelServis.SelectSiparisMarketplaceBilgi(request);

            var calderelGuncellenenSiparisler = new List<MarketPlace.Calderel.CalderelSiparisServis.SetSiparisDurumRequest>();
            // On a service error, the message is logged under N11 and the method returns before
            // N11 is queried.
            if (marketPlaceBilgiRespone.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel { Code = "Calderel Eski Sipariş Durum Güncelle", IsError = true, Message = marketPlaceBilgiRespone.ErrorMessage, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.N11) });
                return;
            }
            if (marketPlaceBilgiRespone == null || marketPlaceBilgiRespone.MarketPlaceBilgiList == null)
                return;

            // N11 is asked only for orders with status "Created" in the last 30 days. Calderel
            // orders not in this list are left unchanged.
            SiparisListeRequestModel requestModel = new SiparisListeRequestModel();
            requestModel.dtBaslangicTarih = DateTime.Now.AddDays(-30);
            requestModel.dtBitisTarih = DateTime.Now;
            requestModel.Status = "Created";
            var n11Siparisler = n11Api.SiparisleriGetir(requestModel);

            foreach (var mpGuncellenecekSiparis in marketPlaceBilgiRespone.MarketPlaceBilgiList)
            {
                // Orders that Calderel already marks as delivered or shipped are skipped, so they
                // are not reset to an earlier status.
                if (mpGuncellenecekSiparis.SiparisDurum == (int)MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.TeslimEdildi ||
                    mpGuncellenecekSiparis.SiparisDurum == (int)MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.KargoyaVerildi)
                    continue;

                // The N11 order id is compared with Calderel's SiparisNo using Equals, and the
                // first match wins.
                var n11GuncellenecekSiparis = n11Siparisler.Where(x => x.id.Equals(mpGuncellenecekSiparis.SiparisNo)).FirstOrDefault();

                if (n11GuncellenecekSiparis != null)
                {
                    var siparisDurumGuncelleRequest = new MarketPlace.Calderel.CalderelSiparisServis.SetSiparisDurumRequest();
                    // The update is keyed by Calderel's own SiparisID, not by the marketplace
                    // order number.
                    siparisDurumGuncelleRequest.SiparisID = mpGuncellenecekSiparis.SiparisID;


                    // Only N11 statuses 3, 5 and 6 are mapped. For any other status, the order
                    // is skipped and not added to the update list.
                    if (n11GuncellenecekSiparis.status == 3)
                        siparisDurumGuncelleRequest.Durum = MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.Hazirlaniyor;
                    else if (n11GuncellenecekSiparis.status == 5)
                        siparisDurumGuncelleRequest.Durum = MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.KargoyaVerildi;
                    else if (n11GuncellenecekSiparis.status == 6)
                        siparisDurumGuncelleRequest.Durum = MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.TeslimEdildi;
                    else
                        continue;

                    // Only orders whose N11 status maps to a Calderel state reach the batch.
                    calderelGuncellenenSiparisler.Add(siparisDurumGuncelleRequest);
                }
            }

            // The batch is sent in one call, and only when at least one order was mapped. The
            // returned result is not examined.
            if (calderelGuncellenenSiparisler.Count > 0)
            {
                var sonuc = CalderelServis.SetSiparisDurumListe(calderelGuncellenenSiparisler);
            }

        }
        #endregion
    }
}
