/*
 * Wraps the HopiShop marketplace REST API with one method per endpoint: categories, attribute
 * definitions and detail, product listing and update, brands and shipping companies. Each method
 * builds a new RestClient from ApiLink plus an endpoint path, adds JSON headers and a bearer token
 * taken from Token, executes the request synchronously and deserializes the body with Json.NET.
 * Token is copied from the settings object loaded when the instance is created. Errors are logged
 * through Statik.LogKaydet under a per-call code and are not rethrown, so callers receive an empty
 * or freshly constructed result instead. GetMarkalar also serves brands from a local table while
 * its sync record is recent.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SoldeVan.BL;

namespace A
{

    /// <summary>
    /// Hopi Shop marketplace entegrasyon sınıfı.
    /// Bu sınıf ürün, kategori, özellik, marka ve kargo işlemlerini HopiShop API'si üzerinden yönetir.
    /// </summary>
    partial class HopiHelpers : BLUrunAktarim
    {
        #region Fields
        /// <summary>
        /// Every endpoint address is this string concatenated directly with a path literal, and for
        /// some calls with a caller value; no separator is inserted, so any slash between them must
        /// already be in one of the strings.
        /// </summary>
        string _ApiLink;       // API temel URL
        /// <summary>
        /// Read on every request when the Authorization header is built, so assigning the Token
        /// property affects all later calls on this instance.
        /// </summary>
        string _Token;         // API erişim token'ı

        // Uygulama ayarları — token buradan okunur
        MarketPlace.Model.BLAyar ayar = Statik.GetAyarlar();
        #endregion

        #region Public Properties
        /// <summary>Hopi Shop API temel URL'i.</summary>
        public string ApiLink { get => _ApiLink; set => _ApiLink = value; }

        /// <summary>Hopi Shop API erişim token'ı. BLAyar.HopiToken'dan gelir.</summary>
        public string Token { get => _Token; set => _Token = value; }
        #endregion

        #region Constructor
        /// <summary>
        /// Hopi entegrasyonunu başlatır.
        /// Token → Ayarlardan gelen token.
        /// </summary>
        public HopiHelpers()
        {
            // The public setter lets a caller point this instance at another base URL after
            // construction and before making calls.
            ApiLink = "YOUR_SECRET_API_URL_HERE";
            // Field initializers run before the constructor body, so ayar is already loaded here.
            // The token is copied once, so a setting changed later is not seen unless Token is
            // assigned again.
            Token = ayar.HopiToken;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Hopi kategori listesini API'ye sorgular.
        /// </summary>
        /// <returns>Hopi kategorilerinin listesi</returns>
        public List<HopiKategoriResponse> GetKategoriler()
        {
            // Starts as an empty list so a failed or non-OK call returns an empty list rather than
            // null; callers cannot tell a failure from a category list that is really empty.
            List<HopiKategoriResponse> cevap = new List<HopiKategoriResponse>();
            try
            {
                // A new client is created per call, with the category path appended to ApiLink.
                var client = new RestClient(ApiLink + "YOUR_SECRET_LINK" /* kategoriler */);
                var request = new RestRequest(Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "application/json");
                // Same bearer header as every other method in the class; an empty Token still
                // sends "Bearer " with nothing after it.
                request.AddHeader("Authorization", "Bearer " + Token);
                // Only an OK answer is deserialized; any other answer is logged with its body, as a
                // failed call is below, and the empty list is returned.
                IRestResponse response = client.Execute(request);
                // Only status 200 counts as success here; any other code, including other 2xx
                // codes, goes to the logging branch.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    cevap = JsonConvert.DeserializeObject<List<HopiKategoriResponse>>(response.Content);
                else
                    HataliYanitLogla(response, "S1157", "Hata Kategoriler ApiToken: ");
            }
            catch (System.Net.WebException webex)
            {
                // The catch reads the error response body as UTF-8 so the log holds the server's
                // own text alongside the exception message.
                string sonuc = "";
                // The using block disposes the response stream once its text has been read.
                using (var resStream = webex.Response.GetResponseStream())
                {
                    sonuc = new StreamReader(resStream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                // Code marks the call site (S1157 for categories), IsError flags the entry as a
                // failure and Pazaryeri tags it as HopiShop.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "S1157",
                    Message = "Hata Kategoriler ApiToken: " + sonuc + " Ek mesaj: " + webex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HopiShop)
                });
            }

            // Returns the deserialized list on success, otherwise the empty list created at the
            // start.
            return cevap;
        }

        /// <summary>
        /// HopiShop'taki tüm özellik tanımlarını listeler.
        /// </summary>
        /// <returns>Özellik tanımları listesi</returns>
        public List<HopiOzellik> GetOzellikler()
        {
            // Same flow as GetKategoriler, logging under S2157; the result is an empty list on any
            // failure.
            List<HopiOzellik> cevap = new List<HopiOzellik>();
            try
            {
                var client = new RestSharp.RestClient(ApiLink + "YOUR_SECRET_LINK" /* özellikler */);
                var request = new RestSharp.RestRequest(RestSharp.Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    cevap = JsonConvert.DeserializeObject<List<HopiOzellik>>(response.Content);
                else
                    HataliYanitLogla(response, "S2157", "Hata özellikler ApiToken: ");
            }
            catch (System.Net.WebException webex)
            {
                string sonuc = "";
                using (var resStream = webex.Response.GetResponseStream())
                {
                    sonuc = new StreamReader(resStream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "S2157",
                    Message = "Hata özellikler ApiToken: " + sonuc + " Ek mesaj: " + webex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HopiShop)
                });
            }

            return cevap;
        }

        /// <summary>
        /// Belirtilen özelliğin detaylarını getirir.
        /// </summary>
        /// <param name="OzellikId">Özellik ID'si</param>
        /// <returns>Özellik detay nesnesi</returns>
        public HopiOzellikDetay GetOzellikDetay(string OzellikId)
        {
            // Pre-built so a failed call still returns an object rather than null.
            HopiOzellikDetay cevap = new HopiOzellikDetay();
            try
            {
                // OzellikId is appended to the path exactly as given; for example, "12" produces
                // ApiLink + path + "12", with no encoding or separator added.
                var client = new RestSharp.RestClient(ApiLink + "YOUR_SECRET_LINK" /* özellikler */ + OzellikId);
                var request = new RestSharp.RestRequest(RestSharp.Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    cevap = JsonConvert.DeserializeObject<HopiOzellikDetay>(response.Content);
                else
                    HataliYanitLogla(response, "S3157", "Hata özellikler ApiToken: ");
            }
            catch (System.Net.WebException webex)
            {
                string sonuc = "";
                using (var resStream = webex.Response.GetResponseStream())
                {
                    sonuc = new StreamReader(resStream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "S3157",
                    Message = "Hata özellikler ApiToken: " + sonuc + " Ek mesaj: " + webex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HopiShop)
                });
            }

            return cevap;
        }

        /// <summary>
        /// HopiShop ürününü günceller.
        /// </summary>
        /// <param name="jsonBody">Gönderilecek ürün JSON gövdesi</param>
        public HopiShopUrunGuncellemeResponse UpdateUrun(string jsonBody)
        {
            // Sends the caller's JSON unchanged as a POST and returns the marketplace's answer;
            // unlike the GET methods, no status code is checked.
            HopiShopUrunGuncellemeResponse cevap = new HopiShopUrunGuncellemeResponse();
            try
            {
                var client = new RestSharp.RestClient(ApiLink + "YOUR_SECRET_LINK" /* ürünler */);
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);
                // Passing the content type as the name together with ParameterType.RequestBody
                // makes RestSharp send jsonBody as the raw request body.
                request.AddParameter("application/json", jsonBody, RestSharp.ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);
                // Deserializes whatever came back, so an error answer whose JSON shares this shape
                // still fills the object's fields.
                cevap = JsonConvert.DeserializeObject<HopiShopUrunGuncellemeResponse>(response.Content);
                // ErrorMessage is overwritten with the raw response body on every completed call,
                // including successful ones. Callers can therefore read the marketplace's own text
                // whatever the status. An empty body returns null, which the caller marks failed.
                if (cevap != null) cevap.ErrorMessage = response.Content;
            }
            catch (System.Net.WebException webex)
            {
                string sonuc = "";
                using (var resStream = webex.Response.GetResponseStream())
                {
                    sonuc = new StreamReader(resStream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                // Logged under S4157, a code shared with GetUrunUpdates and UpdateUrunBilgileri,
                // so the message text is what separates them.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "S4157",
                    Message = "Hata ürün güncellenmede ApiToken: " + sonuc + " Ek mesaj: " + webex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HopiShop)
                });
            }

            return cevap;
        }

        /// <summary>
        /// HopiShop ürün güncellemelerini gönderir.
        /// </summary>
        /// <param name="jsonBody">Gönderilecek ürün JSON gövdesi</param>
        public HopiShopUrunGuncellemeResponse GetUrunUpdates(string jsonBody)
        {
            // Follows UpdateUrun step by step: POST of the raw body, deserialization without a
            // status check, raw body copied into ErrorMessage, and S4157 on failure.
            HopiShopUrunGuncellemeResponse cevap = new HopiShopUrunGuncellemeResponse();
            try
            {
                var client = new RestSharp.RestClient(ApiLink + "YOUR_SECRET_LINK" /* ürünler */);
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);
                request.AddParameter("application/json", jsonBody, RestSharp.ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);
                cevap = JsonConvert.DeserializeObject<HopiShopUrunGuncellemeResponse>(response.Content);
                // As in UpdateUrun, the raw response body is kept in ErrorMessage regardless of
                // outcome, and an empty body returns null.
                if (cevap != null) cevap.ErrorMessage = response.Content;
            }
            catch (System.Net.WebException webex)
            {
                string sonuc = "";
                using (var resStream = webex.Response.GetResponseStream())
                {
                    sonuc = new StreamReader(resStream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "S4157",
                    Message = "Hata ürün güncellenmede ApiToken: " + sonuc + " Ek mesaj: " + webex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HopiShop)
                });
            }

            return cevap;
        }

        /// <summary>
        /// HopiShop'taki ürünleri sayfa sayfa listeler.
        /// </summary>
        /// <param name="page">Sayfa numarası</param>
        public HopiShopUrunResponse UrunListele(string page)
        {
            // Returned unchanged after a failure, so callers get an empty page object rather than
            // null.
            HopiShopUrunResponse cevap = new HopiShopUrunResponse();
            try
            {
                // page is appended as given; for example, "2" gives ApiLink + path + "2", so the
                // caller supplies whatever query or path syntax the endpoint expects.
                var client = new RestSharp.RestClient(ApiLink + "YOUR_SECRET_LINK" /* ürünler */ + page);
                var request = new RestSharp.RestRequest(RestSharp.Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);

                IRestResponse response = client.Execute(request);
                // A non-OK answer is logged under S6157 and leaves the empty response object in
                // place.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    cevap = JsonConvert.DeserializeObject<HopiShopUrunResponse>(response.Content);
                else
                    HataliYanitLogla(response, "S6157", "Hata ürün listelemede ApiToken: ");
            }
            catch (System.Net.WebException webex)
            {
                string sonuc = "";
                using (var resStream = webex.Response.GetResponseStream())
                {
                    sonuc = new StreamReader(resStream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "S6157",
                    Message = "Hata ürün listelemede ApiToken: " + sonuc + " Ek mesaj: " + webex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HopiShop)
                });
            }

            return cevap;
        }

        /// <summary>
        /// HopiShop marka listesini getirir. Önce DB'deki kayıtları kontrol eder;
        /// son sync 10 günden yeniyse ve kayıt varsa API'ye gitmez.
        /// </summary>
        public HopiShopMarkalar GetMarkalar(bool guncelle = false)
        {
            // Filled from the local table, replaced by the API result, or left empty, depending on
            // the path taken below.
            HopiShopMarkalar cevap = new HopiShopMarkalar();

            // Önce DB'de var mı bak
            List<HopiMarkaOptions> markalarDB = DBLocal.SelectHopiMarkalar(0, "");
            // A missing sync record gives null from FirstOrDefault, which makes the cache check
            // fail and forces an API fetch.
            var syncTable = DBLocal.SelectSync_Table("Hopi_MarkalarGuncelle", false).FirstOrDefault();

            // guncelle = true skips the cache test and always calls the API. For example, with
            // guncelle false, a last sync 3 days ago and 40 stored brands, those 40 are returned
            // without a request; a sync 12 days ago goes to the API.
            if (guncelle == false) // Force update yoksa kontrol et
            {
                // Eğer sync son 10 günde yapıldıysa ve tablo boş değilse, DB'den verir
                if (syncTable != null && syncTable.SonGuncellemeTarihi > DateTime.Now.AddDays(-10))
                {
                    // A recent sync with an empty or null table still falls through to the API, so
                    // an empty local table is never returned as a cache hit.
                    if (markalarDB != null && markalarDB.Count > 0)
                    {
                        cevap.options.AddRange(markalarDB);
                        // The early return means neither the API nor the log is touched on a cache
                        // hit.
                        return cevap; // Cache HIT
                    }
                }
            }

            // API'den çek
            try
            {
                // Reached on a forced update, a stale or missing sync record, or an empty local
                // table.
                var client = new RestSharp.RestClient(ApiLink + "YOUR_SECRET_LINK" /* markalar */);
                var request = new RestSharp.RestRequest(RestSharp.Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);
                // The API result replaces the whole response object, so a forced or stale fetch
                // never mixes in rows from the local table; an empty answer, or one with a status
                // other than OK, keeps the local rows.
                IRestResponse response = client.Execute(request);
                // A non-OK status is mapped to null so that it takes the same fallback branch as
                // an empty body.
                var apiCevap = response.StatusCode == System.Net.HttpStatusCode.OK ? JsonConvert.DeserializeObject<HopiShopMarkalar>(response.Content) : null;
                if (apiCevap != null)
                {
                    cevap = apiCevap;
                }
                else
                {
                    // In this branch the local rows are returned even if they are older than 10
                    // days; with no local rows the result has an empty options list.
                    if (markalarDB != null)
                        cevap.options.AddRange(markalarDB);
                    // A non-OK status and an empty body produce the same log text, since only the
                    // fallback is recorded here.
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                    {
                        Code = "S7157",
                        Message = "Hata markalar ApiToken: boş yanıt",
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HopiShop)
                    });
                }
            }
            catch (System.Net.WebException webex)
            {
                // Unlike the else branch, the exception path adds no local rows, so the caller
                // gets an empty options list. This method also neither stores the fetched brands
                // nor updates the sync record.
                string sonuc = "";
                using (var resStream = webex.Response.GetResponseStream())
                {
                    sonuc = new StreamReader(resStream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "S7157",
                    Message = "Hata markalar ApiToken: " + sonuc + " Ek mesaj: " + webex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HopiShop)
                });
            }

            return cevap;
        }

        /// <summary>
        /// HopiShop kargo listesini API'den çeker.
        /// </summary>
        public HopiShopKargolar GetKargolar()
        {
            // Same flow as GetKategoriler for shipping companies, logging under S8157; a failure
            // returns an empty HopiShopKargolar.
            HopiShopKargolar cevap = new HopiShopKargolar();
            try
            {
                var client = new RestSharp.RestClient(ApiLink + "YOUR_SECRET_LINK" /* kargo */);
                var request = new RestSharp.RestRequest(RestSharp.Method.GET);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    cevap = JsonConvert.DeserializeObject<HopiShopKargolar>(response.Content);
                else
                    HataliYanitLogla(response, "S8157", "Hata markalar ApiToken: ");
            }
            catch (System.Net.WebException webex)
            {
                string sonuc = "";
                using (var resStream = webex.Response.GetResponseStream())
                {
                    sonuc = new StreamReader(resStream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "S8157",
                    Message = "Hata markalar ApiToken: " + sonuc + " Ek mesaj: " + webex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HopiShop)
                });
            }

            return cevap;
        }

        /// <summary>
        /// Ürün bilgilerini günceller.
        /// </summary>
        /// <param name="jsonBody">Gönderilecek ürün JSON gövdesi</param>
        public HopiShopUrunGuncellemeResponse UpdateUrunBilgileri(string jsonBody)
        {
            // Differs from UpdateUrun in that a completed call does not copy the raw body into
            // ErrorMessage; that field is set only when the call throws.
            var cevap = new HopiShopUrunGuncellemeResponse();
            try
            {
                // Posts to a separate path from UpdateUrun and GetUrunUpdates, with the same
                // headers and raw JSON body.
                var client = new RestSharp.RestClient(ApiLink + "YOUR_SECRET_LINK" /* sistemKodu */);
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);
                request.AddParameter("application/json", jsonBody, RestSharp.ParameterType.RequestBody);
                // Execution and deserialization happen in one expression, with no status check; an
                // empty body makes the method return null.
                cevap = JsonConvert.DeserializeObject<HopiShopUrunGuncellemeResponse>(client.Execute(request).Content);
            }
            catch (System.Net.WebException webex)
            {
                string sonuc = "";
                using (var resStream = webex.Response.GetResponseStream())
                {
                    sonuc = new StreamReader(resStream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                    Code = "S4157",
                    Message = "Hata özellikler ApiToken: " + sonuc + " Ek mesaj: " + webex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HopiShop)
                });
                // Set on the object built at the start, so after an exception the caller gets a
                // non-null result carrying the exception text.
                cevap.ErrorMessage = webex.Message;
            }

            return cevap;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Logs an answer other than OK as the calling method's catch logs a failed call: under its
        /// code and message, with the answer's body and its error or status text.
        /// </summary>
        private static void HataliYanitLogla(IRestResponse response, string code, string mesaj)
        {
            // A non-OK answer is logged with its body, then RestSharp's ErrorMessage, or the HTTP
            // status text when that is null; for example, a 404 logs mesaj + body + " Ek mesaj:
            // Not Found" when the server sends that reason phrase. It is static because it uses no
            // instance state.
            SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                Code = code,
                Message = mesaj + response.Content + " Ek mesaj: " + (response.ErrorMessage ?? response.StatusDescription),
                IsError = true,
                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HopiShop)
            });
        }

        #endregion
    }
}
