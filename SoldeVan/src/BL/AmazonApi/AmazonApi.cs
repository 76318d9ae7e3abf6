/*
 * Wraps the Selling Partner API for orders, feeds, reports, catalog search, Easy Ship, inbound
 * shipments, buyer messages and prices, and reads category data from a local SQLite file. Calls
 * share the token field: BindToken loads it from the row stored for the integration type and
 * renews it through YeniToken, and each signed API request then carries it as the
 * x-amz-access-token header before signer signs it. Order reads put a restricted data token from
 * ResourceTokenEnd in that header instead, and fetch the lines of each order through OrderItem
 * with the plain access token. A feed goes through CreateFeedDocument, UploadXmlContent and
 * CreateFeed, and its outcome is read later through GetFeed and GetFeedDocument, with
 * PaketleriGonder and PaketKontrolEt keeping each package's state in local rows between the two.
 * Reports go through CreateReport, then GetReports and GetReportStatus polled every five seconds,
 * then GetReportDocument and a gzip download of its url.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProductTransfer;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace SoldeVan.BL.AmazonApi
{
    /// <summary>
    /// Client for the marketplace's Selling Partner API, bound to one marketplace in the
    /// constructor. All calls block the calling thread, and most methods refresh the stored access
    /// token through BindToken first.
    /// </summary>
    public class AmazonApi : BLUrunAktarim
    {

        /// <summary>
        /// Merchant identifier written into the Header of the OrderFulfillment envelope that
        /// SiparisKargola builds. It is fixed in the constructor from either the DE settings or the
        /// Turkish ones, and being readonly it never changes afterwards.
        /// </summary>
        private readonly string amazonMID;
        /// <summary>
        /// Marketplace id sent with most calls, either as a query parameter or as a body field. It
        /// is assigned only in the constructor, so one instance keeps working against the same
        /// marketplace for its whole life.
        /// </summary>
        private string marketplaceId;
        /// <summary>
        /// Backing field of the token property. It is null until BindToken finds a stored token,
        /// and YeniToken sets it back to null when the refresh token is rejected. Code that reads
        /// token.access_token therefore relies on BindToken having succeeded first.
        /// </summary>
        private AmazonTokenModel Token;

        /// <summary>
        /// Created once in the constructor from the key pair below and reused for every signed
        /// request this instance sends.
        /// </summary>
        private readonly AWS4RequestSigner signer;
        private BLAyar ayar;
        /// <summary>
        /// Integration type given to the constructor. It keys the stored token row that BindToken
        /// and YeniToken read and write, chooses between the DE and the Turkish matching setting in
        /// PaketKontrolEt, and fills omniMame and omniPlatform on each order package.
        /// </summary>
        private readonly EntegrasyonTipi _tip;
        private readonly string AWSAccessKey = "<AWS_ACCESS_KEY>";
        private readonly string AWSSecretKey = "<AWS_SECRET_KEY>";

        /// <summary>
        /// ClientId and ClientSecret go into the JSON body of the refresh request that YeniToken
        /// builds.
        /// </summary>
        public readonly string ClientId = "<LWA_CLIENT_ID>";
        public readonly string ClientSecret = "<LWA_CLIENT_SECRET>";
        public readonly string appId = "<SP_API_APP_ID>";

        /// <summary>
        /// YeniToken posts the refresh request to this endpoint through RestSharp. Unlike the API
        /// calls, that request is neither signed nor given an access token header.
        /// </summary>
        public readonly string TokenAddress = "https://api.amazon.com/auth/o2/token";
        /// <summary>
        /// Every API path in the class is appended to this host, for the DE and the Turkish
        /// marketplace alike; marketplaceId, the merchant id and the stored token are what tell the
        /// two apart.
        /// </summary>
        private readonly string AmazonBaseURL = "https://sellingpartnerapi-eu.amazon.com";
        /// <summary>
        /// Cryptographic source behind RandomIndex, shared by every StateRandomString call on this
        /// instance.
        /// </summary>
        private readonly RandomNumberGenerator random = RandomNumberGenerator.Create();

        /// <summary>
        /// Amazon_DE selects the German marketplace id and the merchant id from the DE settings.
        /// Every other type, Amazon included, uses the Turkish ones.
        /// </summary>
        public AmazonApi(EntegrasyonTipi tip) : base()
        {
            // Settings are read once, here, and kept in ayar. The order and feed methods later
            // read MailGonderilsin, AZBarkodaGoreAktar and the DE settings from this object rather
            // than asking for fresh settings.
            ayar = Statik.GetAyarlar();
            _tip = tip;
            if (tip == EntegrasyonTipi.Amazon_DE)
            {
                marketplaceId = "<AMAZON_DE_MARKETPLACE_ID>";
                amazonMID = ayar.AmazonDEAyar.MerchantID;
            }
            else
            {
                marketplaceId = "<AMAZON_TR_MARKETPLACE_ID>";
                amazonMID = ayar.AZMerchantID;
            }
            // The signer is built after the marketplace choice, but with the same key pair for
            // both integration types.
            signer = new AWS4RequestSigner(AWSAccessKey, AWSSecretKey);

        }

        /// <summary>
        /// Every method reads and writes the token through this property, which passes straight
        /// through to Token without checks, so the two always hold the same reference.
        /// </summary>
        private AmazonTokenModel token
        {
            get
            {
                return Token;
            }
            set
            {
                Token = value;
            }
        }

        private BLAyar Ayar
        {
            get
            {
                return ayar;
            }
            set
            {
                ayar = value;
            }
        }

        /// <summary>
        /// Loads the stored token for this marketplace type and refreshes it when needed. Without a
        /// usable refresh token, an error is logged and token keeps its previous value, which is
        /// null on a new instance.
        /// </summary>
        public void BindToken(bool required = false)
        {
            // The stored row is looked up by _tip, so each integration type keeps its own token
            // row and a refresh for one never touches the other.
            BLPlatformToken PlatformToken = DBIslemleri.PlatformToken.Sec(_tip);
            if (PlatformToken != null)
            {
                if (!string.IsNullOrEmpty(PlatformToken.Token))
                {

                    // When the row has text, its content replaces whatever token held in memory. A
                    // token saved meanwhile by another instance of the same type therefore wins
                    // over this instance's copy.
                    token = JsonConvert.DeserializeObject<AmazonTokenModel>(PlatformToken.Token);

                    if (token != null)
                    {
                        // A missing refresh_token means the stored JSON may be in the older
                        // layout, so the same text is read a second time with that model.
                        if (token.refresh_token == null)
                        {
                            var OldToken = JsonConvert.DeserializeObject<OldAmazonTokenModel>(PlatformToken.Token);
                            if (OldToken != null)
                            {
                                if (OldToken.RefreshToken != null)
                                {
                                    token.refresh_token = OldToken.RefreshToken;
                                    // A token saved in the older layout carries RefreshToken and
                                    // TokenExpiryDate. It is carried over in memory with its
                                    // expiry moved one day earlier. A stored expiry less than
                                    // about a day ahead therefore already triggers the refresh
                                    // below, which then saves the token in the current layout.
                                    token.tokenTime = OldToken.TokenExpiryDate.AddDays(-1);
                                }
                            }
                        }
                    }
                }
            }

            // Reached both when nothing is stored and when neither the current nor the older
            // layout yielded a refresh token. The log entry uses the EntegrasyonTipi.Amazon name
            // for every type, since Pazaryeri is fixed to that value.
            if (token == null || token.refresh_token == null)
            {
                ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                {
                    Code = "400",
                    IsError = true,
                    Message = "Amazon bilgileri tanımlanmamış. Lütfen aktarımlar ekranından amazonda satış yap butonuna basarak ayarlarınızı oluşturunuz!",
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
                return;
            }
            // tokenTime holds the moment the access token expires, so a refresh is requested once
            // that moment is less than five minutes away or already past. Passing required forces a
            // refresh regardless of the time. A refreshed token is saved at once, so other
            // instances for the same type load the new one.
            if ((token.tokenTime < DateTime.Now.AddMinutes(5)) || required)
            {
                // On invalid_grant YeniToken clears token itself before returning null. In that
                // case token ends up null here instead of keeping its previous value, and the next
                // BindToken finds the emptied row and logs the 400 entry.
                var newToken = YeniToken(token.refresh_token);
                if (newToken != null)
                {
                    token = newToken;
                    // The new model is saved with tokenTime as an absolute expiry moment, so the
                    // next BindToken, in this instance or another, can decide from the stored
                    // value alone whether a refresh is due.
                    DBIslemleri.PlatformToken.Kaydet(new BLPlatformToken
                    {
                        Platform = _tip,
                        Token = JsonConvert.SerializeObject(newToken)
                    });
                }
            }
        }

        /// <summary>
        /// Exchanges the refresh token for a new access token. The refresh token returned with it
        /// is stored as well.
        /// </summary>
        private AmazonTokenModel YeniToken(string refresh_token)
        {
            AmazonTokenModel newToken = null;
            // The refresh is sent synchronously through RestSharp and carries only the JSON body,
            // with no signing and no token header.
            var client = new RestClient(TokenAddress);
            // A timeout of -1 sets no time limit, so a slow token endpoint holds up the calling
            // method for as long as the reply takes.
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/json");
            // NullValueHandling.Ignore leaves every member of AuthCodeTokenRequest that is not set
            // here out of the body instead of sending it as null. Indented formatting only adds
            // whitespace to the JSON.
            var body = JsonConvert.SerializeObject(new AuthCodeTokenRequest { refresh_token = refresh_token, grant_type = "refresh_token", client_id = ClientId, client_secret = ClientSecret }, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Formatting.Indented });
            request.AddParameter("application/json", body, ParameterType.RequestBody);
            IRestResponse response = client.Execute(request);

            // The body is parsed before the status check because the error branch below reads its
            // "error" field.
            var tokenJson = JObject.Parse(response.Content);
            // A 200 reply without an access_token field leaves newToken null and logs nothing, so
            // BindToken keeps the token it already had.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                if (tokenJson["access_token"] != null)
                {
                    // tokenTime is computed from the local clock: expires_in 3600 received at
                    // 10:00:00 gives 11:00:00, and BindToken starts refreshing once the time
                    // passes 10:55:00. The refresh_token from this reply replaces the one that was
                    // sent.
                    newToken = new AmazonTokenModel
                    {
                        access_token = tokenJson["access_token"].ToString(),
                        refresh_token = tokenJson["refresh_token"].ToString(),
                        expires_in = tokenJson["expires_in"].ToString(),
                        tokenTime = DateTime.Now.AddSeconds(Convert.ToInt32(tokenJson["expires_in"].ToString()))
                    };
                }
            }
            else if (tokenJson["error"].ToString() == "invalid_grant")
            {
                ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                {
                    Code = "498",
                    IsError = true,
                    Message = "Ayarların sorunlu olduğunu görünüyor, Amazon bilgileri tekrar tanımlayın",
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
                // invalid_grant means the refresh token itself was rejected. The stored token and
                // the seller id are cleared, and the connection has to be set up again before any
                // call can succeed.
                token = null;
                // An empty Token string is stored. The next BindToken therefore skips parsing,
                // finds token null and returns after logging the 400 entry, until the connection
                // is set up again.
                DBIslemleri.PlatformToken.Kaydet(new BLPlatformToken
                {
                    Platform = _tip,
                    Token = ""
                });
                DBIslemleri.SetAmazonSellerId("");
            }
            else
            {
                // Any other failure logs the raw reply and leaves the stored token untouched, so
                // the next BindToken call tries the same refresh token again.
                ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                {
                    Code = "498",
                    IsError = true,
                    Message = response.Content,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
            }
            // null on every failure path. BindToken then keeps the token it already had.
            return newToken;

        }

        /// <summary>
        /// Requests a restricted data token for reading orders together with buyer, address and tax
        /// data.
        /// </summary>
        private RestrictedDataTokenResponse ResourceTokenEnd()
        {
            RestrictedDataTokenResponse RestrictedDataToken = null;
            string endPoint = "/tokens/2021-03-01/restrictedDataToken";
            RestrictedDataTokenRequest RestrictedDataToken_request = new RestrictedDataTokenRequest();
            RestrictedDataToken_request.restrictedResources = new List<Restrictedresource>();
            // The token covers only GET on /orders/v0/orders and only the three listed data
            // elements. A new element or another path has to be added here before it can be read.
            RestrictedDataToken_request.restrictedResources.Add(new Restrictedresource { method = "GET", path = "/orders/v0/orders", dataElements = new string[] { "buyerInfo", "shippingAddress", "buyerTaxInformation" } });
            // The request body is the serialized RestrictedDataTokenRequest with its single
            // restricted resource, sent as UTF-8 JSON.
            var content = new StringContent(JsonConvert.SerializeObject(RestrictedDataToken_request), Encoding.UTF8, "application/json");
            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(AmazonBaseURL + endPoint),
                Content = content,
            };
            // token must be non-null here. Each caller runs BindToken just before this method, but
            // only SiparisGetir tests token for null, and only before its first page.
            request.Headers.Add("x-amz-access-token", token.access_token);
            // Every call in this class is signed the same way: service execute-api, region
            // us-east-1, after the token header has been added.
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // Only a 200 reply is parsed. Its restrictedDataToken field is what the order
                // queries later put into their x-amz-access-token header.
                RestrictedDataToken = JsonConvert.DeserializeObject<RestrictedDataTokenResponse>(response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult());
            }
            else
            {
                // Every failure is logged with code 403, whatever the actual HTTP status was, with
                // the reply body as the message.
                ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                {
                    Code = "403",
                    IsError = true,
                    Message = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult(),
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
            }


            // null when the token request fails. Callers then send the order query with an empty
            // token header.
            return RestrictedDataToken;
        }

        /// <summary>
        /// Reads orders page by page and turns every order with priced items into a Package, making
        /// one item request per order.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel siparisListeRequest)
        {
            // Packages are collected across all pages and returned together, including those
            // gathered before an error ended paging.
            List<Package> packageList = new List<Package>();

            // The timer covers the whole run, token checks and the five-second item waits
            // included. Elapsed seconds and the package count are recorded at the end.
            Stopwatch Timer = new Stopwatch();

            Timer.Start();

            // This first BindToken only decides whether to go on at all; the loop checks the token
            // again before each page.
            BindToken();
            if (token == null)
            {
                ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                {
                    Code = "498",
                    IsError = true,
                    Message = "Amazon bağlantı bilgileri eksik veya sorunlu bağlantı kurulamadı!",
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
                Timer.Stop();
                return packageList;
            }
            // Empty for the first page. Afterwards it holds the URL-encoded NextToken of the page
            // just read.
            string nextToken = string.Empty;

            // Apart from an exception raised before the try, for instance in ResourceTokenEnd or
            // during signing, the loop ends only through break: after a page without NextToken, on
            // a reply that is neither 200 nor 429, or on an exception inside the try. continue
            // either moves to the next page or repeats a throttled one.
            while (true)
            {
                // Paging with a five-second pause per order can outlast the access token, so its
                // expiry is checked again before every page.
                BindToken();
                // A fresh restricted data token is requested for every page, right after the
                // access token has been checked.
                RestrictedDataTokenResponse RestrictedDataToken = ResourceTokenEnd();
                // The query names only this instance's marketplace; the optional filters below are
                // appended to it in turn.
                string endPoint = AmazonBaseURL + "/orders/v0/orders?MarketplaceIds=" + marketplaceId;


                // Saat wins over dtBaslangicTarih: Saat 24 asks for orders created in the last 24
                // hours. With neither set, no CreatedAfter filter is sent.
                if (siparisListeRequest.Saat > 0)
                    endPoint += "&CreatedAfter=" + DateTime.UtcNow.AddHours(siparisListeRequest.Saat * -1).ToString("yyyy-MM-ddTHH:mm:ssZ");
                else if (siparisListeRequest.dtBaslangicTarih.HasValue)
                    endPoint += "&CreatedAfter=" + siparisListeRequest.dtBaslangicTarih.Value.ToString("yyyy-MM-ddTHH:mm:ssZ");

                // Status is appended exactly as given, in the same comma-separated form the
                // default list below uses.
                if (!string.IsNullOrEmpty(siparisListeRequest.Status))
                {
                    endPoint += "&OrderStatuses=" + siparisListeRequest.Status;
                }
                else
                {
                    // Without an explicit status, the four states Pending, Unshipped, Shipped and
                    // Canceled are requested together.
                    endPoint += "&OrderStatuses=Pending,Unshipped,Shipped,Canceled";
                }

                // SiparisNo narrows the query to that order id and combines with the date and
                // status filters above.
                if (!string.IsNullOrEmpty(siparisListeRequest.SiparisNo))
                {
                    endPoint += "&AmazonOrderIds=" + siparisListeRequest.SiparisNo;
                }

                // nextToken is already URL-encoded when it is stored below, so it is appended as
                // it stands.
                if (!string.IsNullOrWhiteSpace(nextToken))
                {
                    endPoint += "&NextToken=" + nextToken;
                }

                // A new request is built on every pass. A retry after 429 therefore carries the
                // newly requested restricted token and a new signature, not the ones of the
                // throttled attempt.
                var request = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(endPoint)
                };
                // The order query carries the restricted data token in place of the access token.
                // It is the token that names the buyer, address and tax data elements the package
                // is built from. When no such token could be obtained, an empty header is sent.
                request.Headers.Add("x-amz-access-token", RestrictedDataToken != null ? RestrictedDataToken.restrictedDataToken : "");
                request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

                // The try covers sending, parsing and every order of the page. A failure on a
                // single order is caught by the inner try instead and does not end paging.
                try
                {
                    var client = new HttpClient();
                    var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // Declared per page but replaced with new builders for each order below.
                        StringBuilder sbAddress = null;
                        StringBuilder sb = null;
                        var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                        if (!string.IsNullOrEmpty(responseText))
                        {
                            // The body is mapped onto OrderResponse. A page with no payload or no
                            // Orders adds nothing and, having no NextToken to follow, ends paging
                            // at the break below.
                            var orderResponse = JsonConvert.DeserializeObject<OrderResponse>(responseText);
                            if (orderResponse != null)
                            {
                                if (orderResponse.payload != null)
                                {
                                    if (orderResponse.payload.Orders != null)
                                    {
                                        // The store mapping is looked up once per page and shared
                                        // by all its orders.
                                        BLMagazaEslestirme magazaSec = MagazaSec(EntegrasyonTipi.Amazon, "");
                                        foreach (var order in orderResponse.payload.Orders)
                                        {
                                            try
                                            {
                                                // Fresh builders for every order, so the address and
                                                // notes text of one order never carry into the next.
                                                sbAddress = new StringBuilder();
                                                sb = new StringBuilder();
                                                // OrderItem returns null once its retries fail. Such
                                                // an order yields no package, and nothing is logged
                                                // for it at this level.
                                                var orderItemsResponse = OrderItem(order.AmazonOrderId);
                                                if (orderItemsResponse != null && orderItemsResponse.payload != null)
                                                {
                                                    // Orders with neither tax data nor a shipping
                                                    // address are skipped. Past this point at least one
                                                    // of the two is present, so in the else branch below
                                                    // ShippingAddress is never null.
                                                    if (order.BuyerTaxInformation == null && order.ShippingAddress == null)
                                                        continue;

                                                    Package package = new Package();

                                                    // With tax data, the billing address is the buyer's
                                                    // business address, while city and district still
                                                    // come from the shipping address. District falls
                                                    // back to StateOrRegion when Municipality is empty.
                                                    if (order.BuyerTaxInformation != null)
                                                    {
                                                        package.billingAddress = order.BuyerTaxInformation.BuyerBusinessAddress;
                                                        package.billingCity = order.ShippingAddress.City;
                                                        package.billingDistrict = !string.IsNullOrEmpty(order.ShippingAddress.Municipality) ? order.ShippingAddress.Municipality : order.ShippingAddress.StateOrRegion;
                                                        // A name is used only when it is longer than two
                                                        // characters. Otherwise the shipping name is tried,
                                                        // and last the buyer name.
                                                        if (!string.IsNullOrEmpty(order.BuyerTaxInformation.BuyerLegalCompanyName) && order.BuyerTaxInformation.BuyerLegalCompanyName.Length > 2)
                                                            package.billingCompanyName = order.BuyerTaxInformation.BuyerLegalCompanyName;
                                                        else if (!string.IsNullOrEmpty(order.ShippingAddress.Name) && order.ShippingAddress?.Name.Length > 2)
                                                            package.billingCompanyName = order.ShippingAddress.Name;
                                                        else package.billingCompanyName = order.BuyerInfo.BuyerName;
                                                        package.recipientName = package.billingCompanyName;
                                                        package.taxNumber = order.BuyerTaxInformation.BuyerTaxRegistrationId;
                                                        package.taxOffice = order.BuyerTaxInformation.BuyerTaxOffice;
                                                    }
                                                    else
                                                    {
                                                        // Without tax data the billing address is
                                                        // AddressLine1, then a space and AddressLine2 when
                                                        // that is present: "Main St 5" and "Floor 2" give
                                                        // "Main St 5 Floor 2".
                                                        sbAddress.Append(order.ShippingAddress.AddressLine1);

                                                        if (!string.IsNullOrEmpty(order.ShippingAddress.AddressLine2))
                                                        {
                                                            sbAddress.Append(" " + order.ShippingAddress.AddressLine2);
                                                        }

                                                        package.billingAddress = sbAddress.ToString();
                                                        package.billingCity = order.ShippingAddress.City;
                                                        package.billingDistrict = !string.IsNullOrEmpty(order.ShippingAddress.Municipality) ? order.ShippingAddress.Municipality : order.ShippingAddress.StateOrRegion;


                                                        // BuyerTaxInfo inside BuyerInfo offers a company
                                                        // legal name, which wins when it is longer than two
                                                        // characters. Tax number and tax office stay empty
                                                        // on this path all the same.
                                                        if (order.BuyerInfo != null && order.BuyerInfo.BuyerTaxInfo != null)
                                                        {
                                                            if (!string.IsNullOrEmpty(order.BuyerInfo.BuyerTaxInfo.CompanyLegalName) && order.BuyerInfo.BuyerTaxInfo.CompanyLegalName.Length > 2)
                                                                package.billingCompanyName = order.BuyerInfo.BuyerTaxInfo.CompanyLegalName;
                                                            else if (!string.IsNullOrEmpty(order.ShippingAddress.Name) && (order.ShippingAddress?.Name.Length > 2))
                                                                package.billingCompanyName = order.ShippingAddress.Name;
                                                            else package.billingCompanyName = order.BuyerInfo.BuyerName;
                                                            package.recipientName = package.billingCompanyName;
                                                            package.taxNumber = "";
                                                            package.taxOffice = "";

                                                        }
                                                        else if (!string.IsNullOrEmpty(order.ShippingAddress.Name) && (order.ShippingAddress?.Name.Length > 2))
                                                            package.billingCompanyName = order.ShippingAddress.Name;
                                                        else package.billingCompanyName = order.BuyerInfo.BuyerName;
                                                        package.recipientName = package.billingCompanyName;
                                                        package.taxNumber = "";
                                                        package.taxOffice = "";

                                                    }

                                                    // Shipping fields come from ShippingAddress whenever
                                                    // it exists. They are copied from the billing fields
                                                    // further down only when it is missing, which can
                                                    // happen only on the tax-data path.
                                                    if (order.ShippingAddress != null)
                                                    {
                                                        // A new builder is needed because sbAddress still
                                                        // holds the billing address on the path without tax
                                                        // data.
                                                        sbAddress = new StringBuilder();
                                                        sbAddress.Append(order.ShippingAddress.AddressLine1);

                                                        if (!string.IsNullOrEmpty(order.ShippingAddress.AddressLine2))
                                                        {
                                                            sbAddress.Append(" " + order.ShippingAddress.AddressLine2);
                                                        }
                                                        package.shippingAddressDetail = sbAddress.ToString();
                                                        package.shippingCity = order.ShippingAddress.City;
                                                        package.shippingDistrict = !string.IsNullOrEmpty(order.ShippingAddress.Municipality) ? order.ShippingAddress.Municipality : order.ShippingAddress.StateOrRegion;
                                                    }
                                                   
                                                    // Buyers without an e-mail get a generated one: the
                                                    // recipient name, '_' and a GUID, with every
                                                    // character other than letters, digits and
                                                    // whitespace removed, plus a fixed domain. The
                                                    // underscore and the GUID's dashes are dropped,
                                                    // while spaces in the name stay. The GUID makes each
                                                    // generated address distinct.
                                                    Regex rgx = new Regex(@"[^a-zA-Z0-9\s]");

                                                    package.email = (order.BuyerInfo != null && !string.IsNullOrEmpty(order.BuyerInfo.BuyerEmail)) ? order.BuyerInfo.BuyerEmail : rgx.Replace(package.recipientName + "_" + Guid.NewGuid().ToString(), "") + "@amazon.com.tr";

                                                    // Without braces this if governs only the nested if
                                                    // below; the isCorporate line and everything after
                                                    // it run in every case. With MailGonderilsin off, an
                                                    // address not yet on the relay domain has the
                                                    // marketplace buyer domain, @ included, replaced by
                                                    // '-' and the relay domain appended, so local part
                                                    // abc becomes abc- on the relay domain, and
                                                    // emailEski gets the same text.
                                                    if (!ayar.MailGonderilsin)

                                                        if (!package.email.Contains("@mailrelay.example"))
                                                        {
                                                            var _forwardemail = package.email.Replace("@marketplace.amazon.com.tr", "-") + "@mailrelay.example";
                                                            package.email = _forwardemail;
                                                            package.emailEski = _forwardemail;
                                                        }
                                                    package.isCorporate = false;
                                                    package.packageNumber = order.AmazonOrderId;
                                                    package.orderNumber = order.AmazonOrderId;
                                                    package.phoneNumber = order.ShippingAddress != null ? order.ShippingAddress.Phone : string.Empty;
                                                    package.shippingPostalCode = order.ShippingAddress != null ? !string.IsNullOrEmpty(order.ShippingAddress.PostalCode) ? order.ShippingAddress.PostalCode : string.Empty : string.Empty;

                                                    package.billingPostalCode = package.shippingPostalCode;
                                                    package.omniMame = _tip == EntegrasyonTipi.Amazon ? "Amazon" : "Amazon DE";
                                                    package.omniPlatform = _tip;
                                                    package.cargoCompany = "";
                                                    package.shippingCountry = order.ShippingAddress != null ? Extends.GetCountryName(order.ShippingAddress.CountryCode) : "Türkiye";
                                                    package.billingCountry = order.ShippingAddress != null ? Extends.GetCountryName(order.ShippingAddress.CountryCode) : "Türkiye";
                                                    package.companyName = order.ShippingAddress != null && !string.IsNullOrEmpty(order.ShippingAddress.Name) ? order.ShippingAddress.Name : order.BuyerInfo.BuyerName;
                                                    package.orderDate = order.PurchaseDate;
                                                    package.shippingAddressDetail = (package.shippingAddressDetail != null) ? package.shippingAddressDetail : package.billingAddress;
                                                    package.shippingCity = (package.shippingCity != null) ? package.shippingCity : package.billingCity;
                                                    package.shippingDistrict = (package.shippingDistrict != null) ? package.shippingDistrict : package.billingDistrict;
                                                    // Shipping is the sum over all lines minus the sum
                                                    // of the shipping discounts. Lines with 30 and 15
                                                    // shipping and one discount of 10 give 35. A line
                                                    // whose amount is missing counts as zero.
                                                    var shippingPrice = orderItemsResponse.payload.OrderItems.Where(c => c.ShippingPrice != null && !string.IsNullOrEmpty(c.ShippingPrice.Amount)).Sum(c => c.ShippingPrice.Amount.ToDouble());
                                                    var shippingPriceDiscount = orderItemsResponse.payload.OrderItems.Where(c => c.ShippingDiscount != null && !string.IsNullOrEmpty(c.ShippingDiscount.Amount)).Sum(c => c.ShippingDiscount.Amount.ToDouble());
                                                    package.shippingPrice = shippingPrice - shippingPriceDiscount;
                                                    package.bankCommissionPrice = 0;
                                                    // notes read "<order id>; FulfillmentChannel:
                                                    // <channel>", with the second part only when a
                                                    // channel is given. The packageNumber assignment
                                                    // just below is overwritten by it.
                                                    sb.Append(order.AmazonOrderId);
                                                    package.notes = package.packageNumber;
                                                    if (!string.IsNullOrEmpty(order.FulfillmentChannel)) sb.Append("; FulfillmentChannel: " + order.FulfillmentChannel);

                                                    package.notes = sb.ToString();
                                                    package.status = order.OrderStatus;

                                                    package.items = new List<SSItem>();

                                                    // The lines are taken from the same OrderItem
                                                    // response that the shipping sums above were
                                                    // computed from.
                                                    foreach (var item in orderItemsResponse.payload.OrderItems)
                                                    {
                                                        // Lines without a price, with a zero or negative
                                                        // price, or with a price that parses to infinity are
                                                        // left out.
                                                        if (item.ItemPrice != null)
                                                        if (item.ItemPrice.Amount.ToDouble() > 0)
                                                            if (!Double.IsInfinity(item.ItemPrice.Amount.ToDouble()))
                                                            {
                                                                    SSItem sSItem = new SSItem();
                                                                    // PromotionDiscount and ItemPrice are line totals,
                                                                    // so both are divided by QuantityOrdered to get
                                                                    // per-unit figures.
                                                                    double discount = (item.PromotionDiscount != null && item.PromotionDiscount.Amount.ToDouble() != 0) ? (item.PromotionDiscount.Amount.ToDouble() / Convert.ToDouble(item.QuantityOrdered)) : 0;

                                                                    // Unit price after promotion: ItemPrice 200,
                                                                    // quantity 2 and promotion 20 give 200/2 - 20/2 =
                                                                    // 90.
                                                                    sSItem.price = new SSPrice { amount = (item.ItemPrice.Amount.ToDouble() / Convert.ToDouble(item.QuantityOrdered)) - discount, currency = item.ItemPrice.CurrencyCode };
                                                                    // Unless products are matched by barcode or SKU
                                                                    // (AZBarkodaGoreAktar 1 or 2), a SKU containing '_'
                                                                    // is read as prefix_code and only its second
                                                                    // '_'-separated part is kept. "FBAP" is removed in
                                                                    // both cases: "7_123FBAP" gives "123" and "ABCFBAP"
                                                                    // gives "ABC". PaketKontrolEt reads the same
                                                                    // prefix_ID form back.
                                                                    sSItem.merchantSku = item.SellerSKU.Contains("_") && !(ayar.AZBarkodaGoreAktar == 1 || ayar.AZBarkodaGoreAktar == 2) ?
                                                                                         item.SellerSKU.Split('_')[1].Replace("FBAP", "") :
                                                                                         item.SellerSKU.Replace("FBAP", "");
                                                                    // QuantityOrdered is converted as it stands; the
                                                                    // unit price above already divided the line totals
                                                                    // by it.
                                                                    sSItem.quantity = Convert.ToInt32(item.QuantityOrdered);
                                                                    sSItem.productName = item.Title;
                                                                    // Unlike price, the tax is not divided by
                                                                    // QuantityOrdered: vat carries the ItemTax amount of
                                                                    // the whole line, or 0 when no tax amount is given.
                                                                    sSItem.vat = item.ItemTax != null && !String.IsNullOrEmpty(item.ItemTax.Amount) ? item.ItemTax.Amount.ToDouble() : 0;
                                                                    // Lines of orders read here are always marked as not
                                                                    // matched by barcode, whatever AZBarkodaGoreAktar
                                                                    // says.
                                                                    sSItem.barkodaGore = false;
                                                                    // storeId falls back to 0 when no store mapping
                                                                    // exists.
                                                                    sSItem.storeId = magazaSec != null ? magazaSec.CalderelMagazaID : 0;
                                                                    package.items.Add(sSItem);
                                                            }
                                                    }

                                                    // A package with no remaining line is not returned.
                                                    if (package.items.Count > 0)
                                                    {
                                                        // Only packages with at least one priced line reach
                                                        // the result list.
                                                        packageList.Add(package);
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // A failure on one order is logged together with the
                                                // order JSON, and the loop goes on with the next
                                                // order.
                                                ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                                                {
                                                    Code = "498",
                                                    IsError = true,
                                                    Message = "Sipariş satırlarını düzenlerken Hata Oluştu : " + JsonConvert.SerializeObject(order),
                                                    ErrorException = ex,
                                                    LogDate = DateTime.Now,
                                                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                                                });
                                            }
                                        }
                                        // The next-page token is URL-encoded because it goes into
                                        // the query string as is. continue fetches the next page
                                        // with the same filters.
                                        if (!string.IsNullOrWhiteSpace(orderResponse.payload.NextToken))
                                        {
                                            nextToken = HttpUtility.UrlEncode(orderResponse.payload.NextToken);
                                            continue;
                                        }
                                    }
                                }
                            }
                        }
                        // Reached when the page had no NextToken or an empty body. Paging ends
                        // here.
                        break;
                    }
                    else if (response.StatusCode == (HttpStatusCode)429)
                    {
                        // On throttling (429) the same page is requested again after three
                        // seconds; nextToken is unchanged.
                        System.Threading.Thread.Sleep(3000);
                        continue;
                    }
                    else
                    {
                        // Any other status logs the reply body and stops paging; packages from
                        // earlier pages are still returned.
                        ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                        {
                            Code = "498",
                            IsError = true,
                            Message = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult(),
                            LogDate = DateTime.Now,
                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                        });
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // The message points at the target URL, but any exception thrown while sending
                    // or reading a page lands here with the exception attached.
                    ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                    {
                        Code = "498",
                        IsError = true,
                        Message = "TargetUrl Hatalı olabilir.",
                        LogDate = DateTime.Now,
                        ErrorException = ex,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                    });
                    // Any exception ends paging. Packages collected so far are still returned.
                    break;
                }
            }

            Timer.Stop();
            // The elapsed time is stored in whole seconds, cut off by the cast: a run of 12.9 s is
            // recorded as 12.
            Statik.SqlKayitEkle(new IslemKaydiModel { Code = "", Message = "GetApiOrders Tamamlandı : " + packageList.Count.ToString(), SureSaniye = (long)Timer.Elapsed.TotalSeconds });

            return packageList;
        }

        /// <summary>
        /// Lists only order numbers and statuses. There are no per-order item calls and no
        /// five-second waits.
        /// </summary>
        public List<AmazonOrderStatusResponse> getOrderStatuses(SiparisListeRequestModel siparisListeRequest)
        {
            List<AmazonOrderStatusResponse> amazonOrderList = new List<AmazonOrderStatusResponse>();

            Stopwatch Timer = new Stopwatch();
            Timer.Start();

            // The token is checked only once, before paging. No OrderStatuses filter is sent
            // unless Status is given.
            BindToken();
            // Paging state works as in SiparisGetir: empty for the first page, then the encoded
            // NextToken of the previous one.
            string nextToken = "";
            while (true)
            {
                // A restricted data token is requested for every page here too, although only
                // order ids and statuses are read from the reply.
                RestrictedDataTokenResponse RestrictedDataToken = ResourceTokenEnd();
                string endPoint = AmazonBaseURL + "/orders/v0/orders?MarketplaceIds=" + marketplaceId;
                
                // CreatedAfter follows the same rule as in SiparisGetir: a positive Saat wins over
                // dtBaslangicTarih.
                if (siparisListeRequest.Saat > 0)
                    endPoint += "&CreatedAfter=" + DateTime.UtcNow.AddHours(siparisListeRequest.Saat * -1).ToString("yyyy-MM-ddTHH:mm:ssZ");
                else if (siparisListeRequest.dtBaslangicTarih.HasValue)
                    endPoint += "&CreatedAfter=" + siparisListeRequest.dtBaslangicTarih.Value.ToString("yyyy-MM-ddTHH:mm:ssZ");

                if (!string.IsNullOrEmpty(siparisListeRequest.Status))
                {
                    endPoint += "&OrderStatuses=" + siparisListeRequest.Status;
                }

                if (!string.IsNullOrWhiteSpace(nextToken))
                {
                    endPoint += "&NextToken=" + nextToken;
                }

                var request = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(endPoint)
                };
                // With no restricted token the header is sent empty, as in SiparisGetir.
                request.Headers.Add("x-amz-access-token", RestrictedDataToken != null ? RestrictedDataToken.restrictedDataToken : "");
                request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

                try
                {
                    var client = new HttpClient();
                    // A 429 reply is not retried here; like any other status other than 200, it
                    // ends paging.
                    var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();

                        if (!string.IsNullOrEmpty(responseText))
                        {
                            var orderResponse = JsonConvert.DeserializeObject<OrderResponse>(responseText);
                            if (orderResponse != null)
                            {
                                if (orderResponse.payload != null)
                                {
                                    if (orderResponse.payload.Orders != null)
                                    {
                                        // Every order on the page becomes one entry. Unlike
                                        // SiparisGetir, none is skipped for missing items or
                                        // addresses.
                                        foreach (var order in orderResponse.payload.Orders)
                                        {
                                            var _orderstatus = new AmazonOrderStatusResponse();
                                            _orderstatus.orderNo = order.AmazonOrderId;
                                            _orderstatus.status = order.OrderStatus;
                                            amazonOrderList.Add(_orderstatus);
                                        }
                                        if (!string.IsNullOrWhiteSpace(orderResponse.payload.NextToken))
                                        {
                                            nextToken = HttpUtility.UrlEncode(orderResponse.payload.NextToken);
                                            continue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Any non-OK response ends paging without a log entry. The statuses gathered
                    // so far are returned.
                    break;
                }
                catch (Exception)
                {
                    // Exceptions end paging without a log entry, and the statuses gathered so far
                    // are returned.
                    break;
                }
            }
            Timer.Stop();

            // Logged with the same GetApiOrders text as SiparisGetir; only the count and the
            // duration tell the two entries apart.
            Statik.SqlKayitEkle(new IslemKaydiModel { Code = "", Message = "GetApiOrders Tamamlandı : " + amazonOrderList.Count.ToString(), SureSaniye = (long)Timer.Elapsed.TotalSeconds });


            return amazonOrderList;
        }

        /// <summary>
        /// Reads the line items of one order, with retries. Returns null when every attempt fails.
        /// </summary>
        private OrderItemsResponse OrderItem(string orderId)
        {
            // Every call waits five seconds first, which paces the per-order item requests. A page
            // of N orders therefore takes at least 5×N seconds: 20 orders take 100 s or more.
            Thread.Sleep(5000);
            // Counts failed attempts; retrying stops once it exceeds 2.
            int ThrowCount = 0;
            OrderItemsResponse itemsResponse = null;
            while (true)
            {

                // tokenTime is the expiry moment, so this refresh runs once the token expires in
                // less than five minutes or already has.
                if (token.tokenTime < DateTime.Now.AddMinutes(5)) BindToken();

                // Reset on every attempt. Only a 200 reply sets it, and a 200 reply with an empty
                // body still leaves it null.
                itemsResponse = null;

                // The order id is placed into the path as given.
                var request = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(AmazonBaseURL + "/orders/v0/orders/" + orderId + "/orderItems")

                };
                // Order items are read with the plain access token, not with the restricted data
                // token.
                request.Headers.Add("x-amz-access-token", token.access_token);
                request = signer.Sign(request, "execute-api", "us-east-1", null).Result;


                var client = new HttpClient();
                var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var result = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                    if (!string.IsNullOrEmpty(result))
                        itemsResponse = JsonConvert.DeserializeObject<OrderItemsResponse>(result);
                    break;
                }
                else
                {
                    // 401 and 403 force a token refresh before the retry. Both this and any other
                    // error retry after three seconds while ThrowCount is 0, 1 or 2, so at most
                    // four attempts are made. After that null is returned; only the non-auth path
                    // logs the failure.
                    if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        // The forced refresh runs on the final failed attempt as well, just before
                        // giving up.
                        BindToken(required: true);
                        if (ThrowCount > 2)
                        {
                            break;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(3000);
                            ThrowCount++;
                            continue;
                        }
                    }
                    else
                    {
                        if (ThrowCount > 2)
                        {
                            // The log code carries the order id, so the entry can be traced to one
                            // order; the message is the body of the last reply.
                            ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                            {
                                Code = "Sipariş Aktarımı Hatası " + orderId,
                                IsError = true,
                                Message = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult(),
                                LogDate = DateTime.Now,
                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                            });

                            break;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(3000);
                            ThrowCount++;
                            continue;
                        }
                    }
                }
            }
            return itemsResponse;
        }

        /// <summary>
        /// Searches the catalog of this marketplace by keywords and identifiers and maps each hit
        /// to an AmazonAsinModel. A reply other than 200, or an empty body, gives an empty list,
        /// and nothing is logged.
        /// </summary>
        public List<AmazonAsinModel> GetKatalogItems(GetCatalogItemsRequest getCatalogItemsRequest)
        {
            BindToken();

            List<AmazonAsinModel> amazonAsinModels = new List<AmazonAsinModel>();
            string endPoint = AmazonBaseURL + "/catalog/2022-04-01/items?marketplaceIds=" + marketplaceId;
            // Stays empty when no search field is set; the request then carries the marketplace
            // filter alone.
            string ean = "";
            // ean ends up as the last non-empty value among Query, ISBN, UPC, EAN and JAN, in that
            // order, and is stored on every hit as CalderelBarcode.
            if (!string.IsNullOrEmpty(getCatalogItemsRequest.Query))
            {
                endPoint += "&keywords=" + getCatalogItemsRequest.Query;
                ean = getCatalogItemsRequest.Query;
            }
            if (!string.IsNullOrEmpty(getCatalogItemsRequest.ISBN))
            {
                // Each identifier type that is set adds its own identifiers and identifiersType
                // pair, so setting EAN and UPC together sends both pairs in one query.
                endPoint += "&identifiers=" + getCatalogItemsRequest.ISBN + "&identifiersType=ISBN";
                ean = getCatalogItemsRequest.ISBN;
            }
            if (!string.IsNullOrEmpty(getCatalogItemsRequest.UPC))
            {
                endPoint += "&identifiers=" + getCatalogItemsRequest.UPC + "&identifiersType=UPC";
                ean = getCatalogItemsRequest.UPC;
            }
            if (!string.IsNullOrEmpty(getCatalogItemsRequest.EAN))
            {
                endPoint += "&identifiers=" + getCatalogItemsRequest.EAN + "&identifiersType=EAN";
                ean = getCatalogItemsRequest.EAN;
            }
            if (!string.IsNullOrEmpty(getCatalogItemsRequest.JAN))
            {
                endPoint += "&identifiers=" + getCatalogItemsRequest.JAN + "&identifiersType=JAN";
                ean = getCatalogItemsRequest.JAN;
            }

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(endPoint)
            };
            // Catalog searches use the plain access token, not a restricted data token.
            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                if (!string.IsNullOrEmpty(result))
                {
                    var getCatalogItemsResponse = JsonConvert.DeserializeObject<GetCatalogItemsResponse>(result);
                    if (getCatalogItemsResponse.payload != null)
                    {

                        if (getCatalogItemsResponse.payload.Items != null)
                        {
                            foreach (var item in getCatalogItemsResponse.payload.Items)
                            {
                                AmazonAsinModel amazonAsin = new AmazonAsinModel();
                                // Every hit is expected to carry at least one attribute set with a
                                // small image. A hit without them throws and ends the whole
                                // method.
                                amazonAsin.ASIN = item.Identifiers.MarketplaceASIN.ASIN;
                                amazonAsin.Binding = item.AttributeSets[0].Binding;
                                amazonAsin.Brand = item.AttributeSets[0].Brand;
                                amazonAsin.Model = item.AttributeSets[0].Model;
                                amazonAsin.Title = item.AttributeSets[0].Title;
                                amazonAsin.ProductGroup = item.AttributeSets[0].ProductGroup;
                                amazonAsin.ImageURL = item.AttributeSets[0].SmallImage.URL;
                                // Every hit of one search gets the same CalderelBarcode, the ean
                                // chosen above, even when the search returns several products.
                                amazonAsin.CalderelBarcode = ean;
                                amazonAsinModels.Add(amazonAsin);
                            }
                        }
                    }
                }
            }
            return amazonAsinModels;
        }
        #region KargoOperasyonları
        /// <summary>
        /// First step of sending a feed: asks for a document upload destination. The reply carries
        /// the feedDocumentId that CreateFeed needs and the url that UploadXmlContent writes to.
        /// </summary>
        public CreateDocumentResponse CreateFeedDocument()
        {
            BindToken();
            var jobj = new JObject();
            // This content type has to equal the Content-Type that UploadXmlContent uses for its
            // PUT to the returned URL.
            jobj["contentType"] = "text/xml; charset=UTF-8";
            string body = jobj.ToString();
            var content = new StringContent(body, Encoding.UTF8, "application/json");
            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(AmazonBaseURL + "/feeds/2021-06-30/documents"),
                Content = content,
            };

            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
            var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            // The body is deserialized whatever the status. Callers treat a response without a url
            // as a failure.
            return JsonConvert.DeserializeObject<CreateDocumentResponse>(responseText);
        }

        /// <summary>
        /// Second step of a feed: writes the feed bytes with a PUT to the url that
        /// CreateFeedDocument returned.
        /// </summary>
        public bool UploadXmlContent(CreateDocumentResponse createDocumentResponse, byte[] bytes)
        {
            // BindToken runs here even though the PUT below is neither signed nor given the access
            // token header.
            BindToken();
            // The upload URL is URL-decoded before use.
            var http = (HttpWebRequest)WebRequest.Create(new Uri(HttpUtility.UrlDecode(createDocumentResponse.url)));
            http.ContentType = "text/xml; charset=UTF-8";
            // ContentLength has to equal the number of bytes written below.
            http.ContentLength = bytes.Length;
            http.Method = "PUT";
            // Opening the stream and writing happen outside the try, so failures there reach the
            // caller; PaketleriGonder and PaketGonderByByte both catch them.
            var stream = http.GetRequestStream();
            stream.Write(bytes, 0, bytes.Length);
            stream.Close();
            try
            {
                // HttpWebRequest throws a WebException for error statuses, so a rejected upload
                // ends in the catch below rather than in the status check.
                var response = (HttpWebResponse)http.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (WebException)
            {
            }
            // Any WebException or non-200 reply gives false. The request body has already been
            // sent at that point.
            return false;
        }

        /// <summary>
        /// Third step of a feed: registers the uploaded document as a feed of the given type for
        /// this marketplace. The returned feedId is what GetFeed polls later.
        /// </summary>
        public CreateFeedResponse CreateFeed(AmazonFeedType feedType, string inputFeedDocumentId)
        {
            CreateFeedResponse Feed = null;
            // The enum member's name is sent as feedType, so the AmazonFeedType names must match
            // the API's feed type strings; Statik.GetStringValue is not used here.
            var word = new CreateFeedRequest() { feedType = feedType.ToString(), inputFeedDocumentId = inputFeedDocumentId, marketplaceIds = new List<string>() { marketplaceId } };
            var s = JsonConvert.SerializeObject(word);

            var content = new StringContent(s, Encoding.UTF8, "application/json");
            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(AmazonBaseURL + "/feeds/2021-06-30/feeds"),
                Content = content
            };

            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
            // Feed creation succeeds with 202; any other status returns null. The token is not
            // refreshed here, so callers refresh it first, as CreateFeedDocument does.
            if (response.StatusCode == HttpStatusCode.Accepted)
            {
                var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                Feed = JsonConvert.DeserializeObject<CreateFeedResponse>(responseText);
            }

            return Feed;
        }

        /// <summary>
        /// Reads a feed's processing status and, once processing is over, its resultFeedDocumentId.
        /// Returns null on a reply other than 200 or on an empty body.
        /// </summary>
        public GetFeedResponse GetFeed(string feedId)
        {
            GetFeedResponse GetFeed = null;
            BindToken();
            String endPoint = AmazonBaseURL + "/feeds/2021-06-30/feeds/" + feedId;

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(endPoint),
            };
            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;
            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                if (!string.IsNullOrEmpty(responseText))
                {
                    GetFeed = JsonConvert.DeserializeObject<GetFeedResponse>(responseText);
                }
            }
            return GetFeed;
        }

        /// <summary>
        /// Looks up a result document by id and returns its download url in a
        /// CreateDocumentResponse, or null on a reply other than 200 or on an empty body.
        /// </summary>
        public CreateDocumentResponse GetFeedDocument(string feedDocumentId)
        {
            CreateDocumentResponse GetFeedDocument = null;
            BindToken();
            String endPoint = AmazonBaseURL + "/feeds/2021-06-30/documents/" + feedDocumentId;

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(endPoint),
            };
            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;
            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                if (!string.IsNullOrEmpty(responseText))
                {
                    GetFeedDocument = JsonConvert.DeserializeObject<CreateDocumentResponse>(responseText);
                }
            }
            return GetFeedDocument;
        }

        /// <summary>
        /// Uploads each prepared feed file for mapping p, in the given order, and records it as
        /// PROCESSING with its feed id.
        /// </summary>
        public List<BLSonuc> PaketleriGonder(BLEslestirme p, List<AmazonFeedType> Gonderilecekler)
        {
            List<BLSonuc> sonuclar = new List<BLSonuc>();
            // Stored package rows of this mapping. They decide whether the product feed counts as
            // done and whether a missing file is reported.
            var paketler = DBLocal.SelectAmazonPaketler(p.ID);
            bool productGonderilecek = Gonderilecekler.Contains(AmazonFeedType.POST_PRODUCT_DATA);
            // Stock, price and other feeds depend on the product feed. When the product feed is
            // among those to send, the others go out only if its stored package status already
            // contains "_DONE_", which PaketKontrolEt sets.
            bool productTamamlandi = productGonderilecek && paketler.FirstOrDefault(c => c.PaketTuru.Contains(Statik.GetStringValue(AmazonFeedType.POST_PRODUCT_DATA)))?.PaketDurumu.Contains("_DONE_") == true;
            foreach (AmazonFeedType type in Gonderilecekler)
            {
                // The loop stops at the first dependent feed while the product feed is not done,
                // so feeds listed after it are not sent either. A product feed listed before that
                // point is still sent.
                if (productGonderilecek && !productTamamlandi && type != AmazonFeedType.POST_PRODUCT_DATA)
                {
                    sonuclar.Add(new BLSonuc { Basarili = false, HataKodu = "998", HataMesaji = "Ürün Açılımı yapılmadığı için Fiyat,Stok Gönderilemiyor" });
                    break;
                }

                // An empty path means no prepared file exists for this type; see GetPaketPath.
                string path = GetPaketPath(p.ID.ToString(), type);
                if (!String.IsNullOrEmpty(path))
                {
                    // The whole file is read into memory before any network call is made.
                    byte[] bytes = File.ReadAllBytes(path);
                    try
                    {
                        // Each feed type gets its own document, its own upload and its own feed.
                        CreateDocumentResponse createDocumentResponse = CreateFeedDocument();

                        // A null reply, or one without url, adds no result at all for this type,
                        // and the loop simply goes on with the next one.
                        if (createDocumentResponse != null)
                            if (!string.IsNullOrEmpty(createDocumentResponse.url))
                            {
                                if (UploadXmlContent(createDocumentResponse, bytes))
                                {
                                    CreateFeedResponse feedResponse = CreateFeed(type, createDocumentResponse.feedDocumentId);
                                    if (feedResponse != null && !string.IsNullOrEmpty(feedResponse.feedId))
                                    {
                                        // This row is what PaketKontrolEt polls later:
                                        // SubmissionID holds the feed id, the status starts as
                                        // PROCESSING and KontrolEdildi starts false.
                                        DBLocal.AmazonPaket_Upsert(new AmazonPaketler { EslestirmeID = p.ID, PaketTuru = Statik.GetStringValue(type), SonGuncelleme = DateTime.Now, PaketDurumu = "PROCESSING", SubmissionID = feedResponse.feedId, KontrolEdildi = false });
                                        sonuclar.Add(new BLSonuc { Basarili = true, Tarih = DateTime.Now, HataKodu = "0", HataMesaji = Statik.GetStringValue(type) + " İsteği Gönderildi.." });
                                    }
                                    else
                                        sonuclar.Add(new BLSonuc { Basarili = false, Tarih = DateTime.Now, HataKodu = "899", HataMesaji = "Feed oluşturma hatası alındı!" });
                                }
                                else
                                {
                                    sonuclar.Add(new BLSonuc { Basarili = false, Tarih = DateTime.Now, HataKodu = "777", HataMesaji = "Dosya Aktarılamadı!" });
                                }
                            }

                    }
                    catch (Exception ex)
                    {
                        // The catch covers all three steps. HataKodu stays empty and the exception
                        // message is passed on to the caller.
                        sonuclar.Add(new BLSonuc { Basarili = false, Tarih = DateTime.Now, HataKodu = "", HataMesaji = ex.Message + " - WSFeed Document ile bağlantı sağlanamadı." });
                    }

                }
                else
                {
                    // path is empty on this branch, so File.Exists is false and the message is
                    // added for every type whose file is missing, whatever the stored rows say.
                    if (!paketler.Any(c => c.PaketTuru.Contains(Statik.GetStringValue(type))) || !File.Exists(path))
                        sonuclar.Add(new BLSonuc { Basarili = false, HataKodu = "000", HataMesaji = Statik.GetStringValue(type) + " İslem için dosya bulunamadı." });
                }
            }

            return sonuclar;
        }

        /// <summary>
        /// Checks one submitted feed. When processing is DONE, it downloads the processing report
        /// and writes per-product errors to AmazonUrun. Packages without a SubmissionID, or already
        /// checked, are skipped.
        /// </summary>
        public List<BLSonuc> PaketKontrolEt(BLEslestirme p, AmazonPaketler Paket)
        {
            List<BLSonuc> sonuclar = new List<BLSonuc>();
            if (!string.IsNullOrEmpty(Paket.SubmissionID))
            {

                if (!Paket.KontrolEdildi)
                {
                    // GetFeed refreshes the token and returns null on a failed call. Then nothing
                    // is changed or saved, and the result list stays empty.
                    var ProcesStatus = GetFeed(Paket.SubmissionID);
                    if (ProcesStatus != null)
                    {
                        if (ProcesStatus.processingStatus == "DONE" && !String.IsNullOrEmpty(ProcesStatus.resultFeedDocumentId))
                        {
                            CreateDocumentResponse createDocumentResponse = GetFeedDocument(ProcesStatus.resultFeedDocumentId);
                            // Without a result document url nothing is added to the results, and
                            // the row is still saved below with its status unchanged.
                            if (createDocumentResponse != null && !string.IsNullOrEmpty(createDocumentResponse.url))
                            {
                                // Copy of the report, for mapping 15 and package type T:
                                // "<CommonApplicationData>\ERAK_Sftp_Files\AmzFile_T_15_Response.log".
                                // Placeholder {2} is the type and {1} the mapping id.
                                string recordFilePath = String.Format(@"{0}\ERAK_Sftp_Files\AmzFile_{2}_{1}_Response.log", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), p.ID, Paket.PaketTuru);
                                try
                                {
                                    // The report is read as one string. Any failure while
                                    // downloading or parsing lands in the catch below, which adds
                                    // a result carrying the exception message.
                                    WebClient wc = new WebClient();
                                    string xml = wc.DownloadString(createDocumentResponse.url);
                                    wc.Dispose();
                                    // A reply containing this content-type marker is read as an
                                    // XML error document with Code and Message. Anything else is
                                    // written to the log file and read as a processing report.
                                    if (xml.Contains("Content-Type: application/gzip"))
                                    {
                                        XDocument xDoc = XDocument.Parse(xml);
                                        if (xDoc != null)
                                        {
                                            if (xDoc.Element("Error") != null)
                                            {
                                                if (xDoc.Element("Error").Element("Message") != null)
                                                {
                                                    sonuclar.Add(new BLSonuc { Basarili = false, HataKodu = "997", HataMesaji = "Gönderirken bir hata oluştu : " + xDoc.Element("Error").Element("Code").Value + " -> " + xDoc.Element("Error").Element("Message").Value });
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The folder under CommonApplicationData is created when
                                        // missing, and an earlier report for the same mapping and
                                        // type is overwritten.
                                        Directory.CreateDirectory(Path.GetDirectoryName(recordFilePath));
                                        File.WriteAllText(recordFilePath, xml);
                                        xml = xml.Replace("<AmazonEnvelope xsi:noNamespaceSchemaLocation=\"amzn-envelope.xsd\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">", "").Replace("<AmazonEnvelope>", "");
                                        XDocument responseDoc = XDocument.Parse(xml);

                                        // A report with MessagesWithError "0" marks the package
                                        // "_DONE_". PaketleriGonder waits for this status before
                                        // it sends stock and price feeds.
                                        if (responseDoc.Element("AmazonEnvelope").Element("Message").Element("ProcessingReport").Element("ProcessingSummary").Element("MessagesWithError").Value == "0")
                                        {
                                            Paket.PaketDurumu = "_DONE_";

                                        }
                                        // MessagesWithError is read a second time, as a number.
                                        // With errors the package becomes _HATA_ and every Result
                                        // element is walked.
                                        if (Convert.ToInt32(responseDoc.Element("AmazonEnvelope").Element("Message").Element("ProcessingReport").Element("ProcessingSummary").Element("MessagesWithError").Value) > 0)
                                        {
                                            Paket.PaketDurumu = "_HATA_";
                                            string hatakodlari = "";
                                            string GonderilenUrunSayisi = "";
                                            // Products collected for the single upsert that
                                            // follows the loop.
                                            List<AmazonUrunler> urunDurumuHataliList = new List<AmazonUrunler>();
                                            // There is one Result element per failing message.
                                            // Results without a SKU are skipped.
                                            foreach (XElement xMessage in responseDoc.Element("AmazonEnvelope").Element("Message").Element("ProcessingReport").Elements("Result"))
                                            {
                                                // A Result without AdditionalInfo or SKU throws here
                                                // and ends the walk in the catch below; the package
                                                // row is still saved afterwards with _HATA_.
                                                string Barcode = xMessage.Element("AdditionalInfo").Element("SKU").Value;
                                                if (!string.IsNullOrEmpty(Barcode))
                                                {
                                                    if (!GonderilenUrunSayisi.Contains(xMessage.Element("ResultMessageCode").Value))
                                                    {
                                                        // Only a failed product feed clears the Amazonda
                                                        // flag. Failures in price or stock feeds leave it as
                                                        // it is.
                                                        bool temizleAD = (Paket.PaketTuru == Statik.GetStringValue(AmazonFeedType.POST_PRODUCT_DATA));
                                                        // This update touches every AmazonUrun row of
                                                        // mapping p.ID, not only the product named by the
                                                        // SKU, and runs again for each Result. The lookups
                                                        // below therefore read rows already marked
                                                        // Tamamlanmadi.
                                                        DBLocal.SqlExec("update AmazonUrun set Pakette='Tamamlanmadi'" + (temizleAD ? ", Amazonda = 0" : "") + " where Eslestirme = " + p.ID.ToString());
                                                        AmazonUrunler urundurumu = null;
                                                        // barkod starts as the full SKU and is narrowed to
                                                        // its ID part only in the prefix_ID mode.
                                                        string barkod = Barcode;
                                                        // The SKU in each Result is mapped back to a local
                                                        // product according to the matching mode: 1 looks up
                                                        // by barcode, 2 by SKU, and any other value reads
                                                        // the SKU as prefix_ID.
                                                        if ((_tip == EntegrasyonTipi.Amazon && ayar.AZBarkodaGoreAktar == 1) || (_tip == EntegrasyonTipi.Amazon_DE && ayar.AmazonDEAyar.BarkodaGoreAktar == 1))
                                                        {
                                                            // An empty barcode or SKU means no lookup and no
                                                            // error record.
                                                            urundurumu = barkod == "" ? null : DBLocal.SelectAmazonUrunler(p.ID, barkod: barkod).FirstOrDefault();
                                                        }
                                                        else if ((_tip == EntegrasyonTipi.Amazon && ayar.AZBarkodaGoreAktar == 2) || (_tip == EntegrasyonTipi.Amazon_DE && ayar.AmazonDEAyar.BarkodaGoreAktar == 2))
                                                        {
                                                            // Mode 2 looks the SKU up as the product's stock
                                                            // code.
                                                            urundurumu = barkod == "" ? null : DBLocal.SelectAmazonUrunler(p.ID, stokKodu: barkod).FirstOrDefault();
                                                        }
                                                        else
                                                        {
                                                            // "AB_42" gives ID 42. A SKU with more than one '_',
                                                            // or with the ID "0", gives "-1" and no lookup. A
                                                            // SKU without '_' is taken whole as the ID, so it
                                                            // has to be numeric or the conversion below throws.
                                                            if (barkod.Contains("_")) barkod = barkod.Split('_').Length == 2 ? barkod.Split('_')[1] : "-1";
                                                            if (barkod == "0") barkod = "-1";
                                                            urundurumu = barkod == "-1" ? null : DBLocal.SelectAmazonUrunler(p.ID, UrunID: Convert.ToInt32(barkod)).FirstOrDefault();
                                                        }

                                                        // A SKU that maps to no local product is skipped
                                                        // without any record.
                                                        if (urundurumu != null)
                                                        {
                                                            if (urundurumu.Pakette == "Tamamlanmadi")
                                                            {
                                                                // Error texts build up across results, separated by
                                                                // a blank line. The new description is first removed
                                                                // from the old text, so a repeated one appears only
                                                                // once, at the end: old "A" and new "A" give a blank
                                                                // line followed by "A".
                                                                var hataVarMi = urundurumu.AmazonErrorDesc ?? "";
                                                                if (!string.IsNullOrEmpty(hataVarMi))
                                                                {
                                                                    hataVarMi += Environment.NewLine + Environment.NewLine;
                                                                }
                                                                // In the prefix_ID mode this stores the ID part, not
                                                                // the whole SKU: "AB_42" is stored as "42".
                                                                urundurumu.AmazonSKU = barkod;
                                                                urundurumu.AmazonErrorCode = xMessage.Element("ResultMessageCode").Value;
                                                                urundurumu.AmazonErrorDesc = hataVarMi.Replace(xMessage.Element("ResultDescription").Value, "") + xMessage.Element("ResultDescription").Value;
                                                                // DurumKodu has the form " HATA_<code>_HATA",
                                                                // leading space included, for example "
                                                                // HATA_9003_HATA".
                                                                urundurumu.DurumKodu = " HATA_" + urundurumu.AmazonErrorCode + "_HATA";
                                                                // DurumAciklama gets the user-facing text that
                                                                // AmazonHataMesaji builds from the result code and
                                                                // description.
                                                                urundurumu.DurumAciklama = AmazonHataMesaji(xMessage.Element("ResultMessageCode").Value, xMessage.Element("ResultDescription").Value);
                                                                if (temizleAD)
                                                                {
                                                                    urundurumu.Amazonda = false;
                                                                }
                                                                if (temizleAD)
                                                                {
                                                                    urundurumu.BaskaKatalogda = hatakodlari.Split(',').Contains(xMessage.Element("ResultMessageCode").Value);

                                                                }
                                                                urunDurumuHataliList.Add(urundurumu);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // Only products still marked Tamamlanmadi are
                                            // collected, and they are written back in one upsert.
                                            var hataliGuncellensinmi = DBLocal.AmazonUrun_Upsert(p.ID, urunDurumuHataliList);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    sonuclar.Add(new BLSonuc { Basarili = false, Tarih = DateTime.Now, HataKodu = "", HataMesaji = ex.Message + " - Paket sonucu okunamadı." });
                                }
                            }
                        }
                        else
                        {
                            // Every other combination of processingStatus and result document
                            // stores the package as "_HATA_", with the raw status in the message.
                            Paket.PaketDurumu = "_HATA_";
                            sonuclar.Add(new BLSonuc { Basarili = false, HataKodu = "996", HataMesaji = "Bilinmiyor " + ProcesStatus.processingStatus });
                        }
                        // The package row is saved on every check. KontrolEdildi is not changed
                        // here.
                        var guncellendimi = DBLocal.AmazonPaket_Upsert(Paket);
                    }
                }
            }
            return sonuclar;
        }

        /// <summary>
        /// Sends ready XML bytes as a feed: creates the document, uploads the bytes, then creates
        /// the feed.
        /// </summary>
        public MarketPlace.Tools.Result PaketGonderByByte(AmazonFeedType amazonFeedType, byte[] xmlData)
        {
            // The result starts as failed with a generic message. It stays that way when no
            // document or no upload URL is returned.
            MarketPlace.Tools.Result res = new MarketPlace.Tools.Result(true, -1, "Bir sıkıntı oluştu.", "Bir sıkıntı oluştu.");

            try
            {
                // The same three steps as in PaketleriGonder, for bytes built in memory instead of
                // a prepared file.
                CreateDocumentResponse createDocumentResponse = CreateFeedDocument();
                if (createDocumentResponse != null)
                {
                    if (!string.IsNullOrEmpty(createDocumentResponse.url))
                    {
                        if (UploadXmlContent(createDocumentResponse, xmlData))
                        {
                            CreateFeedResponse feedResponse = CreateFeed(amazonFeedType, createDocumentResponse.feedDocumentId);
                            if (feedResponse != null && !string.IsNullOrEmpty(feedResponse.feedId))
                            {
                                res.Hatali = false;
                                // On success Model carries the feed id, which SiparisKargola
                                // passes to GetFeed.
                                res.Model = feedResponse.feedId;
                            }
                            else
                            {
                                res.Hatali = true;
                                res.Mesaj = "Feed oluşturma hatası alındı!";
                            }
                        }
                        else
                        {
                            res.Hatali = true;
                            res.Mesaj = "Dosya Aktarılamadı!";
                        }
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                // An exception from any step is turned into a failed result; nothing is thrown to
                // the caller.
                res.Hatali = true;
                res.Mesaj = ex.Message + " - WSFeed Document ile bağlantı sağlanamadı.";
                return res;
            }
        }

        private string GetPaketPath(string aktarimKey, AmazonFeedType paketType)
        {
            string fileString = string.Empty;
            // Feed files live under the common application data folder: key 15 and a type whose
            // string value is T give "...\AMZFeeds\15_T.xml". An empty string is returned when
            // that file does not exist.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\AMZFeeds\\";
            // The file name uses the type's string value from Statik.GetStringValue, the same form
            // PaketleriGonder stores as PaketTuru.
            var pakettipi = Statik.GetStringValue(paketType);

            fileString = path + aktarimKey + "_" + pakettipi + ".xml";
            if (File.Exists(fileString))
                return fileString;
            else
                return string.Empty;
        }

        /// <summary>
        /// Maps a stored PaketTuru string back to its feed type, the reverse of
        /// Statik.GetStringValue for the five listed types.
        /// </summary>
        public static AmazonFeedType GetFeedTypeWithName(string ptype)
        {
            // Names that match none of the listed types fall back to POST_PRODUCT_DATA.
            AmazonFeedType feedType = AmazonFeedType.POST_PRODUCT_DATA;
            if (ptype == Statik.GetStringValue(AmazonFeedType.POST_INVENTORY_AVAILABILITY_DATA))
                feedType = AmazonFeedType.POST_INVENTORY_AVAILABILITY_DATA;
            else if (ptype == Statik.GetStringValue(AmazonFeedType.POST_PRODUCT_PRICING_DATA))
                feedType = AmazonFeedType.POST_PRODUCT_PRICING_DATA;
            else if (ptype == Statik.GetStringValue(AmazonFeedType.POST_PRODUCT_DATA))
                feedType = AmazonFeedType.POST_PRODUCT_DATA;
            else if (ptype == Statik.GetStringValue(AmazonFeedType.POST_PRODUCT_IMAGE_DATA))
                feedType = AmazonFeedType.POST_PRODUCT_IMAGE_DATA;
            else if (ptype == Statik.GetStringValue(AmazonFeedType.POST_PRODUCT_RELATIONSHIP_DATA))
                feedType = AmazonFeedType.POST_PRODUCT_RELATIONSHIP_DATA;
            return feedType;
        }
        #endregion

        #region Amazonhatamesajı
        /// <summary>
        /// Turns a processing-report code and description into a message for the user. Codes are
        /// dispatched on their length and last character and then compared in full. The description
        /// checks further down run afterwards and replace the code-based text whenever they match,
        /// the last match winning.
        /// </summary>
        public string AmazonHataMesaji(string ResultMessageCode, string ResultDescription = "")
        {
            // Returned when the code is null or not listed and no description check matches.
            // ResultDescription must not be null, because Contains is called on it whatever the
            // code is.
            string ret = "Bilinmiyor.";
            if (ResultMessageCode != null)
            {
                // Codes of any other length skip straight to the description checks.
                switch (ResultMessageCode.Length)
                {
                    case 4:
                        // Four-character codes branch on their last character: "9015" ends in '5'
                        // and gets the 9015 text with the description appended.
                        switch (ResultMessageCode[3])
                        {
                            case '2':
                                if (ResultMessageCode == "9002")
                                {
                                    ret = "Hatalı İşlem Yaptınız.";
                                }
                                break;
                            case '5':
                                if (ResultMessageCode == "9005")
                                {
                                    ret = "Hatalı İşlem Yaptınız.\n(9005)";
                                }
                                else if (ResultMessageCode == "9015")
                                {
                                    ret = "Hatalı İşlem Yaptınız.\n(" + "9015" + ")- Mesaj : " + ResultDescription;
                                }
                                else if (ResultMessageCode == "9G05")
                                {
                                    ret = "Hatalı İşlem Yaptınız. Açıklama : Ürün seçmiş olduğunuz ürün ailesi altında çok boyutlandırma (aktif beden, renk) hatası görünüyor.\n(" + "9G05" + ")- Mesaj : " + ResultDescription;
                                }
                                break;
                            case '3':
                                if (ResultMessageCode == "9003")
                                {
                                    ret = "Aktifleştirme yapamazsınız burada. Ürün kayıtları Amazon a bağlı hale getirdiktense kartınızda, sistemimiz buradaki ürünlerinizi Amazon bağlı hesapta aramayı bekliyor olacak.";
                                }
                                break;
                            case '8':
                                if (ResultMessageCode == "9008")
                                {
                                    ret = "Ürününü aktifliştiremezsiniz bu hata mesajı aktif etmeye çalıştığınız üründe varyasyonların uyumlu olmamasından kaynaklanır.\n(" + ResultMessageCode + ")- Mesaj : " + ResultDescription;
                                }
                                break;
                            case '0':
                                if (ResultMessageCode == "9000")
                                {
                                    ret = "Hatalı İşlem Yaptınız.\n(" + "9000" + ")- Mesaj : " + ResultDescription;
                                }
                                else if (ResultMessageCode == "9001")
                                {
                                    ret = "Hatalı İşlem Yaptınız.\n(" + "9001" + ")- Mesaj : " + ResultDescription;
                                }
                                break;
                            case '1':
                                if (ResultMessageCode == "9001")
                                {
                                    ret = "Hatalı İşlem Yaptınız.\n(" + "9001" + ")- Mesaj : " + ResultDescription;
                                }
                                else if (ResultMessageCode == "9011")
                                {
                                    ret = "Hatalı İşlem Yaptınız.\n(" + "9011" + ")- Mesaj : " + ResultDescription;
                                }
                                break;
                            case '7':
                                if (ResultMessageCode == "9007")
                                {
                                    ret = "Hatalı İşlem Yaptınız.\n(" + "9007" + ")- Mesaj : " + ResultDescription;
                                }
                                break;
                        }
                        break;
                    // Five-character codes branch on their fifth character and are then compared
                    // in full.
                    case 5:
                        switch (ResultMessageCode[4])
                        {
                            case '5':
                                if (ResultMessageCode == "055O5")
                                {
                                    ret = "Hatalı İşlem Yaptınız.\n(055O5)";
                                }
                                break;
                            case '3':
                                if (ResultMessageCode == "095O3")
                                {
                                    ret = "Hatalı İşlem Yaptınız.";
                                }
                                break;
                            case '1':
                                if (ResultMessageCode == "091O1")
                                {
                                    ret = "Hatalı İşlem Yaptınız.\n(" + "091O1" + ")- Mesaj : " + ResultDescription;
                                }
                                break;
                            case '7':
                                if (ResultMessageCode == "097O7")
                                {
                                    ret = "Hatalı İşlem Yaptınız.\n(" + "097O7" + ")- Mesaj : " + ResultDescription;
                                }
                                break;
                        }
                        break;
                }
            }

            // From here on, the description decides, whatever the code gave above.
            if (ResultDescription.Contains("Amazon Description too short."))
            {
                ret = "Ürünün Amazon Açıklaması Minimum 30 Harf veya Rakam içermeli.\nŞu açıklamayı kabul etmiyor veya minimum karakterden daha az karaktere sahip.\nÖrnek : \"fenvelio mezuniyet elbiseleri\" örnek elbisesi .";
                // These two checks run only when the description also contains "Amazon Description
                // too short.".
                if (ResultDescription.Contains("non-latin characters"))
                {
                    ret = "Ürün Adı, Açıklaması veya Özellik Madde Numaralarında yasaklı karakter içermektedir.\nYasaklı Karakterler Şu Şekildedir : ™ ® \" ' - * { } | % > < #";
                }
                if (ResultDescription.Contains("Startturkish of lexical entry"))
                {
                    ret = "Ürün Anahtar Kelimelerinde Problem Bulunmaktadır.\nQuanenex";
                }
            }
            // Example: code 9005 with a description containing both "The attributes in" and "are
            // invalid" returns the category criteria text, not the 9005 text.
            if (ResultDescription.Contains("during a JSON-deserialization") || (ResultDescription.Contains("The attributes in") && ResultDescription.Contains("are invalid")))
            {
                ret = "Sistemsel Sorun : Ürün Kategorisinde kriter istek sırasında bir problem çıktı.";
            }

            if (ResultDescription.Contains("in its content exceeds"))
            {
                ret = "Ürünün Amazon Açıklaması Maximum 2000 Harf veya Rakam içermeli Şu açıklamayı kabul etmiyor veya maximum karakterden daha fazla karaktere sahip";
            }

            if (ResultDescription.Contains("per item pair allowed "))
            {
                ret = "Ürünün Özellikleri Toplamda 50'den fazla olmamalı";
            }

            // Later checks override earlier ones: a description containing both "in its content
            // exceeds" and "'product_type'" returns the product type text.
            if (ResultDescription.Contains("'product_type'"))
            {
                ret = "Ürünün Açılacağı Kategorinin Aktif Olmadığından Product Type Boş Geliyor";
            }

            if (ResultDescription.Contains("was unexpected") && ResultDescription.Contains("is not a valid value"))
            {
                ret = "Ürünün Amazon detaylarından kriterlerinden bir tanesinde hata var! ";
            }
            if (ResultDescription.Contains("'System.Int32[]' to type 'System.String'"))
            {
                ret = "Ürünün teknik detaylarında bir hata var.";
            }
            return ret;
        }

        /// <summary>
        /// Serializes an AmazonEnvelope into feed XML. The Replace at the end changes every
        /// occurrence of utf-16 in the text, element content included, not only the declaration.
        /// </summary>
        public string GetXmlRequestString(AmazonEnvelope root)
        {
            string xmlData = "";

            try
            {
                System.Text.Encoding encUTF8 = Encoding.GetEncoding("UTF-8");
                System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(typeof(AmazonEnvelope));
                using (System.IO.StringWriter strWriter = new System.IO.StringWriter())
                {
                    x.Serialize(strWriter, root);
                    xmlData = strWriter.ToString();
                }
            }
            catch (Exception)
            {
                xmlData = "";
            }

            // A StringWriter always declares utf-16, and the declaration is rewritten to utf-8
            // here. A failed serialization gives an empty string.
            return xmlData.Replace("utf-16", "utf-8");
        }


        #endregion

        /// <summary>
        /// Reads category nodes from the local SQLite file, optionally filtered by parent id, by
        /// node id or by both.
        /// </summary>
        public List<AmazonClasses.Node> GetKategoriler(bool BTGKategoriler = true, long BrowseParentNodeId = -1, long BrowseNodeId = -1)
        {
            // AmazonHelper supplies the connection string of the local category database.
            AmazonHelper HBTGHelper = new AmazonHelper();

            List<AmazonClasses.Node> _liste = new List<AmazonClasses.Node>();
            using (SQLiteConnection myconnection = new SQLiteConnection(HBTGHelper.ConnectionString))
            {
                SQLiteCommand command = new SQLiteCommand("", myconnection);
                // "1=1" lets each optional filter be appended with AND. A value of -1 for either
                // id means no filter on that column.
                string SQLint = "select distinct * from Node WHERE 1=1 ";

                // Filters are bound as parameters, so the ids are never pasted into the SQL text.
                if (BrowseParentNodeId > -1) { SQLint += " AND BrowseParentNodeId=@BrowseParentNodeId"; command.Parameters.AddWithValue("@BrowseParentNodeId", BrowseParentNodeId); }
                if (BrowseNodeId > -1) { SQLint += " AND BrowseNodeId=@BrowseNodeId"; command.Parameters.AddWithValue("@BrowseNodeId", BrowseNodeId); }
                command.CommandText = SQLint; myconnection.Open();

                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    AmazonClasses.Node _node = new AmazonClasses.Node();
                    // Values pass through ToString before conversion, so these columns must hold
                    // numbers; an empty value makes Convert throw.
                    _node.BrowseNodeId = Convert.ToInt64(reader["BrowseNodeId"].ToString());
                    _node.BrowseParentNodeId = Convert.ToInt64(reader["BrowseParentNodeId"].ToString());
                    _node.BrowsePathByName = reader["BrowsePathByName"].ToString();
                    // HasChildren is true only for a stored 1.
                    _node.HasChildren = Convert.ToInt16(reader["HasChildren"].ToString()) == 1;
                    _node.ProductTypeDefinitions = reader["ProductTypeDefinitions"].ToString();
                    _liste.Add(_node);
                }
                reader.Close(); command.Dispose(); myconnection.Close(); myconnection.Dispose();
            }
            return _liste;
        }


        /// <summary>
        /// Reads the refinement rows stored for one node, one refinement name and one main node.
        /// </summary>
        public List<AmazonClasses.RefinementName> GetKategoriSecenekler(long BrowseNodeId = -1, string RefinementAttribute = "", string BrowseNodeId_RefinementAttribute = "", string MainNodeId = "")
        {
            AmazonHelper HBTGHelper = new AmazonHelper();

            try
            {
                // When BrowseNodeId_RefinementAttribute is given as "Attribute+NodeId", it
                // overrides both parameters: "color+123" sets RefinementAttribute "color" and
                // BrowseNodeId 123. Without a '+' the split has no second part, the index throws
                // before any assignment, and the passed values are kept.
                BrowseNodeId = Helper.ToLong(BrowseNodeId_RefinementAttribute.Split('+')[1]);
                RefinementAttribute = BrowseNodeId_RefinementAttribute.Split('+')[0];
            }
            catch { }


            List<AmazonClasses.RefinementName> _liste = new List<AmazonClasses.RefinementName>();
            using (SQLiteConnection myconnection = new SQLiteConnection(HBTGHelper.ConnectionString))
            {
                // All three conditions must hold. With the default empty MainNodeId, only rows
                // stored with an empty MainNodeId match.
                SQLiteCommand command = new SQLiteCommand("select * from Refinement where BrowseNodeId =@BrowseNodeId AND MainNodeId= @MainNodeId AND Name = @Name", myconnection);
                SQLiteParameter b = command.Parameters.AddWithValue("@BrowseNodeId", BrowseNodeId);
                SQLiteParameter m = command.Parameters.AddWithValue("@MainNodeId", MainNodeId);
                // Name is compared with the attribute wrapped in double quotes, so "color" is
                // looked up as "\"color\"".
                SQLiteParameter n = command.Parameters.AddWithValue("@Name", "\"" + RefinementAttribute + "\"");
                myconnection.Open();

                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    AmazonClasses.RefinementName _result = new AmazonClasses.RefinementName();
                    _result.Name = reader["Name"].ToString();
                    _result.AcceptedValues = reader["AcceptedValues"].ToString();
                    // HasModifier is true only for a stored 1.
                    _result.HasModifier = Convert.ToInt16(reader["HasModifier"].ToString()) == 1;
                    _result.RefinementAttribute = reader["RefinementAttribute"].ToString();
                    _result.AcceptedValuesTR = reader["AcceptedValuesTR"].ToString();
                    _result.BrowseNodeId = Convert.ToInt64(reader["BrowseNodeId"].ToString());
                    _liste.Add(_result);
                }
                reader.Close(); command.Dispose(); myconnection.Close(); myconnection.Dispose();
            }
            return _liste;
        }

        /// <summary>
        /// Splits the ProductTypeDefinitions of the node with this id into ProductDefinitions
        /// entries. An unknown id gives an empty list.
        /// </summary>
        public List<AmazonClasses.ProductDefinitions> GetProductDefinationByBrowseNodeId(long BrowseNodeId)
        {
            AmazonHelper HBTGHelper = new AmazonHelper();

            SQLiteCommand command;
            List<AmazonClasses.ProductDefinitions> _liste = new List<AmazonClasses.ProductDefinitions>();
            using (SQLiteConnection myconnection = new SQLiteConnection(HBTGHelper.ConnectionString))
            {
                command = new SQLiteCommand("", myconnection);
                string SQLint = "select * from Node where BrowseNodeId=@BrowseNodeId";

                SQLiteParameter b = command.Parameters.AddWithValue("@BrowseNodeId", BrowseNodeId);
                command.CommandText = SQLint;
                myconnection.Open();

                SQLiteDataReader reader = command.ExecuteReader();
                // Only the first matching row is read, even if the table holds several rows with
                // this id.
                if (reader.Read())
                {
                    var productTypeDefinations = reader["ProductTypeDefinitions"].ToString();
                    if (!string.IsNullOrEmpty(productTypeDefinations))
                    {
                        // ProductTypeDefinitions is a comma-separated list. Blank entries are
                        // dropped, and each name is used both as the name and as its TR label.
                        _liste.AddRange(productTypeDefinations.Split(',').Where(c => !string.IsNullOrEmpty(c.Trim())).Select(c => new AmazonClasses.ProductDefinitions() { DefinitionName = c, DefinitionNameTR = c }).ToList());
                    }
                }
                reader.Close(); command.Dispose(); myconnection.Close(); myconnection.Dispose();

                return _liste;

            }

        }


        /// <summary>
        /// Returns product definitions limited to a comma-separated list of names, taken from the
        /// argument or from the node's stored list.
        /// </summary>
        public List<AmazonClasses.ProductDefinitions> GetProductDefinitions(long BrowseNodeId = 0, string ProductTypeDefinitions = "")
        {
            AmazonHelper HBTGHelper = new AmazonHelper();


            List<AmazonClasses.ProductDefinitions> _liste = new List<AmazonClasses.ProductDefinitions>();

            // A BrowseNodeId of zero or less leaves ProductTypeDefinitions exactly as passed.
            if (BrowseNodeId > 0)
            {
                if (string.IsNullOrEmpty(ProductTypeDefinitions))
                {
                    // With a node id but no list, the list comes from that node's stored
                    // ProductTypeDefinitions.
                    AmazonClasses.Node node = GetKategoriler(BrowseNodeId: BrowseNodeId).FirstOrDefault();
                    if (node != null)
                        ProductTypeDefinitions = node.ProductTypeDefinitions;
                }
            }

            string SQLhavin = "";
            List<string> productTypes = new List<string>();
            if (!string.IsNullOrEmpty(ProductTypeDefinitions))
            {
                // Spaces are removed from the column before the comparison, and each list entry is
                // trimmed: "A, B" becomes @ProductType0 = "A" and @ProductType1 = "B". Without
                // definitions every row is returned, main categories first.
                SQLhavin += " AND REPLACE(DefinitionName, ' ','') in (";
                foreach (string ptdLine in ProductTypeDefinitions.Split(','))
                {
                    // Placeholders are numbered from 0 in list order, and the loop below binds the
                    // values under the same names.
                    SQLhavin += "@ProductType" + productTypes.Count + ",";
                    productTypes.Add(ptdLine.Trim());
                }
                SQLhavin = SQLhavin.TrimEnd(',') + ")";
            }


            using (SQLiteConnection myconnection = new SQLiteConnection(HBTGHelper.ConnectionString))
            {
                myconnection.Open();

                // Ordering by IsMainCategory descending puts main categories first.
                SQLiteCommand command = new SQLiteCommand(@"select * from ProductDefinitions where 1=1 " + SQLhavin + " order by IsMainCategory desc", myconnection);
                for (int i = 0; i < productTypes.Count; i++)
                {
                    command.Parameters.AddWithValue("@ProductType" + i, productTypes[i]);
                }
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    AmazonClasses.ProductDefinitions _result = new AmazonClasses.ProductDefinitions();
                    _result.DefinitionName = reader["DefinitionName"].ToString();
                    _result.DefinitionNameTR = reader["DefinitionNameTR"].ToString();
                    _result.MainCategoryName = reader["MainCategoryName"].ToString();
                    _result.SubCategoryName = reader["SubCategoryName"].ToString();
                    // These flags are true only for a stored "1".
                    _result.IsMainCategory = reader["IsMainCategory"].ToString() == "1";
                    _result.Hazir = reader["Hazir"].ToString() == "1";
                    _result.EslestirmeVar = reader["EslestirmeVar"].ToString() == "1";
                    _liste.Add(_result);
                }
                reader.Close(); command.Dispose(); myconnection.Close(); myconnection.Dispose();
                return _liste;
            }
        }


        /// <summary>
        /// Lists every StandardProductIDType member, using its trimmed name as both key and value.
        /// </summary>
        public List<AmazonClasses.ComboboxPairs> GetStandardProductIDTypes()
        {
            List<AmazonClasses.ComboboxPairs> _liste = new List<AmazonClasses.ComboboxPairs>();

            foreach (StandardProductIDType s in (StandardProductIDType[])Enum.GetValues(typeof(StandardProductIDType)))
            {
                _liste.Add(new AmazonClasses.ComboboxPairs { _Key = s.ToString().Trim(), _Value = s.ToString().Trim() });
            }
            return _liste;
        }

        #region FBA operasyonlarıPaket
        /// <summary>
        /// Sends the shipping confirmation, with carrier and tracking number, as an order
        /// fulfilment feed and checks its report once.
        /// </summary>
        public AmazonClasses.AZResult SiparisKargola(AmazonClasses.AmazonSiparisKargola kargola)
        {
            #region Provider Name
            BindToken();
            AmazonClasses.AZResult amazonResult = new AmazonClasses.AZResult();
            // Example: "MNG Kargo A.S." lower-cases to text containing "mng" and is sent as MNG
            // Kargo, while any name containing "aras" is sent as Aras Kargo even if it also
            // contains a later fragment.
            string providername = "";
            // The carrier is picked by the first fragment found in the lower-cased company name.
            // The checks run in this order, so an earlier match wins, and any name that matches
            // none of them is sent as "Amazon".
            if (kargola.KargoFirmaAdi.ToLower().Contains("aras")) providername = "Aras Kargo";
            else if (kargola.KargoFirmaAdi.ToLower().Contains("mng")) providername = "MNG Kargo";
            else if (kargola.KargoFirmaAdi.ToLower().Contains("medikargo")) providername = "MediKargo";
            else if (kargola.KargoFirmaAdi.ToLower().Contains("yurtici")) providername = "Yurtiçi Kargo";
            else if (kargola.KargoFirmaAdi.ToLower().Contains("ptt")) providername = "PTT Kargo";
            else if (kargola.KargoFirmaAdi.ToLower().Contains("sürat")) providername = "SüratKargo";
            else if (kargola.KargoFirmaAdi.ToLower().Contains("ups")) providername = "UPS";
            else if (kargola.KargoFirmaAdi.ToLower().Contains("ark")) providername = "ArkasENG";
            else providername = "Amazon";
            #endregion
            // A one-message OrderFulfillment envelope. MessageID is fixed at 1 because each feed
            // carries one order. FulfillmentDate takes the order's SiparisTarih.
            string orderFeedMessagesMarketPlace = "<?xml version='1.0' encoding='utf-8'?><AmazonEnvelope " +
                "xsi:noNamespaceSchemaLocation='amzn-envelope.xsd' " +
                "xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'><Header><DocumentVersion>1.01</DocumentVersion>" +
                "<MerchantIdentifier>" + amazonMID + "</MerchantIdentifier></Header><MessageType>OrderFulfillment</MessageType>" +
                "<Message><MessageID>1</MessageID><OrderFulfillment><AmazonOrderID>" + kargola.AmazonOrderID +
                "</AmazonOrderID>" + "<FulfillmentDate>" + kargola.SiparisTarih.ToString("yyyy-MM-dd HH:mm:ss") + "</FulfillmentDate>" +
                "<FulfillmentData><CarrierName>" + providername + "</CarrierName>" +
                "<ShippingMethod>PD</ShippingMethod>" +
                "<ShippingMethodCode>PD</ShippingMethodCode>" +
                "<DeliveryType>N</DeliveryType>" +
                "<DeliveryConfirmation>N</DeliveryConfirmation>" +
                "<DestinationType>DM</DestinationType>" +
                "<ShippingDescription>RM</ShippingDescription>" +
                "<ShipMethod>STANDARD</ShipMethod>" + "<ShipperTrackingNumber>" + kargola.KargoTakipNo + "</ShipperTrackingNumber>" +
                "</FulfillmentData>" + "</OrderFulfillment>" + "</Message>" + "</AmazonEnvelope>";
            // The envelope is sent as UTF-8 bytes, matching the utf-8 declaration at its start.
            byte[] xmlData = Encoding.UTF8.GetBytes(orderFeedMessagesMarketPlace);
            // On success res.Model holds the feed id; on failure the method returns with res.Mesaj
            // as its message.
            var res = PaketGonderByByte(AmazonFeedType.POST_ORDER_FULFILLMENT_DATA, xmlData);

            if (!res.Hatali)
            {

                // The feed gets a single check, ten seconds after it was sent. If it is not DONE
                // by then, the result comes back with IsError false and "Bilinmiyor" plus the
                // status. IsError false therefore does not by itself confirm that the shipment was
                // accepted.
                Thread.Sleep(10000);
                var ProcesStatus = this.GetFeed(res.Model.ToString());
                // A null from GetFeed leaves amazonResult as newly created: no message is set, and
                // IsError keeps its initial value.
                if (ProcesStatus != null)
                {
                    if (ProcesStatus.processingStatus == "DONE" && !String.IsNullOrEmpty(ProcesStatus.resultFeedDocumentId))
                    {
                        CreateDocumentResponse createDocumentResponse = GetFeedDocument(ProcesStatus.resultFeedDocumentId);
                        if (createDocumentResponse != null && !string.IsNullOrEmpty(createDocumentResponse.url))
                        {
                            try
                            {
                                WebClient wc = new WebClient();
                                string xml = wc.DownloadString(createDocumentResponse.url);
                                wc.Dispose();
                                xml = xml.Replace("<AmazonEnvelope xsi:noNamespaceSchemaLocation=\"amzn-envelope.xsd\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">", "").Replace("<AmazonEnvelope>", "");
                                // The report is parsed after the envelope's opening tag has been
                                // stripped, the same way PaketKontrolEt reads its reports.
                                XDocument xDoc = XDocument.Parse(xml);
                                XElement xRoot = xDoc.Element("AmazonEnvelope").Element("Message").Element("ProcessingReport").Element("Result");
                                // Only the first Result element of the report is examined.
                                if (xRoot.Element("ResultCode").Value == "Error")
                                {
                                    // Only a ResultCode of Error marks failure; any other first
                                    // result leaves IsError at its initial value.
                                    amazonResult.IsError = true;
                                    amazonResult.Message = "Kargo Firma Bildirimi " + xRoot.Element("ResultMessageCode").Value + "Kodu İçin Hatalı Girilmiş  " + xRoot.Element("ResultDescription").Value;
                                }
                            }
                            catch (Exception ex)
                            {
                                // The full exception text, stack trace included, is returned as
                                // the message.
                                amazonResult.IsError = true;
                                amazonResult.Message = ex.ToString();

                            }
                        }
                    }
                    else
                    {
                        amazonResult.Message = "Bilinmiyor " + ProcesStatus.processingStatus;
                        amazonResult.IsError = false;
                    }
                }
            }
            else
            {
                amazonResult.IsError = true;
                amazonResult.Message = res.Mesaj;
            }

            return amazonResult;
        }
        #endregion

        /// <summary>
        /// Builds a string of length decimal digits; a length of 0 gives an empty string.
        /// </summary>
        public string StateRandomString(int length)
        {
            // Every character is a decimal digit taken from a cryptographic random source. Length
            // 6 gives a six-digit string such as "048213", leading zeros included.
            return new string(Enumerable.Repeat("0123456789", length).Select(s => s[RandomIndex(s.Length)]).ToArray());
        }

        /// <summary>
        /// maxValue must be positive, since a zero makes the modulo below divide by zero.
        /// </summary>
        private int RandomIndex(int maxValue)
        {
            byte[] buffer = new byte[4];
            random.GetBytes(buffer);
            // Four random bytes are reduced modulo maxValue, giving an index from 0 to maxValue -
            // 1.
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxValue);
        }

        /// <summary>
        /// Requests a report of the given type for this marketplace. ReportCategories and
        /// GetProduct pass the returned id to their polling loops.
        /// </summary>
        public string CreateReport(AmazonReportType reportType)
        {
            BindToken();

            // The enum member's name is sent as reportType, so the AmazonReportType names must
            // match the API's report type strings.
            var word = new CreateReportRequest() { reportType = reportType.ToString(), marketplaceIds = new List<string>() { marketplaceId } };
            var s = JsonConvert.SerializeObject(word);


            var content = new StringContent(s, Encoding.UTF8, "application/json");
            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(AmazonBaseURL + "/reports/2021-06-30/reports"),
                Content = content
            };

            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;
            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();



            // Report creation succeeds with 202 and returns the reportId. Every other outcome
            // returns "".
            if (response.StatusCode == System.Net.HttpStatusCode.Accepted)
            {
                var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                if (!string.IsNullOrEmpty(responseText))
                {
                    var jsonObj = JObject.Parse(responseText);
                    if (jsonObj["reportId"] != null)
                    {
                        return jsonObj["reportId"].ToString();
                    }
                }

            }


            return "";
        }
        /// <summary>
        /// Reads the report record and returns its reportDocumentId.
        /// </summary>
        public string GetReports(string ReportId)
        {
            BindToken();
            String endPoint = AmazonBaseURL + "/reports/2021-06-30/reports/" + ReportId;

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(endPoint)
            };
            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;
            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();



            // reportDocumentId appears only once the report is done, so "" means either "not ready
            // yet" or a failed call.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                if (!string.IsNullOrEmpty(responseText))
                {
                    var jsonObj = JObject.Parse(responseText);
                    if (jsonObj["reportDocumentId"] != null)
                    {
                        return jsonObj["reportDocumentId"].ToString();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Reads the same report record as GetReports but returns processingStatus, so the polling
        /// loops can stop on CANCELLED or FATAL.
        /// </summary>
        private string GetReportStatus(string ReportId)
        {
            BindToken();
            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(AmazonBaseURL + "/reports/2021-06-30/reports/" + ReportId)
            };
            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;
            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
            // Any failure gives "", which the polling loops treat as still running, so they wait
            // and ask again.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return "";
            var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            if (string.IsNullOrEmpty(responseText))
                return "";
            var jsonObj = JObject.Parse(responseText);
            return jsonObj["processingStatus"] != null ? jsonObj["processingStatus"].ToString() : "";
        }

        /// <summary>
        /// Returns the report document record whose url ReportCategories and GetProduct download.
        /// </summary>
        public ReportRespons.Root GetReportDocument(string reportDocumentId)
        {
            BindToken();
            // Starts as an empty Root, so a failed call returns that object rather than null.
            ReportRespons.Root _liste = new ReportRespons.Root();

            String endPoint = AmazonBaseURL + "/reports/2021-06-30/documents/" + reportDocumentId;

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(endPoint)
            };
            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;
            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                if (!string.IsNullOrEmpty(responseText))
                {
                    _liste = JsonConvert.DeserializeObject<ReportRespons.Root>(responseText);
                }
            }
            return _liste;
        }

        /// <summary>
        /// Reads one page of orders and reports each order with its Easy Ship state.
        /// </summary>
        public List<EasyShipOrderResponse> EasyShipSiparisGetir(SiparisListeRequestModel siparisListeRequest)
        {
            List<EasyShipOrderResponse> easyShipOrderResponses = new List<EasyShipOrderResponse>();

            BindToken();
            // The restricted token is requested once, for the single page read below.
            RestrictedDataTokenResponse RestrictedDataToken = ResourceTokenEnd();
            string endPoint = AmazonBaseURL + "/orders/v0/orders?MarketplaceIds=" + marketplaceId;

            // dtBaslangicTarih has to have a value here. Saat is not considered, and only the
            // first page of orders is read.
            endPoint += "&CreatedAfter=" + siparisListeRequest.dtBaslangicTarih.Value.ToString("yyyy-MM-ddTHH:mm:ssZ");

            // The status list is fixed here; SiparisListeRequestModel.Status is not used by this
            // method.
            endPoint += "&OrderStatuses=Pending,Unshipped,Shipped,Canceled";

            if (!string.IsNullOrEmpty(siparisListeRequest.SiparisNo))
            {
                endPoint += "&AmazonOrderIds=" + siparisListeRequest.SiparisNo;
            }

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(endPoint)
            };
            request.Headers.Add("x-amz-access-token", RestrictedDataToken != null ? RestrictedDataToken.restrictedDataToken : "");
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            try
            {
                var client = new HttpClient();
                var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                    if (!string.IsNullOrEmpty(responseText))
                    {
                        var orderResponse = JsonConvert.DeserializeObject<OrderResponse>(responseText);
                        if (orderResponse != null)
                        {
                            if (orderResponse.payload != null)
                            {
                                if (orderResponse.payload.Orders != null)
                                {
                                    MagazaSec(EntegrasyonTipi.Amazon, "");
                                    foreach (var order in orderResponse.payload.Orders)
                                    {
                                        // The item response is only tested for a payload. Orders
                                        // whose items cannot be read are left out, and each order
                                        // costs the five-second wait in OrderItem.
                                        var orderItemsResponse = OrderItem(order.AmazonOrderId);
                                        if (orderItemsResponse != null && orderItemsResponse.payload != null)
                                        {
                                            EasyShipOrderResponse package = new EasyShipOrderResponse();

                                            package.recipientName = order.ShippingAddress != null && !string.IsNullOrEmpty(order.ShippingAddress.Name) ? order.ShippingAddress.Name : order.BuyerInfo.BuyerName;
                                            package.orderNumber = order.AmazonOrderId;
                                            package.orderDate = order.PurchaseDate;
                                            package.easyShipShipmentStatus = order.EasyShipShipmentStatus;
                                            package.status = order.OrderStatus;

                                            // Any non-empty EasyShipShipmentStatus is reported as
                                            // "PROCESSING" and an empty one as "Planning",
                                            // replacing the raw value set above.
                                            if (!string.IsNullOrEmpty(order.EasyShipShipmentStatus))
                                                package.easyShipShipmentStatus = "PROCESSING";
                                            else
                                                package.easyShipShipmentStatus = "Planning";
                                            easyShipOrderResponses.Add(package);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                    {
                        Code = "498",
                        IsError = true,
                        Message = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult(),
                        LogDate = DateTime.Now,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                {
                    Code = "498",
                    IsError = true,
                    Message = "TargetUrl Hatalı olabilir.",
                    LogDate = DateTime.Now,
                    ErrorException = ex,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
            }

            return easyShipOrderResponses;
        }

        /// <summary>
        /// Draws a CODE128 barcode of the requested width and height, with its text printed below,
        /// in PNG image format.
        /// </summary>
        public static Image BarcodeCreate(int Width, int Height, string BarcodeNumber)
        {
            Image BarcodeImg;
            BarcodeLib.Barcode Barcode = new BarcodeLib.Barcode();


            Barcode.ImageFormat = ImageFormat.Png;
            Barcode.IncludeLabel = true;
            // The label under the bars is printed in 12 pt Arial.
            Barcode.LabelFont = new Font("Arial", Convert.ToInt16(12));

            // The bars are black on a white background.
            BarcodeImg = Barcode.Encode(BarcodeLib.TYPE.CODE128, BarcodeNumber, Color.Black, Color.White, Width, Height);

            return BarcodeImg;
        }

        /// <summary>
        /// Asks for the Easy Ship time slots available for one order of this marketplace.
        /// </summary>
        public EasyShipTimeSlotRespons EasyShipTimeSlot(string siparisId)
        {
            BindToken();

            EasyShipTimeSlotRespons timeSlot = new EasyShipTimeSlotRespons();

            String endPoint = AmazonBaseURL + "/easyShip/2022-03-23/timeSlot";

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(endPoint)
            };

            EasyShipTimeSlotRequest body = new EasyShipTimeSlotRequest();
            EasyShipTimeSlotRequest.AmazonWeight weight = new EasyShipTimeSlotRequest.AmazonWeight();
            EasyShipTimeSlotRequest.AmazonDimensions dimensions = new EasyShipTimeSlotRequest.AmazonDimensions();

            // Weight and dimensions are sent as newly created objects whose fields are never
            // filled in.
            body.packageWeight = weight;
            body.packageDimensions = dimensions;
            body.marketplaceId = marketplaceId;
            body.amazonOrderId = siparisId;

            var jsonObject = JsonConvert.SerializeObject(body);

            request.Content = new StringContent(jsonObject.ToString(), Encoding.UTF8, "application/json");

            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            try
            {
                var client = new HttpClient();
                var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
                // Only a 200 reply is parsed; other statuses log the reply body.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    timeSlot = JsonConvert.DeserializeObject<EasyShipTimeSlotRespons>(response.Content.ReadAsStringAsync().Result);
                }
                else
                {
                    ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                    {
                        Code = "498",
                        IsError = true,
                        Message = response.Content.ReadAsStringAsync().Result,
                        LogDate = DateTime.Now,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                {
                    Code = "498",
                    IsError = true,
                    Message = ex.Message,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
            }
            // On failure an empty response object is returned, not null.
            return timeSlot;
        }

        /// <summary>
        /// Books an Easy Ship package for an order in the given time slot.
        /// </summary>
        public bool EasyShipCreate(string amazonOrderId, string slotId)
        {
            BindToken();

            EasyShipTimeSlotRespons timeSlot = new EasyShipTimeSlotRespons();

            String endPoint = AmazonBaseURL + "/easyShip/2022-03-23/package";

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(endPoint)
            };


            // The body carries only the order id, the marketplace and the slot id nested under
            // packageDetails.
            var easyShipCreateRequest = new EasyShipCreateRequest
            {
                amazonOrderId = amazonOrderId,
                marketplaceId = marketplaceId,
                packageDetails = new EasyShipCreateRequest.PackageDetails
                {
                    packageTimeSlot = new EasyShipCreateRequest.TimeSlot
                    {
                        slotId = slotId
                    }
                }
            };

            var jsonObject = JsonConvert.SerializeObject(easyShipCreateRequest);

            request.Content = new StringContent(jsonObject.ToString(), Encoding.UTF8, "application/json");

            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            try
            {
                var client = new HttpClient();
                var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    timeSlot = JsonConvert.DeserializeObject<EasyShipTimeSlotRespons>(response.Content.ReadAsStringAsync().Result);
                    // Only a 200 reply counts as success. Other statuses and exceptions are logged
                    // and give false.
                    return true;
                }
                else
                {
                    ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                    {
                        Code = "498",
                        IsError = true,
                        Message = response.Content.ReadAsStringAsync().Result,
                        LogDate = DateTime.Now,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                {
                    Code = "498",
                    IsError = true,
                    Message = ex.Message,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
            }
            return false;
        }

        /// <summary>
        /// Reads the Easy Ship package of an order and returns its tracking id as a barcode image.
        /// </summary>
        public Image EasyShipTrackingId(string amazonOrderId)
        {
            BindToken();

            // The marketplace goes into the query string of this GET.
            String endPoint = AmazonBaseURL + "/easyShip/2022-03-23/package/" + amazonOrderId + "?marketplaceId=" + marketplaceId;

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(endPoint)
            };

            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;
            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var responseText = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                if (!string.IsNullOrEmpty(responseText))
                {
                    EasyshipGetRespons.Root get = JsonConvert.DeserializeObject<EasyshipGetRespons.Root>(responseText);
                    // trackingDetails has to be present in a 200 reply; without it this line
                    // throws, and with no try in this method the exception reaches the caller.
                    if (get.trackingDetails.trackingId != null)
                    {
                        // The tracking id is drawn as a 250×75 CODE128 barcode. null is returned
                        // when the call fails or there is no tracking id.
                        return BarcodeCreate(250, 75, get.trackingDetails.trackingId);
                    }
                }
            }
            else
            {
                ErrorLog.LogDB(new ErrorLog.ErrorLogEntry
                {
                    Code = "498",
                    IsError = true,
                    Message = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult(),
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
            }
            return null;
        }

        /// <summary>
        /// Downloads the browse tree report and stores the category tree with parent ids.
        /// </summary>
        public bool ReportCategories()
        {
            string reportId = CreateReport(AmazonReportType.GET_XML_BROWSE_TREE_DATA);
            string reportDocumentId;

            // Polls every five seconds until the report has a document id. A report that could
            // not be created, or that ends cancelled or fatal, gives false.
            if (reportId == "")
                return false;
            while (true)
            {
                // GetReports and GetReportStatus both read the report record, so each round makes
                // two calls until a document id appears.
                reportDocumentId = GetReports(reportId);
                if (reportDocumentId != "")
                    break;
                string reportStatus = GetReportStatus(reportId);
                if (reportStatus == "CANCELLED" || reportStatus == "FATAL")
                    return false;

                System.Threading.Thread.Sleep(5000);
            }
            // The document URL is fetched as a plain download, without signing.
            var client = new RestClient(GetReportDocument(reportDocumentId).url);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            IRestResponse response = client.Execute(request);

            // RawBytes holds the download as received; it has to be gzip data for the
            // decompression below to work.
            byte[] getReportResult = response.RawBytes;
            AmazonTreeXmlResult.Result result = null;

            // The report document is gzip-compressed and is decompressed in memory before XML
            // deserialization.
            using (MemoryStream _ms = new MemoryStream(getReportResult))
            {
                using (GZipStream zipStream = new GZipStream(_ms, CompressionMode.Decompress))
                {
                    using (MemoryStream outputStream = new MemoryStream())
                    {
                        // The decompressed XML is copied into memory and then deserialized into
                        // AmazonTreeXmlResult.Result.
                        zipStream.CopyTo(outputStream);
                        using (MemoryStream msss = new MemoryStream(outputStream.ToArray()))
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(AmazonTreeXmlResult.Result));
                            result = (AmazonTreeXmlResult.Result)serializer.Deserialize(msss);
                        }
                    }
                }
            }
            // The parsed tree is copied into the form that SetAmazonCategori stores.
            AmazonTreeXmlResultCalderel.Result caldeRelml = new AmazonTreeXmlResultCalderel.Result();
            caldeRelml.Nodes = new List<AmazonTreeXmlResultCalderel.node>();
            foreach (var nd in result.Node)
            {
                // Only nodes with product type definitions are kept, and of each node only the
                // first comma-separated definition.
                if (nd.ProductTypeDefinitions != "")
                {
                    AmazonTreeXmlResultCalderel.node node = new AmazonTreeXmlResultCalderel.node();
                    node.BrowseNodeId = nd.BrowseNodeId;
                    node.BrowseNodeName = nd.BrowseNodeName;
                    node.BrowseNodeStoreContextName = nd.BrowseNodeStoreContextName;
                    node.BrowsePathById = nd.BrowsePathById;
                    node.BrowsePathByName = nd.BrowsePathByName;
                    // Every kept node has to carry ChildNodes, which is read here without a null
                    // check.
                    node.ChildNodes = nd.ChildNodes.Id;
                    // HasChildren is true when its text contains "true" in any letter case.
                    node.HasChildren = nd.HasChildren.ToLower().Contains("true");
                    node.ProductTypeDefinitions = nd.ProductTypeDefinitions.Split(',')[0];
                    node.RefinementNames = new List<AmazonTreeXmlResultCalderel.refinementName>();
                    if (nd.RefinementsInformation != null)
                    {
                        if (nd.RefinementsInformation.RefinementName != null)
                            foreach (var refn in nd.RefinementsInformation.RefinementName)
                            {
                                // Each RefinementField becomes one entry carrying its parent
                                // RefinementName's Name, so a name with three fields yields three
                                // entries.
                                foreach (var rf in refn.RefinementField)
                                {
                                    node.RefinementNames.Add(
                                       new AmazonTreeXmlResultCalderel.refinementName
                                       {
                                           AcceptedValues = rf.AcceptedValues,
                                           HasModifier = rf.HasModifier.ToLower().Contains("true"),
                                           Name = refn.Name,
                                           RefinementAttribute = rf.RefinementAttribute,
                                       });
                                }
                            }

                    }
                    caldeRelml.Nodes.Add(node);
                }
            }
            // Parent ids are assigned in a second pass, once all kept nodes are known.
            foreach (AmazonTreeXmlResultCalderel.node subNode in caldeRelml.Nodes)
            {
                long parentId = 0;
                // A node whose name equals its whole path sits at the top level and gets parent 0.
                if (subNode.BrowseNodeName == subNode.BrowsePathByName)
                {
                    parentId = 0;
                }
                else
                {
                    try
                    {

                        // The parent is the second-to-last entry of BrowsePathById: "1,20,300"
                        // gives 20. A path that cannot be read this way gives 0.
                        parentId = Convert.ToInt64(subNode.BrowsePathById.Split(',')[subNode.BrowsePathById.Split(',').Length - 2]);
                    }
                    catch (Exception)
                    {
                        parentId = 0;
                    }
                }

                subNode._ParentNodeId = parentId;
            }
            // The outcome of storing the tree is the method's result.
            return DBIslemleri.SetAmazonCategori(caldeRelml);
        }

        /// <summary>
        /// Requests the merchant listings report, waits for it with the same polling as
        /// ReportCategories, and downloads and decompresses its document.
        /// </summary>
        public void GetProduct()
        {
            string reportId = CreateReport(AmazonReportType.GET_MERCHANT_LISTINGS_ALL_DATA);
            string reportDocumentId;

            // A report that could not be requested, or that ends cancelled or fatal, simply
            // returns.
            if (reportId == "")
                return;
            while (true)
            {
                reportDocumentId = GetReports(reportId);
                if (reportDocumentId != "")
                    break;
                string reportStatus = GetReportStatus(reportId);
                if (reportStatus == "CANCELLED" || reportStatus == "FATAL")
                    return;

                System.Threading.Thread.Sleep(5000);
            }
            var client = new RestClient(GetReportDocument(reportDocumentId).url);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            IRestResponse response = client.Execute(request);

            byte[] getReportResult = response.RawBytes;
            using (MemoryStream _ms = new MemoryStream(getReportResult))
            {
                using (GZipStream zipStream = new GZipStream(_ms, CompressionMode.Decompress))
                {
                    using (MemoryStream outputStream = new MemoryStream())
                    {
                        zipStream.CopyTo(outputStream);
                        using (MemoryStream msss = new MemoryStream(outputStream.ToArray()))
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks whether one ASIN is eligible for the inbound program of this marketplace.
        /// </summary>
        public bool FBAEligibility(string Asin)
        {
            BindToken();

            String endPoint = AmazonBaseURL + "/fba/inbound/v0/eligibility?marketplaceId=" + marketplaceId + "&asin=" + Asin;

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(endPoint)
            };

            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            try
            {
                var client = new HttpClient();
                var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var result = JsonConvert.DeserializeObject<EligibilityRespons>(response.Content.ReadAsStringAsync().Result);
                    // Only an explicit ineligible answer or an exception returns false.
                    if (!result.payload.isEligibleForProgram)
                    {
                        var s = result.payload.ineligibilityReasonList.First();
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                string e = "Error in getting eligibility response: " + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the inventory summaries of this marketplace, with details, in a single request.
        /// </summary>
        public List<InventoryRespons.InventorySummary> FBAUrunList()
        {
            BindToken();
            List<InventoryRespons.InventorySummary> response = new List<InventoryRespons.InventorySummary>();

            String endPoint = AmazonBaseURL + "/fba/inventory/v1/summaries?details=true&granularityType=Marketplace&granularityId=" + marketplaceId + "&marketplaceIds=" + marketplaceId;

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(endPoint)
            };

            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            try
            {
                var client = new HttpClient();
                var fbaresponse = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
                if (fbaresponse.StatusCode == HttpStatusCode.OK)
                {
                    response = JsonConvert.DeserializeObject<InventoryRespons>(fbaresponse.Content.ReadAsStringAsync().Result).payload.inventorySummaries;
                }
            }
            catch { }
            // An empty list is returned when the call throws or does not return 200.
            return response;
        }

        /// <summary>
        /// Builds an inbound plan from the eligible products and creates the shipment from the
        /// plan's response.
        /// </summary>
        public void CreateInboundPlan(CreateInboundPlanRequest.shipFromAddress adress, List<InventoryRespons.InventorySummary> ProductList)
        {
            BindToken();
            int hataliLength = 0;

            CreateInboundPlanRequest _request = new CreateInboundPlanRequest();
            _request.InboundShipmentPlanRequestItems = new List<CreateInboundPlanRequest.InboundShipmentPlanRequestItem>();
            _request.ShipFromAddress = adress;
            // SELLER_LABEL: the seller labels the units.
            _request.LabelPrepPreference = "SELLER_LABEL";

            // Every listed product costs one eligibility request before the plan is sent.
            foreach (InventoryRespons.InventorySummary Product in ProductList)
            {

                // Each product is checked with its own eligibility call. Ineligible products are
                // left out of the plan and only counted.
                if (FBAEligibility(Product.asin))
                {
                    // The whole totalQuantity of the summary is requested for shipping.
                    CreateInboundPlanRequest.InboundShipmentPlanRequestItem PlanRequestItem = new CreateInboundPlanRequest.InboundShipmentPlanRequestItem()
                    {
                        ASIN = Product.asin,
                        SellerSKU = Product.sellerSku,
                        Condition = Product.condition,
                        Quantity = Product.totalQuantity
                    };
                    _request.InboundShipmentPlanRequestItems.Add(PlanRequestItem);
                }
                else
                {
                    hataliLength++;
                }

            }





            // The plan is posted even when every product was ineligible, in which case its item
            // list is empty.
            String endPoint = AmazonBaseURL + "/inbound/fba/2022-05-06/inboundPlans";

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(endPoint)
            };

            var jsonObject = JsonConvert.SerializeObject(_request);

            request.Content = new StringContent(jsonObject.ToString(), Encoding.UTF8, "application/json");

            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            try
            {
                var client = new HttpClient();
                var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
                // Only a 200 reply leads on to CreateInbound; other replies and any exception end
                // the method without a log entry.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    CreateInboundPlanRespons createinboundplanrespons = JsonConvert.DeserializeObject<CreateInboundPlanRespons>(response.Content.ReadAsStringAsync().Result);
                    CreateInboundRespons createinboundrespons = CreateInbound(createinboundplanrespons, adress);
                }
            }
            catch { }


        }

        /// <summary>
        /// Creates the shipment described by the first plan of a plan response.
        /// </summary>
        public CreateInboundRespons CreateInbound(CreateInboundPlanRespons plan, CreateInboundPlanRequest.shipFromAddress adress)
        {
            BindToken();

            CreateInboundRespons respons = new CreateInboundRespons();

            // Only the first shipment plan in the response is used, for the shipment id, the name,
            // the destination centre and the items.
            String endPoint = AmazonBaseURL + "/inbound/fba/2022-05-06/inboundPlans/" + plan.payload.InboundShipmentPlans.First().ShipmentId;

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(endPoint)
            };

            CreateInboundRequest InboundRequest = new CreateInboundRequest();
            InboundRequest.InboundShipmentHeader = new CreateInboundRequest.inboundShipmentHeader();
            InboundRequest.InboundShipmentHeader.ShipFromAddress = adress;
            InboundRequest.InboundShipmentHeader.ShipmentName = plan.payload.InboundShipmentPlans.First().ShipToAddress.Name;
            InboundRequest.InboundShipmentHeader.DestinationFulfillmentCenterId = plan.payload.InboundShipmentPlans.First().DestinationFulfillmentCenterId;
            // The shipment is created in WORKING status, with seller labels and no box content
            // information.
            InboundRequest.InboundShipmentHeader.ShipmentStatus = "WORKING";
            InboundRequest.InboundShipmentHeader.LabelPrepPreference = "SELLER_LABEL";
            InboundRequest.InboundShipmentHeader.IntendedBoxContentsSource = "NONE";
            InboundRequest.InboundShipmentItems = new List<CreateInboundRequest.InboundShipmentItem>();
            // Each plan item is shipped with the quantity the plan assigned to it.
            foreach (CreateInboundPlanRespons.Item item in plan.payload.InboundShipmentPlans.First().Items)
            {
                CreateInboundRequest.InboundShipmentItem _items = new CreateInboundRequest.InboundShipmentItem();
                _items.SellerSKU = item.SellerSKU;
                _items.QuantityShipped = item.Quantity;
                InboundRequest.InboundShipmentItems.Add(_items);
            }
            InboundRequest.MarketplaceId = marketplaceId;

            var jsonObject = JsonConvert.SerializeObject(InboundRequest);

            request.Content = new StringContent(jsonObject.ToString(), Encoding.UTF8, "application/json");

            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            try
            {
                var client = new HttpClient();
                // The reply is deserialized whatever its status; an exception leaves the empty
                // object created above.
                respons = JsonConvert.DeserializeObject<CreateInboundRespons>(client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult().Content.ReadAsStringAsync().Result);
            }
            catch { }
            return respons;
        }

        /// <summary>
        /// Sends a buyer message of type QuestionType for the order.
        /// </summary>
        public string CreateMessaging(string amazonOrderId , string QuestionType, string text)
        {
            BindToken();

            // QuestionType is placed into the path and selects the kind of message sent.
            String endPoint = AmazonBaseURL + "/messaging/v1/orders/" + amazonOrderId + "/messages/" + QuestionType + "?marketplaceIds=" + marketplaceId;

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(endPoint)
            };

            // A body is sent only for non-blank text. text must not be null, because Trim is
            // called on it.
            if (!string.IsNullOrEmpty(text.Trim()))
            {
                var body = new CreateMessaging { text = text };
                var jsonObject = JsonConvert.SerializeObject(body);
                request.Content = new StringContent(jsonObject.ToString(), Encoding.UTF8, "application/json");
            }

            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            var client = new HttpClient();
            // The reply body is read without a status check; success is decided from its content
            // alone.
            var reponse = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult().Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            if (!string.IsNullOrEmpty(reponse))
            {
                // A reply without an errors list counts as success and gives "".
                var errors = JsonConvert.DeserializeObject<Errors>(reponse);
                if (errors.errors != null)
                {
                   return  errors.errors.First().message;
                }
            }
            // "" means no error came back; otherwise the first error message is returned.
            return "";
        }

        public MarketPlace.Model.WebResponse SetInvoiceLink(string amazonOrderId, string urlLink)
        {
            BindToken();
            MarketPlace.Model.WebResponse webResponse = new MarketPlace.Model.WebResponse();

            String endPoint = AmazonBaseURL + "/messaging/v1/orders/" + amazonOrderId + "/messages/invoice?marketplaceIds=" + marketplaceId;

            // Two steps: first an upload destination is requested for the invoice, then the
            // invoice message refers to it by uploadDestinationId. A failure in the first step is
            // returned unchanged.
            MarketPlace.Model.WebResponse uploadResponse = UploadInvoice(amazonOrderId, urlLink);
            if (uploadResponse.Hatali)
            {
                return uploadResponse;
            }

            // Model carries the payload that UploadInvoice deserialized; its uploadDestinationId
            // links the invoice message to the reserved destination.
            InvoiceResposeUpload.InvoicePayload payload = (InvoiceResposeUpload.InvoicePayload)uploadResponse.Model;
            InvoiceRequestUpload body = new InvoiceRequestUpload();
            body.attachments = new List<InvoiceRequestUpload.Atachment>();
            InvoiceRequestUpload.Atachment attachment = new InvoiceRequestUpload.Atachment();
            attachment.uploadDestinationId = payload.uploadDestinationId;
            // The attachment name is a new GUID on every call.
            attachment.fileName = Guid.NewGuid().ToString();
            body.attachments.Add(attachment);

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(endPoint),
                Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")
            };
            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            var client = new HttpClient();
            // The reply body is read whatever the status; the checks below decide from its
            // content.
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
            var result = response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            // Success is read from the body. No errors list means success, and an empty body
            // counts as a failure reported with the HTTP status.
            if (!string.IsNullOrEmpty(result))
            {
                var errors = JsonConvert.DeserializeObject<Errors>(result);
                if (errors.errors != null)
                {
                    webResponse.Hatali = true;
                    webResponse.Mesaj = errors.errors.First().message;
                }
                else
                {
                    webResponse.Hatali = false;
                }
            }
            else
            {
                webResponse.Hatali = true;
                webResponse.Mesaj = response.StatusCode.ToString();
            }
            return webResponse;
        }

        /// <summary>
        /// Downloads the invoice from InvoiceUrl, hashes it, and asks for an upload destination for
        /// an invoice message of this order. The reply payload is handed back in Model.
        /// </summary>
        public MarketPlace.Model.WebResponse UploadInvoice(string amazonOrderId, string InvoiceUrl)
        {
            BindToken();
            MarketPlace.Model.WebResponse webResponse = new MarketPlace.Model.WebResponse();
            byte[] fileBytes = null;
            try
            {
                WebClient wc = new WebClient();
                // Any download failure returns at once with Hatali true.
                fileBytes = wc.DownloadData(InvoiceUrl);
            }
            catch
            {
                webResponse.Hatali = true;
                webResponse.Mesaj = "Fatura dosyası indirilemedi.";
                return webResponse;
            }

            string contentMD5 = string.Empty;
            using (MD5 md5 = MD5.Create())
            {
                // The MD5 hash is written as 32 lowercase hex characters without dashes.
                contentMD5 = BitConverter.ToString(md5.ComputeHash(fileBytes)).Replace("-", "").ToLower();
            }

            // The MD5 goes into the query as contentMD5, next to the order id and the marketplace.
            String endPoint = AmazonBaseURL + "/uploads/2020-11-01/uploadDestinations/messaging/v1/orders/" + amazonOrderId + "/messages/invoice?marketplaceIds=" + marketplaceId + "&contentMD5=" + contentMD5;

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(endPoint)
            };
            request.Headers.Add("Accept", "application/json");
            request.Headers.Add("x-amz-access-token", token.access_token);
            request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

            var client = new HttpClient();
            var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
            var uploadResponse = JsonConvert.DeserializeObject<InvoiceResposeUpload>(response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult());
            // Hatali follows IsSuccessStatusCode, so any 2xx status counts as success.
            webResponse.Hatali = !response.IsSuccessStatusCode;
            // Mesaj is the first error message, or null when there is none. Model holds the
            // payload whose uploadDestinationId SetInvoiceLink uses.
            webResponse.Mesaj = uploadResponse.errors?.First().message;
            webResponse.Model = uploadResponse.payload;
            return webResponse;
        }

        /// <summary>
        /// Reads prices for the given SKUs in batches of 20.
        /// </summary>
        public BuyboxRespons GetBuyboxList(List<string> skus)
        {
            BindToken();
            int skuCount = skus.Count();
            // SKUs are split into pages of 20 by rounding up: 45 SKUs give 3 pages of 20, 20 and
            // 5.
            int pageCount = skuCount / 20;
            if (skuCount % 20 != 0)
            {
                pageCount++;
            }

            BuyboxRespons buybox = new BuyboxRespons();
            buybox.payload = new List<BuyboxRespons.Payload>();
            // Pages are requested one after another with the same token; BindToken runs only once,
            // before the first page.
            for (int page = 0; page < pageCount; page++)
            {
                // Page 2 of 45 SKUs skips 40 and takes the last 5.
                List<string> pageSkus = skus.Skip(page * 20).Take(20).ToList();
                // The page's SKUs are joined with commas into a single Skus parameter.
                String endPoint = AmazonBaseURL + "/products/pricing/v0/price?Skus=" + string.Join(",", pageSkus) + "&ItemType=Sku&MarketplaceId=" + marketplaceId;

                var request = new HttpRequestMessage
                {
                    Method = HttpMethod.Get,
                    RequestUri = new Uri(endPoint)
                };
                request.Headers.Add("x-amz-access-token", token.access_token);
                request = signer.Sign(request, "execute-api", "us-east-1", null).Result;

                try
                {
                    var client = new HttpClient();
                    var response = client.SendAsync(request).ConfigureAwait(false).GetAwaiter().GetResult();
                    // Failed pages, by status or by exception, are skipped silently, so the
                    // payload can cover fewer SKUs than were requested.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var result = JsonConvert.DeserializeObject<BuyboxRespons>(response.Content.ReadAsStringAsync().Result);
                        buybox.payload.AddRange(result.payload);
                    }
                }
                catch { }
            }
            // With an empty SKU list no request is made and the payload list stays empty.
            return buybox;
        }
    }
}
