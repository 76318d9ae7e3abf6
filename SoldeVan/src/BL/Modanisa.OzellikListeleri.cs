/*
 * Reads Modanisa reference lists and products over its REST API. Origin countries, fabrics and
 * seasons are fetched page by page, per-category attribute and variant-attribute sets in one
 * request each, and products page by page within a date window. Every request builds a fresh
 * RestClient from ApiLink plus a path and sends the same JSON, language, user-name and HTTP Basic
 * headers, built from the username and password in _ayarlar. The paged readers add each page's
 * items to one list until a stop condition holds. Only a WebException is caught: its response body
 * is reported through ErrorHelper.SendMessage and the method returns what it holds so far, while
 * other exceptions reach the caller.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Text;

namespace SoldeVan.BL
{
    public partial class Modanisa : BLUrunAktarim
    {
        #region Mensei
        /// <summary>
        /// Collects all origin countries by requesting pages 1, 2, 3 and so on, with 50 entries per
        /// page. With total_page 3 it makes three requests and returns up to 150 entries.
        /// </summary>
        public List<ModanisaOriginCountriesList> GetModanisaMensei()
        {
            List<ModanisaOriginCountriesList> results = new List<ModanisaOriginCountriesList>();
            try
            {
                // Page counter; it is incremented before the first request, so page numbering
                // starts at 1.
                int startRequest = 0;
                while (true)
                {
                    startRequest = startRequest + 1;
                    // ApiLink is joined to the path with no separator, so it must already end with
                    // the path delimiter for the URL to be valid.
                    var client = new RestClient(string.Format("{0}originCountries?page={1}&pageSize=50&filterByToken[name]&orderBy[name]=1", ApiLink, startRequest));
                    var request = new RestRequest(Method.GET);
                    request.Timeout = -1;
                    request.AddHeader("Content-Type", "application/json");
                    request.AddHeader("Accept", "application/json");
                    request.AddHeader("X-API-Request-Language", "tr-TR");
                    // The user-name header is the configured username with _api_request appended.
                    request.AddHeader("X-API-Request-UserName", _ayarlar.ModanisaUserName + @"_api_request");
                    // Standard HTTP Basic credentials: the UTF-8 bytes of user:password in Base64,
                    // so user u with password p gives Basic dTpw.
                    request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
                    // The HTTP status is not looked at here; whether to continue depends only on
                    // what the body deserializes to.
                    IRestResponse response = client.Execute(request);
                    // A body that deserializes to null ends the loop, keeping the pages already
                    // collected.
                    var data = JsonConvert.DeserializeObject<ModanisaOriginCountries>(response.Content);
                    if (data == null)
                        break;
                    // A data block whose originCountries list is null adds nothing, but pagination
                    // can still keep the loop going.
                    if (data.data != null)
                    {
                        if (data.data.originCountries != null)
                            results.AddRange(data.data.originCountries);
                    }
                    if (data.data != null)
                    {
                        if (data.data.pagination != null)
                        {
                            // Stops once the page just read is at or past total_page, so a
                            // total_page of 0 or 1 ends the loop after the first request.
                            if (data.data.pagination.total_page <= startRequest)
                                break;
                        }
                    }
                    // Without a data or pagination block there is no page count to compare
                    // against, so the loop ends instead of requesting further pages.
                    if (data.data == null || data.data.pagination == null)
                        break;

                }

            }
            catch (System.Net.WebException ex)
            {
                string message = "";
                // The error body is read as UTF-8 and joined to the exception text with no
                // separator, giving Error: followed by the body and then the message.
                using (System.IO.Stream data = ex.Response.GetResponseStream())
                {
                    message = new System.IO.StreamReader(data, System.Text.Encoding.UTF8).ReadToEnd();
                }
                // The report is tagged with the Modanisa integration type so it can be told apart
                // from other marketplaces' errors.
                ErrorHelper.SendMessage(new Message()
                {
                    Code = String.Format("ColorsList"),
                    Message = String.Format("{0}{1}{2}", "Error: ", message, ex.Message),
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });
            }
            // After a WebException, the entries from pages completed before it are still returned.
            return results;
        }
        #endregion


        #region Kumaş
        /// <summary>
        /// Pages through the fabrics endpoint in the same way as GetModanisaMensei: 50 per page,
        /// stopping at total_page or on a missing body, data or pagination block.
        /// </summary>
        public List<ModanisaFabricsList> GetModanisaKumas()
        {
            List<ModanisaFabricsList> results = new List<ModanisaFabricsList>();
            try
            {
                int startRequest = 0;
                while (true)
                {
                    startRequest = startRequest + 1;
                    var client = new RestClient(string.Format("{0}fabrics?page={1}&pageSize=50&filterByToken[name]&orderBy[name]=1", ApiLink, startRequest));
                    var request = new RestRequest(Method.GET);
                    request.Timeout = -1;
                    request.AddHeader("Content-Type", "application/json");
                    request.AddHeader("Accept", "application/json");
                    request.AddHeader("X-API-Request-Language", "tr-TR");
                    request.AddHeader("X-API-Request-UserName", _ayarlar.ModanisaUserName + @"_api_request");
                    request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
                    IRestResponse response = client.Execute(request);
                    var data = JsonConvert.DeserializeObject<ModanisaFabrics>(response.Content);
                    if (data == null)
                        break;
                    // Only the fabrics list of each page is gathered; other parts of the page body
                    // are ignored.
                    if (data.data != null)
                    {
                        if (data.data.fabrics != null)
                            results.AddRange(data.data.fabrics);
                    }
                    if (data.data != null)
                    {
                        if (data.data.pagination != null)
                        {
                            // With total_page 2, pages 1 and 2 are read and the check 2 <= 2 ends
                            // the loop.
                            if (data.data.pagination.total_page <= startRequest)
                                break;
                        }
                    }
                    if (data.data == null || data.data.pagination == null)
                        break;

                }

            }
            catch (System.Net.WebException ex)
            {
                string message = "";
                using (System.IO.Stream data = ex.Response.GetResponseStream())
                {
                    message = new System.IO.StreamReader(data, System.Text.Encoding.UTF8).ReadToEnd();
                }
                ErrorHelper.SendMessage(new Message()
                {
                    Code = String.Format("ColorsList"),
                    Message = String.Format("{0}{1}{2}", "Error: ", message, ex.Message),
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });
            }
            // Holds the fabrics from every page read before the loop ended or the exception was
            // caught.
            return results;
        }
        #endregion

        #region Sezon
        /// <summary>
        /// Pages through the seasons endpoint with the same 50-per-page scheme and the same stop
        /// conditions as the origin-country and fabric readers.
        /// </summary>
        public List<ModanisaSeasonsList> GetModanisaSezon()
        {
            List<ModanisaSeasonsList> results = new List<ModanisaSeasonsList>();
            try
            {
                int startRequest = 0;
                while (true)
                {
                    startRequest = startRequest + 1;
                    var client = new RestClient(string.Format("{0}seasons?page={1}&pageSize=50&filterByToken[name]&orderBy[name]=1", ApiLink, startRequest));
                    var request = new RestRequest(Method.GET);
                    request.Timeout = -1;
                    request.AddHeader("Content-Type", "application/json");
                    request.AddHeader("Accept", "application/json");
                    request.AddHeader("X-API-Request-Language", "tr-TR");
                    request.AddHeader("X-API-Request-UserName", _ayarlar.ModanisaUserName + "_api_request");
                    request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
                    IRestResponse response = client.Execute(request);
                    var data = JsonConvert.DeserializeObject<ModanisaSeasons>(response.Content);
                    if (data == null)
                        break;
                    if (data.data != null)
                    {
                        if (data.data.seasons != null)
                            results.AddRange(data.data.seasons);
                    }
                    if (data.data != null)
                    {
                        if (data.data.pagination != null)
                        {
                            // The page counter is compared with <=, so a reported total below the
                            // current page also stops the loop.
                            if (data.data.pagination.total_page <= startRequest)
                                break;
                        }
                    }
                    if (data.data == null || data.data.pagination == null)
                        break;

                }

            }
            catch (System.Net.WebException ex)
            {
                string message = "";
                using (System.IO.Stream data = ex.Response.GetResponseStream())
                {
                    message = new System.IO.StreamReader(data, System.Text.Encoding.UTF8).ReadToEnd();
                }
                ErrorHelper.SendMessage(new Message()
                {
                    Code = String.Format("ColorsList"),
                    Message = String.Format("{0}{1}{2}", "Error: ", message, ex.Message),
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });

            }
            // After an error, the seasons from pages already read are returned rather than an
            // empty list.
            return results;
        }
        #endregion

        #region Özellikler
        /// <summary>
        /// Fetches the attribute definitions for one category in a single unpaged request, ordered
        /// by name.
        /// </summary>
        public ModanisaAttributes GetModanisaOzellikler(int CategoryId)
        {
            // Starts as an empty instance, so a WebException thrown before the assignment below
            // still returns this object instead of null.
            var results = new ModanisaAttributes();
            try
            {
                // CategoryId is written into the category_id filter as plain decimal text.
                var client = new RestClient(ApiLink + "categoryAttributes?filterByToken[category_id]=" + CategoryId.ToString() + "&orderBy[name]=1");
                var request = new RestRequest(Method.GET);
                request.Timeout = -1;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("X-API-Request-Language", "tr-TR");
                request.AddHeader("X-API-Request-UserName", _ayarlar.ModanisaUserName + @"_api_request");
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
                // The response body is deserialized whatever the HTTP status, replacing the empty
                // instance created above.
                results = JsonConvert.DeserializeObject<ModanisaAttributes>(client.Execute(request).Content);

            }
            catch (System.Net.WebException ex)
            {
                string message = "";
                using (System.IO.Stream data = ex.Response.GetResponseStream())
                {
                    message = new System.IO.StreamReader(data, System.Text.Encoding.UTF8).ReadToEnd();
                }
                ErrorHelper.SendMessage(new Message()
                {
                    Code = String.Format("ColorsList"),
                    Message = String.Format("{0}{1}{2}", "Error: ", message, ex.Message),
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });

            }

            return results;
        }

        /// <summary>
        /// Variant-attribute counterpart of GetModanisaOzellikler: one request to
        /// categoryVariantAttributes for the given category, with the same empty-instance fallback
        /// on a WebException.
        /// </summary>
        public ModanisaVariantAttributes GetModanisaVaryantOzellikler(int CategoryId)
        {
            var results = new ModanisaVariantAttributes();
            try
            {
                var client = new RestClient(ApiLink + "categoryVariantAttributes?filterByToken[category_id]=" + CategoryId.ToString() + "&orderBy[name]=1");
                var request = new RestRequest(Method.GET);
                request.Timeout = -1;
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader("X-API-Request-Language", "tr-TR");
                request.AddHeader("X-API-Request-UserName", _ayarlar.ModanisaUserName + @"_api_request");
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
                // As with the plain attributes, the result is exactly what the body deserializes
                // to.
                results = JsonConvert.DeserializeObject<ModanisaVariantAttributes>(client.Execute(request).Content);

            }
            catch (System.Net.WebException ex)
            {
                string message = "";
                using (System.IO.Stream data = ex.Response.GetResponseStream())
                {
                    message = new System.IO.StreamReader(data, System.Text.Encoding.UTF8).ReadToEnd();
                }
                ErrorHelper.SendMessage(new Message()
                {
                    Code = String.Format("ColorsList"),
                    Message = String.Format("{0}{1}{2}", "Error: ", message, ex.Message),
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });

            }
            return results;
        }
        #endregion

        /// <summary>
        /// Collects products page by page, using the server's default page size. A requestId above
        /// 0 narrows the query to that identifier, while 0 or a negative value lists all products
        /// in the date window.
        /// </summary>
        public List<ModanisaGetProduct> GetProducts(int requestId = 0)
        {
            List<ModanisaGetProduct> allproduct = new List<ModanisaGetProduct>();
            try
            {
                int startRequest = 0;
                while (true)
                {
                    startRequest = startRequest + 1;
                    // The isSalable window runs from midnight twenty years before today to
                    // 23:59:59 today by the machine's local date, both at UTC+03:00. %20 is a
                    // URL-encoded space placed after the T in each timestamp.
                    string url = string.Format("{0}products?page={1}&filterByToken[isSalable][equal][startDate]={2}&filterByToken[isSalable][equal][endDate]={3}", ApiLink, startRequest, DateTime.Now.AddYears(-20).ToString("yyyy-MM-dd") + "T%2000:00:00+03:00", DateTime.Now.ToString("yyyy-MM-dd") + "T%2023:59:59+03:00");
                    if (requestId > 0)
                    {
                        // The identifier filter is added to every page's URL, so paging still
                        // applies to the filtered result.
                        url = url + "&filterByToken[identifier][equal][value]=" + requestId.ToString();
                    }
                    var client = new RestClient(url);
                    var request = new RestRequest(Method.GET);
                    request.Timeout = -1;
                    request.AddHeader("Content-Type", "application/json");
                    request.AddHeader("Accept", "application/json");
                    request.AddHeader("X-API-Request-Language", "tr-TR");
                    request.AddHeader("X-API-Request-UserName", _ayarlar.ModanisaUserName + @"_api_request");
                    request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_ayarlar.ModanisaUserName + ":" + _ayarlar.ModanisaPassword)));
                    IRestResponse response = client.Execute(request);
                    // Any non-200 status reports the raw response body and ends the loop, keeping
                    // the products from earlier pages.
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        ErrorHelper.SendMessage(new Message()
                        {
                            Code = String.Format("ProductData"),
                            Message = String.Format("{0}{1}", "Error: ", response.Content),
                            IsError = true,
                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                        });
                        break;
                    }
                    else
                    {
                        var data = JsonConvert.DeserializeObject<ModanisaGetProductModel>(response.Content);
                        // A missing data block, a missing products list or an empty page ends the
                        // loop before anything from that page is added.
                        if (data.data == null)
                            break;
                        if (data.data.products == null)
                            break;
                        if (data.data.products.Count <= 0)
                            break;
                        allproduct.AddRange(data.data.products);
                        if (data.data != null)
                        {
                            if (data.data.pagination != null)
                            {
                                // This compares with == rather than <=, so it stops only when the
                                // page just read equals total_page. With total_page 0 the loop
                                // continues until an empty page, a missing block or a non-OK
                                // status ends it.
                                if (data.data.pagination.total_page == startRequest)
                                    break;
                            }
                        }
                    }

                }

            }
            catch (System.Net.WebException ex)
            {
                string message = "";
                using (System.IO.Stream data = ex.Response.GetResponseStream())
                {
                    message = new System.IO.StreamReader(data, System.Text.Encoding.UTF8).ReadToEnd();
                }
                // The WebException is reported under the ProductData code, with the body and the
                // message joined as in the readers above.
                ErrorHelper.SendMessage(new Message()
                {
                    Code = String.Format("ProductData"),
                    Message = String.Format("{0}{1}{2}", "Error: ", message, ex.Message),
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Modanisa)
                });

            }
            // Returns the products from every page read before the loop ended or the exception was
            // caught.
            return allproduct;
        }
    }
}
