/*
 * Wraps calls to a marketplace's supplier product and package services with RestSharp and
 * Newtonsoft.Json. Every method starts with BindToken, so token.access_token is filled before it
 * goes into the Bearer header. Each request builds a fresh RestClient on UrunServisAdresi or
 * PaketServisAdresi and runs synchronously. The listing methods ask for page 0, 1, 2 and so on,
 * adding each page's items to one list, and stop at an empty page or a non-OK status, which is
 * written to Statik.LogKaydet with a numeric code. Write methods hand back the raw IRestResponse,
 * while the batch-check methods deserialize a status object and stamp the queried batch id on it.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class LcWaikiki : BLUrunAktarim
    {
        /// <summary>
        /// Collects every size filter by paging through ss-filters until a page comes back empty or
        /// the call fails. Example: if pages 0 and 1 hold 20 and 5 items and page 2 holds none, the
        /// loop runs three requests and returns 25 items.
        /// </summary>
        public List<GetSize> GetAttributeSize()
        {
            // Must run before the loop, because each request reads token.access_token for its
            // Authorization header.
            BindToken();
            List<GetSize> result = new List<GetSize>();
            int i = 0;
            do
            {
                var client = new RestClient(UrunServisAdresi + "/suppliers/product/whitelabel/v1/ss-filters");
                // -1 is the infinite-timeout value, so a hanging server blocks this thread
                // indefinitely.
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                request.AddHeader("Authorization", "Bearer " + token.access_token);
                // Pages are zero-based. The counter i is the only thing that changes between
                // iterations.
                request.AddParameter("page", i);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    GetSizeResponse getSizeResponse = JsonConvert.DeserializeObject<GetSizeResponse>(response.Content);
                    // The response carries no total count, so a null or empty data list is the
                    // normal way the loop ends.
                    if (getSizeResponse.data == null)
                        break;
                    if (getSizeResponse.data.Count <= 0)
                        break;

                    result.AddRange(getSizeResponse.data);
                }
                else
                {
                    // A non-OK status is logged with the raw body and ends paging. Pages already
                    // gathered are still returned, so a caller cannot tell a partial list from a
                    // complete one.
                    Statik.LogKaydet(new Log()
                    {
                        Code = "31",
                        IsError = true,
                        Message = response.Content,
                        LogDate = DateTime.Now,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki)
                    });
                    break;
                }
                i++;
            } while (true);
            return result;
        }
        /// <summary>
        /// Pages through product-filter the same way as GetAttributeSize, scoped to the configured
        /// supplier. The two optional lists narrow the search, and an empty or whitespace argument
        /// leaves that filter out of the query entirely.
        /// </summary>
        public List<GetProducts> GetProductList(string barcodeList = "", string productMainIdList = "")
        {
            BindToken();
            List<GetProducts> result = new List<GetProducts>();
            int i = 0;
            do
            {
                var client = new RestSharp.RestClient(UrunServisAdresi + "/suppliers/product/whitelabel/v1/product-filter");
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                request.AddHeader("Authorization", "Bearer " + token.access_token);
                request.AddParameter("page", i);
                // ayar.LcwAyar must be set, or this line throws before any request is sent.
                request.AddParameter("supplierId", ayar.LcwAyar.SupplierId);
                // Each list goes through as a single query value, so any separators inside it must
                // already be in the form the service expects.
                if (!string.IsNullOrWhiteSpace(barcodeList))
                    request.AddParameter("barcodeList", barcodeList);
                if (!string.IsNullOrWhiteSpace(productMainIdList))
                    request.AddParameter("productMainIdList", productMainIdList);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    GetProductsResponse getProductsResponse = JsonConvert.DeserializeObject<GetProductsResponse>(response.Content);
                    if (getProductsResponse.data == null)
                        break;
                    if (getProductsResponse.data.Count <= 0)
                        break;

                    result.AddRange(getProductsResponse.data);
                }
                else
                {
                    // Failures here use log code 32, which sets them apart from the size and order
                    // listings.
                    Statik.LogKaydet(new Log()
                    {
                        Code = "32",
                        IsError = true,
                        Message = response.Content,
                        LogDate = DateTime.Now,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki)
                    });
                    break;
                }
                i++;
            } while (true);
            return result;
        }
        /// <summary>
        /// Pages through ss-categories into one GetCategorySize, merging every page's data into a
        /// single list.
        /// </summary>
        public GetCategorySize GetCategorySizeList()
        {
            BindToken();
            GetCategorySize result = new GetCategorySize();
            // Pre-creating the list lets AddRange work on the first page. On an immediate failure
            // the caller gets an empty list rather than null.
            result.data = new List<GetCategorySize.Datum>();
            int i = 0;
            do
            {
                var client = new RestSharp.RestClient(UrunServisAdresi + "/suppliers/product/whitelabel/v1/ss-categories");
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                request.AddHeader("Authorization", "Bearer " + token.access_token);
                request.AddParameter("page", i);
                // The same fixed categoryTypeId value of 4 is sent on every page.
                request.AddParameter("categoryTypeId", 4);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    GetCategorySize getSizeResponse = JsonConvert.DeserializeObject<GetCategorySize>(response.Content);
                    if (getSizeResponse.data == null)
                        break;
                    if (getSizeResponse.data.Count <= 0)
                        break;

                    result.data.AddRange(getSizeResponse.data);
                }
                else
                {
                    // Uses log code 31, the same code as GetAttributeSize, so log entries from
                    // these two calls share a code.
                    Statik.LogKaydet(new Log()
                    {
                        Code = "31",
                        IsError = true,
                        Message = response.Content,
                        LogDate = DateTime.Now,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki)
                    });
                    break;
                }
                i++;
            } while (true);
            return result;
        }
        /// <summary>
        /// Sends a product-creation request and returns the raw response without checking the
        /// status, so the caller must inspect StatusCode and Content itself.
        /// </summary>
        public IRestResponse CreateProducts(CreateProductRequest requestData)
        {
            BindToken();

            var client = new RestSharp.RestClient(UrunServisAdresi + "/suppliers/product/v2/integration-product/insert");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Bearer " + token.access_token);

            // The first argument is used as the content type, and the serialized text becomes the
            // body. Null properties are left out instead of being sent as null, and indented
            // formatting only changes whitespace.
            request.AddParameter("application/json", JsonConvert.SerializeObject(requestData, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Newtonsoft.Json.Formatting.Indented,
                MissingMemberHandling = MissingMemberHandling.Ignore
            }), ParameterType.RequestBody);
            return client.Execute(request);
        }
        /// <summary>
        /// Posts a stock update and returns the raw response. Unlike the listing methods, a failure
        /// here is not logged, so the caller must check it.
        /// </summary>
        public IRestResponse UpdateStockProducts(UpdateModel.UpdateStock requestData)
        {
            BindToken();

            var client = new RestSharp.RestClient(UrunServisAdresi + "/suppliers/product/whitelabel/v1/itemealproduct/update-stock");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Bearer " + token.access_token);

            request.AddParameter("application/json", JsonConvert.SerializeObject(requestData, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Newtonsoft.Json.Formatting.Indented

            }), ParameterType.RequestBody);
            return client.Execute(request);
        }
        /// <summary>
        /// Posts to the combined price-and-stock endpoint and returns the raw response without
        /// checking it. Its result can later be polled with GetPriceBatch.
        /// </summary>
        public IRestResponse UpdatePriceProducts(UpdateModel.UpdatePrice requestData)
        {
            BindToken();

            var client = new RestSharp.RestClient(UrunServisAdresi + "/suppliers/product/whitelabel/v1/itemealproduct/update-price-and-stock");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Bearer " + token.access_token);

            request.AddParameter("application/json", JsonConvert.SerializeObject(requestData, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Newtonsoft.Json.Formatting.Indented

            }), ParameterType.RequestBody);
            return client.Execute(request);
        }
        /// <summary>
        /// Fetches shipping lists for each comma-separated status, paging in steps of 50. Entries
        /// are read as "number-label", and only the number before '-' is sent; for example,
        /// "1-A,3-B" queries status 1 and then status 3. If Status is null or empty, nothing is
        /// requested and an empty list comes back, even when SiparisNo is set.
        /// </summary>
        public List<ShippingList> GetOrders(SiparisListeRequestModel siparisListeRequest)
        {
            BindToken();
            List<ShippingList> result = new List<ShippingList>();
            if (!string.IsNullOrEmpty(siparisListeRequest.Status))
            {
                string[] status = siparisListeRequest.Status.Split(',');
                for (int k = 0; k < status.Length; k++)
                {
                    int i = 0;
                    do
                    {
                        JObject requestData = new JObject();
                        // With Saat set, the window runs from Saat hours ago to 24 hours ahead.
                        // Saat = 6 at 12:00 gives 06:00 today through 12:00 tomorrow.
                        if (siparisListeRequest.Saat > 0)
                        {
                            requestData["startDate"] = BLUrunAktarim.DateTimeToUnixDate(DateTime.Now.AddHours(-siparisListeRequest.Saat));
                            requestData["endDate"] = BLUrunAktarim.DateTimeToUnixDate(DateTime.Now.AddDays(1));
                        }
                        else
                        {
                            // Otherwise both date fields must be set, or .Value throws. The
                            // explicit range is widened by one hour before the start and one day
                            // after the end.
                            requestData["startDate"] = BLUrunAktarim.DateTimeToUnixDate(siparisListeRequest.dtBaslangicTarih.Value.AddHours(-1));
                            requestData["endDate"] = BLUrunAktarim.DateTimeToUnixDate(siparisListeRequest.dtBitisTarih.Value.AddDays(1));
                        }
                        // The JSON body carries the page number, unlike the product listings,
                        // which send it as a query parameter.
                        requestData["page"] = i;
                        requestData["size"] = 50;
                        // SupplierId must be numeric text, or Convert.ToInt64 throws
                        // FormatException.
                        requestData["supplierId"] = Convert.ToInt64(ayar.LcwAyar.SupplierId);
                        // An order number replaces the status filter, so the same request is sent
                        // no matter which status entry is current.
                        if (!string.IsNullOrEmpty(siparisListeRequest.SiparisNo))
                            requestData["shippingPackageId"] = siparisListeRequest.SiparisNo;
                        else
                            requestData["status"] = Convert.ToInt32(status[k].Split('-')[0]);
                        var client = new RestSharp.RestClient(PaketServisAdresi + "/suppliers/package/v2/packages");
                        client.Timeout = -1;
                        var request = new RestRequest(Method.POST);
                        request.AddHeader("Authorization", "Bearer " + token.access_token);
                        request.AddHeader("Content-Type", "application/json");
                        request.AddParameter("application/json", requestData, ParameterType.RequestBody);
                        IRestResponse response = client.Execute(request);
                        if (response.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            GetOrderResponse getOrderResponse = JsonConvert.DeserializeObject<GetOrderResponse>(response.Content);
                            // A null response or an empty shippingLists ends paging for the
                            // current status only, and the outer loop moves on to the next one.
                            if (getOrderResponse == null)
                                break;
                            if (getOrderResponse.shippingLists == null || getOrderResponse.shippingLists.Count == 0)
                                break;

                            result.AddRange(getOrderResponse.shippingLists);
                        }
                        else
                        {
                            Statik.LogKaydet(new Log()
                            {
                                Code = "33",
                                IsError = true,
                                Message = response.Content,
                                LogDate = DateTime.Now,
                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki)
                            });
                            break;
                        }
                        i++;
                    } while (i <= 500);
                    // When searching by order number, the status loop stops after one pass,
                    // because every pass would send the same query.
                    if (!string.IsNullOrEmpty(siparisListeRequest.SiparisNo))
                        break;
                }
            }



            return result;
        }
        /// <summary>
        /// Sets the status of one shipping list. On a non-OK response it logs code 34 and returns
        /// the untouched empty response object rather than null.
        /// </summary>
        public PutUpdatepackageStatusResponse UpdatePackageStatu(string shippingListNo, int shippingListStatusId)
        {
            BindToken();
            PutUpdatepackageStatusResponse result = new PutUpdatepackageStatusResponse();
            JObject requestData = new JObject();
            requestData["shippingListNo"] = shippingListNo;
            requestData["shippingListStatusId"] = shippingListStatusId;

            var client = new RestSharp.RestClient(PaketServisAdresi + "/suppliers/package/v3/package/updatepackage.status");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Bearer " + token.access_token);
            request.AddHeader("Content-Type", "application/json");
            // The JObject is sent as its JSON text. On success the whole result is replaced by the
            // deserialized body.
            request.AddParameter("application/json", requestData.ToString(), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                result = JsonConvert.DeserializeObject<PutUpdatepackageStatusResponse>(response.Content);
            }
            else
            {
                Statik.LogKaydet(new Log()
                {
                    Code = "34",
                    IsError = true,
                    Message = response.Content,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki)
                });
            }
            return result;
        }
        /// <summary>
        /// Polls the result of a stock-update batch by posting its id in a JSON body. A non-OK
        /// response is not logged and yields an empty object whose batchRequestId is unset.
        /// </summary>
        public GetStockBatchResponse GetStockBatch(string batchRequestId)
        {
            BindToken();
            GetStockBatchResponse result = new GetStockBatchResponse();
            var client = new RestSharp.RestClient(UrunServisAdresi + "/suppliers/product/whitelabel/v1/itemealproduct/check-update-stock-status");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Bearer " + token.access_token);

            JObject requestData = new JObject();
            requestData["batchRequestId"] = batchRequestId;
            request.AddParameter("application/json", requestData.ToString(), ParameterType.RequestBody);

            IRestResponse response = client.Execute(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };

                // Unknown fields in the reply are skipped, and nulls leave the model's default
                // values in place.
                result = JsonConvert.DeserializeObject<GetStockBatchResponse>(response.Content, settings);
                // Copies the queried id onto the result so callers holding several results can
                // match each one to its batch.
                result.batchRequestId = batchRequestId;
            }

            return result;
        }
        /// <summary>
        /// Same pattern as GetStockBatch, but for price-and-stock batches. The id is sent as a GET
        /// query parameter instead of a POST body.
        /// </summary>
        public GetPriceBatchResponse GetPriceBatch(string batchRequestId)
        {
            BindToken();
            GetPriceBatchResponse result = new GetPriceBatchResponse();
            var client = new RestSharp.RestClient(UrunServisAdresi + "/suppliers/product/whitelabel/v1/itemealproduct/check-update-price-and-stock-status");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Bearer " + token.access_token);
            request.AddParameter("batchRequestId", batchRequestId);

            IRestResponse response = client.Execute(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };

                result = JsonConvert.DeserializeObject<GetPriceBatchResponse>(response.Content, settings);
                result.batchRequestId = batchRequestId;
            }
            return result;
        }
        /// <summary>
        /// Polls a product batch on the v2 product-service endpoint with a GET query parameter. As
        /// in the other batch checks, only an OK response fills the result and stamps the id.
        /// </summary>
        public GetProductBatchResponse GetProductBatch(string batchRequestId)
        {
            BindToken();
            GetProductBatchResponse result = new GetProductBatchResponse();
            var client = new RestSharp.RestClient(UrunServisAdresi + "/suppliers/product/v2/product-service/check-update-status");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Bearer " + token.access_token);
            var parameter = request.AddParameter("batchRequestId", batchRequestId);

            IRestResponse response = client.Execute(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };

                result = JsonConvert.DeserializeObject<GetProductBatchResponse>(response.Content, settings);
                result.batchRequestId = batchRequestId;
            }
           
            return result;
        }
        /// <summary>
        /// Sends an invoice link, not file bytes, for one order. It turns the outcome into a
        /// WebResponse whose Hatali is true when the status is not OK or the body's success flag is
        /// false.
        /// </summary>
        public WebResponse UploadInvoiceFile(string orderNumber, string faturaLink)
        {
            BindToken();
            WebResponse result = new WebResponse();
            var client = new RestSharp.RestClient(PaketServisAdresi + "/suppliers/package/v2/packages/invoicelink");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            // Forces multipart/form-data even though no file is attached, so the two values go up
            // as form fields.
            request.AlwaysMultipartFormData = true;
            request.AddParameter("OrderNumber", orderNumber);
            request.AddParameter("InvoiceLink", faturaLink);
            request.AddHeader("Authorization", "Bearer " + token.access_token);
            IRestResponse response = client.Execute(request);
            InvoiceFileResponse invoiceFileResponse = new InvoiceFileResponse();
            try
            {
                // Any parse error is swallowed, and a null result is replaced by a fresh object.
                // Either way success stays false, so an unreadable body counts as a failure.
                invoiceFileResponse = JsonConvert.DeserializeObject<InvoiceFileResponse>(response.Content) ?? new InvoiceFileResponse();
            }
            catch (Exception)
            {

            }
            result.Status = response.StatusCode;
            // Example: a 200 reply with {"success":true} gives Hatali false and puts the raw body
            // in Mesaj. A 200 reply with success false gives Hatali true and puts errorMessage in
            // Mesaj.
            result.Hatali = response.StatusCode != System.Net.HttpStatusCode.OK ||  !invoiceFileResponse.success;
            if (!invoiceFileResponse.success)
            {
                result.Mesaj = invoiceFileResponse.errorMessage;
            }
            else
            {
                result.Mesaj = response.Content;
            }
            
            return result;
        }
        /// <summary>
        /// Fetches the shipping companies by posting an empty package-id list. It returns an empty
        /// list when the call fails or the reply holds none.
        /// </summary>
        public List<ShippingCompanyList> GetCargoCompany()
        {
            BindToken();
            List<ShippingCompanyList> result = new List<ShippingCompanyList>();
            var client = new RestSharp.RestClient(PaketServisAdresi + "/suppliers/package/v2/shipping/fee/companies");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Bearer " + token.access_token);
            // AddJsonBody serializes this anonymous object to {"shippingPackageIds":[]}.
            var requestList = new
            {
                shippingPackageIds = new int[]
                {

                }
            };
            request.AddJsonBody(requestList);
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                ShippingCompanyListResponse shippingCompanyListResponse = JsonConvert.DeserializeObject<ShippingCompanyListResponse>(response.Content);
                // A missing or empty company list leaves result empty, with no log entry, unlike a
                // non-OK status.
                if (shippingCompanyListResponse.shippingCompanyList != null)
                {
                    if (shippingCompanyListResponse.shippingCompanyList.Count > 0)
                    {
                        result.AddRange(shippingCompanyListResponse.shippingCompanyList);
                    }
                }

            }
            else
            {
                // Logs code 34, the same code UpdatePackageStatu uses, so the log code alone does
                // not show which call failed.
                Statik.LogKaydet(new Log()
                {
                    Code = "34",
                    IsError = true,
                    Message = response.Content,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.LcWaikiki)
                });
            }
            return result;
        }
    }
}
