/*
 * Three background-worker handlers reconcile shop orders and return requests with data fetched
 * through the Trendyol client classes. The first copies a delivery date from each marketplace
 * package history into the shop order and into the local package record. The second maps each shop
 * order state to a package status and sends every differing marketplace status to the shop in one
 * batch. The third reads recent untransferred return requests, takes each returned item's latest
 * marketplace transaction and writes the item states back. The first two derive the marketplace
 * order number from the shop order number by dropping "-1SO" and splitting on '_'.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        /// <summary>
        /// Failures are logged as code 2005 or 2006 instead of being thrown, so the worker always
        /// finishes without an error.
        /// </summary>
        public void tyKargoTeslimWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                #region Trendyol

                List<Trendyol.orders.Content> TrendyolSiparisler = new List<Trendyol.orders.Content>();

                Trendyol ty = new Trendyol();

                // Three consecutive 13-day windows ending now: i=0 gives now-13..now, i=1 gives
                // now-26..now-13, i=2 gives now-39..now-26. They reach back 39 days, while the
                // shop query below reaches 45 days.
                for (int i = 0; i < 3; i++)
                {
                    SiparisListeRequestModel model = new SiparisListeRequestModel();
                    model.dtBitisTarih = (DateTime.Now.AddDays(i * -13));
                    model.dtBaslangicTarih = (DateTime.Now.AddDays(-13).AddDays(i * -13));
                    TrendyolSiparisler.AddRange(ty.SiparisGetirByTrendyolModel(model));
                }
                // Local package records from the last 45 days. They are matched to shop orders by
                // PackageNumber, and they mark which deliveries were already copied.
                List<SiparisDurum> statuses = DBIslemleri.PlatformSiparisVade(EntegrasyonTipi.TrendyolTest.GetStringValue(), DateTime.Now.AddDays(-45));
                // Shop orders created in the last 45 days whose source is the TrendyolTest
                // integration, passed as its integer code in string form.
                var SiparisResult = CalderelServis.SelectSiparisMarketplaceBilgi(new MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRequest
                {
                    SiparisTarihiBas = DateTime.Now.AddDays(-45),
                    SiparisTarihiSon = DateTime.Now,
                    IsMarketplace = true,
                    SiparisKaynagi = ((int)EntegrasyonTipi.TrendyolTest).ToString()
                });

                var SiparisResponse = SiparisResult;

                // On a failed query the error is logged and the run ends before any order is
                // touched.
                if (SiparisResponse.IsError)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "2005",
                        IsError = true,
                        Message = SiparisResponse.ErrorMessage,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.TrendyolTest)
                    });
                    return;
                }
                var SiparisListesi = SiparisResponse.MarketPlaceBilgiList;

                // A null or empty list leaves nothing to do and the method ends normally.
                if (SiparisListesi != null && SiparisListesi.Count > 0)
                {
                    foreach (MarketPlace.Calderel.Custom.SiparisMarketplaceBilgi siparis in SiparisListesi)
                    {
                        // The local record's PackageNumber is compared with the full shop order
                        // number, including any "-1SO" suffix.
                        SiparisDurum siparisDurum = statuses.Where(s => s.PackageNumber == siparis.SiparisNo).FirstOrDefault();
                        // Orders whose local record already holds a delivery date are skipped, so
                        // each delivery is written to the shop only once while that record exists.
                        if (siparisDurum == null || siparisDurum.KargoTeslimTarihi == DateTime.MinValue)
                        {
                            // Example: "123_456-1SO" becomes "123_456", splits into "123" and
                            // "456", and "456" is the order number; "456" alone stays "456".
                            string[] siparisNoParcalari = siparis.SiparisNo.Replace("-1SO", "").Split('_');
                            string orderNumber = siparisNoParcalari.Length > 1 ? siparisNoParcalari[1] : siparisNoParcalari[0];
                            Trendyol.orders.Content trendyolSiparis =
                                TrendyolSiparisler.Where(s => s.orderNumber == orderNumber).FirstOrDefault();
                            if (trendyolSiparis != null)
                            {

                                // Only the first history entry with status "Delivered" is used;
                                // its createdDate is the delivery moment.
                                Trendyol.orders.PackageHistories packageHistories = trendyolSiparis.packageHistories.Where(ph => ph.status == "Delivered").FirstOrDefault();

                                if (packageHistories != null)
                                {
                                    // The shop receives the Unix timestamp converted to a DateTime
                                    // and then to local time, whereas the local record below
                                    // stores the converted value without ToLocalTime.
                                    var guncelleSonuc = CalderelServis.UpdateMarketplaceAreas(new MarketPlace.Calderel.CalderelSiparisServis.UpdateMarketPlaceAreasRequest
                                    {
                                        MusteriKargoTeslimTarihi = BLUrunAktarim.UnixDateToDateTime(packageHistories.createdDate).ToLocalTime(),
                                        MusteriKargoTeslimTarihiGuncelle = true,
                                        SiparisId = siparis.SiparisID
                                    });
                                    if (!guncelleSonuc.IsError)
                                    {
                                        // Only an existing local record is updated. When none
                                        // exists the shop is still updated but nothing is stored,
                                        // so the same order is checked and sent again on each run.
                                        if (siparisDurum != null)
                                        {
                                            DBIslemleri.SetSiparisKargoTeslim(new SiparisDurum { PackageNumber = siparisDurum.PackageNumber, KargoTeslimTarihi = BLUrunAktarim.UnixDateToDateTime(packageHistories.createdDate) });
                                        }
                                    }

                                }


                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "2006",
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = ex.Message,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.TrendyolTest)
                });

            }


        }

        /// <summary>
        /// Nothing happens when this worker finishes.
        /// </summary>
        public void tyKargoTeslimWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Only the shop query is guarded by try/catch; an exception in the later steps escapes to
        /// the BackgroundWorker, which hands it to the completion handler as e.Error, and that
        /// handler does nothing with it.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {


            Trendyol ty = new Trendyol();
            List<MarketPlace.Model.Package> packageList = new List<MarketPlace.Model.Package>();

            int sayi = 0;

            // Status change requests collect here and are sent together in one call at the end.
            List<MarketPlace.Calderel.CalderelSiparisServis.SetSiparisDurumRequest> enguncelle = new List<SetSiparisDurumRequest>();

            MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRespone SiparisResponse = null;
            try
            {
               
                var SiparisResult = CalderelServis.SelectSiparisMarketplaceBilgi(new MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRequest
                {
                    SiparisTarihiBas = DateTime.Now.AddDays(-45),
                    SiparisTarihiSon = DateTime.Now,
                    IsMarketplace = true,
                    SiparisKaynagi = ((int)EntegrasyonTipi.TrendyolTest).ToString()
                });

                SiparisResponse = SiparisResult;

                // A failed query is logged as 2007 and a thrown exception as 2008; both end the
                // run before the marketplace is queried.
                if (SiparisResponse.IsError)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "2007",
                        IsError = true,
                        Message = SiparisResponse.ErrorMessage,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.TrendyolTest)
                    });
                    return;
                }
            }
            catch (Exception ex)
            {
                SoldeVan.BL.ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "2008",
                    IsError = true,
                    Message = ex.Message,
                    Pazaryeri = EntegrasyonTipi.TrendyolTest.GetStringValue2()
                });
                return;
            }


            // Without a response or its list there is nothing to compare.
            if (SiparisResponse == null || SiparisResponse.MarketPlaceBilgiList == null)
            {
                return;
            }

            SiparisListeRequestModel modelUrun = new SiparisListeRequestModel();

            // Four 14-day windows, i=0 gives now-14..now up to i=3 giving now-56..now-42, so 56
            // days are fetched for shop orders reaching back 45. The same request object is
            // reused, and each pass overwrites both dates before the call.
            for (int i = 0; i <= 3; i++)
            {
                modelUrun.dtBaslangicTarih = (DateTime.Now.AddDays(-14).AddDays(i * -14));
                modelUrun.dtBitisTarih = (DateTime.Now.AddDays(i * -14));
                List<MarketPlace.Model.Package> packageList_ =
                    ty.SiparisGetir(modelUrun);
                packageList.AddRange(packageList_);
            }

            foreach (MarketPlace.Calderel.Custom.SiparisMarketplaceBilgi siparis in SiparisResponse.MarketPlaceBilgiList)
            {
                string siparisDurumu = string.Empty;

                // Shop states 0, 2 and 4 map to Created, 6 to Shipped, 7 to Delivered and 18 to
                // UnDelivered; any other state leaves the string empty and the order is skipped.
                switch (siparis.SiparisDurum)
                {
                    case 0:
                        siparisDurumu = Packages.Created;
                        break;
                    case 2:
                        siparisDurumu = Packages.Created;
                        break;
                    case 4:
                        siparisDurumu = Packages.Created;
                        break;
                    case 6:
                        siparisDurumu = Packages.Shipped;
                        break;
                    case 7:
                        siparisDurumu = Packages.Delivered;
                        break;

                    case 18:
                        siparisDurumu = Packages.UnDelivered; break;
                }

                if (!string.IsNullOrEmpty(siparisDurumu))
                {
                    // Example: "123_456-1SO" gives RealSiparisId "456" and PackageNumber "123";
                    // "456" gives RealSiparisId "456" and an empty PackageNumber.
                    string SiparisNo = siparis.SiparisNo.Replace("-1SO", "");
                    string RealSiparisId = SiparisNo;
                    RealSiparisId = RealSiparisId.Split('_').Length > 1 ? RealSiparisId.Split('_')[1] : RealSiparisId;
                    string PackageNumber = SiparisNo.Split('_').Length > 1 ? SiparisNo.Split('_')[0] : String.Empty;

                    List<MarketPlace.Model.Package> ptLIst = packageList.Where(s => s.orderNumber == RealSiparisId).ToList();
                    MarketPlace.Model.Package package = null;

                    // With a package number the exact package of the order is chosen by id;
                    // without one the first fetched package of that order is used.
                    if (!string.IsNullOrEmpty(PackageNumber))
                    {
                        package = ptLIst.Where(s => s.id == PackageNumber).FirstOrDefault();
                    }
                    else
                    {
                        package = ptLIst.FirstOrDefault();
                    }

                    if (package != null)
                    {
                        // Packages still in Created never cause an update, whatever the shop
                        // state.
                        if (package.status != Packages.Created)
                        {
                            // A request is built only when the marketplace status differs from the
                            // mapped shop status; for example shop state 6 (Shipped) with a
                            // Delivered package queues TeslimEdildi.
                            if (!package.status.Equals(siparisDurumu))
                            {
                                MarketPlace.Calderel.CalderelSiparisServis.SetSiparisDurumRequest request = new SetSiparisDurumRequest();
                                if (package.status == Packages.Shipped)
                                {
                                    request.Durum = MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.KargoyaVerildi;
                                }
                                else if (package.status == Packages.Delivered)
                                {
                                    request.Durum = MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.TeslimEdildi;
                                }
                                else if (package.status == Packages.UnDelivered)
                                {
                                    request.Durum = MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.TeslimatadresiniKontrolEt;
                                }
                                else
                                {
                                    // A package in any other status is skipped without queueing a
                                    // request.
                                    continue;
                                }
                                request.SiparisID = siparis.SiparisID;
                                enguncelle.Add(request);
                                sayi++;
                            }
                        }
                    }
                }
            }
            if (enguncelle.Count > 0)
            {
                // All collected changes go out in one call; the response is not inspected.
                var SiparisDurumResponse = CalderelServis.SetSiparisDurumListe(enguncelle);
            }
        }

        /// <summary>
        /// Failures in this worker are logged as 9020 for a rejected update or 9021 for any
        /// exception, which also ends the run.
        /// </summary>
        private void tyIadeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                TrendyolHelper ty = new TrendyolHelper();
                CustomServisClient client = new CustomServisClient();
                // The service client's endpoint is set from Statik.CustomServisAdresi before any
                // call.
                client.Endpoint.Address = new System.ServiceModel.EndpointAddress(new Uri(Statik.CustomServisAdresi));

                MarketPlace.Calderel.Custom.WebIadeTalepSelectRequest request = new MarketPlace.Calderel.Custom.WebIadeTalepSelectRequest();
                MarketPlace.Calderel.Custom.IadeTalepFiltre filtre = new MarketPlace.Calderel.Custom.IadeTalepFiltre();
                // Besides the -1 values on the id fields, the filter asks for requests added in
                // the last five days that are not yet marked as transferred, from the TrendyolTest
                // source, with their items.
                filtre.DurumID = -1;
                filtre.ParaIadeTipi = -1;
                filtre.SiparisID = -1;
                filtre.UyeID = -1;
                filtre.ID = -1;
                filtre.PazaryeriAktarildi = false;
                filtre.EklemeTarihi1 = DateTime.Now.AddDays(-5);
                filtre.EklemeTarihi2 = DateTime.Now;
                filtre.UrunGetir = true;
                filtre.SiparisKaynagi = (int)MarketPlace.Model.EntegrasyonTipi.TrendyolTest;
                request.Filtre = filtre;
                request.Sayfalama = new MarketPlace.Calderel.Custom.WebServisSayfalama();
                // Only requests carrying a marketplace return id are kept, since the transaction
                // lookup needs that id.
                List<MarketPlace.Calderel.Custom.IadeTalep> talepler = client.SelectIadeTalebi(Statik.YetkiKodu, request).IadeTalepList.Where(s => !string.IsNullOrEmpty(s.PazaryeriIadeId)).ToList();
                if (talepler.Count > 0)
                {
                    // Items for all kept requests are fetched in one call and split per request
                    // below.
                    MarketPlace.Calderel.Custom.WebIadeTalepUrunResponse urunResponse = client.SelectIadeTalebiUrun(Statik.YetkiKodu, new MarketPlace.Calderel.Custom.WebIadeTalepUrunSelectRequest
                    {
                        IadeTalepIdList = talepler.Select(s => s.ID).ToList(),
                        IadeTalepID = -1
                    });
                    foreach (var item in talepler)
                    {
                        // Items are matched by SiparisID, not by request ID, so two requests for
                        // the same order both receive every item of that order.
                        List<MarketPlace.Calderel.Custom.IadeTalepUrun> urunler = urunResponse.IadeTalepUrunList.Where(s => s.SiparisID == item.SiparisID).ToList();


                        if (urunler.Count() > 0)
                        {
                            // The update copies the request's existing fields unchanged, marks it
                            // as transferred and changes item states only, leaving the order state
                            // alone.
                            MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest requestUpdate = new MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest();

                            requestUpdate.Talep = new MarketPlace.Calderel.Custom.IadeTalepUpdate();
                            requestUpdate.Talep.ID = item.ID;
                            requestUpdate.Talep.TumUrunCevap = item.Cevap;
                            requestUpdate.Talep.TumUrunCevaplayanID = item.CevaplayanID;
                            requestUpdate.Talep.PazaryeriAktarildi = true;
                            requestUpdate.Talep.PazaryeriIadeId = item.PazaryeriIadeId;
                            requestUpdate.Talep.Iban = item.Iban;
                            requestUpdate.Talep.IbanIsimSoyisim = item.IbanIsimSoyisim;
                            requestUpdate.Talep.Notlar = item.Notlar;
                            requestUpdate.Talep.SiparisID = item.SiparisID;
                            requestUpdate.SiparisDurumuGuncelle = false;
                            requestUpdate.UrunleriGuncelle = true;
                            requestUpdate.Talep.KargoCagriKodu = item.KargoKodu;
                            requestUpdate.Talep.IadeTalepUrunler = new List<MarketPlace.Calderel.Custom.IadeTalepUrunGuncelle>();



                            foreach (var urun in urunler)
                            {
                                // Each item's marketplace transaction history is fetched by its
                                // own return id.
                                var talepListele = ty.SiparisIadeTalepTransaction(urun.PazaryeriIadeId);


                                if (talepListele != null)
                                {
                                    // The newest transaction is found by date, compared as object;
                                    // an empty list makes First throw, which the outer catch logs
                                    // as 9021.
                                    var latest = talepListele.OrderByDescending(c => (object)c.date).First();
                                    MarketPlace.Calderel.Custom.IadeTalepUrunGuncelle urunGuncelle = new MarketPlace.Calderel.Custom.IadeTalepUrunGuncelle();
                                    urunGuncelle.UrunID = urun.UrunID;
                                    urunGuncelle.UrunKartiID = urun.UrunKartiID;
                                    urunGuncelle.Adet = urun.Adet;
                                    urunGuncelle.SiparisUrunID = urun.SiparisUrunID;
                                    urunGuncelle.PazaryeriIadeId = urun.PazaryeriIadeId;
                                    urunGuncelle.UrunNotu = urun.UrunNotu;

                                    // While the marketplace still shows "Related Department" or
                                    // Created, a single-item request skips its item, so no update
                                    // is sent and the request is picked up again on later runs
                                    // within the five-day window.
                                    if (latest.newStatus == "Related Department" || latest.newStatus == Packages.Created)
                                    {
                                        // In a multi-item request the item is still sent, keeping
                                        // its current DurumID, because the request is marked as
                                        // transferred as a whole.
                                        if (urunler.Count() == 1)
                                            continue;
                                        else
                                            urunGuncelle.DurumID = urun.DurumID;
                                    }
                                    else
                                    {
                                        // "Completed" sets DurumID 2 and any other final status
                                        // sets 3.
                                        urunGuncelle.DurumID = latest.newStatus == "Completed" ? 2 : 3;
                                    }

                                    requestUpdate.Talep.IadeTalepUrunler.Add(urunGuncelle);
                                }
                            }

                            // Once sent, the request is marked as transferred and drops out of
                            // later queries, even if some items kept their old state.
                            if (requestUpdate.Talep.IadeTalepUrunler.Count() >= 1)
                            {
                                var responeUpdate = client.UpdateIadeTalebi(Statik.YetkiKodu, requestUpdate);
                                // A rejected update is logged and processing continues with the
                                // next request.
                                if (responeUpdate.IsError)
                                {
                                    ErrorLogger.CreateErrorLog(new ErrorModel
                                    {
                                        Code = "9020",
                                        IsError = true,
                                        Message = responeUpdate.ErrorMessage,
                                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.TrendyolTest)
                                    });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "9021",
                    IsError = true,
                    Message = ex.Message,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.TrendyolTest)
                });
            }
        }

    }
}
