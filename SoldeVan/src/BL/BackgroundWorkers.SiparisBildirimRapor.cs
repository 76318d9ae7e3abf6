/*
 * Runs BackgroundWorker jobs for marketplace orders and products: it reports order statuses to
 * Trendyol and Trendyol GO, transfers stock and price for one platform, and mails reports on lost
 * orders and top products. DoWork handlers pass their results through e.Result to the matching
 * RunWorkerCompleted handlers. For the Trendyol status job, wrk_Background_TrendyolSiparisDurum
 * gathers orders and calls TrendyolSetSiparisDurum once per order. That method checks the locally
 * stored platform status, fetches the package from Trendyol, posts the new status, and then saves
 * it back to the database. The top-product mail builds its xlsx attachment through ExportToStream
 * and moves the last-sent timestamp forward only after a successful send.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using SoldeVan.Views.Shared;
using static SoldeVan.BL.Trendyol.orders;


namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        /// <summary>
        /// Reports status to Trendyol GO for marketplace orders from the last three days, keeping
        /// only those whose ParcaNo is 0. Only successful responses are logged; a response with
        /// Hatali set is passed over without a record. Any exception stops the rest of the loop and
        /// writes a single error log tagged with TrendyolGO.
        /// </summary>
        private void PazaryeriSiparisDurumBildirim(object sender, DoWorkEventArgs e)
        {
            TrendyolGOV2 Trendyol = new TrendyolGOV2();
            try
            {
                List<SiparisMarketplaceBilgi> siparisler = CalderelServis.SelectSiparisMarketplaceBilgi(new SelectMarketPlaceBilgiRequest { SiparisTarihiBas = DateTime.Now.AddDays(-3), IsMarketplace = true }).MarketPlaceBilgiList?.Where(x => x.ParcaNo == 0).ToList();
                if (siparisler.Any())
                {
                    foreach (SiparisMarketplaceBilgi item in siparisler)
                    {
                        // Removes the marketplace prefix and keeps the part before the first '_',
                        // so "123_456" becomes "123". TrendyolSetSiparisDurum reads the same two
                        // parts the other way round, taking the first as the package id.
                        string OrderId = item.SiparisNo.Replace(Statik.MarketPlaceSiparisPrefix, "").Split('_')[0];
                        WebResponse tyr = Trendyol.UpdateManuelShippedAndDelivered(OrderId, item.SiparisDurum);
                        if (!tyr.Hatali)
                        {
                            Statik.SqlKayitEkle(new IslemKaydiModel
                            {
                                Code = "SiparisPlatformDurum",
                                Message = $"Siparis Platformuna Durum Bildrmi Yapıldı. SiparisId : {item.SiparisID}",
                                LogDate = DateTime.Now
                            });
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel
                {
                    Code = "SiparisPlatformDurum",
                    IsError = true,
                    Message = ex.Message,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.TrendyolGO)
                });
            }
        }
        /// <summary>
        /// Runs on the UI thread after wrk_Background_DoWork. e.Result is set only when DoWork
        /// reached its end, so after a failure nothing here runs. Any exception in this handler is
        /// swallowed.
        /// </summary>
        private void wrk_Background_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    workerOmniProductStockPriceModel model = (workerOmniProductStockPriceModel)e.Result;
                    model.IsButton.IsEnabled = true;
                    model.IsButton.Content = "Aktar";
                    // The message depends on ToplamUrunSayisi: any count above zero reports that
                    // products were transferred, while zero reports that none were found.
                    bool? reslutMesaj = new PopupWindow("Ürün Aktarımı", model.ToplamUrunSayisi > 0 ? "Ürünler Aktarıldı." : "Aktarılacak Ürün bulunamadı.", InfoStatus.Success).ShowDialog();
                    MainWindow.main.Notice("");
                }
            }
            catch
            { }

        }
        /// <summary>
        /// e.Argument must be a workerOmniProductStockPriceModel. Products are listed for that
        /// single platform, with the running worker passed along, and then transferred to the
        /// platform. The same model, now carrying the product count, goes back as e.Result for the
        /// completed handler.
        /// </summary>
        private void wrk_Background_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<EntegrasyonTipi> platform_List = new List<EntegrasyonTipi>();
                workerOmniProductStockPriceModel workerModel = (workerOmniProductStockPriceModel)e.Argument;
                platform_List.Add(workerModel.Platform);
                BackgroundWorker sendingBackgroundWorker = sender as BackgroundWorker;
                List<Varyasyon> urunler = Statik.UrunleriListele(sendingBackgroundWorker, platform_List, false, null, workerModel.UrunFiltre, false);
                string reslut= Statik.UrunleriAktarV2(urunler, workerModel.Platform);
                // The count comes from the listed products, not from the transfer result. This is
                // the value the completed handler tests against zero.
                workerModel.ToplamUrunSayisi = urunler.Count;
                e.Result = workerModel;
            }
            catch (Exception ex)
            {
                // This popup is raised from the worker thread and shown on the UI thread.
                bool? reslutMesaj = System.Windows.Application.Current.Dispatcher.Invoke(() => new PopupWindow("Ürün Aktarımları Kontrol Et", ex.Message, InfoStatus.Danger).ShowDialog());
            }
        } 
        private void wrk_CariHesapSMSGonder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        /// <summary>
        /// e.Argument must be a workerTrendyolSiparisDurum. Its SeciliSiparisler holds the orders
        /// to update, and its TrendyolSiparisDurum holds the status to send to Trendyol for each of
        /// them.
        /// </summary>
        private void wrk_Background_TrendyolSiparisDurum(object sender, DoWorkEventArgs e)
        {
            workerTrendyolSiparisDurum model = (workerTrendyolSiparisDurum)e.Argument;
            int basarili = 0;
            int basarisiz = 0;
            string Mesaj = "";
            // With no orders passed in, Trendyol orders are loaded from the configured lookback
            // hours and the statuses the Trendyol order status page saved; without that page's
            // entry, the list stays null.
            if (model.SeciliSiparisler==null)
            {
                if (StaticVariables.Pazaryerleri.Any(x=>x.AktarimTip=="TySiparisDurumAktar"))
                {
                    SeciliPazaryerleri trendyol = StaticVariables.Pazaryerleri.FirstOrDefault(x => x.AktarimTip == "TySiparisDurumAktar");
                    BLAyar Ayar = Statik.GetAyarlar();
                    model.SeciliSiparisler = CalderelServis.GetWebSiparis(new SiparisListeRequestModel { SiparisNo = "",Platformlar=new List<EntegrasyonTipi> { EntegrasyonTipi.Trendyol }, Saat = Ayar.TYSiparisDurumListeSuresi, Status = string.Join(",", trendyol.WebSiparisDurumlari) });
                }
                
            }
            

            foreach (WebSiparis siparis in model.SeciliSiparisler)
            {
                // Cancelled orders, and orders whose packing status reads "paketlendi" in any
                // letter case, are skipped without being counted as either success or failure.
                if (siparis.SiparisDurumu != "İptal")
                {
                    if (!string.IsNullOrEmpty(siparis.PaketlemeDurumu))
                    {
                        if (siparis.PaketlemeDurumu.ToLower()=="paketlendi")
                        {
                            continue;
                        }
                    }
                    WebResponse response = TrendyolSetSiparisDurum(siparis, model.TrendyolSiparisDurum);
                    if (response.Hatali)
                    {
                        // A failure carrying the "already handed to shipping" message is ignored.
                        // It is counted neither as a success nor as a failure, and its text is not
                        // added to the summary.
                        if (!response.Mesaj.Contains("Sipariş daha önce Nakliyeye Verildi olarak değiştirilmiş"))
                        {
                            Mesaj += response.Mesaj + System.Environment.NewLine;
                            basarisiz++;
                        }
                    }
                    else
                    {
                        basarili++;
                    }
                }
            }
            // With 3 successes and 1 failure the summary reads "Başarılı Sipariş Sayısı : 3
            // Başarısız Sipariş sayısı:1", followed by one line for each collected error message.
            e.Result = $"Başarılı Sipariş Sayısı : {basarili} Başarısız Sipariş sayısı:{basarisiz}" + System.Environment.NewLine + Mesaj;

        }
        /// <summary>
        /// Sends one status to Trendyol for a single order and returns a WebResponse. Hatali is set
        /// for a rejection, an unchanged status, a missing package or an API error, and Mesaj holds
        /// the reason.
        /// </summary>
        public WebResponse TrendyolSetSiparisDurum(WebSiparis siparis, string TrendyolDurum)
        {
            BLAyar Ayar = Statik.GetAyarlar();
            WebResponse response = new WebResponse();
            Trendyol trendyol = new Trendyol();
            string tySiparisNo = siparis.SiparisNo.Replace(Statik.MarketPlaceSiparisPrefix, "");
            // With the prefix removed, "111_222" gives PackageId "111" and OrderId "222". A number
            // without '_' such as "222" gives "222" for both, because Split always returns at
            // least one element.
            string OrderId = tySiparisNo.Split('_').Length > 1 ? tySiparisNo.Split('_')[1] : tySiparisNo;
            string PackageId = tySiparisNo.Split('_').Length > 0 ? tySiparisNo.Split('_')[0] : string.Empty;
            // When the omnichannel setting is on, or the number gave no package part, the package
            // id is taken as the first PackageNumber in the order's MarketplaceParams JSON. It can
            // end up null here.
            if (string.IsNullOrEmpty(PackageId) || Ayar.TYOmniChannel)
            {
                OmniChannelOrder omniChannelOrder = JsonConvert.DeserializeObject<OmniChannelOrder>(siparis.MarketplaceParams);
                PackageId = omniChannelOrder?.PackageNumber?.FirstOrDefault();
            }
            // If the locally stored platform status already equals the requested one, no Trendyol
            // call is made. The success branch below writes that stored status.
            if (DBIslemleri.SiparisDurumBilgisi(siparis.SiparisNo.Replace(Statik.MarketPlaceSiparisPrefix, ""), "Trendyol").PlatformDurum != TrendyolDurum)
            {
                List<Content> trendyolSiparisler = trendyol.SiparisGetirByTrendyolModel(new SiparisListeRequestModel { SiparisNo = OrderId });
                // Packages are matched by comparing their numeric id as a string with PackageId.
                // No match leads to the "not found" response.
                Content trendyolSiparis = trendyolSiparisler.Where(x => x.id.ToString() == PackageId).FirstOrDefault();
                if (trendyolSiparis != null)
                {
                    // Picking is refused when either status or shipmentPackageStatus already reads
                    // "delivered", ignoring letter case.
                    if (TrendyolDurum == "Picking")
                    {
                        if ((!string.IsNullOrEmpty(trendyolSiparis.status) && trendyolSiparis.status.ToLower() == "delivered") || (!string.IsNullOrEmpty(trendyolSiparis.shipmentPackageStatus) && trendyolSiparis.shipmentPackageStatus.ToLower() == "delivered"))
                        {
                            response.Hatali = true;
                            response.Mesaj = $"Sipariş daha önce Teslim Edildi olarak değiştirilmiş.SiparişId : {siparis.ID}";
                            return response;
                        }
                    }
                    // Trendyol's own package history is a second guard. A status already in that
                    // history is reported as done before and is not sent again.
                    if (!trendyolSiparis.packageHistories.Any(x => x.status == TrendyolDurum) )
                    {
                        if (TrendyolDurum=="Shipped")
                        {
                            // Shipped requires an invoice number longer than one character,
                            // because that number is sent in the request body.
                            if (siparis.FaturaNo.Length <= 1)
                            {
                                response.Hatali = true;
                                response.Mesaj = $"Sipariş faturalanmadan Nakliyeye verimeyeceği için  Nakliyeye Başarısız olarak işaretlenmiştir.SiparişId :{siparis.ID}";
                                return response;
                            }
                        }
                        
                        // Builds the body {"status": status, "params": {...}, "lines":
                        // [{"orderLineItemId", "quantity"}]}. params holds invoiceNumber only for
                        // Shipped and is an empty object otherwise. Every package line is sent
                        // with its full quantity.
                        JObject jObject = new JObject();
                        jObject["status"] = TrendyolDurum;
                        JObject jObject1 = new JObject();
                        if (TrendyolDurum == "Shipped")
                        {
                            jObject1["invoiceNumber"] = siparis.FaturaNo.Trim();
                        }
                        jObject["params"] = jObject1;
                        JArray jArray = new JArray();
                        foreach (Line line in trendyolSiparis.lines)
                        {
                            JObject jObject2 = new JObject();
                            jObject2["orderLineItemId"] = line.id;
                            jObject2["quantity"] = line.quantity;
                            jArray.Add(jObject2);
                        }
                        jObject["lines"] = jArray;
                        response = trendyol.SetPaketDurum(trendyolSiparis.id.ToString(), jObject.ToString());
                        if (response.Hatali)
                        {
                            // Adds the order ID to the front of the API message so the error log
                            // and the worker summary both show which order failed.
                            response.Mesaj = string.Format("TrendyolSiparisPaketDurumBildrimi||SiparisId:{0}||", siparis.ID) + response.Mesaj;
                            ErrorLogger.CreateErrorLog(new ErrorModel
                            {
                                Code = string.Format("ManuelPaketDurumBildirimi||SiparisId:{0}||", siparis.ID),
                                IsError = true,
                                ErrorException = null,
                                Message = response.Mesaj,
                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Trendyol)
                            });
                        }
                        else
                        {
                            DBIslemleri.SetSiparisPlatformDurum(siparis.SiparisNo.Replace(Statik.MarketPlaceSiparisPrefix, ""), "Trendyol", TrendyolDurum);
                            Statik.SqlKayitEkle(new IslemKaydiModel
                            {
                                Code = $"ManuelPaketDurumBildirimi||SiparisId:{siparis.ID}||",
                                Message = $"Sipraiş Durumu Bildrimi Başarılı.",
                                LogDate = DateTime.Now
                            });
                        }
                    }
                    else
                    {
                        response.Hatali = true;
                        response.Mesaj = $"Sipariş Daha Önceden {TrendyolDurum} bildirimi Yapılmış.SiparişId : {siparis.ID}";
                    }
                }
                else
                {
                    response.Hatali = true;
                    response.Mesaj = $"Trendyol'da sipariş bulunamadı. SiparişId : {siparis.ID}";
                }
            }
            else
            {
                response.Hatali = true;
                response.Mesaj = $"Sipariş Daha Önceden {TrendyolDurum} bildirimi Yapılmış.SiparişId : {siparis.ID}";
            }
            return response;
        }
        private void wrk_SiparisKayipTriggerKontrol_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        /// <summary>
        /// When mail settings exist, loads the order log entries returned for "" and -3 and keeps
        /// those not yet exported. It mails them as an HTML table with one row per entry, and sends
        /// nothing when no entries remain.
        /// </summary>
        private void wrk_SiparisKayipTriggerKontrol_DoWorkAsync(object sender, DoWorkEventArgs e)
        {
            BLAyar Ayar = Statik.GetAyarlar();
            if (Ayar.MailAyar != null)
            {
                string MailGovde = "";
                List<SiparisLog> siparisLogs = DBIslemleri.SiparisLogListele("", -3).Where(x => x.IsExport == false).ToList();
                if (siparisLogs.Count > 0)
                {
                    MailGovde += "<table><tr><th>Sipariş Numarası</th><th>Platform</th><th>Tarih</th><th>Hata Mesajı</th></tr>";
                    foreach (SiparisLog item in siparisLogs)
                    {
                        MailGovde += $"<tr><td>{item.SiparisNo}</td>";
                        MailGovde += $"<td>{item.Platform}</td>";
                        MailGovde += $"<td>{item.Tarih.ToString("dd.MM.yyyy HH:mm:ss")}</td>";
                        MailGovde += $"<td>{item.HataMesaji}</td>";
                        MailGovde += $"</tr>";
                    }
                    MailGovde += "</table>";
                    // Sent without an attachment. The outcome goes to the error log or the
                    // operation log, depending on Hatali.
                    Result mailResult = Ayar.MailAyar.MailGonder(MailGovde, "Kayıp Siparişler", null);
                    if (mailResult.Hatali)
                    {
                        ErrorLogger.CreateErrorLog(new ErrorModel { Code = "SiparisLog", IsError = mailResult.Hatali, Message = mailResult.Mesaj });
                    }
                    else
                    {
                        Statik.SqlKayitEkle(new IslemKaydiModel { Code = "SiparisLog", Message = mailResult.Mesaj, LogDate = DateTime.Now });
                    }
                }

            }

        }
        /// <summary>
        /// Does nothing for user names ending in "Test" or when mail settings are missing.
        /// Otherwise it mails the top-product table taken since the last send time, attached as an
        /// xlsx file.
        /// </summary>
        private void wrk_SendTopProdutsReportMail_DoWork(object sender, DoWorkEventArgs e)
        {
            if (Statik.UserName.EndsWith("Test") == true)
            {
                return;
            }
            BLAyar Ayar = Statik.GetAyarlar();
            if (Ayar.MailAyar != null)
            {
                SQL sql = new SQL();
                string MailGovde = "";
                DataTable dt = sql.TopProduct(Ayar.MailAyar.SonStokFiyatMailGonderim);
                if (dt.Rows.Count > 0)
                {
                    MailGovde += "<p> Örnek Mağaza Gönderilecek Ürünler.</p><br/>";
                    Attachment att = null;
                    MemoryStream stream = ExportToStream(dt);
                    // If the export failed and returned null, the mail is still sent, but without
                    // an attachment.
                    if (stream != null)
                    {
                        att = new Attachment(stream, "Örnek_Mağaza_Gönderim_Analiz.xlsx", "application/octet-stream");
                    }
                    Result mailResult = Ayar.MailAyar.MailGonder(MailGovde, "Örnek Mağaza Gönderim Analiz", att);
                    if (!mailResult.Hatali)
                    {
                        // The timestamp moves forward and is saved only after a successful send.
                        // The next run therefore queries from this moment, and a failed send is
                        // retried over the same period.
                        Ayar.MailAyar.SonStokFiyatMailGonderim = DateTime.Now;

                        DBIslemleri.AyarKaydet(Ayar, true);
                    }

                    if (mailResult.Hatali)
                    {
                        ErrorLogger.CreateErrorLog(new ErrorModel { Code = "StokFiyatKontrolMail", IsError = mailResult.Hatali, Message = mailResult.Mesaj });
                    }
                    else
                    {
                        Statik.SqlKayitEkle(new IslemKaydiModel { Code = "StokFiyatKontrolMail", Message = mailResult.Mesaj });
                    }
                }

            }

        }
        /// <summary>
        /// Writes the table into a single worksheet, with column headers in row 1 starting at A1,
        /// and saves the workbook into a new MemoryStream. On any exception it logs the error and
        /// returns null. The caller owns the returned stream.
        /// </summary>
        private MemoryStream ExportToStream(DataTable excel)
        {
            try
            {
                MemoryStream memoryStream = new MemoryStream();
                using (ExcelPackage pck = new ExcelPackage())
                {
                    pck.Workbook.Worksheets.Add("Örnek Bayi Gönderilecekler").Cells[1, 1].LoadFromDataTable(excel, true);
                    pck.SaveAs(memoryStream);
                }
                // Moves back to position 0 after saving, so that an Attachment reading the stream
                // starts at the beginning of the file rather than at its end.
                memoryStream.Seek(0, SeekOrigin.Begin);
                return memoryStream;
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel { Code = "ExportToStream", IsError = true, Message = "Error Malzeme Emirleri Export..." + ex.Message, LogDate = DateTime.Now });
            }
            return null;
        }
    }
}
