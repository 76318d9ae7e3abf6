/*
 * Works with the marketplace's REST API. It checks an upload's status by trace id, reads a
 * package's latest order status, pages through returns and accepts one, pages through listings
 * (filtered by status or all of them), opens or closes listings one at a time, and pages through
 * orders in a date range. Each request builds HTTP Basic credentials from UserName and Password.
 * Requests go through three HTTP stacks: HttpWebRequest, RestSharp, and HttpClient via
 * HepsiburadaHttpSend. Each paging loop keeps requesting with a growing offset until it gets an
 * empty page or a non-OK status, or reaches a reported total. WebException failures are logged
 * through Statik.LogKaydet together with the service's error body.
 */
using MarketPlace.Calderel;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Serialization.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Policy;
using System.Text;
using static SoldeVan.BL.HepsiBuradaV2.ListingClass;
using static SoldeVan.BL.HepsiBuradaV2.OrderRespons;
using System.IO;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        #region Ürün Yükleme Hata Kontrol

        /// <summary>
        /// Returns the raw status JSON only when its "status" field equals "success" in any letter
        /// case. Any other status gives an empty string, and a WebException gives null after
        /// logging. Callers can therefore tell an unsuccessful status apart from a failed request.
        /// </summary>
        public string GetUpdateStatus(string traceId)
        {
            try
            {
                // The trace id is appended as-is to ProductUpdateStatusLink, followed by a fixed
                // version=1 query.
                var request = (HttpWebRequest)WebRequest.Create(ProductUpdateStatusLink + traceId + "?version=1");
                request.Method = "GET";
                request.Accept = "application/json";
                request.UserAgent = "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.2; WOW64; Trident/6.0)";
                // Basic authentication is "user:password" encoded as UTF-8 and then Base64, the
                // same scheme the other requests here use.
                request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(
                          Encoding.UTF8.GetBytes(UserName + ":" + Password));

                // GetResponse throws WebException for HTTP error statuses, so those go to the
                // catch below instead of the status check.
                var response = (HttpWebResponse)request.GetResponse();

                var str = new StreamReader(response.GetResponseStream()).ReadToEnd();

                // The JObject indexer returns null when the body has no "status" key. The ToString
                // call on the next line would then throw, and only WebException is caught here.
                var ProductUpdateStatusJson = JObject.Parse(str)["status"];

                if (ProductUpdateStatusJson.ToString().ToLower() == "success")
                    return str;

                return "";
            }

            catch (WebException ex)
            {

                string str = "";
                // When the failure carried an HTTP response, its body is read so the service's own
                // error text goes into the log. For failures with no response, str stays empty.
                if (ex.Response != null)
                    using (Stream responseStream = ex.Response.GetResponseStream())
                        str = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();

                Statik.LogKaydet(
                       new MarketPlace.Model.Log
                       {
                           Code = "Traceıd_1",
                           Message = "Kontrol Traceıd => " + traceId + " Hata Mesajı:" + str + " Hata Mesajı:" + ex.Message,
                           IsError = true,
                           Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Hepsiburada)
                       });

                return null;

            }
        }

        #endregion

        #region Sipariş Çekme
        #region Status siparişleri Çekme
        /// <summary>
        /// Returns the status of the last element in the deserialized list, so the order the
        /// service sends decides which status counts. A non-OK response gives an empty string. An
        /// OK response with an empty array makes Last() throw InvalidOperationException.
        /// </summary>
        public string GetOrderStatus(string packageNumber)
        {
            RestClient client = new RestClient(PackageLink + "/packageNumber/" + packageNumber);
            client.UserAgent = "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.2; WOW64; Trident/6.0)";
            RestRequest request = new RestRequest(Method.GET);
            request.AddHeader("Cache-Control", "application/json");
            request.AddHeader("accept", "application/json");
            // These credentials use Encoding.Default rather than UTF-8. Non-ASCII characters in
            // the user name or password can therefore produce different bytes here than in the
            // other requests, depending on the runtime.
            var Base64Encoded = Convert.ToBase64String(
                Encoding.Default.GetBytes(UserName + ":" + Password));
            request.AddHeader("Authorization", "Basic " + Base64Encoded);
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var data = JsonConvert.DeserializeObject<List
                    <HepsiburadaOrderStatusRespons>>(response.Content);
                return data.Last().status;
            }
            else
                return "";

        }
        #endregion
        #region Siparişi Getir
        /// <summary>
        /// Sends one request with an already Base64-encoded credential string, passed in the
        /// parameter named guid. It returns the body text whatever the status code, so callers
        /// receive error bodies as ordinary content.
        /// </summary>
        private string HepsiburadaHttpSend(string guid, HttpMethod method, string url)
        {
            HttpClient client = new HttpClient();
            HttpRequestMessage request = new HttpRequestMessage(method, url);
            request.Headers.Add("Authorization", "Basic " + guid);
            request.Headers.Add("User-Agent", "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.2; WOW64; Trident/6.0)");

            // Result blocks the calling thread until the send completes. A failure surfaces as an
            // AggregateException rather than a WebException.
            HttpResponseMessage response = client.SendAsync(request).Result;
            return response.Content.ReadAsStringAsync().Result.ToString();
        }
        #endregion

        #region Yeni

        /// <summary>
        /// Collects return records for the date range by repeated GET requests, one page per
        /// offset. BeginDate and EndDate go into the query string exactly as given. On a
        /// WebException the failure is logged and whatever was gathered so far is returned.
        /// </summary>
        public List<HBIadeOrder> HBOrderReturnList(string BeginDate, string EndDate, string OrderNumber = "")
        {
            List<HBIadeOrder> orderReturn = new List<HBIadeOrder>();
            try
            {
                // siralama is the record offset sent to the service: 0, then 100, 200, and so on,
                // one step per page.
                int siralama = 0;
                string base64Credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));

                while (true)
                {
                    string url = string.Empty;

                    url = OrderReturnLink + Guid + $"?offset={siralama}&beginDate=" + BeginDate + "&endDate=" + EndDate + "";

                    var orderRsList = JsonConvert.DeserializeObject<List<HBIadeOrder>>(HepsiburadaHttpSend(base64Credentials, HttpMethod.Get, url));

                    // An empty page is the only way out of this loop, so it ends when the service
                    // returns an empty array for an offset past the last record.
                    if (orderRsList.Count <= 0)
                        break;

                    orderReturn.AddRange(orderRsList);

                    siralama += 100;
                }


                // Resets the offset and walks the same date range again, this time with an
                // explicit limit of 100. The list is cleared first, so only pages from this pass
                // are returned.
                siralama = 0;
                orderReturn.Clear();
                while (true)
                {
                    string url = string.Empty;

                    // With limit=100 and a step of 100, pages neither overlap nor leave gaps.
                    // Offset 0 covers records 0–99, offset 100 covers 100–199, and so on.
                    url = OrderReturnLink + Guid + $"?offset={siralama}&limit=100&beginDate=" + BeginDate + "&endDate=" + EndDate + "";

                    var orderRsList = JsonConvert.DeserializeObject<List<HBIadeOrder>>(HepsiburadaHttpSend(base64Credentials, HttpMethod.Get, url));

                    if (orderRsList.Count <= 0)
                        break;

                    orderReturn.AddRange(orderRsList);

                    siralama += 100;
                }
            }
            catch (WebException wex)
            {
                string str = "";
                if (wex.Response != null)
                    using (Stream responseStream = wex.Response.GetResponseStream())
                        str = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();

                Statik.LogKaydet(
                       new MarketPlace.Model.Log
                       {
                           Code = "0",
                           Message = "Sipariş İade çekme islemi başarısızdır. Hepsiburada Servis : " + str + " Hata Mesajı:" + wex.Message,
                           IsError = true,
                           Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Hepsiburada)
                       });

            }


            // ToList hands the caller a new list, separate from the local one.
            return orderReturn.ToList();

        }
        # endregion
        #endregion

        #region Return Order Accept
        /// <summary>
        /// Accepts the return with the given receipt number by posting an empty JSON body. Nothing
        /// is returned, so a failure shows up only as the logged WebException.
        /// </summary>
        public void HBOrderReturnAccept(string Number)
        {
            try
            {
                string content = "";

                // The full endpoint address is written inline here rather than built from a link
                // member, so it does not follow changes to those members.
                var myHttpWebRequest = (HttpWebRequest)System.Net.WebRequest.Create(new Uri("https://mpop-sit.hepsiburada.com/api/returns/MerchantReceiptId/" + Number + "/accept"));
                myHttpWebRequest.Method = "POST";
                myHttpWebRequest.UserAgent = "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.2; WOW64; Trident/6.0)";
                myHttpWebRequest.Headers.Add("Authorization", "Basic " + System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                myHttpWebRequest.ContentType = "application/json";

                //Send the request body
                System.IO.StreamWriter requestWriter = new System.IO.StreamWriter(myHttpWebRequest.GetRequestStream());
                // Writing an empty string still opens and closes the request stream. The POST
                // therefore goes out with a zero-length body and the JSON content type.
                requestWriter.Write(content);
                requestWriter.Flush();
                requestWriter.Close();
                //Used to retrieve the responses from the server
                var response = (HttpWebResponse)myHttpWebRequest.GetResponse();
                var str = new System.IO.StreamReader(response.GetResponseStream()).ReadToEnd();
            }
            catch (WebException ex)
            {

                string str = "";
                if (ex.Response != null)
                    using (Stream responseStream = ex.Response.GetResponseStream())
                        str = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();

                Statik.LogKaydet(
                       new MarketPlace.Model.Log
                       {
                           Code = "Order Return Accept",
                           Message = "Sipariş İade Accept Number:" + Number + ". Hepsiburada Servis : " + str + " Hata Mesajı:" + ex.Message,
                           IsError = true,
                           Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Hepsiburada)
                       });
            }
        }
        #endregion

        #region Status Product Listing
        /// <summary>
        /// Requests listings with the given status, up to 100 per page. It stops on a non-OK
        /// response, an empty page, a false success flag, or a page shorter than 100 items. The
        /// offset value sent goes 0, 1, 2, and so on, one step per request.
        /// </summary>
        public List<StatusProduct> HBStatusProductListing(string statu)
        {
            var max = 100;
            var offset = 0;
            List<StatusProduct> status = new List<StatusProduct>();
            while (true)
            {
                var client = new RestClient($"{StatusProductListingLink}?version=2&offset={offset}&limit={max}&merchant={Guid}&status={statu}") { Timeout = -1 };
                client.UserAgent = "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.2; WOW64; Trident/6.0)";
                var request = new RestRequest(Method.GET);
                request.AddHeader("Cache-Control", "application/json");
                var Base64Encoded = Convert.ToBase64String(
              Encoding.UTF8.GetBytes(UserName + ":" + Password));

                request.AddHeader("Authorization", "Basic " + Base64Encoded);
                request.AddHeader("accept", "application/json");
                IRestResponse response = client.Execute(request);

                if (response.StatusCode != HttpStatusCode.OK)
                    break;

                // The offset is raised before parsing, so when parsing throws, the empty catch
                // below lets the loop move straight on to the next offset.
                offset++;
                try
                {
                    StatusProductRoot root = JsonConvert.DeserializeObject<StatusProductRoot>(response.Content);
                    if (root.data.Count > 0)
                    {
                        if (root.success)
                        {
                            status.AddRange(root.data);
                            // Trimming runs over the whole accumulated list after each page.
                            // Earlier items are trimmed again, which leaves them unchanged.
                            status.ForEach(x => x.merchantSku = x.merchantSku.Trim());
                            // A page shorter than max is taken as the last one. For example, 37
                            // items with max 100 ends the loop without another request.
                            if (root.data.Count < max)
                                break;
                        }
                        else break;
                    }
                    else break;
                }
                catch (System.Exception ex)
                {

                }
            }

            return status;

        }
        #endregion

        #region Listing
        /// <summary>
        /// Reads every listing in pages of 5000. It stops on a non-OK response or an empty page, or
        /// once the collected count equals the totalCount reported by the latest page.
        /// </summary>
        public List<ListingClass.Listing> HBListing()
        {
            var max = 5000;
            var offset = 0;
            List<ListingClass.Listing> listing = new List<ListingClass.Listing>();
            while (true)
            {
                // Turns the page index into a record offset: index 0 gives 0, 1 gives 5000, 2
                // gives 10000. The zero branch gives the same result as offset * max.
                var of = offset == 0 ? offset : offset * max;
                var client = new RestClient($"{ListingLink}?version=2&offset={of}&limit={max}") { Timeout = -1 };
                client.UserAgent = "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.2; WOW64; Trident/6.0)";
                var request = new RestRequest(Method.GET);
                request.AddHeader("Cache-Control", "application/json");
                var Base64Encoded = Convert.ToBase64String(
              Encoding.UTF8.GetBytes(UserName + ":" + Password));

                request.AddHeader("Authorization", "Basic " + Base64Encoded);
                request.AddHeader("accept", "application/json");
                IRestResponse response = client.Execute(request);

                if (response.StatusCode != HttpStatusCode.OK)
                    break;

                // The page index is raised before parsing. A page that fails to parse is skipped
                // by the empty catch, and the next page is requested.
                offset++;
                try
                {
                    ListingClass root = JsonConvert.DeserializeObject<ListingClass>(response.Content);
                    if (root.Listings.Count > 0)
                    {
                        // HepsiburadaSku is trimmed before the listings are stored, because
                        // HbListingOpenClose later puts it straight into the request path.
                        root.Listings.ForEach(x => x.HepsiburadaSku = x.HepsiburadaSku.Trim());
                        listing.AddRange(root.Listings);
                    }
                    else break;

                    // This is an exact equality test. If the collected count steps past a changed
                    // totalCount, the loop only ends on an empty page or a non-OK response.
                    if (listing.Count == root.totalCount)
                        break;
                }
                catch (System.Exception ex)
                {

                }
            }

            return listing;

        }
        /// <summary>
        /// Sends one status-change POST per listing, in order, with Type as the status query value.
        /// For each listing it records the outcome together with the listing's SKU, stock and
        /// price. The whole list is written once through UrunStokFiyatAktarimLog and then returned.
        /// </summary>
        public List<MarketPlace.Model.UrunAktarimLogModel> HbListingOpenClose(List<ListingClass.Listing> product, string Type)
        {
            BLRaporlama _tm =
                 new BLRaporlama();
            List<MarketPlace.Model.UrunAktarimLogModel> data =
                      new List<MarketPlace.Model.UrunAktarimLogModel>();

            foreach (ListingClass.Listing item in product)
            {
                var client = new RestClient(ListingLink + $"/{item.HepsiburadaSku}?status={Type}") { Timeout = -1 };
                client.UserAgent = "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.2; WOW64; Trident/6.0)";
                var request = new RestRequest(Method.POST);
                request.AddHeader("Cache-Control", "application/json");
                var Base64Encoded =
                  Convert.ToBase64String(
                      Encoding.UTF8.GetBytes(UserName + ":" + Password));
                request.AddHeader("Authorization", "Basic " + Base64Encoded);
                request.AddHeader("accept", "application/json");
                IRestResponse response = client.Execute(request);

                int UrunId = 0;

                // TryParse leaves 0 when parsing fails, so a non-numeric MerchantSku is logged
                // with UrunID 0. The stock and price conversions below behave the same way.
                bool parsed = Int32.TryParse(item.MerchantSku, out UrunId);

                int StokAdet = 0;
                Int32.TryParse(item.AvailableStock, out StokAdet);

                double indirimFiyat = 0;
                // double.TryParse without a format provider uses the current culture. A price such
                // as "12,5" versus "12.5" therefore parses differently depending on the machine's
                // locale.
                bool fiyat = double.TryParse(item.Price, out indirimFiyat);

                // Only status 200 counts as success. Any other status, including other 2xx codes,
                // is recorded as a failure with the response body as HataMesaj.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    data.Add(new MarketPlace.Model.UrunAktarimLogModel
                    {
                        Basarili = true,
                        StokAdet = StokAdet,
                        IndirimliFiyat = indirimFiyat,
                        UrunID = UrunId,
                        IslemTarih = DateTime.Now,
                        Platform = "Hepsiburda",
                        AktarimTip = Type == "OPEN" ? MarketPlace.Model.AktarimTip.Acma : MarketPlace.Model.AktarimTip.Kapama,
                        PlatformTip = MarketPlace.Model.EntegrasyonTipi.Hepsiburada
                    });
                }
                else
                {
                    data.Add(new MarketPlace.Model.UrunAktarimLogModel
                    {
                        Basarili = false,
                        HataMesaj = response.Content,
                        StokAdet = StokAdet,
                        IndirimliFiyat = indirimFiyat,
                        UrunID = UrunId,
                        IslemTarih = DateTime.Now,
                        Platform = "Hepsiburda",
                        AktarimTip = Type == "OPEN" ? MarketPlace.Model.AktarimTip.Acma : MarketPlace.Model.AktarimTip.Kapama,
                        PlatformTip = MarketPlace.Model.EntegrasyonTipi.Hepsiburada
                    });
                }
            }

            _tm.UrunStokFiyatAktarimLog(data);


            return data;
        }
        #endregion

        /// <summary>
        /// Collects orders between the request's start and end dates, using only the date part
        /// formatted as yyyy-MM-dd, 100 per request. Both dates must have values, since Value
        /// throws InvalidOperationException on a null date.
        /// </summary>
        public OrderRespons OpenOrder(SiparisListeRequestModel siparisModel)
        {
            // items is created up front so AddRange works on the first page. An early break then
            // returns an empty list rather than null.
            OrderRespons allOrder =
                new OrderRespons
                {
                    items = new List<OrderRespons.Item>()
                };
            long offset = 0;
            long limit = 100;

            while (true)
            {
                var client =
                    new RestSharp.RestClient("https://mpop.hepsiburada.com/api/orders/merchantid/" + Guid + "/?offset=" + offset + "&limit=" + limit + "&beginDate=" + siparisModel.dtBaslangicTarih.Value.ToString("yyyy-MM-dd") + "&endDate=" + siparisModel.dtBitisTarih.Value.ToString("yyyy-MM-dd") + "")
                    { Timeout = -1 };
                client.UserAgent = "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.2; WOW64; Trident/6.0)";

                var request = new RestRequest(Method.GET);
                request.AddHeader("Cache-Control", "application/json");
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                request.AddHeader("accept", "application/json");
                IRestResponse response = client.Execute(request);
                if (response.StatusCode != HttpStatusCode.OK)
                    break;

                OrderRespons root = JsonConvert.DeserializeObject<OrderRespons>(response.Content);
                if (root.items.Count <= 0)
                    break;

                allOrder.items.AddRange(root.items);

                // For example, with totalCount 250 the loop requests offsets 0, 100 and 200. After
                // the third page the count of 250 meets the total, and no fourth request is made.
                if (allOrder.items.Count >= root.totalCount)
                    break;
                else
                    offset = offset + 100;
            }
            return allOrder;
        }

    }
}
