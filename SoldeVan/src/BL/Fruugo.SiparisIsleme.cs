/*
 * Reports order completion or cancellation to Fruugo, waits for the processing result, and queries
 * product status in batches. OrdersProccess builds one request body covering every given order and
 * posts it with basic auth. On a 202 or 204 reply it hands the correlation id to
 * GetOrderProccessWebhook, which polls a status endpoint with a bearer token until it gets 200 or
 * runs out of attempts. It then turns each returned response into a WebResponse. GetProductStatus
 * reads the Fruugo transfer log, posts mapped product ids 100 at a time and keeps the non-empty
 * answers, while FruugoProducts describes a product and SKU JSON shape.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class Fruugo : BLUrunAktarim
    {
        /// <summary>
        /// The orderProccess value 0 means cancel and any other value means complete; the same test
        /// picks both the order type and the URL suffix, so the two always agree. On success the
        /// result may be empty if polling yields nothing, and its length follows the webhook
        /// responses rather than the number of orders.
        /// </summary>
        public List<MarketPlace.Model.WebResponse> OrdersProccess(OrderRespons.Payload orders, int orderProccess, string cancellationReason)
        {
            List<MarketPlace.Model.WebResponse> webResponses = new List<MarketPlace.Model.WebResponse>();

            OrdersProccessRequest body = new OrdersProccessRequest();

            body.orders = new List<OrdersProccessRequest.Order>();

            // Every order goes into a single request, and each order line contributes its skuId,
            // productId and totalNumberOfItems as one item quantity.
            foreach (var item in orders.orders)
            {
                OrdersProccessRequest.Order order = new OrdersProccessRequest.Order();
                order.orderId = item.orderId;
                order.itemQuantities = new List<OrdersProccessRequest.ItemQuantity>();

                foreach (var itm in item.orderLines)
                {
                    OrdersProccessRequest.ItemQuantity itemQuantity =
                        new OrdersProccessRequest.ItemQuantity();

                    itemQuantity.skuId = itm.skuId;
                    itemQuantity.productId = itm.productId;
                    itemQuantity.quantity = itm.totalNumberOfItems;

                    order.itemQuantities.Add(itemQuantity);
                }

                // For a cancel, the one reason text fills all three message fields; for a complete
                // they stay null and are left out of the JSON by NullValueHandling.Ignore.
                if (orderProccess == 0)
                {
                    order.cancellationReason = cancellationReason;
                    order.messageToFruugo = cancellationReason;
                    order.messageToCustomer = cancellationReason;
                    order.type = "CANCELLED";
                }
                else
                {
                    order.type = "COMPLETED";
                }

                body.orders.Add(order);
            }

            // For example, a cancel posts to OrderRequestAdress followed by "/cancel".
            string url = OrderRequestAdress;
            if (orderProccess == 0)
                url += "/cancel";
            else
                url += "/complete";

            var client = new RestClient($"{url}");
            var request = new RestRequest(Method.POST);

            request.AddHeader("Content-type", "application/json");
            request.AddHeader("Accept", "application/json");

            // Basic auth value is "Username:Password" turned into bytes with Encoding.Default and
            // then Base64-encoded.
            string _customKey = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes($"{this.Username}:{this.Password}"));
            request.AddHeader("Authorization", $"Basic {_customKey}");

            // Null properties are dropped; indented formatting only changes whitespace in the
            // body.
            var json = JsonConvert.SerializeObject(body, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Formatting.Indented
            });

            string jsonString = json;

            request.AddParameter("application/json", jsonString, ParameterType.RequestBody);

            var response = client.Execute(request);

            if (response.StatusCode == System.Net.HttpStatusCode.Accepted
                || response.StatusCode == System.Net.HttpStatusCode.NoContent)
            {
                // The correlation id comes from the X-Correlation-ID response header and is the
                // only key used to poll for the processing result; if the header is absent,
                // there is nothing to poll and no messages are produced.
                var correlationId = response.Headers.FirstOrDefault(x => x.Name== "X-Correlation-ID")?.Value?.ToString();

                List<FruugoWebhookResponse<OrderProccessResponse>> fruugoWebhook =
                    correlationId == null ? null : GetOrderProccessWebhook(correlationId);

                // Each entry in each payload's responses becomes one WebResponse, with Hatali true
                // only when errorMessage is non-empty and Mesaj carrying that message.
                if (fruugoWebhook != null && fruugoWebhook.Count > 0)
                {
                    foreach (var item in fruugoWebhook)
                    {
                        foreach (var resp in item.payload.responses)
                        {
                            MarketPlace.Model.WebResponse webResponse = new MarketPlace.Model.WebResponse();
                            webResponse.Hatali = !string.IsNullOrEmpty(resp.errorMessage);
                            webResponse.Mesaj = resp.errorMessage;

                            webResponses.Add(webResponse);
                        }
                    }
                }
            }
            else
            {
                // Any other status code produces one error entry per order, each holding the same
                // raw response body.
                foreach (var item in orders.orders)
                {
                    webResponses.Add(new MarketPlace.Model.WebResponse { Hatali = true, Mesaj = response.Content });
                }
            }

            return webResponses;
        }

        /// <summary>
        /// Blocks the calling thread while polling. Tracing the counter: after a non-200 reply at
        /// timmer 0 it becomes 1 and the thread sleeps 5 seconds. The 16th request finds timmer at
        /// 15 and breaks, so there are at most 16 requests and 15 sleeps (about 75 seconds) before
        /// null is returned.
        /// </summary>
        public List<FruugoWebhookResponse<OrderProccessResponse>> GetOrderProccessWebhook(string correlationId)
        {
            int timmer = 0;
            while (true)
            {
                // Uses MpApiLink and bearer auth, unlike the order post, which uses
                // OrderRequestAdress with basic auth; client and request are rebuilt on every
                // attempt.
                var client = new RestClient($"{MpApiLink}/orders/status?correlationId={correlationId}");
                var request = new RestRequest(Method.GET);

                request.AddHeader("Content-type", "application/json");
                request.AddHeader("Accept", "application/json");

                // The bearer token is fetched only while it is empty; this call is expected to
                // fill Tools.Password.Token, because its return value is ignored and the header
                // below reads the token.
                if (string.IsNullOrEmpty(Tools.Password.Token))
                {
                    Tools.Password.AuthenticationDirektValue(AyarlarTablosuCEK.AlanAdi.Replace("https://", ""), Tools.Password.UserName, Tools.Password.Password);
                }

                request.AddHeader("Authorization", $"Bearer {Tools.Password.Token}");

                var response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Any 200 reply ends polling and its body is returned as deserialized, so an
                    // empty JSON array gives an empty list, which OrdersProccess treats as no
                    // messages.
                    return JsonConvert.DeserializeObject<List<FruugoWebhookResponse<OrderProccessResponse>>>(response.Content);
                }
                if (timmer >= 15)
                    break;
                else
                    timmer += 1;

                System.Threading.Thread.Sleep(5000);
            }
            return null;
        }

        /// <summary>
        /// Returns one status response per batch that succeeded and listed at least one product; an
        /// empty log gives an empty list without any request.
        /// </summary>
        public List<FruugoProductStatusRespons> GetProductStatus()
        {
            var result = new List<FruugoProductStatusRespons>();
            MarketPlace.Calderel.Business.BLUrunAktarimLog log = new MarketPlace.Calderel.Business.BLUrunAktarimLog();
            var productList = log.GetList(new MarketPlace.Model.UrunAktarimLogFilter
            {
                entegrasyonTipi = MarketPlace.Model.EntegrasyonTipi.Fruugo
            });

            // Only the product transfer's entries carry the mapping (EslestirmeID); stock/price entries do not.
            productList = productList.Where(x => x.EslestirmeID != 0).ToList();

            if (productList.Count > 0)
            {
                // Ceiling division into batches of 100: 250 entries give 2 full batches plus 1 for
                // the remainder of 50, covering 0–99, 100–199 and 200–249.
                int Toplam = productList.Count / 100;
                if (productList.Count % 100 != 0)
                    Toplam++;

                for (int i = 0; i < Toplam; i++)
                {
                    var skuList = productList.Skip(i * 100).Take(100).ToList();

                    // The auth header and client are rebuilt per batch from the same Username and
                    // Password.
                    var client = new RestClient($"{ProductRequestAdress}/products/status");
                    var request = new RestRequest(Method.POST);

                    request.AddHeader("Content-type", "application/json");
                    request.AddHeader("Accept", "application/json");
                    string _customKey = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes($"{this.Username}:{this.Password}"));
                    request.AddHeader("Authorization", $"Basic {_customKey}");

                    FruugoProductStatusRequest productStatusRequest = new FruugoProductStatusRequest();
                    productStatusRequest.skus = new List<FruugoProductStatusRequest.Sku>();

                    foreach (var item in skuList)
                    {
                        // The id sent is UrunKartiID, not EslestirmeID, and log entries are not
                        // deduplicated, so an id logged twice is sent twice.
                        productStatusRequest.skus.Add(new FruugoProductStatusRequest.Sku
                        {
                            productId = item.UrunKartiID.ToString()
                        });
                    }

                    var json = JsonConvert.SerializeObject(productStatusRequest, new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        Formatting = Formatting.Indented
                    });

                    string jsonString = json;

                    request.AddParameter("application/json", jsonString, ParameterType.RequestBody);

                    var response = client.Execute(request);
                    // A batch with a non-success reply adds nothing; the deserialized status
                    // response, despite the variable name, is the whole body, not a correlation
                    // id.
                    if (response.IsSuccessful)
                    {
                        var correlationId = Newtonsoft.Json.JsonConvert.DeserializeObject<FruugoProductStatusRespons>(response.Content);
                        if (correlationId.Products.Count > 0)
                            result.Add(correlationId);
                    }
                }
            }
            return result;
        }

        public partial class FruugoProducts
        {
            /// <summary>
            /// The root holds a list of Products, each pairing one Product with its SKUs.
            /// </summary>
            public List<Products> products { get; set; }
            public class Attribute
            {
                public string name { get; set; }
                public string value { get; set; }
            }

            public class Details
            {
                public List<SkuDescription> skuDescriptions { get; set; }
                public List<Media> media { get; set; }
            }

            public class DiscountPrice
            {
                public double price { get; set; }
                public bool vatInclusive { get; set; }
            }

            public class Gtin
            {
                public string codeType { get; set; }
                public string code { get; set; }
            }

            public class Media
            {
                public string description { get; set; }
                public string url { get; set; }
                public string type { get; set; }
            }

            public class NormalPrice
            {
                public double price { get; set; }
                public bool vatInclusive { get; set; }
            }

            /// <summary>
            /// A SKU can carry several pricing entries, each with an integer vatRate, a currency, a
            /// country list, and a normal and a discount price that each state whether VAT is
            /// included.
            /// </summary>
            public class PricingInfo
            {
                public int vatRate { get; set; }
                public string currency { get; set; }
                public List<string> country { get; set; }
                public NormalPrice normalPrice { get; set; }
                public DiscountPrice discountPrice { get; set; }
            }

            public class Products
            {
                public Product product { get; set; }
                public List<Sku> skus { get; set; }
            }

            public class Product
            {
                public string productId { get; set; }
                public string brand { get; set; }
                public string manufacturer { get; set; }
                public string category { get; set; }
            }

            /// <summary>
            /// Each SKU carries its GTIN codes, descriptive details with media, supply information
            /// and pricing alongside a package weight.
            /// </summary>
            public class Sku
            {
                public string skuId { get; set; }
                public List<Gtin> gtins { get; set; }
                public Details details { get; set; }
                public SupplyInfo supplyInfo { get; set; }
                public List<PricingInfo> pricingInfo { get; set; }
                public int packageWeight { get; set; }
            }

            public partial class SkuDescription
            {
                /// <summary>
                /// language is the only property declared here for a SKU description.
                /// </summary>
                public string language { get; set; }
            }
        }
    }
}
