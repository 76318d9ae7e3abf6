/*
 * Builds and sends JSON requests for a marketplace integration and turns the HTTP replies into
 * result objects. GetBarcode picks the identifier a variation is sent under: either its own
 * barcode or a configured prefix plus its ID. Every sender sets the Apikey header and joins a
 * looked-up prefix to the endpoint to form the URL. They differ in how they handle failure: Post
 * turns it into an error result, SendUpdateRequest logs it and returns null, PostForJObject parses
 * the error body, and PostWithRetry waits and retries before it logs and returns null.
 * SendProductRequest is Post with a fixed endpoint.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using SoldeVan.BL;
using WebResponse = System.Net.WebResponse;
using CSGuncellemeSonucu = SoldeVan.BL.BLCiceksepetiAktarim.GuncellemeSonucu;

namespace A
{
	internal partial class CiceksepetiIstemci : BLUrunAktarim
    {
        /// <summary>
        /// When CSBarkodaGoreAktar is set, the variation's Barkod is returned unchanged, even when
        /// it is empty. Otherwise the trimmed CSPrefix is joined to the ID, so a prefix of " AB "
        /// and an ID of 42 give "AB42". The ID itself is not trimmed.
        /// </summary>
        public string GetBarcode(BLAyar settings, MarketPlace.Calderel.Urun.Varyasyon variation)
        {
            string barcode = string.Empty;

            if (settings.CSBarkodaGoreAktar)
            {
                barcode = variation.Barkod;
            }
            else
            {
                barcode = settings.CSPrefix.Trim() + variation.ID;
            }

            return barcode;
        }


        /// <summary>
        /// Because this goes through Post, a failed call comes back as a result with IsError set
        /// rather than as an exception.
        /// </summary>
        public CSGuncellemeSonucu SendProductRequest(JObject body)
        {
            return Post(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355626), body);
        }

        /// <summary>
        /// Posts the body and returns the reply parsed as a JSON object. On a WebException it
        /// parses the error reply instead, so callers get the server's JSON for both success and
        /// HTTP errors. Other exceptions, and replies that are not a JSON object, reach the caller.
        /// </summary>
        public static JObject PostForJObject(string endpoint, JObject body)
        {
            try
            {
                #region Old Version

                // Formatting.None gives compact JSON, and the ContentLength below is counted from
                // this exact string.
                var json = body.ToString(Formatting.None);

                var httpWebRequest = (HttpWebRequest)WebRequest.Create(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355677) + endpoint);
                httpWebRequest.Method = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294343);
                httpWebRequest.Headers[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81162)] = Apikey;
                httpWebRequest.ContentType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(352519);
                // ContentLength must equal the bytes written. It is counted in UTF-8, which is
                // also the default encoding of the StreamWriter below, so the two agree.
                httpWebRequest.ContentLength = Encoding.UTF8.GetByteCount(json);
                // A value of -1 is Timeout.Infinite, so the call waits until the server answers or
                // the connection fails.
                httpWebRequest.Timeout = -1;
                StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream());
                streamWriter.Write(json);
                // Closing the writer flushes the body into the request stream before GetResponse
                // is called.
                streamWriter.Close();
                var response = httpWebRequest.GetResponse();
                var responseText = "";
                using (Stream stream = response.GetResponseStream())
                {
                    responseText = new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                return JObject.Parse(responseText);
                #endregion
            }
            catch (WebException webex)
            {
                // A protocol-level WebException carries the server's reply, and its body is read
                // and parsed the same way as a success reply.
                var responseText = "";
                using (Stream stream = webex.Response.GetResponseStream())
                {
                    responseText = new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                return JObject.Parse(responseText);
            }
        }

        /// <summary>
        /// Posts to the given endpoint and deserializes the reply into CSGuncellemeSonucu. A
        /// WebException never escapes this method: it becomes a result with IsError true, so
        /// callers should check that flag.
        /// </summary>
        public CSGuncellemeSonucu Post(string endpoint, JObject body)
        {
            var json = body.ToString(Formatting.None);
            try
            {
                #region Old Version

                var httpWebRequest = (HttpWebRequest)WebRequest.Create(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355750) + endpoint);
                httpWebRequest.Method = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294343);
                httpWebRequest.Headers[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81162)] = Apikey;
                httpWebRequest.ContentType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770);
                httpWebRequest.Timeout = -1;
                StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream());
                streamWriter.Write(json);
                streamWriter.Close();
                WebResponse response = httpWebRequest.GetResponse();
                var responseText = "";
                using (Stream stream = response.GetResponseStream())
                {
                    responseText = new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
                }


                return JsonConvert.DeserializeObject<CSGuncellemeSonucu>(responseText);
                #endregion
            }
            catch (WebException webex)
            {
                // When there is no response object, as when the connection itself fails, the
                // exception message becomes the error text. Otherwise the server's error body
                // below replaces it.
                var responseText = webex.Response == null ? webex.Message : "";
                if (webex.Response != null)
                using (Stream stream = webex.Response.GetResponseStream())
                {
                    responseText = new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
                }
                // Only WebException is caught here. Other exceptions, including deserialization
                // failures on a success reply, reach the caller.
                return new CSGuncellemeSonucu { IsError = true, ErrorMessage = responseText };
            }
        }

        /// <summary>
        /// Sends the request like Post, but the HTTP method comes from a different lookup and no
        /// Timeout is set, so HttpWebRequest's default applies. On a WebException it logs and
        /// returns null, so callers must test for null.
        /// </summary>
        public CSGuncellemeSonucu SendUpdateRequest(string endpoint, JObject body)
        {
            try
            {
                #region Old Version

                var json = body.ToString(Formatting.None);
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355750) + endpoint);
                httpWebRequest.Method = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294334);
                httpWebRequest.Headers[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81162)] = Apikey;
                httpWebRequest.ContentType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770);
                StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream());
                streamWriter.Write(json);
                streamWriter.Close();
                var response = httpWebRequest.GetResponse();
                var responseText = "";
                using (Stream stream = response.GetResponseStream())
                {
                    responseText = new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
                }

                return JsonConvert.DeserializeObject<CSGuncellemeSonucu>(responseText);

                #endregion
            }
            catch (WebException webex)
            {
                var responseText = "";
                if (webex.Response != null)
                using (Stream stream = webex.Response.GetResponseStream())
                {
                    responseText = new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
                }

                // The log entry carries the exception itself, a fixed code and message, the
                // current time and the marketplace tag.
                LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi
                {
                    Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355821),
                    IsError = true,
                    ErrorException = webex,
                    Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355858),
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.PTesttT),
                });

                // Failure is signalled by null here, not by an error result as in Post.
                return null;
            }
        }

        /// <summary>
        /// Posts through RestSharp with pauses and retries. It returns the deserialized result on
        /// success, or logs and returns null when parsing fails or the retries run out.
        /// </summary>
        public PostWithRetryResult PostWithRetry(string endpoint, JObject body)
        {

            // Every call pays this 6-second pause before its first attempt, even when that attempt
            // succeeds.
            Thread.Sleep(6000);

            var client = new RestClient(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355750) + endpoint);
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81162), Apikey);
            request.AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355933), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770));
            // JObject.ToString() with no arguments produces indented JSON, unlike the compact
            // bodies of the other senders.
            request.AddParameter(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80770), body.ToString(), ParameterType.RequestBody);
            IRestResponse response;

            // Counts the waits already taken. Once it reaches 5, no further waits happen, so the
            // request is sent at most 6 times.
            var retryCount = 0;

            while (true)
            {

                response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // An OK reply whose content contains the looked-up marker text is waited on
                    // and resent while fewer than 5 retries have been used. After that, the reply
                    // is deserialized as it is.
                    if (response.Content.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355956)) && retryCount < 5)
                    {
                        Thread.Sleep(1000 * 60);
                        retryCount++;
                        continue;
                    }

                    try
                    {
                        // A reply that cannot be deserialized is not retried: the catch logs the
                        // raw content and returns null.
                        return JsonConvert.DeserializeObject<PostWithRetryResult>(response.Content);
                    }
                    catch (Exception ex)
                    {
                        LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi
                        {
                            Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355981),
                            IsError = true,
                            ErrorException = ex,
                            Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(356030) + response.Content,
                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.PTesttT),
                        });
                        return null;
                    }
                }

                // Any status other than OK leads to a 60-second wait and another attempt. If every
                // attempt fails, the call sleeps 6 s plus 5 × 60 s, 306 s in all, before logging.
                if (retryCount < 5)
                {
                    Thread.Sleep(1000 * 60);
                    retryCount++;
                }
                else
                {
                    break;
                }
            }

            // Reached only when the sixth attempt also returns a status other than OK. The last
            // response's content goes into the log, and null is returned.
            LogIslemleri.LogKaydet(new LogIslemleri.LogKaydi
            {
                Code = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(355981),
                IsError = true,
                Message = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(356030) + response.Content,
                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.PTesttT),
            });

            return null;
        }

    }
}
