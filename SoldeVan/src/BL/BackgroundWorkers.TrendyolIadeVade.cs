/*
 * Three background-worker handler pairs that move return claims and due-date data between the
 * Trendyol marketplace and the Calderel shop service. The first reads Trendyol claims from the
 * last day and matches each one to a locally recorded order and its Calderel order. It then sends
 * one return request line per claim item and records the transfer both locally and as a Calderel
 * integration id. The second reads unsent Calderel return requests from the last 30 days and sends
 * a reject or accept to Trendyol for each item, then marks the request as transferred. The third
 * pairs Calderel's Trendyol orders from 60 days with settlements from 15 days and writes the
 * result back; each DoWork logs any exception, and the completed handlers are empty.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MaterialDesignThemes.Wpf;
using RestSharp;
using System.ComponentModel;
using System.Windows.Controls;
using Newtonsoft.Json.Linq;
using System.Net;
using Ionic.Crc;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        /// <summary>
        /// Every claim is handled inside one try block, so an exception on one claim stops all the
        /// claims after it in this run and is logged as TY002. Claims that were never recorded
        /// locally are picked up again on a later run if they are still inside the claim window.
        /// </summary>
        public void tyIadeCalderelAktarWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Settings are read once per run. TYOmniChannel chooses the package-number format
                // used for matching, and TyBarkodaGoreAktar with TYPrefix controls how barcodes
                // are cleaned before product lookup.
                BLAyar _BLAyar = Statik.GetAyarlar();
                // Two Trendyol clients are used: SagLaservice supplies the claims, and Trendyol
                // supplies the order package that gives each item's price.
                Trendyol trendyol = new Trendyol();
                SagLaservice sagLaservice = new SagLaservice();

                // Only claims in the 24 hours before now are fetched. A claim skipped on every run
                // inside that window is not seen again.
                var claims = sagLaservice.GetClaims(DateTime.Now.AddDays(-1), DateTime.Now);
                // If the call returns null or no content, the run ends with no log entry.
                if (claims != null && claims.content != null)
                {
                    // Local order and return records from the last 30 days are loaded once, before
                    // the loop. A claim whose order is older than that finds no match below and is
                    // skipped.
                    List<SiparisDurum> siparisDurumDB = DBIslemleri.PlatformSiparisDurum(EntegrasyonTipi.Trendyol.GetStringValue(), DateTime.Now.AddDays(-30), "");
                    List<IadeDurum> iadeDurumDB = DBIslemleri.PlatformIadeDurum(EntegrasyonTipi.Trendyol.GetStringValue(), DateTime.Now.AddDays(-30));

                    // hataOlustu applies to one claim. If any claim item finds no Calderel
                    // product, it stops the rest of that claim's lines and blocks the send at the
                    // end.
                    bool hataOlustu = false;

                    #region Platform iade - Calderel Talep

                    foreach (var claim in claims.content)
                    {
                        // The flag is declared outside the loop, so it has to be reset here.
                        // Without the reset, one failed claim would block every later claim in the
                        // run.
                        hataOlustu = false;

                        //İlgili iade talebi veritabaanında kayıtlı mı kontrol ediyoruz
                        if (iadeDurumDB.Where(x => x.IadeId == claim.id).FirstOrDefault() != null) continue;

                        //Sistemde kayıtlı iade talebi yok ise eşleşen siparişi buluyoruz
                        SiparisDurum siparisDurum = siparisDurumDB.Where(x => x.PackageNumber == (_BLAyar.TYOmniChannel ? claim.orderNumber : claim.orderShipmentPackageId + "-" + claim.orderNumber)).FirstOrDefault();
                        // Claims are matched against the package number as the order transfer
                        // stores it: "{orderShipmentPackageId}-{orderNumber}", or the order number
                        // alone in omni-channel mode.
                        if (siparisDurum == null) continue;

                        //Trendyol iade talebini Calderela aktarmamız için ilgili siparişin Calderel'da kayıtlı olması lazı
                        if (siparisDurum.CalderelSiparisId <= 0) continue;

                        //Entegrasyon kaydı mevcutsa iade daha önce aktarılmış, veritabanına kaydedip geçiyoruz.
                        if (CalderelServis.SelectEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon
                        {
                            EntegrasyonKodu = EntegrasyonTipi.Trendyol.GetStringValue(),
                            TabloAlan = "SIPARIS_ID",
                            AlanDeger = siparisDurum.CalderelSiparisId.ToString(),
                            Tanim = "ORDER_ID"
                        }) == claim.id)
                        {
                            // An integration record already exists for this claim, so the
                            // claim is only recorded locally with a zero shop return id. It is not
                            // sent to the shop again.
                            bool kayitResult = DBIslemleri.IadeDurumGuncelle(new IadeDurum()
                            {
                                IadeId = claim.id,
                                TicimxIadeId = 0,
                                AktarilmaTarih = DateTime.Now,
                                Platform = EntegrasyonTipi.Trendyol.GetStringValue(),
                                EntegrasyonKaydedildi = 1
                            });
                            // The locally saved record lets the duplicate check at the top of the
                            // loop skip this claim on later runs, provided PlatformIadeDurum
                            // returns it.
                            continue;
                        }

                        //Siparişin calderel'da olduğuna emin olunduğu için calderel siparişini getiriyoruz.
                        List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> webSiparisler = CalderelServis.SelectSiparis(new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisFiltre()
                        {
                            SiparisID = siparisDurum.CalderelSiparisId,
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
                            SiparisNo = Statik.MarketPlaceSiparisPrefix + siparisDurum.PackageNumber,
                            IptalEdilmisUrunler = true
                        });

                        // The shop order is looked up by id and by order number. The order number
                        // is the one the order transfer gave it, "TY_" then the package number.
                        // If nothing matches, the claim is skipped without a log entry.
                        MarketPlace.Calderel.CalderelSiparisServis.WebSiparis webSiparis = webSiparisler.FirstOrDefault();
                        if (webSiparis == null) continue;

                        //Trendyol API'dan ilgili siparişi bulabilmek için sipariş no parametresine claim.orderNumber fieldındaki değeri geçiriyoruz.
                        SiparisListeRequestModel sargetirrequestModel = new SiparisListeRequestModel();
                        // Trendyol is queried with the bare order number in both modes, even
                        // though the local match above may use the package-prefixed form. If
                        // several packages come back, only the first is used.
                        sargetirrequestModel.SiparisNo = claim.orderNumber;

                        //Trendyol APIdan ilgili siparişi buluyoruz.

                        MarketPlace.Model.Package package = trendyol.SiparisGetir(sargetirrequestModel).FirstOrDefault();

                        // When no package is found, TY003 is logged and nothing is stored, so the
                        // claim is tried again on the next run.
                        if (package == null)
                        {
                            //Eğer Trendyol API'da claim.orderNumber ile ilgili bir sipariş listelemiyorsa işlem durdurup Loga hata fırlatıyoruz.
                            Statik.LogKaydet(new MarketPlace.Model.Log()
                            {
                                Code = "TY003",
                                IsError = true,
                                LogDate = DateTime.Now,
                                Message = "Tarih aralığında İade siparişi bulunamadı, sipariş kodu:" + claim.orderNumber,
                                Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue()
                            });
                        }
                        else
                        {
                            // SiparisDurumuGuncelle is set to false and UrunleriGuncelle to true,
                            // so the line list built below is sent with the request.
                            // IadeKoduOlustur is also set on the request.
                            MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest updateRequest = new MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest();
                            updateRequest.SiparisDurumuGuncelle = false;
                            updateRequest.Talep = new MarketPlace.Calderel.Custom.IadeTalepUpdate();
                            updateRequest.Talep.IadeTalepUrunler = new List<MarketPlace.Calderel.Custom.IadeTalepUrunGuncelle>();
                            // The member name is the claim's first and last name joined by one
                            // space.
                            updateRequest.Talep.UyeAdi = claim.customerFirstName + " " + claim.customerLastName;
                            updateRequest.Talep.SiparisID = siparisDurum.CalderelSiparisId;
                            // The request-level marketplace id holds the claim id. Each line gets
                            // the claim item id, and the second worker passes both ids to Trendyol
                            // when it answers.
                            updateRequest.Talep.PazaryeriIadeId = claim.id;
                            updateRequest.UrunleriGuncelle = true;
                            // The request total is the value of the claimed items only: each
                            // claimed order line's price once for every claim item. For example, a
                            // package with items at 100 and 50 gives 50 when the second is returned.
                            updateRequest.Talep.Tutar = claim.items.Sum(x => x.orderLine.price * x.claimItems.Count);
                            // claimDate is a Unix time value and is converted before it is stored.
                            updateRequest.Talep.OlusturmaTarihi = BLUrunAktarim.UnixDateToDateTime(claim.claimDate);
                            updateRequest.Talep.KargoCagriKodu = claim.cargoTrackingNumber;
                            updateRequest.IadeKoduOlustur = true;
                            updateRequest.Talep.KargoEntegrasyonID = 0;
                            foreach (var item in claim.items)
                            {
                                // The package item is matched by turning the order line id into a
                                // string and comparing it with itemId. If there is no match,
                                // packageitem stays null and the line amount falls back to the
                                // order line price.
                                var packageitem = package.items.Where(y => y.itemId == item.orderLine.id.ToString()).FirstOrDefault();
                                // Each claim item becomes its own line with quantity 1. An order
                                // line with two claim items gives two lines, each priced at one
                                // unit.
                                foreach (var claimitem in item.claimItems)
                                {
                                    MarketPlace.Calderel.Custom.IadeTalepUrunGuncelle iadetalep = new MarketPlace.Calderel.Custom.IadeTalepUrunGuncelle();
                                    // The prefix is removed from the claim's own order line in
                                    // place, and all occurrences are removed. For example, with
                                    // prefix "X-" the barcode "X-123" becomes "123" before lookup.
                                    // Because this runs for every claim item, a later claim item
                                    // sees the value already stripped.
                                    if (_BLAyar.TyBarkodaGoreAktar)
                                    {
                                        item.orderLine.merchantSku = item.orderLine.merchantSku.Replace(_BLAyar.TYPrefix, "");
                                        item.orderLine.barcode = item.orderLine.barcode.Replace(_BLAyar.TYPrefix, "");
                                    }
                                    // The barcode is tried first and the stock code second. Both
                                    // lookups ignore shop lines whose UrunKartiID is not above
                                    // zero.
                                    MarketPlace.Calderel.CalderelSiparisServis.WebSiparisUrun webSiparisUrun = webSiparis.Urunler.Where(x => x.Barkod == item.orderLine.barcode && x.UrunKartiID > 0).FirstOrDefault();
                                    if (webSiparisUrun == null)
                                    {
                                        webSiparisUrun = webSiparis.Urunler.Where(x => x.StokKodu == item.orderLine.merchantSku && x.UrunKartiID > 0).FirstOrDefault();
                                        if (webSiparisUrun == null)
                                        {
                                            // The flag is not cleared inside this claim, so the
                                            // remaining claim items add no lines and the request
                                            // is never sent. With no local record saved, the claim
                                            // is retried on the next run.
                                            hataOlustu = true;
                                            Statik.LogKaydet(new MarketPlace.Model.Log()
                                            {
                                                Code = "TY003",
                                                IsError = true,
                                                LogDate = DateTime.Now,
                                                Message = "Calderelta eşleşen Barkod numarası/Stok Kodu ile sistemde mevcut bir ürün bulunamadı. Sipariş No :" + claim.orderNumber,
                                                Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue()
                                            });
                                        }
                                    }

                                    if (!hataOlustu)
                                    {
                                        // The Calderel order line supplies the product, the
                                        // product card and the order line id, which tie the return
                                        // line to the existing order.
                                        iadetalep.UrunID = webSiparisUrun.UrunID;
                                        iadetalep.UrunKartiID = webSiparisUrun.UrunKartiID;
                                        iadetalep.Adet = 1;
                                        iadetalep.SiparisUrunID = webSiparisUrun.ID;
                                        iadetalep.DurumID = 0;//Default Iade Durum ID
                                        // Storing the claim item id here is what later lets the
                                        // answer worker call accept or reject for this exact item.
                                        iadetalep.PazaryeriIadeId = claimitem.id;
                                        iadetalep.UrunNotu = claimitem.customerClaimItemReason.name;
                                        // A line's amount comes from the package price when a
                                        // package item matched. The request total set above always
                                        // uses the order line price, so the two can differ.
                                        iadetalep.IadeTutari = packageitem == null ? item.orderLine.price : packageitem.price.amount;
                                        updateRequest.Talep.IadeTalepUrunler.Add(iadetalep);
                                    }
                                }
                            }

                            if (!hataOlustu)
                            {
                                // If Calderel reports an error, its message is logged as TY003 and
                                // nothing is stored, so the claim is sent again on a later run.
                                MarketPlace.Calderel.Custom.WebIadeTalepUpdateResponse iadeaktarResponse = CalderelServis.UpdateIadeTalebi(updateRequest);
                                if (iadeaktarResponse.IsError)
                                {
                                    Statik.LogKaydet(new MarketPlace.Model.Log()
                                    {
                                        Code = "TY003",
                                        IsError = true,
                                        LogDate = DateTime.Now,
                                        Message = iadeaktarResponse.ErrorMessage,
                                        Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue()
                                    });
                                }
                                else
                                {
                                    //Trendyol iade talebi calderelta oluşturuldu veritabanına kayıt ediliyor
                                    IadeDurum iadeDurum = new IadeDurum();
                                    iadeDurum.IadeId = claim.id;
                                    // The Calderel return request id is kept next to the Trendyol
                                    // claim id.
                                    iadeDurum.TicimxIadeId = iadeaktarResponse.IadeTalep.ID;
                                    iadeDurum.AktarilmaTarih = DateTime.Now;
                                    iadeDurum.Platform = EntegrasyonTipi.Trendyol.GetStringValue();

                                    // Saving the integration id is what the duplicate check
                                    // against SelectEntegrasyonId relies on. If saving fails, the
                                    // local record is still written, with EntegrasyonKaydedildi
                                    // set to 0.
                                    try
                                    {
                                        CalderelServis.SaveEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon()
                                        {
                                            EntegrasyonKodu = EntegrasyonTipi.Trendyol.GetStringValue(),
                                            TabloAlan = "SIPARIS_ID",
                                            AlanDeger = siparisDurum.CalderelSiparisId.ToString(),
                                            Deger = claim.id,
                                            Tanim = "ORDER_ID"
                                        });
                                        iadeDurum.EntegrasyonKaydedildi = 1;
                                    }
                                    catch (Exception)
                                    {
                                        iadeDurum.EntegrasyonKaydedildi = 0;
                                    }

                                    // The local record is written whether or not the integration
                                    // id was saved. This record alone keeps the claim from being
                                    // sent again.
                                    bool updateResult = DBIslemleri.IadeDurumGuncelle(iadeDurum);
                                }
                            }

                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new MarketPlace.Model.Log()
                {
                    Code = "TY002",
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = "Platform İade - Calderel Talep aktarımında hata oluştu, hata detayı için Exception alanını kontrol ediniz",
                    Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue()
                });
            }
        }

        /// <summary>
        /// Nothing runs on completion, and errors are already logged inside DoWork.
        /// </summary>
        public void tyIadeCalderelAktarWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Calderel return requests are answered on Trendyol here. Any exception stops the
        /// remaining requests and is logged as TY005.
        /// </summary>
        public void tyIadePazaryeriAktarWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                SagLaservice trendyolServis = new SagLaservice();

                //Platfora aktarılmamış iade talepleri Caldereltan çekilip aktarımı yapılıyor.
                MarketPlace.Calderel.Custom.WebIadeTalepSelectRequest iadeServisRequest = new MarketPlace.Calderel.Custom.WebIadeTalepSelectRequest();
                MarketPlace.Calderel.Custom.IadeTalepFiltre filtre = new MarketPlace.Calderel.Custom.IadeTalepFiltre();
                filtre.DurumID = -1;
                filtre.ParaIadeTipi = -1;
                filtre.SiparisID = -1;
                filtre.UyeID = -1;
                filtre.ID = -1;
                // Only requests not yet marked as sent, and added in the last 30 days, are
                // requested.
                filtre.PazaryeriAktarildi = false;
                filtre.EklemeTarihi1 = DateTime.Now.AddDays(-30);
                filtre.EklemeTarihi2 = DateTime.Now;

                iadeServisRequest.Filtre = filtre;
                iadeServisRequest.Sayfalama = new MarketPlace.Calderel.Custom.WebServisSayfalama();

                MarketPlace.Calderel.Custom.WebIadeTalepResponse iadeResponse = CalderelServis.SelectIadeTalebi(iadeServisRequest);

                // A null or empty response ends the run with no log entry.
                if (iadeResponse == null || iadeResponse.IadeTalepList == null || iadeResponse.IadeTalepList.Count <= 0) return;

                // Only requests whose status is talepDurumID.BekleyenTalep are processed. ToList
                // takes a snapshot before any updates are made.
                foreach (var talepSiparis in iadeResponse.IadeTalepList.Where(x => x.TalepDurumID == talepDurumID.BekleyenTalep).ToList())
                {
                    // The sent flag is checked again for each request, so a request already marked
                    // is skipped even if the filter returned it.
                    if (talepSiparis.PazaryeriAktarildi) continue;
                    // A request without a Trendyol claim id cannot be answered on the marketplace,
                    // so it is skipped.
                    if (string.IsNullOrEmpty(talepSiparis.PazaryeriIadeId)) continue;
                    // response starts as a non-error value and is replaced by any failing call.
                    // The last failure wins, and calls that already succeeded are not undone.
                    MarketPlace.Model.WebResponse response = new MarketPlace.Model.WebResponse();
                    response.Hatali = false;

                    MarketPlace.Calderel.Custom.WebIadeTalepUrunResponse iadeUrunServisResponse = CalderelServis.SelectIadeTalebiUrun(new MarketPlace.Calderel.Custom.WebIadeTalepUrunSelectRequest()
                    {
                        IadeTalepID = talepSiparis.ID
                    });
                    // A request is answered only once BekleyenUrunAdedi is zero. Until then it
                    // waits for a later run.
                    if (iadeUrunServisResponse.BekleyenUrunAdedi != 0) continue;

                    foreach (var urun in iadeUrunServisResponse.IadeTalepUrunList)
                    {
                        if (string.IsNullOrEmpty(urun.PazaryeriIadeId)) continue;
                        // Items with DurumID 2 are rejected and items with 3 are accepted, using
                        // the claim id and claim item id. Any other status sends nothing and does
                        // not stop the request from being marked.
                        if (urun.DurumID == 2)
                        {
                            MarketPlace.Model.WebResponse rejectResponse = trendyolServis.RejectCreateClaim(talepSiparis.PazaryeriIadeId, urun.PazaryeriIadeId);
                            if (rejectResponse.Hatali)
                            {
                                response = rejectResponse;
                            }
                        }
                        else if (urun.DurumID == 3)
                        {
                            MarketPlace.Model.WebResponse kabulResponse = trendyolServis.acceptClaim(talepSiparis.PazaryeriIadeId, urun.PazaryeriIadeId, urun.PazaryeriCevapId, urun.Cevap, urun.CevapResim);
                            if (kabulResponse.Hatali)
                            {
                                response = kabulResponse;
                            }
                        }
                    }

                    // If any call failed, the request is not marked, and the next run resends the
                    // answers for all its items, including those that succeeded.
                    if (!response.Hatali)
                    {
                        // The update copies the answer, IBAN, notes and order id from the request
                        // that was read. It sets PazaryeriAktarildi so the filter above drops the
                        // request on later runs, and UrunleriGuncelle is false so the item lines
                        // are left as they are.
                        MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest updateIadeServisRequest = new MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest();
                        updateIadeServisRequest.Talep = new MarketPlace.Calderel.Custom.IadeTalepUpdate();
                        updateIadeServisRequest.Talep.ID = talepSiparis.ID;
                        updateIadeServisRequest.Talep.TumUrunCevap = talepSiparis.Cevap;
                        updateIadeServisRequest.Talep.TumUrunCevaplayanID = talepSiparis.CevaplayanID;
                        updateIadeServisRequest.Talep.PazaryeriAktarildi = true;
                        updateIadeServisRequest.Talep.PazaryeriIadeId = talepSiparis.PazaryeriIadeId;
                        updateIadeServisRequest.Talep.Iban = talepSiparis.Iban;
                        updateIadeServisRequest.Talep.IbanIsimSoyisim = talepSiparis.IbanIsimSoyisim;
                        updateIadeServisRequest.Talep.Notlar = talepSiparis.Notlar;
                        updateIadeServisRequest.Talep.SiparisID = talepSiparis.SiparisID;
                        updateIadeServisRequest.SiparisDurumuGuncelle = false;
                        updateIadeServisRequest.UrunleriGuncelle = false;

                        MarketPlace.Calderel.Custom.WebIadeTalepUpdateResponse updateIadeServisResponse = CalderelServis.UpdateIadeTalebi(updateIadeServisRequest);
                        if (!updateIadeServisResponse.IsError)
                        {
                            // The local return record keyed by the claim id gets its answer date.
                            bool updateResult = DBIslemleri.IadeDurumGuncelle(new IadeDurum() { IadeId = talepSiparis.PazaryeriIadeId, CevaplanmaTarih = DateTime.Now, Platform = EntegrasyonTipi.Trendyol.GetStringValue() });
                        }
                        else
                        {
                            Statik.LogKaydet(new MarketPlace.Model.Log()
                            {
                                Code = "TY005",
                                IsError = true,
                                LogDate = DateTime.Now,
                                Message = updateIadeServisResponse.ErrorMessage,
                                Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue()
                            });
                        }
                    }
                    else
                    {
                        // A failure whose message is empty is not logged.
                        if (!string.IsNullOrEmpty(response.Mesaj))
                        {
                            Statik.LogKaydet(new MarketPlace.Model.Log()
                            {
                                Code = "TY005",
                                IsError = true,
                                LogDate = DateTime.Now,
                                Message = response.Mesaj,
                                Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue()
                            });
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new MarketPlace.Model.Log()
                {
                    Code = "TY005",
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = "Caldereldaki İade Durumu Platforma Aktarılırken Hata Oluştu, Hata Detayı İçin Exception Kısmını kontrol ediniz.",
                    Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue()
                });
            }
        }

        public void tyIadePazaryeriAktarWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Due-date data for Trendyol orders is refreshed here, and any exception is logged as
        /// TY007 with its message.
        /// </summary>
        public void tyVadeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BLAyar blayar = Statik.GetAyarlar();
                SagLaservice trendyolServis = new SagLaservice();


                // Calderel orders from the Trendyol source over the last 60 days are read along
                // with their marketplace information.
                var SiparisList = CalderelServis.SelectSiparisMarketplaceBilgi(new MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRequest()
                {
                    SiparisTarihiBas = DateTime.Now.AddDays(-60),
                    SiparisTarihiSon = DateTime.Now,
                    IsMarketplace = true,
                    SiparisKaynagi = EntegrasyonTipi.Trendyol.GetStringValue()
                });
                // A service error is logged as TY006 and ends the run before Trendyol is called.
                if (SiparisList.IsError)
                {
                    Statik.LogKaydet(new MarketPlace.Model.Log()
                    {
                        Code = "TY006",
                        IsError = true,
                        Message = SiparisList.ErrorMessage
                    });
                    return;
                }
                if (SiparisList.MarketPlaceBilgiList != null && SiparisList.MarketPlaceBilgiList.Any())
                {
                    // Settlements cover only the last 15 days, while orders cover 60. CheckHasVade
                    // pairs them and returns the objects that are then sent one by one to
                    // UpdateMarketplaceAreas.
                    var settlements = trendyolServis.GetSettlements(DateTime.Now.AddDays(-15), DateTime.Now);
                    var converters = trendyolServis.CheckHasVade(settlements, SiparisList.MarketPlaceBilgiList);
                    foreach (var converter in converters)
                    {
                        // The update responses are not inspected, so a failed update leaves no log
                        // entry.
                        var wservice = CalderelServis.UpdateMarketplaceAreas(converter);
                    }
                }
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new MarketPlace.Model.Log()
                {
                    Code = "TY007",
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = ex.Message,
                    Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue()
                });
            }
        }

        /// <summary>
        /// Nothing runs on completion, because DoWork already logs its own failures.
        /// </summary>
        public void tyVadeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
    }
}
