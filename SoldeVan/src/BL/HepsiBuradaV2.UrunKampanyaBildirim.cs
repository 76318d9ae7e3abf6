/*
 * Wraps calls to a marketplace REST API through RestSharp: cancelling orders, deleting listings,
 * paging through products, notifications and campaigns, reading categories, and creating or
 * cancelling campaigns. Each method builds a fresh RestClient from a base URL held in one of the
 * class's link members. It also sets a Timeout of -1 and a fixed browser user agent, and sends
 * HTTP Basic credentials built from UserName and Password. Per-item operations return one
 * WebResponse per input, carrying a message and the Hatali flag, so a failing item does not stop
 * the rest. The paged readers loop and append each page to a single accumulating result until a
 * stop condition is met.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Text;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        /// <summary>
        /// Sends one cancel POST per entry in OrderList.items to OrderCancelLink +
        /// "order/{id}/cancel", with a fixed reason string as the JSON body. Results are added in
        /// item order, one per item, so an empty items list gives an empty result list.
        /// </summary>
        public List<WebResponse> OrderCancel(OrderRespons OrderList)
        {
            List<WebResponse> Result = new List<WebResponse>();
            foreach (OrderRespons.Item item in OrderList.items)
            {
                WebResponse webResponse = new WebResponse();
                RestClient restClient = new RestClient(OrderCancelLink + "order/" + item.id + "/cancel");
                restClient.Timeout = -1;
                restClient.UserAgent = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_13_3) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/65.0.3325.162 Safari/537.36";
                RestRequest request = new RestRequest(Method.POST);
                JObject body_ = new JObject
                {
                    {
                        "reason",
                        "CALDEREL SİPARİŞ İPTAL"
                    }
                };
                request.AddParameter("application/json", body_, ParameterType.RequestBody);
                // The Basic header is the Base64 of the UTF-8 bytes of "UserName:Password". It is
                // rebuilt on every iteration, so changes to those members between calls take
                // effect.
                string authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));
                request.AddHeader("Authorization", authorization);
                IRestResponse response = restClient.Execute(request);
                // Only 200 and 204 count as success. Any other status, including the 0 that
                // RestSharp reports when no response arrives, marks the item failed and appends
                // the response body. The message prefix is the same in both branches, so callers
                // must read Hatali to learn the outcome.
                if (response.StatusCode != System.Net.HttpStatusCode.OK && response.StatusCode != System.Net.HttpStatusCode.NoContent)
                {
                    webResponse.Mesaj = "Sipariş İptal edilmiştir. Sipariş No : " + item.orderNumber + " Mesaj : " + response.Content;
                    webResponse.Hatali = true;
                }
                else
                {
                    webResponse.Mesaj = "Sipariş İptal edilmiştir. Sipariş No : " + item.orderNumber;
                    webResponse.Hatali = false;
                }
                Result.Add(webResponse);
            }
            return Result;
        }
        /// <summary>
        /// Declared to return object, but its only return is the List&lt;WebResponse&gt; built
        /// here, one entry per selected product in input order, so callers must cast it.
        /// </summary>
        public object HbDeletingProducts(List<StatusProduct> secilenUrunler)
        {
            List<WebResponse> Result = new List<WebResponse>();
            foreach (StatusProduct urun in secilenUrunler)
            {
                WebResponse webResponse = new WebResponse();
                // A null WaitingActionDeleteProductLink is replaced by an empty string before it
                // reaches the RestClient constructor.
                RestClient restClient = new RestClient((WaitingActionDeleteProductLink == null) ? "" : WaitingActionDeleteProductLink);
                restClient.Timeout = -1;
                restClient.UserAgent = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_13_3) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/65.0.3325.162 Safari/537.36";
                RestRequest request = new RestRequest(Method.POST);
                // Each product is sent as its own request whose body is a one-element JSON array.
                // listingId takes the class's Guid member, which is the same for every product,
                // while merchantSku varies per item.
                JObject urunBilgisi = new JObject
        {
            {
                "listingId",
                Guid
            },
            {
                "merchantSku",
                urun.merchantSku
            }
        };
                JArray value = new JArray { urunBilgisi };
                request.AddParameter("application/json", value, ParameterType.RequestBody);
                string authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));
                request.AddHeader("Authorization", authorization);
                IRestResponse response = restClient.Execute(request);
                // As in OrderCancel, 200 and 204 mean success and share the message prefix with
                // the failure branch. Only a failure adds the response body.
                if (response.StatusCode == System.Net.HttpStatusCode.OK || response.StatusCode == System.Net.HttpStatusCode.NoContent)
                {
                    webResponse.Mesaj = "Ürün silinmiştir. Ürün Kodu : " + urun.merchantSku;
                    webResponse.Hatali = false;
                }
                else
                {
                    webResponse.Mesaj = "Ürün silinmiştir. Ürün Kodu : " + urun.merchantSku + " Mesaj : " + response.Content;
                    webResponse.Hatali = true;
                }
                Result.Add(webResponse);
            }
            return Result;
        }
        /// <summary>
        /// Reads the product listing in pages of 1000, starting at page 0, optionally filtered to
        /// one merchant SKU. It stops on a non-200 status, an empty page, an accumulated count
        /// equal to totalElements, or success set to false. Whatever was gathered before the stop
        /// is returned. For example, with totalElements 2500, pages 0, 1 and 2 bring 1000, 1000 and
        /// 500 items, and the count reaches 2500 after page 2.
        /// </summary>
        public AllproductRespons HBGetAllProduct(string hbSku = "")
        {
            int pageSize = 1000;
            int page = 0;
            AllproductRespons Respons = new AllproductRespons();
            Respons.data = new List<AllproductRespons.Datum>();
            while (true)
            {
                string Url = string.Format("{0}product/all?page={1}&size={2}", ProductAllLink, page, pageSize);
                if (!string.IsNullOrEmpty(hbSku))
                {
                    // The filter is added to every page request, so paging runs within the
                    // filtered set.
                    Url += $"&merchantSku={hbSku}";
                }
                RestClient productClient2 = new RestClient(Url);
                productClient2.Timeout = -1;
                productClient2.UserAgent = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_13_3) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/65.0.3325.162 Safari/537.36";
                RestRequest request = new RestRequest(Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                request.AddHeader("Accept", "application/json");
                IRestResponse response = productClient2.Execute(request);
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    break;
                }
                // The page counter advances before parsing. If deserialization throws, or data is
                // null, the empty catch below swallows the exception and the next page is
                // requested. The loop then ends only through a later non-200 status, an empty page
                // or a matching count.
                page++;
                try
                {
                    AllproductRespons NewRespons = JsonConvert.DeserializeObject<AllproductRespons>(response.Content);
                    if (NewRespons.data.Count > 0)
                    {
                        Respons.data.AddRange(NewRespons.data);
                    }
                    else
                    {
                        break;
                    }
                    // The count test is an exact equality against totalElements. A false success
                    // flag still lets that page's items be added before the loop stops.
                    if (Respons.data.Count == NewRespons.totalElements || !NewRespons.success)
                    {
                        break;
                    }
                }
                catch
                {
                }
            }
            return Respons;
        }
        /// <summary>
        /// Posts a new campaign to CampainLink + "campaigns/type/" + Type. The same Type string
        /// also decides which discount fields are added below. On success Mesaj is left unset and
        /// only Hatali is false.
        /// </summary>
        public WebResponse CreateCampain(CampainRequest Campainrequest)
        {
            WebResponse Result = new WebResponse();
            RestClient campainClient = new RestClient(CampainLink + "campaigns/type/" + Campainrequest.Type);
            campainClient.Timeout = -1;
            campainClient.UserAgent = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_13_3) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/65.0.3325.162 Safari/537.36";
            RestRequest request = new RestRequest(Method.POST);
            // Any start date up to 24 hours ahead of the local clock is replaced with now plus one
            // day. For example, at 10:00 a requested start of tomorrow 09:00 is sent as tomorrow
            // 10:00. Later starts are sent unchanged, and the end date is never adjusted. Both
            // dates are local times, sent converted to UTC.
            JObject body_ = new JObject
            {
                {
                    "name",
                    Campainrequest.Name
                },
                {
                    "startDate",
                    (Campainrequest.StartDate <= DateTime.Now.AddDays(1.0)) ? DateTime.Now.AddDays(1.0).ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ") : Campainrequest.StartDate.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ")
                },
                {
                    "endDate",
                    Campainrequest.EndDate.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ")
                },
                {
                    "oneTimeUsage",
                    Campainrequest.OneTimeUsage
                }
            };
            // ConditionList goes into a new JArray. IsConditionCategories decides whether that
            // array is sent as conditionCategories or conditionProducts, and exactly one of the
            // two keys is present.
            JArray value = new JArray { Campainrequest.ConditionList };
            if (Campainrequest.IsConditionCategories)
            {
                body_["conditionCategories"] = value;
            }
            else
            {
                body_["conditionProducts"] = value;
            }
            // A Type other than these three sends only the name, dates, oneTimeUsage and the
            // condition array. PERCENTAGE sends ConditionAmountPercentage under the same
            // conditionAmount key that MONEY_OFF fills from ConditionAmount. PERCENTAGE and
            // X_FOR_Y each fill maxCartCount from a different request field.
            if (Campainrequest.Type == "MONEY_OFF")
            {
                body_["budget"] = Campainrequest.Budget;
                body_["discountAmount"] = Campainrequest.DiscountAmount;
                body_["conditionAmount"] = Campainrequest.ConditionAmount;
            }
            else if (Campainrequest.Type == "PERCENTAGE")
            {
                body_["discountPercentage"] = Campainrequest.DiscountPercentage;
                body_["conditionAmount"] = Campainrequest.ConditionAmountPercentage;
                body_["maxDiscountAmount"] = Campainrequest.MaxDiscountAmount;
                body_["maxCartCount"] = Campainrequest.MaxCartCount;
            }
            else if (Campainrequest.Type == "X_FOR_Y")
            {
                body_["conditionProductCount"] = Campainrequest.ConditionProductCount;
                body_["mustPayProductCount"] = Campainrequest.MustPayProductCount;
                body_["iterationCount"] = Campainrequest.InterationCount;
                body_["maxCartCount"] = Campainrequest.MaxCartCountXalYode;
            }
            request.AddParameter("location", body_, ParameterType.RequestBody);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Accept", "application/json");
            string authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));
            request.AddHeader("Authorization", authorization);
            IRestResponse response = campainClient.Execute(request);
            // On failure the raw response body becomes the message. A 204 counts as success here,
            // as it does in OrderCancel.
            if (response.StatusCode != System.Net.HttpStatusCode.OK && response.StatusCode != System.Net.HttpStatusCode.NoContent)
            {
                Result.Mesaj = response.Content;
                Result.Hatali = true;
            }
            else
            {
                Result.Hatali = false;
            }
            return Result;
        }
        /// <summary>
        /// Reads notifications in pages of 100, starting at page 1. It stops on a non-200 status,
        /// an empty page, or once the accumulated count reaches totalCount. For example, with
        /// totalCount 250 it fetches pages 1, 2 and 3 and stops when the count hits 250. There is
        /// no try/catch here, so a deserialization error reaches the caller.
        /// </summary>
        public NotificationRespons GetNotification()
        {
            NotificationRespons Result = new NotificationRespons();
            Result.items = new List<NotificationRespons.item>();
            long Page = 1L;
            long perPage = 100L;
            while (true)
            {
                // Notification is used as a base without a trailing slash, because the path adds
                // its own "/notifications".
                RestClient client2 = new RestClient(Notification + "/notifications?page=" + Page + "&perPage=" + perPage);
                client2.Timeout = -1;
                client2.UserAgent = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_13_3) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/65.0.3325.162 Safari/537.36";
                RestRequest request = new RestRequest(Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                request.AddHeader("Accept", "application/json");
                IRestResponse response = client2.Execute(request);
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    break;
                }
                NotificationRespons Respons = JsonConvert.DeserializeObject<NotificationRespons>(response.Content);
                if (Respons.items.Count <= 0)
                {
                    break;
                }
                Result.items.AddRange(Respons.items);
                if (Result.items.Count >= Respons.totalCount)
                {
                    break;
                }
                Page++;
            }
            return Result;
        }
        /// <summary>
        /// Posts the given IDs to the set-readall endpoint with seen set to false. The raw
        /// IRestResponse is returned with no status check, so callers handle failures themselves.
        /// </summary>
        public IRestResponse SetNotificationRead(List<string> IdList)
        {
            RestClient client = new RestClient(Notification + "/notifications/set-readall");
            client.Timeout = -1;
            client.UserAgent = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_13_3) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/65.0.3325.162 Safari/537.36";
            RestRequest request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
            JArray Arr = new JArray();
            JObject Obj = new JObject();
            // IdList is an IEnumerable and not a JToken, so Json.NET's JArray.Add adds each ID as
            // its own element. notificationIds therefore ends up as a flat array of the IDs.
            Arr.Add(IdList);
            Obj["notificationIds"] = Arr;
            Obj["seen"] = false;
            request.AddParameter("application/json", Obj, ParameterType.RequestBody);
            return client.Execute(request);
        }
        /// <summary>
        /// Makes a single GET to CampainCategoryLink, with null treated as an empty string. The
        /// response status is not checked, so any body is handed to the deserializer.
        /// </summary>
        public AllCategoryList GetAllCategory()
        {
            RestClient client = new RestClient((CampainCategoryLink == null) ? "" : CampainCategoryLink);
            client.Timeout = -1;
            client.UserAgent = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_13_3) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/65.0.3325.162 Safari/537.36";
            RestRequest request = new RestRequest(Method.GET);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
            request.AddHeader("Accept", "application/json");
            IRestResponse response = client.Execute(request);
            // If deserialization throws, an empty AllCategoryList is returned instead of the
            // exception.
            try
            {
                return JsonConvert.DeserializeObject<AllCategoryList>(response.Content);
            }
            catch
            {
                return new AllCategoryList();
            }
        }
        /// <summary>
        /// Reads campaigns in pages of 100, starting at page 0, into Data.items. The stop rules
        /// match HBGetAllProduct, using Data.totalCount and Success in place of totalElements and
        /// success.
        /// </summary>
        public AllCampainList GetAllCampain()
        {
            int pageSize = 100;
            int page = 0;
            AllCampainList Respons = new AllCampainList();
            Respons.Data = new AllCampainList.Datum();
            Respons.Data.items = new List<AllCampainList.Item>();
            while (true)
            {
                RestClient client = new RestClient($"{CampainLink}campaigns?page={page}&size={pageSize}");
                client.Timeout = -1;
                client.UserAgent = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_13_3) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/65.0.3325.162 Safari/537.36";
                RestRequest request = new RestRequest(Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                request.AddHeader("Accept", "application/json");
                IRestResponse response = client.Execute(request);
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    break;
                }
                page++;
                try
                {
                    AllCampainList NewRespons = JsonConvert.DeserializeObject<AllCampainList>(response.Content);
                    // The null-conditional chain treats a missing Data or items as an empty page,
                    // which ends the loop.
                    if (NewRespons.Data?.items?.Count > 0)
                    {
                        Respons.Data.items.AddRange(NewRespons.Data.items);
                    }
                    else
                    {
                        break;
                    }
                    if (Respons.Data.items.Count == NewRespons.Data.totalCount || !NewRespons.Success)
                    {
                        break;
                    }
                }
                catch
                {
                    // Unlike HBGetAllProduct, a parse failure here ends paging, and the campaigns
                    // already gathered are returned.
                    break;
                }
            }
            return Respons;
        }
        /// <summary>
        /// Posts the campaign ID as {"campaignId": id} to the cancel endpoint. Hatali is true for
        /// any status other than 200, so a 204 counts as failure here, unlike the other senders.
        /// Mesaj always holds the response body.
        /// </summary>
        public WebResponse CancelCampain(int CampainId)
        {
            WebResponse result = new WebResponse();
            RestClient client = new RestClient(CampainLink + "campaigns/cancel-campaign");
            client.Timeout = -1;
            client.UserAgent = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_13_3) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/65.0.3325.162 Safari/537.36";
            JObject Obj = new JObject();
            Obj["campaignId"] = CampainId;
            RestRequest request = new RestRequest(Method.POST);
            request.AddParameter("location", Obj, ParameterType.RequestBody);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
            request.AddHeader("Accept", "application/json");
            IRestResponse response = client.Execute(request);
            result.Hatali = response.StatusCode != System.Net.HttpStatusCode.OK;
            result.Mesaj = response.Content;
            return result;
        }
    }
}
