/*
 * Moves return claims between a marketplace and the order service, and runs product uploads for
 * two more platforms, all as BackgroundWorker handlers. The first handler pulls the last day's
 * claims and matches each to an order placed in the last 30 days. It then creates a return request
 * in the order service and writes a local status row and an integration link, so the same claim is
 * not imported twice. The second handler goes the other way: it approves lines of returns not yet
 * sent back, then flags those returns as sent. The remaining DoWork/RunWorkerCompleted pairs pass
 * a variant list to Statik.UrunleriAktarV2, record the run time, and on completion stamp the last
 * update date and reset the UI button.
 */
using static SoldeVan.BL.Boyner;
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel.CalderelSiparisServis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Windows;
using SoldeVan.Views.Shared;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        #region BoynerIade 

        #region BoynerIadeCalderelAktar
        /// <summary>
        /// Imports marketplace return claims as return requests in the order service. Claims are
        /// skipped when a local status row already has their id, or when the integration link for
        /// their order already holds that id. A claim is also skipped when no order or product
        /// matches. A skipped claim gets no status row, so it is looked at again on each run while
        /// it is inside the one-day window. An exception anywhere ends the run for the claims that
        /// remain, and claims already handled keep their rows.
        /// </summary>
        public void boynerIadeCalderelAktarWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Statik.GetAyarlar();
                Boyner boyner = new Boyner();

                // The claim window is the last 24 hours up to now. For example, a run at 10:00
                // covers claims from 10:00 the day before, so a claim missed by runs across a
                // whole day is not fetched again.
                var retClaim = boyner.GetClaim(DateTime.Now.AddDays(-1), DateTime.Now);

                if (retClaim != null)
                {
                    // With no claims, the order list is never fetched and the run ends quietly.
                    if (retClaim.Count >= 1)
                    {

                        // Orders go back 30 days, so only claims on orders placed within that span
                        // can be matched. A claim on an older order finds no match and is skipped
                        // without a log.
                        var ticSiparis = CalderelServis.SelectSiparisMarketplaceBilgi(new MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRequest
                        {
                            SiparisTarihiBas = DateTime.Now.AddDays(-30),
                            SiparisTarihiSon = DateTime.Now,
                            IsMarketplace = true,
                            SiparisKaynagi = Boyner.PlatformKodu

                        });

                        MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRespone Siparis_SelectMarketplacesiparisID = ticSiparis;
                        List<MarketPlace.Calderel.CalderelSiparisServis.SetSiparisDurumRequest> listDegisenDurumlar = new List<MarketPlace.Calderel.CalderelSiparisServis.SetSiparisDurumRequest>();

                        // A failed order query is logged and ends the whole run, so none of the
                        // fetched claims are processed.
                        if (Siparis_SelectMarketplacesiparisID.IsError)
                        {
                            Statik.LogKaydet(new Log
                            {
                                Code = Boyner.SiparisListeHataKodu,
                                IsError = true,
                                Message = Siparis_SelectMarketplacesiparisID.ErrorMessage,
                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner)
                            });
                            return;
                        }

                        else if (Siparis_SelectMarketplacesiparisID != null && Siparis_SelectMarketplacesiparisID.MarketPlaceBilgiList != null)
                        {
                            List<MarketPlace.Calderel.Custom.SiparisMarketplaceBilgi> listCalderelSiparis = Siparis_SelectMarketplacesiparisID.MarketPlaceBilgiList;

                            listCalderelSiparis.ForEach(c => c.IsTamamlandi = c.IsTamamlandi);

                            // Local status rows from the past 30 days, used to skip claims whose
                            // id was already stored as IadeId by an earlier run.
                            List<IadeDurum> boynerTalepKayit = DBIslemleri.PlatformIadeDurum(Boyner.PlatformKodu, DateTime.Now.AddDays(-30));
                            bool hataliVar = false;

                            foreach (var boynerTalebi in retClaim)
                            {
                                // Reset for each claim, because the flag decides whether this
                                // claim's request is sent at all.
                                hataliVar = false;

                                var boynerKayittaVar = boynerTalepKayit.Where(t => t.IadeId == boynerTalebi.id).FirstOrDefault();

                                if (boynerKayittaVar == null)
                                {
                                    // An order matches when its packaging code equals the claim's
                                    // package id, or when its order number contains that id as a
                                    // substring. For example, package id "123" matches order
                                    // number "MP-123". When more than one order matches, the first
                                    // one in list order is used.
                                    var calderelSiparis = listCalderelSiparis.Where(c =>
                                    (!string.IsNullOrEmpty(c.PaketlemeKodu) && c.PaketlemeKodu == boynerTalebi.orderPackageId) || (c.SiparisNo.Contains(boynerTalebi.orderPackageId))).FirstOrDefault();

                                    // With no matching order, the claim is skipped without a log
                                    // or a status row.
                                    if (calderelSiparis != null)
                                    {
                                        // Link key for this order. The same key, with Deger set to
                                        // the claim id, is saved after a successful import, so the
                                        // lookup below reads back what that save wrote.
                                        MarketPlace.Calderel.Custom.Entegrasyon entegrasyonH = new MarketPlace.Calderel.Custom.Entegrasyon
                                        {
                                            EntegrasyonKodu = Boyner.PlatformKodu,
                                            TabloAlan = Boyner.IadeTabloAlan,
                                            AlanDeger = calderelSiparis.SiparisID.ToString(),
                                            Tanim = Boyner.IadeTanim
                                        };

                                        // An empty id means no integration record links this order
                                        // to a return yet. An id equal to this claim means it was
                                        // already created, so the else branch only writes a local status
                                        // row with a zero shop return id and creates nothing in
                                        // the shop.
                                        var mevcutIadeId = CalderelServis.SelectEntegrasyonId(entegrasyonH);
                                        if (string.IsNullOrEmpty(mevcutIadeId) || mevcutIadeId != boynerTalebi.id)
                                        {
                                            // Loads the full order with its product lines, which
                                            // the claim lines are matched against below. Only the
                                            // first returned order is used.
                                            var ticiSiparis = CalderelServis.SelectSiparis(new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisFiltre
                                            {
                                                SiparisID = calderelSiparis.SiparisID,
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
                                                SiparisNo = calderelSiparis.SiparisNo,
                                                IptalEdilmisUrunler = true
                                            });

                                            var calderelSiparisSelect = ticiSiparis.FirstOrDefault();

                                            // If the order cannot be loaded, the claim is skipped
                                            // with no log and no status row.
                                            if (calderelSiparisSelect != null)
                                            {
                                                // The request creates the return with its product
                                                // lines (UrunleriGuncelle) and a return code
                                                // (IadeKoduOlustur), and leaves the order status
                                                // unchanged. The claim id is stored as
                                                // PazaryeriIadeId, which the approve handler later
                                                // needs.
                                                MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest updateIade = new MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest();
                                                updateIade.SiparisDurumuGuncelle = false;
                                                updateIade.Talep = new MarketPlace.Calderel.Custom.IadeTalepUpdate();
                                                updateIade.Talep.IadeTalepUrunler = new List<MarketPlace.Calderel.Custom.IadeTalepUrunGuncelle>();
                                                updateIade.Talep.UyeAdi = boynerTalebi.customerFullName;
                                                updateIade.Talep.SiparisID = calderelSiparis.SiparisID;
                                                updateIade.Talep.PazaryeriIadeId = boynerTalebi.id;
                                                updateIade.UrunleriGuncelle = true;
                                                // The header amount is the sum of the claim's item
                                                // prices. For example, items priced 50 and 75.5 give
                                                // 125.5. Each line's amount below comes instead from
                                                // its matched order line.
                                                updateIade.Talep.Tutar = boynerTalebi.items.Sum(c => c.price);
                                                updateIade.Talep.OlusturmaTarihi = boynerTalebi.claimDate;
                                                updateIade.Talep.KargoCagriKodu = boynerTalebi.cargoTrackingNumber;
                                                updateIade.IadeKoduOlustur = true;
                                                updateIade.Talep.KargoEntegrasyonID = 0;

                                                // Each claim item is matched to an order line by
                                                // comparing itemId with orderLineItemId as a string,
                                                // so id 42 matches "42". A claim item with no
                                                // matching order line is left out silently and does
                                                // not mark the claim as failed.
                                                foreach (var boynerUrunTalebi in boynerTalebi.items)
                                                {
                                                    foreach (var boynerTalepKalemleri in boynerUrunTalebi.claimItems)
                                                    {
                                                        var orderlineTalebi = boynerUrunTalebi.orderLine.Where(c => c.itemId == boynerTalepKalemleri.orderLineItemId.ToString()).FirstOrDefault();

                                                        if (orderlineTalebi != null)
                                                        {
                                                            MarketPlace.Calderel.Custom.IadeTalepUrunGuncelle iadeUrun = new MarketPlace.Calderel.Custom.IadeTalepUrunGuncelle();

                                                            // Products are matched by barcode and SKU first,
                                                            // then by barcode alone. If neither finds a product,
                                                            // the miss is logged with the order number and
                                                            // hataliVar is set.
                                                            var calderelUrun = calderelSiparisSelect.Urunler.Where(c => c.Barkod == orderlineTalebi.productBarcode && c.StokKodu == orderlineTalebi.merchantSku).FirstOrDefault();

                                                            if (calderelUrun == null)
                                                            {
                                                                calderelUrun = calderelSiparisSelect.Urunler.Where(c => c.Barkod == orderlineTalebi.productBarcode).FirstOrDefault();
                                                                if (calderelUrun == null)
                                                                {
                                                                    hataliVar = true;
                                                                    Statik.LogKaydet(new Log
                                                                    {
                                                                        Code = Boyner.IadeAktarHataKodu,
                                                                        IsError = true,
                                                                        LogDate = DateTime.Now,
                                                                        Message = Boyner.UrunBulunamadiMesaj + boynerTalebi.orderNumber,
                                                                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner)
                                                                    });
                                                                }
                                                            }


                                                            // Once hataliVar is set, it stays set for the rest
                                                            // of this claim, so later lines are not added
                                                            // either.
                                                            if (!hataliVar)
                                                            {
                                                                iadeUrun.UrunID = calderelUrun.UrunID;
                                                                iadeUrun.UrunKartiID = calderelUrun.UrunKartiID;
                                                                // Each claim item adds one line with quantity 1. Two
                                                                // claim items for the same product therefore give
                                                                // two lines of 1. The line's PazaryeriIadeId is the
                                                                // claim item id, which the approve handler sends
                                                                // back to the marketplace.
                                                                iadeUrun.Adet = 1;
                                                                iadeUrun.SiparisUrunID = calderelUrun.ID;
                                                                iadeUrun.DurumID = 0;
                                                                iadeUrun.PazaryeriIadeId = boynerTalepKalemleri.id;
                                                                iadeUrun.UrunNotu = boynerTalepKalemleri.customerNote;
                                                                iadeUrun.IadeTutari = orderlineTalebi.price;
                                                                updateIade.Talep.IadeTalepUrunler.Add(iadeUrun);
                                                            }
                                                        }

                                                    }

                                                }

                                                // The request is sent only when every product lookup
                                                // succeeded. Otherwise nothing is written, and the
                                                // claim is retried on later runs within the window.
                                                if (!hataliVar)
                                                {
                                                    var calderelIade = CalderelServis.UpdateIadeTalebi(updateIade);

                                                    // A rejected request is logged with no status row,
                                                    // so the claim stays eligible for the next run.
                                                    if (calderelIade.IsError)
                                                    {
                                                        Statik.LogKaydet(new Log
                                                        {
                                                            Code = Boyner.IadeAktarHataKodu,
                                                            IsError = true,
                                                            LogDate = DateTime.Now,
                                                            Message = calderelIade.ErrorMessage,
                                                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner)
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // The status row is written whether or not the link
                                                        // save below succeeds. EntegrasyonKaydedildi records
                                                        // which case happened (1 or 0), and the local lookup
                                                        // skips this claim from then on either way.
                                                        IadeDurum iadeDurum = new IadeDurum();
                                                        iadeDurum.IadeId = boynerTalebi.id;
                                                        iadeDurum.TicimxIadeId = calderelIade.IadeTalep.ID;
                                                        iadeDurum.AktarilmaTarih = DateTime.Now;
                                                        iadeDurum.Platform = Boyner.PlatformKodu;
                                                        try
                                                        {
                                                            MarketPlace.Calderel.Custom.Entegrasyon entegrasyon2 = new MarketPlace.Calderel.Custom.Entegrasyon
                                                            {
                                                                EntegrasyonKodu = Boyner.PlatformKodu,
                                                                TabloAlan = Boyner.IadeTabloAlan,
                                                                AlanDeger = calderelSiparis.SiparisID.ToString(),
                                                                Deger = boynerTalebi.id,
                                                                Tanim = Boyner.IadeTanim
                                                            };
                                                            // Saving the claim id against the order makes the
                                                            // link lookup above see this claim as already
                                                            // created.
                                                            CalderelServis.SaveEntegrasyonId(entegrasyon2);
                                                            iadeDurum.EntegrasyonKaydedildi = 1;
                                                        }
                                                        catch (Exception)
                                                        {
                                                            iadeDurum.EntegrasyonKaydedildi = 0;
                                                        }
                                                        DBIslemleri.IadeDurumGuncelle(iadeDurum);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // This row makes the local lookup skip the claim on
                                            // later runs without creating anything again.
                                            var boynerKayit = DBIslemleri.IadeDurumGuncelle(new IadeDurum()
                                            {
                                                IadeId = boynerTalebi.id,
                                                TicimxIadeId = 0,
                                                AktarilmaTarih = DateTime.Now,
                                                Platform = Boyner.PlatformKodu,
                                                EntegrasyonKaydedildi = 1
                                            });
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
                // Ends the run for all claims still unprocessed. Claims handled earlier keep their
                // status rows and links.
                Statik.LogKaydet(new Log
                {
                    Code = Boyner.IadeSiteAktarHataKodu,
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = Boyner.IadeSiteAktarHataMesaj,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner)
                });
            }
        }
        #endregion

        #region BonerPazaryeriIadeAktar
        /// <summary>
        /// Sends approvals back to the marketplace for returns the order service has not flagged as
        /// sent. Only returns whose order number carries the marketplace prefix and that have a
        /// marketplace claim id are handled. A return is flagged as sent, and gets a local answered
        /// date, only when all of its products have been answered and every approve call succeeded.
        /// </summary>
        public void boynerIadePazaryeriAktarWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Boyner boyner = new Boyner();

                MarketPlace.Calderel.Custom.WebIadeTalepSelectRequest selectiadeRequest = new MarketPlace.Calderel.Custom.WebIadeTalepSelectRequest();
                MarketPlace.Calderel.Custom.IadeTalepFiltre iadeFiltre = new MarketPlace.Calderel.Custom.IadeTalepFiltre();
                // Only returns not yet sent and added in the last 30 days are selected. The
                // numeric filters are set to -1, and paging is left at the defaults of a new
                // WebServisSayfalama.
                iadeFiltre.DurumID = -1;
                iadeFiltre.ParaIadeTipi = -1;
                iadeFiltre.SiparisID = -1;
                iadeFiltre.UyeID = -1;
                iadeFiltre.ID = -1;
                iadeFiltre.PazaryeriAktarildi = false;
                iadeFiltre.EklemeTarihi1 = DateTime.Now.AddDays(-30);
                iadeFiltre.EklemeTarihi2 = DateTime.Now;

                selectiadeRequest.Filtre = iadeFiltre;
                selectiadeRequest.Sayfalama = new MarketPlace.Calderel.Custom.WebServisSayfalama();

                var iadelist = CalderelServis.SelectIadeTalebi(selectiadeRequest);

                foreach (var talep in iadelist.IadeTalepList)
                {
                    // The prefix check limits this run to orders of this marketplace. Other
                    // platforms' returns in the same list are passed over.
                    if (talep.SiparisNo.Contains(Boyner.SiparisNoOnEki))
                    {
                        if (!talep.PazaryeriAktarildi)
                        {
                            // Only returns created by the import handler carry a claim id. Returns
                            // without one are never sent or flagged here.
                            if (!string.IsNullOrEmpty(talep.PazaryeriIadeId))
                            {
                                // Starts as a success. A failed approve call replaces it, so the
                                // last failure is the one that is kept.
                                WebResponse webResponse = new WebResponse();
                                webResponse.Hatali = false;

                                MarketPlace.Calderel.Custom.WebIadeTalepUrunResponse iadeurunler = CalderelServis.SelectIadeTalebiUrun(new MarketPlace.Calderel.Custom.WebIadeTalepUrunSelectRequest
                                {
                                    IadeTalepID = talep.ID
                                });

                                MarketPlace.Calderel.Custom.WebIadeTalepUrunResponse SelectIadeTalebiUrun_anonVar2 = iadeurunler;
                                // Returns that still have waiting products are left unflagged and
                                // are checked again on the next run.
                                if (SelectIadeTalebiUrun_anonVar2.BekleyenUrunAdedi == 0)
                                {
                                    foreach (var urun in SelectIadeTalebiUrun_anonVar2.IadeTalepUrunList)
                                    {
                                        // One approve call per line, for lines that have a
                                        // marketplace line id and DurumID 2, each under the
                                        // return's claim id. For example, lines with statuses 2, 3
                                        // and 2 make two calls. Lines with other statuses are not
                                        // sent, but the return can still be flagged as sent.
                                        if (!string.IsNullOrEmpty(urun.PazaryeriIadeId) && urun.DurumID == 2)
                                        {
                                            ClaimApproveRequest approve = new ClaimApproveRequest();
                                            approve.claimLineItemIdList = new List<string>();
                                            approve.claimLineItemIdList.Add(urun.PazaryeriIadeId);
                                            WebResponse resp = boyner.CreateClaimApprove(talep.PazaryeriIadeId, approve);

                                            if (resp.Hatali)
                                                webResponse = resp;
                                        }
                                    }

                                    // If any call failed, the return stays unflagged. The next run
                                    // then calls approve again for every status-2 line, including
                                    // lines that were already approved.
                                    if (!webResponse.Hatali)
                                    {
                                        // Copies the header fields from the selected return
                                        // together with the sent flag. Products and the order
                                        // status are not updated.
                                        MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest iadeGuncelle = new MarketPlace.Calderel.Custom.WebIadeTalepGuncelleRequest();
                                        iadeGuncelle.Talep = new MarketPlace.Calderel.Custom.IadeTalepUpdate();
                                        iadeGuncelle.Talep.ID = talep.ID;
                                        iadeGuncelle.Talep.TumUrunCevap = talep.Cevap;
                                        iadeGuncelle.Talep.TumUrunCevaplayanID = talep.CevaplayanID;
                                        iadeGuncelle.Talep.PazaryeriAktarildi = true;
                                        iadeGuncelle.Talep.PazaryeriIadeId = talep.PazaryeriIadeId;
                                        iadeGuncelle.Talep.Iban = talep.Iban;
                                        iadeGuncelle.Talep.IbanIsimSoyisim = talep.IbanIsimSoyisim;
                                        iadeGuncelle.Talep.Notlar = talep.Notlar;
                                        iadeGuncelle.Talep.SiparisID = talep.SiparisID;
                                        iadeGuncelle.SiparisDurumuGuncelle = false;
                                        iadeGuncelle.UrunleriGuncelle = false;
                                        MarketPlace.Calderel.Custom.WebIadeTalepUpdateResponse IadeResponse = CalderelServis.UpdateIadeTalebi(iadeGuncelle);

                                        if (!IadeResponse.IsError)
                                        {
                                            // Stores the answered date on the local status row,
                                            // keyed by the claim id, for this platform.
                                            DBIslemleri.IadeDurumGuncelle(new IadeDurum
                                            {
                                                IadeId = talep.PazaryeriIadeId,
                                                CevaplanmaTarih = DateTime.Now,
                                                Platform = Boyner.PlatformKodu
                                            });

                                        }
                                        else
                                        {
                                            Statik.LogKaydet(new Log
                                            {
                                                Code = Boyner.IadeOnayHataKodu,
                                                IsError = true,
                                                LogDate = DateTime.Now,
                                                Message = IadeResponse.ErrorMessage,
                                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner)
                                            });
                                        }
                                    }
                                    else
                                    {
                                        // A failed call with an empty message leaves no log entry,
                                        // even though the return stays unflagged.
                                        if (!string.IsNullOrEmpty(webResponse.Mesaj))
                                        {
                                            Statik.LogKaydet(new Log
                                            {
                                                Code = Boyner.IadeOnayHataKodu,
                                                IsError = true,
                                                LogDate = DateTime.Now,
                                                Message = webResponse.Mesaj,
                                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner)
                                            });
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
                // Stops the loop. Returns handled earlier keep their flags and status rows.
                Statik.LogKaydet(new Log
                {
                    Code = Boyner.IadePazaryeriAktarHataKodu,
                    ErrorException = ex,
                    IsError = true,
                    LogDate = DateTime.Now,
                    Message = Boyner.IadePazaryeriAktarHataMesaj,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner)
                });
            }
        }
        #endregion
        #endregion

        #region Amazon 
        /// <summary>
        /// Expects e.Argument to be a List of Varyasyon. An upload failure is logged and does not
        /// stop the handler, so the run record is written either way. The outer catch discards any
        /// other exception, including the InvalidOperationException that
        /// BackgroundWorker.ReportProgress throws when WorkerReportsProgress is false.
        /// </summary>
        void amznDEAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var varyasyonlar = (List<MarketPlace.Calderel.Urun.Varyasyon>)e.Argument;
                // The variant count becomes the worker result, and it is set before the upload
                // starts.
                e.Result = varyasyonlar.Count;

                // The variant count goes in as the progress value, and the state object marks the
                // upload as started.
                amznDEAutoProductWorker.ReportProgress(varyasyonlar.Count, new UrunAktarimDurum() { Platform = MarketPlace.Model.EntegrasyonTipi.AmazonDE, Durum = Boyner.AktarimBasladiDurum });

                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();

                try
                {
                    string xxx = Statik.UrunleriAktarV2(varyasyonlar, EntegrasyonTipi.AmazonDE);
                }
                catch (Exception ex)
                {
                    Statik.LogKaydet(new Log
                    {
                        Code = Boyner.AmazonDEAktarimKodu,
                        IsError = true,
                        ErrorException = ex,
                        Message = Boyner.UrunAktarimHataMesaj,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.AmazonDE)
                    });
                }
                // Run time is stored in whole seconds, cut down by the int cast. For example, 12.9
                // s is stored as 12.
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = Boyner.AmazonDEAktarimKodu,
                    Message = "Otomatik çalışma durdu",
                    SureSaniye = (int)stopWatch.Elapsed.TotalSeconds
                });

                stopWatch.Stop();
            }
            catch
            {

            }
        }
        /// <summary>
        /// BackgroundWorker raises this on the thread where the worker was started. Because DoWork
        /// catches its own exceptions, the update date is stamped and the button reset even after a
        /// logged upload failure.
        /// </summary>
        void amznDEAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.AmazonDE);
                MainWindow.main.ButtonDurumDuzenle(EntegrasyonTipi.AmazonDE, MarketPlace.Model.Text.Baglantilar.UYE_IMAGE_STATUS_DEFAULT);
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new Log
                {
                    Code = Boyner.AmazonDETamamlandiHataKodu,
                    IsError = true,
                    ErrorException = ex,
                    Message = Boyner.AmazonDETamamlandiHataMesaj,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.AmazonDE)
                });
            }
        }

        #endregion

        #region Pttavm

        /// <summary>
        /// Same completion steps as the other platform: stamps the last update date and resets the
        /// button state, and logs any exception.
        /// </summary>
        void pttavmAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.PttAVM);
                MainWindow.main.ButtonDurumDuzenle(EntegrasyonTipi.PttAVM, MarketPlace.Model.Text.Baglantilar.UYE_IMAGE_STATUS_DEFAULT);
            }
            catch (Exception ex)
            {
                Statik.LogKaydet(new Log
                {
                    Code = Boyner.PttAVMTamamlandiHataKodu,
                    IsError = true,
                    ErrorException = ex,
                    Message = Boyner.PttAVMHataMesaj,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.PttAVM)
                });
            }
        }

        /// <summary>
        /// Same flow as the other upload handler: report progress, set the result to the variant
        /// count, upload, then write a timed run record. An upload exception is logged, and any
        /// other exception is discarded.
        /// </summary>
        void pttavmAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var varyasyonlar = (List<MarketPlace.Calderel.Urun.Varyasyon>)e.Argument;

                pttavmAutoProductWorker.ReportProgress(varyasyonlar.Count, new UrunAktarimDurum() { Platform = MarketPlace.Model.EntegrasyonTipi.PttAVM, Durum = Boyner.AktarimBasladiDurum });

                e.Result = varyasyonlar.Count;

                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();

                try
                {
                    string xxx = Statik.UrunleriAktarV2(varyasyonlar, EntegrasyonTipi.PttAVM);
                }
                catch (Exception ex)
                {
                    Statik.LogKaydet(new Log
                    {
                        Code = Boyner.PttAVMAktarimKodu,
                        IsError = true,
                        ErrorException = ex,
                        Message = Boyner.PttAVMHataMesaj,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.PttAVM)
                    });
                }
                // Written after the upload whether it succeeded or not, with the elapsed time cut
                // to whole seconds.
                Statik.SqlKayitEkle(new IslemKaydiModel
                {
                    Code = Boyner.PttAVMAktarimKodu,
                    Message = Boyner.PttAVMAktarimDurduMesaj,
                    SureSaniye = (int)stopWatch.Elapsed.TotalSeconds
                });
                stopWatch.Stop();
            }
            catch
            {

            }
        }

        #endregion

    }
}
