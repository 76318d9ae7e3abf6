/*
 * Four BackgroundWorker DoWork handlers keep marketplace returns, payment data and delivery dates
 * in step between the HepsiBuradaV2 API client, the CalderelServis back end and a local store
 * reached through DBIslemleri. Incoming return claims become back-end return requests, and
 * answered back-end requests are sent back to the marketplace as accepted or rejected. Finance
 * transactions are turned into per-order updates, and delivered-order dates are written both to
 * back-end orders and to local package records. Every handler catches all exceptions in one outer
 * block and writes them to ErrorLogger, so a failure ends that run quietly, and the completion
 * handlers are empty.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.CalderelSiparisServis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {

       
        /// <summary>
        /// Imports marketplace return claims from the last 15 days as back-end return requests, one
        /// product line per claim. A claim is skipped when the local status list or the back-end
        /// integration mapping already knows its number. A claim is also skipped when its order
        /// cannot be resolved or its product line cannot be matched. Because nothing is recorded
        /// for a skipped claim, it is tried again on every later run while it stays in the window.
        /// </summary>
        public void hbIadeCalderelAktarWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Settings are loaded before the client is built, as in hbVadeWorker; the two
                // other DoWork handlers do not make this call.
                Statik.GetAyarlar();
              HepsiBuradaV2  hbServis = new HepsiBuradaV2();

                // The request dates are formatted as yyyy-MM-dd, so the window is whole days from
                // 15 days ago through today, well inside the 30-day local record window used for
                // de-duplication below.
                var resultItem = hbServis.GetTalepListesi("YOUR_MERCHANT_ID", DateTime.Now.AddDays(-15).ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd"));

                // When the claims request reports an error, the handler ends without writing a log
                // entry.
                if (!resultItem.Hatali)
                {
                    // The as cast yields null when Model is not this list type, and the next check
                    // covers that case.
                    List<HepsiBuradaV2.ClaimsRespons> lstItems = resultItem.Model as List<HepsiBuradaV2.ClaimsRespons>;

                    if (lstItems != null)
                    {
                        if (lstItems.Count > 0)
                        {
                            string Platform = EntegrasyonTipi.Hepsiburada.ToString();
                            // Returns already imported for this platform in the last 30 days are
                            // loaded once per run. The list is appended to after each success, so
                            // it also catches a claim number that repeats within the same
                            // response.
                            var dbIadeTalep = DBIslemleri.PlatformIadeDurum(Platform, DateTime.Now.AddDays(-30));

                            foreach (var itemIade in lstItems)
                            {
                                // First duplicate check: a local record whose IadeId equals the
                                // claim number means the claim was already imported.
                                if (dbIadeTalep.Where(s => s.IadeId == itemIade.number).FirstOrDefault() == null)
                                {
                                    // Second duplicate check against the back-end mapping stored
                                    // under field "Id" and definition "İade Id". A non-empty value
                                    // means an earlier run created the request even if the local
                                    // record is missing.
                                    string EntegrasyonId = CalderelServis.SelectEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon { EntegrasyonKodu = Platform, TabloAlan = "Id", AlanDeger = itemIade.number, Tanim = "İade Id" });
                                    if (string.IsNullOrEmpty(EntegrasyonId))
                                    {
                                        // The marketplace order number is resolved to the back-end
                                        // order id through the mapping saved under "SiparisNo".
                                        string hbSiparisId = CalderelServis.SelectEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon { EntegrasyonKodu = Platform, TabloAlan = "SiparisNo", AlanDeger = itemIade.orderNumber, Tanim = "Siparis Id" });
                                        int SiparisId = 0;

                                        // TryParse leaves SiparisId at 0 for a null, empty or
                                        // non-numeric mapping value, so such claims fall through
                                        // the check below. For example, "" gives 0 and the claim
                                        // is skipped; "4521" gives 4521 and the order is loaded.
                                        var result = int.TryParse(hbSiparisId, out SiparisId);

                                        if (SiparisId != 0)
                                        {
                                            // Only SiparisID narrows this query; every other
                                            // numeric filter is -1, KampanyaGetir is false and
                                            // IptalEdilmisUrunler is true. The first order
                                            // returned supplies the product lines used for
                                            // matching.
                                            var resultOrder = CalderelServis.SelectSiparis(
                                                new WebSiparisFiltre
                                                {
                                                    SiparisID = SiparisId,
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
                                                    IptalEdilmisUrunler=true
                                                }).FirstOrDefault();
                                            // An order the query does not return skips only this
                                            // claim, which is retried on later runs.
                                            if (resultOrder == null) continue;


                                            WebIadeTalepGuncelleRequest updateIade = new WebIadeTalepGuncelleRequest();
                                            updateIade.SiparisDurumuGuncelle = false;
                                            updateIade.Talep = new IadeTalepUpdate();
                                            updateIade.Talep.IadeTalepUrunler = new List<IadeTalepUrunGuncelle>();

                                            updateIade.Talep.UyeAdi = itemIade.customerName;
                                            updateIade.Talep.SiparisID = SiparisId;
                                            updateIade.Talep.PazaryeriIadeId = itemIade.number;
                                            updateIade.UrunleriGuncelle = true;
                                            updateIade.Talep.Tutar = itemIade.totalPriceAmount;
                                            updateIade.Talep.OlusturmaTarihi = itemIade.claimDate;
                                            // Only a delivery whose Direction is exactly "RETURN"
                                            // counts; with no Deliveries, or none in that
                                            // direction, the request has no cargo call code and
                                            // IadeKoduOlustur keeps its default.
                                            HepsiBuradaV2.ClaimsRespons.Delivery dilevery = itemIade.Deliveries != null ? itemIade.Deliveries.Where(s => s.Direction == "RETURN").FirstOrDefault() : null;


                                            if (dilevery != null)
                                            {
                                                updateIade.Talep.KargoCagriKodu = dilevery.DeliveryCode;
                                                updateIade.IadeKoduOlustur = true;
                                                updateIade.Talep.KargoEntegrasyonID = 0;

                                            }
                                            IadeTalepUrunGuncelle urunIade = new IadeTalepUrunGuncelle();

                                          
                                            int cogmarketStok = 0;
                                            var resultStok = int.TryParse(itemIade.MerchantSku, out cogmarketStok);
                                            // The claim's MerchantSku must equal an order line's
                                            // StokKodu exactly; the first such line is used.
                                            var denemeUrun = resultOrder.Urunler.Where(s => s.StokKodu == itemIade.MerchantSku).FirstOrDefault();

                                            // An unmatched SKU is logged with the order number and
                                            // the claim is skipped; with no local record, it is
                                            // retried and logged again on each run.
                                            if (denemeUrun == null)
                                            {
                                                ErrorLogger.CreateErrorLog(new ErrorModel
                                                {
                                                    Code = "hbIadeCalderelAktarWorker",
                                                    IsError = true,
                                                    LogDate = DateTime.Now,
                                                    Message = "Ürün Bulunamadı : " + itemIade.orderNumber,
                                                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                                                });
                                                continue;
                                            }

                                            urunIade.UrunID = denemeUrun.UrunID;
                                            urunIade.UrunKartiID = denemeUrun.UrunKartiID;
                                            // Quantity and money come from the claim, and the same
                                            // totalPriceAmount feeds both the request Tutar and
                                            // the line IadeTutari. For example, a claim for 2
                                            // units totalling 150 gives Adet 2, Tutar 150 and
                                            // IadeTutari 150, with the line in status 0.
                                            urunIade.Adet = itemIade.quantity;
                                            urunIade.SiparisUrunID = denemeUrun.ID;
                                            urunIade.DurumID = 0;
                                            urunIade.PazaryeriIadeId = itemIade.number;
                                            urunIade.UrunNotu = itemIade.Reason;
                                            urunIade.IadeTutari = itemIade.totalPriceAmount;



                                            updateIade.Talep.IadeTalepUrunler.Add(urunIade);
                                            // A failed update is only logged; no mapping or local
                                            // record is written, so the claim is picked up again
                                            // next run.
                                            var sonuc = CalderelServis.UpdateIadeTalebi(updateIade);

                                            if (sonuc.IsError)
                                            {
                                                ErrorLogger.CreateErrorLog(new ErrorModel
                                                {
                                                    Code = "hbIadeCalderelAktarWorker",
                                                    IsError = true,
                                                    LogDate = DateTime.Now,
                                                    Message = sonuc.ErrorMessage,
                                                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                                                });
                                            }
                                            else
                                            {
                                                // The local record links the marketplace claim
                                                // number to the back-end request id returned by the
                                                // update.
                                                IadeDurum iadeDurum = new IadeDurum();
                                                iadeDurum.IadeId = itemIade.number;
                                                iadeDurum.TicimxIadeId = sonuc.IadeTalep.ID;
                                                iadeDurum.AktarilmaTarih = DateTime.Now;
                                                iadeDurum.Platform = Platform;
                                                try
                                                {
                                                    CalderelServis.SaveEntegrasyonId(
                                                        new MarketPlace.Calderel.Custom.Entegrasyon
                                                        {
                                                            EntegrasyonKodu = Platform,
                                                            TabloAlan = "Id",
                                                            AlanDeger = itemIade.number,
                                                            Tanim = "İade Id",
                                                            Deger = sonuc.IadeTalep.ID.ToString()
                                                        }
                                                        );
                                                    iadeDurum.EntegrasyonKaydedildi = 1;
                                                }
                                                catch (Exception)
                                                {
                                                    iadeDurum.EntegrasyonKaydedildi = 0;
                                                }

                                                

                                                dbIadeTalep.Add(iadeDurum);

                                                DBIslemleri.IadeDurumGuncelle(iadeDurum);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the run for all remaining claims; claims already processed
                // keep their records.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "hbIadeCalderelAktarWorker",
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = "Pazaryeri'nden iadeleri getirirken bir hata oluştu.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                });
            }
        }

        /// <summary>
        /// Nothing runs on completion, and DoWork sets no result for it to read.
        /// </summary>
        public void hbIadeCalderelAktarWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Sends answers from back-end return requests added in the last 30 days and not yet
        /// flagged as transferred back to the marketplace. A request is answered only when it has
        /// no pending product lines, and it is flagged only when every marketplace call for it
        /// succeeds.
        /// </summary>
        public void hbIadePazaryeriAktarWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                HepsiBuradaV2 hbServis = new HepsiBuradaV2();

                WebIadeTalepSelectRequest requestTalep = new WebIadeTalepSelectRequest();
                IadeTalepFiltre filtre = new IadeTalepFiltre();
                // -1 is passed for each numeric filter, and the date pair limits results to
                // requests added in the last 30 days; paging uses a default WebServisSayfalama.
                filtre.DurumID = -1;
                filtre.ParaIadeTipi = -1;
                filtre.SiparisID = -1;
                filtre.UyeID = -1;
                filtre.ID = -1;
                filtre.PazaryeriAktarildi = false;
                filtre.EklemeTarihi1 = DateTime.Now.AddDays(-30);
                filtre.EklemeTarihi2 = DateTime.Now;
                requestTalep.Filtre = filtre;
                requestTalep.Sayfalama = new WebServisSayfalama();

                var iadeTalepResult = CalderelServis.SelectIadeTalebi(requestTalep);
                bool sonuc = false;


                // A null response, a null list or an empty list ends the run without a log entry.
                if (iadeTalepResult == null || iadeTalepResult.IadeTalepList == null || iadeTalepResult.IadeTalepList.Count <=0)
                    return;

                foreach (var iadeTalep in iadeTalepResult.IadeTalepList.Where(s=>s.PazaryeriAktarildi==false).ToList())
                {
                    if (iadeTalep.PazaryeriAktarildi)
                        continue;

                    // Requests without a marketplace claim id have no marketplace counterpart and
                    // are skipped.
                    if (string.IsNullOrEmpty(iadeTalep.PazaryeriIadeId))
                        continue;

                    // Starts as a non-error result and is replaced by any failing TalepCevapla
                    // response, so after the loop it holds the last failure, if any.
                    MarketPlace.Model.WebResponse resultItem = new MarketPlace.Model.WebResponse();
                    resultItem.Hatali = false;
                    var itemUrun = CalderelServis.SelectIadeTalebiUrun(new WebIadeTalepUrunSelectRequest { IadeTalepID = iadeTalep.ID });



                    // Requests that still have pending product lines are left for a later run and
                    // remain unflagged.
                    if (itemUrun.BekleyenUrunAdedi == 0)
                    {

                        // Status 2 sends "Accepted" and status 3 sends "Rejected", and any other
                        // status sends nothing. Each call uses the request-level claim id, so two
                        // accepted lines produce two Accepted calls for the same claim.
                        foreach (var urun in itemUrun.IadeTalepUrunList)
                        {
                            if (string.IsNullOrEmpty(urun.PazaryeriIadeId)) continue;

                            if (urun.DurumID == 2)
                            {
                                var response = hbServis.TalepCevapla(iadeTalep.PazaryeriIadeId, "Accepted", "", "");
                                if (response.Hatali)
                                {
                                    resultItem = response;
                                }
                            }
                            else if (urun.DurumID == 3)
                            {
                                // A rejection carries the line's reason id as text and its answer
                                // text; an acceptance sends both as empty strings.
                                var response = hbServis.TalepCevapla(iadeTalep.PazaryeriIadeId, "Rejected", urun.PazaryeriCevapId.ToString(), urun.Cevap);

                                if (response.Hatali)
                                {
                                    resultItem = response;
                                }
                            }
                        }

                        // If any call failed, the request is not flagged and the last failure
                        // message is logged; the whole request, including lines already answered,
                        // is sent again next run.
                        if (!resultItem.Hatali)
                        {
                            // The update sets PazaryeriAktarildi and copies the request's answer,
                            // answerer, IBAN details, notes and order id across. Product and order
                            // status updating stay off.
                            WebIadeTalepGuncelleRequest updateRequestIade = new WebIadeTalepGuncelleRequest();
                            updateRequestIade.Talep = new IadeTalepUpdate();
                            updateRequestIade.Talep.ID = iadeTalep.ID;


                            updateRequestIade.Talep.TumUrunCevap = iadeTalep.Cevap;
                            updateRequestIade.Talep.TumUrunCevaplayanID = iadeTalep.CevaplayanID;
                            updateRequestIade.Talep.PazaryeriAktarildi = true;
                            updateRequestIade.Talep.PazaryeriIadeId = iadeTalep.PazaryeriIadeId;
                            updateRequestIade.Talep.Iban = iadeTalep.Iban;
                            updateRequestIade.Talep.IbanIsimSoyisim = iadeTalep.IbanIsimSoyisim;
                            updateRequestIade.Talep.Notlar = iadeTalep.Notlar;
                            updateRequestIade.Talep.SiparisID = iadeTalep.SiparisID;
                            updateRequestIade.SiparisDurumuGuncelle = false;
                            updateRequestIade.UrunleriGuncelle = false;



                            var result = CalderelServis.UpdateIadeTalebi(updateRequestIade);

                            if (!result.IsError)
                            {
                                // Stamps the answer date on the local record keyed by the
                                // marketplace claim id.
                                IadeDurum ıadeDurum = new IadeDurum();
                                ıadeDurum.IadeId = iadeTalep.PazaryeriIadeId;
                                ıadeDurum.CevaplanmaTarih = DateTime.Now;
                                ıadeDurum.Platform = EntegrasyonTipi.Hepsiburada.ToString();


                                sonuc = DBIslemleri.IadeDurumGuncelle(ıadeDurum);
                            }
                            else
                            {
                                // A failed flag update leaves the request unflagged, so its
                                // answers are sent to the marketplace again on the next run.
                                ErrorLogger.CreateErrorLog(new ErrorModel
                                {
                                    Code = "hbIadePazaryeriAktarWorker",
                                    IsError = true,
                                    LogDate = DateTime.Now,
                                    Message = result.ErrorMessage,
                                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                                });
                            }
                        }
                        else
                        {
                            ErrorLogger.CreateErrorLog(new ErrorModel
                            {
                                Code = "hbIadePazaryeriAktarWorker",
                                IsError = true,
                                LogDate = DateTime.Now,
                                Message = resultItem.Mesaj,
                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                            });
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception ends the run; requests handled before it keep their flag.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "hbIadePazaryeriAktarWorker",
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = "Calderel aktarılmayan iade cevapları aktarılırken hata verdi.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                });
            }
        }

        /// <summary>
        /// Nothing runs on completion.
        /// </summary>
        public void hbIadePazaryeriAktarWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Loads back-end marketplace data for orders from the last 60 days and finance
        /// transactions from the last 30 days. GetAccountingReportModels turns the pair into update
        /// models, and each one is written through UpdateMarketplaceAreas. Transactions are fetched
        /// only when at least one order is returned.
        /// </summary>
        public void hbVadeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Statik.GetAyarlar();
                HepsiBuradaV2 hbServis = new HepsiBuradaV2();

                var resultSiparis = CalderelServis.SelectSiparisMarketplaceBilgi(
                    new SelectMarketPlaceBilgiRequest
                    {
                        SiparisTarihiBas = DateTime.Now.AddDays(-60),
                        SiparisTarihiSon = DateTime.Now,
                        IsMarketplace = true,
                        SiparisKaynagi = Statik.GetStringValue(EntegrasyonTipi.Hepsiburada)
                    });

                // A back-end error is logged and ends the run before any marketplace call is made.
                if (resultSiparis.IsError)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel
                    {
                        Code = "hbVadeWorker",
                        IsError = true,
                        Message = resultSiparis.ErrorMessage,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                    });
                    return;
                }

                var MarketPlaceSiparisler = resultSiparis.MarketPlaceBilgiList;

                if (MarketPlaceSiparisler != null)
                {
                    if (MarketPlaceSiparisler.Count() > 0)
                    {
                        // The transaction window is 30 days while the order window is 60, so
                        // orders older than 30 days are matched only against transactions falling
                        // in the last 30 days.
                        var resultTransactions = hbServis.GetTransactions(DateTime.Now.AddDays(-30), DateTime.Now);

                        if (!resultTransactions.Hatali)
                        {
                            HepsiBuradaV2.FinanceRespons finance = resultTransactions.Model as HepsiBuradaV2.FinanceRespons;


                            var modelKomisyon = hbServis.GetAccountingReportModels(finance, MarketPlaceSiparisler);

                            foreach (var itemModel in modelKomisyon)
                            {
                                // The update result is not inspected, so a failed update for one
                                // order is neither logged nor retried in this run.
                                var ii = CalderelServis.UpdateMarketplaceAreas(itemModel);
                            }
                        }
                        else {
                            // A failed transaction request is logged with the client's message and
                            // nothing is updated.
                            ErrorLogger.CreateErrorLog(new ErrorModel
                            {
                                Code = "hbVadeWorker",
                                IsError = true,
                                LogDate = DateTime.Now,
                                Message = resultTransactions.Mesaj,
                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                            });
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with its own message as the entry text.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "hbVadeWorker",
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = ex.Message,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                });
            }
        }


        /// <summary>
        /// Nothing runs on completion.
        /// </summary>
        public void hbVadeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Copies marketplace delivery dates from the last 45 days onto back-end orders and then
        /// onto matching local package records. Local records are limited to those in the
        /// Gonderildi, Teslim_AKSIYON_BEKLENIYOR or Teslim states. The back-end orders come from
        /// the same 45-day window.
        /// </summary>
        public void hbKargoTeslimWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
               var hbServis = new HepsiBuradaV2();

                SiparisListeRequestModel arama = new SiparisListeRequestModel();
                arama.dtBitisTarih = DateTime.Now;
                arama.dtBaslangicTarih = DateTime.Now.AddDays(-45);

                // Delivered orders are requested for the last 45 days, matching the local and
                // back-end windows used below.
                var servis = hbServis.OrderStatusDelivered(arama);

                if (!servis.Hatali)
                {
                    HepsiBuradaV2.OrderDeliveredRespons result = servis.Model as HepsiBuradaV2.OrderDeliveredRespons;

                    List<SiparisDurum> dbSiparis = DBIslemleri
                        .PlatformSiparisVade(Statik.GetStringValue(EntegrasyonTipi.Hepsiburada), DateTime.Now.AddDays(-45)).Where(s => (s.Durum == SiparisDurumlari.Gonderildi || s.Durum == SiparisDurumlari.Teslim_AKSIYON_BEKLENIYOR || s.Durum == SiparisDurumlari.Teslim)).ToList();

                    // A back-end error is logged and ends the run, after the delivered-orders call
                    // and the local read have already happened.
                    var resutl = CalderelServis.SelectSiparisMarketplaceBilgi(new SelectMarketPlaceBilgiRequest
                    {
                        SiparisTarihiBas = DateTime.Now.AddDays(-45),
                        SiparisTarihiSon = DateTime.Now,
                        IsMarketplace = true,
                        SiparisKaynagi = Statik.GetStringValue(EntegrasyonTipi.Hepsiburada)
                    });

                    if (resutl.IsError)
                    {
                        ErrorLogger.CreateErrorLog(new ErrorModel
                        {
                            Code = "hbKargoTeslimWorker",
                            IsError = true,
                            Message = resutl.ErrorMessage,
                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                        });
                        return;
                    }


                    var listSip = resutl.MarketPlaceBilgiList;


                    if (listSip != null && listSip.Count > 0)
                    {
                        foreach (MarketPlace.Calderel.Custom.SiparisMarketplaceBilgi itemSiparis in listSip)
                        {

                            // The back-end order number is split into marketplace order and
                            // package parts. For example, "HB-12345-678" gives order "12345" and
                            // package "678". "HB-12345" gives "12345" and an empty package; any
                            // parts after the second are ignored.
                            var orderNo = itemSiparis.SiparisNo.Replace("HB-", "").Split('-');
                            var siparisNo = orderNo[0];
                            var paketNo = orderNo.Length > 1 ? orderNo[1] : "";

                            // The first delivered item with the same order number supplies the
                            // date, so every package of that order gets that item's DeliveredDate.
                            var itemResult = result.items.Where(s => s.OrderNumber == siparisNo).FirstOrDefault();
                            if (itemResult != null)
                            {
                                // Only the customer delivery date is written, and its update flag
                                // is set so the back end applies it.
                                var updateResult = CalderelServis.UpdateMarketplaceAreas(new UpdateMarketPlaceAreasRequest
                                {
                                    MusteriKargoTeslimTarihi = itemResult.DeliveredDate,
                                    MusteriKargoTeslimTarihiGuncelle = true,
                                    SiparisId = itemSiparis.SiparisID
                                });

                                if (!updateResult.IsError)
                                {
                                    // The local record is matched by package number alone. An
                                    // empty package part matches only a record whose PackageNumber
                                    // is also empty.
                                    var itemDb = dbSiparis.Where(s => s.PackageNumber == paketNo).FirstOrDefault();

                                    if (itemDb != null)
                                    {
                                        // The local update carries just the package number and
                                        // delivery date.
                                        DBIslemleri.SetSiparisKargoTeslim(new SiparisDurum { PackageNumber = itemDb.PackageNumber, KargoTeslimTarihi = itemResult.DeliveredDate });
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Any exception ends the run; orders handled before it keep their updates.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "hbKargoTeslimWorker",
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = ex.Message,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                });
            }
        }

        /// <summary>
        /// Nothing runs on completion.
        /// </summary>
        public void hbKargoTeslimWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
    }
}
