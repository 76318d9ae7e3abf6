/*
 * Rebuilds the local copy of Flo platform products and sends Basic-authenticated HTTP requests to
 * the Flo service. LocalDbUrunGuncelle deletes the stored Flo rows and fetches the current product
 * list through VarolanUrunBarkodlari. It maps each product, with one injection entry per colour
 * item, into PlatformUrunModel rows, inserts them, then stamps the sync date.
 * WebServiceResponseData and TestServis use HttpWebRequest and fold the status, body or error into
 * a WebResponse. CreateBarcode and the two lookup helpers choose or match barcodes according to
 * the FLBarkodaGoreAktar and FLPrefix settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.IO;
using Newtonsoft.Json;
using MarketPlace.Model;
using System.Globalization;
using System.Net.Http;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    public partial class Flo : BLUrunAktarim
    {
        /// <summary>
        /// Deletes first and inserts afterwards, so if the fetch or the insert throws, the table
        /// holds no Flo rows until a later run completes.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.Flo);

            var urunStokListesi = VarolanUrunBarkodlari();

            CultureInfo FloCulture = new CultureInfo("tr-TR");
           
            FloCulture.NumberFormat.CurrencySymbol = "₺";
            FloCulture.NumberFormat.CurrencyDecimalSeparator = ",";
            FloCulture.NumberFormat.CurrencyGroupSeparator = ".";

            FloCulture.NumberFormat.NumberDecimalSeparator = ",";
            FloCulture.NumberFormat.NumberGroupSeparator = ".";
            FloCulture.NumberFormat.PercentDecimalSeparator = ",";
            FloCulture.NumberFormat.PercentGroupSeparator = ".";

            // A product is marked active only when its stock is above zero, so zero or negative
            // stock gives Aktif false.
            DBIslemleri.PlatformUrun.Ekle(urunStokListesi.Select(x => new PlatformUrunModel()
            {
                PlatformTipi = EntegrasyonTipi.Flo,
                UrunAdi = x.ProductName,
                UrunKodu = x.ProductCode,
                PlatformBarkod = x.Barcode,

                UrunDetayLink = "https://flo.com.tr/r/" + x.ProductID,

                KDV = x.VatRate,

                PlatformStokKod = x.Barcode,
                PlatformUrunID = x.Barcode,
                PlatformSatisFiyat = x.SalePriceDealerVat,
                PlatformListeFiyat = x.FullPriceDealerVat,

                Fiyat = (decimal)x.SalePriceDealerVat,
                IndirimliFiyat = (decimal)x.FullPriceDealerVat,
                PiyasaFiyati_MsrpPrice = (decimal)x.SalePriceDealerVat,

                PlatformStokAdet = x.ProductStock,
                Aktif = x.ProductStock > 0 ? true : false,

                InjectionData = x.Colors.SelectMany(c => c.ColorItems).Select(y => new MarketPlace.Calderel.Urun.InjectionData()
                {
                    Barcode = ayarlar.FLBarkodaGoreAktar ? y.Barcode : ayarlar.FLPrefix + y.ProductItemCode,
                    StockCode = ayarlar.FLBarkodaGoreAktar ? y.Barcode : ayarlar.FLPrefix + y.ProductItemCode,
                    Price = (decimal)y.SalePriceDealerVat,
                    Quantity = y.ProductItemStock,
                }).ToList()
            }).Distinct().ToList());

            // Runs only after the insert has returned, so the "Products" sync date moves forward
            // only when the rebuild finished without an exception.
            DBLocal.SyncTable_SetUpdateDate("Products", "Flo.UrunGuncelle");

        }

        /// <summary>
        /// The Basic credential is the Base64 of the UTF-8 text "username:password" taken from the
        /// settings. For example, "a:b" encodes to "YTpi".
        /// </summary>
        private void HttRequestAddHeader(ref RestSharp.RestRequest request)
        {
            request.AddHeader("Contenet-Type", "application/json");
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(ayarlar.FLUsername + ":" + ayarlar.FLPassword)));
        }

        /// <summary>
        /// The endpoint is appended to a fixed base address. The timeout is in milliseconds, so the
        /// default of 100000 allows 100 seconds.
        /// </summary>
        private static WebResponse WebServiceResponseData(string endPoint, string json, string reqMethod, int requestTimeOut = 100000)
        {
            var webResp = new WebResponse();
            var httpWebRequest = (HttpWebRequest)WebRequest.Create("https://mpop-sit.helloflo.com.tr/mpop-infragistics/" + endPoint);

            var byteData = Encoding.UTF8.GetBytes(json);


            httpWebRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Username + ":" + Password)));
            httpWebRequest.Method = reqMethod;
            httpWebRequest.ContentType = "application/json";

            // Only POST sets a media type, default credentials and a content length, and only POST
            // writes the UTF-8 bytes of json as the body.
            if (reqMethod == "POST")
            {
                httpWebRequest.MediaType = "application/json";
            }

            if (reqMethod == "POST")
            {
                httpWebRequest.Credentials = CredentialCache.DefaultCredentials;
            }


            if (reqMethod == "POST")
            {
                httpWebRequest.ContentLength = byteData.Length;
            }

            httpWebRequest.Timeout = requestTimeOut;

            if (reqMethod == "POST")
            {
                using (var stream = httpWebRequest.GetRequestStream())
                {
                    stream.Write(byteData, 0, byteData.Length);
                }
            }

            // For GET, a body is written only when json is non-empty; a null or empty json sends
            // the request without one.
            if (reqMethod == "GET" && !string.IsNullOrEmpty(json))
            {
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }
            }

            // HttpWebRequest.GetResponse throws WebException for error status codes, so most
            // failures are handled in the catch block rather than by the status check.
            try
            {
              
                using (var httpResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse())
                {
                    if (httpResponse.StatusCode != HttpStatusCode.OK)
                    {
                        if (httpResponse.StatusCode != HttpStatusCode.Created)
                        {
                            webResp.Hatali = true;
                            webResp.Mesaj = String.Format("Http Status Code : {0}", httpResponse.StatusCode);
                        }
                    }

                    using (var stream = httpResponse.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            using (var streamReader = new StreamReader(stream))
                            {
                                // A readable response stream marks the call as successful and
                                // stores the whole body as text in Model.
                                webResp.Hatali = false;
                                webResp.Mesaj = "Servis Durumu İyi..";
                                webResp.Model = streamReader.ReadToEnd();
                            }
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                webResp.Hatali = true;
                if (ex.Response != null)
                {
                    using (var httpResponse = (System.Net.HttpWebResponse)ex.Response)
                    {
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var response = streamReader.ReadToEnd();
                            webResp.Mesaj = response.Contains("Google Gold") ? "Bağlantı Zaman Aşımına Uğradı.." : response;
                        }
                        return webResp;
                    }
                }

                // Reached only when there was no response at all, such as a connection failure.
                // The exception message gets the same marker substitution.
                webResp.Mesaj = ex.Message != null ? ex.Message.Contains("Google Gold") ? "Bağlantı Zaman Aşımına Uğradı.." : ex.Message : ex.Message;

            }

            return webResp;
        }


        /// <summary>
        /// Flo için barkod oluşturma
        /// </summary>
        public string CreateBarcode(BLAyar ayar, MarketPlace.Calderel.Urun.Varyasyon urun)
        {
            // With FLBarkodaGoreAktar the variation's own barcode is used; otherwise the trimmed
            // prefix is joined to the numeric ID. For example, prefix " FL " and ID 42 give
            // "FL42".
            var result = string.Empty;

            if (ayar.FLBarkodaGoreAktar)
                result = urun.Barkod;
            else
                result = ayar.FLPrefix.Trim() + urun.ID.ToString();

            return result;
        }

        /// <summary>
        /// Özellik ID ile Varyasyon Bulma
        /// </summary>
        private int ZVarSpecialIDBul(BLEslestirme filteredEslestirme, string calderelUrunID)
        {
            // Returns 0 in three cases: no feature has the given ID, its Deger is null, or Deger
            // is not an integer. For example, Deger "15" yields 15 and "abc" yields 0.
            var intOut = 0;

            var varmi = int.TryParse(filteredEslestirme.Ozellikler.Where(x => x.ID == calderelUrunID).FirstOrDefault()?.Deger, out intOut);

            return intOut;
        }

        /// <summary>
        /// Özellik ID ile Calderel Ürün Bulma
        /// </summary>
        /// <param name="zVarID"></param>
        /// <param name="urunler"></param>
        private MarketPlace.Calderel.Urun.Varyasyon SpecialEslesenUrunBul(string zVarID, List<MarketPlace.Calderel.Urun.Varyasyon> urunler)
        {
            // Matches on Barkod and takes the first hit if several share it. When nothing matches,
            // an empty Varyasyon is returned instead of null, so callers get an object either way.
            var rVar = urunler.Where(x => x.Barkod == zVarID).FirstOrDefault();
            if (rVar == null)
                return new MarketPlace.Calderel.Urun.Varyasyon();
            else
                return rVar;

        }

        /// <summary>
        /// Uses the credentials passed in rather than the stored settings and calls a
        /// service-status list endpoint. This lets a login be checked before it is saved.
        /// </summary>
        public WebResponse TestServis(string SupplierID, string UserName, string Password)
        {
            var res = new WebResponse();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://mpop.helloflo.com.tr/mpop-infragistics/product/ws/common/service/isactive/list/v1");

            request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(UserName + ":" + Password )));

            request.Method = "GET";
            request.ContentType = "application/json; charset=utf-8";
            request.MediaType = "application/json";

            try
            {
                using (var httpResponse = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    if (httpResponse.StatusCode != HttpStatusCode.OK)
                    {
                        if (httpResponse.StatusCode != HttpStatusCode.Created)
                        {
                            res.Hatali = true;
                            res.Mesaj = String.Format("Http Status Code : {0}", httpResponse.StatusCode);
                            res.Status = httpResponse.StatusCode;
                        }
                    }

                    using (var stream = httpResponse.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            using (var streamReader = new StreamReader(stream))
                            {
                                res.Hatali = false;
                                res.Mesaj = "Servis Durumu İyi..";
                                res.Model = streamReader.ReadToEnd();
                                res.Status = httpResponse.StatusCode;
                                // An "Invalid credentials" body is reported as Unauthorized with
                                // the body as the message. Hatali stays false, so callers must
                                // check Status to detect this case.
                                if (res.Model.ToString().Contains("Invalid credentials"))
                                {
                                    res.Status = HttpStatusCode.Unauthorized;
                                    res.Mesaj = res.Model.ToString();
                                }

                            }
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                res.Hatali = true;
                if (ex.Response != null)
                {
                    // The error response's status code is kept in Status, so a caller can tell,
                    // for example, 401 apart from 500.
                    using (var httpResponse = (System.Net.HttpWebResponse)ex.Response)
                    {
                        res.Status = httpResponse.StatusCode;
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var _response = streamReader.ReadToEnd();
                            res.Mesaj = _response;
                        }
                        return res;
                    }
                }

                res.Mesaj = ex.Message != null ? ex.Message.Contains("Google Gold") ? "Bağlantı Zaman Aşımına Uğradı.." : ex.Message : ex.Message;

            }
            catch (Exception ex)
            {
                res.Hatali = true;
                res.Mesaj = ex.Message != null ? ex.Message.Contains("Google Gold") ? "Bağlantı Zaman Aşımına Uğradı.." : ex.Message : ex.Message;
            }

            // Reached after a success or after either catch block that had no server response.
            return res;
        }
    }
}
