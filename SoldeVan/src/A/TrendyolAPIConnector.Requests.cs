/*
 * Wraps the marketplace calls of TrendyolAPIConnector. GetOrders and GetDetail build RestSharp
 * requests from format strings filled with SupplierID and sign each one with a header derived from
 * Username and Password. The static SendRequest does the same over HttpWebRequest against
 * RequestAdress and folds success or failure into a WebResponse. GetOrders pages through results
 * per status over four date windows, each shifted back 15 days, converting the bounds with
 * ToUnixMilliseconds. The remaining helpers pick product codes, read integer attributes from a
 * matching, look up variations by barcode and turn Unix milliseconds back into local time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

using System.Web.Services.Description;

using System.Net;

using System.Windows;
using System.IO;
using System.Windows.Controls;
using MarketPlace.Calderel;
using System.Web.Services.Protocols;
using MarketPlace.Model;
using RestSharp;
using Newtonsoft.Json;
using System.Web.Services.Configuration;
using SoldeVan;
using System.Web.UI.HtmlControls;

using MaterialDesignThemes.Wpf;
using SoldeVan.BL;

namespace A
{
    partial class TrendyolAPIConnector : BLUrunAktarim
    {
        /// <summary>
        /// Collects orders into one Response by querying four date windows. Each window is the
        /// caller's range moved back 15 days further than the one before, so window 0 is the given
        /// range and window 3 ends 45 days before endDate. Pages from every window and status are
        /// appended in the order they were requested.
        /// </summary>
        public Trendyol.orders.Response GetOrders(DateTime endDate, DateTime startDate)
        {
            var result = new Trendyol.orders.Response();

            result.content = new List<Trendyol.orders.Content>();

            for (int window = 0; window < 4; window++)
            {
                int page = 0;
                int size = 1000;

                // The start bound is pulled back one extra hour. For example, in window 1 a
                // startDate at 10:00 gives a start 15 days earlier at 09:00.
                long startMillis = ToUnixMilliseconds(startDate.AddHours(-1).AddDays(window * -15));
                long endMillis = ToUnixMilliseconds(endDate.AddDays(window * -15));

                // Each comma-separated entry of the looked-up string is sent as the status
                // argument of the URL format, and paging restarts at 0 for it.
                foreach (string status in c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(741668).Split(','))
                {
                    page = 0;

                    do
                    {
                        // A new client is built for every page. The format arguments are
                        // SupplierID, both bounds, status, page and size, in that order.
                        var client = new RestClient(string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(741703), SupplierID, startMillis, endMillis, status, page, size));
                        var request = new RestRequest();

                        // The header value is a fixed prefix plus the UTF-8 Base64 of Username, a
                        // separator string and Password. GetDetail and SendRequest build the same
                        // header.
                        request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80720), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(Username + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));

                        var response = client.Execute(request);

                        // This is null when the body deserializes to nothing, and the null check
                        // below relies on that before totalPages is read.
                        var pageResult = JsonConvert.DeserializeObject<Trendyol.orders.Response>(response.Content);

                        if (pageResult != null)
                        {
                            if (pageResult.content != null)
                                result.content.AddRange(pageResult.content);
                        }

                        // An empty response body ends the loop for this status.
                        if (pageResult == null)
                            break;

                        // Stops once the page index equals totalPages. With totalPages 2, pages 0,
                        // 1 and 2 are requested before the loop ends.
                        if (pageResult.totalPages == page)
                            break;

                        // Stops after a single page that already holds every element. With 300
                        // elements and a size of 1000, only page 0 is fetched.
                        if (pageResult.totalElements == pageResult.content.Count)
                            break;

                        page = page + 1;

                    } while (true);
                }
            }

            return result;
        }

        /// <summary>
        /// Fetches one detail record for key, using SupplierID and the same header scheme, and
        /// returns the deserialized body as it comes.
        /// </summary>
        public DetailResponse GetDetail(string key)
        {
            var client = new RestClient(string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(741985), SupplierID, key));
            var request = new RestRequest();

            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80720), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(Username + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));

            var response = client.Execute(request);

            return JsonConvert.DeserializeObject<DetailResponse>(response.Content);
        }

        /// <summary>
        /// Sends body to RequestAdress plus path and returns a WebResponse. Hatali flags failure,
        /// Mesaj holds a status or error text, and Model holds the raw response body. timeout is in
        /// milliseconds, so the default is 100 seconds.
        /// </summary>
        static MarketPlace.Model.WebResponse SendRequest(string path, string body, string method, int timeout = 100000)
        {
            var result = new MarketPlace.Model.WebResponse();

            var request = (HttpWebRequest)WebRequest.Create(RequestAdress + path);

            request.UserAgent = UserAgentValue;

            // The body is encoded up front because the first method branch needs the byte count
            // for ContentLength and writes these bytes directly.
            byte[] bodyBytes = Encoding.UTF8.GetBytes(body);

            request.Headers.Add(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80720), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(Username + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));

            request.Method = method;

            request.ContentType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770);

            // For the first method value, the body is sent as raw UTF-8 bytes with an explicit
            // length, media type and default credentials.
            if (method == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294334))
                request.MediaType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770);

            if (method == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294334))
                request.Credentials = CredentialCache.DefaultCredentials;

            if (method == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294334))
                request.ContentLength = bodyBytes.LongLength;

            request.Timeout = timeout;

            if (method == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294334))
            {
                using (var requestStream = request.GetRequestStream())
                {
                    requestStream.Write(bodyBytes, 0, bodyBytes.Length);
                }
            }

            // For the second method value, the body goes through a StreamWriter, which writes
            // UTF-8 by default. Disposing the writer closes the request stream before GetResponse
            // is called. Any other method sends no body at all.
            if (method == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294343))
            {
                var requestStream = request.GetRequestStream();

                using (StreamWriter writer = new StreamWriter(requestStream))
                {
                    writer.Write(body);
                }
            }

            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    // Any status other than 200 or 201 is recorded using the formatted status
                    // text.
                    if (response.StatusCode != HttpStatusCode.OK)
                        if (response.StatusCode != HttpStatusCode.Created)
                        {
                            result.Hatali = true;

                            result.Mesaj = string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80803), response.StatusCode);
                        }

                    using (var responseStream = response.GetResponseStream())
                    {
                        if (responseStream != null)
                        {
                            using (var reader = new StreamReader(responseStream))
                            {
                                result.Hatali = false;

                                result.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80870);

                                result.Model = reader.ReadToEnd();
                            }
                        }
                    }
                }
            }

            catch (WebException ex)
            {
                // HttpWebRequest throws WebException both for error statuses and for transport
                // failures, and both cases are marked as failed here.
                result.Hatali = true;

                // When the server replied, its body becomes the message. If that body contains the
                // looked-up marker text, a fixed replacement message is used instead.
                if (ex.Response != null)
                {
                    using (var errorResponse = (HttpWebResponse)ex.Response)
                    using (var reader = new StreamReader(errorResponse.GetResponseStream()))
                    {
                        string errorText = reader.ReadToEnd();
                        result.Mesaj = errorText.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80885)) ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80896) : errorText;

                    }
                }
                else
                {
                    // The same marker substitution is applied to the exception message when no
                    // response arrived, as with a timeout.
                    result.Mesaj = ex.Message != null ? ex.Message.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80885)) ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80896) : ex.Message : ex.Message;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the variation's barcode when TyBarkodaGoreAktar is set. Otherwise it returns the
        /// trimmed TYPrefix joined to the variation ID, so a prefix of " TY " and an ID of 42 give
        /// "TY42".
        /// </summary>
        public string GetProductCode(MarketPlace.Model.BLAyar settings, MarketPlace.Calderel.Urun.Varyasyon variation)
        {
            string code = string.Empty;

            if (settings.TyBarkodaGoreAktar)
                code = variation.Barkod;
            else
                code = settings.TYPrefix.Trim() + variation.ID.ToString();

            return code;
        }

        /// <summary>
        /// Treats milliseconds as an offset from the UTC epoch and returns local time. For example,
        /// 0 gives the epoch moment expressed in the machine's time zone.
        /// </summary>
        public static DateTime FromUnixMilliseconds(long milliseconds)
        {
            DateTime result = new DateTime();
            DateTime epoch = new DateTime();

            try
            {
                epoch = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                result = epoch.AddMilliseconds(milliseconds);
                result = result.ToLocalTime();
            }

            catch (Exception)
            {
                // Out-of-range input makes AddMilliseconds throw, so the current local time is
                // returned instead of an error.
                result = System.DateTime.Now;
            }

            return result;
        }

        /// <summary>
        /// DateTime subtraction ignores Kind, so the date's clock value is measured against the UTC
        /// epoch as given. For example, 1970-01-01 00:00:01 gives 1000.
        /// </summary>
        public static long ToUnixMilliseconds(DateTime date)
        {
            DateTime epoch = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return (long)(date - epoch).TotalMilliseconds;
        }

        /// <summary>
        /// Returns 0 when no attribute has the given DegiskenAdi or when its Deger is not an
        /// integer. If several attributes match, only the first one counts.
        /// </summary>
        private int GetAttributeValue(BLEslestirme matching, string name)
        {
            int value = 0;

            var attribute = matching.Ozellikler.Where(x => x.DegiskenAdi == name).FirstOrDefault();

            int.TryParse(attribute != null ? attribute.Deger : "", out value);

            return value;
        }

        /// <summary>
        /// Never returns null. Without a barcode match the caller gets a new empty Varyasyon, so
        /// callers must inspect its fields rather than test for null.
        /// </summary>
        private MarketPlace.Calderel.Urun.Varyasyon FindVariation(string key, List<MarketPlace.Calderel.Urun.Varyasyon> variations)
        {
            MarketPlace.Calderel.Urun.Varyasyon variation = variations.Where(x => x.Barkod == key).FirstOrDefault();

            if (variation == null)
                return new MarketPlace.Calderel.Urun.Varyasyon();

            return variation;
        }
    }
}
