/*
 * Talks to Fruugo's asynchronous API for orders, returns and products. Each call posts or gets
 * with Basic auth built from Username and Password, then reads the x-fruugo-msg-correlation-id
 * header from the reply. It then polls a queue endpoint under MpApiLink with a bearer token until
 * the result arrives. Order results are read from /queues/message; the product listing is read
 * from /queues/webhook, which yields a dataLocation URL that is fetched separately. Urunlist
 * flattens the downloaded products into one PlatformUrunModel per SKU, and LocalDbUrunGuncelle
 * replaces the stored Fruugo rows with that list. Polling blocks the calling thread with
 * five-second sleeps.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using static SoldeVan.BL.Fruugo.OrderRespons;

namespace SoldeVan.BL
{
    public partial class Fruugo : BLUrunAktarim
    {
        /// <summary>
        /// Posts the return request to the orderreturn endpoint. If the response fails, the initial
        /// Result comes back with Hatali set and Mesaj holding the raw response body. If it
        /// succeeds, the correlation id goes to GetOrderProccessWebhook and the first webhook's
        /// payload.responses becomes Model. With no correlation header or no webhooks, the initial
        /// Result is returned unchanged.
        /// </summary>
        public Result UpdateOrderReturn(MarketPlace.Model.FruugoModels.OrderReturnRequest orderReturnRequest)
        {
            Result rsMesaj = new Result(false, -1, "Hata", "İşlem başarısız.", null, false);
            var client = new RestClient(OrderRequestAdress + "orderreturn");
            RestRequest request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");
            // Credentials are joined as "user:password", turned into bytes with the machine's
            // default encoding, then Base64-encoded for the Basic scheme. The same steps are
            // repeated in every method that uses the Basic scheme.
            var strin = Username + ":" + Password;
            var bytesToEncode = Encoding.Default.GetBytes(strin);
            var encodedStrin = Convert.ToBase64String(bytesToEncode);
            request.AddHeader("Authorization", "Basic " + encodedStrin);
            // Ignoring nulls keeps unset request properties out of the JSON body, so only fields
            // the caller filled in are sent.
            string json = JsonConvert.SerializeObject(orderReturnRequest, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Formatting.Indented });
            var lastJson = json;
            request.AddParameter("application/json", lastJson, ParameterType.RequestBody);
            var response = client.Execute(request);
            if (response.IsSuccessful)
            {
                // The header name is matched exactly. If the header is absent, correlationId stays
                // null and no polling is done.
                var correlationId = response.Headers.FirstOrDefault(x => x.Name == "x-fruugo-msg-correlation-id")?.Value?.ToString();
                var webHooks = correlationId == null ? null : GetOrderProccessWebhook(correlationId);

                if (webHooks != null)
                {
                    if (webHooks.Count > 0)
                    {
                        rsMesaj.Model = webHooks.FirstOrDefault().payload.responses;
                    }
                }
            }
            else
            {
                rsMesaj.Hatali = true;
                rsMesaj.Mesaj = response.Content;
            }
            return rsMesaj;
        }
        /// <summary>
        /// Returns the first order from the queued result, or null when the request fails, the
        /// header is missing, the queue yields nothing, or the payload has no orders.
        /// </summary>
        public OrderRespons.Order GetOrderById(string orderId)
        {

            var client = new RestClient(OrderRequestAdress + "order");
            RestRequest request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");
            var strin = Username + ":" + Password;
            var bytesToEncode = Encoding.Default.GetBytes(strin);
            var encodedStrin = Convert.ToBase64String(bytesToEncode);
            request.AddHeader("Authorization", "Basic " + encodedStrin);
            // dateFrom is one year before the local current date, formatted as yyyy-MM-dd. This
            // sets the start of the date window sent with the order id.
            var requestBody = new OrderRequest { orderId = orderId, dateFrom = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd") };
            var json = JsonConvert.SerializeObject(requestBody, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Formatting.Indented });
            var lastJson = json;
            request.AddParameter("application/json", lastJson, ParameterType.RequestBody);
            var response = client.Execute(request);
            if (response.IsSuccessful)
            {
                var correlationId = response.Headers.FirstOrDefault(x => x.Name == "x-fruugo-msg-correlation-id")?.Value?.ToString();
                var queueContent = correlationId == null ? null : OrderQueueConnect(correlationId);
                // An empty or null queue body skips deserialization, so the nested null checks
                // below end in the null return.
                var queueResponse = string.IsNullOrEmpty(queueContent) ? null : JsonConvert.DeserializeObject<OrderRespons>(queueContent);

                if (queueResponse != null)
                {
                    if (queueResponse.payload != null)
                    {
                        if (queueResponse.payload.orders != null)
                        {
                            if (queueResponse.payload.orders.Count > 0)
                            {
                                return queueResponse.payload.orders.FirstOrDefault();
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The Username and Password parameters hide the class members of the same names, so the
        /// credentials being tested are the ones passed in. The raw response is returned so the
        /// caller can inspect the status and content itself.
        /// </summary>
        public IRestResponse TestServis(string Username, string Password)
        {
            var client = new RestClient(ProductRequestAdress + "product/category");

            var request = new RestRequest();
            var strin = Username + ":" + Password;
            var bytesToEncode = Encoding.Default.GetBytes(strin);
            var encodedStrin = Convert.ToBase64String(bytesToEncode);
            request.AddHeader("Authorization", "Basic " + encodedStrin);
            return client.Execute(request);
        }

        /// <summary>
        /// Reads a public category file without authentication. Any status other than 200 returns
        /// the empty list created up front.
        /// </summary>
        public List<FruugoCategory> GetCategory()
        {
            List<FruugoCategory> getCategoryList = new List<FruugoCategory>();
            var client = new RestClient("https://repo.fruugo.com/xml/categories/categories.json");
            var request = new RestRequest(Method.GET);
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                getCategoryList = JsonConvert.DeserializeObject<List<FruugoCategory>>(response.Content);
            }

            return getCategoryList;
        }

        /// <summary>
        /// Polls the message queue for a correlation id and returns the raw body on the first 200.
        /// Trace: attempt 1 fails, RepeatCount becomes 1 and it sleeps; attempt 2 fails,
        /// RepeatCount becomes 2 and it sleeps; attempt 3 fails and the loop breaks. That is three
        /// requests and about ten seconds of sleep before null is returned.
        /// </summary>
        public string OrderQueueConnect(string correlationId)
        {
            int RepeatCount = 0;
            while (true)
            {
                RestClient client = new RestClient(MpApiLink + "/queues/message/" + correlationId);
                RestRequest request = new RestRequest(Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                // The token is fetched only when it is empty. A non-empty Tools.Password.Token is
                // sent as it is on every attempt. The domain name passed in has the platform's
                // string value removed from AyarlarTablosuCEK.AlanAdi.
                if (string.IsNullOrEmpty(Tools.Password.Token))
                {
                    Tools.Password.AuthenticationDirektValue(AyarlarTablosuCEK.AlanAdi.Replace(Statik.GetStringValue2(platformTipi), ""), Tools.Password.UserName, Tools.Password.Password);
                }
                request.AddHeader("Authorization", "bearer " + Tools.Password.Token);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Content;
                }
                if (RepeatCount >= 2)
                {
                    break;
                }
                RepeatCount++;
                Thread.Sleep(5000);
            }
            return null;
        }

        /// <summary>
        /// Uses the same polling loop as OrderQueueConnect, but against the webhook queue with a
        /// limit of 10. That gives up to eleven requests and ten five-second sleeps, about fifty
        /// seconds. The whole body is deserialized into FruugoWebhookProduct.
        /// </summary>
        public FruugoWebhookProduct ProductQueueConnect(string correlationId)
        {
            int RepeatCount = 0;
            while (true)
            {
                RestClient client = new RestClient(MpApiLink + "/queues/webhook/" + correlationId);
                RestRequest request = new RestRequest(Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                if (string.IsNullOrEmpty(Tools.Password.Token))
                {
                    Tools.Password.AuthenticationDirektValue(AyarlarTablosuCEK.AlanAdi.Replace(Statik.GetStringValue2(platformTipi), ""), Tools.Password.UserName, Tools.Password.Password);
                }
                request.AddHeader("Authorization", "bearer " + Tools.Password.Token);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return JsonConvert.DeserializeObject<FruugoWebhookProduct>(response.Content);
                }
                if (RepeatCount >= 10)
                {
                    break;
                }
                RepeatCount++;
                Thread.Sleep(5000);
            }
            return null;
        }

        /// <summary>
        /// Asks Fruugo to prepare the full product listing, with no request body. It then polls for
        /// the webhook that carries the listing's download URL and fetches that URL with a plain
        /// GET. A failure at any step returns the empty FruugoAllProduct created first.
        /// </summary>
        public FruugoAllProduct GetProductAll()
        {
            var all = new FruugoAllProduct();
            var client = new RestClient(ProductRequestAdress + "product");
            var request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");
            var strin = Username + ":" + Password;
            var bytesToEncode = Encoding.Default.GetBytes(strin);
            var encodedStrin = Convert.ToBase64String(bytesToEncode);
            request.AddHeader("Authorization", "Basic " + encodedStrin);
            var response = client.Execute(request);
            // Only 202 or 204 counts as success here, unlike the IsSuccessful checks in the order
            // methods.
            if (response.StatusCode == HttpStatusCode.Accepted || response.StatusCode == HttpStatusCode.NoContent)
            {
                var correlationId = response.Headers.FirstOrDefault(x => x.Name == "x-fruugo-msg-correlation-id")?.Value?.ToString();
                var webHook = correlationId == null ? null : GetAllProductWebhook(correlationId);

                if (!string.IsNullOrEmpty(webHook))
                {
                    // The data location is a complete URL and is requested without any
                    // authorization header.
                    var webHookClient = new RestClient(webHook);
                    var webHookRequest = new RestRequest(Method.GET);
                    var webHookResponse = webHookClient.Execute(webHookRequest);
                    if (webHookResponse.StatusCode == HttpStatusCode.OK)
                    {
                        all = JsonConvert.DeserializeObject<FruugoAllProduct>(webHookResponse.Content);
                    }
                }
            }

            return all;
        }

        /// <summary>
        /// Uses the same webhook polling as ProductQueueConnect, but allows up to sixteen requests
        /// and fifteen sleeps, about seventy-five seconds. It returns only payload.dataLocation
        /// from the first 200 response.
        /// </summary>
        public string GetAllProductWebhook(string correlationId)
        {
            int RepeatCount = 0;
            while (true)
            {
                RestClient client = new RestClient(MpApiLink + "/queues/webhook/" + correlationId);
                RestRequest request = new RestRequest(Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                if (string.IsNullOrEmpty(Tools.Password.Token))
                {
                    Tools.Password.AuthenticationDirektValue(AyarlarTablosuCEK.AlanAdi.Replace(Statik.GetStringValue2(platformTipi), ""), Tools.Password.UserName, Tools.Password.Password);
                }
                request.AddHeader("Authorization", "bearer " + Tools.Password.Token);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return JsonConvert.DeserializeObject<FruugoWebhookProduct>(response.Content).payload.dataLocation;
                }
                if (RepeatCount >= 15)
                {
                    break;
                }
                RepeatCount++;
                Thread.Sleep(5000);
            }
            return null;
        }
        /// <summary>
        /// Builds one PlatformUrunModel per SKU of every downloaded product. The product's
        /// productId becomes UrunKartiID, and the SKU's skuId becomes UrunID and PlatformUrunID.
        /// </summary>
        public List<PlatformUrunModel> Urunlist()
        {
            var ucll = GetProductAll();
            List<PlatformUrunModel> platformUrunModels = new List<PlatformUrunModel>();
            // An empty product list returns an empty result. Because of this, LocalDbUrunGuncelle
            // leaves the stored rows untouched.
            if (ucll == null || ucll.products.Count <= 0)
            {
                return new List<PlatformUrunModel>();
            }
            foreach (var urun in ucll.products)
            {

                foreach (var skus in urun.skus)
                {
                    var calderelKartId = 0;
                    // A productId that is not an integer leaves calderelKartId at 0, and that SKU is
                    // skipped below. An unparsable skuId only leaves UrunID at 0, and the row is
                    // still added.
                    int.TryParse(urun.productId, out calderelKartId);
                    int calderelVaryantId = 0;
                    int.TryParse(skus.skuId, out calderelVaryantId);

                    double productPrice = 0;
                    double productListPrice = 0;
                    double stokAdet = 0;
                    if (skus.discountPrices != null)
                    {
                        if (skus.discountPrices.Count > 0)
                        {
                            // The selling price is the first discount entry's price without VAT,
                            // taken unchanged. It stays 0 when there is no discount entry.
                            productPrice = skus.discountPrices.First().discountPriceWithoutVAT;
                        }
                    }
                    if (skus.normalPrices != null)
                    {
                        if (skus.normalPrices.Count > 0)
                        {
                            // The list price is the first normal entry's price without VAT
                            // multiplied by its vatRate, then rounded to two decimals. Example:
                            // 12.345 × 1.2 = 14.814, which becomes 14.81. With no normal entry it
                            // stays 0.
                            productListPrice = Math.Round(skus.normalPrices.First().normalPriceWithoutVAT * skus.normalPrices.First().vatRate, 2);
                        }
                    }
                    if (skus.supplyData != null)
                    {
                        // Stock stays 0 when the SKU has no supplyData.
                        stokAdet = skus.supplyData.stockValue;
                    }
                    if (calderelKartId != 0)
                    {
                        var pModel = new PlatformUrunModel
                        {
                            PlatformTipi = EntegrasyonTipi.Fruugo,
                            UrunKartiID = calderelKartId,
                            UrunID = calderelVaryantId,
                            PlatformUrunID = skus.skuId,
                            PlatformListeFiyat = productListPrice,
                            PlatformSatisFiyat = productPrice,
                            PlatformKategori = skus.category,
                            PlatformStokAdet = stokAdet
                        };
                        platformUrunModels.Add(pModel);
                    }
                }
            }

            return platformUrunModels;
        }

        /// <summary>
        /// Refreshes the local Fruugo product table from a fresh download. The order matters: old
        /// Fruugo rows are deleted, the new list is inserted, and then the PlatformStokList sync
        /// date is stamped. An empty download skips all three steps, so a failed fetch does not
        /// wipe the table.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            List<MarketPlace.Model.PlatformUrunModel> urunler = Urunlist();

            if (urunler.Count > 0)
            {
                DBIslemleri.PlatformUrun.DeletByPlatformID(MarketPlace.Model.EntegrasyonTipi.Fruugo, false, false);
                DBIslemleri.PlatformUrun.Ekle(urunler.Distinct().ToList());
                DBLocal.SyncTable_SetUpdateDate("PlatformStokList", "PlatformStokList", false, 1);
            }
        }

        /// <summary>
        /// Queries orders for a date range, with optional statuses and order number, and returns
        /// the queued result as OrderRespons. Both dtBaslangicTarih and dtBitisTarih must have
        /// values, because .Value is read directly.
        /// </summary>
        public OrderRespons SiparisGetirFruugoModels(SiparisListeRequestModel siparisListeRequest)
        {
            var ftwOrder = new OrderRespons();
            var client = new RestClient(OrderRequestAdress + "order");
            RestRequest request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");
            var strin = Username + ":" + Password;
            var bytesToEncode = Encoding.Default.GetBytes(strin);
            var encodedStrin = Convert.ToBase64String(bytesToEncode);
            request.AddHeader("Authorization", "Basic " + encodedStrin);
            var requestBody = new OrderRequest();
            requestBody.dateFrom = siparisListeRequest.dtBaslangicTarih.Value.ToString("yyyy-MM-dd");
            requestBody.dateTo = siparisListeRequest.dtBitisTarih.Value.ToString("yyyy-MM-dd");
            if (!string.IsNullOrEmpty(siparisListeRequest.Status))
            {
                // Status is split on commas only, so "A,B" becomes ["A","B"], while "A, B" keeps
                // the leading space in " B". The Select is an identity step.
                requestBody.statuses = siparisListeRequest.Status.Split(',').Select(s => s.ToString()).ToList();
            }
            if (!string.IsNullOrEmpty(siparisListeRequest.SiparisNo))
            {
                requestBody.orderId = siparisListeRequest.SiparisNo;
            }
            var json = JsonConvert.SerializeObject(requestBody, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Formatting.Indented });
            var lastJson = json;
            request.AddParameter("application/json", lastJson, ParameterType.RequestBody);
            var response = client.Execute(request);
            // Success here means 202 or 204. Any other status returns the empty OrderRespons
            // created at the start.
            if (response.StatusCode == HttpStatusCode.Accepted || response.StatusCode == HttpStatusCode.NoContent)
            {
                var correlationId = response.Headers.FirstOrDefault(x => x.Name == "x-fruugo-msg-correlation-id")?.Value?.ToString();
                var orders = correlationId == null ? null : OrderQueueConnect(correlationId);
                if (!string.IsNullOrEmpty(orders))
                {
                    try
                    {
                        // A body that cannot be parsed is logged under the code SiparisGetir with
                        // the platform name. The method then still returns the empty OrderRespons,
                        // so callers cannot tell a parse failure from an empty result.
                        ftwOrder = JsonConvert.DeserializeObject<OrderRespons>(orders);
                    }
                    catch (Exception ex)
                    {
                        Statik.LogKaydet(new MarketPlace.Model.Log
                        {
                            IsError = true,
                            Code = "SiparisGetir",
                            Message = ex.Message,
                            ErrorException = ex,
                            Pazaryeri = Statik.GetStringValue2(platformTipi)
                        });
                    }
                }
            }
            return ftwOrder;
        }

    }
}
