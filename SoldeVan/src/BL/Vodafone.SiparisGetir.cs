/*
 * Reads orders from the Vodafone marketplace REST API and turns them into Package objects, posts
 * shipment tracking updates, and fetches batch request results. It also declares plain data
 * holders for category and attribute responses. SiparisGetir works out a date window from the
 * request and calls GetVodafoneOrders once per requested status. It then folds the flat order rows
 * returned into one Package per shoppingCartId and logs the total count and elapsed seconds. All
 * calls share the partial class's ApiLink and Token members. Failures are logged rather than
 * rethrown, so callers get a partial list or a default object instead of an exception.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Diagnostics;
using MarketPlace.Model;
using MarketPlace.Tools;
using RestSharpmethod = RestSharp.Method;

namespace SoldeVan.BL
{
    public partial class Vodafone : BLUrunAktarim
    {
        /// <summary>
        /// Returns one Package per cart found. Any exception stops processing and is logged, and
        /// the packages built before it are still returned.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel requestParam)
        {

            List<Package> cargoModels = new List<Package>();
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            try
            {

                string startDate = "", endDate = "";

                // Saat is a count of hours back from now. A nonzero Saat makes the branch below
                // set the window anyway.
                startDate = requestParam.Saat != 0 ? DateTime.Now.AddHours(-requestParam.Saat).ToString("yyyy-MM-dd") : "";
                endDate = "";

                if (requestParam.Saat != 0)
                {
                    // Only the date part is kept, so the window spans whole days. For example,
                    // Saat = 48 gives a start two days before today and an end of tomorrow, which
                    // includes all of today.
                    startDate = DateTime.Now.AddHours(-requestParam.Saat).ToString("yyyy-MM-dd");
                    endDate = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
                }
                else
                {
                    // With Saat at 0 the explicit dates are used, and either may stay empty.
                    // GetVodafoneOrders uses dates only when both are present and otherwise asks
                    // for the last 45 days.
                    if (requestParam.dtBaslangicTarih.HasValue)
                        startDate = requestParam.dtBaslangicTarih.Value.ToString("yyyy-MM-dd");
                    if (requestParam.dtBitisTarih.HasValue)
                        endDate = requestParam.dtBitisTarih.Value.ToString("yyyy-MM-dd");
                }

                // The single empty entry makes the loop run once with no status filter. Status
                // "A,B" gives two calls, one per value, and the values are not trimmed.
                string[] statues = { "" };
                if (!string.IsNullOrEmpty(requestParam.Status))
                    statues = requestParam.Status.Split(',');
                foreach (string status in statues)
                {
                    // A lookup by order number ignores status, so after it has found something the
                    // remaining statuses are skipped.
                    if (cargoModels.Any())
                        if (!string.IsNullOrEmpty(requestParam.SiparisNo))
                            continue;

                    var service = GetVodafoneOrders(requestParam.SiparisNo, startDate, endDate, status);

                    // A response whose result is not "OK" adds nothing for this status, and the
                    // loop moves on.
                    if (service.result.result == "OK")
                    {
                        if (service.listSalesOrders.Count > 0)
                        {
                            // The full row list is kept so that every row of a cart can be
                            // gathered below, not only the first row per cart.
                            List<VodafoneOrdersList> AynaSiparis = service.listSalesOrders.ToList();
                            // The store mapping is looked up once per response. When none is
                            // found, every item gets storeId 0.
                            BLMagazaEslestirme magazaEslestirme = BLUrunAktarim.MagazaSec(EntegrasyonTipi.Vodafone, "");
                            // The API returns a row per order line. Taking the first row per
                            // shoppingCartId yields one Package per cart within this response.
                            foreach (var order in service.listSalesOrders.DistinctBy(p => p.shoppingCartId))
                            {

                                Package cargoModel = new Package();
                                // The SHIPPING contact fills the customer name, the billing*
                                // fields and the tax and company fields.
                                var shippingAddress = order.customerContactInfoList.Where(p => p.contactType == "SHIPPING").FirstOrDefault();
                                if (shippingAddress != null)
                                {
                                    cargoModel.customerFirstLastName = shippingAddress.fullName;
                                    cargoModel.billingAddress = shippingAddress.address.Trim();
                                    cargoModel.billingCity = shippingAddress.city;
                                    cargoModel.billingDistrict = shippingAddress.town;
                                    cargoModel.billingCompanyName = shippingAddress.fullName;
                                    cargoModel.billingPostalCode = shippingAddress.postCode;
                                    cargoModel.taxNumber = shippingAddress.taxNumber;
                                    if (!string.IsNullOrEmpty(shippingAddress.invoiceType))
                                    {
                                        // Lowercasing and replacing every "i" with a dotless "ı"
                                        // lets differently cased spellings of the two individual
                                        // invoice types compare equal. For example, "Bireysel"
                                        // becomes "bıreysel" and gives false. Any other non-empty
                                        // type gives true, and an empty type leaves isCorporate at
                                        // its default.
                                        cargoModel.isCorporate = shippingAddress.invoiceType.ToLower().Replace("i", "ı").Trim() != "bıreysel" && shippingAddress.invoiceType.ToLower().Replace("i", "ı").Trim() != "bıreysel müşterı";
                                    }
                                    cargoModel.taxOffice = shippingAddress.taxOffice;
                                    cargoModel.companyName = shippingAddress.companyName;
                                }

                                // The INVOICE contact fills the shipping* fields.
                                var invoiceAdress = order.customerContactInfoList.Where(p => p.contactType == "INVOICE").FirstOrDefault();
                                if (invoiceAdress != null)
                                {
                                    cargoModel.shippingAddressDetail = invoiceAdress.address.Trim();
                                    cargoModel.shippingCity = invoiceAdress.city;
                                    cargoModel.shippingDistrict = invoiceAdress.town;
                                    cargoModel.shippingPostalCode = invoiceAdress.postCode;
                                }
                                // The order number is the cart id with an "AR" prefix. The raw
                                // cart id is kept in packageNumber.
                                cargoModel.orderNumber = "AR" + order.shoppingCartId;
                                cargoModel.id = order.id;
                                // When no company name came from the SHIPPING contact, the
                                // customer's name is used instead.
                                cargoModel.companyName = !string.IsNullOrEmpty(cargoModel.companyName) ? cargoModel.companyName : cargoModel.customerFirstLastName;
                                // When neither contact exists, invoiceAdress is null here. The
                                // resulting exception reaches the outer catch and ends the whole
                                // fetch.
                                cargoModel.email = shippingAddress != null ? shippingAddress.email : invoiceAdress.email;
                                // The creation value is parsed with the current culture's date
                                // rules.
                                cargoModel.orderDate = Convert.ToDateTime(order.created.value);
                                cargoModel.packageNumber = order.shoppingCartId;
                                cargoModel.omniMame = "Vodafone";
                                cargoModel.omniPlatform = EntegrasyonTipi.Vodafone;
                                cargoModel.recipientName = cargoModel.customerFirstLastName;
                                cargoModel.status = order.status;

                                // A missing shipment reference becomes an empty string, not null.
                                cargoModel.barcode = !string.IsNullOrEmpty(order.lastShipmentRefNo) ? order.lastShipmentRefNo : "";
                                // A tracking number is read only when a cargo company is set, and
                                // it comes from the first shipmentInfo entry.
                                if (!string.IsNullOrEmpty(order.cargoCompanyId))
                                {
                                    cargoModel.cargoCompany = order.cargoCompanyId;
                                    if (order.shipmentInfo != null)
                                    {
                                        cargoModel.cargoTrackingNumber = order.shipmentInfo.FirstOrDefault()?.refNo;
                                    }
                                }
                                cargoModel.items = new();
                                // Every row of the current cart, including the row that started
                                // this Package.
                                var lines = AynaSiparis.Where(p2 => p2.shoppingCartId == order.shoppingCartId);
                                foreach (var line in lines)
                                {
                                    // Quantity is the number of rows in this cart whose offeringId
                                    // and totalPrice equal this line's. Rows of the same cart with
                                    // equal totals are counted as one item with that many units.
                                    // For example, three rows of 49.90 in one cart give quantity
                                    // 3.
                                    int lineCount = AynaSiparis.Where(p2 => line.totalPrice == p2.totalPrice && p2.offeringId == line.offeringId && p2.shoppingCartId == order.shoppingCartId).Count();
                                    // Each row becomes a candidate item. The row's barcode serves
                                    // as the line id and the cart id as omnLineId.
                                    SSItem ssItem = new SSItem();
                                    ssItem.lineItemId = line.barcode;
                                    ssItem.offeringId = line.offeringId;
                                    ssItem.omnLineId = order.shoppingCartId;
                                    ssItem.quantity = lineCount;
                                    ssItem.merchantSku = line.stockCode;
                                    ssItem.productName = line.offeringName;
                                    ssItem.storeId = magazaEslestirme != null ? magazaEslestirme.CalderelMagazaID : 0;
                                    // The price is the row's salePrice as a per-unit amount. The
                                    // quantity is not applied to it.
                                    ssItem.price = new SSPrice() { amount = line.salePrice.ToDouble() };
                                    // Only the first row for each offeringId is kept. Later rows
                                    // with the same offeringId are dropped even when their price
                                    // differs. For example, rows of one offering at 10, 10 and 15
                                    // keep one item with quantity 2, and the 15 row is not added.
                                    if (cargoModel.items.Count > 0)
                                    {
                                        if (cargoModel.items.Where(p => p.offeringId == ssItem.offeringId).FirstOrDefault() == null)
                                        {
                                            cargoModel.items.Add(ssItem);
                                        }
                                    }
                                    else
                                    {
                                        cargoModel.items.Add(ssItem);
                                    }
                                }

                                cargoModels.Add(cargoModel);
                            }
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Errors from GetVodafoneOrders and from mapping, other than WebExceptions handled
                // inside it, land here.
                Loger.LogError(new()
                {
                    IsError = true,
                    Code = "Sipariş Getir",
                    Message = "",
                    ErrorException = ex,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone),
                });
            }
            // The total is logged whether or not an error occurred. SureSaniye holds whole
            // seconds, with the fraction truncated.
            stopWatch.Stop();
            Loger.Log(new()
            {
                Code = "Toplam Sipariş Adeti",
                Message = "Toplam Sipariş Adeti : " + (cargoModels.Count),
                SureSaniye = (long)stopWatch.Elapsed.TotalSeconds,
            });
            return cargoModels;
        }

        /// <summary>
        /// Builds the query in this order of precedence: order number, then both dates with an
        /// optional status, then a fixed 45-day window. Only a WebException is caught here, which
        /// returns an empty VodafoneOrders. Other exceptions propagate to the caller.
        /// </summary>
        public VodafoneOrders GetVodafoneOrders(string SiparisNo,
            string BaslangicTarihi, string BitisTarihi, string Status)
        {
            VodafoneOrders vodafoneOrders = new();
            try
            {
                // A token is fetched only when none is held yet. An existing Token is reused as
                // is.
                if (string.IsNullOrEmpty(Token))
                    GetVodafoneToken();

                string link = ApiLink + "/sales-orders?";
                if (!string.IsNullOrEmpty(SiparisNo))
                {
                    // With an order number, the dates and status are ignored.
                    link += "apiKey=" + SiparisNo;
                }else if (!string.IsNullOrEmpty(BaslangicTarihi) && !string.IsNullOrEmpty(BitisTarihi))
                {
                    // The dates and status are appended to the query as given.
                    link += "updateBeginDate=" + BaslangicTarihi + "&updateEndDate=" + BitisTarihi;
                    if (!string.IsNullOrEmpty(Status))
                    {
                        link += "&status=" + Status;
                    }
                }
                else
                {
                    // With no order number and an incomplete date pair, the query asks for the
                    // last 45 days with no status filter.
                    link += "lastXDays=45";
                }
                var client = new RestClient(link);


                var request = new RestRequest(RestSharpmethod.GET);

                request.AddHeader("Accept", "*/*");
                request.AddHeader("User-Agent", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);


                // The whole response body is deserialized, whatever the HTTP status.
                vodafoneOrders = JsonConvert.DeserializeObject<VodafoneOrders>(client.Execute(request).Content);
            }
            catch (WebException we)
            {
                // The error response body is read as UTF-8 and logged together with the exception
                // message.
                var str = "";
                using (Stream data = we.Response.GetResponseStream())
                    str = new StreamReader(data, Encoding.UTF8).ReadToEnd();

                Loger.LogError(new()
                {
                    Code = "Sipariş Getir",
                    Message = "Hata Veren İstek : " + str + "::" + we.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone),
                });
            }

            return vodafoneOrders;
        }

        /// <summary>
        /// Fetches the results of a batch request by its id. A WebException is logged and an empty
        /// response object is returned.
        /// </summary>
        public VodafoneBathcResponse GetVodafoneBatchRequest(string BatchId)
        {
            VodafoneBathcResponse vodafoneBatchReponse = new();
            try
            {
                // Unlike the other calls, this one always requests a token and uses the token from
                // that result, not the Token member.
                var tokenModel = GetVodafoneToken();
                var client = new RestClient(ApiLink+"/batch-requests/results/"+BatchId);


                var request = new RestRequest(RestSharpmethod.GET);

                request.AddHeader("Accept", "*/*");
                request.AddHeader("User-Agent", "application/json");
                request.AddHeader("Authorization", "Bearer " + tokenModel.token);


                vodafoneBatchReponse= JsonConvert.DeserializeObject<VodafoneBathcResponse>(client.Execute(request).Content);
            }
            catch (WebException we)
            {
                var str = "";
                using (Stream data = we.Response.GetResponseStream())
                    str = new StreamReader(data, Encoding.UTF8).ReadToEnd();
                // Logged under its own code so batch failures can be told apart from order fetch
                // failures.
                Loger.LogError(new()
                {
                    Code = "Batch Hatası",
                    Message = "Hata Veren İstek : " + str + "::" + we.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone),
                });
            }

            return vodafoneBatchReponse;
        }
     
        /// <summary>
        /// Posts the tracking number, the optional link and the status for one order, identified by
        /// SiparisNo as apiKey. The outcome comes back as a WebResponse.
        /// </summary>
        public MarketPlace.Model.WebResponse SetTrackingInfo(string SiparisNo, string trackingNo, string trackingLink, string status)
        {
            MarketPlace.Model.WebResponse webResponse = new MarketPlace.Model.WebResponse();

            if (string.IsNullOrEmpty(Token))
                GetVodafoneToken();
            var client = new RestClient(ApiLink+"/sales-orders/shipment-tracking");
            // A timeout of -1 lets the request wait without a time limit.
            client.Timeout = -1;
            var request = new RestRequest(RestSharpmethod.POST);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Authorization", "Bearer " + Token);
            // The body is built as JSON. trackingLink is left out entirely when it is empty.
            JObject parameter = new JObject();
            parameter["apiKey"] = SiparisNo;
            parameter["trackingNumber"] = trackingNo;
            if (!string.IsNullOrEmpty(trackingLink))
                parameter["trackingLink"] = trackingLink;
            parameter["status"] = status;
            request.AddParameter("application/json", parameter, ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            webResponse.Status = response.StatusCode;
            // Only 200 or 204 count as success. Any other status, including a failed connection,
            // sets Hatali.
            webResponse.Hatali = !(response.StatusCode == System.Net.HttpStatusCode.OK || response.StatusCode == System.Net.HttpStatusCode.NoContent);
            // The raw response body is returned both as the message and as the model, for success
            // and failure alike.
            webResponse.Mesaj = response.Content;
            webResponse.Model = response.Content;
            return webResponse;
        }

        /// <summary>
        /// Data holder for a category listing response: a result status plus one page of
        /// categories.
        /// </summary>
        public class GetCategories
        {
            GetCategoriesResult result_;
            GetCategorie getCategories_;

            public GetCategories()
            {
            }

            public GetCategoriesResult result
            {
                get { return result_; }
                set { result_ = value; }
            }

            public GetCategorie getCategories
            {
                get { return getCategories_; }
                set { getCategories_ = value; }
            }
        }

        /// <summary>
        /// Result block of the response. The string fields are set from the response.
        /// </summary>
        public class GetCategoriesResult
        {
            string result_;
            string resultCode_;
            string resultDesc_;

            public GetCategoriesResult()
            {
            }

            public string result
            {
                get { return result_; }
                set { result_ = value; }
            }

            public string resultCode
            {
                get { return resultCode_; }
                set { resultCode_ = value; }
            }

            public string resultDesc
            {
                get { return resultDesc_; }
                set { resultDesc_ = value; }
            }
        }

        /// <summary>
        /// One page of categories with its paging counters.
        /// </summary>
        public class GetCategorie
        {
            int currentPage_;
            int totalPages_;
            int totalItems_;
            List<GetCategoriesList> categories_;

            public int currentPage
            {
                get { return currentPage_; }
                set { currentPage_ = value; }
            }

            public int totalPages
            {
                get { return totalPages_; }
                set { totalPages_ = value; }
            }

            public int totalItems
            {
                get { return totalItems_; }
                set { totalItems_ = value; }
            }

            public List<GetCategoriesList> categories
            {
                get { return categories_; }
                set { categories_ = value; }
            }
        }

        /// <summary>
        /// One category. parentId and the two flags relate a category to its place in the tree.
        /// </summary>
        public class GetCategoriesList
        {
            string id_;
            string name_;
            bool isMainCategory_;
            bool hasSubCategory_;
            string parentId_;

            public string id
            {
                get { return id_; }
                set { id_ = value; }
            }

            public string name
            {
                get { return name_; }
                set { name_ = value; }
            }

            public bool isMainCategory
            {
                get { return isMainCategory_; }
                set { isMainCategory_ = value; }
            }

            public bool hasSubCategory
            {
                get { return hasSubCategory_; }
                set { hasSubCategory_ = value; }
            }

            public string parentId
            {
                get { return parentId_; }
                set { parentId_ = value; }
            }
        }

        public partial class GetOzellik
        {
            GetOzellikResult result_;
            List<GetOzellikExtension> data_;

            public GetOzellik()
            {
            }

            /// <summary>
            /// The outcome block of an attribute response, of the same kind as GetCategoriesResult
            /// for categories.
            /// </summary>
            public GetOzellikResult result
            {
                get { return result_; }
                set { result_ = value; }
            }
        }


    }
}
