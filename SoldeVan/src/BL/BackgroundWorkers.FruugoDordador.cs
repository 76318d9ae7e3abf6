/*
 * Runs the background-worker handlers for the Fruugo and Dordador marketplaces. The product
 * workers pass a list of variants to Statik.UrunleriAktarV2 and record how long it took; the
 * completion handlers then stamp the last-update time in the database and in the main window. The
 * "_Old" handlers take a matched-category filter model instead, transfer one category at a time
 * and summarise the resulting log entries in message boxes. The Dordador order workers accept
 * every line of each fetched order and copy remote order states from the last 30 days back to the
 * local order service. Most handlers catch exceptions and log them through ErrorLogger instead of
 * passing them on.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using RestSharp;
using RestSharp.Serialization.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Timers;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Xml.Serialization;
using SoldeVan.Views.Shared;
using SoldeVan.Views.Shared.UserControls;
using System.Text.Encodings.Web;
using System.Text.Unicode;
using System.Text.Json;
using Image = System.Windows.Controls.Image;
using MediaColor = System.Windows.Media.Color;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        /// <summary>
        /// Ignores e.Result and e.Error, so the last-update time is stamped even if the transfer
        /// failed. The database write comes first; if it throws, the window label is left unchanged
        /// and only the error is logged.
        /// </summary>
        private void FruugoAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Fruugo);
                MainWindow.main.sonGuncellemeTarihiGuncelle(EntegrasyonTipi.Fruugo, "Son Güncelleme;");
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "FruugoWorkerWorkerCompleted",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Fruugo Auto Product Worker Run Worker Complete",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Fruugo)
                });
            }
        }

        private void FruugoAutoProductWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // e.Argument must be a List<Varyasyon>; any other type makes the cast throw, and
                // the outer empty catch ends the work without a log entry.
                List<Varyasyon> data = (List<Varyasyon>)e.Argument;
                // The variant count goes into ReportProgress's percentProgress slot, so the
                // progress handler must read that number as a count, not a percentage.
                FruugoAutoProductWorker.ReportProgress(data.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.Fruugo, Durum = "Eşleştirilen Ürünler Pazaryerlerine Gönderiliyor." });
                // Result is set before the transfer runs, so it is the number of variants
                // submitted, whether or not they were sent successfully.
                e.Result = data.Count;
                Stopwatch sw = new Stopwatch();
                sw.Start();

                try
                {
                    // The inner try keeps a transfer failure from skipping the timing record
                    // below; the failure is logged and execution carries on.
                    Statik.UrunleriAktarV2(data, EntegrasyonTipi.Fruugo);
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "UrunleriAktarV2",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Fruugo Auto Product Worker Run Worker Complete",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Fruugo)
                    });
                }
                // The duration is stored in whole seconds with the fraction cut off, e.g. 12.9 s
                // is stored as 12. The stopwatch is stopped after this record is built, so
                // stopping it has no effect on the stored value.
                Statik.SqlKayitEkle(new IslemKaydiModel()
                {
                    Code = "UrunleriAktarV2",
                    Message = "Fruugo Auto Product Worker Do Work",
                    SureSaniye = (int)sw.Elapsed.TotalSeconds
                });
                sw.Stop();
            }
            catch { }
        }

        /// <summary>
        /// Older flow that takes an EslestirmeUrunFiltreModel and calls UrunAktar once for each
        /// matched category. Each call's log entries are appended to one list; a failing category
        /// is logged and the loop moves on to the next. The combined list becomes e.Result, which
        /// RunWorkerCompleted_Old reads.
        /// </summary>
        private void FruugoAutoProductWorker_DoWork_Old(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Fruugo fru = new Fruugo();
            List<UrunAktarimLogModel> AktarildiList = new List<UrunAktarimLogModel>();
            EslestirmeUrunFiltreModel data = (EslestirmeUrunFiltreModel)e.Argument;
            List<BLEslestirme> eslesmeler = data.EslesenKategori;

            Statik.SetDurumLabel("Fruugo Ürünleri Aktarılıyor");
            for (int i = 0; i < eslesmeler.Count; i++)
            {
                try
                {
                    // The status label names the category being sent, so the user can see progress
                    // category by category.
                    Statik.SetDurumLabel("Fruugo " + eslesmeler[i].Tanim + " Aktarılıyor");
                    AktarildiList.AddRange(fru.UrunAktar(eslesmeler[i], data.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "Fruugo-UrunAktarma", ErrorException = ex, IsError = true, Message = ex.Message, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Fruugo) });
                }
            }
            e.Result = AktarildiList;
        }


        /// <summary>
        /// Turns the transfer log entries into a user message by matching each entry's lowercased
        /// Mesaj against one fixed success text. If reading or casting e.Result throws, the
        /// exception is swallowed and the empty list is kept; a null result skips everything below.
        /// </summary>
        private void FruugoAutoProductWorker_RunWorkerCompleted_Old(object sender, RunWorkerCompletedEventArgs e)
        {

            List<UrunAktarimLogModel> AktarildiList = new List<UrunAktarimLogModel>();
            try
            {
                AktarildiList = (List<UrunAktarimLogModel>)e.Result;
            }
            catch (Exception) { }

            if (AktarildiList != null)
            {
                try
                {
                    // Example: 5 entries, 3 of which match the success text exactly, give basarili
                    // = 3 and basarisiz = 2, which selects the mixed branch. Any other wording
                    // counts as a failure.
                    int basarili = AktarildiList.Where(x => x.Mesaj.ToLower().Equals("ürün başarılı bir biçimde aktarıldı ve eşleşti.")).Count();
                    int basarisiz = AktarildiList.Where(x => !x.Mesaj.ToLower().Equals("ürün başarılı bir biçimde aktarıldı ve eşleşti.")).Count();
                    MainWindow.main.SetDurumLabel("");
                    // When basarili is 0, any failures must make up the whole list. So the final
                    // else shows its "nothing to transfer" message only when the list is empty.
                    if (basarisiz == 0 && basarili>0)
                    {
                        MessageBoxResult uyari = MessageBox.Show(string.Format("{0} Ürün Fruugo'ya başarıyla aktarıldı ve eşleşti.", basarili), "Bilgi", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else if (basarili > 0 && basarisiz > 0)
                    {
                        MessageBoxResult uyari = MessageBox.Show(string.Format("Fruugo'dan {0} ürün aktarıldı, {1} ürün aktarılamadı. {2}",
                            basarili, basarisiz, Environment.NewLine) + "Aktarılamayan ürünlere ait logları göstermek istiyormusunuz?", "Bilgi", MessageBoxButton.YesNo, MessageBoxImage.Asterisk);
                        if (uyari == MessageBoxResult.Yes)
                        {
                            // The log screen receives the Ids of every entry, successful ones
                            // included.
                            ProductTransferLogs cks = new ProductTransferLogs(AktarildiList.Select(x => x.Id).ToList());
                            MainWindow.main.LoadContent(cks);
                        }
                    }
                    else
                    {
                        if (basarisiz > 0)
                        {
                            // Reached only when every entry failed; the method returns after the
                            // prompt so the "nothing to transfer" message is not shown as well.
                            if (basarisiz == AktarildiList.Count)
                            {
                                MessageBoxResult soru = MessageBox.Show(string.Format("ListMyProducts Pazaryerine aktarılan {0} ürünün tamamı aktarılmadı. {1}", basarisiz, Environment.NewLine) + "Aktarılamayan ürünlere ait logları göstermek istiyormusunuz?", "Bilgi", MessageBoxButton.YesNo, MessageBoxImage.Asterisk);
                                if (soru == MessageBoxResult.Yes)
                                {
                                    ProductTransferLogs cks = new ProductTransferLogs(AktarildiList.Select(x => x.Id).ToList());
                                    MainWindow.main.LoadContent(cks);
                                }
                                return;
                            }

                        }
                        MessageBoxResult warning = MessageBox.Show("Aktarım yapılacak hiçbir ürün bulunmamaktadır.", "Bilgi", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel() { IsError = true, Code = "Fruugo Ürün Aktarımı", Message = "", ErrorException = ex, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Fruugo) });
                }
            }

        }

        /// <summary>
        /// Same flow as the Fruugo worker, tagged for Dordador; the string returned by
        /// UrunleriAktarV2 is stored in sonuc and not used afterwards.
        /// </summary>
        private void dordadorAutoProductWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                List<Varyasyon> data = (List<Varyasyon>)e.Argument;
                dordadorAutoProductWorker.ReportProgress(data.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.Dordador, Durum = "Eşleştirilen Ürünler Pazaryerlerine Gönderiliyor." });
                e.Result = data.Count;
                Stopwatch sw = new Stopwatch();
                sw.Start();

                try
                {
                    string sonuc = Statik.UrunleriAktarV2(data, EntegrasyonTipi.Dordador);
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "UrunleriAktarV2",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Dordador Auto Product Worker Run Worker Complete",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Dordador)
                    });
                }

                Statik.SqlKayitEkle(new IslemKaydiModel()
                {
                    Code = "UrunleriAktarV2",
                    Message = "Dordador Auto Product Worker Do Work",
                    SureSaniye = (int)sw.Elapsed.TotalSeconds
                });
                sw.Stop();
            }
            catch { }
        }

        /// <summary>
        /// Dordador counterpart of the old category-by-category transfer, with the same list
        /// accumulation and the same per-category error logging.
        /// </summary>
        private void dordadorAutoProductWorker_DoWork_Old(object sender, DoWorkEventArgs e)
        {
            Dordador kctUrunAktarım = new Dordador();
            List<UrunAktarimLogModel> AktarildiList = new List<UrunAktarimLogModel>();
            EslestirmeUrunFiltreModel data = (EslestirmeUrunFiltreModel)e.Argument;
            List<BLEslestirme> eslesmeler = data.EslesenKategori;

            Statik.SetDurumLabel("Dordador Ürünleri Aktarılıyor");
            for (int i = 0; i < eslesmeler.Count; i++)
            {
                try
                {
                    Statik.SetDurumLabel("Dordador " + eslesmeler[i].Tanim + " Aktarılıyor");
                    AktarildiList.AddRange(kctUrunAktarım.UrunAktar(eslesmeler[i], data.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "Dordador-UrunAktarma", ErrorException = ex, IsError = true, Message = ex.Message, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Dordador) });
                }
            }
            e.Result = AktarildiList;
        }


        /// <summary>
        /// Stamps the Dordador last-update time in the database and then the window label; a
        /// failure in either step is logged instead of passed on.
        /// </summary>
        private void dordadorAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Dordador);
                MainWindow.main.sonGuncellemeTarihiGuncelle(EntegrasyonTipi.Dordador, "Son Güncelleme;");
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "DordadorWorkerWorkerCompleted",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Dordador Auto Product Worker Run Worker Complete",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Dordador)
                });
            }
        }

        /// <summary>
        /// Accepts every pending order: for each fetched order it builds one request that marks all
        /// of its lines accepted and sends it. The try wraps the whole loop, so an exception on one
        /// order stops the remaining orders and logs a single error.
        /// </summary>
        private void dordadorOrderWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Dordador koc = new Dordador();

            try
            {
                DordadorOrderResponsAccep sonuc = koc.GetOrderList();
                // A null response or null orders list throws here, and the catch below logs it.
                if (sonuc.orders.Count > 0)
                {
                    foreach (var item in sonuc.orders)
                    {
                        DordadorOrderAcceptRequest req = new DordadorOrderAcceptRequest();
                        req.order_lines = new List<DordadorOrderAcceptRequest.OrderLine>();
                        foreach (var orderLine in item.order_lines)
                        {
                            DordadorOrderAcceptRequest.OrderLine order_Lines = new DordadorOrderAcceptRequest.OrderLine();
                            // Every line is accepted unconditionally; no line is rejected.
                            order_Lines.accepted = true;
                            order_Lines.id = orderLine.order_line_id;
                            req.order_lines.Add(order_Lines);
                        }

                        // One accept call per order, keyed by the order id, with all of that
                        // order's lines in the body.
                        koc.PutOrderAccept(item.order_id, req);
                    }

                }

            }
            catch (Exception exc)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "dordadorOrderWorker_DoWork", ErrorException = exc, IsError = true, Message = exc.Message, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Dordador) });
            }



        }
        /// <summary>
        /// Copies Dordador order states into the local system. It loads local marketplace orders
        /// from the last 30 days and remote orders requested with status "accepted" over the same
        /// window, then matches them by order number. When the remote state differs from the state
        /// expected for the local status, it queues a local status change. All queued changes are
        /// sent in one batch at the end.
        /// </summary>
        private void dordadorOrderUpdateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Dordador koc = new Dordador();

            SelectMarketPlaceBilgiRespone sel = CalderelServis.SelectSiparisMarketplaceBilgi(new SelectMarketPlaceBilgiRequest() { SiparisTarihiBas = DateTime.Now.AddDays(-30), SiparisTarihiSon = DateTime.Now, IsMarketplace = true, SiparisKaynagi = "E-Ticaret" });
            List<SetSiparisDurumRequest> ChangeOrderLists = new List<SetSiparisDurumRequest>();

            // An error response is logged and the method returns before any remote call is made.
            if (sel.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "siparişmarketplacebilgilerisonuc", IsError = true, Message = sel.ErrorMessage });
                return;
            }

            if (sel == null || sel.MarketPlaceBilgiList == null) return;

            SiparisListeRequestModel req = new SiparisListeRequestModel();
            req.dtBaslangicTarih = DateTime.Now.AddDays(-30);
            req.dtBitisTarih = DateTime.Now;
            req.Status = "accepted";

            DordadorOrderResponsAccep res = koc.OrderStatus(req);
            if (res == null || res.orders == null) return;

            var AccOrders = res.orders;

            foreach (var item in sel.MarketPlaceBilgiList)
            {
                string DordadorOrderStatus = "";
                // Maps a local status code to the remote state it should match: 0, 2 and 4 map to
                // accepted, 6 to shipped, 7 to refunded and 8 to cancelled. Any other code leaves
                // the string empty, and that order is skipped below.
                switch (item.SiparisDurum)
                {
                    case 0:
                        DordadorOrderStatus = "accepted";
                        break;
                    case 2:
                        DordadorOrderStatus = "accepted";
                        break;
                    case 4:
                        DordadorOrderStatus = "accepted";
                        break;
                    case 6:
                        DordadorOrderStatus = "shipped";
                        break;
                    case 7:
                        DordadorOrderStatus = "refunded";
                        break;
                    case 8:
                        DordadorOrderStatus = "cancelled";
                        break;
                    default:
                        break;
                }

                if (string.IsNullOrEmpty(DordadorOrderStatus)) continue;
                // Replace removes every "KOCT" in the local number, e.g. "KOCT12345" becomes
                // "12345", which is then compared with the remote order_id as text.
                string orderID = item.SiparisNo.Replace("KOCT", "");

                var find = AccOrders.FirstOrDefault(a => a.order_id.ToString() == orderID);

                if (find == null) continue;

                // Remote orders still in "accepted" are never queued. When the remote state
                // already equals the expected state, the order is skipped. Example: local code 0
                // (expected accepted) with remote shipped is queued as Kargoda; local code 6 with
                // remote shipped is skipped.
                if (find.order_state != "accepted")
                {
                    if (find.order_state.Equals(DordadorOrderStatus)) continue;
                    SetSiparisDurumRequest CancelOrReturnOrder = new SetSiparisDurumRequest();
                    if (find.order_state == "shipped")
                    {
                        CancelOrReturnOrder.Durum = WebSiparisDurumlari.Kargoda;

                    }
                    else if (find.order_state == "refunded")
                    {
                        CancelOrReturnOrder.Durum = WebSiparisDurumlari.IadeEdildi;
                    }
                    else if (find.order_state == "cancelled")
                    {
                        CancelOrReturnOrder.Durum = WebSiparisDurumlari.IptalEdildi;
                    }
                    else
                    {
                        // Remote states other than shipped, refunded and cancelled produce no
                        // change.
                        continue;
                    }

                    // The local SiparisID, not the marketplace order number, identifies the order
                    // in the status update.
                    CancelOrReturnOrder.SiparisID = item.SiparisID;
                    ChangeOrderLists.Add(CancelOrReturnOrder);
                }

            }

            // The service is called only when at least one change was queued, and then once for
            // all of them.
            if (ChangeOrderLists.Count > 0)
            {
                CalderelServis.SetSiparisDurumListe(ChangeOrderLists);
            }

        }
    }
}
