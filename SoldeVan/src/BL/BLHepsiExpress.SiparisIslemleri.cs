/*
 * Pushes warehouse order changes to the HepsiExpress seller API with RestSharp and reads orders
 * back for matching. UpdateOrderStatus and UpdateOrderProducts both follow the same path. They
 * resolve the marketplace store id for the order, fetch the order with GetOrder, and match each
 * warehouse product to an order line by merchantSku. They then call the request helpers and stop
 * at the first failed call, reporting it through Hatali and Mesaj. The order helpers return the
 * status code and body in a WebResponse rather than interpreting them, while ResponseUpdateListing
 * returns nothing and only logs failures.
 */
using MarketPlace.Model;
using MarketPlace.Model.WmsModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    internal partial class BLHepsiExpress : A.HepsiExpressApi
    {
        /// <summary>
        /// Sends body as a PUT to the listing of sku under the given store, authenticating with
        /// Basic credentials built here rather than through AddAuthorization. Failures are only
        /// written to the log, so callers cannot tell whether the update succeeded.
        /// </summary>
        public void ResponseUpdateListing(string body, string omniMagazaID, string sku)
        {
            try
            {
                var client = new RestClient(apiUrl5 + "/sellers/" + omniMagazaID + "/listings/" + sku);
                var request = new RestRequest(Method.PUT);
                request.AddHeader("Accept", "*/*");
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                request.AddParameter("application/json", body, ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);
                // Any status from 200 to 299 counts as success, so both 200 and 204 pass, while
                // 400 or 500 is logged with the response body and the client error message.
                if ((int)response.StatusCode < 200 || (int)response.StatusCode >= 300)
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                    {
                        Code = "HepsiExpressListingUpdate",
                        Message = "HepsiExpress listeleme güncelleme hatası: " + response.Content + " - " + response.ErrorMessage,
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiExpress)
                    });
                }
            }
            catch (WebException ex)
            {
                // On a WebException, the error body is read from the exception's response stream
                // so that the log carries the marketplace's own message as well as the exception
                // text.
                string responseText = "";
                using (Stream stream = ex.Response.GetResponseStream())
                {
                    responseText = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "HepsiExpressListingUpdate",
                    Message = "HepsiExpress listeleme güncelleme hatası: " + responseText + " - " + ex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiExpress)
                });
            }
        }

        /// <summary>
        /// Marks a package as being packed by sending a PUT with an empty JSON body, addressed by
        /// the merchant-side package number.
        /// </summary>
        public WebResponse ResponsePackageOrder(string packageNumber, string omniMagazaID)
        {
            WebResponse webResponse = new WebResponse();
            var client = new RestClient(orderUrl + "/integration/sellers/" + omniMagazaID + "/orders/merchant-id/" + packageNumber + "/packaging");
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            request.AddHeader("Content-Type", "application/json");
            request.AddParameter("application/json", "", ParameterType.RequestBody);
            AddAuthorization(ref request);
            IRestResponse response = client.Execute(request);
            // The endpoint answers 204 on success, and this is rewritten to OK so callers can test
            // a single status for success.
            if (response.StatusCode == HttpStatusCode.NoContent)
            {
                response.StatusCode = HttpStatusCode.OK;
            }
            webResponse.Status = response.StatusCode;
            webResponse.Mesaj = response.Content;
            return webResponse;
        }

        /// <summary>
        /// Posts the serialized line items and deci for an opened order to the v2 orders endpoint
        /// of the store.
        /// </summary>
        private WebResponse ResponseUpdateOrderOpened(UpdateOrderOpenedRequest body, string omniMagazaID)
        {
            WebResponse webResponse = new WebResponse();
            var jsonValue = JsonConvert.SerializeObject(body);
            var client = new RestClient(orderUrl + "/integration/v2/orders/" + omniMagazaID);
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            AddAuthorization(ref request);
            request.AddParameter("application/json", jsonValue, ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            // A 201 Created is mapped to OK because UpdateOrderStatus treats only OK as success.
            if (response.StatusCode == HttpStatusCode.Created)
            {
                response.StatusCode = HttpStatusCode.OK;
            }
            webResponse.Status = response.StatusCode;
            webResponse.Mesaj = response.Content;
            return webResponse;
        }
        /// <summary>
        /// Returns null for any status other than 200, so callers treat a null result as "order not
        /// found" without seeing the actual status.
        /// </summary>
        public OrderDetailResponse GetOrder(string orderId, string omniMagazaID)
        {
            OrderDetailResponse orderDetail = null;
            var client = new RestClient(orderUrl + "/integration/v2/sellers/" + omniMagazaID + "/orders/merchant-id/" + orderId);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            AddAuthorization(ref request);
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                orderDetail = JsonConvert.DeserializeObject<OrderDetailResponse>(response.Content);
            }
            return orderDetail;
        }
        /// <summary>
        /// Posts {"status":"PICKING"} for a single order line. The status is returned unchanged, so
        /// the caller accepts only a 200 here.
        /// </summary>
        private WebResponse ResponseCriticizeOrderAsProduct(string omniMagazaID, string lineItemId)
        {
            WebResponse webResponse = new WebResponse();
            JObject json = new JObject();
            json["status"] = "PICKING";
            var client = new RestClient(orderUrl + "/integration/sellers/" + omniMagazaID + "/orders/items/" + lineItemId + "/criticize");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            AddAuthorization(ref request);
            request.AddParameter("application/json", json.ToString(), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            webResponse.Status = response.StatusCode;
            webResponse.Mesaj = response.Content;
            return webResponse;
        }
        #region WmsForMrketPlaceApi
        /// <summary>
        /// Collects order lines from a warehouse status change into two sets. Lines of products
        /// with Status 2 get a criticize call each, and all other matched lines are sent together
        /// in one opened-order update with the model's total deci.
        /// </summary>
        public WebResponse UpdateOrderStatus(WmsOrderStatusChangeModel model)
        {
            List<string> repeatedLineItems = new List<string>();
            WebResponse webResponse = new WebResponse();
            // The marketplace order id is the second dash-separated part of OrderNo, so "HX-12345"
            // gives "12345". OrderNo must contain at least one dash.
            var orderId = model.OrderNo.Split('-')[1];
            // The store of the first product is used for the whole order, so OrderProducts must
            // not be empty.
            var storeId = model.OrderProducts.FirstOrDefault().StoreID;
            BLMagazaEslestirme bLMagazaEslestirme = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre { EntegrasyonTipi = EntegrasyonTipi.HepsiExpress, CalderelMagazaID = storeId }).FirstOrDefault();
            // A store id of 0, a missing match record or an empty OmniMagazaID all count as an
            // unmatched store.
            if (storeId != 0 && bLMagazaEslestirme != null && !string.IsNullOrEmpty(bLMagazaEslestirme.OmniMagazaID))
            {
                var order = GetOrder(orderId, bLMagazaEslestirme.OmniMagazaID);
                if (order != null && !string.IsNullOrEmpty(order.orderId))
                {
                    var updateModel = new UpdateOrderOpenedRequest
                    {
                        lineItemRequests = new List<Lineitemrequest>()
                    };
                    foreach (var op in model.OrderProducts)
                    {
                        // Variation ids are padded to two digits to match the merchantSku format,
                        // so 7 becomes "07" while 12 stays "12".
                        string variationId = op.ProductVariationID >= 10 ? op.ProductVariationID.ToString() : "0" + op.ProductVariationID.ToString();
                        // If several order lines share a merchantSku, the last one is chosen.
                        var orderitem = order.items.LastOrDefault(x => x.merchantSku == variationId);
                        if (orderitem != null)
                        {
                            if (op.Status == 2)
                            {
                                // A line is skipped only when it is already in the update list, so
                                // criticize and update never both target the same line id added
                                // earlier.
                                if (!updateModel.lineItemRequests.Any(x => x.id == orderitem.id))
                                    repeatedLineItems.Add(orderitem.id);
                            }
                            else
                            {
                                if (!updateModel.lineItemRequests.Any(x => x.id == orderitem.id))
                                    updateModel.lineItemRequests.Add(new Lineitemrequest()
                                    {
                                        id = orderitem.id,
                                        quantity = orderitem.quantity.ToString()
                                    });
                            }
                        }
                        else
                        {
                            // The break stops at the first unmatched product, but lines collected
                            // before it are still sent below. If those calls succeed, this error
                            // message is what the caller gets back.
                            webResponse.Hatali = true;
                            webResponse.Mesaj = "Varyasyon bilgisi pazaryerine gönderilmemiş. Malzeme No: " + op.ProductID;
                            break;
                        }
                    }
                    // Criticize calls run before the opened-order update, and the first failure
                    // returns at once, so the update is not sent.
                    if (repeatedLineItems.Count > 0)
                    {
                        foreach (var repeatedLineItem in repeatedLineItems)
                        {
                            var response = ResponseCriticizeOrderAsProduct(bLMagazaEslestirme.OmniMagazaID, repeatedLineItem);
                            if (response.Status != HttpStatusCode.OK)
                            {
                                webResponse.Hatali = true;
                                webResponse.Mesaj = repeatedLineItem + " - Kilitleme hatası: " + response.Mesaj;
                                return webResponse;
                            }
                        }
                    }
                    // No update call is made when every matched product had Status 2 or none
                    // matched, and Status then stays at its default.
                    if (updateModel.lineItemRequests.Count > 0)
                    {
                        updateModel.deci = model.TotalDesi;
                        var response = ResponseUpdateOrderOpened(updateModel, bLMagazaEslestirme.OmniMagazaID);

                        webResponse.Status = response.Status;
                        if (response.Status == HttpStatusCode.OK)
                        {
                            // Hatali keeps any error already flagged for an earlier product.
                        }
                        else
                        {
                            webResponse.Hatali = true;
                            webResponse.Mesaj = response.Mesaj;
                        }
                    }
                }
                else
                {
                    webResponse.Hatali = true;
                    webResponse.Mesaj = "Sipariş pazaryerinde bulunamadı.";
                }
            }
            else
            {
                webResponse.Hatali = true;
                webResponse.Mesaj = "Calderel Mağaza Kimliği: " + storeId + "ile Eşleştirilmiş marketplace kaydına rastlanamadı";
            }

            return webResponse;
        }

        /// <summary>
        /// Sends per-line quantity or weight changes, including replacements by alternative
        /// products. It prefers a non-empty "OmniMagazaID" entry in SpecialAreas and falls back to
        /// the store matching table using the first product's store.
        /// </summary>
        public WebResponse UpdateOrderProducts(WmsOrderStatusChangeModel model)
        {
            string omniMagazaID = "";
            if (model.SpecialAreas != null && model.SpecialAreas.Any(x => x.Key == "OmniMagazaID") && !string.IsNullOrEmpty(model.SpecialAreas.FirstOrDefault(x => x.Key == "OmniMagazaID").Value))
            {
                omniMagazaID = model.SpecialAreas.FirstOrDefault(x => x.Key == "OmniMagazaID").Value;
            }
            else
            {
                var storeId = model.OrderProducts.FirstOrDefault().StoreID;
                BLMagazaEslestirme bLMagazaEslestirme = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre { EntegrasyonTipi = EntegrasyonTipi.HepsiExpress, CalderelMagazaID = storeId }).FirstOrDefault();
                if (storeId != 0 && bLMagazaEslestirme != null && !string.IsNullOrEmpty(bLMagazaEslestirme.OmniMagazaID))
                    omniMagazaID = bLMagazaEslestirme.OmniMagazaID;
            }

            WebResponse webResponse = new WebResponse();
            if (string.IsNullOrEmpty(omniMagazaID))
            {
                webResponse.Hatali = true;
                webResponse.Mesaj = "Eşleştirilmiş HepsiExpress mağaza kimliği bulunamadı.";
                return webResponse;
            }

            var orderId = model.OrderNo.Split('-')[1];
            var order = GetOrder(orderId, omniMagazaID);
            if (order == null || string.IsNullOrEmpty(order.orderId))
            {
                webResponse.Hatali = true;
                webResponse.Mesaj = "Sipariş pazaryerinde bulunamadı.";
                return webResponse;
            }

            foreach (var op in model.OrderProducts)
            {
                // For an alternative product, the line is looked up by the replaced product's id,
                // and the new variation id is sent as merchantSku. For example, an old ProductID
                // of 5 with variation 23 finds line "05" and sends "23". Other products are looked
                // up by their own padded variation id.
                string sku = op.OldOrderProduct.ProductID < 10 ? "0" + op.OldOrderProduct.ProductID.ToString() : op.OldOrderProduct.ProductID.ToString();
                string variationId = op.ProductVariationID < 10 ? "0" + op.ProductVariationID.ToString() : op.ProductVariationID.ToString();
                if (!op.IsAlternativeProduct)
                    sku = variationId;

                // Here the first line with a matching sku is taken.
                var orderitem = order.items.FirstOrDefault(x => x.merchantSku == sku);
                if (orderitem == null)
                {
                    webResponse.Hatali = true;
                    webResponse.Mesaj = "Varyasyon bilgisi pazaryerine gönderilmemiş. Malzeme No: " + op.ProductVariationID;
                    return webResponse;
                }

                JObject json = null;
                // Alternative products always send an update. Other products send one only in two
                // cases. The first is a Status of 0 with Piece differing from the line quantity.
                // The second is another product in the model replacing this variation, meaning its
                // old ProductID equals this ProductVariationID. Products meeting neither case are
                // left untouched.
                if (op.IsAlternativeProduct)
                {
                    json = BuildQuantityJson(variationId, op);
                }
                else if ((op.Status == 0 && orderitem.quantity != op.Piece) || model.OrderProducts.Any(x => x.IsAlternativeProduct && x.OldOrderProduct.ProductID == op.ProductVariationID))
                {
                    json = BuildQuantityJson(orderitem.merchantSku, op);
                }

                if (json != null)
                {
                    IRestResponse response = ResponseUpdateOrderItem(omniMagazaID, orderitem.id, json.ToString());
                    // Only 201 Created counts as success, and the first failure ends the loop
                    // without undoing updates already sent.
                    if (response.StatusCode != HttpStatusCode.Created)
                    {
                        webResponse.Hatali = true;
                        webResponse.Mesaj = "Ürün güncellenemedi. Varyasyon: " + op.ProductVariationID + " - " + response.Content;
                        return webResponse;
                    }
                    // Mesaj is overwritten by each successful response, so the body of the last
                    // update sent is returned.
                    webResponse.Mesaj = response.Content;
                }
            }
            return webResponse;
        }

        /// <summary>
        /// Builds the line update for one product, choosing between a count and a weight by the
        /// sales unit.
        /// </summary>
        private static JObject BuildQuantityJson(string merchantSku, Orderproduct op)
        {
            JObject json = new JObject();
            json["merchantSku"] = merchantSku;
            // Units containing "adet" in any letter case send an integer quantity. Convert.ToInt32
            // rounds to the nearest even number on a tie, so 2.5 gives 2. A null SalesUnit throws
            // here.
            if (op.SalesUnit.ToLower().Contains("adet"))
                json["quantity"] = Convert.ToInt32(op.Piece);
            else
                json["weight"] = op.Piece <= 100d ? op.Piece * 100d : op.Piece;
            return json;
        }
        #endregion WmsForMrketPlaceApi

        /// <summary>Order read back by GetOrder, with the fields UpdateOrderStatus and the quantity update read.</summary>
        public class OrderDetailResponse
        {
            /// <summary>
            /// An empty orderId is treated the same as a missing order by both update methods.
            /// </summary>
            public string orderId { get; set; }
            public List<OrderDetailItem> items { get; set; }
        }

        public class OrderDetailItem
        {
            public string id { get; set; }
            /// <summary>
            /// Compared against ids padded to at least two digits.
            /// </summary>
            public string merchantSku { get; set; }
            /// <summary>
            /// Sent as the line quantity in the opened-order update and compared with Piece to
            /// decide whether a quantity change is needed.
            /// </summary>
            public int quantity { get; set; }
        }
    }
}
