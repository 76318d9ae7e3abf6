/*
 * Reads orders from the eMAG marketplace API and maps them into Package objects. It also reads
 * order statuses, refreshes the local product table for this platform, reads categories and tests
 * a pair of credentials. Every call is a RestSharp request to RequestAdress plus an endpoint, with
 * a Basic authorization header built from a user name and password. The two order methods page
 * through "order/read" 100 orders at a time, with one request per status on each page. Failures go
 * to Statik.LogKaydet, and the platform field tags the logs, packages and local rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Windows;
using MarketPlace;
using MarketPlace.Model;
using MarketPlace.Model.EmagModels;
using MarketPlace.Model.CalderelModels;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace SoldeVan.BL
{
    public partial class Emag : BLUrunAktarim
    {
        /// <summary>
        /// Holds the user name and password used in the Basic headers, and the AwbSettings.IsActive
        /// switch that SiparisGetir checks before handling AWBs.
        /// </summary>
        readonly EmagAyar emagAyar;
        /// <summary>
        /// Only GetCategories reads this field. It takes the request language from
        /// BLAyar.EmagAyar.Dil.
        /// </summary>
        readonly BLAyar BLAyar;
        /// <summary>
        /// Used to tag log entries, packages and local product rows. It is also the key
        /// LocalDbUrunGuncelle uses to delete rows and to stamp the sync date.
        /// </summary>
        readonly EntegrasyonTipi platform;

        #region SiparisGetir

        /// <summary>
        /// Returns fully mapped orders, filtered by order number, by a window of recent hours or by
        /// a date range. Each page number is requested once for every status in the comma-separated
        /// list. For example, Status "2,3" sends page 1 with status 2, then page 1 with status 3,
        /// and moves on to page 2 only if either request returned orders.
        /// </summary>
        public List<MarketPlace.Model.Package> SiparisGetir(SiparisListeRequestModel siparisListeRequest)
        {
            List<MarketPlace.Model.Package> packages = new List<MarketPlace.Model.Package>();

            if (string.IsNullOrWhiteSpace(siparisListeRequest.Status))
            {
                // When the caller gives no statuses, the method queries statuses 2 and 3.
                siparisListeRequest.Status = "2,3";
            }
            int page = 0;
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            // The page loop runs until no status queried in a page returns an order, or an error.
            // croot is overwritten for each status, so sonrakiSayfa keeps whether any status of
            // the page returned orders.
            EmagResultModel<List<OrderModel>> croot;
            bool sonrakiSayfa;
            do
            {
                page++;
                sonrakiSayfa = false;
                // A new body is built for each page. Within the page, the status and date keys are
                // overwritten for each status request.
                JObject o = new JObject();
                o["currentPage"] = page;
                o["itemsPerPage"] = 100;
                o["sortDirection"] = 1;
                if (!string.IsNullOrWhiteSpace(siparisListeRequest.SiparisNo))
                {
                    o["id"] = siparisListeRequest.SiparisNo.ToLong();
                }
                string istekAdres = this.RequestAdress + "order/read";
                croot = new EmagResultModel<List<OrderModel>>();
                foreach (string statusId in siparisListeRequest.Status.Split(','))
                {
                    // Convert.ToInt16 accepts surrounding spaces, so "2, 3" works. A non-numeric
                    // segment throws, and nothing in this method catches it.
                    o["status"] = Convert.ToInt16(statusId);
                    if (siparisListeRequest.Saat > 0)
                    {
                        // Saat takes precedence over the date fields. For example, Saat = 6 sends
                        // modifiedAfter as local time six hours ago and modifiedBefore as now,
                        // both formatted with Constants.dateFormat1.
                        DateTime adtHourBefore = DateTime.Now.AddHours(-1 * siparisListeRequest.Saat);
                        o["modifiedAfter"] = adtHourBefore.ToString(MarketPlace.Tools.Constants.dateFormat1);
                        o["modifiedBefore"] = DateTime.Now.ToString(MarketPlace.Tools.Constants.dateFormat1);
                    }
                    else
                    {
                        if (siparisListeRequest.dtBaslangicTarih.HasValue)
                        {
                            o["modifiedAfter"] = siparisListeRequest.dtBaslangicTarih.Value.ToString(MarketPlace.Tools.Constants.dateFormat1);
                        }
                        if (siparisListeRequest.dtBitisTarih.HasValue)
                        {
                            o["modifiedBefore"] = siparisListeRequest.dtBitisTarih.Value.ToString(MarketPlace.Tools.Constants.dateFormat1);
                        }
                    }
                    var client = new RestClient(istekAdres);
                    client.Timeout = -1;
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    request.AddParameter("application/json", o.ToString(), ParameterType.RequestBody);
                    // The header value is "Basic " followed by the Base64 form of the UTF-8 bytes
                    // of "user:password".
                    request.AddHeader("Authorization", "Basic " + System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(emagAyar.UserName + ":" + emagAyar.Password)));
                    IRestResponse response = client.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        try
                        {
                            // If parsing fails, the exception message is logged and croot keeps
                            // the value it held before this request.
                            croot = JsonConvert.DeserializeObject<EmagResultModel<List<OrderModel>>>(response.Content);
                        }
                        catch (Exception hata)
                        {
                            SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { IsError = true, Code = "998", Message = hata.Message, Pazaryeri = Statik.GetStringValue2(platform) });
                        }
                        // An error flag in the reply logs the raw body and skips the remaining
                        // statuses of this page. The isError check after the status loop then ends
                        // paging.
                        if (croot.isError)
                        {
                            SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { IsError = true, Code = "998", Message = response.Content, Pazaryeri = Statik.GetStringValue2(platform) });
                            break;
                        }
                        // When results is null, the lifted comparison yields false, so that reply
                        // gives no reason to fetch another page.
                        sonrakiSayfa |= croot.results?.Count > 0;

                        foreach (var result in croot.results)
                        {
                            // Each order is mapped inside its own try. The empty catch drops an
                            // order that throws and carries on with the rest, so an order with no
                            // products is left out when FirstOrDefault returns null.
                            try
                            {

                                var package = new Package();
                                // The phone number starts as the billing phone and is then
                                // replaced by the shipping phone. A trimmed 10-digit number gets
                                // "+90", so "5321234567" becomes "+905321234567"; any other length
                                // gets "+9", so "05321234567" also becomes "+905321234567". A
                                // missing email is replaced by "{customer id}@emag.com.tr".
                                var emagCustomer = result.customer;
                                package.customerFirstLastName = emagCustomer.name;
                                package.billingAddress = emagCustomer.billing_street;
                                package.billingCity = emagCustomer.billing_city;
                                package.billingDistrict = string.Empty;
                                package.billingCountry = emagCustomer.billing_country.GetCountryName();
                                package.billingCompanyName = emagCustomer.billing_name;
                                package.billingDistrict = emagCustomer.billing_suburb;

                                package.phoneNumber = emagCustomer.billing_phone;
                                package.companyName = package.billingCompanyName;
                                package.billingPostalCode = emagCustomer.billing_postal_code;
                                package.shippingPostalCode = emagCustomer.shipping_postal_code;
                                package.taxNumber = "";
                                package.taxOffice = "";

                                package.email = !string.IsNullOrEmpty(emagCustomer.email) ? emagCustomer.email : $"{emagCustomer.id}@emag.com.tr";

                                package.packageNumber = result.id.ToString();
                                package.orderNumber = result.id.ToString();
                                package.omniMame = Statik.GetStringValue2(this.platform);
                                package.omniPlatform = this.platform;
                                package.cargoCompany = "";
                                package.orderDate = result.date;
                                package.shippingCountry = emagCustomer.shipping_country.GetCountryName();

                                package.shippingAddressDetail = emagCustomer.shipping_street;
                                package.shippingCity = emagCustomer.shipping_city;
                                package.shippingDistrict = emagCustomer.shipping_suburb;

                                package.recipientName = emagCustomer.shipping_contact;
                                package.phoneNumber = !string.IsNullOrEmpty(emagCustomer.shipping_phone) ? emagCustomer.shipping_phone.Trim().Length == 10 ? "+90" + emagCustomer.shipping_phone.Trim() : "+9" + emagCustomer.shipping_phone.Trim() : "";

                                package.shippingPrice = Math.Round(result.shipping_tax + (result.shipping_tax_voucher_split?.Sum(tax => tax.vat_rate)).GetValueOrDefault(), 2);
                                package.bankCommissionPrice = 0;
                                package.notes = "";
                                package.discountPrice = 0;

                                package.status = result.status.ToString();
                                package.barcode = "";
                                // AWB data is fetched only when the setting is on and the order
                                // has status 2.
                                if (emagAyar.AwbSettings.IsActive)
                                {
                                    if (result.status == 2)
                                    {
                                        // If AwbCreated returns null, continue skips the order
                                        // entirely, so it is not returned. Otherwise its barcode
                                        // is stored, the eMAG AWB id is saved as JSON in
                                        // MarketplaceParams, and OzelAlan1 receives the result of
                                        // AwbPdfUploadCalderel.
                                        var emagAwb = AwbCreated(result);
                                        if (emagAwb == null)
                                            continue;
                                        package.barcode = emagAwb.awb_barcode;
                                        package.MarketplaceParams = JsonConvert.SerializeObject(new EmagMarketplaceParams() { awbEmagId = emagAwb.emag_id });
                                        package.OzelAlan1 = AwbPdfUploadCalderel(emagAwb.emag_id);
                                    }
                                }

                                package.currencyCode = result.products.FirstOrDefault().currency;
                                package.items = result.products.Select(item => new SSItem()
                                {
                                    vatRate = (decimal)item.vat,
                                    quantity = item.quantity.GetValueOrDefault(),
                                    merchantSku = item.part_number_key ?? item.part_number,
                                    barcode = item.ean,
                                    lineId = Convert.ToString(item.product_id), //iade işlemleri için sipariş içindeki ürünleri ayırt ettirici alan. 
                                    price = new SSPrice { amount = (double)(item.sale_price.GetValueOrDefault() * item.quantity.GetValueOrDefault() / (1 + (decimal)item.vat / 100)) },
                                    totalDiscount = item.sale_price.GetValueOrDefault() * item.initial_quantity.GetValueOrDefault() / (1 + (decimal)item.vat / 100) - item.sale_price.GetValueOrDefault() * item.quantity.GetValueOrDefault() / (1 + (decimal)item.vat / 100),
                                    productName = item.name,
                                    selectedOptions = null,
                                    commissionRateVAT = item.vat
                                }).ToList();
                                // Item prices above are net of VAT: sale_price × quantity / (1 +
                                // vat/100). totalDiscount is the same net figure for
                                // initial_quantity minus the one for quantity. For example,
                                // sale_price 118, vat 18, initial_quantity 3 and quantity 2 give
                                // amount 200 and totalDiscount 100.
                                packages.Add(package);
                            }
                            catch
                            {

                            }
                        }
                    }
                    else
                    {
                        // A non-OK HTTP status logs the response body and leaves the remaining
                        // statuses of this page unrequested.
                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { IsError = true, Code = "998", Message = response.Content, Pazaryeri = Statik.GetStringValue2(platform) });
                        break;
                    }
                }
                // Ends paging after an error, or when no status reply was read.
                if (croot.isError)
                    break;
                if (croot.results == null)
                    break;

            } while (sonrakiSayfa);

            stopwatch.Stop();
            // Logs the number of orders read and the elapsed time, truncated to whole seconds, so
            // 12.9 seconds is logged as 12.
            SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "11", Message = packages.Count + " kayıt getirildi.", SureSaniye = (long)stopwatch.Elapsed.TotalSeconds });
            return packages;
        }
        #endregion
        #region SiparisStatus

        /// <summary>
        /// A lighter version of SiparisGetir that returns only order number, package number and
        /// status for each order. When no statuses are given, it queries 2, 3, 4 and 5. It does not
        /// check the reply's isError flag, handles no AWBs, and logs without a Pazaryeri value.
        /// </summary>
        public List<MarketPlace.Model.Package> SiparisStatus(SiparisListeRequestModel siparisListeRequest)
        {
            List<Package> packages = new List<Package>();

            if (string.IsNullOrWhiteSpace(siparisListeRequest.Status))
            {
                siparisListeRequest.Status = "2,3,4,5";
            }
            int page = 0;
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            EmagResultModel<List<OrderModel>> croot;
            bool sonrakiSayfa;
            do
            {
                page++;
                sonrakiSayfa = false;
                JObject o = new JObject();
                o["currentPage"] = page;
                o["itemsPerPage"] = 100;
                o["sortDirection"] = 1;
                if (!string.IsNullOrWhiteSpace(siparisListeRequest.SiparisNo))
                {
                    // The order number is parsed with ToInt here, while SiparisGetir uses ToLong.
                    o["id"] = siparisListeRequest.SiparisNo.ToInt();
                }
                string istekAdres = this.RequestAdress + "order/read";
                croot = new EmagResultModel<List<OrderModel>>();
                foreach (string statusId in siparisListeRequest.Status.Split(','))
                {
                    o["status"] = Convert.ToInt16(statusId);
                    if (siparisListeRequest.Saat > 0)
                    {
                        DateTime adtHourBefore = DateTime.Now.AddHours(-1 * siparisListeRequest.Saat);
                        o["modifiedAfter"] = adtHourBefore.ToString(MarketPlace.Tools.Constants.dateFormat1);
                        o["modifiedBefore"] = DateTime.Now.ToString(MarketPlace.Tools.Constants.dateFormat1);
                    }
                    else
                    {
                        if (siparisListeRequest.dtBaslangicTarih.HasValue)
                        {
                            o["modifiedAfter"] = siparisListeRequest.dtBaslangicTarih.Value.ToString(MarketPlace.Tools.Constants.dateFormat1);
                        }
                        if (siparisListeRequest.dtBitisTarih.HasValue)
                        {
                            o["modifiedBefore"] = siparisListeRequest.dtBitisTarih.Value.ToString(MarketPlace.Tools.Constants.dateFormat1);
                        }
                    }
                    var client = new RestClient(istekAdres);
                    client.Timeout = -1;
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    request.AddParameter("application/json", o.ToString(), ParameterType.RequestBody);
                    request.AddHeader("Authorization", "Basic " + System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(emagAyar.UserName + ":" + emagAyar.Password)));
                    IRestResponse response = client.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        try
                        {
                            croot = JsonConvert.DeserializeObject<EmagResultModel<List<OrderModel>>>(response.Content);
                        }
                        catch (Exception hata)
                        {
                            // The exception is logged and croot keeps the value it held before
                            // this request.
                            SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { IsError = true, Code = "998", Message = hata.Message });
                        }
                        // A null results list counts as no orders and does not extend paging.
                        sonrakiSayfa |= croot.results?.Count > 0;


                        foreach (var result in croot.results)
                        {
                            try
                            {
                                // Packages carry the eMAG order id as both package and order
                                // number, a fixed omniMame, and the numeric status as a string.
                                var package = new Package();
                                package.packageNumber = result.id.ToString();
                                package.orderNumber = result.id.ToString();
                                package.omniMame = "Emag Entegratör";
                                package.omniPlatform = this.platform;

                                package.status = result.status.ToString();
                                packages.Add(package);
                            }
                            catch
                            {

                            }
                        }
                    }
                    else
                    {
                        // Logged with code "-9998" and no platform tag, unlike SiparisGetir's
                        // "998".
                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { IsError = true, Code = "-9998", Message = response.Content });
                        // Stops the remaining statuses for this page. Paging then continues if an
                        // earlier status of the page returned orders.
                        break;
                    }
                }

                // Ends paging when no status reply was read.
                if (croot.results == null)
                    break;

            } while (sonrakiSayfa);

            return packages;
        }
        #endregion SiparisStatus

        /// <summary>
        /// Replaces this platform's local product rows with the products from PazaryeriUrunGetir.
        /// If that list is empty, the existing rows are kept. The sync date for "PlatformUrun" is
        /// stamped either way. Each row takes its commission and stock from the first entry of
        /// those lists.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            var products = this.PazaryeriUrunGetir();
            if (products.Count > 0)
            {
                // Rows are deleted before the insert so that the new set replaces the old rather
                // than adding to it.
                DBIslemleri.PlatformUrun.DeletByPlatformID(platform, false, false);
                // The messages field joins, with " , ", the descriptions of the validation entries
                // whose valid is 0. The taslak field is true when is_invalid equals 1.
                DBIslemleri.PlatformUrun.Ekle(products.Select(c => new PlatformUrunModel
                {
                    barcode = c.ean,
                    komisyonkdvsizfiyat = c.EmagProductResult.commission[0].value,
                    komisyonoran = 0,
                    EntegrasyonTipi = platform,
                    PlatformTipi = platform, PlatformUrunID = c.id.ToString(), PlatformStokKod = c.part_number, PlatformBarkod = c.ean,
                    listPrice = c.sale_price,
                    messages = string.Join(" , ", c.validation_status.Where(v => v.valid == 0).Select(v => v.description).ToList()),
                    taslak = c.EmagProductResult.is_invalid == 1 ? true : false,
                    pozisyon = false,
                    ProductCode = c.part_number,
                    Kargo = 0,
                    Barcode = c.ean,
                    RecommendedRetailPrice = 0,
                    SalesPrice = c.sale_price,
                    SalesPriceWithVAT = c.sale_price,
                    stockLastUpdateDate = null,
                    stockQuantity = c.stock[0].value,
                    urunname = c.name,
                    VatRate = c.vat,
                    ProductMainId = c.id.ToString(),
                    ProductContentId = c.id.ToString(),
                }).ToList());
            }

            // Stamps the "PlatformUrun" sync record under this platform's name, whether or not any
            // rows changed.
            DBLocal.SyncTable_SetUpdateDate("PlatformUrun", platform.ToString(), false, 1);
        }

        #region GetCategories
        /// <summary>
        /// Posts to "category/read" with the language as a query parameter and returns whatever
        /// categories come back. A non-OK HTTP status returns an empty list without logging
        /// anything. A null filter sends no body.
        /// </summary>
        public List<MarketPlace.Model.EmagModels.CategoryModel> GetCategories(CategoryFilter categoryFilter = null)
        {
            List<MarketPlace.Model.EmagModels.CategoryModel> categories = new List<CategoryModel>();

            var client = new RestClient(this.RequestAdress + "category/read?language=" + BLAyar.EmagAyar.Dil);
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Basic " + System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(emagAyar.UserName + ":" + emagAyar.Password)));
            request.AddHeader("Content-Type", "application/json");
            if (categoryFilter != null)
            {
                // NullValueHandling.Ignore leaves unset filter properties out of the JSON, so only
                // the fields that were filled in are sent. Indented formatting changes only
                // whitespace.
                String serializedCategory = JsonConvert.SerializeObject(categoryFilter, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Formatting.Indented });
                var bd = serializedCategory;

                request.AddParameter("application/json", bd, ParameterType.RequestBody);
            }
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                EmagResultModel<List<CategoryModel>> croot = new EmagResultModel<List<CategoryModel>>();

                croot = JsonConvert.DeserializeObject<EmagResultModel<List<CategoryModel>>>(response.Content);

                // Results are added when present. If there are none and the reply is flagged as an
                // error, its first message is logged with code "-991".
                if (croot != null && croot.results != null)
                {
                    categories.AddRange(croot.results);
                }
                else if (croot.isError)
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        IsError = true,
                        Code = "-991",
                        Message = croot.messages.FirstOrDefault() != null ? croot.messages.FirstOrDefault().ToString() : "",
                        Pazaryeri = Statik.GetStringValue2(platform)
                    });
                }
            }
            return categories;
        }
        #endregion GetCategories
        #region GetTest
        /// <summary>
        /// Checks the credentials passed in, not the stored ones, with a GET to "company/read". The
        /// result starts out marked as an error and is cleared only by an OK reply that is not
        /// flagged isError.
        /// </summary>
        public Result GetTest(string userName, string password)
        {
            Result result = new Result(true, -1, "Test Hatası", "Test Kaydedilemedi.");
            var client = new RestClient(this.RequestAdress + "company/read");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Basic " + System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(userName + ":" + password)));
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                JObject joModel = JsonConvert.DeserializeObject<JObject>(response.Content);
                // A reply with no isError key is treated as success.
                if (joModel["isError"] != null)
                {
                    if (Convert.ToBoolean(joModel["isError"]))
                    {
                        result.Hatali = true;
                        // The reply's messages are joined with newlines into Mesaj, and the method
                        // returns at once.
                        result.Mesaj = string.Join(Environment.NewLine, joModel["messages"]) ?? "";

                        return result;
                    }
                }
                result.Hatali = false;
            }
            else if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                result.Hatali = true;
                // An HTTP 401 gets a fixed wrong-credentials message instead of the response body.
                result.Mesaj = "Kullanıcı Adı ve Parola hatalı";
            }
            else
            {
                result.Hatali = true;
                // For any other HTTP status, the raw response body becomes the message.
                result.Mesaj = response.Content;
            }

            return result;
        }
        #endregion GetTest
    }
}
