/*
 * Wraps Trendyol marketplace HTTP endpoints for categories, brands, shipping companies, store
 * addresses, orders and claims, turning their JSON into model types with Newtonsoft. Brand lookup
 * first checks a locally stored brand list and its sync date, and only pages through the API when
 * that cache is missing, stale, bypassed or a name search is asked for, writing the result back
 * afterwards. Order and claim listings loop page by page, adding each page's content to one
 * response object, and log or retry on failures. Claim actions return a WebResponse carrying an
 * error flag, HTTP status and raw body. Order and claim calls send a Basic Authorization header
 * built from the shared Username and Password fields, while category and brand calls send only
 * UserAgentValue.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SoldeVan.BL
{
    public partial class Trendyol : BLUrunAktarim
    {
        #region Api Codes

        #region Product
        public TYCategoryModel GetCategories()
        {
            // Deserializes the raw category tree response directly, so a malformed body raises the
            // Newtonsoft exception to the caller.
            return JsonConvert.DeserializeObject<TYCategoryModel>(Statik.CreateWebRequest("https://api.trendyol.com/sapigw/product-categories", "", "GET", "application/json", UserAgentValue));
        }
        public TYCategoryAttributeModel GetCategoryAttribute(int id, bool deleteKontrol = false)
        {
            // The category id is placed in the URL path, so id 411 gives
            // ".../product-categories/411/attributes".
            string categoryAttributeResponse = Statik.CreateWebRequest("https://api.trendyol.com/sapigw/product-categories/" + id.ToString() + "/attributes", "", "GET", "application/json", UserAgentValue);
            TYCategoryAttributeModel model = new TYCategoryAttributeModel();
            // Any deserialization error is swallowed, leaving the caller with the empty model
            // created above instead of an exception.
            try
            {
                model = JsonConvert.DeserializeObject<TYCategoryAttributeModel>(categoryAttributeResponse);
            }
            catch { }

            return model;
        }
        /// <summary>
        /// Returns brands either from the local cache or from the API, merged by id so each brand
        /// id appears once in the result.
        /// </summary>
        public TYBrandModel GetBrand(bool deleteKontrol = false, string name = "")
        {
            TYBrandModel model = new TYBrandModel();
            model.brands = new List<TYBrand>();

            List<TYBrand> dbList = DBLocal.SelectTrendyolMarkalar();
            var tb = DBLocal.SelectSync_Table("TYMARKADATA").FirstOrDefault();
            // The cache is only consulted for full-list requests: a name search always goes to the
            // API.
            if (string.IsNullOrEmpty(name))
            {
                if (!deleteKontrol && tb != null)
                {
                    // The cached list is reused when the TYMARKADATA sync row was updated within
                    // the last 10 days and holds at least one brand; otherwise the full list is
                    // fetched again.
                    if (tb.SonGuncellemeTarihi > DateTime.Now.AddDays(-10) && dbList != null)
                    {
                        if (dbList.Count > 0)
                        {
                            model.brands.AddRange(dbList);
                            return model;
                        }
                    }
                }
            }


            TYBrandModel model2 = new TYBrandModel();
            List<TYBrand> nmodel = new List<TYBrand>();
            string baseUrl = "https://api.trendyol.com/sapigw/brands";
            if (!string.IsNullOrEmpty(name))
            {
                // The name search URL already ends with "&page=", so the loop below appends only
                // the number; for name "abc" and page 0 this gives
                // "...by-name?name=abc&page=0&size=15000".
                baseUrl = "https://api.trendyol.com/sapigw/brands/by-name?name=" + Uri.EscapeDataString(name) + "&page=";
            }
            int page = 0;
            int hataSayısı = 0;
            bool sync_update = false;
            while (true)
            {
                string curUrl = baseUrl;
                if (string.IsNullOrEmpty(name))
                {
                    // For the full list, page 0 yields "...brands?page=0&size=15000".
                    curUrl += string.Format("?page={0}&size=15000", page);
                }
                else
                {
                    curUrl += string.Format("{0}&size=15000", page);
                }
                var client = new RestClient(curUrl);
                var request = new RestRequest(Method.GET);
                request.Timeout = -1;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("User-Agent", UserAgentValue);
                IRestResponse response = client.Execute(request);
                // The page counter only advances on a 200 response, so a failed request retries
                // the same page on the next pass.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    page++;
                    try
                    {
                        if (!string.IsNullOrEmpty(name))
                        {
                            // A literal "[]" body is treated as an empty page without
                            // deserializing it.
                            if (response.Content != "[]")
                            {
                                nmodel = JsonConvert.DeserializeObject<List<TYBrand>>(response.Content);
                            }
                            else
                            {
                                nmodel = new List<TYBrand>();
                            }
                            if (nmodel.Count > 0)
                            {
                                foreach (var id in nmodel)
                                {
                                    // Duplicates already gathered from earlier pages are skipped
                                    // by id and only written to the console.
                                    if (!model.brands.Any(x => x.id == id.id))
                                    {
                                        model.brands.Add(id);
                                    }
                                    else
                                    {
                                        Console.WriteLine(String.Format("{0} - {1} daha önce eklenmiş", id.id, id.name));
                                    }
                                }
                            }
                            else
                            {
                                // An empty page marks the end of the listing; only this kind of
                                // exit sets sync_update, so results are saved to the database only
                                // after paging finished normally.
                                sync_update = true;
                                break;
                            }
                        }
                        else
                        {
                            model2 = JsonConvert.DeserializeObject<TYBrandModel>(response.Content);
                            // A page with a null or empty brands list ends paging the same way as
                            // an empty page.
                            if (model2.brands != null)
                            {
                                if (model2.brands.Count > 0)
                                {
                                    foreach (var id in model2.brands)
                                    {
                                        if (!model.brands.Any(x => x.id == id.id))
                                        {
                                            model.brands.Add(id);
                                        }
                                        else
                                        {
                                            Console.WriteLine(String.Format("{0} - {1} daha önce eklenmiş", id.id, id.name));
                                        }
                                    }
                                }
                                else
                                {
                                    sync_update = true;
                                    break;
                                }
                            }
                            else
                            {
                                sync_update = true;
                                break;
                            }
                        }

                    }
                    catch (Exception err)
                    {
                        // A JSON error shows a message box and stops paging without setting
                        // sync_update, so whatever was gathered is returned but not stored.
                        DialogResult res = MessageBox.Show("TRENDYOL MARKALARI JSON HATASI --> " + err.Message);
                        break;
                    }

                }
                else
                {
                    // Failures are counted across the whole run and never reset on success: the
                    // counter climbs 1..6 over six failed requests, and the seventh failure shows
                    // the message box and stops, again without saving.
                    if (hataSayısı > 5)
                    {
                        DialogResult res = MessageBox.Show("TRENDYOL MARKALARI JSON HATASI --> " + response.Content);
                        break;
                    }
                    else
                    {
                        hataSayısı++;
                    }
                }
            }
            if (sync_update)
            {
                bool islem = string.IsNullOrEmpty(name);
                // The second argument tells the store whether this was a full-list fetch (true) or
                // a name search (false); the cached list read earlier is passed along with the new
                // brands.
                bool kyt = DBLocal.TrendyolMarkarlariAl(model.brands, islem, dbList);
                // The sync date is refreshed only after a full-list fetch, and that affects the
                // 10-day cache check above.
                if (islem)
                {
                    DBLocal.SyncTable_SetUpdateDate("TYMARKADATA", "");
                }
            }
            return model;
        }

        public List<TYShipmentModel> GetCompanyList()
        {
            // Deserializes the shipment company list returned by getCompanyListData into Trendyol
            // shipment models.
            return JsonConvert.DeserializeObject<List<TYShipmentModel>>(getCompanyListData());
        }

        public List<OmniKargoFirmaModel> GetOmniKargoFirmaList()
        {
            List<OmniKargoFirmaModel> list = new List<OmniKargoFirmaModel>();

            List<TYShipmentModel> modelList = GetCompanyList();

            if (modelList.Count > 0)
            {
                // Each company is mapped to the marketplace-neutral model, with its numeric id
                // turned into a string and name and code copied as they are.
                list.AddRange(modelList.Select(x => new OmniKargoFirmaModel { KargoFirmaID = x.id.ToString(), KargoFirmaAdi = x.name, KargoFirmaKodu = x.code }));
            }

            return list;
        }

        public StoreAddressListPageResponse GetStoreAddressLists(int size = 5000)
        {
            Trendyol tyClass = new Trendyol();
            // The address lists and default addresses start as empty objects so a failed request
            // still returns a non-null structure.
            var model = new StoreAddressListPageResponse();

            model.supplierAddresses = new List<StoreAddressListResponse>();
            model.defaultInvoiceAddress = new DefaultInvoiceAddressResponse();
            model.defaultReturningAddress = new DefaultReturningAddressResponse();
            model.defaultShipmentAddress = new DefaultShipmentAddressResponse();

            var url = GetStoreAddressListsData("", "", "GET", size);

            // Only when the helper reports no error is the whole placeholder replaced by the
            // deserialized response.
            if (!url.Hatali)
            {
                model = Newtonsoft.Json.JsonConvert.DeserializeObject<StoreAddressListPageResponse>(url.Model.ToString());
            }

            return model;
        }


        #endregion

        #region Order
        /// <summary>
        /// Collects all orders created between date1 (start) and date2 (end), requesting 200 per
        /// page from page 0 upward.
        /// </summary>
        public OrderListResponse GetOrderListByCreatedDate(DateTime date1, DateTime date2)
        {
            int sayfa = 0;
            int size = 200;

            // Both bounds are sent as Unix time values produced by ToUnixTime.
            long bt = ToUnixTime(date2);
            long ft = ToUnixTime(date1);

            OrderListResponse listResponse = new OrderListResponse();
            listResponse.content = new List<OrderListResponse.OrderResponse>();
            while (true)
            {
                var client = new RestClient(RequestAdress + string.Format("/orders?page={1}&size={0}&startDate={2}&endDate={3}", size, sayfa, ft, bt));

                var request = new RestRequest();

                var response = client.Execute(request.AddHeader(
                    "Authorization",
                    "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{Username}:{Password}"))));

                // Both an unsuccessful response and a successful one with an empty body are logged
                // as errors and end the loop; orders already gathered from earlier pages are still
                // returned.
                if (response.IsSuccessful)
                {
                    if (!String.IsNullOrWhiteSpace(response.Content))
                    {
                        var model = Newtonsoft.Json.JsonConvert.DeserializeObject<OrderListResponse>(response.Content);

                        // A null model or null content also ends paging, without logging.
                        if (model == null)
                        {
                            break;
                        }
                        else if (model.content == null)
                        {
                            break;
                        }
                        else
                        {
                            listResponse.content.AddRange(model.content);
                        }

                        // Paging stops when the page index equals the reported totalPages or when
                        // the number of gathered orders equals totalElements, whichever comes
                        // first.
                        if (model.totalPages == sayfa)
                        {
                            break;
                        }
                        else if (listResponse.content.Count == model.totalElements)
                        {
                            break;
                        }
                    }
                    else
                    {
                        var hatabilgisi = new MarketPlace.Model.Log();
                        hatabilgisi.Code = "GetOrderListByCreatedDateService";
                        hatabilgisi.IsError = true;
                        hatabilgisi.LogDate = DateTime.Now;
                        hatabilgisi.Message = response.StatusCode + " Hata Kodlu IsSuccessful " + response.ErrorMessage;
                        hatabilgisi.Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Trendyol);
                        Statik.LogKaydet(hatabilgisi);
                        break;
                    }
                }
                else
                {
                    var hatabilgisi = new MarketPlace.Model.Log();
                    hatabilgisi.Code = "GetOrderListByCreatedDateService";
                    hatabilgisi.IsError = true;
                    hatabilgisi.LogDate = DateTime.Now;
                    hatabilgisi.Message = response.StatusCode + " Hata Kodlu IsSuccessful " + response.ErrorMessage;
                    hatabilgisi.Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Trendyol);
                    Statik.LogKaydet(hatabilgisi);
                    break;
                }
                sayfa++;
            }

            return listResponse;
        }

        public List<OrderClaimResponse> GetClaimIssueReasons(string claimId)
        {
            // The claim is addressed under the supplier, so SupplierID must be set before this
            // call.
            string url = string.Format("https://api.trendyol.com/sapigw/suppliers/{0}/claims/{1}", SupplierID, claimId);
            var client = new RestClient(url);

            var request = new RestRequest();
            var response = client.Execute(request.AddHeader(
                "Authorization",
                "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{Username}:{Password}"))));


            // Returns the deserialized list only on HTTP 200; any other status logs the request
            // URL and response body and returns null, so callers must check for null.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<List<OrderClaimResponse>>(response.Content);
            }
            else
            {
                var hatabilgisi = new MarketPlace.Model.Log();
                hatabilgisi.Code = "OrderClaimResponse";
                hatabilgisi.IsError = true;
                hatabilgisi.Message = "Request Url : " + url + " Content :" + response.Content;
                hatabilgisi.Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Trendyol);
                Statik.LogKaydet(hatabilgisi);
            }
            return null;
        }

        #endregion

        #region Claims
        /// <summary>
        /// Sends a PUT that reports an issue on one claim line item and returns the outcome as a
        /// WebResponse.
        /// </summary>
        public WebResponse ClaimIssue(string claimId, string lineItemId)
        {
            WebResponse webResponse = new WebResponse();

            var client = new RestClient("https://api.trendyol.com/integration/order/sellers/1/claims/" + claimId + "/v2/claim-issue");
            var request = new RestRequest();
            request.Method = Method.PUT;

            string jsonString;
            // The body wraps the single line item id in a list, giving
            // {"claimLineItemIdList":["<lineItemId>"]}.
            jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                claimLineItemIdList = new List<string>()
                {
                    lineItemId
                }

            });

            request.AddParameter("application/json", jsonString, ParameterType.RequestBody);

            var response = client.Execute(request.AddHeader(
                    "Authorization",
                    "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{Username}:{Password}"))));


            // Success is only HTTP 200; any other status sets Hatali and passes through the status
            // code and raw body for the caller to show or log.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                webResponse.Status = System.Net.HttpStatusCode.OK;
                webResponse.Hatali = false;
                webResponse.Mesaj = response.Content;
                return webResponse;
            }
            else
            {
                webResponse.Status = response.StatusCode;
                webResponse.Hatali = true;
                webResponse.Mesaj = response.Content;
                return webResponse;
            }
        }
        /// <summary>
        /// Posts a create-shipment request for one claim item, attaching a file taken from fileUrl
        /// unless productSizeId is 1651.
        /// </summary>
        public WebResponse ShipmentPackageStatusIssue(string claimId, string lineItemId, int productSizeId, string merchantSku, string fileUrl)
        {
            WebResponse webResponse = new WebResponse();
            byte[] data = null;
            if (!String.IsNullOrEmpty(fileUrl))
            {
                // For productSizeId 1651 no file is loaded at all, and the request below is sent
                // without an attachment.
                if (productSizeId != 1651)
                {
                    try
                    {
                        System.Net.WebClient client = new System.Net.WebClient();
                        // fileUrl is first treated as a downloadable address; if the download
                        // throws, the same string is tried as Base64 content, and if that fails
                        // too, data stays null.
                        data = client.DownloadData(fileUrl);
                    }
                    catch (Exception)
                    {
                        try
                        {
                            data = Convert.FromBase64String(fileUrl);
                        }
                        catch (Exception) { }
                    }
                }
            }

            // Without file bytes the method stops before any request for every productSizeId
            // except 1651, returning Hatali set with no status or message.
            if (data == null || data.Length == 0)
            {
                if (productSizeId != 1651)
                {
                    webResponse.Hatali = true;
                    return webResponse;

                }
            }

            // Format slots map as {0} claimId, {1} productSizeId, {2} lineItemId, {3} merchantSku;
            // the sku parameter is sent as "0|" followed by merchantSku.
            var client2 = new RestClient(string.Format("https://api.trendyol.com/integration/order/sellers/1/claims/{0}/items/{2}/create-shipment?sku=0|{3}&sizeId={1}", claimId, productSizeId, lineItemId, merchantSku));
            var request = new RestRequest();
            request.Method = Method.POST;
            request.AddHeader(
                            "Authorization",
                            "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{Username}:{Password}")));
            request.AddHeader("Content-Type", "application/json");
            if (productSizeId != 1651)
            {
                // The file bytes go in a multipart part named "formFile", with the same value as
                // the file name.
                request.AddFile("formFile", data, "formFile", "application/json");
            }
            var response = client2.Execute(request);

            // As in ClaimIssue, only HTTP 200 counts as success and the raw body is returned
            // either way.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                webResponse.Status = System.Net.HttpStatusCode.OK;
                webResponse.Hatali = false;
                webResponse.Mesaj = response.Content;
                return webResponse;
            }
            else
            {
                webResponse.Status = response.StatusCode;
                webResponse.Hatali = true;
                webResponse.Mesaj = response.Content;
                return webResponse;
            }
        }

        /// <summary>
        /// Gathers claims over four date windows, each moved 15 days further back, and within each
        /// window over five claim item statuses, adding every page to one list.
        /// </summary>
        public OrderClaimPostBackResponse GetOrderClaimPostBackResponse(DateTime date1, DateTime date2)
        {

            OrderClaimPostBackResponse listResponse = new OrderClaimPostBackResponse();
            listResponse.content = new List<OrderClaimPostBackResponse.ClaimResponse>();

            for (int i = 0; i < 4; i++)
            {
                int sayfa = 0;
                int size = 1000;
                // Window i runs from date1 minus 15·i days to date2 minus one hour minus 15·i
                // days; for i = 2 the window is date1−30 days to date2−1 hour−30 days.
                long bt = ToUnixTime(date2.AddHours(-1).AddDays(i * -15));
                long ft = ToUnixTime(date1.AddDays(i * -15));

                // The comma-separated status list is split into its five names, and each status is
                // paged separately starting from page 0.
                foreach (var item in "Accepted,Cancelled,Created,Rejected,WaitingInAction".Split(","[0]))
                {
                    sayfa = 0;
                    // The timeout counter is reset for each status, so every status gets its own
                    // allowance of retries.
                    int zamanAsimi = 0;
                    while (true)
                    {
                        var client = new RestClient(string.Format("https://api.trendyol.com/sapigw/suppliers/{0}/claims?endDate={1}&startDate={2}&claimItemStatus={3}&orderByDirection=DESC&size={5}&page={4}", SupplierID, bt, ft, item, sayfa, size));
                        var request = new RestRequest();

                        var response = client.Execute(request.AddHeader(
                            "Authorization",
                            "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{Username}:{Password}"))));

                        // A timed-out response does not advance sayfa, so the same page is
                        // requested again, up to a limited number of timeouts per status.
                        if (response.ResponseStatus != ResponseStatus.TimedOut)
                        {
                            // Non-timeout responses, including error statuses, are deserialized as
                            // they are; a body that yields null ends this status.
                            var model = Newtonsoft.Json.JsonConvert.DeserializeObject<OrderClaimPostBackResponse>(response.Content);

                            if (model != null)
                            {
                                if (model.content != null)
                                {
                                    listResponse.content.AddRange(model.content);
                                }
                            }

                            // Paging for a status ends on a null model or content, or when the
                            // page index reaches totalPages.
                            if (model == null || model.content == null || model.totalPages == sayfa)
                            {
                                break;
                            }
                            // This check compares totalElements with the size of the current page
                            // only, so it ends paging when a single page holds every element, such
                            // as 40 of 40.
                            if (model.totalElements == model.content.Count)
                            {
                                break;
                            }
                            sayfa++;
                        }
                        else if (++zamanAsimi > 5)
                        {
                            break;
                        }
                    }
                }
            }
            // Claims are added as received, so a claim returned by more than one window or status
            // appears more than once in the list.
            return listResponse;
        }


        #endregion


        #endregion
    }
}
