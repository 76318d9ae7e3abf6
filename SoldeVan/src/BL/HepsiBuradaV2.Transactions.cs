/*
 * Talks to HepsiBurada's HTTP API with Basic credentials built from UserName and Password. upload
 * writes a JSON body to a temp file and sends it to UpdateProductLink, returning the parsed reply,
 * or null after logging a WebException. GetTransactions and GetTransactions2 page through
 * TransactionsLink 100 items at a time and collect the FinanceRespons items in one list.
 * GetTransactions2 can also filter by a transaction code, and it passes the collected items and
 * the selected orders to GetAccountingReportModels.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using SoldeVan.BL;
using MarketPlace.Calderel.Custom;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        respons upload(string Json)
        {
            try
            {
                // The name joins the first 10 characters of Guid with a millisecond timestamp, so
                // uploads in quick succession get different files. The Temp folder under
                // Statik.KlasorYolu must already exist. A Guid shorter than 10 characters throws,
                // and that exception is not caught below.
                string savePath = Statik.KlasorYolu + @"Temp\" + Guid.Substring(0, 10) + DateTime.Now.ToString("_dd-MM-yyyy_HH-mm-ss_FFF") + ".json";
                File.WriteAllText(savePath, Json);


                var url = UpdateProductLink;
                WebClient client = new WebClient();
                // The header value is "Basic " followed by the Base64 of "UserName:Password"
                // encoded as UTF-8.
                client.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                client.Headers["User-Agent"] = "C# App";
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                client.Encoding = Encoding.UTF8;

                // The reply body comes back as raw bytes, which are decoded as UTF-8 JSON on the
                // next line.
                var result = client.UploadFile(url, savePath);

                // Only WebException is caught, so a JSON parse error propagates to the caller.
                respons _respons = JsonConvert.DeserializeObject<respons>(Encoding.UTF8.GetString(result));

                client.Dispose();

                return _respons;
            }
            catch (WebException webEx)
            {
                string responseFromServer = "";
                // Response is null when the server sent no reply at all. In that case the log
                // holds only the exception message.
                if (webEx.Response != null)
                {
                    using (var responseStream = webEx.Response.GetResponseStream())
                    {
                        responseFromServer = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();
                    }
                }
                Statik.LogKaydet(new MarketPlace.Model.Log { Code = "400026", Message = "Siparisler Getirilirken Sorun Oluştu - Sorun:" + responseFromServer + "-" + webEx.Message, IsError = true, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada) });

                // Callers must handle a null result, which means the upload failed and was logged.
                return null;
            }
        }

        /// <summary>
        /// HepsiBurada tarafından alınacak komisyon iade ve hakediş bilgilerini verir.
        /// </summary>
        public MarketPlace.Model.WebResponse GetTransactions(DateTime beginDate, DateTime endDate)
        {
            // finance carries the outcome: Hatali is the error flag, Mesaj the error text and
            // Model the gathered items. respons collects items from every page and every pass.
            MarketPlace.Model.WebResponse finance = new MarketPlace.Model.WebResponse();
            FinanceRespons respons = new FinanceRespons();
            respons.items = new System.Collections.Generic.List<FinanceRespons.Item>();

            try
            {
                // There are two passes. Because each shift is added to the already-shifted dates,
                // pass 0 uses the given range and pass 1 uses it moved back 30 days. Items from
                // both passes go into the same list.
                for (int ay = 0; ay < 2; ay++)
                {
                    beginDate = beginDate.AddDays(-(ay * 30));
                    endDate = endDate.AddDays(-(ay * 30));
                    // page is the offset sent to the API. It restarts at 0 in each pass and steps
                    // by the limit of 100, giving 0, 100, 200 and so on.
                    int page = 0;
                    while (true)
                    {
                        var Credentials = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));

                        var Url = string.Format("{0}?beginDate={1}&endDate={2}&offset={3}&limit=100", TransactionsLink, beginDate.ToString("yyyy-MM-dd"),
                                                                                                               endDate.ToString("yyyy-MM-dd"),
                                                                                                               page);

                        var client = new RestClient(Url);
                        client.Timeout = -1;
                        client.UserAgent = "C# App";
                        var request = new RestRequest(Method.GET);
                        request.AddHeader("Authorization", Credentials);
                        IRestResponse response = client.Execute(request);
                        if (response.StatusCode == HttpStatusCode.OK)
                        {

                            // This is an exact text match against an empty page. A reply formatted
                            // any other way falls through to the null and zero-count checks below.
                            if (response.Content.Trim() == "{\"offset\":0,\"limit\":0,\"totalCount\":0,\"items\":[]}")
                            {
                                break;
                            }
                            else
                            {
                                FinanceRespons financeRespons = Newtonsoft.Json.JsonConvert.DeserializeObject<HepsiBuradaV2.FinanceRespons>(response.Content);

                                if (financeRespons == null)
                                {
                                    break;
                                }
                                else
                                {
                                    if (financeRespons.items.Count == 0)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        respons.items.AddRange(financeRespons.items);

                                        page = page + 100;
                                    }
                                }
                            }
                        }
                        else if (response.ResponseStatus == ResponseStatus.TimedOut)
                        {
                            // A timed-out call retries the same offset, and there is no cap on
                            // retries.
                            continue;
                        }
                        else
                        {
                            // This break only leaves the paging loop, so the second pass still
                            // runs. The error flag and message stay set whatever that pass
                            // returns.
                            finance.Hatali = true;
                            finance.Mesaj = response.Content;

                            break;
                        }
                        // Model is assigned only after a page has been added. If the first reply
                        // is empty or fails, it is not assigned here.
                        finance.Model = respons;
                    }
                }
            }
            catch (Exception excep)
            {
                // An exception in either pass ends both passes. Model keeps whatever was assigned
                // before the failure.
                finance.Hatali = true;
                finance.Mesaj = excep.Message;
            }

            return finance;
        }
        /// <summary>
        /// HepsiBurada tarafından alınacak komisyon iade ve hakediş bilgilerini verir.
        /// </summary>
        public List<UpdateMarketPlaceAreasRequest> GetTransactions2(DateTime beginDate, DateTime endDate, string orderCode, List<SiparisMarketplaceBilgi> secilenSiparisler)
        {
            // This method makes a single pass over the given dates, unlike the two shifted passes
            // in GetTransactions.
            MarketPlace.Model.WebResponse finance = new MarketPlace.Model.WebResponse();
            FinanceRespons respons = new FinanceRespons();
            respons.items = new System.Collections.Generic.List<FinanceRespons.Item>();

            try
            {
                int page = 0;
                while (true)
                {
                    var Credentials = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));

                    var Url = TransactionsLink +
                              "?beginDate=" + beginDate.ToString("yyyy-MM-dd") +
                              "&endDate=" + endDate.ToString("yyyy-MM-dd");
                    // orderCode is appended to the URL as-is. When it is null or empty, every
                    // transaction in the range is requested.
                    if (!string.IsNullOrEmpty(orderCode))
                    {
                        Url = Url + "&transactionCodeFilter=" + orderCode;
                    }
                    // The offset advances by 100 per page, matching limit=100.
                    Url += string.Format("&limit=100&offset={0}", page);

                    var client = new RestClient(Url);
                    client.Timeout = -1;
                    client.UserAgent = "C# App";
                    var request = new RestRequest(Method.GET);
                    request.AddHeader("Authorization", Credentials);
                    IRestResponse response = client.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        if (response.Content.Trim() == "{\"offset\":0,\"limit\":0,\"totalCount\":0,\"items\":[]}")
                        {
                            break;
                        }
                        else
                        {
                            FinanceRespons financeRespons = Newtonsoft.Json.JsonConvert.DeserializeObject<HepsiBuradaV2.FinanceRespons>(response.Content);

                            if (financeRespons == null)
                            {
                                break;
                            }
                            else
                            {
                                if (financeRespons.items.Count == 0)
                                {
                                    break;
                                }
                                else
                                {
                                    respons.items.AddRange(financeRespons.items);

                                    page = page + 100;
                                }
                            }
                        }
                    }
                    else if (response.ResponseStatus == ResponseStatus.TimedOut)
                    {
                        // A timeout retries the same offset without any retry limit.
                        continue;
                    }
                    else
                    {
                        // Any reply other than OK, including a completed 4xx or 5xx, is marked as
                        // an error.
                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            finance.Hatali = true;
                            finance.Mesaj = response.Content;
                        }
                        // Model is set here as well, so pages read before the stopping reply are
                        // kept.
                        finance.Model = respons;
                        break;
                    }
                    // This runs after each page that adds items, so Model always points at the
                    // list gathered so far.
                    finance.Model = respons;
                }
            }
            catch (Exception excep)
            {
                finance.Hatali = true;
                finance.Mesaj = excep.Message;
            }

            // Conversion happens only when no error was flagged and at least one page set Model.
            if (!finance.Hatali)
            {
                if (finance.Model != null)
                {
                    return GetAccountingReportModels(finance.Model as FinanceRespons, secilenSiparisler);

                }
            }
            // Both HTTP failures and exceptions are logged under code 400026, with an empty
            // message when Mesaj is null.
            if (finance.Hatali)
            {
                Statik.LogKaydet(new MarketPlace.Model.Log()
                {
                    IsError = true,
                    Code = "400026",
                    Message = finance.Mesaj != null ? finance.Mesaj : "",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiBurada)
                });
            }
            // An empty list is returned both on error and when no transactions were found, so
            // callers cannot tell these apart from the result.
            return new List<UpdateMarketPlaceAreasRequest>();
        }
    }
}
