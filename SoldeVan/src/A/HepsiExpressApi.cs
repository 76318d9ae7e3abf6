/*
 * Reads catalogue data from a marketplace REST service and checks that the account's credentials
 * are accepted. Every request gets its own RestSharp client and request with the same three
 * headers; the last header holds a prefix plus Base64 of UTF-8 UserName, a separator and Password,
 * so both properties must be set before any call. Bodies are parsed with Newtonsoft.Json into
 * model types, and paged endpoints are read one page at a time and merged into one result. A
 * WebException is logged through LogIslemleri, tagged as an error for this marketplace, and the
 * method still returns whatever it has built so far.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using SoldeVan.BL;

namespace A
{
    internal partial class HepsiExpressApi : SoldeVan.BL.BLUrunAktarim
    {
        private string userName;
        private string password;
        private string merchantId;
        /// <summary>
        /// The settings are loaded as a field initializer, which runs before the constructor body,
        /// so the constructor can read the merchant ID from them.
        /// </summary>
        private BLAyar ayarlar = Statik.GetAyarlar();
        /// <summary>
        /// Base addresses are resolved once for each instance; each method appends its own path and
        /// query text to one of them.
        /// </summary>
        private readonly string apiUrl = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(316610);
        protected readonly string listingUrl = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(316695);
        protected readonly string apiUrl3 = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(316820);
        private readonly string apiUrl4 = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(316939);
        protected readonly string apiUrl5 = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(317060);

        /// <summary>
        /// Credentials come from fixed stored strings and the merchant ID from the settings, so a
        /// new instance can make requests at once; callers may overwrite any of the three through
        /// the properties.
        /// </summary>
        public HepsiExpressApi()
        {
            UserName = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(317137);
            Password = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(317162);
            MerchantID = ayarlar.HepsiExpressMerchantID;
        }

        public string UserName
        {
            get => userName;
            set => userName = value;
        }

        public string Password
        {
            get => password;
            set => password = value;
        }
        public string MerchantID
        {
            get => merchantId;
            set => merchantId = value;
        }

        /// <summary>
        /// Sends one authenticated GET and treats only a 401 as failure, so any other status code
        /// gives true, server errors included.
        /// </summary>
        public bool BaglantiKontrol()
        {
            var client = new RestClient(( apiUrl ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309771));
            var request = new RestRequest(Method.GET);
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + ( Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)) ));
            var response = client.Execute(request);

            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads every page of the category list and returns the last page's response object with
        /// its data replaced by all collected entries.
        /// </summary>
        public HepsiExpressKategoriResponse GetKategoriler()
        {
            var result = new HepsiExpressKategoriResponse();
            var list = new List<HepsiExpressKategoriResponseData>();
            try
            {
                // Pages are zero-based; the loop ends when pageIndex reaches totalPages. With
                // totalPages 3, pages 0, 1 and 2 are added, pageIndex becomes 3 and the while test
                // stops the loop.
                var pageIndex = 0;

                do
                {
                    var client = new RestClient(( apiUrl ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309935) + ( pageIndex.ToString() ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310006));
                    var request = new RestRequest(Method.GET);
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + ( Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)) ));
                    // A body that deserializes to null ends paging, keeping the pages read so far.
                    var page = JsonConvert.DeserializeObject<HepsiExpressKategoriResponse>(client.Execute(request).Content);
                    if (page == null) break;
                    result = page;

                    // A response with totalPages of 1 or less goes to the else branch, which adds
                    // its data and leaves the loop at once. A later page always reports the same
                    // total, so a one-page answer never needs the while test.
                    if (result.totalPages > 1)
                    {
                        // In the multi-page branch an empty data list is skipped but still moves
                        // pageIndex on, so paging keeps going up to the reported total.
                        if (result.data.Count > 0)
                        {
                            list.AddRange(result.data);
                        }

                        pageIndex++;
                    }
                    else
                    {
                        list.AddRange(result.data);
                        break;
                    }
                } while (!(pageIndex == result.totalPages));
            }
            catch (WebException ex)
            {
                // The error response body is read as UTF-8 and logged together with the exception
                // message, so the server's own error text is kept.
                var responseText = "";
                using (var stream = ex.Response.GetResponseStream()) responseText = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi()
                {
                    Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310027),
                    Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310106) + ( responseText ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + ( ex.Message ),
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiExpress)
                });
            }
            catch (JsonException ex)
            {
                // A body that cannot be parsed is logged without response text, because the raw
                // content is not held outside the loop.
                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi()
                {
                    Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310027),
                    Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310106) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + ( ex.Message ),
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiExpress)
                });
            }
            // Runs after either catch as well, so a failure part-way returns the pages gathered
            // before it. A failure on the first page returns the empty default object with an
            // empty list.
            result.data = list;
            return result;
        }

        /// <summary>
        /// Fetches attribute definitions for one category and catalog ID pair in a single request,
        /// with no paging.
        /// </summary>
        public HepsiExpressOzellikResponse GetOzellikler(int category, int catalogId)
        {
            var result = new HepsiExpressOzellikResponse();
            try
            {
                var client = new RestClient(( apiUrl ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287324) + ( category.ToString() ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119745) + ( catalogId.ToString() ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(297888));
                var request = new RestRequest(Method.GET);
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + ( Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)) ));
                // Only WebException is caught in this method, so a JSON parse error reaches the
                // caller. Otherwise the parsed object replaces the empty default, even when the
                // parser yields null.
                result = JsonConvert.DeserializeObject<HepsiExpressOzellikResponse>(client.Execute(request).Content);
            }
            catch (WebException ex)
            {
                // On failure the empty default created above is returned, after the server's error
                // body is logged.
                var responseText = "";
                using (var stream = ex.Response.GetResponseStream()) responseText = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi()
                {
                    Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310189),
                    Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310266) + ( responseText ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + ( ex.Message ),
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiExpress)
                });
            }
            return result;
        }

        /// <summary>
        /// Same route as GetOzellikler with categoryName inserted into the path as given, followed
        /// by fixed trailing text. The whole body becomes the result.
        /// </summary>
        public HepsiExpressAttributesValues GetOzellikDegerleri(int category, int catalogId, string categoryName)
        {
            var result = new HepsiExpressAttributesValues();
            try
            {
                var client = new RestClient(( apiUrl ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287324) + ( category.ToString() ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119745) + ( catalogId.ToString() ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310347) + ( categoryName ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310370));
                var request = new RestRequest(Method.GET);
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + ( Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)) ));
                result = JsonConvert.DeserializeObject<HepsiExpressAttributesValues>(client.Execute(request).Content);
            }
            catch (WebException ex)
            {
                // On failure the result is the empty default object, after the server's error body
                // has been logged.
                var responseText = "";
                using (var stream = ex.Response.GetResponseStream()) responseText = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi()
                {
                    Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310439),
                    Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310512) + ( responseText ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + ( ex.Message ),
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiExpress)
                });
            }
            return result;
        }

        /// <summary>
        /// Pages through listings for one SKU with an offset and a page size of 100. Each request's
        /// SKU is appended straight to listingUrl.
        /// </summary>
        public HepsiExpressUrunler GetUrunler(string sku)
        {
            var result = new HepsiExpressUrunler();
            var allListings = new HepsiExpressUrunler();
            try
            {
                // i is the offset and grows by the page size each pass. 250 matching listings give
                // offsets 0, 100 and 200 with 100, 100 and 50 rows, then offset 300 returns none
                // and the loop stops, leaving 250.
                for (var i = 0; ; i += 100)
                {
                    var client = new RestClient(( listingUrl ) + ( sku ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310613) + ( i.ToString() ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310630) + ( 100.ToString() ));
                    var request = new RestRequest(Method.GET);
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + ( Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)) ));
                    result = JsonConvert.DeserializeObject<HepsiExpressUrunler>(client.Execute(request).Content);


                    // The first page's whole object becomes the accumulator, so fields other than
                    // listings come from offset 0. The first page is never checked for being
                    // empty, so at least two requests are always made.
                    if (i == 0)
                    {
                        allListings = result;
                    }
                    else
                    {
                        // Later pages end the loop when listings is null or empty; a short page of
                        // fewer than 100 rows does not end it, so one more request follows.
                        if (result.listings == null) break;

                        if (result.listings.Count > 0)
                        {
                            allListings.listings.AddRange(result.listings);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // On failure the log keeps the server's error text, and the listings gathered
                // before the failing page are still returned.
                var responseText = "";
                using (var stream = ex.Response.GetResponseStream()) responseText = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi()
                {
                    Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310645),
                    Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310716) + ( responseText ) + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + ( ex.Message ),
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.HepsiExpress)
                });
            }
            // The accumulator is returned, not result, which holds only the last page read.
            return allListings;
        }
    }
}
