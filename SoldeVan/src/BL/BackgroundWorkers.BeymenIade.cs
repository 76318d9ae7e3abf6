/*
 * Synchronizes Beymen marketplace orders and returns with the Calderel store service through three
 * BackgroundWorker DoWork handlers, each looking back 30 days from now. One reads store orders and
 * the marketplace's shipped orders, turns marketplace shipment statuses into store order statuses
 * and sends them in a single batch. One imports marketplace claims as store return requests and
 * records handled claims locally through DBIslemleri and in the store's integration id, so later
 * runs skip them. The last sends approvals for fully answered store return requests back to the
 * marketplace, using the claim ids the import stored, then marks those requests as transferred.
 */
using MarketPlace.Model;
using MarketPlace.Model.BeymenModels;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.CalderelSiparisServis;
using MaterialDesignThemes.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {

        /// <summary>
        /// Compares each recent Beymen store order with the matching marketplace order. When the
        /// marketplace shows a cancel or return that the store order does not reflect yet, it
        /// queues a store status change. Nothing is sent until all orders are checked, and then a
        /// single batch call is made.
        /// </summary>
        private void SiparisCalderelAktarWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            
            int SiparisGuncellemeSayisi = 0;
            Beymen ct = new Beymen();
            // Reads store orders placed in the last 30 days whose source is the literal "BEYMEN";
            // an error is logged and ends the run.
            SelectMarketPlaceBilgiRespone response = CalderelServis.SelectSiparisMarketplaceBilgi(new SelectMarketPlaceBilgiRequest
            {
                SiparisTarihiBas = DateTime.Now.AddDays(-30),
                SiparisTarihiSon = DateTime.Now,
                IsMarketplace = true,
                SiparisKaynagi = "BEYMEN"
            });
            if (response.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "1000",
                    IsError = true,
                    Message = response.ErrorMessage,
                    Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.MarketPlace)
                });
                return;
            }

            if (response == null || response.MarketPlaceBilgiList == null)
                return;

            List<SetSiparisDurumRequest> siparisDurumRequestList = new List<SetSiparisDurumRequest>();

            // Fetches marketplace orders with status "T" over the same 30-day window once, then
            // searches them in memory for every store order.
            SiparisListeRequestModel uur = new SiparisListeRequestModel();
            uur.dtBaslangicTarih = DateTime.Now.AddDays(-30);
            uur.dtBitisTarih = DateTime.Now;
            uur.Status = "T";
            List<OrderItem> pord = ct.GetOrders(uur);
            foreach (var item in response.MarketPlaceBilgiList)
            {
                // Siparisdurum is the marketplace shipment status that the store status
                // corresponds to: 0 and 2 give 1, 6 gives 4, 7 gives 8, and 8 gives 16. Any other
                // store status leaves 0, and the order is skipped.
                int Siparisdurum = 0;
                switch (item.SiparisDurum)
                {
                    case 0:
                        Siparisdurum = 1;
                        break;
                    case 2:
                        Siparisdurum = 1;
                        break;
                    case 6:
                        Siparisdurum = 4;
                        break;
                    case 7:
                        Siparisdurum = 8;
                        break;
                    case 8:
                        Siparisdurum = 16;
                        break;
                    default:
                        break;
                }

                if (Siparisdurum != 0)
                {
                    // The marketplace order id is a string, so the store tracking number is turned
                    // into a string before comparing; the first match is used.
                    OrderItem pazaryeriSiparis = pord.Where(p => p.id == item.SiparisTakipNo.ToString()).FirstOrDefault();
                    if (pazaryeriSiparis != null)
                    {
                        // Marketplace orders with shipment status 1 are never changed in the
                        // store.
                        if (pazaryeriSiparis.shipmentStatus != 1)
                        {
                            if (!pazaryeriSiparis.shipmentStatus.Equals(Siparisdurum))
                            {
                                SetSiparisDurumRequest tt = new SetSiparisDurumRequest();
                                // The new store status comes from the marketplace value, not from
                                // Siparisdurum: 4 gives IptalEdildi, 8 gives Iade, 16 gives
                                // KismiIade, and any other value skips the order. Example: a store
                                // order in status 6 maps to 4; if the marketplace shows 8, an Iade
                                // request is queued for its SiparisID.
                                if (pazaryeriSiparis.shipmentStatus == 4)
                                    tt.Durum = WebSiparisDurumlari.IptalEdildi;
                                else if (pazaryeriSiparis.shipmentStatus == 8)
                                    tt.Durum = WebSiparisDurumlari.Iade;
                                else if (pazaryeriSiparis.shipmentStatus == 16)
                                    tt.Durum = WebSiparisDurumlari.KismiIade;
                                else
                                    continue;

                                tt.SiparisID = item.SiparisID;
                                siparisDurumRequestList.Add(tt);
                                SiparisGuncellemeSayisi +=1;
                            }
                        }
                    }
                }

            }

            // SetSiparisDurumListe is called only when at least one order changed.
            if (siparisDurumRequestList.Count > 0)
            {
                CalderelServis.SetSiparisDurumListe(siparisDurumRequestList);
            }

            
        }

        /// <summary>
        /// Imports each Beymen claim from the last 30 days as a return request in the store. A
        /// claim is skipped when a local IadeDurum record already has its id, or when no store
        /// order has its order number as tracking number. It is also skipped when the store's
        /// integration id for that order already equals the claim id. Any exception ends the whole
        /// run, and later claims wait for the next run.
        /// </summary>
        public void beymenIadeCalderelAktarWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {

                // Reads the settings once; their Beymen order status is used when fetching each
                // claim's marketplace package.
                var tedarikciInfo = Statik.GetAyarlar();

                Beymen bt = new Beymen();
               List<ClaimItem> claimsList = bt.GetClaims(DateTime.Now.AddDays(-30), DateTime.Now);
                if (claimsList != null)
                {
                    if (claimsList.Count > 0)
                    {
                        // Reads the store orders only when there is at least one claim; they are
                        // matched to claims by tracking number below.
                        SelectMarketPlaceBilgiRespone response = CalderelServis.SelectSiparisMarketplaceBilgi(new SelectMarketPlaceBilgiRequest
                        {
                            SiparisTarihiBas = DateTime.Now.AddDays(-30),
                            SiparisTarihiSon = DateTime.Now,
                            IsMarketplace = true,
                            SiparisKaynagi = Statik.GetStringValue2(EntegrasyonTipi.Beymen)
                        });
                        if (response.IsError)
                        {
                            ErrorLogger.CreateErrorLog(new ErrorModel
                            {
                                Code = "1000",
                                IsError = true,
                                Message = response.ErrorMessage,
                                Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.MarketPlace)
                            });
                            return;
                        }

                        if (response == null || response.MarketPlaceBilgiList == null)
                            return;

                        // Local return records of the last 30 days hold the ids of claims already
                        // handled; only a claim whose id is absent here goes on.
                        List<IadeDurum> iades = DBIslemleri.PlatformIadeDurum(Statik.GetStringValue2(EntegrasyonTipi.Beymen), DateTime.Now.AddDays(-30));
                        bool turnedBack = false;
                        foreach (var item in claimsList)
                        {
                            turnedBack = false;
                            if (iades.Where(p => p.IadeId == item.id).FirstOrDefault() == null)
                            {
                                // Uses the store order whose tracking number equals the claim's
                                // order number. Without one, nothing is recorded, so the claim is
                                // looked at again on the next run.
                                var talep = response.MarketPlaceBilgiList.Where(p => p.SiparisTakipNo == item.orderNumber).FirstOrDefault();

                                if (talep != null)
                                {
                                    // This is true when SelectEntegrasyonId returns anything but
                                    // this claim's id: no integration id is stored yet for this
                                    // store order, or it holds an earlier claim. Only then is a
                                    // return request created.
                                    bool entegrasyonExist = CalderelServis.SelectEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon
                                    {
                                        EntegrasyonKodu = Statik.GetStringValue2(EntegrasyonTipi.Beymen),
                                        TabloAlan = "SiparisID",
                                        AlanDeger = talep.SiparisID.ToString(),
                                        Tanim = "SiparisID"
                                    }) != item.id;
                                    if (entegrasyonExist)
                                    {
                                        // Loads the full store order with its product lines by
                                        // store order id and number; its Urunler supply the
                                        // product ids for each returned line.
                                        var kayit = CalderelServis.SelectSiparis(new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisFiltre
                                        {
                                            SiparisID = talep.SiparisID,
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
                                            SiparisNo = talep.SiparisNo,
                                            IptalEdilmisUrunler = true
                                        }).FirstOrDefault();
                                        if (kayit != null)
                                        {
                                            // The marketplace package gives per-item prices. When
                                            // it can't be found, the error is logged and nothing
                                            // is recorded locally, so the claim is tried again on
                                            // the next run.
                                            SiparisListeRequestModel ut = new SiparisListeRequestModel();
                                            ut.SiparisNo = item.orderNumber;
                                            ut.Status = tedarikciInfo.BeymenAyar.OrderStatus;
                                            Package pct = bt.SiparisGetir(ut).FirstOrDefault();
                                            if (pct == null)
                                            {
                                                ErrorLogger.CreateErrorLog(new ErrorModel
                                                {
                                                    Code = "1000",
                                                    IsError = true,
                                                    LogDate = DateTime.Now,
                                                    Message = "Sipariş bilgisi pazaryerinden alınamadı. Sipariş No : " + item.orderNumber,
                                                    Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.MarketPlace)
                                                });
                                            }
                                            else
                                            {
                                                // The request carries the customer name, the store
                                                // order id and the claim id. The pazaryeri worker
                                                // later reads that claim id to send approvals to the
                                                // right claim.
                                                IadeTalepUpdate uppp = new IadeTalepUpdate();
                                                uppp.IadeTalepUrunler = new List<IadeTalepUrunGuncelle>();
                                                uppp.UyeAdi = item.customerName;
                                                uppp.SiparisID = talep.SiparisID;
                                                uppp.PazaryeriIadeId = item.id;

                                                foreach (var claim_items in item.shipmentLines)
                                                {
                                                    // The package item with the same supplierSku
                                                    // supplies the refund price when present.
                                                    SSItem packp = pct.items.Where(p => p.supplierSku == claim_items.supplierSku).FirstOrDefault();
                                                    IadeTalepUrunGuncelle iadeUrun = new IadeTalepUrunGuncelle();
                                                    // A store stock code is first matched by its part
                                                    // before the first dot, so "A100.3" matches skuCode
                                                    // "A100". When that fails, the full code must equal
                                                    // skuCode.
                                                    WebSiparisUrun pp = kayit.Urunler.Where(p => p.StokKodu.Split('.')[0] == claim_items.skuCode).FirstOrDefault();
                                                    if (pp == null)
                                                    {
                                                        pp = kayit.Urunler.Where(p => p.StokKodu == claim_items.skuCode).FirstOrDefault();
                                                        if (pp == null)
                                                        {
                                                            // turnedBack is reset only once per claim. After one
                                                            // unmatched line, no later line of the claim is
                                                            // added and the request is not sent. With no local
                                                            // record written, the claim is retried on the next
                                                            // run.
                                                            turnedBack = true;
                                                            ErrorLogger.CreateErrorLog(new ErrorModel
                                                            {
                                                                Code = "1000",
                                                                IsError = true,
                                                                LogDate = DateTime.Now,
                                                                Message = "Ürün bilgisi Siparişte BULUNAMADI. Sipariş No : " + item.orderNumber,
                                                                Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.MarketPlace)
                                                            });
                                                        }
                                                    }
                                                    if (turnedBack == false)
                                                    {
                                                        iadeUrun.UrunID = pp.UrunID;
                                                        iadeUrun.UrunKartiID = pp.UrunKartiID;
                                                        iadeUrun.Adet = claim_items.quantity;
                                                        iadeUrun.SiparisUrunID = pp.ID;
                                                        iadeUrun.DurumID = 0;
                                                        iadeUrun.PazaryeriIadeId = claim_items.id;
                                                        iadeUrun.UrunNotu = claim_items.customerReason?.description;
                                                        // The refund amount is the package item's price
                                                        // amount, or the claim line's own price when no
                                                        // package item has that supplierSku.
                                                        iadeUrun.IadeTutari = packp == null ? claim_items.price : packp.price.amount;
                                                        uppp.IadeTalepUrunler.Add(iadeUrun);

                                                    }
                                                }

                                                if (turnedBack == false)
                                                {
                                                    // The request is sent only when every claimed line
                                                    // matched a store product. Products are updated, the
                                                    // order status is left as is, a return code is
                                                    // requested and the cargo integration id is 0. In
                                                    // the total, a line with no package item adds the
                                                    // default of its selected value, zero for a plain
                                                    // number. Example: lines of 2 at 50 and 1 at 30 give
                                                    // 130.
                                                    var iReq = new WebIadeTalepGuncelleRequest();
                                                    iReq.SiparisDurumuGuncelle = false;
                                                    iReq.Talep = uppp;
                                                    iReq.UrunleriGuncelle = true;
                                                    // The total sums unitPrice times the claimed quantity
                                                    // over the claimed lines only.
                                                    iReq.Talep.Tutar = item.shipmentLines.Sum(c => pct.items.Where(p => p.supplierSku == c.supplierSku).Select(p => p.unitPrice * c.quantity).FirstOrDefault());
                                                    iReq.Talep.OlusturmaTarihi = item.claimDate;
                                                    iReq.Talep.KargoCagriKodu = item.shipmentTrackingNumber;
                                                    iReq.IadeKoduOlustur = true;
                                                    iReq.Talep.KargoEntegrasyonID = 0;
                                                    // On a service error the message is logged and no
                                                    // local record is written, so the claim is tried
                                                    // again on the next run.
                                                    WebIadeTalepUpdateResponse answer = CalderelServis.UpdateIadeTalebi(iReq);
                                                    if (answer.IsError)
                                                    {
                                                        ErrorLogger.CreateErrorLog(new ErrorModel
                                                        {
                                                            Code = "1000",
                                                            IsError = true,
                                                            LogDate = DateTime.Now,
                                                            Message = answer.ErrorMessage,
                                                            Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.MarketPlace)
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // The local record links the claim id to the new
                                                        // store return request id that the service returned.
                                                        IadeDurum varr = new IadeDurum();
                                                        varr.IadeId = item.id;
                                                        varr.TicimxIadeId = answer.IadeTalep.ID;
                                                        varr.AktarilmaTarih = DateTime.Now;
                                                        varr.Platform = Statik.GetStringValue2(EntegrasyonTipi.Beymen);
                                                        // Storing the claim id as the order's integration id
                                                        // makes SelectEntegrasyonId return it later. That
                                                        // sends this claim to the else branch below instead
                                                        // of creating a second request.
                                                        try
                                                        {

                                                            // Platform icin Entegrasyon Kaydedelim
                                                            WebServisResponse banana_boat = CalderelServis.SaveEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon
                                                            {
                                                                EntegrasyonKodu = Statik.GetStringValue2(EntegrasyonTipi.Beymen),
                                                                TabloAlan = "SiparisID",
                                                                AlanDeger = talep.SiparisID.ToString(),
                                                                Deger = item.id,
                                                                Tanim = "SiparisID"
                                                            });
                                                            // The flag is 1 whenever SaveEntegrasyonId returns
                                                            // without throwing; its response is not read.
                                                            varr.EntegrasyonKaydedildi = 1;
                                                        }
                                                        catch (Exception)
                                                        {
                                                            varr.EntegrasyonKaydedildi = 0;
                                                        }
                                                        // The local record is written in both flag cases, so
                                                        // the claim is skipped on later runs even if the
                                                        // integration id was not saved.
                                                        bool kayitSonucu = DBIslemleri.IadeDurumGuncelle(varr);
                                                    }

                                                }


                                            }

                                        }
                                    }
                                    else
                                    {
                                        // The integration id already holds this claim. The
                                        // claim is recorded locally with store id 0, so later runs
                                        // skip it without creating a request.
                                        bool kayitSonucu = DBIslemleri.IadeDurumGuncelle(new IadeDurum
                                        {
                                            IadeId = item.id,
                                            TicimxIadeId = 0,
                                            AktarilmaTarih = DateTime.Now,
                                            Platform = Statik.GetStringValue2(EntegrasyonTipi.Beymen),
                                            EntegrasyonKaydedildi = 1
                                        });
                                    }
                                }
                            }
                        }

                    }
                }

            }
            catch (Exception ex)
            {

                // The exception is logged once; claims after the failing one wait for the next
                // run.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "1000",
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = "Beymen Pazaryeri İadeleri Aktarılırken Hata Oluştu",
                    Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.MarketPlace)
                });
            }


        }

        /// <summary>
        /// No work runs after the import worker finishes.
        /// </summary>
        public void beymenIadeCalderelAktarWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            
        }



        /// <summary>
        /// Sends approvals to Beymen for store return requests that came from marketplace claims
        /// and whose products are all answered. It then marks each such request as transferred in
        /// the store and stamps the answer date on the local record. A request added within the
        /// last 30 days is tried again on every run until all its approvals and the store update
        /// succeed.
        /// </summary>
        public void beymenIadePazaryeriAktarWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                var talep = new WebIadeTalepSelectRequest();
                
                var filtre = new IadeTalepFiltre();
                filtre.DurumID = -1;
                filtre.ParaIadeTipi = -1;
                filtre.SiparisID = -1;
                filtre.UyeID = -1;
                filtre.ID = -1;
                // Selects only requests not yet transferred to the marketplace and added in the
                // last 30 days; the flag is checked again for each item below.
                filtre.PazaryeriAktarildi = false;
                filtre.EklemeTarihi1 = DateTime.Now.AddDays(-30);
                filtre.EklemeTarihi2 = DateTime.Now;
                talep.Filtre = filtre; 
                talep.Sayfalama = new WebServisSayfalama();
                var iadeler = CalderelServis.SelectIadeTalebi(talep);
                Beymen al = new Beymen();
                foreach (var item in iadeler.IadeTalepList)
                {
                    if (!item.PazaryeriAktarildi)
                    {
                        // Requests without a marketplace claim id have nothing to approve on
                        // Beymen and are skipped.
                        if (string.IsNullOrEmpty(item.PazaryeriIadeId))
                        {
                            continue;
                        }

                        WebResponse webResponseHatali = new WebResponse();
                        webResponseHatali.Hatali = false;
                        var iadeUrunler = CalderelServis.SelectIadeTalebiUrun(new WebIadeTalepUrunSelectRequest
                        {
                            IadeTalepID = item.ID
                        });
                        // A request is handled only when no product is still pending
                        // (BekleyenUrunAdedi is 0). Otherwise it stays untransferred and is looked
                        // at again on the next run.
                        if (iadeUrunler.BekleyenUrunAdedi == 0)
                        {
                            // Talep tamamlanmis geriye gelen ürünleri pazar yerine gönderelim
                            foreach (var urn in iadeUrunler.IadeTalepUrunList)
                            {
                                // Only lines with a marketplace line id and DurumID 2 are
                                // approved, each with the claim id, the line id and the quantity
                                // as an int. Lines in other states send nothing.
                                if (!string.IsNullOrEmpty(urn.PazaryeriIadeId) && urn.DurumID == 2)
                                {
                                    // Every such line is sent even after one fails; any non-OK
                                    // status marks the whole request as failed.
                                    var response = al.SetClaimApprove(item.PazaryeriIadeId, urn.PazaryeriIadeId, Convert.ToInt32(urn.Adet));
                                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                                        webResponseHatali.Hatali = true;

                                }
                            }

                            // After a failed approval the request is not marked. The next run
                            // selects it again and repeats the approvals of all its approved
                            // lines, including those that already succeeded.
                            if (!webResponseHatali.Hatali)
                            {
                                // The update copies the answer, answerer, IBAN details, notes and
                                // order id from the selected request and sets the transfer flag.
                                // It leaves the products and the order status unchanged.
                                var registerRequest = new WebIadeTalepGuncelleRequest();
                                registerRequest.Talep = new IadeTalepUpdate();
                                registerRequest.Talep.ID = item.ID;
                                registerRequest.Talep.TumUrunCevap = item.Cevap;
                                registerRequest.Talep.TumUrunCevaplayanID = item.CevaplayanID;
                                registerRequest.Talep.PazaryeriAktarildi = true;
                                registerRequest.Talep.PazaryeriIadeId = item.PazaryeriIadeId;
                                registerRequest.Talep.Iban = item.Iban;
                                registerRequest.Talep.IbanIsimSoyisim = item.IbanIsimSoyisim;
                                registerRequest.Talep.Notlar = item.Notlar;
                                registerRequest.Talep.SiparisID = item.SiparisID;
                                registerRequest.SiparisDurumuGuncelle = false;
                                registerRequest.UrunleriGuncelle = false;
                                WebIadeTalepUpdateResponse pcs = CalderelServis.UpdateIadeTalebi(registerRequest);
                                if (!pcs.IsError)
                                {
                                    
                                    // The local record for the marketplace claim id gets the
                                    // answer date; the result of this write is not checked.
                                    bool cevmeagf = DBIslemleri.IadeDurumGuncelle(new IadeDurum
                                    {
                                        IadeId = item.PazaryeriIadeId,
                                        CevaplanmaTarih = DateTime.Now,
                                        Platform = Statik.GetStringValue2(EntegrasyonTipi.Beymen)
                                    });
                                }
                                else
                                {
                                    ErrorLogger.CreateErrorLog(new ErrorModel
                                    {
                                        Code = "1000",
                                        IsError = true,
                                        LogDate = DateTime.Now,
                                        Message = pcs.ErrorMessage,
                                        Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.MarketPlace)
                                    });
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(webResponseHatali.Mesaj))
                                {
                                    ErrorLogger.CreateErrorLog(new ErrorModel
                                    {
                                        Code = "1000",
                                        IsError = true,
                                        LogDate = DateTime.Now,
                                        Message = webResponseHatali.Mesaj,
                                        Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.MarketPlace)
                                    });
                                }
                            }

                        }


                        
                    }
                   
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the loop; the remaining requests stay untransferred for the
                // next run.
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "1000",
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = "Beymen Calderel İadeleri Pazaryerine Gönderilirken Hata Oluştu",
                    Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.MarketPlace)
                });
            }
        }

        /// <summary>
        /// No work runs after the pazaryeri worker finishes.
        /// </summary>
        public void beymenIadePazaryeriAktarWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            
        }
    }
}
