/*
 * Talks to the marketplace's seller API and keeps local data in step with it. The methods can list
 * return claims for a date range, approve claim items, mark an order's products as not supplied,
 * and rebuild the local platform-product table. Each API call builds a RestSharp client on ApiLink
 * plus a path. It sends Basic authentication and a sellerId header, both taken from the shared
 * _ayarlar settings. The response body is parsed only on HTTP 200, and otherwise an empty model is
 * returned. LocalDbUrunGuncelle deletes the stored rows first, then fetches products through
 * GetProducts, inserts the mapped rows and records the sync time.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;


namespace SoldeVan.BL
{
    public partial class Modanisa : BLUrunAktarim
    {
        /// <summary>
        /// Fetches claims created between the request's start and end dates, reading only page 1
        /// with up to 200 items. Both date properties must have values, because .Value throws
        /// InvalidOperationException when they don't, and the WebException catch does not handle
        /// that, so it reaches the caller.
        /// </summary>
        public IadeTalepResponseModel GetIadeTalepleri(SiparisListeRequestModel siparisListeRequest)
        {
            // If the status isn't 200 or a WebException is caught, this empty instance is
            // returned, so callers always get a non-null model.
            IadeTalepResponseModel response = new IadeTalepResponseModel();
            try
            {
                // Dates are formatted yyyy-MM-dd, giving a URL such as ApiLink +
                // "a/claims?page=1&size=200&created_after=<start>&created_before=<end>".
                string url = ApiLink + "a/claims?page=1&size=" + 200 + "&" + $"created_after={siparisListeRequest.dtBaslangicTarih.Value:yyyy-MM-dd}&created_before={siparisListeRequest.dtBitisTarih.Value:yyyy-MM-dd}";

                JObject filter = new JObject();
                filter["startDate"] = siparisListeRequest.dtBaslangicTarih.Value.ToString("yyyy-MM-dd");
                filter["endDate"] = siparisListeRequest.dtBitisTarih.Value.ToString("yyyy-MM-dd");
                // A non-empty SiparisNo is added to the URL as the productIds query value and also
                // copied into the filter's id field.
                if (!string.IsNullOrEmpty(siparisListeRequest.SiparisNo))
                {
                    url = url + "&productIds=" + siparisListeRequest.SiparisNo;
                    filter["id"] = siparisListeRequest.SiparisNo;
                }
                filter.ToString(Newtonsoft.Json.Formatting.None);

                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                request.Timeout = -1;
                request.AddHeader("accesstoken", "application/json");
                // The seller id is the configured user name with a fixed domain suffix, and all
                // three requests build it the same way.
                request.AddHeader("sellerId", _ayarlar.ModanisaUserName+ "@satici.modanisa.com");

                client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(_ayarlar.ModanisaUserName, _ayarlar.ModanisaPassword);
              
                IRestResponse responseMODANISA = client.Execute(request);

                // Unlike the other two request methods, this one does not log a non-200 status; it
                // just returns the empty model.
                if (responseMODANISA.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    response = JsonConvert.DeserializeObject<IadeTalepResponseModel>(responseMODANISA.Content);
                }
            }
            catch (WebException ex)
            {
                string donenVeri = "";

                // Reads the error body carried by the WebException as UTF-8 so the server's
                // message ends up in the log next to ex.Message.
                using (Stream stream = ex.Response.GetResponseStream())
                    using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                        donenVeri = sr.ReadToEnd();

                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "ExceptionValue",
                    Message = "Hatalı Request - Hata Mesajı : " + donenVeri + "\r\n" + ex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });
            }
            return response;
        }

        /// <summary>
        /// Posts the approval request as a JSON body to claim/shipment/item/status. On 200 it
        /// returns the parsed reply; otherwise it logs the raw body and returns an empty model.
        /// </summary>
        public ModanisaApiReponse IadeTalepOnayla(IadeTalepOnayRequest iadeTalepOnayRequest)
        {
            ModanisaApiReponse response = new ModanisaApiReponse();
            try
            {
                // Uses Newtonsoft's default settings, so JSON property names follow
                // IadeTalepOnayRequest's members unless attributes rename them.
                string requestJson = JsonConvert.SerializeObject(iadeTalepOnayRequest);

                var client = new RestClient(ApiLink + "claim/shipment/item/status");
                var request = new RestRequest(Method.POST);
                request.Timeout = -1;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "application/json");
                request.AddHeader("sellerId", _ayarlar.ModanisaUserName + "@satici.modanisa.com");

                client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(_ayarlar.ModanisaUserName, _ayarlar.ModanisaPassword);
                
                // Using RestSharp's ParameterType.RequestBody with the content type as the name
                // sends the string as the raw request body.
                request.AddParameter("application/json", requestJson, ParameterType.RequestBody);
                IRestResponse responseMODANISA = client.Execute(request);

                if (responseMODANISA.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    response = JsonConvert.DeserializeObject<ModanisaApiReponse>(responseMODANISA.Content);
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = "ExceptionValue",
                        Message = "Hatalı Request - Hata Mesajı : " + responseMODANISA.Content,
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                    });
                }
            }
            catch (WebException ex)
            {
                string donenVeri = "";

                using (Stream stream = ex.Response.GetResponseStream())
                    using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                        donenVeri = sr.ReadToEnd();

                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "ExceptionValue",
                    Message = "Hatalı Request - Hata Mesajı : " + donenVeri + "\r\n" + ex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });
            }
            return response;
        }

        /// <summary>
        /// Reports the given products of one order as not supplied. The order number goes into the
        /// URL path and the product ids into the JSON body, and non-200 replies are logged and
        /// return an empty model.
        /// </summary>
        public ModanisaApiReponse TedarikEdilemediYap(string siparisNo, List<string> productIds)
        {
            ModanisaApiReponse response = new ModanisaApiReponse();
            try
            {
                // Holds the endpoint URL, for example siparisNo "123" gives ApiLink +
                // "claim/shipment/orderId/123".
                string requestJson = ApiLink + "claim/shipment/orderId/" + siparisNo ;

                // An ExpandoObject serializes as a plain object keyed by its member names, so the
                // body becomes {"productIds":["a","b"]}, or {"productIds":null} when the list is
                // null.
                dynamic requestData = new System.Dynamic.ExpandoObject();
                requestData.productIds = productIds;

                string json = JsonConvert.SerializeObject(requestData);

                var client = new RestClient(requestJson);
                var request = new RestRequest(Method.POST);
                request.Timeout = -1;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "application/json");
                request.AddHeader("sellerId", _ayarlar.ModanisaUserName + "@satici.modanisa.com");
                
                client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(_ayarlar.ModanisaUserName, _ayarlar.ModanisaPassword);
                
                request.AddParameter("application/json", json,ParameterType.RequestBody);
                IRestResponse responseMODANISA = client.Execute(request);

                if (responseMODANISA.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    response = JsonConvert.DeserializeObject<ModanisaApiReponse>(responseMODANISA.Content);
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = "ExceptionValue",
                        Message = "Hatalı Request - Hata Mesajı : " + responseMODANISA.Content,
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                    });
                }
            }
            catch (WebException ex)
            {
                string donenVeri = "";

                using (Stream stream = ex.Response.GetResponseStream())
                    using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                        donenVeri = sr.ReadToEnd();

                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "ExceptionValue",
                    Message = "Hatalı Request - Hata Mesajı : " + donenVeri + "\r\n" + ex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });
            }
            return response;
        }

        /// <summary>
        /// Replaces all locally stored product rows for this platform with a fresh snapshot.
        /// Because the delete runs before GetProducts, an exception from the fetch leaves no rows
        /// for this platform until a later run succeeds.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.Modanisa);
            List<ModanisaGetProduct> urunler = GetProducts();


            List<PlatformUrunModel> platformUrunler = new List<PlatformUrunModel>();
            foreach (ModanisaGetProduct urun in urunler)
            {
                // A product with variants gives one row per variant. A product without variants
                // gives a single product-level row.
                if (urun.variants != null && urun.variants.Count > 0)
                {
                    foreach (Variant variant in urun.variants)
                    {
                        int UrunID = 0, UrunKartiID = 0;

                        // TryParse sets the out value to 0 on failure, so the > 0 check below also
                        // drops ids that are non-numeric, zero or negative.
                        bool isUrunID = int.TryParse(variant.variant_id, out UrunID);
                        bool isUrunKartiID = int.TryParse(urun.product_id, out UrunKartiID);

                        // Example: variant_id "55" with product_id "12" adds a row with UrunID 55
                        // and UrunKartiID 12. Variant_id "A5" parses to 0, so that variant is
                        // skipped.
                        if (UrunID > 0 && UrunKartiID > 0)
                        {
                            PlatformUrunModel platformUrun = new PlatformUrunModel();

                            platformUrun.PlatformTipi = EntegrasyonTipi.Modanisa;
                            // Maps variant quantity to stock, mdns_variant_id to the stock code
                            // and the product's mdns_product_id to the unique id.
                            platformUrun.PlatformStokAdet = variant.quantity;
                            platformUrun.PlatformUrunID = urun.product_id;
                            platformUrun.PlatformStokKod = variant.mdns_variant_id;
                            platformUrun.PlatformUniqId = urun.mdns_product_id;
                            platformUrun.PlatformBarkod = variant.barcode;
                            platformUrun.UrunID = UrunID;
                            platformUrun.UrunKartiID = UrunKartiID;
                            platformUrunler.Add(platformUrun);
                        }
                    }
                }
                else
                {
                    // This row has no variant data, so UrunID, barcode and stock code keep their
                    // defaults and stock is set to 0.
                    int UrunKartiID = 0;
                    bool isUrunKartiID = int.TryParse(urun.product_id, out UrunKartiID);
                    if (UrunKartiID > 0)
                    {
                        PlatformUrunModel platformUrun = new PlatformUrunModel();

                        platformUrun.PlatformTipi = EntegrasyonTipi.Modanisa;
                        platformUrun.PlatformStokAdet = 0;
                        platformUrun.PlatformUrunID = urun.product_id;
                        platformUrun.PlatformUniqId = urun.mdns_product_id;
                        platformUrun.UrunKartiID = UrunKartiID;
                        platformUrunler.Add(platformUrun);
                    }
                }



            }
            // Inserts every collected row in one call, and the list is empty when no product had a
            // positive numeric id.
            DBIslemleri.PlatformUrun.Ekle(platformUrunler);
            // Records the update time for the PlatformUrun table under the Modanisa key once the
            // insert has returned.
            DBLocal.SyncTable_SetUpdateDate("PlatformUrun", "Modanisa", false);

        }
    }
}
