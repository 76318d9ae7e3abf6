/*
 * Calls a marketplace REST API through RestSharp for one merchant: it posts an invoice link for a
 * shipment package, pulls orders page by page for each requested status, and checks a pair of
 * credentials. Each call builds its own RestClient and RestRequest. Most calls sign requests with
 * AddAuthorizeHeader using the configured key and secret, while the credential check signs with
 * the values passed in. Results come back as a WebResponse (status, error flag, message) or as a
 * flat OrderItem list. Nested classes give the JSON shapes of a paged claim listing and a claim
 * approval body.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SoldeVan.BL
{
    public partial class Boyner : BLUrunAktarim
    {
        public WebResponse SetInvoiceLink(string shipmentPackageId, string invoiceLink, string invoiceNo, DateTime invoiceDate)
        {
            WebResponse ws = new WebResponse();

            // The merchant id is both a path segment and part of the action name, so merchant 123
            // posts to /order/orders/v1/suppliers/123-set-invoicelink.
            var client = new RestClient(BaseUrl + "/order/orders/v1/suppliers/" + this.MerchantId + "-set-invoicelink");
            client.Timeout = -1;
            client.UserAgent = platformVersion;
            var request = new RestRequest(Method.POST);
            AddAuthorizeHeader(ref request);
            // Convert.ToInt64 turns a null string into 0 and throws FormatException on non-numeric
            // text, so both the package id and MerchantId must be numeric before the request is
            // sent.
            InvoiceLinkRequest invoiceLinkRequest = new InvoiceLinkRequest
            {
                shipmentPackageId = Convert.ToInt64(shipmentPackageId),
                invoiceNumber = invoiceNo,
                companyId = Convert.ToInt64(this.MerchantId),
                invoiceLink = invoiceLink,
                invoiceDateTime = invoiceDate.ToString("yyyy-MM-ddTHH:mm:ss.ms")
            };
            // Null properties are left out of the JSON body rather than sent as null.
            request.AddParameter("application/json", JsonConvert.SerializeObject(invoiceLinkRequest, new JsonSerializerSettings { Formatting = Formatting.Indented, NullValueHandling = NullValueHandling.Ignore }), ParameterType.RequestBody);
            var response = client.Execute(request);
            ws.Status = response.StatusCode;
            // Only an exact 200 counts as success, so any other status, including other 2xx codes,
            // sets Hatali. Mesaj holds the raw response body in both cases.
            ws.Hatali = response.StatusCode != System.Net.HttpStatusCode.OK;
            ws.Mesaj = response.Content;
            return ws;
        }

        public List<OrderItem> GetOrders(SiparisListeRequestModel siparisListeRequest)
        {
            // Status is a comma-separated list, and each entry gets its own paged run of requests.
            // For "Created,Delivered,Shipped", only Created and Shipped are queried.
            var status = siparisListeRequest.Status.Split(',');
            List<OrderItem> orderItems = new List<OrderItem>();
            foreach (var item in status)
            {
                // The matches are exact and case-sensitive, so "cancelled", "Delivered", "Picking"
                // and "Cancel" are skipped, but "Cancelled" or "delivered" would still be queried.
                if (!item.Equals("cancelled"))
                    if (!item.Equals("Delivered"))
                        if (!item.Equals("Picking") && !item.Equals("Cancel"))
                        {

                            // Despite its name, pageSize is the zero-based page index. Every
                            // request asks for 50 orders, and the index goes up by one per loop.
                            int pageSize = 0;
                            while (true)
                            {
                                // Format slot {1} is used twice, so MerchantId fills both the path
                                // segment and the supplierId query value.
                                string url = string.Format("{0}/{1}/order/orders?supplierId={1}&page={2}&size=50", this.BaseUrl, this.MerchantId, pageSize);
                                if (!string.IsNullOrEmpty(siparisListeRequest.SiparisNo))
                                {
                                    url += "&orderNumber=" + siparisListeRequest.SiparisNo;
                                }
                                url += "&shipmentPackageStatus=" + item;
                                // Explicit dates take precedence over Saat. Each bound is widened
                                // by one hour, so a start of 10:00 is sent as 09:00 and an end of
                                // 18:00 as 19:00.
                                if (siparisListeRequest.dtBaslangicTarih.HasValue || siparisListeRequest.dtBitisTarih.HasValue)
                                {
                                    if (siparisListeRequest.dtBaslangicTarih.HasValue)
                                    {
                                        url += string.Format("&startDate={0}", ToUnixTime(siparisListeRequest.dtBaslangicTarih.Value.AddHours(-1)));
                                    }
                                    if (siparisListeRequest.dtBitisTarih.HasValue)
                                    {
                                        url += string.Format("&endDate={0}", ToUnixTime(siparisListeRequest.dtBitisTarih.Value.AddHours(1)));
                                    }
                                }
                                else
                                {
                                    // With no dates given, Saat = 24 asks for the last 24 hours up
                                    // to one day ahead. If Saat is 0 or less, no date filter is
                                    // added.
                                    if (siparisListeRequest.Saat > 0)
                                    {
                                        url += string.Format("&startDate={0}", ToUnixTime(DateTime.Now.AddHours(-siparisListeRequest.Saat)));
                                        url += string.Format("&endDate={0}", ToUnixTime(DateTime.Now.AddDays(1)));
                                    }
                                }
                                var client = new RestClient(url);
                                client.Timeout = -1;
                                client.UserAgent = this.platformVersion;
                                var request = new RestRequest(Method.GET);
                                AddAuthorizeHeader(ref request);
                                var response = client.Execute(request);
                                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                                {
                                    // The loop stops at a null body or an empty content page.
                                    // Otherwise this page's orders are added and the next page is
                                    // requested.
                                    var orderRaw = JsonConvert.DeserializeObject<GetOrderResponse>(response.Content);
                                    if (orderRaw == null)
                                        break;

                                    if (orderRaw.content.Count <= 0)
                                        break;

                                    orderItems.AddRange(orderRaw.content);
                                }
                                else
                                {

                                    // A non-OK response is passed to Statik.LogKaydet as an error
                                    // entry, and then this status's paging stops. Orders already
                                    // gathered, from this status and from earlier ones, are still
                                    // returned.
                                    Statik.LogKaydet(new Log
                                    {
                                        Code = "GetOrders",
                                        IsError = true,
                                        Message = response.Content,
                                        LogDate = DateTime.Now,
                                        Pazaryeri=Statik.GetStringValue2(EntegrasyonTipi.Boyner)
                                    });
                                    break;
                                }
                                pageSize++;
                            }

                        }
            }
            // Orders from all queried statuses are appended in order with no de-duplication, and
            // the list is empty if every status was skipped or failed at once.
            return orderItems;

        }
        /// <summary>
        /// Unlike the other calls, this request is signed with the user name and password passed
        /// in, not the configured key and secret. It asks for one brand on page 0 only to see
        /// whether the service accepts those credentials.
        /// </summary>
        public WebResponse TestServis(string UserName, string Password, string SupplierID)
        {
            List<Brands> brands = new List<Brands>();
            WebResponse webResponse = new WebResponse();
            var client = new RestClient(this.BaseUrl + "/brand/brands?page=0&size=1");
            client.Timeout = -1;
            client.UserAgent = SupplierID + "_gardrop";

            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));

            var response = client.Execute(request);
            webResponse.Status = response.StatusCode;
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                webResponse.Hatali = true;
                webResponse.Mesaj = string.Format("Pazaryeri servisine bağlantı isteğiniz gerçekleştirilemedi. Response Code : {0}", response.StatusCode);
            }
            return webResponse;
        }

        private void AddAuthorizeHeader(ref RestRequest request)
        {
            // The header is Basic authentication over "key:secret" encoded as UTF-8 and then
            // Base64. For key "k" and secret "s", it sends "Basic azpz".
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Ayar.BoynerAyar.ApiKey + ":" + Ayar.BoynerAyar.ApiSecret)));
        }

        public partial class GetClaimRespons
        {
            /// <summary>
            /// The paging fields come from the response envelope, and content holds the claims on
            /// that page.
            /// </summary>
            public int page { get; set; }

            public int size { get; set; }

            public int totalPages { get; set; }

            public int totalElements { get; set; }

            public List<Content> content { get; set; }
            public class Content
            {
                public string id { get; set; }

                public string orderNumber { get; set; }

                /// <summary>
                /// orderDate is read as a number, while claimDate is parsed as a DateTime, so the
                /// two dates arrive in different JSON formats.
                /// </summary>
                public int orderDate { get; set; }

                public string customerFullName { get; set; }

                public DateTime claimDate { get; set; }

                public string cargoTrackingNumber { get; set; }

                public string cargoTrackingLink { get; set; }

                public string cargoSenderNumber { get; set; }

                public string cargoProviderName { get; set; }

                public int orderShipmentPackageId { get; set; }

                /// <summary>The package id as text, as the claim run matches it against store orders.</summary>
                public string orderPackageId => orderShipmentPackageId.ToString();

                public Rejectedpackageinfo rejectedpackageinfo { get; set; }

                public List<Item> items { get; set; }
            }


            public class ClaimItemStatus
            {
                public string name { get; set; }
            }

            public class BoynerClaimItemReason
            {
                public string id { get; set; }

                public string name { get; set; }

                public int externalReasonId { get; set; }

                public string code { get; set; }
            }

            public class CustomerClaimItemReason
            {
                public string id { get; set; }

                public string name { get; set; }

                public int externalReasonId { get; set; }

                public string code { get; set; }
            }

            /// <summary>
            /// Each claim line has its own quantity, its own resolved flag, and separate
            /// customer-side and marketplace-side reason objects. orderLineItemId links the line to
            /// the order line it returns.
            /// </summary>
            public class ClaimItem
            {
                public string id { get; set; }

                public int orderLineItemId { get; set; }

                public CustomerClaimItemReason customerClaimItemReason { get; set; }

                public BoynerClaimItemReason boynerClaimItemReason { get; set; }

                public ClaimItemStatus claimItemStatus { get; set; }

                public string note { get; set; }

                public string customerNote { get; set; }

                public bool resolved { get; set; }

                public int quantity { get; set; }

                public Reason reason { get; set; }
            }

            public partial class OrderLine
            {
                public int id { get; set; }
            }

            public class Item
            {
                /// <summary>
                /// Within an Item, orderLine and claimItems are separate lists, and price is a
                /// single value for the whole item.
                /// </summary>
                public List<OrderLine> orderLine { get; set; }

                public List<ClaimItem> claimItems { get; set; }

                public double price { get; set; }
            }
        }

        public class ClaimApproveRequest
        {
            /// <summary>
            /// The approval body carries claim line item ids as strings, matching the string id on
            /// ClaimItem.
            /// </summary>
            public List<string> claimLineItemIdList { get; set; }
        }
    }
}
