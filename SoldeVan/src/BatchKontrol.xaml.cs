/*
 * Looks up a batch that was already sent to a marketplace, by its batch id, and shows the outcome
 * for each item in the dgKontrol grid. The constructor runs KontrolActions once, right after
 * InitializeComponent. KontrolActions compares entegrasyonTipi with the GetStringValue2 text of
 * each EntegrasyonTipi member. In the matching block it either calls the service directly over
 * HttpWebRequest or asks a BL helper class, then maps the reply into a list of UrunAktarimLogModel
 * rows and sets that list as the grid's ItemsSource. Where a block handles several kinds of batch,
 * aktarimTip picks which lookup runs. Every exception ends in an empty catch, so a failed lookup
 * shows fewer rows or an empty grid, never an error.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows;
using static SoldeVan.BL.DBIslemleri;
using System.Windows.Controls;
using SoldeVan.BL;

using MarketPlace.Model;
using RestSharp;

using static SoldeVan.BL.DBIslemleri.MarketPlaceIDList;
using static SoldeVan.BL.Modanisa;
using static SoldeVan.BL.HepsiBuradaV2;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for BatchKontrol.xaml
    /// </summary>
    public partial class BatchKontrol : Window
    {
        /// <summary>
        /// Settings are read once, when the window is created. Field initializers run before the
        /// constructor body, so the credentials, API keys and supplier ids are ready when
        /// KontrolActions uses them.
        /// </summary>
        readonly BLAyar _ayarlar = Statik.GetAyarlar();
        /// <summary>
        /// batchId is the id returned by the earlier send, and some blocks accept several ids
        /// joined by commas. entegrasyonTipi must equal the GetStringValue2 text of an
        /// EntegrasyonTipi member, or the literal "Trendyol Go", for any rows to appear. aktarimTip
        /// chooses the lookup in the blocks that distinguish kinds of batch.
        /// </summary>
        public BatchKontrol(string batchId, string entegrasyonTipi, AktarimTip aktarimTip)
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the lookups write to dgKontrol, which
            // exists only once the XAML is loaded. The requests are synchronous, so the
            // constructor does not return until every lookup has finished.
            KontrolActions(batchId, entegrasyonTipi, aktarimTip);
        }

        /// <summary>
        /// Shape of one sent item inside the batch reply read by the TryGO block. Json.NET fills
        /// these properties by matching their names to the JSON keys.
        /// </summary>
        public class RequestItem
        {
            public int quantity { get; set; }
            public double salePrice { get; set; }
            public string storeId { get; set; }
            public string barcode { get; set; }
            public double listPrice { get; set; }
        }
        /// <summary>
        /// One entry of that batch reply: the item as sent, its status text and its failure
        /// reasons. Below, only the barcode, the status and the first failure reason are read.
        /// </summary>
        public class Item
        {
            public RequestItem requestItem { get; set; }
            public string status { get; set; }
            /// <summary>
            /// If the JSON has no such key, this stays null. FirstOrDefault then throws, and that
            /// item's row is dropped by its catch.
            /// </summary>
            public List<string> failureReasons { get; set; }
        }

        /// <summary>
        /// Root of the batch-status JSON deserialized in the TryGO block. Of its fields, only
        /// batchRequestId and items reach the grid. The dates are held as long numbers, and the
        /// counts are not read.
        /// </summary>
        public class TryGO
        {
            public string batchRequestId { get; set; }
            public List<Item> items { get; set; }
            public string status { get; set; }
            public long creationDate { get; set; }
            public long lastModification { get; set; }
            public string sourceType { get; set; }
            public int itemCount { get; set; }
            public int failedItemCount { get; set; }
            public string batchRequestType { get; set; }
        }
        /// <summary>
        /// Builds the grid rows for one batch. Each platform block is a separate if, not an
        /// else-if, so every condition is tested in turn. Each block builds its own dataSource and
        /// assigns it to ItemsSource when it finishes. If two conditions ever matched the same
        /// text, the later block's list would replace the earlier one.
        /// </summary>
        void KontrolActions(string batchId, string entegrasyonTipi, AktarimTip aktarimTip)
        {
            // Anything a block throws and does not catch itself lands here, for example a failed
            // request outside the WebException handlers or JSON that does not fit its class. The
            // catch is empty, so the grid keeps whatever ItemsSource it had.
            try
            {
                // Shared by the three blocks that call HttpWebRequest directly. Model receives the
                // raw reply text, which is what gets deserialized. Hatali and Mesaj are set but
                // not read later in this method.
                var response = new MarketPlace.Model.WebResponse();
                // Fetches the batch with Basic authentication and deserializes it as
                // FLMultyProductResponse. It shows one row per item, or a single summary row when
                // the reply reports zero items.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.Flo) == entegrasyonTipi)
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://gop.goflo.co.uk/apigateway/" + batchId);
                    // The Basic credential is the username and password joined by a colon, encoded
                    // as UTF-8 and then Base64. For example, "u:p" becomes "dTpw".
                    request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(
                    _ayarlar.FLUsername + ":" + _ayarlar.FLPassword)));
                    request.Method = "GET";
                    request.ContentType = "application/json";
                    // A timeout of -1 is Timeout.Infinite, so GetResponse waits for the server
                    // without any limit.
                    request.Timeout = -1;
                    try
                    {
                        // GetResponse throws WebException for error statuses such as 404 or 500.
                        // Those go to the catch below, not to the status check.
                        using (HttpWebResponse httpresponse = (HttpWebResponse)request.GetResponse())
                        {
                            // Only success codes other than 200 and 201 get here, for example 204.
                            // The flag set here is overwritten below whenever the reply has a body
                            // stream.
                            if (httpresponse.StatusCode != HttpStatusCode.OK && httpresponse.StatusCode != HttpStatusCode.Created)
                            {
                                response.Hatali = true;
                                response.Mesaj = string.Format("Web servisi geçersiz bir cevap gönderdi. Durum Kodu: {0}", httpresponse.StatusCode);
                            }
                            using (var stream = httpresponse.GetResponseStream())
                            {
                                // With no stream, Model is not filled and Hatali keeps the value
                                // the status check gave it.
                                if (stream != null)
                                {
                                    using (StreamReader reader = new StreamReader(stream))
                                    {
                                        // Any readable body counts as success, because this runs
                                        // after the status check and resets Hatali to false.
                                        response.Hatali = false;
                                        response.Mesaj = "Web servisi istek gerçekleşti. ";
                                        response.Model = reader.ReadToEnd();
                                    }
                                }
                            }
                        }
                    }
                    catch (WebException e)
                    {
                        response.Hatali = true;
                        // If the exception carries a server reply, its body becomes the message.
                        // Without one, as with a connection failure or a timeout, the exception
                        // text is used instead.
                        if (e.Response != null)
                        {
                            using (HttpWebResponse errorResponse = (HttpWebResponse)e.Response)
                            using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream()))
                            {
                                string responseText = reader.ReadToEnd();

                                // An HTML body is replaced by a fixed text saying the endpoint is
                                // invalid and no proper status code was received. Any other body,
                                // such as a JSON error, is kept as it is.
                                response.Mesaj = responseText.Contains("<html") ? "Geçersiz uçnokta. Uygun durum kodu alınamadı." : responseText;
                            }
                        }
                        else
                        {
                            // Both outcomes of the null test give e.Message when it is null, so
                            // the test only guards the Contains call.
                            response.Mesaj = e.Message != null ? (e.Message.Contains("<html") ? "Geçersiz uçnokta. Uygun durum kodu alınamadı." : e.Message) : e.Message;
                        }
                    }

                    // This runs whether or not the request succeeded, so it depends on Model
                    // having been filled above. Any exception here goes to the outer catch, and
                    // the grid is not assigned.
                    var ureponse = Newtonsoft.Json.JsonConvert.DeserializeObject<SoldeVan.BL.Flo.FLMultyProductResponse>(response.Model.ToString());

                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    // A reply with zero items gets a single summary row. If the status is
                    // COMPLETED, the row carries a fixed message saying the products in the
                    // request were already sent and the code should be changed. Any other status
                    // shows the reply's failureReasons instead.
                    if (ureponse.itemCount == 0)
                    {
                        var hata = new UrunAktarimLogModel
                        {
                            Platform = Statik.GetStringValue2(EntegrasyonTipi.Flo),
                            IzlemeID = ureponse.batchRequestId,
                            Barkod = "",
                            HataMesaj = ureponse.status == "COMPLETED" ? "Gelen Requestteki Productslar daha önceden Gönderilmiş. Lütfen Karekodu değiştirin" : ureponse.failureReasons,
                            AktarimDurumuIkon = ureponse.status,
                            UrunID = 0

                        };
                        // The summary row has an empty barcode and UrunID 0, and uses the reply's
                        // status as the icon text.
                        dataSource.Add(hata);
                    }
                    else
                    {
                        // Adds one row per item. An item whose product is missing, or whose
                        // merchant_id cannot be converted to an int, throws and is skipped
                        // silently. The grid can therefore show fewer rows than itemCount.
                        foreach (var item in ureponse.items)
                        {
                            try
                            {
                                var hata = new UrunAktarimLogModel
                                {
                                    Platform = Statik.GetStringValue2(EntegrasyonTipi.Flo),
                                    IzlemeID = ureponse.batchRequestId,
                                    Barkod = item.requestItem.product.barcode,
                                    HataMesaj = item.requestItem.product.error_messages,
                                    AktarimDurumuIkon = item.status,
                                    UrunID = Convert.ToInt32(item.requestItem.product.merchant_id)

                                };
                                dataSource.Add(hata);
                            }
                            catch
                            {

                            }
                        }
                    }

                    // The list is assigned only once it is complete, so the grid receives it in a
                    // single step.
                    dgKontrol.ItemsSource = dataSource;
                }

                // The raw API key is sent as the Authorization header, with no scheme prefix.
                // GetResponse is called outside any WebException handler here, so an error status
                // goes straight to the outer catch and this block shows nothing.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.CS) == entegrasyonTipi)
                {
                    HttpWebRequest productPriceStockProcessCheckRequest = (HttpWebRequest)WebRequest.Create("https://api.callcenter.gittigidiyor.com/v3/batches/" + batchId);
                    productPriceStockProcessCheckRequest.Method = "GET";
                    productPriceStockProcessCheckRequest.Headers[HttpRequestHeader.Authorization] = _ayarlar.CSApiKey;
                    var resps = ((HttpWebResponse)productPriceStockProcessCheckRequest.GetResponse()).GetResponseStream();
                    StreamReader test = new StreamReader(resps);
                    // The whole reply text is deserialized as productStatus. Its items supply
                    // data.barcode, data.stockCode, status and a failureReasons list.
                    var prouductPriceStockProcessCheckRoot = Newtonsoft.Json.JsonConvert.DeserializeObject<productStatus>(test.ReadToEnd().ToString());
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    foreach (var item in prouductPriceStockProcessCheckRoot.items)
                    {
                        try
                        {
                            // Only the message of the first failure reason is shown, and an empty
                            // list gives "". A null failureReasons list, or a stockCode that does
                            // not convert to an int, throws and drops that item's row.
                            var hata = new UrunAktarimLogModel
                            {
                                Platform = SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.CS),
                                IzlemeID = prouductPriceStockProcessCheckRoot.batchId,
                                Barkod = item.data.barcode,
                                HataMesaj = item.failureReasons.Count() == 0 ? "" : item.failureReasons.FirstOrDefault().message,
                                AktarimDurumuIkon = item.status,
                                UrunID = Convert.ToInt32(item.data.stockCode)
                            };
                            dataSource.Add(hata);
                        }
                        catch
                        {

                        }
                    }
                    // This replaces any earlier ItemsSource. If the request or the deserialization
                    // threw, execution never reaches this line.
                    dgKontrol.ItemsSource = dataSource;
                }

                #region trendyol 

                // Serves both EntegrasyonTipi.SentezTrendyol and EntegrasyonTipi.Trendyol with the
                // same TY settings. Every row is labelled MarketPlaceName.Trendyol, whichever of
                // the two was passed.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.SentezTrendyol) == entegrasyonTipi || SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.Trendyol) == entegrasyonTipi)
                {
                    // The user agent is the supplier id followed by " - SelfIntegration". For
                    // supplier id 123 it is "123 - SelfIntegration".
                    var userAgent = string.Format("{0} - SelfIntegration", _ayarlar.TYSupplierID);

                    // The supplier id is part of the path, so the batch is looked up under that
                    // supplier's account.
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://api.trendyol.com/sapigw/suppliers/" + _ayarlar.TYSupplierID + "/products/batch-requests/" + batchId);
                    request.UserAgent = userAgent;
                    request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(
                    _ayarlar.TYUsername + ":" + _ayarlar.TYPassword)));
                    request.Method = "GET";
                    request.ContentType = "application/json";
                    request.Timeout = -1;
                    try
                    {
                        using (HttpWebResponse httpresponse = (HttpWebResponse)request.GetResponse())
                        {
                            // Same rule as in the first block: only success codes other than 200
                            // and 201 set Hatali, and a readable body then resets it to false.
                            if (httpresponse.StatusCode != HttpStatusCode.OK && httpresponse.StatusCode != HttpStatusCode.Created)
                            {
                                response.Hatali = true;
                                response.Mesaj = string.Format("Web servisi geçersiz bir cevap gönderdi. Durum Kodu: {0}", httpresponse.StatusCode);
                            }
                            using (var stream = httpresponse.GetResponseStream())
                            {
                                if (stream != null)
                                {
                                    using (StreamReader reader = new StreamReader(stream))
                                    {
                                        response.Hatali = false;
                                        response.Mesaj = "Web servisi istek gerçekleşti. ";
                                        response.Model = reader.ReadToEnd();
                                    }
                                }
                            }
                        }
                    }
                    catch (WebException e)
                    {
                        // Error handling matches the first block. Mesaj gets the reply body, or
                        // the exception text, with HTML replaced by the fixed text.
                        response.Hatali = true;
                        if (e.Response != null)
                        {
                            using (HttpWebResponse errorResponse = (HttpWebResponse)e.Response)
                            using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream()))
                            {
                                string responseText = reader.ReadToEnd();

                                response.Mesaj = responseText.Contains("<html") ? "Geçersiz uçnokta. Uygun durum kodu alınamadı." : responseText;
                            }
                        }
                        else
                        {
                            response.Mesaj = e.Message != null ? (e.Message.Contains("<html") ? "Geçersiz uçnokta. Uygun durum kodu alınamadı." : e.Message) : e.Message;
                        }
                    }

                    // Deserialized with ProductBatchRequestResult, a type nested in A. As in the
                    // first block, this runs even after a failed request, and any exception goes
                    // to the outer catch.
                    var ureponse = Newtonsoft.Json.JsonConvert.DeserializeObject<A.BLTrendyolUrunAktarim.ProductBatchRequestResult>(response.Model.ToString());

                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    // An item whose requestItem is null throws inside the initializer and is
                    // skipped. A null product only empties Barkod and sets UrunID to 0.
                    foreach (var item in ureponse.items)
                    {
                        try
                        {
                            // HataMesaj joins all failure reasons with commas, so reasons "a" and
                            // "b" become "a,b".
                            var hata = new UrunAktarimLogModel
                            {
                                Platform = MarketPlaceName.Trendyol,
                                IzlemeID = ureponse.batchRequestId,
                                Barkod = item.requestItem.product != null ? item.requestItem.product.barcode : "",
                                HataMesaj = string.Join(",", item.failureReasons),
                                AktarimDurumuIkon = item.status,
                                UrunID = item.requestItem.product != null ? Convert.ToInt32(item.requestItem.product.id) : 0

                            };
                            dataSource.Add(hata);

                            // Runs after the item's row has been added. If the item was rejected
                            // because its barcode or stock code is not unique, its platform
                            // product record is deleted through
                            // PlatformUrun.DeletByPlatformUrunID. Serializing the reasons to JSON
                            // lets one Contains call find the phrase in any of them.
                            if (item.failureReasons != null)
                            {
                                if (item.failureReasons.Count > 0)
                                {
                                    if (Newtonsoft.Json.JsonConvert.SerializeObject(item.failureReasons).Contains("Barcode or StockCode must be unique. Given request is not unique."))
                                    {
                                        // The delete uses requestItem.barcode, not the product
                                        // barcode shown in the row, and it is skipped when that
                                        // barcode is empty.
                                        if (!string.IsNullOrEmpty(item.requestItem?.barcode))
                                        {
                                            PlatformUrun.DeletByPlatformUrunID(item.requestItem.barcode);
                                        }
                                    }
                                }
                            }


                        }
                        catch
                        {

                        }
                    }

                    dgKontrol.ItemsSource = dataSource;
                }



                // Looks up a batch under the separate TYGO supplier id and credentials, and
                // deserializes the reply into the nested TryGO class defined in this file.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.TryGO) == entegrasyonTipi)
                {
                    // batchId may arrive as the raw JSON that returned it, such as
                    // {"batchRequestId":"abc"}. The cleanup removes the braces, the colon and the
                    // key name, turns the quotes into spaces and trims, which leaves abc. A plain
                    // id passes through unchanged unless it contains any of those characters.
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://api.trendyol.com/sapigw/suppliers/" + _ayarlar.TYGOSupplierID + "/products/batch-requests/" + batchId.Replace("{", "")
                        .Replace("}", "")
                        .Replace(":", "")
                        .Replace("batchRequestId", "")
                        .Replace('"', ' ')
                        .Trim());

                    // Unlike the SentezTrendyol/Trendyol block, this sets no user agent.
                    request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(
                    _ayarlar.TYGOUsername + ":" + _ayarlar.TYGOPassword)));
                    request.Method = "GET";
                    request.ContentType = "application/json";
                    request.Timeout = -1;
                    try
                    {
                        using (HttpWebResponse httpresponse = (HttpWebResponse)request.GetResponse())
                        {
                            // A nested form of the same test: only a status that is neither 200
                            // nor 201 sets the error.
                            if (httpresponse.StatusCode != HttpStatusCode.OK)
                            {
                                if (httpresponse.StatusCode != HttpStatusCode.Created)
                                {
                                    response.Hatali = true;
                                    response.Mesaj = string.Format("Web servisi geçersiz bir cevap gönderdi. Durum Kodu: {0}", httpresponse.StatusCode);
                                }
                            }
                            using (var stream = httpresponse.GetResponseStream())
                            {
                                if (stream != null)
                                {
                                    using (StreamReader reader = new StreamReader(stream))
                                    {
                                        response.Hatali = false;
                                        response.Mesaj = "Web servisi istek gerçekleşti. ";
                                        response.Model = reader.ReadToEnd();
                                    }
                                }
                            }
                        }
                    }
                    catch (WebException e)
                    {
                        response.Hatali = true;
                        if (e.Response != null)
                        {
                            using (HttpWebResponse errorResponse = (HttpWebResponse)e.Response)
                            using (StreamReader reader = new StreamReader(errorResponse.GetResponseStream()))
                            {
                                string responseText = reader.ReadToEnd();

                                response.Mesaj = responseText.Contains("<html") ? "Geçersiz uçnokta. Uygun durum kodu alınamadı." : responseText;
                            }
                        }
                        else
                        {
                            response.Mesaj = e.Message != null ? (e.Message.Contains("<html") ? "Geçersiz uçnokta. Uygun durum kodu alınamadı." : e.Message) : e.Message;
                        }
                    }

                    // This depends on Model having been filled by the request above. An exception
                    // here ends in the outer catch.
                    var ureponse = Newtonsoft.Json.JsonConvert.DeserializeObject<TryGO>(response.Model.ToString());
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    // UrunID is always 0 here, and only the first failure reason is shown. An item
                    // without requestItem or failureReasons throws and is skipped.
                    foreach (var item in ureponse.items)
                    {
                        try
                        {
                            var hata = new UrunAktarimLogModel
                            {
                                Platform = MarketPlaceName.TryGO,
                                IzlemeID = ureponse.batchRequestId,
                                Barkod = item.requestItem.barcode,
                                HataMesaj = item.failureReasons.FirstOrDefault(),
                                AktarimDurumuIkon = item.status,
                                UrunID = 0

                            };
                            dataSource.Add(hata);
                        }
                        catch
                        {

                        }
                    }
                    // The grid gets only the rows that mapped without error.
                    dgKontrol.ItemsSource = dataSource;

                }
                #endregion
                #region HepsiBurada

                // AktarimTip.Aktarim and AktarimTip.Guncelleme use two different status calls with
                // different reply shapes. Any other AktarimTip leaves the grid unassigned.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada) == entegrasyonTipi)
                {
                    if (aktarimTip == AktarimTip.Aktarim)
                    {
                        // GetStatus returns a typed reply. A GetStatus failure, or null data, goes
                        // to the outer catch. The batchId that was passed in becomes the tracking
                        // id of every row.
                        GetstatusResponse getstatusResponse = new HepsiBuradaV2().GetStatus(batchId);
                        List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                        foreach (DatumStatus datum in getstatusResponse.data)
                        {
                            try
                            {
                                // A merchantSku that cannot be converted to an int throws, and
                                // that datum is skipped.
                                UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                {
                                    Platform = MarketPlaceName.HepsiBurada,
                                    IzlemeID = batchId,
                                    UrunID = Convert.ToInt32(datum.merchantSku),
                                    HataMesaj = datum.importMessages.ToString(),
                                    AktarimDurumuIkon = datum.importStatus.ToString()
                                };
                                dataSource.Add(aktarimLog);
                            }
                            catch
                            {

                            }
                        }
                        // This runs after the loop, so the grid lists only the data entries that
                        // converted.
                        dgKontrol.ItemsSource = dataSource;
                    }
                    else if (aktarimTip == AktarimTip.Guncelleme)
                    {
                        // GetUpdateStatus returns raw JSON text. A null or empty text leaves the
                        // list empty, and the grid then shows no rows rather than keeping its
                        // previous contents.
                        string getstatusResponse = new HepsiBuradaV2().GetUpdateStatus(batchId);
                        List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                        if (!string.IsNullOrEmpty(getstatusResponse))
                        {
                            // Parse the entire JSON string into a JObject
                            JObject jsonObject = JObject.Parse(getstatusResponse);
                            // The reply is read by key instead of into a class.
                            // hepsiburadaResponse is an array of groups, and each group has an
                            // items array. A missing hepsiburadaResponse key throws outside the
                            // inner try, which ends the whole block in the outer catch.
                            JArray items = JArray.Parse(jsonObject["hepsiburadaResponse"].ToString());

                            foreach (var item in items)
                            {
                                // Each group's items array is re-parsed from its text. A group
                                // without items throws here, outside the inner try, and stops the
                                // whole block.
                                JArray innerItems = JArray.Parse(item["items"].ToString());
                                foreach (var innerItem in innerItems)
                                {
                                    try
                                    {
                                        // An entry that lacks barcode, importMessages or
                                        // importStatus throws on ToString and is skipped.
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = MarketPlaceName.HepsiBurada,
                                            IzlemeID = batchId,
                                            Barkod = innerItem["barcode"].ToString(),
                                            HataMesaj = innerItem["importMessages"].ToString(),
                                            AktarimDurumuIkon = innerItem["importStatus"].ToString()
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                    catch
                                    {

                                    }
                                }

                            }
                        }
                        // Only the entries that had all three keys reach the grid.
                        dgKontrol.ItemsSource = dataSource;
                    }
                }
                #endregion
                #region Amazon
                // The feed gives one row for the whole batch. HataMesaj carries the feed's Status
                // text, and Success picks SUCCESS or FAIL. If GetFeedStatus throws, the exception
                // reaches the outer catch.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.Amazon) == entegrasyonTipi)
                {
                    AmazonFeed.FeedStatus feedStatus = new AmazonFeed().GetFeedStatus(batchId);
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    try
                    {
                        // A null feedStatus throws here, inside the try, and leaves the list
                        // empty.
                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                        {
                            Platform = Statik.GetStringValue2(EntegrasyonTipi.Amazon),
                            IzlemeID = batchId,
                            Barkod = "",
                            HataMesaj = feedStatus.Status,
                            AktarimDurumuIkon = feedStatus.Success ? "SUCCESS" : "FAIL"
                        };
                        dataSource.Add(aktarimLog);
                    }
                    catch
                    {

                    }
                    // The list is assigned even when it is empty, which clears the grid.
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
                #region PttAvm
                // batchId may hold several ids separated by commas, and each one is looked up in
                // order. For "11,12", GetTransactions runs for "11" and then for "12". Split does
                // not trim, so spaces around the commas stay part of the id.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.PttAvm) == entegrasyonTipi)
                {
                    BL.PttAVM pttAvm = new BL.PttAVM();
                    List<string> BatchIdler = batchId.Split(',').ToList<string>();
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    foreach (string batch in BatchIdler)
                    {
                        // A batch with at least one transaction gives one row per transaction, and
                        // continue then skips the summary row. A null reply, null data or a count
                        // of 0 falls through to a single summary row for that batch.
                        TransactionsResponse transactions = pttAvm.GetTransactions(batch);
                        if (transactions != null)
                        {
                            if (transactions.data != null)
                            {
                                if (transactions.data.count > 0)
                                {
                                    foreach (TransactionsResponseDatum transaction in transactions.data.data)
                                    {
                                        // The platform text joins the type and the transaction's
                                        // method. For type "X" and method "update" it reads "X -
                                        // update". Mesaj repeats the status.
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = entegrasyonTipi + " - " + transaction.method,
                                            IzlemeID = transaction.id,
                                            Barkod = "",
                                            HataMesaj = transaction.error_msg,
                                            AktarimDurumuIkon = transaction.status,
                                            Mesaj = transaction.status
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                    continue;
                                }
                            }
                        }
                        // The summary row is SUCCESS whenever the reply has a non-empty message,
                        // and FAIL when the reply or its message is missing. The message text
                        // decides the icon, not any status field.
                        UrunAktarimLogModel ozetSatiri = new UrunAktarimLogModel
                        {
                            Platform = entegrasyonTipi,
                            IzlemeID = batch,
                            Barkod = "",
                            HataMesaj = transactions?.message,
                            AktarimDurumuIkon = !string.IsNullOrEmpty(transactions?.message) ? "SUCCESS" : "FAIL"
                        };
                        dataSource.Add(ozetSatiri);
                    }
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
                #region Modanisa
                // Each comma-separated id is read in one of two ways. A positive whole number is
                // treated as a product id and passed to GetProducts. Anything else is treated as a
                // batch id and passed to BatchResult.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.Modanisa) == entegrasyonTipi)
                {
                    Modanisa modanisa = new Modanisa();
                    List<string> BatchIdler = batchId.Split(',').ToList<string>();
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    foreach (string batchid in BatchIdler)
                    {
                        var productId = 0;
                        // TryParse leaves productId at 0 when parsing fails. Non-numeric ids, "0"
                        // and negative numbers therefore take the batch path. For "123,abc", 123
                        // goes to GetProducts and "abc" goes to BatchResult.
                        int.TryParse(batchid, out productId);
                        if (productId > 0)
                        {
                            List<ModanisaGetProduct> getproductlist = modanisa.GetProducts(productId);
                            if (getproductlist != null)
                            {
                                if (getproductlist.Count > 0)
                                {
                                    foreach (ModanisaGetProduct product in getproductlist)
                                    {
                                        // Each product becomes one row. Its product_id fills the
                                        // barcode column, and its errors text, or "", fills the
                                        // message column.
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = entegrasyonTipi,
                                            IzlemeID = productId.ToString(),
                                            Barkod = product.product_id,
                                            HataMesaj = product.errors != null ? product.errors.ToString() : "",
                                            AktarimDurumuIkon = product.status,
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                }
                            }
                            // continue runs even when no products came back, so a product id with
                            // no results adds no row at all.
                            continue;
                        }
                        else
                        {
                            // Only a 200 reply whose status is DONE_SUCCESS adds rows, one per
                            // entry in its items array, and other statuses add nothing. A reply
                            // without a status key throws and ends the whole block in the outer
                            // catch.
                            IRestResponse getstatusResponse = modanisa.BatchResult(batchid);
                            if (getstatusResponse.StatusCode == HttpStatusCode.OK)
                            {
                                JObject jsonObject = JObject.Parse(getstatusResponse.Content);
                                if (jsonObject["status"].ToString() == "DONE_SUCCESS")
                                {
                                    JArray items = JArray.Parse(jsonObject["items"].ToString());
                                    foreach (var item in items)
                                    {
                                        // The tracking id is the reply's task_id, not the id that
                                        // was sent, and each item's row number fills the barcode
                                        // column.
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = entegrasyonTipi,
                                            IzlemeID = jsonObject["task_id"].ToString(),
                                            Barkod = item["row"].ToString(),
                                            HataMesaj = item["failed_reason"].ToString(),
                                            AktarimDurumuIkon = item["status"].ToString()
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                }
                            }
                        }

                    }
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
                #region TemuMarketplace

                // Follows the same comma-separated pattern as the GetTransactions block. A batch
                // with items gives one row per item, keyed by merchant_sku. Otherwise it gives one
                // row carrying the batch status.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.TemuMarketplace) == entegrasyonTipi)
                {
                    Temu temu = new Temu();
                    List<string> BatchIdler = batchId.Split(',').ToList<string>();
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    foreach (string batch in BatchIdler)
                    {
                        // GetBatchResult is called once for each id, in the order the ids appear
                        // in batchId.
                        BatchResult batchResult = temu.GetBatchResult(batch);

                        if (batchResult != null)
                        {
                            if (batchResult.items != null)
                            {
                                if (batchResult.items.Count > 0)
                                {
                                    foreach (BatchResultItem item in batchResult.items)
                                    {
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = entegrasyonTipi,
                                            IzlemeID = batch,
                                            Barkod = item.merchant_sku,
                                            HataMesaj = item.error_detail,
                                            AktarimDurumuIkon = item.status
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                    continue;
                                }
                            }
                        }
                        // The summary row has no barcode and no message, only the batch status.
                        // That status is null when the lookup returned null.
                        UrunAktarimLogModel ozetSatiri = new UrunAktarimLogModel
                        {
                            Platform = entegrasyonTipi,
                            IzlemeID = batch,
                            AktarimDurumuIkon = batchResult?.status
                        };
                        dataSource.Add(ozetSatiri);
                    }
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
                #region Beymen

                // Gives one row per process item for each comma-separated id. An id with a null or
                // empty result adds no row, unlike the two blocks above that add a summary row.
                // The boolean isSuccess decides the icon, and processResult fills the message.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.Beymen) == entegrasyonTipi)
                {
                    Beymen beymen = new Beymen();
                    List<string> BatchIdler = batchId.Split(',').ToList<string>();
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    foreach (string batch in BatchIdler)
                    {
                        List<MarketPlace.Model.BeymenModels.ProcessItem> batchResult = beymen.GetBatchResult(batch);
                        if (batchResult != null && batchResult.Count > 0)
                        {
                            foreach (MarketPlace.Model.BeymenModels.ProcessItem item in batchResult)
                            {
                                // A process item without a request shows an empty barcode.
                                UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                {
                                    Platform = entegrasyonTipi,
                                    IzlemeID = batch,
                                    Barkod = item.request != null ? item.request.barcode : "",
                                    HataMesaj = item.processResult,
                                    AktarimDurumuIkon = item.isSuccess ? "SUCCESS" : "FAIL"
                                };
                                dataSource.Add(aktarimLog);
                            }
                        }

                    }
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
                #region Vodafone

                // Shows one row for the whole batch. The barcode and message come from the first
                // result only, and results after it are not listed. With no results, both are
                // empty strings.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.Vodafone) == entegrasyonTipi)
                {
                    Vodafone.VodafoneBathcResponse getstatusResponse = new Vodafone().GetVodafoneBatchRequest(batchId);

                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();

                    try
                    {
                        // A null reply or a null batchOperation throws inside the try, which
                        // leaves the list empty.
                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                        {
                            Platform = MarketPlaceName.Vodafone,
                            IzlemeID = getstatusResponse.batchOperation.batchRequestId,
                            Barkod = getstatusResponse.batchOperation.results.Any() ? getstatusResponse.batchOperation.results[0].barcode : string.Empty,
                            HataMesaj = getstatusResponse.batchOperation.results.Any() ? getstatusResponse.batchOperation.results[0].message : string.Empty,
                            AktarimDurumuIkon = getstatusResponse.batchOperation.isSuccess ? "SUCCESS" : "FAIL",
                        };
                        dataSource.Add(aktarimLog);
                    }
                    catch
                    {

                    }
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
                #region Fruugo

                // ProductQueueConnect returns a single message for the batch. Created SKUs are
                // listed first, then updated ones. Each SKU is SUCCESS when it has no validation
                // errors and FAIL otherwise, and correlationId is the tracking id of every row.
                if (SoldeVan.BL.Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Fruugo) == entegrasyonTipi)
                {
                    Fruugo.FruugoWebhookProduct getstatusResponse = new Fruugo().ProductQueueConnect(batchId);
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();

                    try
                    {
                        if (getstatusResponse != null)
                        {
                            if (getstatusResponse.payload != null)
                            {
                                // One try covers both loops. A null createdSkus list throws here
                                // and also stops the updatedSkus rows.
                                foreach (var createdSkus in getstatusResponse.payload.createdSkus)
                                {
                                    // Count <= 0 is true only when the count is zero. A null
                                    // validationErrors throws and drops this SKU and every later
                                    // one.
                                    if (createdSkus.validationErrors.Count <= 0)
                                    {
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = MarketPlaceName.Fruugo,
                                            IzlemeID = getstatusResponse.correlationId,
                                            Barkod = createdSkus.merchantSkuId,
                                            HataMesaj = "",
                                            AktarimDurumuIkon = "SUCCESS"
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                    else
                                    {
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = MarketPlaceName.Fruugo,
                                            IzlemeID = getstatusResponse.correlationId,
                                            Barkod = createdSkus.merchantSkuId,
                                            HataMesaj = createdSkus.validationErrors.ToString(),
                                            AktarimDurumuIkon = "FAIL"
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                }
                                // Same mapping for the updated SKUs. The loop variable is still
                                // named createdSkus, but it walks updatedSkus.
                                foreach (var createdSkus in getstatusResponse.payload.updatedSkus)
                                {
                                    if (createdSkus.validationErrors.Count <= 0)
                                    {
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = MarketPlaceName.Fruugo,
                                            IzlemeID = getstatusResponse.correlationId,
                                            Barkod = createdSkus.merchantSkuId,
                                            HataMesaj = "",
                                            AktarimDurumuIkon = "SUCCESS"
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                    else
                                    {
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = MarketPlaceName.Fruugo,
                                            IzlemeID = getstatusResponse.correlationId,
                                            Barkod = createdSkus.merchantSkuId,
                                            HataMesaj = createdSkus.validationErrors.ToString(),
                                            AktarimDurumuIkon = "FAIL"
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                }

                            }
                        }
                    }
                    catch
                    {

                    }
                    // Whatever rows were added before an exception are still shown.
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
                #region Dordador

                // This block runs for the Dordador type and also for the literal "Trendyol Go" type,
                // and both are labelled "Trendyol Go" in the grid.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.Dordador) == entegrasyonTipi ||
                    "Trendyol Go" == entegrasyonTipi)
                {
                    // This block calls the helper directly, with no HTTP handling of its own. Any
                    // other AktarimTip leaves the list empty.
                    Dordador dordador = new Dordador();
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    // Dordador gives one summary row per batch. The success count goes into the
                    // barcode column and the error count into the message column. For example, 8
                    // and 2 give "Aktarılan ürün : 8" and "Aktarılamayan ürün : 2".
                    if (aktarimTip == AktarimTip.Aktarim)
                    {
                        try
                        {

                            // A null reply throws on import_id and leaves the list empty. The FAIL
                            // or SUCCESS icon depends only on has_error_report, whatever the two
                            // counts are.
                            DordadorProductBatch? getproductbatch = dordador.GetProductBatch(batchId);
                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                            {
                                Platform = "Trendyol Go",
                                IzlemeID = getproductbatch.import_id.ToString(),
                                Barkod = "Aktarılan ürün : " + getproductbatch.transform_lines_in_success.ToString(),
                                HataMesaj = "Aktarılamayan ürün : " + getproductbatch.transform_lines_in_error.ToString(),
                                AktarimDurumuIkon = getproductbatch.has_error_report ? "FAIL" : "SUCCESS",
                            };
                            dataSource.Add(aktarimLog);
                        }
                        catch
                        {

                        }
                    }
                    // Fiyat_Stok uses GetUpdateBatch, whose counts are lines_in_success and
                    // lines_in_error instead of the transform_ counts.
                    if (aktarimTip == AktarimTip.Fiyat_Stok)
                    {
                        try
                        {
                            DordadorUpdateBatch? getproductbatch = dordador.GetUpdateBatch(batchId);
                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                            {
                                Platform = "Trendyol Go",
                                IzlemeID = getproductbatch.import_id.ToString(),
                                Barkod = "Aktarılan ürün : " + getproductbatch.lines_in_success.ToString(),
                                HataMesaj = "Aktarılamayan ürün : " + getproductbatch.lines_in_error.ToString(),
                                AktarimDurumuIkon = getproductbatch.has_error_report ? "FAIL" : "SUCCESS",
                            };
                            dataSource.Add(aktarimLog);
                        }
                        catch
                        {

                        }
                    }
                    // The list is assigned even when neither kind matched, so the grid is then
                    // cleared.
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
                #region Boyner
                // Lists the items only when data has at least one item and the first item has a
                // requestItem. Otherwise it shows one row with the batch's status and message.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.Boyner) == entegrasyonTipi)
                {
                    Boyner boyner = new Boyner();
                    // GetProductBatch runs outside the try, so a throw there reaches the outer
                    // catch and the grid is not assigned. A null reply throws inside the try on
                    // .data and leaves the list empty.
                    Boyner.GetProductBatchResponse? getproductbatch = boyner.GetProductBatch(batchId);
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    try
                    {

                        if (getproductbatch.data != null && getproductbatch.data?.items?.Count > 0 && getproductbatch.data?.items[0]?.requestItem != null)
                        {
                            // Only items[0] was checked for a requestItem. If a later item has no
                            // RequestItemObject, it throws and ends the loop, and the rows already
                            // added are kept.
                            foreach (Boyner.ItemBatch item in getproductbatch.data.items)
                            {
                                UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                {
                                    Platform = Statik.GetStringValue2(EntegrasyonTipi.Boyner),
                                    IzlemeID = getproductbatch.data.batchRequestId,
                                    Barkod = item.RequestItemObject.Barcode,
                                    StokKod = item.RequestItemObject.StockCode,
                                    HataMesaj = item.failureReasons != null ? "Errors = " + item.failureReasons?.ToString() : null,
                                    AktarimDurumuIkon = item.status ? "SUCCESS" : "FAIL",
                                };
                                dataSource.Add(aktarimLog);
                            }
                        }
                        else
                        {
                            // The fallback row shows the status text, or "" when there is none,
                            // and data.Message, or "".
                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                            {
                                Platform = Statik.GetStringValue2(EntegrasyonTipi.Boyner),
                                IzlemeID = batchId,
                                AktarimDurumuIkon = !String.IsNullOrEmpty(getproductbatch.data?.status) ? getproductbatch.data?.status : "",
                                HataMesaj = getproductbatch?.data?.Message ?? "",

                            };
                            dataSource.Add(aktarimLog);
                        }
                    }
                    catch
                    {

                    }
                    dgKontrol.ItemsSource = dataSource;
                }

                #endregion
                #region LcWaikiki>
                // Three AktarimTip kinds use three lookups. Aktarim lists products, while Stok and
                // Fiyat each give one summary row. Any other kind leaves the list empty.
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki) == entegrasyonTipi)
                {
                    LcWaikiki lcWaikiki = new LcWaikiki();
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    if (aktarimTip == AktarimTip.Aktarim)
                    {
                        try
                        {
                            LcWaikiki.GetProductBatchResponse getProductBatchResponse = lcWaikiki.GetProductBatch(batchId);
                            if (getProductBatchResponse != null)
                            {
                                // Rows come in a fixed order: failed, then successful, then
                                // in-progress products. One try covers all three, so a null list
                                // among them stops the groups that follow it.
                                if (getProductBatchResponse.failedProducts.Count > 0)
                                {
                                    foreach (var product in getProductBatchResponse.failedProducts)
                                    {
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki),
                                            IzlemeID = getProductBatchResponse.batchRequestId,
                                            Barkod = product.barcode,
                                            HataMesaj = product.message,
                                            AktarimDurumuIkon = "FAIL",
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                }
                                if (getProductBatchResponse.successfulProducts.Count > 0)
                                {
                                    foreach (var product in getProductBatchResponse.successfulProducts)
                                    {
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki),
                                            IzlemeID = getProductBatchResponse.batchRequestId,
                                            Barkod = product.barcode,
                                            HataMesaj = "",
                                            AktarimDurumuIkon = "SUCCESS",
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                }
                                // Products still in progress are shown with FAIL and their
                                // message, the same icon as the failed ones.
                                if (getProductBatchResponse.inProgressOptions.Count > 0)
                                {
                                    foreach (var product in getProductBatchResponse.inProgressOptions)
                                    {
                                        UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                        {
                                            Platform = Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki),
                                            IzlemeID = getProductBatchResponse.batchRequestId,
                                            Barkod = product.barcode,
                                            HataMesaj = product.message,
                                            AktarimDurumuIkon = "FAIL",
                                        };
                                        dataSource.Add(aktarimLog);
                                    }
                                }

                            }
                        }
                        catch
                        {

                        }
                    }
                    if (aktarimTip == AktarimTip.Stok)
                    {
                        try
                        {
                            // One row per stock batch. The barcode column holds SuccessCount, and
                            // the message column holds the number of ErrorItems. For example, 40
                            // and 3 give "Aktarılan ürün : 40" and "Aktarılamayan ürün : 3". The
                            // row is SUCCESS whenever batchCount is above zero, whatever the error
                            // count.
                            LcWaikiki.GetStockBatchResponse getstockbatch = lcWaikiki.GetStockBatch(batchId);
                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                            {
                                Platform = Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki),
                                IzlemeID = getstockbatch.batchRequestId,
                                Barkod = "Aktarılan ürün : " + getstockbatch.SuccessCount,
                                HataMesaj = "Aktarılamayan ürün : " + getstockbatch.ErrorItems.Count(),
                                AktarimDurumuIkon = getstockbatch.batchCount > 0 ? "SUCCESS" : "FAIL",

                            };
                            dataSource.Add(aktarimLog);
                        }
                        catch
                        {

                        }
                    }
                    if (aktarimTip == AktarimTip.Fiyat)
                    {
                        try
                        {
                            // isSuccessful is compared as the text "true", so only that exact
                            // lowercase string gives SUCCESS.
                            LcWaikiki.GetPriceBatchResponse getPriceBatchResponse = lcWaikiki.GetPriceBatch(batchId);

                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                            {
                                Platform = Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki),
                                IzlemeID = getPriceBatchResponse.batchRequestId,
                                Barkod = "Aktarılan ürün : " + getPriceBatchResponse.successfulCount,
                                HataMesaj = "",
                                AktarimDurumuIkon = getPriceBatchResponse.isSuccessful == "true" ? "SUCCESS" : "FAIL",
                            };
                            // Each failed product appends "id  →  message" to HataMesaj, with
                            // nothing between entries. For ids 5 and 6 with messages "x" and "y",
                            // the result is "5  →  x6  →  y".
                            foreach (var product in getPriceBatchResponse.failedProducts)
                            {
                                aktarimLog.HataMesaj += string.Format("{0}  →  ", product.productId) + product.message;
                            }

                            dataSource.Add(aktarimLog);

                        }
                        catch
                        {

                        }
                    }
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
                #region Pazarama>
                if (SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.Pazarama) == entegrasyonTipi)
                {
                    Pazarama pazarama = new Pazarama();
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    try
                    {
                        // A null data gives a fixed FAIL row under the id that was sent, saying a
                        // problem occurred in the transfer. Otherwise there is one row, which is
                        // SUCCESS only when data.status is exactly "Success". A null reply throws
                        // on .data and leaves the list empty.
                        Pazarama.PazaramaProductGetResponse? pazaramaProductGetResponse = pazarama.GetProductBatch(batchId);

                        if (pazaramaProductGetResponse.data == null)
                        {
                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                            {
                                Platform = Statik.GetStringValue2(EntegrasyonTipi.Pazarama),
                                IzlemeID = batchId,
                                Barkod = "",
                                HataMesaj = "Aktarımda sorun oluştu",
                                AktarimDurumuIkon = "FAIL",
                            };
                            dataSource.Add(aktarimLog);
                        }
                        else
                        {
                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                            {
                                Platform = Statik.GetStringValue2(EntegrasyonTipi.Pazarama),
                                IzlemeID = pazaramaProductGetResponse.data.batchRequestId,
                                Barkod = "",
                                HataMesaj = "",
                                AktarimDurumuIkon = pazaramaProductGetResponse.data.status == "Success" ? "SUCCESS" : "FAIL"
                            };
                            dataSource.Add(aktarimLog);
                        }
                    }
                    catch
                    {

                    }
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
                #region TrendyolIhracat
                if (Statik.GetStringValue2(EntegrasyonTipi.TrendyolIhracat) == entegrasyonTipi)
                {
                    TrendyolIhracatMerkezi ihracatMerkezi = new TrendyolIhracatMerkezi();
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    try
                    {
                        // Uses the same item mapping as the SentezTrendyol/Trendyol block, but
                        // without the duplicate-barcode delete, and UrunID is always 0. A throw
                        // from GetCheckStatus or from reading items is caught below.
                        var checkStatus = ihracatMerkezi.GetCheckStatus(batchId);
                        foreach (var item in checkStatus.items)
                        {
                            try
                            {
                                // failureReasons is cast to List<object> before joining. A reason
                                // list of any other runtime type fails the cast and drops that
                                // item.
                                var hata = new UrunAktarimLogModel
                                {
                                    Platform = MarketPlaceName.TrendyolIhracat,
                                    IzlemeID = checkStatus.batchId,
                                    Barkod = item.requestItem.product != null ? item.requestItem.product.barcode : "",
                                    HataMesaj = string.Join(",", (List<object>)item.failureReasons),
                                    AktarimDurumuIkon = item.status,
                                    UrunID = 0

                                };
                                dataSource.Add(hata);
                            }
                            catch
                            {

                            }
                        }

                        // The list is assigned inside the try and again after it, so the grid
                        // receives it even when GetCheckStatus throws.
                        dgKontrol.ItemsSource = dataSource;
                    }
                    catch
                    {

                    }
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
                #region Idefix
                if (Statik.GetStringValue2(EntegrasyonTipi.Idefix) == entegrasyonTipi)
                {
                    Idefix idefix = new Idefix();
                    List<UrunAktarimLogModel> dataSource = new List<UrunAktarimLogModel>();
                    try
                    {
                        // Aktarim reads the product batch and Fiyat_Stok reads the inventory
                        // batch. Any other kind leaves the list empty.
                        if (aktarimTip == AktarimTip.Aktarim)
                        {
                            MarketPlace.Model.IdefixModels.ProductSendResponseModel getProductBatchResponse = idefix.GetProductBatch(batchId);
                            // Lists the products only when the list exists, is non-empty and its
                            // first entry is non-null. Otherwise it shows one row with the batch
                            // status. A null reply throws on .products and leaves the list empty.
                            if (getProductBatchResponse.products != null && getProductBatchResponse.products.Any() && getProductBatchResponse?.products[0] != null)
                            {
                                foreach (var product in getProductBatchResponse.products)
                                {
                                    // The row is SUCCESS only for exactly "Success". The message
                                    // is failureReasons.message after "Errors = ", or null when
                                    // there are no failureReasons.
                                    UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                    {
                                        Platform = Statik.GetStringValue2(EntegrasyonTipi.Idefix),
                                        IzlemeID = getProductBatchResponse.batchRequestId,
                                        Barkod = product.barcode,
                                        StokKod = product.vendorStockCode,
                                        HataMesaj = product?.failureReasons != null ? "Errors = " + product?.failureReasons?.message : null,
                                        AktarimDurumuIkon = product.status == "Success" ? "SUCCESS" : "FAIL",
                                    };
                                    dataSource.Add(aktarimLog);
                                }
                            }
                            else
                            {
                                UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                {
                                    Platform = Statik.GetStringValue2(EntegrasyonTipi.Idefix),
                                    IzlemeID = batchId,
                                    AktarimDurumuIkon = !String.IsNullOrEmpty(getProductBatchResponse.status) ? getProductBatchResponse.status : string.Empty,
                                };
                                dataSource.Add(aktarimLog);
                            }
                        }
                        else if (aktarimTip == AktarimTip.Fiyat_Stok)
                        {
                            // For the inventory batch, a null reply, an empty items list or a null
                            // first entry adds no rows, and there is no fallback summary row. A
                            // null items list throws on Any() and leaves the list empty.
                            MarketPlace.Model.IdefixModels.UpdateInventoryProductResponse? getinventoryBatchResponse = idefix.GetInventoryBatch(batchId);

                            if (getinventoryBatchResponse != null)
                            {
                                if (getinventoryBatchResponse.items.Any())
                                {
                                    if (getinventoryBatchResponse.items[0] != null)
                                    {
                                        foreach (var product in getinventoryBatchResponse.items)
                                        {
                                            // failureReasons is joined to "Errors = " by string
                                            // concatenation, so its own ToString text follows the
                                            // prefix.
                                            UrunAktarimLogModel aktarimLog = new UrunAktarimLogModel
                                            {
                                                Platform = Statik.GetStringValue2(EntegrasyonTipi.Idefix),
                                                IzlemeID = getinventoryBatchResponse.batchRequestId,
                                                Barkod = product.barcode,
                                                HataMesaj = product.failureReasons != null ? "Errors = " + product.failureReasons : null,
                                                AktarimDurumuIkon = product.status == "Success" ? "SUCCESS" : "FAIL",
                                            };
                                            dataSource.Add(aktarimLog);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                    // The list is assigned even after an exception in the try, so the grid then
                    // shows whatever rows were added before it.
                    dgKontrol.ItemsSource = dataSource;
                }
                #endregion
            }
            catch (Exception)
            {


            }
        }
    }
}
