/*
 * Reads from and writes to a marketplace REST API, sending Apikey as a request header on every
 * call. Products are fetched page by page through TumUrunleriGetir and UrunSayfasiGetir, then
 * LocalDbUrunGuncelle replaces the local platform product rows for EntegrasyonTipi.CicekSepeti
 * with them. GetCategories and GetCategoryAttributes return the category tree and a category's
 * attributes. SiparisDurumlariniDegistir reads order lines through SiparisSatirlariGetir and
 * pushes a status change for each order through DurumGuncellemeGonder. The Ayarlar settings object
 * and Apikey are the state these methods share, and all calls block the calling thread, including
 * fixed sleeps between requests.
 */
#pragma warning disable
using MarketPlace.Model;
using MarketPlace.Calderel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using SoldeVan.BL;
using static SoldeVan.BL.DBIslemleri;
using System.IO;
using System.Threading;
using WebResponse = MarketPlace.Model.WebResponse;
using CSProductListResult = SoldeVan.BL.BLCiceksepetiAktarim.ProductListResult;
using CSUrunler = SoldeVan.BL.BLCiceksepetiAktarim.Urunler;
using ClientIntegrationData = A.CiceksepetiIstemci.OrderItemsGroupModel;
using orderItemDic = A.CiceksepetiIstemci.OrderItemGroup;
using iwStatusUpdateResponse = A.CiceksepetiIstemci.StatusUpdateResponse;
using ClientIntegrationDataForSupplier = A.CiceksepetiIstemci.OrderItemStatusRequest;
using orderItemStatusIds = A.CiceksepetiIstemci.OrderItemStatus;
using iwStatusUpdateResponse2 = SoldeVan.BL.BLCiceksepetiAktarim.StatusUpdateForSupplierIntegrationResult;

namespace A
{
    partial class CiceksepetiIstemci : SoldeVan.BL.BLUrunAktarim
    {
        /// <summary>
        /// Settings are read once, when the instance is created. SiparisDurumlariniDegistir takes
        /// its list of target statuses from CSOrderStatusChange on this object.
        /// </summary>
        private MarketPlace.Model.BLAyar Ayarlar = SoldeVan.BL.Statik.GetAyarlar();
        public CSProductListResult UrunSayfasiGetir(string URL)
        {
            // Counts the retries after non-OK responses. With the limit of 5, a page is tried at
            // most six times, with up to five one-minute waits between tries.
            int i = 0;
            while (true)
            {
                try
                {

                    var client = new RestClient(URL);
                    // A RestSharp timeout of -1 means no timeout, so a request that never answers
                    // blocks this loop for good.
                    client.Timeout = -1;
                    var request = new RestRequest(Method.GET);
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81162), Apikey);
                    IRestResponse response = client.Execute(request);
                    // Only a 200 status is parsed. Any other status, including other 2xx codes,
                    // goes to the retry branch.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return JsonConvert.DeserializeObject<CSProductListResult>(response.Content);
                    }
                    else
                    {
                        if (i < 5)
                        {
                            // Waits a full minute before the next try. The counter is raised after
                            // the wait, so on the sixth non-OK response i is already 5 and the
                            // branch is skipped.
                            System.Threading.Thread.Sleep(60000);
                            i++;
                            continue;
                        }
                        // Reached after the retries run out. The report carries the last response
                        // body, and control then falls through to the break, so the method returns
                        // null.
                        StatikMetodlar.BosModelGonder(new StatikMetodlar.ModelVeriRequestModel()
                        {
                            Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(356893),
                            IsError = true,
                            Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(356960) + response.Content,
                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.CicekSepeti)
                        });
                    }

                }
                catch (Exception ex)
                {
                    // An exception is reported without the response body and is not retried. The
                    // break below ends the loop and the method returns null.
                    StatikMetodlar.BosModelGonder(new StatikMetodlar.ModelVeriRequestModel()
                    {
                        Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(356893),
                        IsError = true,
                        ErrorException = ex,
                        Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(356960),
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.CicekSepeti)
                    });
                }
                break;
            }
            return null;
        }

        /// <summary>
        /// The page count is learned from the first response. size starts at 1 so the loop runs at
        /// least once, and every non-null page recomputes it.
        /// </summary>
        public List<CSUrunler> TumUrunleriGetir()
        {
            var Liste = new List<CSUrunler>();
            int size = 1;
            for (int page = 1; page <= size; page++)
            {
                string url = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357053) + string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357142), page);
                var result = UrunSayfasiGetir(url);
                // Pauses five seconds after every page, including the last one and failed ones.
                System.Threading.Thread.Sleep(5000);
                // A null page leaves size unchanged and adds nothing, so the loop moves on to the
                // next page number. A failed first page therefore ends the fetch with an empty
                // list.
                if (result != null)
                {
                    // Integer division by 60 treats each page as holding 60 products. For example,
                    // totalCount 150 gives 150/60 = 2, plus 1, so pages 1 to 3 are read.
                    // totalCount 120 also gives 3 pages.
                    size = result.totalCount / 60 + 1;
                    Liste.AddRange(result.products);
                }
            }
            return Liste;
        }
        /// <summary>
        /// The existing platform rows are deleted before the fetch starts. If every page fails, the
        /// local table is left empty, but the sync date below is still updated.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            PlatformUrun.DeletByPlatformID(EntegrasyonTipi.CicekSepeti, false);
            var urunListesi = TumUrunleriGetir();

            // Each product is converted with PlatformModelKonvertor before duplicates are removed.
            // Distinct relies on the converted model's own equality, so converted rows only
            // collapse if that type compares them by value.
            PlatformUrun.Ekle(urunListesi.Select(PlatformModelKonvertor).Distinct().ToList());
            DBLocal.SyncTable_SetUpdateDate(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(79457), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357211), false, 1);
        }

        /// <summary>
        /// Returns null when the request fails with a WebException. Other exceptions propagate to
        /// the caller.
        /// </summary>
        public CSCategoryModel GetCategories()
        {
            CSCategoryModel webResponse = null;
            try
            {
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357250));
                httpWebRequest.Method = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80763);
                httpWebRequest.Headers[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81162)] = Apikey;
                httpWebRequest.Timeout = -1;
                // The HttpWebRequest timeout of -1 is infinite, so this call waits as long as the
                // server holds the connection.
                webResponse = JsonConvert.DeserializeObject<CSCategoryModel>(new StreamReader(httpWebRequest.GetResponse().GetResponseStream()).ReadToEnd());
                return webResponse;
            }
            catch (WebException we)
            {
                // The error body is read, but the method still returns the null model.
                if (we.Response != null)
                {
                    using (Stream stream = we.Response.GetResponseStream())
                    {
                        string errr = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    }
                }
                return webResponse;
            }
        }

        /// <summary>
        /// Unlike GetCategories, a failed request returns an empty CSAttributeModel rather than
        /// null. Callers therefore cannot tell a failure from a category with no data by a null
        /// check.
        /// </summary>
        public CSAttributeModel GetCategoryAttributes(int pTopCatID, bool pIsSub = false)
        {
            CSAttributeModel webResponse = new CSAttributeModel();
            try
            {
                // The category id is placed between two fixed URL parts.
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357343) + pTopCatID.ToString() + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(297888));
                httpWebRequest.Method = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80763);
                httpWebRequest.Headers[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81162)] = Apikey;
                httpWebRequest.Timeout = -1;
                webResponse = JsonConvert.DeserializeObject<CSAttributeModel>(new StreamReader(httpWebRequest.GetResponse().GetResponseStream()).ReadToEnd());
                return webResponse;
            }
            catch (WebException we)
            {
                if (we.Response != null)
                {
                    using (Stream stream = we.Response.GetResponseStream())
                    {
                        string errr = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    }
                }
                return webResponse;
            }
        }
        /// <summary>
        /// Reports success as a fixed text instead of the response body. A 200 response returns
        /// that text, and any other response that does not throw returns its body. A WebException
        /// that has a response returns the error body, and one without a response returns an empty
        /// string.
        /// </summary>
        private static string IstekGonderBasariMetniyle(string MethodName, string jsonDataBody, string X, int Timeout = 100000)
        {
            string sonuc = string.Empty;
            try
            {
                string Body = jsonDataBody.ToString();
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355677) + MethodName);
                // A null or empty X falls back to the default method string.
                httpWebRequest.Method = String.IsNullOrEmpty(X) ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80763) : X;
                httpWebRequest.Headers[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81162)] = Apikey;
                httpWebRequest.ContentType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770);
                httpWebRequest.Timeout = -1;
                // The body is written only when X differs from the default method string. A
                // request sent with that method therefore carries no body.
                if (X != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80763))
                {
                    using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                    {
                        streamWriter.Write(Body);
                        streamWriter.Close();
                    }
                }
                var oo = (HttpWebResponse)httpWebRequest.GetResponse();
                sonuc = new StreamReader(oo.GetResponseStream()).ReadToEnd();

                // Callers can compare the result with the fixed success text to detect a 200.
                return oo.StatusCode == HttpStatusCode.OK ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357438) : sonuc;
            }
            catch (System.Net.WebException we)
            {
                if (we.Response != null)
                {
                    using (Stream stream = we.Response.GetResponseStream())
                    {
                        sonuc = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    }
                }
                return sonuc;
            }
        }

        /// <summary>
        /// Same request as IstekGonderBasariMetniyle, but it returns the raw response body on
        /// success. It returns the error body, or an empty string, when a WebException is thrown.
        /// Exceptions other than WebException propagate.
        /// </summary>
        private static string IstekGonder(string MethodName, string jsonDataBody, string X, int Timeout = 100000)
        {
            string sonuc = string.Empty;
            try
            {
                string Body = jsonDataBody.ToString();
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355677) + MethodName);
                httpWebRequest.ContentType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770);
                httpWebRequest.Method = String.IsNullOrEmpty(X) ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80763) : X;
                httpWebRequest.Headers[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81162)] = Apikey;
                httpWebRequest.Timeout = -1;
                if (X != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80763))
                {
                    using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                    {
                        streamWriter.Write(Body);
                        streamWriter.Close();
                    }
                }
                // The success body is returned as read, so callers parse it themselves.
                sonuc = new StreamReader(httpWebRequest.GetResponse().GetResponseStream()).ReadToEnd();
                return sonuc;
            }
            catch (System.Net.WebException we)
            {
                if (we.Response != null)
                {
                    using (Stream stream = we.Response.GetResponseStream())
                    {
                        sonuc = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    }
                }
                return sonuc;
            }
        }



        /// <summary>
        /// Every status update waits six seconds first, which spaces out the per-order PUT calls.
        /// On a non-OK status the transport error message is returned instead of the body; an
        /// HTTP error response, which has no such message, returns its body.
        /// </summary>
        private static string DurumGuncellemeGonder(string MethodName, string jsonDataBody)
        {
            System.Threading.Thread.Sleep(6000);
            var client = new RestClient(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355677) + MethodName);
            var request = new RestRequest();
            request.Method = Method.PUT;
            // RestSharp takes a request-body parameter's name as its content type. This reuses the
            // value the other senders set as ContentType.
            request.AddParameter(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), jsonDataBody, ParameterType.RequestBody);
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81162), Apikey);
            IRestResponse response = client.Execute(request);
            return response.StatusCode == HttpStatusCode.OK ? response.Content : response.ErrorMessage ?? response.Content;
        }

        /// <summary>
        /// Returns one WebResponse per order per target status. The same order therefore appears
        /// once for each configured status.
        /// </summary>
        public List<WebResponse> SiparisDurumlariniDegistir()
        {
            List<WebResponse> Lists = new List<WebResponse>();
            List<string> CSOrderStatusChangeList = new List<string>();
            // The setting is split on commas with no trimming, so an entry such as " x" keeps its
            // leading space. A non-empty setting always yields at least one entry.
            if (!String.IsNullOrEmpty(Ayarlar.CSOrderStatusChange)) { CSOrderStatusChangeList = Ayarlar.CSOrderStatusChange.Split(',').ToList(); }
            // An empty setting falls back to the single default target, which is the value the
            // branch below compares against.
            if (CSOrderStatusChangeList.Count == 0) CSOrderStatusChangeList.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488));

            foreach (string hedefDurum in CSOrderStatusChangeList)
            {
                SiparisListeRequestModel sr = new SiparisListeRequestModel();
                // The order lines are fetched again for each target status, with the same status
                // and Saat of 120 every time.
                sr.Status = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357443);
                sr.Saat = 120;
                var Siparisler = SiparisSatirlariGetir(sr);
                var orderIds = Siparisler.Select(x => x.orderId).Distinct().ToList();
                foreach (var item in orderIds)
                {
                    WebResponse response = new WebResponse();
                    // Only an exact match with the default value takes this branch. Every other
                    // entry, whatever its text, sends status 11 below. For example, a setting
                    // "a,b" where neither entry equals the default sends status 11 to every order
                    // twice.
                    if (hedefDurum == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488))
                    {
                        ClientIntegrationData iwCalderel = new ClientIntegrationData();
                        iwCalderel.orderItemsGroup = new List<orderItemDic>();
                        orderItemDic cc = new orderItemDic();
                        cc.orderItemIds = new List<int>();
                        var Siparis = Siparisler.Where(x => x.orderId == item).ToList();
                        foreach (var en in Siparis)
                        {
                            // Only lines whose status id is 1 are put in the single group. Lines
                            // of the order with any other status are left out of the request.
                            if (en.orderItemStatusId == 1)
                                cc.orderItemIds.Add(en.orderItemId);
                        }
                        // When no line of the order has status 1, no request is sent and the order
                        // is reported as failed with a fixed message.
                        if (cc.orderItemIds.Count > 0)
                        {
                            iwCalderel.orderItemsGroup.Add(cc);
                            string Bodyiw = Newtonsoft.Json.JsonConvert.SerializeObject(iwCalderel);
                            string ItemReturn = DurumGuncellemeGonder(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357450), Bodyiw);
                            iwStatusUpdateResponse iwResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<iwStatusUpdateResponse>(ItemReturn);
                            if (iwResponse != null)
                            {
                                if (iwResponse.statusUpdateResponse != null)
                                {
                                    // Only the first entry of the response decides the result. If
                                    // that entry lists no order items, the call counts as failed
                                    // and the raw reply is kept as the message.
                                    if (iwResponse.statusUpdateResponse[0].orderItems.Count > 0)
                                    {
                                        // Hatali is the inverse of the API's isSuccess flag.
                                        response.Hatali = !iwResponse.statusUpdateResponse[0].isSuccess;
                                        response.Mesaj = iwResponse.statusUpdateResponse[0].message;
                                    }
                                    else
                                    {
                                        response.Hatali = true;
                                        // When the reply cannot be read as a success, the raw
                                        // reply text becomes the message. That text may be an
                                        // error body or a transport error message.
                                        response.Mesaj = ItemReturn;
                                    }
                                }
                                else
                                {
                                    response.Hatali = true;
                                    response.Mesaj = ItemReturn;
                                }
                            }
                            else
                            {
                                response.Hatali = true;
                                response.Mesaj = ItemReturn;
                            }
                        }
                        else
                        {
                            response.Hatali = true;
                            response.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357523);
                        }
                    }
                    else
                    {
                        ClientIntegrationDataForSupplier iwCalderel = new ClientIntegrationDataForSupplier();
                        iwCalderel.orderItems = new List<orderItemStatusIds>();

                        var Siparis = Siparisler.Where(x => x.orderId == item).ToList();
                        foreach (var en in Siparis)
                        {
                            // Every line of the order is sent with status 11, whatever its current
                            // status. This is unlike the status 1 filter in the default branch.
                            iwCalderel.orderItems.Add(new orderItemStatusIds { orderItemId = en.orderItemId, orderItemStatusId = 11 });
                        }
                        string Bodyiw = Newtonsoft.Json.JsonConvert.SerializeObject(iwCalderel);
                        string ItemReturn = DurumGuncellemeGonder(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357592), Bodyiw);
                        iwStatusUpdateResponse2 iwResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<iwStatusUpdateResponse2>(ItemReturn);
                        if (iwResponse != null)
                        {
                            if (iwResponse.statusUpdateForSupplierIntegrations != null)
                            {
                                // As in the default branch, only the first result entry is read,
                                // and an empty list counts as failure.
                                if (iwResponse.statusUpdateForSupplierIntegrations.Count > 0)
                                {
                                    response.Hatali = !iwResponse.statusUpdateForSupplierIntegrations[0].isSuccess;
                                    response.Mesaj = iwResponse.statusUpdateForSupplierIntegrations[0].message;
                                }
                                else
                                {
                                    response.Hatali = true;
                                    response.Mesaj = ItemReturn;
                                }
                            }
                            else
                            {
                                response.Hatali = true;
                                response.Mesaj = ItemReturn;
                            }
                        }
                        else
                        {
                            response.Hatali = true;
                            response.Mesaj = ItemReturn;
                        }
                    }
                    // Every order gets an entry in the result list, including those the default
                    // branch skipped without sending a request.
                    Lists.Add(response);
                }
            }
            return Lists;
        }
    }

}
