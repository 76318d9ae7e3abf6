/*
 * Part of HepsiBuradaV2 that calls Hepsiburada seller APIs through RestSharp. Each call builds a
 * fresh client and request, sends a Basic Authorization header made from UserName and Password,
 * and sends a merchantId header taken from Guid. GetIssues pages through open customer issues,
 * turns their statuses into Turkish display text and replaces line-break markers in messages,
 * while SendIssueMessage posts a reply to one issue. GetCancelOrder pages through cancellations in
 * a time window and maps each cancelled line to a one-item Package. InvoiceLink posts a package
 * split body and returns the raw reply.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Web;
using MarketPlace.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using SoldeVan.BL;
using Statik = SoldeVan.BL.Statik;
using System.Security.Cryptography;
using System.Text;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        public WebResponse GetIssues()
        {
            var cevap = new WebResponse();
            var Items = new List<IssuesDatum>();
            try
            {
                // The loop bound starts at 2 so the first page is always requested, then it is
                // replaced by the server's totalPageCount. For example, a totalPageCount of 3
                // fetches pages 1, 2 and 3, and a totalPageCount of 0 or 1 stops after page 1.
                var pagecount = 2;
                for (int x = 1; x <= pagecount; x++)
                {
                    string auth = "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(UserName + ":" + Password));
                    // Pages are 1-based here, 50 issues per page, and only the two waiting
                    // statuses are requested.
                    var istemci = new RestClient(string.Format("{0}issues/sellers?status=WAITING_FOR_CONFIRMATION,WAITING_FOR_APPROVE&page={1}&size=50", AstktoSellerLink, x)) { Timeout = -1 };
                    istemci.UserAgent = "PostmanRuntime/7.26.8";
                    var request = new RestRequest(Method.GET);
                    IRestRequest restRequest = request.AddHeader("merchantId", Guid);
                    IRestRequest restRequest2 = request.AddHeader("Authorization", auth);
                    IRestResponse cevapPaket = istemci.Execute(request);
                    if (cevapPaket.StatusCode == HttpStatusCode.OK)
                    {
                        var c = JsonConvert.DeserializeObject<IssuesResponseModel>(cevapPaket.Content);
                        pagecount = c.totalPageCount;
                        if (c != null && c.data != null)
                        {
                            Items.AddRange(c.data);
                        }

                    }
                    else
                    {
                        // On a non-OK reply the paging stops, but issues from earlier pages stay
                        // in Items and are still post-processed and returned as Model alongside
                        // Hatali = true.
                        cevap.Hatali = true;
                        cevap.Mesaj = cevapPaket.Content;
                        break;
                    }

                    if (cevapPaket.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        cevap.Hatali = true;
                        cevap.Mesaj = cevapPaket.Content;
                    }
                }

                foreach (var item in Items)
                {
                    // Any status other than these four keeps its raw API value.
                    if (item.status == "WAITING_FOR_CONFIRMATION")
                    {
                        item.status = "Bekleniyor";
                    }
                    else if (item.status == "WAITING_FOR_APPROVE")
                    {
                        item.status = "Yanıt Bekleniyor";
                    }
                    else if (item.status == "APPROVED")
                    {
                        item.status = "Yanıt Verildi";
                    }
                    else if (item.status == "CLOSED")
                    {
                        item.status = "Kapatıldı";
                    }

                    // Merchant messages have plain "<br>" markers replaced, while customer and
                    // other messages only have "<br>|" replaced, so a bare "<br>" in those stays
                    // as is.
                    item.conversations.ForEach(c =>
                    {
                        if (c.from == "MERCHANT")
                        {
                            c.content = c.content.Replace("<br>", "\r");
                        }
                        else if (c.from == "CUSTOMER")
                        {

                            c.content = c.content.Replace("<br>|", "\r");
                        }
                        else
                        {
                            c.content = c.content.Replace("<br>|", "\r");
                        }
                    });
                }
                cevap.Model = Items;
            }
            catch (Exception ex)
            {
                cevap.Hatali = true;
                cevap.Mesaj = ex.Message;
            }
            return cevap;
        }

        /// <summary>
        /// Posts Message as a multipart form field named "message" to the issue's messages
        /// endpoint. Only 201 Created counts as success, and any other status puts the response
        /// body in Mesaj. The credentials are encoded with Encoding.Default here, rather than UTF-8
        /// as in GetIssues.
        /// </summary>
        public WebResponse SendIssueMessage(long Id, string Message)
        {
            var cevap = new WebResponse();
            string auth = UserName + ":" + Password;
            auth = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(auth));
            var istemci = new RestClient(string.Format("{0}issues/{1}/messages", AstktoSellerLink, Id)) { Timeout = -1 };
            istemci.UserAgent = "PostmanRuntime/7.26.8";
            var request = new RestRequest(Method.POST);
            IRestRequest restRequest = request.AddHeader("merchantId", Guid);
            IRestRequest restRequest2 = request.AddHeader("Authorization", "Basic " + auth);
            request.AlwaysMultipartFormData = true;
            IRestRequest restRequest3 = request.AddParameter("message", Message);
            IRestResponse response = istemci.Execute(request);
            if (response.StatusCode != HttpStatusCode.Created)
            {
                cevap.Hatali = true;
                cevap.Mesaj = response.Content;
            }
            return cevap;

        }

        /// <summary>
        /// Collects cancelled order lines and returns them as packages. Non-OK replies are logged
        /// rather than reported to the caller, so an empty list can mean either no cancellations or
        /// a failed first page.
        /// </summary>
        public List<Package> GetCancelOrder(SiparisListeRequestModel p)
        {
            var packages = new List<Package>();
            // The default window runs from five minutes ago to one day ahead.
            var islemtarihiBasla = DateTime.Now.AddMinutes(-5);
            var islemtarihiBitis = DateTime.Now.AddDays(1);


            var pagecount = 2;
            // A positive Saat overrides any explicit dates. For example, Saat = 3 gives a window
            // from now minus 3 hours to now plus 1 day. Otherwise each given date replaces only
            // its own end of the default window.
            if (p.Saat > 0)
            {
                islemtarihiBasla = DateTime.Now.AddHours(-1 * p.Saat);
                islemtarihiBitis = DateTime.Now.AddDays(1);
            }
            else
            {
                if (p.dtBaslangicTarih.HasValue)
                {
                    islemtarihiBasla = p.dtBaslangicTarih.Value;
                }

                if (p.dtBitisTarih.HasValue)
                {
                    islemtarihiBitis = p.dtBitisTarih.Value;
                }

            }

            int offset = 0;
            List<OrderCancelItem> items = new List<OrderCancelItem>();
            // Paging is offset-based. x is only a counter, and offset grows by 50 after each OK
            // page. With a pageCount of 2, the offsets sent are 0 and 50.
            for (int x = 0; x < pagecount; x++)
            {
                string auth = "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(UserName + ":" + Password));
                // Both dates go into the query as day-month-year with a time of day.
                var istemci = new RestClient(string.Format("https://mpop.hepsiburada.com/api/orders/merchantid/{0}/cancels?offset={1}&limit=50&startDate={2}&endDate={3}",
                    Guid, offset, islemtarihiBasla.ToString("dd-MM-yyyy HH:mm:ss"), islemtarihiBitis.ToString("dd-MM-yyyy HH:mm:ss"))) { Timeout = -1 };
                istemci.UserAgent = "PostmanRuntime/7.26.8";
                var request = new RestRequest(Method.GET);
                IRestRequest restRequest = request.AddHeader("merchantId", Guid);
                IRestRequest restRequest2 = request.AddHeader("Authorization", auth);
                IRestResponse cevapPaket = istemci.Execute(request);
                if (cevapPaket.StatusCode == HttpStatusCode.OK)
                {
                    var paketList = JsonConvert.DeserializeObject<OrderCancelResponseModel>(cevapPaket.Content);
                    pagecount = paketList.pageCount;
                    if (paketList != null)
                    {

                        if (paketList.items != null)
                        {
                            items.AddRange(paketList.items);
                        }
                    }

                    offset += 50;

                }
                else
                {
                    // The failure is logged under code HB_CANSELL with the response body, and
                    // paging stops. Lines gathered from earlier pages are still turned into
                    // packages below.
                    Statik.LogKaydet(new Log()
                    {
                        Code = "HB_CANSELL",
                        IsError = true,
                        ErrorException = null,
                        Message = "iptal siparişleri çekilirken problem oluştu: " + cevapPaket.Content,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hepsiburada)
                    });
                    break;
                }

            }

            // Each cancelled line becomes its own Package, with packageNumber set to the order
            // number. So an order with several cancelled lines yields several packages that share
            // one number. status carries the cancel reason code and orderDate carries the cancel
            // date, not the order date.
            foreach (var orderItem in items)
            {
                var package = new Package();
                package.packageNumber = orderItem.orderNumber;
                package.orderNumber = orderItem.orderNumber;
                package.omniMame = "Hepsiburada";
                package.omniPlatform = EntegrasyonTipi.Hepsiburada;
                package.status = orderItem.cancelReasonCode;
                package.orderDate = orderItem.cancelDate;
                package.items = new List<SSItem>();
                package.items.Add(new SSItem() { merchantSku = orderItem.merchantSku, quantity = orderItem.quantity, hbSku = orderItem.sku });
                packages.Add(package);
            }
            return packages;
        }

        /// <summary>
        /// Serializes the PackageSplitRequest as the JSON body of a POST to the package's
        /// packagesplit endpoint under PackageLink. Both 200 OK and 201 Created count as success.
        /// The raw response body is returned in Model as well as in Mesaj, whatever the outcome.
        /// </summary>
        public WebResponse InvoiceLink(string packageId, PackageSplitRequest request)
        {
            var cevap = new WebResponse();
            string auth = UserName + ":" + Password;
            auth = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(auth));
            var client = new RestClient(PackageLink + "packages/" + packageId + "/packagesplit") { Timeout = -1 };
            client.UserAgent = "PostmanRuntime/7.26.8";
            var irestRequest = new RestRequest(Method.POST);
            IRestRequest restRequest = irestRequest.AddHeader("merchantId", Guid);
            IRestRequest restRequest2 = irestRequest.AddHeader("Authorization", "Basic " + auth);
            var json = JsonConvert.SerializeObject(request);
            IRestRequest restRequest3 = irestRequest.AddParameter("application/json", json, ParameterType.RequestBody);
            IRestResponse cevapPaket = client.Execute(irestRequest);
            cevap.Model = cevapPaket.Content;
            cevap.Hatali = (cevapPaket.StatusCode != HttpStatusCode.OK) && (cevapPaket.StatusCode != HttpStatusCode.Created);
            cevap.Mesaj = cevapPaket.Content;
            return cevap;
        }

        /// <summary>
        /// Plain holder pairing request and response text with the package number they concern.
        /// </summary>
        public class RequestResponseLog
        {
            public string Request { get; set; }
            public string Response { get; set; }
            public string PackageNumber { get; set; }
        }
    }
}
