/*
 * Wraps a marketplace service's order, claim, delivery-area, time-slot and working-status
 * endpoints for one supplier, as part of the TrendyolGOV2 class. Every call builds a fresh
 * RestClient from orderUrl and SiteAyar.TYGOSupplierID, adds headers through CreateHeader,
 * executes synchronously and reads JSON with Newtonsoft. GetOrder collects orders page by page
 * into a caller-supplied list, and IadeTalepOnayla chains GetClaimByOrderNumber, GetOrder and
 * AcceptClaim to approve the return lines that match local products. The branch and seller
 * settings methods report outcomes by opening PopupWindow dialogs rather than returning a status.
 */
using MarketPlace.Model;
using MarketPlace.Model.CalderelModels;
using MarketPlace.Model.TrendyolGOModels;
using MarketPlace.Model.TrendyolGOModels.Request;
using MarketPlace.Model.TrendyolGOModels.Response;
using MarketPlace.Model.WmsModel;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using SoldeVan.Views.Shared;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    public partial class TrendyolGOV2 : BLUrunAktarim
    {
        /// <summary>
        /// Fetches the orders matching the given query parameters and appends the content of each
        /// successfully fetched page to siparisler. The returned response is the last one executed:
        /// the first request when there is a single page, otherwise the request for the final page.
        /// </summary>
        private IRestResponse GetOrder(Dictionary<string, string> parametreler, ref List<MarketPlace.Model.TrendyolGOModels.Response.Order> siparisler)
        {
            string url = $"{orderUrl}orders?supplierId={SiteAyar.TYGOSupplierID}&";
            if (parametreler.Count > 0)
                foreach (KeyValuePair<string, string> itemparametre in parametreler)
                    url = url + itemparametre.Key + "=" + itemparametre.Value + "&";
            url = url.Remove(url.Length - 1, 1);
            var client = new RestClient(url);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            CreateHeader(ref request);
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                OrderResponse ur = JsonConvert.DeserializeObject<OrderResponse>(response.Content);
                siparisler.AddRange(ur.content);
                // The first request carries no page parameter; the loop then asks for page=1 up to
                // totalPages-1. With totalPages 3 it requests pages 1 and 2, so pages are assumed
                // to be numbered from 0.
                if (ur.totalPages > 1)
                {
                    int nextpage = 1;
                    while (nextpage < ur.totalPages)
                    {
                        var _c = new RestClient(url + $"&page={nextpage}");
                        _c.Timeout = -1;
                        request = new RestRequest(Method.GET);
                        CreateHeader(ref request);
                        response = _c.Execute(request);
                        // A page that does not return 200 is skipped and nextpage still advances,
                        // so the collected list holds only the pages that succeeded.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ur = JsonConvert.DeserializeObject<OrderResponse>(response.Content);
                            siparisler.AddRange(ur.content);
                        }
                        nextpage++;
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Turns an English campaign type into a Turkish label. Null or empty input is returned as
        /// given; any type not listed, including a different letter case, since the switch compares
        /// exactly, yields an empty string.
        /// </summary>
        private string GetCampaign(string campaignType)
        {
            string deger = campaignType;
            if (!string.IsNullOrEmpty(campaignType))
            {
                switch (campaignType)
                {
                    case "Cargo":
                        deger = "Kargo";
                        break;
                    case "Product":
                        deger = "Ürün";
                        break;
                    case "Category":
                        deger = "Kategori";
                        break;
                    case "Invoice":
                        deger = "Fatura";
                        break;
                    case "Brand":
                        deger = "Marka";
                        break;
                    case "Cart":
                        deger = "Sepet";
                        break;
                    case "Shipping":
                        deger = "Gönderim";
                        break;
                    case "Discount":
                        deger = "İndirim";
                        break;
                    case "Coupon":
                        deger = "Kupon";
                        break;
                    case "Installment":
                        deger = "Taksit";
                        break;
                    case "Delivery":
                        deger = "Teslimat";
                        break;
                    default:
                        deger = string.Empty;
                        break;
                }

            }
            return deger;
        }

        /// <summary>
        /// Joins the distinct salesCampaignId values of the lines into one text with "#" separators
        /// and a "Kampanya Kodları:" prefix. Example: ids 5, 7, 5 build "5#7#", which becomes
        /// "Kampanya Kodları:5#7". A null or empty list yields "".
        /// </summary>
        private string KampanyaleriGetir(List<OrderLine> orderLines)
        {
            string deger = "";
            string satirlar = string.Empty;
            try
            {
                if (orderLines != null)
                {
                    foreach (OrderLine orderLine in orderLines)
                    {
                        // Only ids not already present in the accumulated text are added, which is
                        // what keeps repeated campaign ids from being listed twice.
                        if (!satirlar.Contains(orderLine.salesCampaignId.ToString()))
                        {
                            satirlar = satirlar + orderLine.salesCampaignId.ToString() + "#";

                        }
                    }
                    if (!string.IsNullOrEmpty(satirlar))
                        deger = "Kampanya Kodları:" + satirlar.Substring(0, satirlar.Length - 1);
                }
            }
            catch (Exception)
            {

            }
            return deger;
        }

        /// <summary>
        /// Marks a shipment package as picked with a bodiless PUT. The HTTP status and raw response
        /// body are copied into the WebResponse unchecked, so the caller decides what counts as
        /// success.
        /// </summary>
        public WebResponse UpdatePicked(string packageId)
        {
            WebResponse trendyolresult = new WebResponse();
            var client = new RestClient($"{orderUrl}{SiteAyar.TYGOSupplierID}/shipment-packages/{packageId}/picked");
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            CreateHeader(ref request);
            IRestResponse response = client.Execute(request);
            trendyolresult.Status = response.StatusCode;
            trendyolresult.Mesaj = response.Content;
            return trendyolresult;

        }

        /// <summary>
        /// Sends the package total as JSON in a PUT, with taxNumber and invoiceLink written as
        /// explicit JSON nulls. Example body:
        /// {"totalAmount":125.5,"taxNumber":null,"invoiceLink":null}. Status and body are returned
        /// as-is, as in UpdatePicked.
        /// </summary>
        public WebResponse UpdateInvoiced(string packageId, double totalAmaount)
        {
            WebResponse trendyolresult = new WebResponse();
            JObject param = new JObject();
            param["totalAmount"] = totalAmaount;
            param["taxNumber"] = null;
            param["invoiceLink"] = null;
            var client = new RestClient($"{orderUrl}{SiteAyar.TYGOSupplierID}/shipment-packages/{packageId}/invoice-link");
            client.Timeout = -1;
            var request = new RestRequest(Method.PUT);
            CreateHeader(ref request);
            request.AddParameter("application/json", param.ToString(), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            trendyolresult.Status = response.StatusCode;
            trendyolresult.Mesaj = response.Content;
            return trendyolresult;
        }

        /// <summary>
        /// Approves, on the marketplace side, the claim lines that correspond to the products of a
        /// local return order. Hatali is set on every path, and Mesaj carries either the service's
        /// response body or a Turkish explanation.
        /// </summary>
        public Result IadeTalepOnayla(ReturnOrderModel order)
        {
            IRestResponse response;
            Result result = new Result(true, -1, "", "", null, false);
            List<string> claimLineItemIds = new List<string>();
            // After "PP_" is removed, the order number is split on "_": for "PP_123_456", sipno is
            // "456" and is used to look up claims, while ordId is "123" and appears only in a
            // message. An order number without a second segment makes the indexing throw.
            string sipno = order.OrderNo.Replace("PP_", "").Split('_')[1];
            string ordId = order.OrderNo.Replace("PP_", "").Split('_')[0];
            response = this.GetClaimByOrderNumber(sipno);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                GetClaimResponse claims = JsonConvert.DeserializeObject<GetClaimResponse>(response.Content);
                if (claims.content != null)
                {
                    if (claims.content.Count > 0)
                    {
                        // Only the first claim in status "Created" is handled; other claims on the
                        // same order are left alone.
                        Content claim = claims.content.FirstOrDefault(x => x.status == "Created");
                        if (claim != null)
                        {
                            List<MarketPlace.Model.TrendyolGOModels.Response.Order> orders = new List<MarketPlace.Model.TrendyolGOModels.Response.Order>();
                            Dictionary<string, string> parametreler = new Dictionary<string, string>();
                            // The claim's shipment package id is used to fetch the original order,
                            // because claim items are matched back to local products through order
                            // line ids. GetOrder's returned response is ignored; success is judged
                            // by whether any order was collected.
                            parametreler.Add("packageIds", claim.orderShipmentPackageId.ToString());
                            this.GetOrder(parametreler, ref orders);
                            if (orders.Count > 0)
                            {
                                // Each local product is matched by SiparisKalemID to a line of the
                                // first fetched order, then to the claim item referring to that
                                // line. Only claim item ids found both ways are sent to
                                // AcceptClaim; products with no match are skipped.
                                foreach (Product item in order.Products)
                                {
                                    var ordrLine = orders[0].lines.FirstOrDefault(x => x.id == item.SiparisKalemID);
                                    if (ordrLine != null)
                                    {
                                        var clItm = claim.claimItems.FirstOrDefault(x => x.orderLine.id == ordrLine.id);
                                        if (clItm != null)
                                        {
                                            claimLineItemIds.Add(clItm.id);
                                        }
                                    }
                                }

                                if (claimLineItemIds.Count > 0)
                                {
                                    // When AcceptClaim does not return 200, the method returns at
                                    // once with the response body as the error message. On success
                                    // Hatali becomes false and the body is kept as the message.
                                    response = AcceptClaim(claim.id, claimLineItemIds);
                                    if (response.StatusCode != HttpStatusCode.OK)
                                    {
                                        result.Hatali = true;
                                        result.Mesaj = response.Content;
                                        return result;
                                    }
                                    else
                                    {
                                        result.Hatali = false;
                                        result.Mesaj = response.Content;
                                    }
                                }
                                else
                                {
                                    // None of the local products matched a claim item, so no
                                    // accept request is sent.
                                    result.Hatali = true;
                                    result.Mesaj = "Trendyol tarafındaki sipariş kalemleri ile, bizim tarafımızdaki iade kalemleri eşleşemediği için onaylama işlemi gerçekleştirilemiyor.";
                                }
                            }
                            else
                            {
                                result.Hatali = true;
                                result.Mesaj = "Trendyol tarafında iade siparişi üzerinden sipariş bilgileri getirilemedi.";
                            }

                        }
                        else
                        {
                            result.Hatali = true;
                            result.Mesaj = ordId + " sipariş numarali sipariş için, iade seçeneği Trendyol'da oluşturulmamıştır.";
                        }

                    }
                    else
                    {
                        // This message is shared by three different cases: an empty claim list, a
                        // null list, and a failed claim lookup. The text alone does not tell them
                        // apart.
                        result.Hatali = true;
                        result.Mesaj = "Trendyol tarafında gönderiler listesi boş dönüyor";
                    }
                }
                else
                {
                    result.Hatali = true;
                    result.Mesaj = "Trendyol tarafında gönderiler listesi boş dönüyor";
                }
            }
            else
            {
                result.Hatali = true;
                result.Mesaj = "Trendyol tarafında gönderiler listesi boş dönüyor";
            }
            return result;
        }




        /// <summary>
        /// Serializes the request and PUTs it to the branch's delivery-area endpoint. A 2xx status
        /// opens an information popup; otherwise the body is parsed as TrendyolError and its
        /// ErrorDescription is shown, or an empty message if that is null. Nothing is returned, so
        /// callers cannot test the outcome.
        /// </summary>
        public void UpdateDeliveryAreaNotification(long branchId, DeliveryAreaNotificationRequest request)
        {
            var client = new RestClient($"{orderUrl}{SiteAyar.TYGOSupplierID}/branch/{branchId}/delivery-area-notification");
            client.Timeout = -1;
            var restRequest = new RestRequest(Method.PUT);
            CreateHeader(ref restRequest);
            string param = JsonConvert.SerializeObject(request);
            var r = restRequest.AddParameter("application/json", param, ParameterType.RequestBody);
            IRestResponse response = client.Execute(restRequest);
            if (response.IsSuccessful)
            {
                var sonuc = new PopupWindow("Bilgi", "İşlem başarıyla tamamlandı.", InfoStatus.Info);
                sonuc.ShowDialog();
            }
            else
            {
                var result = JsonConvert.DeserializeObject<TrendyolError>(response.Content);
                var sonuc = new PopupWindow("Uyarı", result.Errors.ErrorDescription ?? "", InfoStatus.Warning);
                sonuc.ShowDialog();
            }
        }

        /// <summary>
        /// Reads the branch's delivery-area settings from the same URL that
        /// UpdateDeliveryAreaNotification writes to. On failure it shows the error description in a
        /// warning popup and returns null, which callers must handle.
        /// </summary>
        public GetDeliveryAreaResponse GetDeliveryArea(long branchId)
        {
            var client = new RestClient($"{orderUrl}{SiteAyar.TYGOSupplierID}/branch/{branchId}/delivery-area-notification");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            CreateHeader(ref request);
            IRestResponse response = client.Execute(request);
            if (response.IsSuccessful)
            {
                return JsonConvert.DeserializeObject<GetDeliveryAreaResponse>(response.Content);
            }
            else
            {
                var result = JsonConvert.DeserializeObject<TrendyolError>(response.Content);
                var sonuc = new PopupWindow("Uyarı", result.Errors.ErrorDescription ?? "", InfoStatus.Warning);
                sonuc.ShowDialog();
                return null;
            }
        }

        /// <summary>
        /// Creates or updates the branch's time slots through a PUT of the serialized request. The
        /// error body here is parsed as TrendyolBussinessException, a list of errors, and only the
        /// first error's Message is shown. This differs from the TrendyolError shape used by the
        /// other methods in this file.
        /// </summary>
        public void UpsertTimeSlot(long branchId, SlotNotificationRequest request)
        {
            var client = new RestClient($"{orderUrl}{SiteAyar.TYGOSupplierID}/branch/{branchId}/time-slots-notification");
            client.Timeout = -1;
            var restRequest = new RestRequest(Method.PUT);
            CreateHeader(ref restRequest);
            string param = JsonConvert.SerializeObject(request);
            var r = restRequest.AddParameter("application/json", param, ParameterType.RequestBody);
            IRestResponse response = client.Execute(restRequest);
            if (response.IsSuccessful)
            {
                var sonuc = new PopupWindow("Bilgi", "Kargo zaman dilimi başarıyla eklenmiştir.", InfoStatus.Info);
                sonuc.ShowDialog();
            }
            else
            {
                var result = JsonConvert.DeserializeObject<TrendyolBussinessException>(response.Content);
                var sonuc = new PopupWindow("Uyarı", result.Errors.FirstOrDefault().Message ?? "", InfoStatus.Warning);
                sonuc.ShowDialog();
            }
        }
        /// <summary>
        /// Returns the branch's time slots from the same endpoint that UpsertTimeSlot writes to, or
        /// null after a warning popup when the request fails.
        /// </summary>
        public List<TimeSlotResponse> GetTimeSlots(long branchId)
        {
            var client = new RestClient($"{orderUrl}{SiteAyar.TYGOSupplierID}/branch/{branchId}/time-slots-notification");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            CreateHeader(ref request);
            IRestResponse response = client.Execute(request);
            if (response.IsSuccessful)
            {
                return JsonConvert.DeserializeObject<List<TimeSlotResponse>>(response.Content);
            }
            else
            {
                var result = JsonConvert.DeserializeObject<TrendyolError>(response.Content);
                var sonuc = new PopupWindow("Uyarı", result.Errors.ErrorDescription ?? "", InfoStatus.Warning);
                sonuc.ShowDialog();
                return null;
            }
        }
        /// <summary>
        /// The supplier id serves both as the path prefix and as the seller id. Unlike the other
        /// getters, a failure returns null without showing any popup.
        /// </summary>
        public GetWorkingStatusResponse GetWorkingStatus()
        {
            var client = new RestClient($"{orderUrl}{SiteAyar.TYGOSupplierID}/sellers/{SiteAyar.TYGOSupplierID}/working-status");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            CreateHeader(ref request);
            IRestResponse response = client.Execute(request);
            if (response.IsSuccessful)
            {
                return JsonConvert.DeserializeObject<GetWorkingStatusResponse>(response.Content);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// PUTs the serialized request to the same working-status URL that GetWorkingStatus reads;
        /// the URL is built from the supplier id alone. Success and failure are reported through
        /// popups in the same way as UpdateDeliveryAreaNotification.
        /// </summary>
        public void UpdateWorkingStatus(long branchId, WorkingStatusUpdateRequest request)
        {
            var client = new RestClient($"{orderUrl}{SiteAyar.TYGOSupplierID}/sellers/{SiteAyar.TYGOSupplierID}/working-status");
            client.Timeout = -1;
            var restRequest = new RestRequest(Method.PUT);
            CreateHeader(ref restRequest);
            string param = JsonConvert.SerializeObject(request);
            var r = restRequest.AddParameter("application/json", param, ParameterType.RequestBody);
            IRestResponse response = client.Execute(restRequest);
            if (response.IsSuccessful)
            {
                var sonuc = new PopupWindow("Bilgi", "İşlem başarıyla tamamlandı.", InfoStatus.Info);
                sonuc.ShowDialog();
            }
            else
            {
                var result = JsonConvert.DeserializeObject<TrendyolError>(response.Content);
                var sonuc = new PopupWindow("Uyarı", result.Errors.ErrorDescription ?? "", InfoStatus.Warning);
                sonuc.ShowDialog();
            }
        }
    }

}
