/*
 * Pushes shipment status changes for Hepsiburada orders to the marketplace's order management API,
 * marking packages as in transit or as delivered. Both methods first read the settings. When the
 * omni-channel flag is on, they walk the order's products grouped by cargo package and post once
 * for each package whose marketplace parameters carry a package number. Otherwise they post once,
 * using a package number taken from the order number. Requests use Basic authentication built from
 * the UserName and Password members, with the Guid member as merchant ID. Outcomes are reported
 * through a WebResponse; the in-transit method catches every exception, while the delivered method
 * catches only WebException.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Windows.Controls;
using WebResponse = MarketPlace.Model.WebResponse;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        /// <summary>
        /// Posts the in-transit call with cargo tracking data. One WebResponse is reused for every
        /// package, so with several packages the caller receives the outcome of the last package
        /// posted. If no package has a package number, the response is returned as newly
        /// constructed.
        /// </summary>
        public WebResponse SetOrderStatusIntransit(WebSiparis s)
        {
            var ayarlar = Statik.GetAyarlar();
            WebResponse resp = new WebResponse();
            try {
                // The settings flag decides whether the package number comes from each product's
                // marketplace parameters or from the order number.
                if(ayarlar.TYOmniChannel)
                {

                    // All of the order's cargo packages are loaded once, with -1 passed for the
                    // tracking-number state and package ID filters, and are then matched in memory
                    // per product group.
                    List<WebKargoPaket> paketler = CalderelServis.SelectSiparisKargoPaket(new WebSiparisKargoPaketFiltre { SiparisID = s.ID, KargoTakipNoDurum = -1, SiparisKargoPaketID = -1 });
                    // Grouping by KargoPaketID gives one request per package. Only the first
                    // product of each group is read, so its parameters, carrier ID and package
                    // stand for the whole group.
                    foreach (var item in s.Urunler.GroupBy(x => x.KargoPaketID).ToList())
                    {
                        WebSiparisUrun ilkUrun = item.FirstOrDefault();
                        // The cargo package is matched to the product by its ID, the product's KargoPaketID. The tracking
                        // number and link come from this package, not from the order.
                        WebKargoPaket paket1 = paketler.Where(x => x.ID == ilkUrun.KargoPaketID).FirstOrDefault();

                        // MarketplaceParams holds the product's JSON from the marketplace; a group
                        // whose first product has no PackageNumber there is skipped without any
                        // request.
                        OmniChannelOrderProduct omniChannelOrderProduct = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(ilkUrun.MarketplaceParams);
                        if(!string.IsNullOrEmpty(omniChannelOrderProduct.PackageNumber))
                        {
                            string url = "https://oms-external.hepsiburada.com/packages/merchantid/" + Guid + "/packagenumber/" + omniChannelOrderProduct.PackageNumber + "/in-transit";
                            HttpClient httpClient = new HttpClient();
                            // Credentials are sent as "UserName:Password", encoded in UTF-8 and
                            // then Base64, which is the standard Basic scheme.
                            httpClient.DefaultRequestHeaders.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                            httpClient.DefaultRequestHeaders.Add("User-Agent", "merchant-agent");
                            var cargoModel = new CargoTrackingRequest();
                            // The carrier ID is converted to Int16 unless its string form is
                            // empty, in which case -1 is used. A value outside the Int16 range
                            // throws an OverflowException that ends up in the catch below.
                            var eslestirmeFiltre = new BLKargoEslestirmeFiltre { EntegrasyonTipi = EntegrasyonTipi.HepsiBuradaV2, CalderelKargoFirmaID = string.IsNullOrEmpty(ilkUrun.KargoFirmaID.ToString()) ? -1 : Convert.ToInt16(ilkUrun.KargoFirmaID), FiltreTipi = FiltreTipi.Aktif };
                            var eslestirme = DBIslemleri.KargoFirmaEslestirmeSec(eslestirmeFiltre).FirstOrDefault();
                            // When no active mapping exists for the carrier, the lookup is retried
                            // once with OmniKargoFirmaID set to "48". If that also finds nothing,
                            // the tracking fields stay unset and the request is still sent.
                            if (eslestirme == null)
                            {
                                if (eslestirmeFiltre.OmniKargoFirmaID != "48")
                                {
                                    eslestirmeFiltre.OmniKargoFirmaID = "48";
                                    eslestirme = DBIslemleri.KargoFirmaEslestirmeSec(eslestirmeFiltre).FirstOrDefault();
                                }
                            }
                            // The link is only assigned when non-empty; otherwise trackingUrl
                            // keeps its default.
                            if (eslestirme != null)
                            {
                                if (!string.IsNullOrEmpty(paket1.KargoTakipLink))
                                {
                                    cargoModel.trackingUrl = paket1.KargoTakipLink;
                                }

                                cargoModel.trackingNumber = paket1.KargoTakipNumarasi;
                                cargoModel.trackingPhoneNumber = "555-0100100";
                            }
                            // Tax, cost and deci are always sent as zero, whether or not a mapping
                            // was found.
                            cargoModel.tax = 0;
                            cargoModel.cost = 0;
                            cargoModel.deci = 0;
                            var body = new StringContent(JsonConvert.SerializeObject(cargoModel), Encoding.UTF8, "application/json");
                            // The call blocks on .Result until the response and its body arrive.
                            // Only status 200 counts as success; any other code returns the body
                            // text as the message, with Hatali set.
                            var response = httpClient.PostAsync(url, body).Result;
                            string content = response.Content.ReadAsStringAsync().Result;
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                resp.Hatali = false;
                                resp.Mesaj = "Hepsiburada API'den başarıyla cevap alındı";
                                resp.Model = content;
                                resp.Status = response.StatusCode;
                            }
                            else
                            {
                                resp.Hatali = true;
                                resp.Mesaj = content;
                                resp.Status = response.StatusCode;
                            }
                        }
                    }
                }
                else
                {
                    // The package number is the first dash-separated part of the order number
                    // after every "HepsiBurada-" is removed. For example, "HepsiBurada-123-4"
                    // becomes "123-4" and then "123", while an order number with no further dash
                    // yields the whole remaining string.
                    string[] subs = s.SiparisNo.Replace("HepsiBurada-", "").Split('-');
                    string url = "https://oms-external.hepsiburada.com/packages/merchantid/" + Guid + "/packagenumber/" + subs[0] + "/in-transit";
                    HttpClient httpClient = new HttpClient();
                    httpClient.DefaultRequestHeaders.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                    httpClient.DefaultRequestHeaders.Add("User-Agent", "merchant-agent");
                    var cargoModel = new CargoTrackingRequest();
                    // Same carrier mapping as the omni-channel path, but the carrier ID, tracking
                    // number and link come from the order itself rather than from a cargo package.
                    var eslestirmeFiltre = new BLKargoEslestirmeFiltre { EntegrasyonTipi = EntegrasyonTipi.HepsiBuradaV2, CalderelKargoFirmaID = string.IsNullOrEmpty(s.KargoFirmaID.ToString()) ? -1 : Convert.ToInt16(s.KargoFirmaID), FiltreTipi = FiltreTipi.Aktif };
                    var eslestirme = DBIslemleri.KargoFirmaEslestirmeSec(eslestirmeFiltre).FirstOrDefault();
                    if (eslestirme == null)
                    {
                        if (eslestirmeFiltre.OmniKargoFirmaID != "48")
                        {
                            eslestirmeFiltre.OmniKargoFirmaID = "48";
                            eslestirme = DBIslemleri.KargoFirmaEslestirmeSec(eslestirmeFiltre).FirstOrDefault();
                        }
                    }
                    if (eslestirme != null)
                    {
                        if (!string.IsNullOrEmpty(s.KargoTakipLink))
                        {
                            cargoModel.trackingUrl = s.KargoTakipLink;
                        }

                        cargoModel.trackingNumber = s.KargoTakipNo;
                        // The phone number sent here is the mapped carrier's KargoFirmaTel, with
                        // surrounding whitespace trimmed.
                        cargoModel.trackingPhoneNumber = eslestirme.KargoFirmaTel.Trim();
                    }
                    cargoModel.tax = 0;
                    cargoModel.cost = 0;
                    cargoModel.deci = 0;
                    var body = new StringContent(JsonConvert.SerializeObject(cargoModel), Encoding.UTF8, "application/json");
                    var response = httpClient.PostAsync(url, body).Result;
                    string content = response.Content.ReadAsStringAsync().Result;
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        resp.Hatali = false;
                        resp.Mesaj = "Hepsiburada API'den başarıyla cevap alındı";
                        resp.Model = content;
                        resp.Status = response.StatusCode;
                    }
                    else
                    {
                        resp.Hatali = true;
                        resp.Mesaj = content;
                        resp.Status = response.StatusCode;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported through its message, including JSON errors, failed
                // lookups and network failures surfacing from .Result as AggregateException.
                // Status is left unset here.
                resp.Model = string.Empty;
                resp.Hatali = true;
                resp.Mesaj = ex.Message;
            }
            return resp;
        }

        /// <summary>
        /// Posts the delivered call for the order's package or packages. Unlike the in-transit
        /// method, it never sets Status, and on success it fills both Model and Mesaj with the raw
        /// response body.
        /// </summary>
        public WebResponse SetOrderStatusDeliver(WebSiparis s)
        {
            var ayarlar = Statik.GetAyarlar();
            WebResponse resp = new WebResponse();

            try
            {
                if(ayarlar.TYOmniChannel)
                {
                    List<WebKargoPaket> paketler = CalderelServis.SelectSiparisKargoPaket(new WebSiparisKargoPaketFiltre { SiparisID = s.ID, KargoTakipNoDurum = -1, SiparisKargoPaketID = -1 });
                    foreach (var item in s.Urunler.GroupBy(x => x.KargoPaketID).ToList())
                    {
                        WebSiparisUrun ilkUrun = item.FirstOrDefault();
                        WebKargoPaket paket1 = paketler.Where(x => x.ID == ilkUrun.KargoPaketID).FirstOrDefault();

                        OmniChannelOrderProduct omniChannelOrderProduct = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(ilkUrun.MarketplaceParams);
                        if (!string.IsNullOrEmpty(omniChannelOrderProduct.PackageNumber))
                        {
                            // HttpWebRequest's GetResponse throws WebException for error status
                            // codes, so the success handling below runs only for successful
                            // responses.
                            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://oms-external.hepsiburada.com/packages/merchantid/" + Guid + "/packagenumber/" + omniChannelOrderProduct.PackageNumber + "/delivered");
                            request.Method = "POST";
                            request.ContentType = "application/json";
                            request.UserAgent = "merchant-agent";
                            request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                            // The body gives the local DateTime.Now, serialized by JObject as a
                            // date string, as the delivery time. It names the recipient from the
                            // delivery address as the person who received the package.
                            var dat = new JObject
                            {
                                { "deliveryDate", DateTime.Now},
                                { "deliveryPersonName", s.TeslimatAdresi.AliciAdi }
                            }.ToString();
                            var data = dat;
                            // The request stream is flushed and closed before GetResponse, so the
                            // whole JSON body has been written when the response is awaited.
                            var streamWriter = new StreamWriter(request.GetRequestStream());
                            streamWriter.Write(data);
                            streamWriter.Flush();
                            streamWriter.Close();
                            // Each package's reply overwrites Model and Mesaj, so after the loop
                            // they hold the last package's reply.
                            var httpResponse = (HttpWebResponse)request.GetResponse();
                            var streamReader = new StreamReader(httpResponse.GetResponseStream());
                            var resultt = streamReader.ReadToEnd();
                            resp.Model = resultt;
                            resp.Hatali = false;
                            resp.Mesaj = resultt;
                        }
                    }
                }
                else
                {
                    // Same order-number parsing as the in-transit method: every "HepsiBurada-" is
                    // removed and the text before the first dash is used as the package number.
                    string[] subs = s.SiparisNo.Replace("HepsiBurada-", "").Split('-');

                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://oms-external.hepsiburada.com/packages/merchantid/" + Guid + "/packagenumber/" + subs[0] + "/delivered");
                    request.Method = "POST";
                    request.ContentType = "application/json";
                    request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
                    request.UserAgent = "merchant-agent";
                    var dat = new JObject
                    {
                        { "deliveryDate", DateTime.Now},
                        { "deliveryPersonName", s.TeslimatAdresi.AliciAdi }
                    }.ToString();
                    var data = dat;
                    var streamWriter = new StreamWriter(request.GetRequestStream());
                    streamWriter.Write(data);
                    streamWriter.Flush();
                    streamWriter.Close();
                    var httpResponse = (HttpWebResponse)request.GetResponse();
                    var streamReader = new StreamReader(httpResponse.GetResponseStream());
                    var result = streamReader.ReadToEnd();
                    resp.Model = result;
                    resp.Hatali = false;
                    resp.Mesaj = result;
                }
            }
            catch (WebException ex)
            {
                // Only WebException is caught here. Other failures, such as a null delivery
                // address or invalid MarketplaceParams JSON, propagate to the caller, and packages
                // posted earlier in the loop stay posted.
                string json = "";
                // A WebException without a response, such as a connection failure, has no body to
                // read, so its message is returned instead.
                if (ex.Response == null)
                {
                    resp.Model = string.Empty;
                    resp.Hatali = true;
                    resp.Mesaj = ex.Message;
                    return resp;
                }
                // When the server answered with an error status, its body is read as UTF-8 and
                // returned as both Model and Mesaj, with Hatali set.
                using (Stream stream = ex.Response.GetResponseStream())
                {
                    json = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    resp.Model = json;
                    resp.Hatali = true;
                    resp.Mesaj = json;                    
                }
            }
            return resp;
        }
    }
}
