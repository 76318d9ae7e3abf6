/*
 * Wraps calls to the marketplace REST API for invoice links, AWBs, courier lists, order reads and
 * auto-packaging. Each call builds a new RestClient from RequestAdress plus an endpoint path and
 * sends a Basic header built from _emagAyar's user name and password. Most methods fold the HTTP
 * status and the API's JSON envelope (isError, messages, results) into a WebResponse. GetOrders
 * pages through order/read for each requested status, and AutoPackage reuses it to pick orders for
 * SetAutoPackage. AwbPdfUploadCalderel chains an integration-table lookup, GetAWBPdf, a file
 * upload and writes to CalderelServis, so a label URL is uploaded once and then returned from the
 * stored record.
 */
using MarketPlace.Model;
using MarketPlace.Model.EmagModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Text;
using MarketPlace.Tools;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    public partial class Emag : BLUrunAktarim
    {
        #region Değişkenler

        /// <summary>
        /// Integration type of this instance; it is the Pazaryeri value in GetOrders' error log and
        /// the PlatformTipi of every model ConvertToModel builds.
        /// </summary>
        private readonly EntegrasyonTipi _entegasyonTipi;

        #endregion

        /// <summary>
        /// Attaches an invoice URL to an order by posting a JSON body with type "1", url and
        /// order_id. Any status other than 200 OK sets Hatali, and Mesaj always carries the raw
        /// response body, even on success.
        /// </summary>
        public WebResponse SetFaturaLink(string orderId, string invoiceLink)
        {
            WebResponse result = new WebResponse();
            var client = new RestClient(RequestAdress + "/order/attach_invoice");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            // Basic authentication: the base64 of "UserName:Password" in UTF-8, rebuilt on every
            // request in this class.
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_emagAyar.UserName + ":" + _emagAyar.Password)));

            JObject childMemberRow = new JObject();
            childMemberRow["type"] = "1";
            childMemberRow["url"] = invoiceLink;
            childMemberRow["order_id"] = orderId;

            request.AddParameter("application/json", childMemberRow.ToString(), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            result.Status = response.StatusCode;
            result.Hatali = response.StatusCode != HttpStatusCode.OK;
            result.Mesaj = response.Content;
            return result;

        }
        /// <summary>
        /// Posts the serialized AWB model to awb/save. On 200 OK, Hatali mirrors the envelope's
        /// isError, Mesaj is its first message only when isError is set, and Model holds results.
        /// On any other status, Hatali is true and Mesaj is the raw body.
        /// </summary>
        public WebResponse SetAWB(OrderAwbModel awb)
        {
            WebResponse result = new WebResponse();
            var client = new RestClient(RequestAdress + "/awb/save");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_emagAyar.UserName + ":" + _emagAyar.Password)));
            request.AddParameter("application/json", JsonConvert.SerializeObject(awb), ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var model = JsonConvert.DeserializeObject<EmagResultModel<object>>(response.Content);
                result.Hatali = model.isError;
                result.Mesaj = result.Hatali ? model.messages.FirstOrDefault().ToString() : "";
                result.Model = model.results;
            }
            else
            {
                result.Hatali = true;
                result.Mesaj = response.Content;
            }
            return result;
        }

        /// <summary>
        /// Reads the courier list from order/courier_list/1 and returns the deserialized envelope
        /// itself. The status code is not inspected, so the caller must check isError and results.
        /// </summary>
        public EmagResultModel<List<CourierCompany>> GetCargoCompany()
        {
            var client = new RestClient(RequestAdress + "/order/courier_list/1");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_emagAyar.UserName + ":" + _emagAyar.Password)));
            IRestResponse response = client.Execute(request);
            return JsonConvert.DeserializeObject<EmagResultModel<List<CourierCompany>>>(response.Content);
        }
        /// <summary>
        /// Fetches the AWB label for an id, sent as the form field "data". A 200 OK can carry
        /// either the PDF itself or a JSON envelope, so the body is checked for PDF content before
        /// any JSON parsing.
        /// </summary>
        public WebResponse GetAWBPdf(long emagId)
        {
            WebResponse result = new WebResponse();
            var client = new RestClient(RequestAdress + "/awb/read_pdf");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddParameter("data", emagId);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_emagAyar.UserName + ":" + _emagAyar.Password)));
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // "%PDF" is the standard header of a PDF file. In that case Model gets the raw
                // bytes, which AwbPdfUploadCalderel relies on by testing Model for byte[].
                if (response.Content.StartsWith("%PDF"))
                {
                    result.Hatali = false;
                    result.Mesaj = "";
                    result.Model = response.RawBytes;
                    return result;
                }
                // A 200 OK that is not a PDF is read as the usual envelope. Model then holds
                // results, which is not a byte array.
                var model = JsonConvert.DeserializeObject<EmagResultModel<object>>(response.Content);
                result.Hatali = model.isError;
                result.Mesaj = result.Hatali ? model.messages.FirstOrDefault().ToString() : "";
                result.Model = model.results;
            }
            else
            {
                result.Hatali = true;
                result.Mesaj = response.Content;
            }
            return result;
        }

        /// <summary>
        /// Same request and result mapping as GetAWBPdf against awb/read, but the body is always
        /// parsed as a JSON envelope.
        /// </summary>
        public WebResponse GetAWB(long emagId)
        {
            WebResponse result = new WebResponse();
            var client = new RestClient(RequestAdress + "/awb/read");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddParameter("data", emagId);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_emagAyar.UserName + ":" + _emagAyar.Password)));
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var model = JsonConvert.DeserializeObject<EmagResultModel<object>>(response.Content);
                result.Hatali = model.isError;
                result.Mesaj = result.Hatali ? model.messages.FirstOrDefault().ToString() : "";
                result.Model = model.results;
            }
            else
            {
                result.Hatali = true;
                result.Mesaj = response.Content;
            }
            return result;
        }

        /// <summary>
        /// Collects orders across pages and statuses. Each comma-separated status gets its own
        /// paging loop that starts at page 1 and asks for 100 orders per page. A loop ends on a
        /// null or empty results list, on a non-OK response, or after a parse failure. Example: 250
        /// orders in one status give pages of 100, 100 and 50, then page 4 comes back empty and the
        /// loop moves to the next status. The caller's request object is modified when Status is
        /// blank.
        /// </summary>
        public List<OrderModel> GetOrders(SiparisListeRequestModel siparisListeRequest)
        {
            List<OrderModel> emagOrderList = new List<OrderModel>();
            if (string.IsNullOrWhiteSpace(siparisListeRequest.Status))
            {
                // A blank Status means all six statuses, each queried in turn.
                siparisListeRequest.Status = "0,1,2,3,4,5";
            }

            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            foreach (var item in siparisListeRequest.Status.Split(','))
            {
                // Page counter, reset for each status and incremented before the first request, so
                // numbering starts at 1.
                int cntx = 0;

                while (true)
                {
                    cntx++;
                    JObject childMemberRow = new JObject();
                    childMemberRow["currentPage"] = cntx;
                    childMemberRow["itemsPerPage"] = 100;
                    childMemberRow["compactMode"] = 1;
                    if (!string.IsNullOrWhiteSpace(siparisListeRequest.SiparisNo))
                    {
                        // Narrows the query to a single order when SiparisNo is given; the paging
                        // and empty-page stop still apply.
                        childMemberRow["id"] = siparisListeRequest.SiparisNo.ToInt();
                    }
                    var url = RequestAdress + "/order/read";
                    var modelEmagResultModel = new EmagResultModel<List<OrderModel>>();
                    // Every Status entry must parse as a 16-bit integer, or Convert.ToInt16 throws
                    // and the whole method fails.
                    childMemberRow["status"] = Convert.ToInt16(item);

                    // A positive Saat overrides both date fields with a rolling window ending now.
                    // Example: Saat = 24 sends modifiedAfter as 24 hours before the current local
                    // time. Without it, either date bound may be sent alone.
                    if (siparisListeRequest.Saat > 0)
                    {
                        childMemberRow["modifiedAfter"] = DateTime.Now.AddHours(-1 * siparisListeRequest.Saat).ToString("yyyy-MM-dd HH:mm:ss");
                        childMemberRow["modifiedBefore"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        if (siparisListeRequest.dtBaslangicTarih.HasValue)
                        {
                            childMemberRow["modifiedAfter"] = siparisListeRequest.dtBaslangicTarih.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (siparisListeRequest.dtBitisTarih.HasValue)
                        {
                            childMemberRow["modifiedBefore"] = siparisListeRequest.dtBitisTarih.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }

                    #region Ana Request
                    var client = new RestClient(url);
                    client.Timeout = -1;
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Accept", "application/json");
                    request.AddParameter("application/json", childMemberRow.ToString(), ParameterType.RequestBody);
                    request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_emagAyar.UserName + ":" + _emagAyar.Password)));
                    var response = client.Execute(request);
                    #endregion

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        try
                        {
                            // If deserialization throws, the error is logged as ERR-6004 and
                            // modelEmagResultModel keeps the instance created before the request,
                            // which the results checks below then judge.
                            modelEmagResultModel = JsonConvert.DeserializeObject<EmagResultModel<List<OrderModel>>>(response.Content);
                        }
                        catch (Exception loggerHata)
                        {
                            Logger.Log(new Logger.LogModel
                            {
                                IsError = true,
                                Code = "ERR-6004",
                                Message = loggerHata.Message,
                                Pazaryeri = Statik.GetStringValue2(this._entegasyonTipi)
                            });
                        }
                        if (modelEmagResultModel.results == null)
                        {
                            break;
                        }
                        if (modelEmagResultModel.results.Count() < 1)
                        {
                            break;//entegrasyondaki sıpariş bitti
                        }
                        // Pages are appended in request order. Orders in several statuses are not
                        // de-duplicated.
                        emagOrderList.AddRange(modelEmagResultModel.results);
                    }
                    else
                    {
                        break;//hata 
                    }
                }
            }
            return emagOrderList;
        }

        /// <summary>
        ///  Etiket PDF bilgisi Entegrasyon tablosuna kayıt edilir.
        /// </summary>
        public string AwbPdfUploadCalderel(long emagId, int calderelId = 0)
        {
            #region Entegrasyon
            MarketPlace.Calderel.Custom.Entegrasyon eMaxEntegrasyon = new MarketPlace.Calderel.Custom.Entegrasyon();
            eMaxEntegrasyon.EntegrasyonKodu = "ETKT";
            eMaxEntegrasyon.TabloAlan = "FATURAURL";
            eMaxEntegrasyon.AlanDeger = emagId.ToString();
            eMaxEntegrasyon.Tanim = "Sipariş No (Emag Etiket URL)";
            string url = CalderelServis.SelectEntegrasyonId(eMaxEntegrasyon);
            #endregion

            if (!string.IsNullOrWhiteSpace(url))
            {
                return url;
            }
            // No stored URL, so the label is downloaded now.
            var webResponse = GetAWBPdf(emagId);
            if (webResponse != null)
            {
                // A JSON failure from GetAWBPdf can also put a non-null, non-byte value in Model;
                // only a byte array is uploaded.
                if (webResponse.Model is byte[])
                {
                    CalderelV8Api api = new CalderelV8Api();
                    // Uploaded under the name "Emag_{emagId}". Only a non-empty FileUrl counts as
                    // success.
                    var response = api.UploadFile($"Emag_{emagId}", (byte[])webResponse.Model);
                    if (response != null)
                    {
                        if (!string.IsNullOrEmpty(response.FileUrl))
                        {
                            #region Calderel Fatura Url Yaz
                            // With a positive calderelId, the URL is also written to that order's
                            // first custom field. Zero, the default, skips this step.
                            if (calderelId > 0)
                            {
                                CalderelServis.UpdateSiparisOzelAlan(new MarketPlace.Calderel.CalderelSiparisServis.SetSiparisOzelAlanlarRequest()
                                {
                                    SiparisId = calderelId,
                                    OzelAlan1 = response.FileUrl,
                                    SiparisOzelAlan1Guncelle = true
                                });
                            }
                            #endregion

                            #region MarketPlaceEntegrasyon
                            eMaxEntegrasyon.Deger = response.FileUrl;
                            // The save is retried every 20 seconds for as long as the exception
                            // message contains "Birden". Any other exception gives up on the save,
                            // but the uploaded URL is still returned. This can block the caller
                            // for an unbounded time.
                            while (true)
                            {
                                try
                                {
                                    CalderelServis.SaveEntegrasyonId(eMaxEntegrasyon);
                                    break;
                                }
                                catch (Exception ext)
                                {
                                    if (ext.Message.Contains("Birden"))
                                    {
                                        System.Threading.Thread.Sleep(20000);
                                        continue;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                            #endregion
                            return response.FileUrl;
                        }
                    }
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Calls order/auto-package/{orderId} with GET and maps the reply like SetAWB: envelope
        /// fields on 200 OK, raw body as the error message otherwise.
        /// </summary>
        public WebResponse SetAutoPackage(long orderId)
        {
            WebResponse result = new WebResponse();
            var client = new RestClient(RequestAdress + "/order/auto-package/" + orderId.ToString());
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_emagAyar.UserName + ":" + _emagAyar.Password)));
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var model = JsonConvert.DeserializeObject<EmagResultModel<object>>(response.Content);
                result.Hatali = model.isError;
                result.Mesaj = result.Hatali ? model.messages.FirstOrDefault().ToString() : "";
                result.Model = model.results;
            }
            else
            {
                result.Hatali = true;
                result.Mesaj = response.Content;
            }
            return result;
        }
        /// <summary>
        /// Requests auto-packaging for every order in status "1" modified within the last seven
        /// days, with GetOrders supplying the list. Each SetAutoPackage result is discarded, so one
        /// failure does not stop the rest.
        /// </summary>
        public void AutoPackage()
        {
            var orders = GetOrders(new SiparisListeRequestModel()
            {
                dtBaslangicTarih = DateTime.Now.AddDays(-7),
                dtBitisTarih = DateTime.Now,
                Status = "1"
            });
            var toplist = orders;
            if (toplist.Count <= 0)
            {
                return;
            }
            foreach (var item in toplist)
            {
                SetAutoPackage(item.id);
            }
        }

        #region Metotlar

        /// <summary>
        /// Maps a product read result to PlatformUrunModel. Stock comes from the first stock entry
        /// and the barcode from the first ean. UrunID and UrunKartiID are left at 0 for the caller
        /// to resolve.
        /// </summary>
        private PlatformUrunModel ConvertToModel(GetProductResultModel response)
        {
            return new PlatformUrunModel
            {
                PlatformTipi = this._entegasyonTipi,
                PlatformListeFiyat = response.recommended_price.ToDouble(),
                PlatformStokAdet = response.stock.FirstOrDefault().value,
                PlatformUniqId = response.id.ToString(),
                PlatformStokKod = response.part_number,
                PlatformSatisFiyat = response.sale_price.ToDouble(),
                UrunID = 0,
                UrunKartiID = 0,
                PlatformBarkod = response.ean.FirstOrDefault()
            };
        }

        #endregion

    }
}
