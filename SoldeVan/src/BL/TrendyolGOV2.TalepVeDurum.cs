/*
 * Sends supplier-side requests to the marketplace REST API. These approve claim items, look up
 * claims and batch-request results, test credentials, mark a package as shipped or delivered, and
 * swap ordered items for alternatives. Each request builds a new RestSharp client from _endPoint
 * and the supplier ID in SiteAyar, and CreateHeader adds the shared headers. The item swap runs in
 * a fixed order: read the order, mark the replaced items unsupplied, read the order again, then
 * send the collected and alternative item ids to that package's update-items address.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net;
using System.Text;
using System.Timers;
using System.Windows;
using System.Xml.XPath;
using MarketPlace.Model;
using MarketPlace.Model.TrendyolGOModels;
using MarketPlace.Model.TrendyolGOModels.Request;
using MarketPlace.Model.TrendyolGOModels.Response;
using MarketPlace.Model.WmsModel;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Microsoft.Win32;
using Newtonsoft.Json;
using RabbitMQ.Client;
using RestSharp;
using WebResponse = MarketPlace.Model.WebResponse;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using RestSharp.Authenticators;

namespace SoldeVan.BL
{
    public partial class TrendyolGOV2 : BLUrunAktarim
    {
        /// <summary>
        /// Approves the given claim lines with a PUT whose body holds only the line ids. The raw
        /// response is returned unchecked, so the caller decides what counts as success.
        /// </summary>
        public IRestResponse AcceptClaim(string claimId, List<string> lineIds)
        {
            // An ExpandoObject serializes with the property name exactly as written, so lineIds
            // ["a","b"] becomes {"lineIds":["a","b"]}.
            dynamic data = new ExpandoObject();
            data.lineIds = lineIds;
            string body = JsonConvert.SerializeObject(data);

            var client = new RestClient(string.Format("{0}suppliers/{1}/claims/{2}/items/approve",_endPoint,SiteAyar.TYGOSupplierID,claimId));
            // A timeout of -1 makes the request wait with no time limit, so a slow server blocks
            // the calling thread; every request in this class is set up the same way.
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            CreateHeader( ref request);
            request.AddParameter("application/json", body, ParameterType.RequestBody);
            return client.Execute(request);
        }
        
        public IRestResponse GetClaimByOrderNumber(string orderNumber)
        {
            // size=999 asks for up to 999 claims in a single page, and no further pages are
            // requested.
            var client = new RestClient(string.Format("{0}suppliers/{1}/claims?orderNumber={2}&size=999",_endPoint,SiteAyar.TYGOSupplierID, orderNumber));
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            CreateHeader( ref request);
            return client.Execute(request);
        }

        /// <summary>
        /// Returns the raw response for the batch request id, leaving status checks and parsing to
        /// the caller.
        /// </summary>
        public IRestResponse GetBatchRequestResult(string batchRequestId)
        {
            var client = new RestClient(string.Format("{0}suppliers/{1}/products/batch-requests/{2}",_endPoint,SiteAyar.TYGOSupplierID, batchRequestId));
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            CreateHeader( ref request);
            return client.Execute(request);
        }
        
        /// <summary>
        /// Hides the base TestServis and asks for a one-item product page as a cheap credential
        /// check, passing App.UserName as the storefront code.
        /// </summary>
        public new WebResponse TestServis(string SupplierID, string UserName, string Password) => TestIstegi(_endPoint + "suppliers/" + SupplierID + "/products?page=0&size=1", SupplierID, UserName, Password, App.UserName);

        /// <summary>
        /// The credential test shared with Trendyol.TestServis: one GET of the given product page
        /// address; storeFrontCode is sent only when given.
        /// </summary>
        internal static WebResponse TestIstegi(string adres, string SupplierID, string UserName, string Password, string storeFrontCode)
        {
            var webResponse = new WebResponse();
            var client = new RestClient(adres);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            // The headers come from the parameters rather than SiteAyar, so credentials can be
            // checked before they are saved.
            request.AddHeader("User-Agent", SupplierID + "_integration");
            request.AddHeader("Accept","application/json");
            if (storeFrontCode != null)
                request.AddHeader("storeFrontCode",storeFrontCode);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
            IRestResponse response = client.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                webResponse.Mesaj = "Servis başarıyla doğrulandı.";
                webResponse.Model = response.Content;
                webResponse.Status = response.StatusCode;
            }
            else
            {
                webResponse.Hatali = true;
                // A known authorization-failure text in the body is replaced by a readable hint
                // about supplier ID, user name and API password; any other failure body is shown
                // as-is.
                webResponse.Mesaj = response.Content.Contains("Yetki entegrasyon mekanizması tarafından doğrulanamadı.") ? "Yetki doğrulanmadı! Tedarikçi ID,UserName ve API şifresi kontrol ediniz." : response.Content;
            }

            return webResponse;
        }
        
        /// <summary>
        /// Replaces ordered items with their alternatives on the marketplace package. If no product
        /// is flagged as an alternative, no request is sent and a non-error response is returned.
        /// </summary>
        public WebResponse SiparisUrunDegistir(WmsOrderStatusChangeModel order)
        {
            var webResponse = new WebResponse();
            if (order.OrderProducts.Any(x=>x.IsAlternativeProduct == true))
            {
                var orderNumber = order.OrderNo.Replace("249_","").Split('_')[1];

                // The literal prefix is removed and the rest is split on '_', so "249_1001_55"
                // gives orderNo "1001", which is used for every lookup and update below.
                var orderNo = order.OrderNo.Replace("249_","").Split('_')[0];
                List<MarketPlace.Model.TrendyolGOModels.Response.Order> msOrders = new List<MarketPlace.Model.TrendyolGOModels.Response.Order>();
                Dictionary<string, string> satirFiltre = new Dictionary<string, string>();
                satirFiltre.Add("orderNumber", orderNo);
                
                // GetOrder fills msOrders through ref; only the list count is checked here, not
                // the returned response.
                IRestResponse getResponse = GetOrder(satirFiltre, ref msOrders);
                if (msOrders.Count>0)
                {
                    // Only the order whose orderNumber equals orderNo is used; if none matches,
                    // the "Paket ID Bulunamadı" error is returned.
                    var msorderlocal = msOrders.FirstOrDefault(x => x.orderNumber==orderNo);
                    if (msorderlocal != null)
                    {
                        var item = new MarkAlternative();
                        item.alternativeItemIdList = new List<string>();
                        item.collectedItemIdList = new List<string>();
                        
                        // Collects the item ids of the replaced lines for the unsupplied update.
                        // reasonId is sent unchanged.
                        var unsupplied = new Unsupplied();
                        unsupplied.itemIdList = new List<string>();
                        unsupplied.reasonId = 621;
                        foreach (var orderProduct in order.OrderProducts)
                        {
                            // Lines are matched by the barcode CreateBarcode builds from variation
                            // id, card id and barcode with the TrendyolGO integration type.
                            var barcode = CreateBarcode(SiteAyar, new Varyasyon()
                            {
                                ID = orderProduct.ProductVariationID,
                                UrunKartiID = orderProduct.ProductCardID,
                                Barkod = orderProduct.ProductBarcode
                            }, EntegrasyonTipi.TrendyolGO);
                            // For an alternative product the old product's fields are used
                            // instead, because the lookup searches the order for the line of the
                            // originally ordered item.
                            if (orderProduct.IsAlternativeProduct)
                            {
                                barcode = CreateBarcode(SiteAyar, new Varyasyon()
                                {
                                    ID = orderProduct.OldOrderProduct.ProductID,
                                    UrunKartiID = orderProduct.OldOrderProduct.ProductCardID,
                                    Barkod = orderProduct.OldOrderProduct.ProductBarcode
                                }, EntegrasyonTipi.TrendyolGO);
                            }
                            
                            
                            var line = msorderlocal.lines.FirstOrDefault(r => r.barcode == barcode);
                            // A product whose barcode matches no order line is skipped without
                            // error.
                            if (line != null)
                            {
                                if (orderProduct.IsAlternativeProduct)
                                {
                                    // Only the first item id of the matched line is taken, so each
                                    // line adds one id. It goes to both the alternative list and
                                    // the unsupplied list.
                                    item.alternativeItemIdList.Add(line.items.FirstOrDefault().id);
                                    unsupplied.itemIdList.Add(line.items.FirstOrDefault().id);
                                }
                                else
                                {
                                    item.collectedItemIdList.Add(line.items.FirstOrDefault().id);
                                }
                            }
                        }

                        // If no alternative product matched a line, nothing is sent and the
                        // response stays non-error.
                        if (unsupplied.itemIdList.Count > 0)
                        {
                            IRestResponse unsuppliedResponse = Unsupplied(unsupplied,orderNo);
                            if (unsuppliedResponse.StatusCode == HttpStatusCode.OK)
                            {
                                // The order is read again after the unsupplied update, and both id
                                // lists are rebuilt from this fresh read rather than reused from
                                // the first pass.
                                msOrders = new List<MarketPlace.Model.TrendyolGOModels.Response.Order>();
                                satirFiltre = new Dictionary<string, string>();
                                satirFiltre.Add("orderNumber", orderNo);
                
                                getResponse = GetOrder(satirFiltre, ref msOrders);
                                if (msOrders.Count>0)
                                {
                                    item.collectedItemIdList = new List<string>();
                                    item.alternativeItemIdList = new List<string>();
                                    
                                    // Here the last returned order is taken without matching
                                    // orderNumber. Its lines supply the item ids and its id is the
                                    // package id in the update address.
                                    msorderlocal = msOrders.LastOrDefault();
                                    
                                    foreach (var orderProduct in order.OrderProducts)
                                    {
                                        var barcode = CreateBarcode(SiteAyar, new Varyasyon()
                                        {
                                            ID = orderProduct.ProductVariationID,
                                            UrunKartiID = orderProduct.ProductCardID,
                                            Barkod = orderProduct.ProductBarcode
                                        }, EntegrasyonTipi.TrendyolGO);
                                        if (orderProduct.IsAlternativeProduct)
                                        {
                                            barcode = CreateBarcode(SiteAyar, new Varyasyon()
                                            {
                                                ID = orderProduct.OldOrderProduct.ProductID,
                                                UrunKartiID = orderProduct.OldOrderProduct.ProductCardID,
                                                Barkod = orderProduct.OldOrderProduct.ProductBarcode
                                            }, EntegrasyonTipi.TrendyolGO);
                                        }
                                        var line = msorderlocal.lines.FirstOrDefault(r => r.barcode == barcode);
                                        if (line != null)
                                        {
                                            if (orderProduct.IsAlternativeProduct)
                                            {
                                                item.alternativeItemIdList.Add(line.items.FirstOrDefault().id);
                                            }
                                            else
                                            {
                                                item.collectedItemIdList.Add(line.items.FirstOrDefault().id);
                                            }
                                        }
                                    }

                                    
                                    // The body carries collectedItemIdList for items kept as
                                    // ordered and alternativeItemIdList for replaced ones.
                                    var bodyClass = JsonConvert.SerializeObject(item);
                                    var client = new RestClient(string.Format("{0}suppliers/{1}/packages/{2}/update-items", _endPoint, SiteAyar.TYGOSupplierID,msorderlocal.id));
                                    client.Timeout = -1;
                                    var request = new RestRequest(Method.PUT);
                                    CreateHeader( ref request);
                                    request.AddParameter("application/json", bodyClass, ParameterType.RequestBody);
                                    IRestResponse response = client.Execute(request);
                                    // On a non-OK status the response body is appended to the
                                    // error message; on success webResponse stays non-error with
                                    // no message.
                                    if (response.StatusCode != HttpStatusCode.OK)
                                    {
                                        webResponse.Hatali = true;
                                        webResponse.Mesaj="Sipariş ürün değiştirme başarısız! hata: "+response.Content;
                                    }
                                }
                                else
                                {
                                    // Reached when the re-read returns no orders after a
                                    // successful unsupplied update.
                                    webResponse.Hatali = true;
                                    webResponse.Mesaj="Sipariş ürün değiştirme başarısız! Paket ID Bulunamadı.";
                                }
                            }
                            else
                            {
                                // The unsupplied update failed, so update-items is never sent and
                                // its response body is passed back in the message.
                                webResponse.Hatali = true;
                                webResponse.Mesaj="Sipariş ürün değiştirme başarısız! patch unsupplied. Hata: "+unsuppliedResponse.Content;
                            }
                        }
                    }
                    else
                    {
                        webResponse.Hatali = true;
                        webResponse.Mesaj="Sipariş ürün değiştirme başarısız! Paket ID Bulunamadı.";
                    }
                   
                }
                else
                {
                    webResponse.Hatali = true;
                    webResponse.Mesaj="Sipariş ürün değiştirme başarısız! Paket ID Bulunamadı.";    
                }

            }
            else
            {
                webResponse.Hatali = false;
            }
            return webResponse;
        }
        
        /// <summary>
        /// Sends the unsupplied item ids and reason with a PUT to the order's update-package
        /// address and returns the raw response for the caller to check.
        /// </summary>
        private IRestResponse Unsupplied( Unsupplied unsupplied, string orderNo)
        {
            var bodyClass = JsonConvert.SerializeObject(unsupplied);
            var client = new RestClient(string.Format("{0}suppliers/{1}/orders/{2}/update-package", _endPoint, SiteAyar.TYGOSupplierID,orderNo));
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            CreateHeader( ref request);
            request.AddParameter("application/json", bodyClass, ParameterType.RequestBody);
            return client.Execute(request);
        }
        /// <summary>
        /// Adds the headers every supplier call needs, taken from stored settings. The storefront
        /// code comes from App.UserName, and Basic auth is the UTF-8 "username:password" in Base64,
        /// so "u:p" becomes "dTpw".
        /// </summary>
        private void CreateHeader(ref RestRequest request)
        {
            request.AddHeader("User-Agent", string.Format("{0}_integration", SiteAyar.TYGOSupplierID));
            request.AddHeader("Accept", "application/json");
            request.AddHeader("storeFrontCode", App.UserName);
            request.AddHeader("Authorization",  "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(SiteAyar.TYGOUsername + ":" + SiteAyar.TYGOPassword)));
        }

        /// <summary>
        /// Marks the package visible as shipped, or as delivered when status is 7; any other status
        /// value uses the shipped address.
        /// </summary>
        public WebResponse UpdateManuelShippedAndDelivered(string packageId, int status)
        {
            var webResponse = new WebResponse();
            var url = string.Format("{0}suppliers/{1}/packages/{2}/visibility/shipped", _endPoint, SiteAyar.TYGOSupplierID,packageId);
            if (status == 7)
            {
                url = string.Format("{0}suppliers/{1}/packages/{2}/visibility/delivered", _endPoint, SiteAyar.TYGOSupplierID,packageId);
            }
            var client = new RestClient(url);
            client.Timeout = -1;
            // The PUT has no body, because the target state is carried entirely by the address.
            var request = new RestRequest(Method.PUT);
            CreateHeader( ref request);
            IRestResponse response = client.Execute(request);
            // Only an OK status counts as success, and only then is Status set. On failure just
            // Hatali is set, with no message or response body.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                webResponse.Hatali = false;
                webResponse.Status = HttpStatusCode.OK;
            }
            else
            {
                webResponse.Hatali = true;
            }

            return webResponse;
        }
    }
}
