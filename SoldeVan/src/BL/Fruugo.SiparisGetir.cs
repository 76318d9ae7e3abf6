/*
 * Pulls orders from the marketplace's order API and sends confirm, ship and tracking updates back
 * to it. Each call builds a synchronous RestSharp POST under OrderRequestAdress, with JSON headers
 * and a Basic auth header built from Username and Password. The body is a request model serialized
 * with null members left out. The API replies with an id in the x-fruugo-api-quote-id header, and
 * the real result is then fetched by that id: through OrderQueueConnect for orders, or through
 * GetOrderProccessWebhook for process results. The three update methods use the order they are
 * given or look one up through GetOrderById, and UpdateOrderShipped writes line statuses back into
 * that order object.
 */
using MarketPlace.Model;
using MarketPlace.Model.FruugoModels;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Extends = MarketPlace.Tools.Extends;

namespace SoldeVan.BL
{
    public partial class Fruugo : BLUrunAktarim
    {
        /// <summary>
        /// Returns packages built from the queued order payload, or an empty list whenever a step
        /// yields nothing. That happens on a status other than 202 or 204, a missing quote header,
        /// empty queue content, or a payload with no orders. Orders whose lines all have zero
        /// quantity are also left out.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel siparisListeRequest)
        {
             List<Package> packages = new List<Package>();

            // Every method in this class posts to a path appended to OrderRequestAdress; this one
            // targets the order search endpoint.
            var client = new RestClient(OrderRequestAdress + "/api/2/orders");
            var request = new RestRequest(Method.POST);

            request.AddHeader("content-type", "application/json");
            request.AddHeader("accept", "application/json");
            // The header value is the Base64 of "Username:Password" as required by HTTP Basic
            // auth, encoded with Encoding.Default, so bytes for non-ASCII characters depend on the
            // runtime's default encoding.
            var credants = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Username + ":" + Password));
            request.AddHeader("Authorization", "Basic " + credants);
           


            var order = new OrderRequest();

            // Both dates must have a value, since .Value throws InvalidOperationException on a
            // null nullable. T and Z are copied as literal characters and the DateTime is written
            // without any time zone conversion, so a value at 14:05 gives a time part of
            // "T14:05:00Z".
            order.dateFrom = siparisListeRequest.dtBaslangicTarih.Value.ToString("yyyy-MM-ddTHH:mm:ssZ");
            order.dateTo = siparisListeRequest.dtBitisTarih.Value.ToString("yyyy-MM-ddTHH:mm:ssZ");

            if (!string.IsNullOrEmpty(siparisListeRequest.Status))
            {
                // The comma list is split without trimming, so "A,B" gives ["A","B"] but "A, B"
                // gives ["A"," B"]; the Select is an identity projection.
                order.statuses = siparisListeRequest.Status.Split(',').Select(x => x).ToList();
            }
            if (!string.IsNullOrEmpty(siparisListeRequest.SiparisNo))
            {
                order.orderId = siparisListeRequest.SiparisNo;
            }

            // NullValueHandling.Ignore drops statuses and orderId when they were not set, so with
            // no filters the body carries only the two dates.
            var jsonBody = JsonConvert.SerializeObject(order, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Newtonsoft.Json.Formatting.Indented });

            request.AddParameter("application/json", jsonBody, ParameterType.RequestBody);

            // With RestSharp, a transport failure comes back as a response with status 0 instead
            // of an exception, so it falls through the status check below and returns the empty
            // list.
            IRestResponse response = client.Execute(request);


            // Only 202 Accepted or 204 No Content continue; any other status, 200 included, ends
            // with an empty list.
            if (response.StatusCode == System.Net.HttpStatusCode.Accepted || response.StatusCode == System.Net.HttpStatusCode.NoContent)
            {
                // Without the x-fruugo-api-quote-id header there is nothing to read from the
                // queue, so no packages are built.
                string orderId = response.Headers.FirstOrDefault(x => x.Name == "x-fruugo-api-quote-id")?.Value?.ToString();

                string jsonResponse = "";

                // The header value is passed as the key for the queue read; a null header skips
                // the read and leaves jsonResponse null.
                jsonResponse = orderId == null ? null : OrderQueueConnect(orderId);
                if (!string.IsNullOrEmpty(jsonResponse))
                {
                    // If deserialization throws, the error is logged and respons keeps this
                    // freshly constructed object, so the payload checks below decide whether
                    // anything is built.
                    OrderRespons respons = new OrderRespons();

                    try
                    {
                        respons = JsonConvert.DeserializeObject<OrderRespons>(jsonResponse);
                    }
                    catch (Exception ex)
                    {
                        // The log entry uses code 0 and the platform name; the exception is not
                        // rethrown, so the caller still gets a list.
                        Extends.AddLogOperation(new WebResponse()
                        {
                            IsError = true,
                            Code = 0,
                            Message = ex.Message,
                            ErrorException = ex,
                            Pazaryeri = Statik.GetStringValue2(platformTipi),
                        });
                    }

                    if (respons != null)
                    {
                        if (respons.payload != null)
                        {
                            if (respons.payload.orders != null)
                            {
                                if (respons.payload.orders.Count > 0)
                                {
                                    foreach (var o in respons.payload.orders)
                                    {
                                        // Every address field, billing included, is taken from
                                        // shippingAddress. The company name is set only when
                                        // fruugoTax is true, and isCorporate is true exactly when
                                        // fruugoTaxId is non-empty. orderDate is the local import
                                        // time, not a time read from the order. When emailAddress
                                        // is null, the email is built from customerOrderId.
                                        var package = new Package();
                                        package.customerFirstLastName = o.shippingAddress.firstName + " " + o.shippingAddress.lastName;
                                        package.billingAddress = o.shippingAddress.streetAddress;
                                        package.billingCity = o.shippingAddress.city;
                                        package.billingDistrict = o.shippingAddress.province == null ? "" : o.shippingAddress.province.ToString();
                                        package.billingCompanyName = o.fruugoTax == true ? o.shippingAddress.firstName + " " + o.shippingAddress.lastName : "";
                                        package.billingCountry = Extends.GetCountryName(o.shippingAddress.countryCode);
                                        package.companyName = package.billingCompanyName;
                                        package.shippingPostalCode = o.shippingAddress.postalCode;
                                        package.billingPostalCode = o.shippingAddress.postalCode;
                                        package.taxNumber = o.fruugoTaxId;
                                        package.taxOffice = "";
                                        package.email = o.shippingAddress.emailAddress != null ? o.shippingAddress.emailAddress.ToString() : o.customerOrderId + "@fruugo.com"; // Eposta gelmiyor.
                                        package.identityNo = "";
                                        package.isCorporate = !string.IsNullOrEmpty(package.taxNumber);
                                        package.packageNumber = o.orderId;
                                        package.orderNumber = o.orderId;
                                        package.phoneNumber = o.shippingAddress.phoneNumber;
                                        package.recipientPhoneNumber = o.shippingAddress.phoneNumber;
                                        package.omniMame = Statik.GetStringValue2(platformTipi);
                                        package.omniPlatform = platformTipi;
                                        package.orderDate = DateTime.Now;
                                        package.shippingAddressDetail = o.shippingAddress.streetAddress;
                                        package.shippingCity = o.shippingAddress.city;
                                        package.shippingDistrict = o.shippingAddress.province == null ? "" : o.shippingAddress.province.ToString();
                                        package.shippingCountry = Extends.GetCountryName(o.shippingAddress.countryCode);
                                        package.shippingCountryCode = o.shippingAddress.countryCode;
                                        package.recipientName = o.shippingAddress.firstName + " " + o.shippingAddress.lastName;
                                        package.shippingPrice = 0;
                                        package.bankCommissionPrice = 0;
                                        package.notes = "";
                                        package.barcode = o.orderId.ToString();
                                        package.items = new List<SSItem>();

                                        // Only lines with a positive quantity are kept. For an
                                        // order with lines of quantity 0 and 3, one item is added;
                                        // when every line is 0, the package is dropped at the
                                        // count check below.
                                        foreach (var ol in o.orderLines)
                                        {
                                            var item = new SSItem();
                                            // The amount is the line total including VAT, not a
                                            // unit price, so a line of 3 items at 10 each carries
                                            // 30.
                                            item.price = new SSPrice()
                                            {
                                                amount = ol.totalPriceInclVAT
                                            };
                                            // lineItemId receives skuId and merchantSku receives
                                            // productId; the update methods later match SKUs by
                                            // skuId.
                                            item.lineItemId = ol.skuId;
                                            item.quantity = ol.totalNumberOfItems;
                                            item.merchantSku = ol.productId;
                                            item.productName = ol.skuName;
                                            item.barkodaGore = false;
                                            item.omnLineId = string.Empty;
                                            item.storeId = 0;
                                            if (item.quantity > 0)
                                                package.items.Add(item);
                                        }
                                        if (package.items.Count > 0)
                                            packages.Add(package);
                                    }
                                }
                            }

                        }
                    }
                }
            }


            return packages;
        }

        /// <summary>
        /// Sends a CONFIRM action for one order. If the order cannot be found, Hatali is true with
        /// a not-found message. If no line has an approved quantity of 0, nothing is sent and
        /// Hatali is false. Otherwise Hatali and Mesaj come from the HTTP failure or from the
        /// process responses.
        /// </summary>
        public MarketPlace.Tools.Result UpdateOrderConfirm(string orderId, Fruugo.OrderRespons.Order order = null)
        {
            // Starting values that are returned unchanged when the request succeeds but no quote
            // id or process responses come back.
            Result result = new Result(false, -1, Statik.Dil[tlKey.ErrorTitle], Statik.Dil[tlKey.ErrorCodeFindOneItem], null);

            // A caller that already holds the order can pass it in to skip the lookup by orderId.
            if (order == null)
                order = GetOrderById(orderId);

            if (order != null)
            {
                // One line with approvedQuantity 0 is enough to send. The payload then lists every
                // PROCESSABLE line with its totalNumberOfItems, so with approved quantities 2 and
                // 0 on two PROCESSABLE lines, both are sent.
                if (order.orderLines.Any(x => x.itemQuantities.approvedQuantity == 0))
                {
                    var json = new OrderConfirmRequest();
                    json.Orders = new List<OrderConfirm>();
                    json.Orders.Add(
                        new OrderConfirm()
                        {
                            OrderId = order.orderId,
                            Type = "CONFIRM",
                            ItemQuantities = order.orderLines
                        .Where(x => x.orderLineStatus == "PROCESSABLE")
                        .Select(y => new MarketPlace.Model.FruugoModels.Itemquantity
                        {
                            SKU = y.skuId,
                            Quantity = y.totalNumberOfItems
                        }).ToList(),
                        });
                    // Confirm and ship share this process endpoint; the Type field in the body
                    // tells them apart.
                    var client = new RestClient(OrderRequestAdress + "/api/2/order-proccess");
                    var request = new RestRequest(Method.POST);

                    request.AddHeader("content-type", "application/json");
                    request.AddHeader("accept", "application/json");
                    var credants = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Username + ":" + Password));
                    request.AddHeader("Authorization", "Basic " + credants);
                    var jsonBody = JsonConvert.SerializeObject(json, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Newtonsoft.Json.Formatting.Indented });
                    request.AddParameter("application/json", jsonBody, ParameterType.RequestBody);

                    IRestResponse response = client.Execute(request);

                    if (response.IsSuccessful)
                    {
                        // The quote id here identifies the process job whose outcome
                        // GetOrderProccessWebhook returns.
                        string orderProccessId = response.Headers.FirstOrDefault(x => x.Name == "x-fruugo-api-quote-id")?.Value?.ToString();



                        var responses = orderProccessId == null ? null : GetOrderProccessWebhook(orderProccessId);
                        if (responses != null)
                        {
                            if (responses.Count > 0)
                            {
                                // Each response overwrites Hatali and Mesaj, so the last entry
                                // decides the result. An error followed by an entry with no
                                // errorMessage ends as Hatali false.
                                foreach (var res in responses)
                                {
                                    foreach (var resp in res.payload.responses)
                                    {
                                        result.Hatali = !string.IsNullOrEmpty(resp.errorMessage);
                                        result.Mesaj = resp.errorMessage;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // On a non-success HTTP status, the raw response body becomes the message.
                        result.Hatali = true;
                        result.Mesaj = response.Content;
                    }
                }
                else
                {
                    // Having nothing left to confirm counts as success.
                    result.Hatali = false;
                }
            }
            else
            {
                result.Hatali = true;
                result.Mesaj = "Sipariş Bulunamadı";
            }
            return result;
        }

        /// <summary>
        /// Sends a SHIP action and mirrors UpdateOrderConfirm, with the same not-found,
        /// nothing-to-send and last-response-wins rules. It also copies per-line process results
        /// back into the order object.
        /// </summary>
        public MarketPlace.Tools.Result UpdateOrderShipped(string orderId, Fruugo.OrderRespons.Order order = null)
        {
            Result result = new Result(false, -1, Statik.Dil[tlKey.ErrorTitle], Statik.Dil[tlKey.ErrorCodeFindOneItem], null);

            if (order == null)
                order = GetOrderById(orderId);

            if (order != null)
            {
                // Shipping needs at least one line with a positive approved quantity. The payload
                // still lists every PROCESSABLE line with its full totalNumberOfItems, whatever
                // its approved quantity.
                if (order.orderLines.Any(x => x.itemQuantities.approvedQuantity > 0))
                {
                    var json = new OrderConfirmRequest();
                    json.Orders = new List<OrderConfirm>();
                    json.Orders.Add(
                        new OrderConfirm()
                        {
                            OrderId = order.orderId,
                            Type = "SHIP",
                            ItemQuantities = order.orderLines
                            .Where(x => x.orderLineStatus == "PROCESSABLE")
                            .Select(y => new MarketPlace.Model.FruugoModels.Itemquantity
                            {
                                SKU = y.skuId,
                                Quantity = y.totalNumberOfItems
                            }).ToList(),
                        });
                    var client = new RestClient(OrderRequestAdress + "/api/2/order-proccess");
                    var request = new RestRequest(Method.POST);

                    request.AddHeader("content-type", "application/json");
                    request.AddHeader("accept", "application/json");
                    var credants = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Username + ":" + Password));
                    request.AddHeader("Authorization", "Basic " + credants);
                    var jsonBody = JsonConvert.SerializeObject(json, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Newtonsoft.Json.Formatting.Indented });
                    request.AddParameter("application/json", jsonBody, ParameterType.RequestBody);

                    IRestResponse response = client.Execute(request);

                    if (response.IsSuccessful)
                    {
                        string orderProccessId = response.Headers.FirstOrDefault(x => x.Name == "x-fruugo-api-quote-id")?.Value?.ToString();



                        var responses = orderProccessId == null ? null : GetOrderProccessWebhook(orderProccessId);
                        if (responses != null)
                        {
                            if (responses.Count > 0)
                            {
                                foreach (var res in responses)
                                {
                                    // As in confirm, the last response entry sets the returned
                                    // Hatali and Mesaj.
                                    foreach (var resp in res.payload.responses)
                                    {
                                        result.Hatali = !string.IsNullOrEmpty(resp.errorMessage);
                                        result.Mesaj = resp.errorMessage;


                                        if (resp.itemStatuses != null)
                                            foreach (var s in resp.itemStatuses)
                                            {
                                                // Matching lines in the order object get the
                                                // processResult as their new status. When the caller
                                                // passed the order in, it sees the change, and lines
                                                // no longer marked PROCESSABLE are left out of any
                                                // later confirm or ship payload built from that
                                                // object.
                                                order.orderLines.Where(x => x.orderLineId == s.orderLineId).ToList().ForEach(x =>
                                                {
                                                    x.orderLineStatus = s.processResult;
                                                });
                                            }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The raw body of a failed HTTP call is returned as the message.
                        result.Hatali = true;
                        result.Mesaj = response.Content;
                    }
                }
                else
                {
                    result.Hatali = false;
                }
            }
            else
            {
                result.Hatali = true;
                result.Mesaj = "Sipariş Bulunamadı";
            }
            return result;
        }



        /// <summary>
        /// Posts tracking details for every shipment of the order. An order with no shipments sends
        /// nothing and returns the starting result unchanged, since that branch has no else.
        /// </summary>
        public MarketPlace.Tools.Result UpdateTracking(string orderId, Fruugo.OrderRespons.Order order = null, string trackingCode = "", string trackingUrl = "")
        {
            Result result = new Result(false, -1, Statik.Dil[tlKey.ErrorTitle], Statik.Dil[tlKey.ErrorCodeFindOneItem], null);

            if (order == null)
                order = GetOrderById(orderId);

            if (order != null)
            {

                if (order.shipments.Any())
                {
                    var json = new OrderTrackingRequest();
                    // One entry is built per shipment, each with the same trackingCode and
                    // trackingUrl; two shipments give two entries with the same tracking number.
                    // Empty default arguments are sent as empty strings, because only nulls are
                    // dropped during serialization.
                    json.Orders = order.shipments.Select(x => new OrderTracking { OrderId = order.orderId, ShipmentId = x.shipmentId, ShipmentDate = x.shipmentDate, TrackingNumber = trackingCode, TrackingUrl = trackingUrl }).ToList();
                    var client = new RestClient(OrderRequestAdress + "/api/2/order-tracking");
                    var request = new RestRequest(Method.POST);

                    request.AddHeader("content-type", "application/json");
                    request.AddHeader("accept", "application/json");
                    var credants = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Username + ":" + Password));
                    request.AddHeader("Authorization", "Basic " + credants);
                    var jsonBody = JsonConvert.SerializeObject(json, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Newtonsoft.Json.Formatting.Indented });
                    request.AddParameter("application/json", jsonBody, ParameterType.RequestBody);

                    IRestResponse response = client.Execute(request);

                    if (response.IsSuccessful)
                    {
                        string orderProccessId = response.Headers.FirstOrDefault(x => x.Name == "x-fruugo-api-quote-id")?.Value?.ToString();



                        var responses = orderProccessId == null ? null : GetOrderProccessWebhook(orderProccessId);
                        if (responses != null)
                        {
                            if (responses.Count > 0)
                            {
                                foreach (var res in responses)
                                {
                                    // The last response entry decides Hatali and Mesaj, as in the
                                    // other update methods.
                                    foreach (var resp in res.payload.responses)
                                    {
                                        result.Hatali = !string.IsNullOrEmpty(resp.errorMessage);
                                        result.Mesaj = resp.errorMessage;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        result.Hatali = true;
                        result.Mesaj = response.Content;
                    }
                }
            }
            else
            {
                // A failed lookup by orderId is reported with the same not-found message as the
                // other update methods.
                result.Hatali = true;
                result.Mesaj = "Sipariş Bulunamadı";
            }
            return result;
        }

    }
}
