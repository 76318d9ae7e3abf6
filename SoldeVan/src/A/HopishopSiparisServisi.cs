/*
 * Fetches order lists from a remote REST endpoint, one page per GET request, and merges them into
 * a single response object. SiparisleriGetir builds the query from ApiLink, a page number, an
 * optional status and an optional date range. It sends the request through RestSharp with three
 * headers, one of which carries Token. It deserializes the body with Newtonsoft.Json and, when the
 * first reply reports more than one page, requests further pages and appends their results. A
 * WebException is logged rather than rethrown, so callers always get a response object back.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using SoldeVan.BL;

namespace A
{
    internal partial class HopishopSiparisServisi : HopiHelpers
    {
        public HopishopSiparisResponse SiparisleriGetir(string durum,
            int sayfa, string baslangic, string bitis)
        {
            // Starts as an empty instance so the method never returns null, even when the request
            // throws or the body deserializes to null.
            var hopishopSiparisResponse = new HopishopSiparisResponse();
            try
            {
                var url =
                    ApiLink + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333392) +
                    sayfa;
                // The status filter is appended only when it is non-empty.
                if (!string.IsNullOrEmpty(durum))
                    url = url + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287051) +
                           durum;

                // The date range needs both ends; if only one is given, neither is added to the
                // URL.
                if (!string.IsNullOrEmpty(baslangic) &&
                    !string.IsNullOrEmpty(bitis))
                    url = url + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287111) +
                           baslangic + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287134) +
                           bitis;
                var restClient = new RestClient(url);
                var request = new RestRequest(Method.GET);
                request.AddHeader(
                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864),
                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578),
                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                request.AddHeader(
                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908),
                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294741) + Token);
                // Only the body text is used here; the HTTP status code is not checked before
                // deserializing.
                var content = restClient.Execute(request).Content;
                // An empty or literal null body deserializes to null, so the pre-built empty
                // instance is kept.
                hopishopSiparisResponse = JsonConvert.DeserializeObject<HopishopSiparisResponse>(content) ??
                                          hopishopSiparisResponse;
                // Extra page requests happen only when the first reply reports more than one page.
                if (hopishopSiparisResponse.count_of_pages > 1)
                {
                    // The counter restarts at 1 whatever page number the caller passed in.
                    sayfa = 1;
                    int count_of_pages;
                    do
                    {
                        var list = new List<HopishopSiparisResult>();
                        // The URL is rebuilt with the same status and date filters, so each page
                        // matches the first query.
                        var sayfaUrl = ApiLink +
                                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333392) +
                                    sayfa;
                        if (!string.IsNullOrEmpty(durum))
                            sayfaUrl = sayfaUrl +
                                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(
                                        287051) + durum;

                        if (!string.IsNullOrEmpty(baslangic) &&
                            !string.IsNullOrEmpty(bitis))
                            sayfaUrl = sayfaUrl +
                                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287111) +
                                    baslangic +
                                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287134) +
                                    bitis;
                        var sayfaRestClient = new RestClient(sayfaUrl);
                        var restRequest = new RestRequest(Method.GET);
                        restRequest.AddHeader(
                            c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864),
                            c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                        restRequest.AddHeader(
                            c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578),
                            c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                        restRequest.AddHeader(
                            c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908),
                            c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294741) + Token);
                        var restResponse = sayfaRestClient.Execute(restRequest);
                        // A page whose body or result list is null contributes an empty list, so
                        // AddRange still gets a non-null argument.
                        list =
                            JsonConvert.DeserializeObject<HopishopSiparisResponse>(restResponse.Content)?.result ?? list;
                        hopishopSiparisResponse.result.AddRange(list);
                        sayfa++;
                        // The response object is never reassigned inside the loop, so this value
                        // is always the page count from the first reply.
                        count_of_pages = hopishopSiparisResponse.count_of_pages;
                    } while (count_of_pages != sayfa);
                }
            }
            catch (WebException ex)
            {
                var errorMessage = "";
                // A WebException without a response, such as a failed connection, leaves the error
                // text empty.
                if (ex.Response != null)
                    using (var streamReader =
                           new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                    {
                        errorMessage = streamReader.ReadToEnd();
                    }

                // The failure is logged with the server body and the exception message, then
                // swallowed.
                LogIslemleri.LogKaydet(
                    new LogIslemleri.LogKaydi
                    {
                        Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333429),
                        Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(333474) +
                                  errorMessage +
                                  c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + ex.Message,
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Hopi)
                    });
            }

            // After a caught exception, this holds whatever was gathered before the failure, or
            // the initial empty instance.
            return hopishopSiparisResponse;
        }
    }
}
