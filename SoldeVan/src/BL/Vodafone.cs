/*
 * Wraps a marketplace REST API: it logs in with stored credentials, then reads categories,
 * category attributes, brands and cargo companies as typed models. GetVodafoneToken posts the
 * username and password and stores the returned bearer token in Token. Each reading method calls
 * it only while Token is empty, then sends that token in the Authorization header with a Turkish
 * data-language header. Settings are read once per instance and choose the staging or production
 * base address. TestServis checks a credential pair on its own, and the other methods log a
 * WebException through Statik.LogKaydet and still return whatever result they hold.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using OpenQA.Selenium;
using System.Threading;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.DevTools;
using System.Net.Http;
using System.Net.Http.Headers;
using MaterialDesignThemes.Wpf;
using static System.Net.Mime.MediaTypeNames;
using System.Windows.Controls;

namespace SoldeVan.BL
{
        public partial class Vodafone : BLUrunAktarim
        {
            public String ApiLink { get; set; }
            public String Username { get; set; }
            public String Password { get; set; }
            /// <summary>
            /// Holds the bearer token without its prefix. GetVodafoneToken fills it and every
            /// reading method reuses it; while it is empty, the next reading call logs in first.
            /// </summary>
            public String Token { get; set; }
            /// <summary>
            /// Settings come from Statik.GetAyarlar when the instance is created, before the
            /// constructor body runs, so changed credentials take effect only in a new instance.
            /// </summary>
            BLAyar entegrasyonAyar = Statik.GetAyarlar();
            public Vodafone()
            {
            // One specific username selects the staging host; any other value, null included,
            // selects production. Every endpoint path is appended to this base, which ends with a
            // slash.
            ApiLink = entegrasyonAyar.VodafoneUsername == "operatorin@trendyol.com" ? "https://stageapiecommerce.vodafone.com.tr/" : "https://apiecommerce.vodafone.com.tr/";
            Username = entegrasyonAyar.VodafoneUsername;
            Password = entegrasyonAyar.VodafonePassword;
        }

            /// <summary>
            /// Logs in and returns the parsed token response, and stores the cleaned token in
            /// Token, which the reading methods depend on. On a WebException the error body is
            /// logged, an empty VodafoneToken is returned and Token keeps its previous value.
            /// </summary>
            public VodafoneToken GetVodafoneToken()
            {
                VodafoneToken result = new VodafoneToken();
                try
                {

                    VodafoneTokenPost method = new VodafoneTokenPost()
                    {
                        username = this.Username,
                        password = this.Password
                    };

                    string model = JsonConvert.SerializeObject(method);

                    var client = new RestClient(ApiLink + "deer/login");
                    // A value of -1 removes the request time limit, so the login call waits until
                    // the server answers.
                    client.Timeout = -1;
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    request.AddParameter("application/json", model,
                    ParameterType.RequestBody);

                    IRestResponse response = client.Execute(request);


                    // An empty body deserializes to null, and the fallback keeps result non-null.
                    // A body without a token field leaves token null, and Token is then set to
                    // null as well.
                    result = JsonConvert.DeserializeObject<VodafoneToken>(response.Content) ?? new VodafoneToken();
                    // The server's value may start with "Bearer ", which is removed because each
                    // reading method adds its own prefix. For "Bearer abc" the stored Token is
                    // "abc".
                    result.token = result.token?.Replace("Bearer ", "").Trim();
                    this.Token = result.token;

                }
                catch (WebException wex)
                {
                   
                    var pageContent = "";

                    // The response carried by the exception holds the server's error body, which
                    // is read fully as UTF-8 so it can go into the log message.
                    using (var stream = wex.Response.GetResponseStream())
                    {
                        pageContent = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    }
                    // The log entry carries a method-specific code and the marketplace name, and
                    // its message joins the server body and the exception text with an HTML line
                    // break.
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = "V-GetVodafoneToken",
                        Message = "Sunucu bilgisi alınamadı! " + pageContent + "<br/>Hata detayı : "+ wex.Message,
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                    });

                }


                return result;
            }

            /// <summary>
            /// Collects every leaf category across pages of 100 and returns them as one list inside
            /// the last page's wrapper.
            /// </summary>
            public GetCategories GetVodafoneKategoriler()
            {
                GetCategories result = new GetCategories();
                List<GetCategoriesList> resultall = new List<GetCategoriesList>();

                try
                {
                    // Login happens only when no token is held yet. If login fails, Token stays
                    // empty and the request goes out with a bare "Bearer " header.
                    if (String.IsNullOrEmpty(this.Token))
                    {
                        GetVodafoneToken();
                    }

                    // Pages are zero-based. With totalItems 250, pages 0, 1 and 2 bring 100, 100
                    // and 50 items, the running count reaches 250 after page 2, and the loop stops
                    // without a fourth request.
                    var i = 0;
                    do
                    {
                    // A new client is built for each page, and level=leaf restricts the listing to
                    // leaf categories.
                    var client = new RestSharp.RestClient(ApiLink + "categoryDefinitions?page=" + i.ToString() + "&perpage=100&level=leaf");
                    var request = new RestRequest(Method.GET);
                    request.AddHeader("Content-Type", "application/json");
                    request.AddHeader("x-vfgc-data-lang-iso", "TR");
                    request.AddHeader("Authorization", "Bearer " + this.Token);

                    RestSharp.IRestResponse response = client.Execute(request);


                    var page = JsonConvert.DeserializeObject<GetCategories>(response.Content);

                        // An empty body, or one without the categories list, ends paging before
                        // result is overwritten.
                        if(page?.getCategories?.categories == null) break;
                        result = page;
                        // An empty page also ends the loop, which stops paging even when the
                        // running count never exactly equals totalItems.
                        if (result.getCategories.categories.Count <= 0) break;

                        resultall.AddRange(result.getCategories.categories);
                        // Equality with the server's total is the normal stop; it compares the
                        // count gathered over all pages so far, not the size of this page.
                        if (resultall.Count == result.getCategories.totalItems) break;
                        i++;

                    } while (true);
                }
                catch (WebException wex)
                {

                    var pageContent = "";
                    using (var stream = wex.Response.GetResponseStream())
                    {
                        pageContent = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    }
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = "V-GetVodafoneKategoriler",
                        Message = "Kategoriler alınamadı! " + pageContent + "<br/>Hata detayı : " + wex.Message,
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                    });
                }

                // Written after the try block, so whatever pages were gathered before a
                // WebException are still returned. It reuses the last valid page's wrapper,
                // so totalItems and other page fields reflect only that final page.
                if (result.getCategories == null) result.getCategories = new GetCategorie();
                // The accumulated list replaces the last page's own list, so callers see all
                // pages. If the first page already failed, the wrapper is the new one created
                // above and the list is empty.
                result.getCategories.categories = resultall;

                return result;
            }

            /// <summary>
            /// Fetches the attribute definitions for one category, passing id unchanged as the
            /// catId query value. An empty response body deserializes to null, and that null is
            /// returned.
            /// </summary>
            public GetOzellik GetVodafoneOzellikler(string id)
            {
                GetOzellik result = new GetOzellik();

                try
                {
                    if (String.IsNullOrEmpty(this.Token))
                    {
                        GetVodafoneToken();
                    }

                    var client = new RestSharp.RestClient(ApiLink + "attributesDefinitions?catId=" + id);
                    var request = new RestRequest(Method.GET);
                    request.AddHeader("Content-Type", "application/json");
                    request.AddHeader("x-vfgc-data-lang-iso", "TR");
                    request.AddHeader("Authorization", "Bearer " + this.Token);

                    RestSharp.IRestResponse response = client.Execute(request);


                    result = JsonConvert.DeserializeObject<GetOzellik>(response.Content);

                }
                catch (WebException wex)
                {

                    var pageContent = "";
                    using (var stream = wex.Response.GetResponseStream())
                    {
                        pageContent = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    }
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = "V-GetVodafoneOzellikler",
                        Message = "Özellikler alınamadı! " + pageContent + "<br/>Hata detayı : " + wex.Message,
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                    });
                }

                return result;
            }
            /// <summary>
            /// Asks only for page 0 with perpage 1000, so no further brand pages are requested.
            /// </summary>
            public Marka GetVodafoneMarka()
            {
                Marka result = new Marka();

                try
                {
                    if (String.IsNullOrEmpty(this.Token))
                    {
                        GetVodafoneToken();
                    }

                    var client = new RestSharp.RestClient(ApiLink + "brands?page=0&perpage=1000");
                    var request = new RestRequest(Method.GET);
                    request.AddHeader("Content-Type", "application/json");
                    request.AddHeader("x-vfgc-data-lang-iso", "TR");
                    request.AddHeader("Authorization", "Bearer " + this.Token);

                    RestSharp.IRestResponse response = client.Execute(request);


                    result = JsonConvert.DeserializeObject<Marka>(response.Content);

                }
                catch (WebException wex)
                {

                    var pageContent = "";
                    using (var stream = wex.Response.GetResponseStream())
                    {
                        pageContent = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    }
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = "V-GetVodafoneMarka",
                        Message = "Markalar alınamadı! " + pageContent + "<br/>Hata detayı : " + wex.Message,
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                    });
                }

                return result;
            }

            /// <summary>
            /// Reads the cargo company list in one unpaged request, with the same lazy login and
            /// headers as the other readers.
            /// </summary>
            public GetCargo GetVodafoneKargolar()
            {
                GetCargo result = new GetCargo();

                try
                {
                    if (String.IsNullOrEmpty(this.Token))
                    {
                        GetVodafoneToken();
                    }

                    var client = new RestSharp.RestClient(ApiLink + "cargoCompanies");
                    var request = new RestRequest(Method.GET);
                    request.AddHeader("Content-Type", "application/json");
                    request.AddHeader("x-vfgc-data-lang-iso", "TR");
                    request.AddHeader("Authorization", "Bearer " + this.Token);

                    RestSharp.IRestResponse response = client.Execute(request);


                    result = JsonConvert.DeserializeObject<GetCargo>(response.Content);

                }
                catch (WebException wex)
                {

                    var pageContent = "";
                    using (var stream = wex.Response.GetResponseStream())
                    {
                        pageContent = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    }
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = "V-GetVodafoneMarka",
                        Message = "Kargolar alınamadı! " + pageContent + "<br/>Hata detayı : " + wex.Message,
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                    });
                }

                return result;
            }

            /// <summary>
            /// Checks a username and password by trying a login, and reports the outcome as an HTTP
            /// status and message instead of writing a log entry.
            /// </summary>
            public MarketPlace.Model.WebResponse TestServis(string Username, string Password)
            {
                MarketPlace.Model.WebResponse result = new MarketPlace.Model.WebResponse();
            // This local base address and the parameters shadow the instance members. The test
            // therefore follows the given username and leaves ApiLink, Username, Password and
            // Token untouched.
            string ApiLink = Username == "operatorin@trendyol.com" ? "https://stageapiecommerce.vodafone.com.tr/" : "https://apiecommerce.vodafone.com.tr/";

            try
                {

                    VodafoneTokenPost method = new VodafoneTokenPost()
                    {
                        username = Username,
                        password = Password
                    };

                    string model = JsonConvert.SerializeObject(method);

                    var client = new RestClient(ApiLink + "deer/login");
                    client.Timeout = -1;
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    request.AddParameter("application/json", model,
                    ParameterType.RequestBody);

                    IRestResponse response = client.Execute(request);

                    VodafoneToken token = JsonConvert.DeserializeObject<VodafoneToken>(response.Content);
                    // A missing token is treated as rejected credentials, and the server's
                    // resultDesc becomes the message. Without a resultDesc, the transport error or
                    // the raw body is used instead.
                    if (token?.token == null)
                    {
                        result.Status = HttpStatusCode.BadRequest;
                        result.Mesaj = token?.result?.resultDesc ?? response.ErrorMessage ?? response.Content;
                    }
                    else
                    {
                        // Any non-null token counts as success; the token itself is discarded.
                        result.Status = HttpStatusCode.OK;
                        result.Mesaj = "";
                    }

                }
                catch (WebException wex)
                {

                    var pageContent = "";

                    using (var stream = wex.Response.GetResponseStream())
                    {
                        pageContent = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    }
                    // A WebException becomes BadRequest with the server's error body as the
                    // message, so the caller sees the reason directly.
                    result.Status = HttpStatusCode.BadRequest;
                    result.Mesaj = pageContent;

                }


                return result;
            }

            

        }
}
