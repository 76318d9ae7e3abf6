/*
 * Wraps the marketplace's REST endpoints as synchronous calls for claims, brands, categories,
 * category attributes, products, product batch status, cargo carriers and seller addresses. Each
 * network method builds a fresh RestClient for its single URL, sets an infinite timeout and the
 * shared UserAgent, and lets HttpHeaderAdd put the common headers on the request before Execute.
 * The JSON body is then mapped with Newtonsoft.Json. The paged readers request page after page and
 * append results until a page comes back empty, null or with a failed status. Read methods log
 * non-OK responses through Statik.SaveLog and return empty or partial lists instead of throwing,
 * while the write methods hand the status back to the caller.
 */
namespace SoldeVan.BL
{
    using global::MarketPlace.Model;
    using Newtonsoft.Json;
    using RestSharp;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using WebResponse = global::MarketPlace.Model.WebResponse;

    public partial class Boyner : BLUrunAktarim
    {
        /// <summary>
        /// Gathers claims with status created whose dates fall between the two bounds, requesting
        /// one page per loop pass from page 0 upward. SellerId is sent both as supplierId and as
        /// storeName. Because every exit is a break, a failure on a later page still returns the
        /// claims already collected, so callers get a partial list rather than an exception.
        /// </summary>
        public List<GetClaimRespons.Content> GetClaim(DateTime startDate, DateTime endDate)
        {
            List<GetClaimRespons.Content> all_claims = new List<GetClaimRespons.Content>();
            int page = 0;
            // Both bounds are turned into Int64 Unix-style values by ToUnixTime before going into
            // the query string, so the server receives numbers, not formatted dates.
            Int64 stDate = ToUnixTime(startDate);
            Int64 eDate = ToUnixTime(endDate);
            while (true)
            {
                var client = new RestClient(string.Format("https://claim-stores.brws.dev.intmem.net/claim/get-claims?status=created&supplierId={0}&storeName={1}&beginDate={2}&endDate={3}&page={4}", this.SellerId, this.SellerId, stDate, eDate, page));
                // A timeout of -1 leaves the request without a client-side time limit, so an
                // unresponsive server blocks the calling thread for as long as it stays silent.
                client.Timeout = -1;
                client.UserAgent = UserAgent;
                var request = new RestRequest(Method.GET);
                // Headers must be on the request before Execute. HttpHeaderAdd takes the request
                // by ref, so it may also replace the instance.
                HttpHeaderAdd(ref request);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var res = JsonConvert.DeserializeObject<GetClaimRespons>(response.Content);
                    if (res == null) { break; }
                    // An empty content list is the normal end of paging. For example, if pages 0
                    // and 1 hold claims and page 2 is empty, the loop returns the claims from
                    // pages 0 and 1.
                    if (res.content.Count <= 0) { break; }
                    if (res.totalPages < page) { break; }
                    all_claims.AddRange(res.content);
                }
                else
                {
                    // The raw response body is stored as the log message so the server's error
                    // text is kept. The loop then stops without retrying the same page.
                    Statik.SaveLog(new Log() { Code = "Boyner::GetClaim 53", IsError = true, Message = response.Content, LogDate = DateTime.Now, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner) });
                    break;
                }
                // The page number is advanced only after a page has been accepted. Every failure
                // path leaves the loop before reaching this line.
                page++;
            }
            return all_claims;
        }
        /// <summary>
        /// Sends the approval for one claim as a PUT to /claim/{claimId}/create-approve. The body
        /// is the serialized requestData, and no status is logged here. Mesaj always carries the
        /// raw response body. Hatali is true for any status other than 200 OK, including other 2xx
        /// codes and transport failures, where RestSharp reports status 0.
        /// </summary>
        public WebResponse CreateClaimApprove(string claimId, ClaimApproveRequest requestData)
        {
            var webResp = new WebResponse();

            var client = new RestClient(BaseURL + "/claim/" + claimId + "/create-approve");
            client.Timeout = -1;
            client.UserAgent = UserAgent;
            var request = new RestRequest(Method.PUT);
            HttpHeaderAdd(ref request);

            // Using the content type as the parameter name with ParameterType.RequestBody makes
            // RestSharp send the JSON text as the raw body with that content type.
            request.AddParameter("application/json", JsonConvert.SerializeObject(requestData), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            webResp.Mesaj = response.Content;
            webResp.Hatali = (response.StatusCode != HttpStatusCode.OK);
            return webResp;
        }

        /// <summary>
        /// Reads the brand catalogue in pages of 100, starting at page 0, and stops at the first
        /// null or empty page. For example, if the server returns 100, 100 and then 50 brands, it
        /// then requests page 3, and if that page is empty the method returns 250 brands.
        /// </summary>
        public List<Brands> GetBrands()
        {
            List<Brands> all_brands = new List<Brands>();
            Int32 page = 0;
            Int32 size = 100;
            while (true)
            {
                var client = new RestClient(String.Format("{0}/catalog/data/brands/search?page={1}&size={2}", this.BaseURL, page, size));
                client.Timeout = -1;
                client.UserAgent = UserAgent;
                var request = new RestRequest(Method.GET);
                HttpHeaderAdd(ref request);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var res = JsonConvert.DeserializeObject<GetBrandsResponse>(response.Content);
                    if (res == null || !res.brands.Any()) { break; }
                    all_brands.AddRange(res.brands);
                    // The page number is advanced only on success. A failed page breaks out below,
                    // so the loop never spins on the same failing page.
                    page++;
                }
                else
                {
                    Statik.SaveLog(new Log() { Code = "Boyner::GetBrands 66", IsError = true, Message = response.Content, LogDate = DateTime.Now, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner) });
                    break;
                }
            }
            return all_brands;
        }

        /// <summary>
        /// Fetches the whole category list in one request with no paging. Both a non-OK status and
        /// an OK response with a null or empty array yield an empty list. The log is the only way
        /// to tell a failure from a category tree that is really empty.
        /// </summary>
        public List<GetCategoriesResponse> GetCategories()
        {
            List<GetCategoriesResponse> all_categories = new List<GetCategoriesResponse>();
            var client = new RestClient(this.BaseURL + "/catalog/query-api/categories");
            client.Timeout = -1;
            client.UserAgent = UserAgent;
            var request = new RestRequest(Method.GET);
            HttpHeaderAdd(ref request);
            IRestResponse response = client.Execute(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var res = JsonConvert.DeserializeObject<List<GetCategoriesResponse>>(response.Content);
                if (res != null && res.Count > 0)
                {
                    all_categories.AddRange(res);
                }
            }
            else
            {
                Statik.SaveLog(new Log() { Code = "Boyner::GetCategories 81", IsError = true, Message = response.Content, LogDate = DateTime.Now, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner) });
            }
            return all_categories;
        }

        /// <summary>
        /// Fetches the attribute definitions for one category, with categoryId placed as-is into
        /// the URL path. An OK response whose categoryAttributes is null or empty gives an empty
        /// list, and a non-OK status is logged and also gives an empty list.
        /// </summary>
        public List<CategoryAttribute> GetCategoryAttributes(string categoryId)
        {
            var client = new RestClient(this.BaseURL + "/catalog/query-api/categories/" + categoryId + "/attributes");
            client.Timeout = -1;
            client.UserAgent = UserAgent;
            var request = new RestRequest(Method.GET);
            HttpHeaderAdd(ref request);
            IRestResponse response = client.Execute(request);
            List<CategoryAttribute> all_categories = new List<CategoryAttribute>();
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var res = JsonConvert.DeserializeObject<GetCategoryAttributeResponse>(response.Content);
                if (res.categoryAttributes != null)
                {
                    if (res.categoryAttributes.Count > 0)
                    {
                        all_categories.AddRange(res.categoryAttributes);
                    }
                }
            }
            else
            {
                Statik.SaveLog(new Log() { Code = "Boyner::GetCategoryAttributes 97", IsError = true, Message = response.Content, LogDate = DateTime.Now, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner) });
            }
            return all_categories;
        }

        /// <summary>
        /// Reads products page by page for this seller, with SellerId used as both supplierId and
        /// storeName. The for condition re-reads pages on every pass, so the starting value of 2 is
        /// only a bound until the first good response replaces it with totalPages. For example,
        /// totalPages 5 makes the loop request pages 0 to 4.
        /// </summary>
        public List<Contents> GetProducts()
        {
            List<Contents> all_products = new List<Contents>();
            int pages = 2;

            for (int i = 0; i < pages; i++)
            {
                var client = new RestClient(string.Format("https://product-stores-b2b.brws.dev.intmem.net/list-api/filter?supplierId={0}&storeName={1}&page={2}", this.SellerId, this.SellerId, i));
                client.Timeout = -1;
                client.UserAgent = UserAgent;
                var request = new RestRequest(Method.GET);
                HttpHeaderAdd(ref request);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    try
                    {
                        var res = JsonConvert.DeserializeObject<GetProductResponse>(response.Content);
                        // The bound is refreshed from each successful page. If the body
                        // deserializes to null, this line throws; the catch below logs it and the
                        // loop moves on to the next page with the old bound.
                        pages = res.totalPages;
                        if (res.content != null)
                        {
                            if (res.content.Count > 0)
                            {
                                all_products.AddRange(res.content);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Statik.SaveLog(new Log() { Code = "Boyner::GetProducts 116", IsError = true, ErrorException = ex, Message = response.Content, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner) });
                    }
                }
                else
                {
                    // Unlike GetClaim and GetBrands, a failed page here is logged and skipped
                    // rather than ending the loop. Later pages are still requested, so the result
                    // can have gaps.
                    Statik.SaveLog(new Log() { Code = "Boyner::GetProducts 116", IsError = true, Message = response.Content, LogDate = DateTime.Now, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner) });
                }
            }
            return all_products;
        }
        /// <summary>
        /// Looks up the status of an earlier product batch request by its id. On a non-OK status or
        /// any exception, including network errors, it returns the empty GetProductBatchResponse
        /// created below, without logging. On OK it tries up to three ways of mapping the body, and
        /// the first one that does not throw decides the result.
        /// </summary>
        public GetProductBatchResponse GetProductBatch(string batchRequestId)
        {
            GetProductBatchResponse data = new GetProductBatchResponse();

            try
            {
                var client = new RestClient(this.BaseURL + "/product/api/products/batch-requests/" + batchRequestId);
                client.Timeout = -1;
                client.UserAgent = UserAgent;
                var request = new RestRequest(Method.GET);
                HttpHeaderAdd(ref request);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Ignoring null values and unknown members lets a body with extra or missing
                    // fields still map onto the models instead of throwing.
                    JsonSerializerSettings JSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, MissingMemberHandling = MissingMemberHandling.Ignore };

                    try
                    {
                        // First attempt: read the body as a bare DataBatchResponse and place it
                        // under data.data, keeping the outer object empty.
                        var tt1 = JsonConvert.DeserializeObject<DataBatchResponse>(response.Content, JSettings);
                        data.data = tt1;

                    }
                    catch 
                    {
                        // Fallback: parse the body untyped, then use ToString to turn it back into
                        // JSON text for the typed attempts that follow.
                        object tt = JsonConvert.DeserializeObject<object>(response.Content);
                        try
                        {
                            // Second attempt: read the text as a whole GetProductBatchResponse
                            // envelope, which replaces the default data object entirely.
                            data = JsonConvert.DeserializeObject<GetProductBatchResponse>(tt.ToString(), JSettings);
                        }
                        catch
                        {
                            // Last attempt: read it again as DataBatchResponse under data.data. If
                            // this also throws, the outer catch returns whatever data holds at
                            // that point.
                            var tt1 = JsonConvert.DeserializeObject<DataBatchResponse>(tt.ToString(), JSettings);
                            data.data = tt1;
                        }
                    }
                }
            }
            catch
            {
            }
            return data;
        }

        /// <summary>
        /// Sends the product set to /product/api/products/import/{SellerId}/upsert, using POST when
        /// newProduct is true and PUT otherwise. The raw IRestResponse is returned without a status
        /// check or logging, so the caller must inspect StatusCode and Content.
        /// </summary>
        public IRestResponse UpsertProducts(CreateProductRequest.Request requestData, bool newProduct = true)
        {
            var client = new RestClient(this.BaseURL + "/product/api/products/import/"
                + this.SellerId + "/" //SellerId
                + "upsert");

            client.Timeout = -1;
            client.UserAgent = UserAgent;
            var request = newProduct ? new RestRequest(Method.POST) : new RestRequest(Method.PUT);
            HttpHeaderAdd(ref request);

            request.AddParameter(
                  "application/json",
                  JsonConvert.SerializeObject(requestData, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Formatting.Indented }),
                  ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            return response;
        }
        /// <summary>
        /// Posts price and inventory changes to the update-price-inventory import endpoint for this
        /// seller, always with POST. The body is serialized the same way as in UpsertProducts, and
        /// the raw response is handed back unchecked.
        /// </summary>
        public IRestResponse UpdateProducts(UpdatePriceAndInventory.Request requestData)
        {
            var client = new RestClient(this.BaseURL + "/product/api/products/import/"
                + this.SellerId + "/" //SellerId
                + "update-price-inventory");

            client.Timeout = -1;
            client.UserAgent = UserAgent;
            var request = new RestRequest(Method.POST);
            HttpHeaderAdd(ref request);

            request.AddParameter(
                  "application/json",
                  JsonConvert.SerializeObject(requestData, new JsonSerializerSettings
                  {
                      NullValueHandling = NullValueHandling.Ignore,
                      Formatting = Formatting.Indented
                  }),
                  ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);

            return response;
        }

        #region Cargo
        /// <summary>
        /// Makes no network call. Each call builds a new in-memory carrier list from the fixed
        /// entries below and wraps it in a GetCargoCompanyResponse, so changes a caller makes to
        /// the list do not carry over to later calls.
        /// </summary>
        public GetCargoCompanyResponse GetCargoCompany()
        {
            GetCargoCompanyResponse resp = new GetCargoCompanyResponse();
            List<CargoCompany> _carriers = new List<CargoCompany>() {
                new CargoCompany  { id = 42, code = "ARASTKYTR", name = "ARAS KARGO", taxNumber = "302685383" },
                new CargoCompany  { id = 38, code = "CEVAT2TR", name = "CEVA LOJİSTİK", taxNumber = "<taxNumber>" } ,
                new CargoCompany  { id = 36, code = "CEZTK2TR", name = "CEZAAYİR HİZMETLER", taxNumber = "<taxNumber>" } ,
                new CargoCompany  { id = 34, code = "DHLTR", name = "DHL", taxNumber = "<taxNumber>" },
                new CargoCompany  { id = 39, code = "DNM1KRG2TR", name = "DENİM KARGO", taxNumber = "<taxNumber>" },
                new CargoCompany  { id = 35, code = "ERTKTR", name = "ERT", taxNumber = "<taxNumber>" },
                new CargoCompany  { id = 30, code = "EWE1MD2TR", name = "EWE MARKALAŞTIRMA", taxNumber = "<taxNumber>" },
                new CargoCompany  { id = 12, code = "HOROZKRG3TR", name = "HOROZ LOJİSTİK", taxNumber = "1200424579" },
                new CargoCompany  { id = 13, code = "KOLREX2TR", name = "KOLOREX", taxNumber = "<taxNumber>" },
                new CargoCompany  { id = 14, code = "KOLREXKARGOTR", name = "KOLOREX KARGO", taxNumber = "0029248588" },
                new CargoCompany  { id = 10, code = "MNGKARGO2TR", name = "MNG KARGO", taxNumber = "8720016847" },
                new CargoCompany  { id = 19, code = "MNP1KRG2TR", name = "MNG PRO CARGO", taxNumber = "8720016847" },
                new CargoCompany  { id = 9, code = "NWJKTR", name = "NewjetKargoservisi", taxNumber = "3820043028" },
                new CargoCompany  { id = 6, code = "OpTAylnHzmKrgDYnmVTryToplamHkmlktryasTic2TR", name = "OPTAYLNHZM. KARGO DAĞITIM HİZMETLERİ A.Ş.", taxNumber = "2650226179" },
                new CargoCompany  { id = 20, code = "PROKRG2TR", name = "PRO KARGO", taxNumber = "8720016847" },
                new CargoCompany  { id = 4, code = "PTT2TR", name = "PTT", taxNumber = "7570231319" },
                new CargoCompany  { id = 7, code = "UPSKYRYT2TR", name = "UPS KURYE", taxNumber = "8570928372" }
            };
            resp.carriers = _carriers;

            return resp;
        }
        /// <summary>
        /// Fetches the carrier list from the order API and copies each item into the local Cargo
        /// model. A non-OK status is logged and gives an empty list, and an OK response whose body
        /// deserializes to null also gives an empty list.
        /// </summary>
        public List<Cargo> GetCompanyCargos()
        {
            var client = new RestClient(this.BaseURL + "/order/api/verifone/cargo-carriers");
            client.Timeout = -1;
            client.UserAgent = UserAgent;
            var request = new RestRequest(Method.GET);
            HttpHeaderAdd(ref request);
            IRestResponse response = client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Statik.SaveLog(new Log() { Code = "Boyner::GetCompanyCargos 248", IsError = true, Message = response.Content, LogDate = DateTime.Now, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner) });
                return new List<Cargo>();
            }
            else
            {
                var res = JsonConvert.DeserializeObject<List<GetBoynerCompanyCargosResponse>>(response.Content); ;
                if( res == null )
                {
                    return new List<Cargo>();
                }
                // Only the nine fields assigned here are copied; any other field on the response
                // item is dropped in the conversion.
                return res.Select(p => new Cargo()
                {
                    createdAt  = p.createdAt,
                    integratorCustomType = p.integratorCustomType,
                    isActive = p.isActive,
                    @status = p.@status,
                    createdBy = p.createdBy,
                    editedAt = p.editedAt,
                    editedBy = p.editedBy,
                    id = p.id,
                    name = p.name
                }).ToList();
            }
            
        }
        #endregion

        #region Address
        /// <summary>
        /// Adres bilgilerini getirir.
        /// </summary>
        /// <returns>Adres listesi.</returns>
        public List<GetAddressesResponse> GetAddresses()
        {
            // Searches the seller's addresses with SellerId as the supplierId filter. On OK the
            // deserialized list replaces the empty one made below. On any other status the empty
            // list is kept and the body is logged.
            var client = new RestClient(this.BaseURL + "/sellers/addresses/search?supplierId=" + this.SellerId);
            client.Timeout = -1;
            client.UserAgent = UserAgent;
            var request = new RestRequest(Method.GET);
            HttpHeaderAdd(ref request);
            IRestResponse response = client.Execute(request);
            List<GetAddressesResponse> addresses = new List<GetAddressesResponse>();
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                addresses = JsonConvert.DeserializeObject<List<GetAddressesResponse>>(response.Content);
            }
            else
            {
                Statik.SaveLog(new Log() { Code = "Boyner::GetAddresses 264", IsError = true, Message = response.Content, LogDate = DateTime.Now, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Boyner) });
            }
            return addresses;
        }
        #endregion
    }
}
