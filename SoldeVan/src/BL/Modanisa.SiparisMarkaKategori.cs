/*
 * Pulls orders from the Modanisa REST API and turns those with status "yeni" into Package objects.
 * It also holds helpers that post orders and products, query a product batch result, run a health
 * check, and read categories and brands. Brands are served from a local database copy when that
 * copy is fresh, and fetched page by page otherwise. Every request builds its own RestClient with
 * the same header set and Basic credentials, taken from the _ayarlar settings or, for the health
 * check, from the arguments.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows;

namespace SoldeVan.BL
{
    public partial class Modanisa : BLUrunAktarim
    {
        #region SİPARİŞ ÇEKME

        /// <summary>
        /// Builds the Package list for the caller from ModanisaSiparisGetir's result. Any exception
        /// is logged, and the list is returned holding whatever packages were added before the
        /// failure, so a caller can get a partial or empty list rather than an error.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel requestParam)
        {
            List<Package> packageList = new List<Package>();

            var s = new Stopwatch();
            s.Start();
            try
            {
                // The store mapping only feeds each item's storeId; a null mapping is allowed and
                // yields 0.
                var magazaEslestirme = MagazaSec(EntegrasyonTipi.Modanisa);
                // Pages are fetched and merged before any filtering, so a failed later page still
                // leaves success false even when earlier pages returned orders.
                ModanisaOrders result = ModanisaSiparisGetir(requestParam);
                if (result.success)
                {
                    if (result.data != null)
                    {
                        if (result.data.orders != null)
                        {
                            if (result.data.orders.details != null)
                            {
                                // Only details whose status equals "yeni" in any letter case
                                // become packages; a detail with a null status throws here and
                                // ends the whole run through the catch below.
                                List<Detail> detaysiparis = result.data.orders.details.Where(a => a.status.ToLower() == "yeni").ToList();
                                foreach (var item in detaysiparis)
                                {
                                    Detail detail = item;
                                    // companyInfo sits at the response level, not per order, so
                                    // every package in one run gets the same billing, tax and
                                    // contact data. When several pages were fetched it is the
                                    // value from the last successful page.
                                    Companyinfo companyInfo = result.data.companyInfo;

                                    // isCorporate is derived from the tax number's length alone: a
                                    // 10-character tax number marks the package corporate, while
                                    // 11 characters or any other length does not. A null tax
                                    // number throws.
                                    Package package = new Package();

                                    package.billingAddress = companyInfo.invoiceInfo.address;
                                    package.billingCity = companyInfo.invoiceInfo.city;
                                    package.billingDistrict = companyInfo.invoiceInfo.district;
                                    package.billingCompanyName = companyInfo.invoiceInfo.name;

                                    package.taxNumber = companyInfo.invoiceInfo.taxNumber;
                                    package.taxOffice = companyInfo.invoiceInfo.taxAdministration;
                                    package.email = companyInfo.email;

                                    if (!_ayarlar.MailGonderilsin)
                                    {
                                        var a = companyInfo.email.Replace("@", "-") + "@gmail.com";
                                        package.email = a;
                                    }
                                    
                                    package.isCorporate = package.taxNumber.Length == 10;

                                    package.packageNumber = detail.orderId;

                                    package.orderNumber = detail.orderId;

                                    package.recipientName = package.billingCompanyName;
                                    package.billingPostalCode = companyInfo.invoiceInfo.zip;
                                    package.phoneNumber = companyInfo.invoiceInfo.phoneNumber;
                                    package.omniMame = "modanisa";
                                    package.omniPlatform = EntegrasyonTipi.Modanisa;
                                    package.status = "";

                                    package.companyName = string.IsNullOrEmpty(companyInfo.invoiceInfo.name) ? companyInfo.name : companyInfo.invoiceInfo.name;
                                    package.orderDate = detail.date.ToDateTime();
                                    package.barcode = string.Empty;
                                    // The shipping fields come from companyInfo's own address when
                                    // it is non-empty, and the recipient name and phone are then
                                    // taken from companyInfo too. Otherwise the invoice address is
                                    // reused and recipientName stays the invoice name set above.
                                    if (companyInfo.address != null && !(string.IsNullOrEmpty(companyInfo.address)))
                                    {
                                        package.shippingAddressDetail = companyInfo.address;
                                        package.recipientName = companyInfo.name;
                                        package.shippingCity = companyInfo.city;
                                        package.shippingDistrict = companyInfo.district;
                                        package.recipientPhoneNumber = companyInfo.phoneNumber;
                                    }
                                    else
                                    {
                                        package.shippingAddressDetail = companyInfo.invoiceInfo.address;
                                        package.shippingCity = companyInfo.invoiceInfo.city;
                                        package.shippingDistrict = companyInfo.invoiceInfo.district;
                                    }
                                    package.barcode = detail.orderId;
                                    package.items = new List<SSItem>();
                                    // Each product line that passes the test becomes one SSItem
                                    // keyed by the product barcode. orderId is carried as the
                                    // line's owner id, so items can be matched back to the order.
                                    foreach (Product prd in detail.products)
                                    {
                                        if (prd.quantity > 0 || prd.status.ToLower() == "uretimde" && prd.status.ToLower() == "kargoya_verilecek")
                                        {
                                            SSItem ssitem = new SSItem();
                                            ssitem.lineItemId = prd.barcode;
                                            ssitem.omnLineId = detail.orderId;
                                            ssitem.quantity = prd.quantity;
                                            ssitem.merchantSku = prd.variantId;
                                            ssitem.price = new SSPrice()
                                            {
                                                amount = prd.price.ToDouble()
                                            };
                                            // storeId falls back to 0 when no store is mapped for
                                            // this integration type.
                                            ssitem.storeId = magazaEslestirme == null ? 0 : magazaEslestirme.CalderelMagazaID;
                                            package.items.Add(ssitem);
                                        }
                                    }

                                    // An order whose lines were all filtered out is dropped, so
                                    // the list never contains a package with no items.
                                    if (package.items.Count > 0)
                                    {
                                        packageList.Add(package);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The log has no message text; the exception object carries the detail.
                TXT.Savelog(new Log()
                {
                    IsError = true,
                    Code = "Modanisa 405",
                    Message = "",
                    ErrorException = ex,
                    Pazaryeri = EntegrasyonTipi.Modanisa.GetStringValue2()
                });
            }
            s.Stop();

            // This summary log is written on success and failure alike. It records the package
            // count and the elapsed time truncated to whole seconds, e.g. 4.9 s is logged as 4.
            TXT.Savelog(new Log()
            {
                Code = "Modanisa 332",
                Message = "Sipariş Okuma Sonu " + packageList.Count.ToString(),
                SureSaniye = (long)s.Elapsed.TotalSeconds
            });

            return packageList;
        }


        /// <summary>
        /// Fetches every page of orders for the requested window and merges their details into one
        /// ModanisaOrders. The details list is created up front, so it is empty rather than null
        /// when the first page fails.
        /// </summary>
        public ModanisaOrders ModanisaSiparisGetir(SiparisListeRequestModel requestParam)
        {
            ModanisaOrders sonuc = new ModanisaOrders();
            sonuc.data= new OrderData();
            sonuc.data.orders= new Orders();
            sonuc.data.orders.details = new List<Detail>();
            // Seeding totalPage with 2 makes the loop request page 1 at least once. After the
            // first OK response the real page count replaces it: a totalPage of 3 fetches pages 1
            // to 3, and 0 or 1 stops after page 1.
            double totalPage = 2;
            for (double page = 1; page <= totalPage; page++)
            {
                // The default start is now minus Saat hours, formatted as a date only, so the time
                // of day is dropped and the window begins at midnight of that day. Explicit start
                // or end dates in the request override these defaults.
                string baslangictarihi = DateTime.Now.AddHours(-requestParam.Saat).ToString("yyyy-MM-dd");
                string bitistarihi = DateTime.Now.ToString("yyyy-MM-dd");

                if (requestParam.dtBaslangicTarih.HasValue)
                {
                    baslangictarihi = requestParam.dtBaslangicTarih.Value.ToString("yyyy-MM-dd");
                }
                if (requestParam.dtBitisTarih.HasValue)
                {
                    bitistarihi = requestParam.dtBitisTarih.Value.ToString("yyyy-MM-dd");
                }

                // The dates are filtered by update date, 50 orders per page. page is a double, but
                // whole values format without decimals, so page 2 appears as "2".
                string url = string.Format("{0}/orders?scHandle=&startDate={1}&endDate={2}&filterByUpdateDate=true&orderStatus=&page={3}&size=50", ApiLink, baslangictarihi, bitistarihi, page);
                if (!string.IsNullOrEmpty(requestParam.SiparisNo))
                {
                    url += "&orderId="+ requestParam.SiparisNo;
                }
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                request.Timeout = -1;
                request.AddHeader("cache-control", "no-cache");
                request.AddHeader("Postman-Token", "application/json");
                request.AddHeader("Seller-Integration-Partner", _ayarlar.ModanisaUserName + "-ecalderel");
                // Basic authentication is the base64 of "username:password" in UTF-8; the same
                // user name, with a fixed suffix, also fills the integration partner header.
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
                IRestResponse response = client.Execute(request);
                // Only HTTP 200 is treated as data; any other status stores the raw body as the
                // message and stops paging.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    ModanisaOrders siparisler = Newtonsoft.Json.JsonConvert.DeserializeObject<ModanisaOrders>(response.Content);
                    // The page count is re-read from every page, so a change in the server's count
                    // during paging takes effect on the next loop check.
                    totalPage = siparisler.data.pagination.totalPage;

                    sonuc.data.dateTimeRange= siparisler.data.dateTimeRange;
                    sonuc.data.pagination= siparisler.data.pagination;
                    sonuc.data.companyInfo = siparisler.data.companyInfo;

                    // AddRange throws if a page's details are null; that exception is not caught
                    // here and reaches the caller.
                    sonuc.data.orders.details.AddRange(siparisler.data.orders.details);

                    sonuc.success = true;
                }
                else
                {
                    // Details merged from earlier successful pages are kept, but success is reset
                    // to false, so SiparisGetir then ignores all of them.
                    sonuc.success = false;
                    sonuc.message = response.Content;
                    break;
                }
            }
            return sonuc;
        }

        /// <summary>
        /// Returns the raw response for a product batch id with no status check or parsing; the
        /// caller must inspect the status and content.
        /// </summary>
        public  IRestResponse BatchResult(string batchId)
        {
            var url = ApiLink + "/product/batch-result/" + batchId;

            var client = new RestClient(url);
            var request = new RestRequest(Method.GET);
            request.Timeout = -1;
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("Postman-Token", "application/json");
            request.AddHeader("Seller-Integration-Partner", _ayarlar.ModanisaUserName + "-ecalderel");
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
            return client.Execute(request);
        }
        /// <summary>
        /// Posts the given string as the JSON body to the orders endpoint and returns the raw
        /// response; the value must already be serialized JSON.
        /// </summary>
        IRestResponse SendModanisaOrders(string value)
        {
            var url = ApiLink + "/orders";

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.Timeout = -1;
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("Postman-Token", "application/json");
            request.AddHeader("Seller-Integration-Partner", _ayarlar.ModanisaUserName + "-ecalderel");
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
            request.AddParameter("application/json", value, ParameterType.RequestBody);
            return client.Execute(request);
        }
        
        /// <summary>
        /// Same pattern as SendModanisaOrders, posting to the product add endpoint.
        /// </summary>
        IRestResponse SendModanisaProduct(string value)
        {
            var url = ApiLink + "/product/add";

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.Timeout = -1;
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("Postman-Token", "application/json");
            request.AddHeader("Seller-Integration-Partner", _ayarlar.ModanisaUserName + "-ecalderel");
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
            request.AddParameter("application/json", value, ParameterType.RequestBody);
            return client.Execute(request);
        }

        #endregion SİPARİŞ ÇEKME

        #region OTURUM AÇMA

   

        /// <summary>
        /// Returns the brand list, from the local database when the cached copy is fresh, else from
        /// the API. Passing true skips the cache and always refetches.
        /// </summary>
        public List<ModanisaBrandsList> GetModanisaMarkalar(bool ModanisadanAl = false)
        {
            List<ModanisaBrandsList> modanisaMarkalar = new List<ModanisaBrandsList>();
            var DBMarkalar = DBLocal.SelectModanisaMarkalar();

            // The sync row records when brands were last stored. With no row, the API is always
            // used.
            var SyncTable = DBLocal.SelectSync_Table("ModanisaMarkalar").FirstOrDefault();
            if (!ModanisadanAl && SyncTable != null)
            {
                // The cache is used only if it was updated within the last 10 days and holds at
                // least one brand; an empty cached list forces a refetch.
                if (SyncTable.SonGuncellemeTarihi > DateTime.Now.AddDays(-10) && DBMarkalar != null)
                {
                    if (DBMarkalar.Count > 0)
                    {
                        modanisaMarkalar.AddRange(DBMarkalar);
                        return modanisaMarkalar;
                    }
                }
            }
            try
            {
                // Pages are numbered from 1 and fetched until the server's page count is reached
                // or a response lacks data or pagination.
                int i = 0;
                while (true)
                {
                    i++;
                    var client = new RestClient(string.Format("{0}/formFilters/brands?page={1}", ApiLink, i));
                    RestRequest request = new RestRequest(Method.GET);
                    request.Timeout = -1;
                    request.AddHeader("cache-control", "no-cache");
                    request.AddHeader("Postman-Token", "application/json");
                    request.AddHeader("Seller-Integration-Partner", _ayarlar.ModanisaUserName + "-ecalderel");
                    request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
                    IRestResponse response = client.Execute(request);

                    // The body is parsed without checking the status code; a body that does not
                    // parse to an object leaves brands null, which ends the loop.
                    ModanisaBrands brands = Newtonsoft.Json.JsonConvert.DeserializeObject<ModanisaBrands>(response.Content);
                    if (brands != null && brands.data != null)
                    {
                        if (brands.data.brands != null)
                        {
                            modanisaMarkalar.AddRange(brands.data.brands);
                        }
                    }
                    if(brands != null && brands.data != null)
                    {
                        if (brands.data.pagination != null)
                        {
                            // Stops once the current page number reaches total_page, e.g.
                            // total_page 3 fetches pages 1, 2 and 3. A total_page of 0 stops after
                            // page 1.
                            if (brands.data.pagination.total_page <= i)
                            {
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (WebException ex)
            {
                // The error body is read from the exception's response and logged together with
                // the exception message.
                string responseText;
                using (var reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                {
                    responseText = reader.ReadToEnd();
                }
                TXT.Savelog(new Log()
                {
                    Code = "Modanisa 1444",
                    Message = "GetModanisaMarkalar " + responseText + "\r\n" + ex.Message,
                    Pazaryeri = EntegrasyonTipi.Modanisa.GetStringValue2(),
                    IsError = true
                });
            }
            // The list is written back and the sync date refreshed even after a failed or partial
            // fetch, so a short or empty list can be stored as the current copy.
            var isOK = DBLocal.ModanisaMarkarlariAl(modanisaMarkalar);
            DBLocal.SyncTable_SetUpdateDate("ModanisaMarkalar", "", false, 1);
            return modanisaMarkalar;
        }
        /// <summary>
        /// Calls the health check endpoint with the supplied credentials instead of the stored
        /// settings. It returns the raw response so the caller can judge the status.
        /// </summary>
        public IRestResponse TestServis(string Username,string Password)
        {
            var url = ApiLink + "/api/healthcheck";

            var client = new RestClient(url);
            var request = new RestRequest(Method.GET);
            request.Timeout = -1;
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("Postman-Token", "application/json");
            request.AddHeader("Seller-Integration-Partner", Username + "-ecalderel");
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Username + ":" + Password)));
            return  client.Execute(request);
        }

        /// <summary>
        /// Reads the category tree in one request and deserializes the body whatever the HTTP
        /// status.
        /// </summary>
        public ModanisaCategories GetModanisaKategoriler()
        {
            ModanisaCategories modanisaKategoriler = new ModanisaCategories();
            try
            {
                var client = new RestClient(ApiLink + "/formFilters/v2/categories");
                RestRequest request = new RestRequest(Method.GET);
                request.Timeout = -1;
                request.AddHeader("cache-control", "no-cache");
                request.AddHeader("Postman-Token", "application/json");
                request.AddHeader("Seller-Integration-Partner", _ayarlar.ModanisaUserName + "-ecalderel");
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
                IRestResponse response = client.Execute(request);

                // The empty instance created above is replaced here; an empty or "null" body makes
                // the method return null.
                modanisaKategoriler = Newtonsoft.Json.JsonConvert.DeserializeObject<ModanisaCategories>(response.Content);
            }
            catch (WebException ex)
            {
                string responseText;
                using (var reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                {
                    responseText = reader.ReadToEnd();
                }
                TXT.Savelog(new Log()
                {
                    Code = "Modanisa 1458",
                    Message = "GetModanisaKategoriler " + responseText + "\r\n" + ex.Message,
                    IsError = true,
                    Pazaryeri = EntegrasyonTipi.Modanisa.GetStringValue2()
                });
            }
            // The pre-built empty instance is returned only when a WebException was caught; other
            // exceptions propagate to the caller.
            return modanisaKategoriler;
        }
        #endregion OTURUM AÇMA
    }
}
