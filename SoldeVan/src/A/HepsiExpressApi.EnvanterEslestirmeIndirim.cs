/*
 * Wraps HTTP calls to the HepsiExpress service for inventory uploads, upload status checks,
 * pending product matches, quick product matching, approve or reject posts, store details and
 * discount prices. Each method builds a new RestClient from one of the class's URL fields
 * (listingUrl, apiUrl3, apiUrl4 or apiUrl5), adds the same three headers with credentials taken
 * from UserName and Password, executes the request and deserializes the JSON answer with
 * Newtonsoft. The merchant id comes either from a parameter or from
 * ayarlar.HepsiExpressMerchantID. An upload posted by InventoryExport can then be checked by id on
 * the same listingUrl base through UrunGuncelleKontrolGetir or Sonuc. The WebException handlers
 * log the error body through LogIslemleri and return whatever result object the method holds at
 * that point.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Collections.Generic;
using RestSharp;
using Newtonsoft.Json;
using MarketPlace.Model;
using SoldeVan.BL;
// ReSharper disable ALL
namespace A
{
    internal partial class HepsiExpressApi : SoldeVan.BL.BLUrunAktarim
    {
        /// <summary>
        /// Posts jsonBody as it is, with no serialization, to listingUrl + merchantId + a fixed
        /// suffix. It uses the caller's merchantId rather than the one in ayarlar, so one instance
        /// can post for any merchant.
        /// </summary>
        public HepsiExpressUrunGuncelleResponse InventoryExport(string jsonBody, string merchantId)
        {
            // Created before the try, so the WebException path returns a default-filled object
            // instead of null.
            var result = new HepsiExpressUrunGuncelleResponse();

            try
            {
                {
                    // The address is plain concatenation with no separator added, so listingUrl
                    // and merchantId together must already form the right path.
                    var client = new RestClient(listingUrl + merchantId + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(312840));
                    var request = new RestRequest(Method.POST);
                    // This block of three headers is repeated in every method of the class, so
                    // changing a header means editing each method.
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                    var contentTypeHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(312877));
                    // The credential value is rebuilt on every request: a looked-up prefix
                    // followed by the Base64 of the UTF-8 bytes of UserName, a looked-up separator
                    // and Password. A change to either property therefore applies from the next
                    // call on.
                    var authorizationHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));
                    // The body parameter is named with the same lookup value as the content-type
                    // header above, so the two stay matched.
                    var bodyParameter = request.AddParameter(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(312877), jsonBody, ParameterType.RequestBody);
                    // The content is deserialized whatever the status code. Only Sonuc in this
                    // class checks StatusCode before parsing.
                    result = JsonConvert.DeserializeObject<SoldeVan.BL.HepsiExpressUrunGuncelleResponse>(client.Execute(request).Content);
                }
            }
            catch(WebException exc)
            {
                var responseText = "";

                // The error body is read as UTF-8 text only so that it can go into the log
                // message. The using block disposes the stream.
                using (var responseStream = exc.Response.GetResponseStream())
                    responseText = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();

                // The message is a lookup prefix, then the error body, a lookup separator and the
                // exception message. The entry is marked as an error and tagged with the
                // HEPSIEXPRESS integration type string.
                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi{Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(312908), Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(312985) + responseText + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + exc.Message, IsError = true, Pazaryeri = SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.HEPSIEXPRESS)});
            }

            return result;
        }

        /// <summary>
        /// Makes a GET request on the same base as InventoryExport, with trackingId appended after
        /// a fixed segment. Unlike InventoryExport, the merchant id always comes from ayarlar here.
        /// Sonuc builds the same address from a caller-given merchant id.
        /// </summary>
        public UrunGuncelleKontrol UrunGuncelleKontrolGetir(string trackingId)
        {
            var result = new UrunGuncelleKontrol();

            try
            {
                var client = new RestClient(listingUrl + ayarlar.HepsiExpressMerchantID + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(311877) + trackingId);
                var request = new RestRequest(Method.GET);
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                // This GET sends a different content-type lookup value from the one the upload
                // POST in InventoryExport uses.
                var contentTypeHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                var authorizationHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));
                // Any status code is parsed here. Sonuc uses the same type but parses only OK
                // answers.
                result = JsonConvert.DeserializeObject<SoldeVan.BL.UrunGuncelleKontrol>(client.Execute(request).Content);
            }
            catch (WebException exc)
            {
                var responseText = "";

                using (var responseStream = exc.Response.GetResponseStream())
                    responseText = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();

                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi{Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313070), Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313159) + responseText + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + exc.Message, IsError = true, Pazaryeri = SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.HEPSIEXPRESS)});
            }

            return result;
        }

        /// <summary>
        /// Pages are requested in turn, starting from zero, until the page index reaches totalPages
        /// reported by the service. The returned object is the response of the last page requested,
        /// with its data replaced by the entries gathered from all pages.
        /// </summary>
        public HepsiExpressEslesenUrunler BekleyeneEslesenUrunleriGetir()
        {
            var result = new HepsiExpressEslesenUrunler();
            // Pages are gathered here because result is overwritten on every request and keeps
            // only the latest page.
            var allData = new List<HepsiExpressEslesenUrunlerData>();

            try
            {
                // The zero-based page index goes into the query string together with the merchant
                // id from ayarlar.
                var page = 0;
                
                do
                {
                    var client = new RestClient(apiUrl3 + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313240) + page.ToString() + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313333) + ayarlar.HepsiExpressMerchantID+ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313396));
                    var request = new RestRequest(Method.GET);
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                    var contentTypeHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                    var authorizationHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));
                    result = JsonConvert.DeserializeObject<SoldeVan.BL.HepsiExpressEslesenUrunler>(client.Execute(request).Content);
                    
                    // Trace for totalPages 3: pages 0, 1 and 2 are fetched and each non-empty data
                    // list is added; after page 2, page becomes 3, which equals totalPages, and
                    // the loop ends. For totalPages 1 or 0, page 0's data is taken and the break
                    // ends the loop at once.
                    if (result.totalPages > 1)
                    {
                        if (result.data.Count > 0)
                            allData.AddRange(result.data);
                    }
                    else
                    {
                        allData.AddRange(result.data);
                        break;
                    }

                    // The loop condition reads totalPages from the latest response, so the end
                    // point follows whatever the service reports on each page.
                    page++;
                }
                while (page != result.totalPages);

                // All pages' data is placed on the last page's response object, so its other
                // fields, such as totalPages, come from the final request.
                result.data = allData;
            }
            catch (WebException exc)
            {
                // If a later page throws, result still holds the last parsed page with only that
                // page's data, and allData is dropped.
                var responseText = "";

                using (var responseStream = exc.Response.GetResponseStream())
                    responseText = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();

                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi{Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313483), Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313568) + responseText + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + exc.Message, IsError = true, Pazaryeri = SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.HEPSIEXPRESS)});
            }

            return result;
        }

        /// <summary>
        /// Stamps the merchant id from ayarlar on every product, serializes the whole list as one
        /// JSON body and posts it to apiUrl3 plus a fixed path.
        /// </summary>
        public HepsiExpressHizliUrunResponse UrunTrendyoldaHizliEslestir(List<HepsiExpressHizliUrunYukle> products)
        {
            var result = new HepsiExpressHizliUrunResponse();

            try
            {
                {
                    var client = new RestClient(apiUrl3 + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313657));
                    var request = new RestRequest(Method.POST);
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                    var contentTypeHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770));
                    var authorizationHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));

                    // This must run before SerializeObject so that the merchant field is in the
                    // JSON. It changes the caller's objects in place, so they keep the merchant id
                    // after the call.
                    products.ForEach(SetProductMerchant);

                    // The list is serialized as a single array, so every product goes in one
                    // request whatever the list length.
                    var json = JsonConvert.SerializeObject(products);
                    var _ = request.AddParameter(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), json, ParameterType.RequestBody);
                    result = JsonConvert.DeserializeObject<SoldeVan.BL.HepsiExpressHizliUrunResponse>(client.Execute(request).Content);
                }
            }
            catch (WebException exc)
            {
                var responseText = "";

                using (var responseStream = exc.Response.GetResponseStream())
                    responseText = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();

                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi{Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313698), Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313777) + responseText + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + exc.Message, IsError = true, Pazaryeri = SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.HEPSIEXPRESS)});
            }

            return result;
        }

        /// <summary>
        /// The approve flag picks one of two fixed paths on apiUrl3; the body is built the same way
        /// for both. Nothing is returned, so a caller learns about failures only through the log
        /// written in the catch.
        /// </summary>
        public void BekleyeneEslesenOnaylariGonder(List<HPEApproveRejectPost> items, bool approve)
        {
            try
            {
                var url = apiUrl3;

                // approve true selects the first path and false the second. There is no third
                // case.
                if (approve)
                    url += c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313874);
                else
                    url += c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313925);

                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                var contentTypeHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770));
                var authorizationHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));

                // As in UrunTrendyoldaHizliEslestir, the merchant id is written into the caller's
                // items before they are serialized.
                items.ForEach(SetApproveRejectMerchant);

                var json = JsonConvert.SerializeObject(items);
                var _ = request.AddParameter(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), json, ParameterType.RequestBody);
                // The response is not read, so a non-success status from the service goes
                // unnoticed here.
                client.Execute(request);
            }
            catch (WebException exc)
            {
                var responseText = "";

                using (var responseStream = exc.Response.GetResponseStream())
                    responseText = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();

                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi{Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(313974), Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(314057) + responseText + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + exc.Message, IsError = true, Pazaryeri = SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.HEPSIEXPRESS)});
            }
        }

        /// <summary>
        /// Fetches the store record for the merchant id in ayarlar from apiUrl4, with a fixed
        /// suffix after the id.
        /// </summary>
        public HepsiExpressMagaza MagazaGetir()
        {
            var result = new HepsiExpressMagaza();

            try
            {
                {
                    var client = new RestClient(apiUrl4 + ayarlar.HepsiExpressMerchantID + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(314148));
                    var request = new RestRequest(Method.GET);
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                    var contentTypeHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                    var authorizationHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));
                    result = JsonConvert.DeserializeObject<SoldeVan.BL.HepsiExpressMagaza>(client.Execute(request).Content);
                }
            }
            catch (WebException exc)
            {
                var responseText = "";

                using (var responseStream = exc.Response.GetResponseStream())
                    responseText = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();

                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi{Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(314177), Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(314252) + responseText + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + exc.Message, IsError = true, Pazaryeri = SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.HEPSIEXPRESS)});
            }

            return result;
        }

        /// <summary>
        /// Posts jsonBody as it is to apiUrl5 + a fixed segment + merchantId. GetDiscounts reads
        /// discounts back from the same address.
        /// </summary>
        public HepsiExpressDiscountPriceResponse DiscountUpdate(string jsonBody, string merchantId)
        {
            var result = new HepsiExpressDiscountPriceResponse();

            try
            {
                {
                    var client = new RestClient(apiUrl5 + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(314329) + merchantId);
                    var request = new RestRequest(Method.POST);
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                    var contentTypeHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770));
                    var authorizationHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));
                    var bodyParameter = request.AddParameter(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), jsonBody, ParameterType.RequestBody);
                    result = JsonConvert.DeserializeObject<SoldeVan.BL.HepsiExpressDiscountPriceResponse>(client.Execute(request).Content);
                }
            }
            catch (WebException exc)
            {
                var responseText = "";

                using (var responseStream = exc.Response.GetResponseStream())
                    responseText = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();

                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi{Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(314352), Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(314441) + responseText + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + exc.Message, IsError = true, Pazaryeri = SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.HEPSIEXPRESS)});
            }

            return result;
        }

        /// <summary>
        /// Reads discounts by offset paging until a page after the first comes back empty, and
        /// merges them into one object.
        /// </summary>
        public HepsiExpressDiscountPricesGet GetDiscounts(string merchantId)
        {
            var result = new HepsiExpressDiscountPricesGet();
            // Becomes the first page's response. Later pages are appended into its discounts list,
            // so the returned object carries the first page's other fields.
            var allDiscounts = new HepsiExpressDiscountPricesGet();

            try
            {
                int offset = 0;
                // The limit goes into the query, but the offset step at the end of the loop is a
                // literal 100. The two agree only while limit stays 100.
                int limit = 100;

                while (true)
                {
                    // Each page appends offset and limit query values to the same base address
                    // that DiscountUpdate posts to.
                    var client = new RestClient(apiUrl5 + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(314329) + merchantId + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(314542) + offset.ToString()+ c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(310630) + limit.ToString());
                    var request = new RestRequest(Method.GET);
                    request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                    var contentTypeHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(312877));
                    var authorizationHeader = request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));
                    result = JsonConvert.DeserializeObject<SoldeVan.BL.HepsiExpressDiscountPricesGet>(client.Execute(request).Content);

                    // The first page is taken even if it is empty, so a second request is always
                    // made. Trace for 230 discounts: offsets 0 (100 items), 100 (100), 200 (30)
                    // and 300 (0, break), which is four requests.
                    if (offset == 0)
                        allDiscounts = result;
                    else
                    {
                        // Only an empty page stops the loop. A short page such as the 30-item one
                        // above does not stop it.
                        if (result.discounts.Count > 0)
                            allDiscounts.discounts.AddRange(result.discounts);
                        else
                            break;
                    }

                    // This step is where paging moves forward. Without it, the same offset would
                    // be requested forever.
                    offset += 100;
                }
            }
            catch(WebException exc)
            {
                var responseText = "";

                using (var responseStream = exc.Response.GetResponseStream())
                    responseText = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();

                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi{Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(314577), Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(314636) + responseText + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(64658) + exc.Message, IsError = true, Pazaryeri = SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.HEPSIEXPRESS)});
            }

            // Returns allDiscounts, not result. If the first request throws, this is the empty
            // object from the start; if a later request throws, it holds the pages gathered so
            // far.
            return allDiscounts;
        }

        /// <summary>
        /// Used as a ForEach callback so that every product sent carries the merchant id in
        /// ayarlar.
        /// </summary>
        private void SetProductMerchant(HepsiExpressHizliUrunYukle model)
        {
            model.merchant = ayarlar.HepsiExpressMerchantID;
        }

        /// <summary>
        /// Used as a ForEach callback for the approve or reject items, in the same way as
        /// SetProductMerchant.
        /// </summary>
        private void SetApproveRejectMerchant(HPEApproveRejectPost model)
        {
            model.merchant = ayarlar.HepsiExpressMerchantID;
        }

        /// <summary>
        /// Reads the state of one inventory upload of the given merchant (the address of
        /// UrunGuncelleKontrolGetir) and writes its status and the raw answer to the ref
        /// parameters. True while the upload has not started yet, so the caller keeps waiting; a
        /// not-found id is asked again up to 4 times; any other failure ends with false.
        /// </summary>
        public bool Sonuc(string id, string merchantId, ref string status, ref string responseBody)
        {
            // Counts NotFound answers. Trace: a NotFound with retry 0, 1, 2 or 3 raises the count
            // and loops; a fifth NotFound sees retry 4 and returns false. That is at most five
            // requests, sent one after another with no wait.
            int retry = 0;
            while (true)
            {
                // Same address as UrunGuncelleKontrolGetir, but with the caller's merchantId in
                // place of the one in ayarlar.
                var client = new RestClient(listingUrl + merchantId + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(311877) + id);
                var request = new RestRequest(Method.GET);
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309864), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309891));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(301578), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(303149));
                request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(309908), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password)));
                var response = client.Execute(request);
                // Only an OK answer is parsed, and only then are status and responseBody written.
                // On every other exit, the ref values stay as the caller passed them.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var kontrol = JsonConvert.DeserializeObject<SoldeVan.BL.UrunGuncelleKontrol>(response.Content);
                    status = kontrol.status;
                    responseBody = response.Content;
                    // ToLower makes the compare ignore case, so "NOT_STARTED" also returns true.
                    // Any other status returns false, but status and responseBody are already set
                    // so the caller can tell which state the upload is in.
                    return kontrol.status.ToLower() == "not_started";
                }
                if (response.StatusCode == HttpStatusCode.NotFound && retry < 4)
                {
                    retry++;
                    continue;
                }
                // Covers every status other than OK and retryable NotFound. There is no try/catch
                // in this method, so exceptions thrown inside it reach the caller, unlike in the
                // other methods here.
                return false;
            }
        }
    }
}
