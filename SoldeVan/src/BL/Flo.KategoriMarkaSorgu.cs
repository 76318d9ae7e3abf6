/*
 * Gets cancelled and refunded order packages from the Flo marketplace API and turns them into
 * Package objects, skipping packages whose number is already recorded locally. It also fetches
 * categories, category attributes and brands over HTTP, and the brand list is cached in the local
 * DBLocal tables for ten days. Other methods check whether a barcode exists and page through
 * approved products. IptalParcaliSiparisGetir uses WebServiceResponseData for its requests and
 * builds each package's notes from the two private helpers, GetPackageHistoryNote and GetCampign.
 * The other fetch methods build their own HttpWebRequest or RestClient calls.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using static SoldeVan.BL.Flo;
using static SoldeVan.BL.Flo.orders;
using Package = MarketPlace.Model.Package;

namespace SoldeVan.BL
{
    /// <summary>
    /// Flo pazaryeri API işlemleri
    /// </summary>
    public partial class Flo : BLUrunAktarim
    {


        /// <summary>
        /// Flo dan iptal ve paral siparişleri getirir
        /// </summary>
        /// <param name="listeRequestModel"></param>
        /// <returns></returns>
        public List<Package> IptalParcaliSiparisGetir(SiparisListeRequestModel listeRequestModel)
        {
            // siparisler is the result. siparisResponse holds one deserialized response per
            // fetched page, and only those pages are walked in the loop below.
            List<Package> siparisler = new List<Package>();
            List<global::SoldeVan.BL.Flo.orders.Response> siparisResponse = new List<global::SoldeVan.BL.Flo.orders.Response>();


            DateTime kontrolET = DateTime.Now;

            // With no explicit start date, the window reaches back Saat hours from now. For
            // example, Saat = 24 at 15:00 gives a start of 15:00 the previous day. A
            // dtBaslangicTarih value replaces this.
            DateTime dtBaslangic = kontrolET.AddHours(-1 * listeRequestModel.Saat);

            if (listeRequestModel.dtBaslangicTarih.HasValue)
                dtBaslangic = listeRequestModel.dtBaslangicTarih.Value;

            // The start is converted with DateTimeToUnixDate, and package.orderDate is read back
            // with UnixDateToDateTime, so the filter and the mapped order date use the same unit.
            long baslangicTarih = DateTimeToUnixDate(dtBaslangic);

            // Only orderDate[gte] is always present. For example, with status "X" and no end date
            // or order number, the filter becomes "orderDate[gte]=N&status=X".
            string filterParameter = $"orderDate[gte]={baslangicTarih}"; ;

            if (listeRequestModel.dtBitisTarih.HasValue)
            {
                filterParameter += $"&orderDate[lte]={DateTimeToUnixDate(listeRequestModel.dtBitisTarih.Value)}";
            }


            if (!string.IsNullOrEmpty(listeRequestModel.SiparisNo))
            {
                filterParameter += $"&orderNumber={listeRequestModel.SiparisNo}";
            }

            if (!string.IsNullOrEmpty(listeRequestModel.Status))
            {
                filterParameter += $"&status={listeRequestModel.Status}";
            }



            // The path ends with "&" so the filter string can be appended directly. The status
            // list is fixed here, so a Status given in the request model adds a second status
            // parameter rather than replacing this one.
            string paketAdresi = $"{SupplierID}/delivery/orders/packages?status=IN_PROGRESS,WAITING,CREATED,ASSIGNED,B2C_CRITICAL,REFUNDED,REDIRECTED,AT_COLLECTION_POINT,DELIVERED&orderByFieldName=id&orderByDirection=ASC&";
            // When this first request reports Hatali, no pages are processed, the label is not
            // updated and an empty list is returned.
            var response = WebServiceResponseData(paketAdresi + filterParameter, "", "GET");
            if (!response.Hatali)
            {
                var strResponse = JsonConvert.DeserializeObject<global::SoldeVan.BL.Flo.orders.Response>(response.Model.ToString());
                // Only packages with exactly one cancel reason and exactly one line are kept, on
                // this page and on every later one; a package with two lines is discarded even if
                // one of them was cancelled.
                strResponse.content = strResponse.content.Where(z=> z.cancelReasonList.Count == 1 && z.lines.Count == 1).ToList();

                // Both branches keep the first page. The first request carries no page parameter,
                // and the loop then asks for page=1 up to totalPages-1. For example, totalPages =
                // 3 adds page=1 and page=2. A later page that fails is left out without any log
                // entry.
                if (strResponse.totalPages == 1)
                {
                    siparisResponse.Add(strResponse);
                }
                else
                {
                    siparisResponse.Add(strResponse);
                    for (int i = 1; i < strResponse.totalPages; i++)
                    {
                        var option = $"{filterParameter}&page={i.ToString()}";
                        var nextResponse = WebServiceResponseData(paketAdresi + option, "", "GET");

                        if (!nextResponse.Hatali)
                        {
                            var _nextResponse = JsonConvert.DeserializeObject<global::SoldeVan.BL.Flo.orders.Response>(nextResponse.Model.ToString());
                            // Pages after the first keep the packages the first page's rule keeps.
                            _nextResponse.content = _nextResponse.content.Where(p => p.cancelReasonList.Count == 1 && p.lines.Count == 1).ToList();
                            siparisResponse.Add(_nextResponse);
                        }
                    }
                }

                // Pages with null or empty content are passed over, and inside a page only
                // packages with a positive id are mapped.
                foreach (var item in siparisResponse)
                {
                    if (item.content != null)
                    {
                        if (item.content.Count() > 0)
                        {
                            foreach (var item1 in item.content)
                            {
                                if (item1.id > 0)
                                {
                                    string status = "";

                                    #region statü bulma
                                    // All three checked history statuses set "İptal", so the order
                                    // of these assignments does not change the result.
                                    status = item1.packageHistories.Any(s => s.status == "CollectionAreaCancelled") ? "İptal" : "";
                                    status = item1.packageHistories.Any(s => s.status == "RefundedAndBilled") ? "İptal" : status;
                                    status = item1.packageHistories.Any(s => s.status == "Refunded") ? "İptal" : status;

                                    // A package with none of the three statuses is skipped, so
                                    // every package that reaches the mapping below carries status
                                    // "İptal".
                                    if (!item1.packageHistories.Any(s => s.status == "RefundedAndBilled") && 
                                        !item1.packageHistories.Any(s => s.status == "CollectionAreaCancelled") && 
                                        !item1.packageHistories.Any(s => s.status == "Refunded"))
                                        continue;

                                    #endregion

                                    // isim is used as the recipient name, as companyName, and as
                                    // billingCompanyName when the invoice address has no company.
                                    string isim = item1.customerFirstName + " " + item1.customerLastName;
                                    // packageNumber is "id|orderNumber" with the order number
                                    // trimmed, for example id 123 and order " 456 " give
                                    // "123|456". This value is the duplicate key checked before
                                    // adding and also the start of notes. A full note can look
                                    // like "123|456~FlStatus:IadeEdildi~FlCampaignId:7,9".
                                    Package package = new Package();

                                    package.status = status;
                                    package.billingAddress = item1.invoiceAddress.fullAddress;

                                    package.billingCity = item1.invoiceAddress.city.Trim();
                                    package.billingDistrict = item1.invoiceAddress.district.Trim();
                                    package.billingCompanyName = string.IsNullOrEmpty(item1.invoiceAddress.company) ? isim : item1.invoiceAddress.company;
                                    package.taxNumber = item1.taxNumber != null ? item1.taxNumber.ToString() : "";
                                    package.taxOffice = "";

                                    Regex regexMail = new Regex("^\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*$");

                                    package.emailEski = item1.customerId.ToString() + "@flo.com";
                                    package.email = item1.customerEmail;

                                    package.isCorporate = false;
                                    package.packageNumber = item1.id.ToString() + "|" + item1.orderNumber.ToString().Trim();
                                    package.recipientName = isim;
                                    package.phoneNumber = "";
                                    package.omniMame = "FLO";
                                    package.omniPlatform = EntegrasyonTipi.flo;
                                    package.OzelAlan1 = item1.cargoTrackingNumber.ToString();

                                    package.cargoTrackingNumber = item1.cargoTrackingNumber.ToString();
                                    package.companyName = string.IsNullOrEmpty(isim) ? item1.invoiceAddress.company : isim;

                                    package.orderDate = UnixDateToDateTime(item1.orderDate);

                                    package.shippingAddressDetail = item1.shipmentAddress.fullAddress;
                                    package.shippingCity = item1.shipmentAddress.city.Trim();
                                    package.shippingDistrict = item1.shipmentAddress.district.Trim();

                                    package.shippingPrice = !string.IsNullOrEmpty(item1.totalShippingAmount) ? item1.totalShippingAmount.ToDouble() : 0;
                                    package.bankCommissionPrice = !string.IsNullOrEmpty(item1.totalInstallmentFee) ? item1.totalInstallmentFee.ToDouble() : 0;

                                    package.notes = package.packageNumber + GetPackageHistoryNote(item1.packageHistories) + GetCampign(item1.lines);




                                    package.items = item1.lines.Where(k => k.merchantSku != "null").Select(k =>
                                    {

                                        // Lines whose merchantSku is the literal text "null" are
                                        // dropped, and the second Where repeats that test on
                                        // barcode, which holds the same value. Both unitPrice and
                                        // originalTotalUnitPrice take sellerDiscountedPrice, and
                                        // companyName is copied from the package, which is already
                                        // set at this point.
                                        return new SSItem
                                        {
                                            barcode = k.merchantSku,
                                            productName = k.productName,
                                            quantity = k.quantity.ToDouble(),
                                            unitPrice = k.sellerDiscountedPrice,
                                            vatRatio = k.vatRate,
                                            commission = (double)k.totalCommissionAmount,
                                            CommissionCurrencyType = CurrencyType.TRY,
                                            originalCurrencyType = CurrencyType.TRY,
                                            originalTotalUnitPrice = k.sellerDiscountedPrice,
                                            companyName = package.companyName,
                                            marketplaceProductID = k.barcode,
                                            orderLineItemID = k.id.ToString()

                                        };
                                    }).Where(k => k.barcode != "null").ToList();

                                    // A package whose lines were all filtered out is dropped.
                                    // Otherwise it is added only when SiparisKayitKontrol returns
                                    // false for its packageNumber and "FLO".
                                    if (package.items.Count > 0)
                                    {
                                        if (!DBIslemleri.SiparisKayitKontrol(package.packageNumber, package.omniMame))
                                        {
                                            siparisler.Add(package);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The status label changes only when the first page request succeeded, regardless
                // of how many packages were found.
                Statik.SetDurumLabel("Flo Eksik Siparişler Getirildi");

            }

            // Packages keep the order of pages and of content within each page, which is ascending
            // by id as requested in the query.
            return siparisler;
        }

        /// <summary>
        /// Flo kategorilerini çeker
        /// </summary>
        public FLCategoryModel GetCategories()
        {
            // model stays null when any step throws, including the request, reading the stream or
            // deserializing, so callers get null on failure.
            FLCategoryModel model = null;
            try
            {
                // The request uses Basic authentication, with Username:Password base64-encoded,
                // and a user agent carrying SupplierID. The same header setup appears in the
                // attribute and brand methods.
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(new Uri("https://api.trendyol.com/sapigw/product-categories"));
                string svcCredentials = Convert.ToBase64String(Encoding.Default.GetBytes(Username + ":" + Password));
                httpWebRequest.Headers["Authorization"] = "Basic " + svcCredentials;
                httpWebRequest.UserAgent = $"{SupplierID} - SelfIntegration";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "GET";
                // -1 is the infinite timeout for HttpWebRequest, so a stalled server blocks this
                // call indefinitely.
                httpWebRequest.Timeout = -1;
                var response = httpWebRequest.GetResponse();
                var responsestream = response.GetResponseStream();
                var encode = Encoding.UTF8;
                var reader = new StreamReader(responsestream,encode);
                var responseString = reader.ReadToEnd();
                // The whole body is read into a string before deserializing, and any JSON error
                // falls into the catch and returns null.
                model =  JsonConvert.DeserializeObject<FLCategoryModel>(responseString);
            }
            catch (Exception)
            {
                return model;
            }
  
            return model;
        }

        /// <summary>
        /// Flo kategori özelliklerini çeker
        /// </summary>
        public FLCategoryAttributeModel GetCategoryAttributes(int CategoryId, bool WithBrands = false)
        {
            // CategoryId goes into the request path. As with categories, any exception makes the
            // method return null.
            FLCategoryAttributeModel model = null;
            try
            {
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(new Uri("https://api.trendyol.com/sapigw/product-categories/" + CategoryId.ToString() + "/attributes"));
                string svcCredentials = Convert.ToBase64String(Encoding.Default.GetBytes(Username + ":" + Password));
                httpWebRequest.Headers["Authorization"] = "Basic " + svcCredentials;
                httpWebRequest.UserAgent = $"{SupplierID} - SelfIntegration";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "GET";
                httpWebRequest.Timeout = -1;
                var response = httpWebRequest.GetResponse();
                var responsestream = response.GetResponseStream();
                var encode = Encoding.UTF8;
                var reader = new StreamReader(responsestream, encode);
                var responseString = reader.ReadToEnd();
                model = JsonConvert.DeserializeObject<FLCategoryAttributeModel>(responseString);
            }
            catch (Exception)
            {
                return model;
            }

            return model;
        }

        /// <summary>
        /// Flo marka listesini çeker
        /// </summary>
        public FLBrandModel GetBrands(bool fldenAl=false)
        {
            // response.brands is always a non-null list, even when it ends up empty.
            FLBrandModel response = new FLBrandModel();
            response.brands = new List<FLBrand>();

            // The local brand list and its sync row are both read before the fldenAl check, so
            // they are loaded even when a fresh fetch is forced.
            List<FLBrand> floMarkalar = DBLocal.SelectFloMarkalar();
            Sync_Table syncTable = DBLocal.SelectSync_Table("FlMarkalar").FirstOrDefault();
            if (!fldenAl)
            {
                if (syncTable!=null)
                {
                    // The cache is used only if it was updated within the last ten days and holds
                    // at least one brand. For example, an update three days ago returns the stored
                    // list, while one eleven days ago falls through to a fresh fetch.
                    if (syncTable.SonGuncellemeTarihi> DateTime.Now.AddDays(-10)
                        && floMarkalar != null && floMarkalar.Count>0)
                    {
                        response.brands.AddRange(floMarkalar);
                        return response;
                    }
                }
                    
            }


            FLBrandModel response_model = new FLBrandModel();
            // Brand pages start at 0. The loop ends when a page deserializes to an empty brand
            // list or cannot be parsed.
            int page = 0;
            string strResponse = "";
            while (strResponse != null)
            {
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(new Uri("https://api.trendyol.com/sapigw/brands" + $"?page={page}"));
                string svcCredentials = Convert.ToBase64String(Encoding.Default.GetBytes(Username + ":" + Password));
                httpWebRequest.Headers["Authorization"] = "Basic " + svcCredentials;
                httpWebRequest.UserAgent = $"{SupplierID} - SelfIntegration";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "GET";
                httpWebRequest.Timeout = -1;
                // GetResponse sits outside the try, so a failed request leaves the loop with an
                // exception that reaches the caller. In that case the local table and sync date
                // are not written.
                var httpResponse = httpWebRequest.GetResponse();
                var responsestream = httpResponse.GetResponseStream();
                var encode = Encoding.UTF8;
                var reader = new StreamReader(responsestream, encode);
                strResponse = reader.ReadToEnd();
                page++;
                try
                {
                    response_model = JsonConvert.DeserializeObject<FLBrandModel>(strResponse);
                    // A null brands list throws here and is caught, which also ends the loop.
                    if (response_model.brands.Count > 0)
                    {
                       response.brands.AddRange(response_model.brands);
                    }
                    else
                    {
                        strResponse = null;
                    }

                }
                catch
                {
                    strResponse = null;
                }




            }

            // The fetched brands are stored locally first, and then the sync date is set to now.
            // That date is what makes calls within the next ten days use the cache.
            DBLocal.FloMarkarlariAl(response.brands);
            DBLocal.SyncTable_SetUpdateDate("FlMarkalar", DateTime.Now.ToString(), false,1);

            return response;
        }

        /// <summary>
        /// Flo sipariş paket hareketlerine göre statü değişimini bulur
        /// </summary>
        /// <param name="packageHistories"></param>
        /// <returns></returns>
        static private string GetPackageHistoryNote(List<PackageHistory> packageHistories)
        {
            // Returns an empty string unless the last status can be mapped, so it can be appended
            // to notes without a check.
            string returnstr = "";

            string status = string.Empty;

            if (packageHistories != null)
            {
                if (packageHistories.Count > 0)
                {
                    // Only the last entry in the list's own order is used. No sorting by date
                    // happens here.
                    status = packageHistories.LastOrDefault().status;
                }
            }


            if (!string.IsNullOrEmpty(status))
            {
                // For example, a last status of "Shipped" gives "~FlStatus:KargoyaVerildi". Any
                // status not listed, such as "Picking" written in another case, becomes empty and
                // adds nothing to the note.
                switch (status)
                {
                    case "Cancelled":
                        status = "SiparisIptal";
                        break;
                    case "Picking":
                        status = "SiparisHazirlaniyor";
                        break;
                    case "Shipped":
                        status = "KargoyaVerildi";
                        break;
                    case "Invoiced":
                        status = "SiparisIzinVerildi";
                        break;
                    case "Delivered":
                        status = "TeslimatTamamlandi";
                        break;
                    case "UnDelivered":
                        status = "TeslimEdilmedi";
                        break;
                    case "Refunded":
                        status = "IadeEdildi";
                        break;
                    default:
                        status = string.Empty;
                        break;
                }
            }

            if (!string.IsNullOrEmpty(status))
            {
                returnstr = "~FlStatus:" + status;
            }
            

            return returnstr;
        }

        /// <summary>
        /// Flo sipariş ürün numara listesine göre kampanya majisini bulur
        /// </summary>
        /// <param name="lines"></param>
        /// <returns></returns>
        static private string GetCampign(List<Line> lines)
        {
            // returnstr is assigned only at the end, so an exception inside the try leaves it
            // empty.
            string returnstr = "";
            string salesCampaignId = string.Empty;

            try
            {

                if (lines != null)
                {
                    foreach (var item in lines)
                    {
                        if (item.salesCampaignId != null)
                        {
                            // An id is appended only when its text is not already contained in the
                            // accumulated string. Each id is followed by a comma.
                            if (!salesCampaignId.Contains(item.salesCampaignId.ToString()))
                                salesCampaignId += item.salesCampaignId.ToString() + ",";
                        }

                    }
                }

                if (!string.IsNullOrEmpty(salesCampaignId))
                {
                    // The trailing comma is removed. For example, ids 7, 9 and 7 build "7,9," and
                    // give "~FlCampaignId:7,9".
                    returnstr = "~FlCampaignId:" + salesCampaignId.Substring(0, salesCampaignId.Length - 1);
                }
            }
            catch (Exception)
            {
            }

            return returnstr;
        }

        /// <summary>
        /// Ürün Var mı kontrolü
        /// </summary>
        /// <param name="Barcode"></param>
        /// <returns></returns>
        public bool UrunVarMi(string Barcode)
        {
            // The barcode is appended as given to the products query under SupplierID.
            var response = WebServiceResponseData($"{SupplierID}/products?barcode=" + Barcode, "", "GET");
            if (!response.Hatali)
            {
                var strResponse = JsonConvert.DeserializeObject<SearchResult>(response.Model.ToString());
                // The method returns true only when the request succeeded and at least one product
                // matched. A failed request also gives false, so false does not tell an error
                // apart from a missing product.
                if (strResponse.totalElements > 0)
                    return true;
            }

            return false;

        }

        /// <summary>
        /// url adresindeki tüm ürünlerin barkodlarını getirir
        /// </summary>
        /// <returns></returns>
        public List<Contents> VarolanUrunBarkodlari()
        {
            // i starts at 2 so the loop runs at least twice before any total is known. After each
            // successful parse, i becomes the reported totalPages.
            List<Contents> result = new List<Contents>();
            RestClient client;
            var i = 2;

            // Pages are numbered from 1 here. For example, totalPages = 5 fetches pages 1 to 5,
            // and totalPages = 1 stops after page 1. If page 1 fails, i stays 2 and page 2 is
            // still requested.
            for (int page = 1; page <= i; page++)
            {
                Console.WriteLine("... Page " + page + "... Sonuçlar getiriliyor:" + DateTime.Now.ToString("HH:mm:ss"));
                // A new RestClient is built for each page against ApiAddress. HttRequestAddHeader
                // then adds the headers to the request by ref.
                client = new RestClient($"{ApiAddress}/products?approved=true&archived=false&page={page}");

                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                HttRequestAddHeader(ref request);
                var response = client.Execute(request);
                // A non-OK status and a parse error are both logged with code "UC3" and the raw
                // body. Either way the loop moves on to the next page.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    try
                    {
                        ProductResponse root = JsonConvert.DeserializeObject<ProductResponse>(response.Content);
                        i = root.totalPages;
                        if (root.content != null)
                        {
                            if (root.totalElements > 0)
                            {
                                // Content is added only when it is non-null and totalElements is
                                // positive, and pages are appended in request order.
                                result.AddRange(root.content);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "UC3", IsError = true, ErrorException = ex, Message = response.Content, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.flo) });
                    }
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "UC3", IsError = true, ErrorException = null, Message = response.Content, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.flo) });
                }

            }




            // The list can be partial when some pages failed, because failures are only logged and
            // never thrown.
            return result;
        }
    }
}
