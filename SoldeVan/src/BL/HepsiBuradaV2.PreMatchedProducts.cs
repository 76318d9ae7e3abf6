/*
 * Fetches one campaign's matched products from the marketplace over HTTP and turns the JSON reply
 * into a GetCampainRespons. It also holds the request and response shapes for pre-matched
 * products, approve/reject lists, invoice links, cargo tracking and status results, which JSON
 * serialization fills or reads by property name. Two private helpers set the merchant on outgoing
 * post objects to this instance's Guid. A private WebClient subclass copies its stored headers
 * onto every request it builds and gives each request a long timeout.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using RestSharp;

namespace SoldeVan.BL;

public partial class HepsiBuradaV2
{
    // campain
    public GetCampainRespons GetCampain(int CampainId)
    {
        // Starts as an empty instance, so callers get a non-null object even when the status isn't
        // 200 or the body fails to parse.
        GetCampainRespons response = new GetCampainRespons();
        var client = new RestClient(CampainLink + "/api/product-matching/matched/buckets/20/products/" + CampainId);
        client.Timeout = -1;
        client.UserAgent = "MarketPlace";
        var request = new RestRequest(Method.GET);
        // UserName and Password are joined by a colon, UTF-8 encoded and Base64 encoded; for
        // example "a" and "b" give "Basic YTpi".
        request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
        IRestResponse resp = client.Execute(request);

        // Only a 200 reply is parsed; any other status returns the empty default from above.
        if (resp.StatusCode == System.Net.HttpStatusCode.OK)
        {
            try
            {
                // If Content doesn't deserialize into this shape, the exception is caught below
                // and the empty default is returned.
                response = JsonConvert.DeserializeObject<GetCampainRespons>(resp.Content);
            }
            catch (Exception ex)
            {

            }

        }

        return response;
    }

    /// <summary>
    /// Changes the caller's object in place by setting merchant to this instance's Guid; nothing is
    /// sent or returned here.
    /// </summary>
    private void PreMatchedProducts(HBPreMatchedProductsPost request)
    {
        request.merchant = Guid;
    }

    /// <summary>
    /// Sets merchant in place on the approve/reject body in the same way.
    /// </summary>
    private void PreMatchedProductsApproveReject(HBApproveRejectPost request)
    {
        request.merchant = Guid;
    }

    #region 2.Yeni ürünlerin İnceleme statüsünün GÖNDERİLMESİ

    public class HBPreMatchedProducts
    {
        public bool success { get; set; }
        public int code { get; set; }
        public int version { get; set; }
        public string message { get; set; }
        public int totalElements { get; set; }
        public int totalPages { get; set; }
        public int number { get; set; }
        public int numberOfElements { get; set; }
        public bool first { get; set; }
        public bool last { get; set; }
        public List<HBPreMatchedProductsDataList> data { get; set; }
    }

    public class HBPreMatchedProductsDataList
    {
        public string merchantSku { get; set; }
        public string barcode { get; set; }
        public string hbSku { get; set; }
        public string productName { get; set; }
        public string productStatus { get; set; }
        /// <summary>
        /// Each merchant product can list several matched products, each with its own images and
        /// variant attributes.
        /// </summary>
        public List<HBmatchedHbProductInfo> matchedHbProductInfo { get; set; }
    }

    public class HBmatchedHbProductInfo
    {
        public string hbSku { get; set; }
        public string productName { get; set; }
        public string brand { get; set; }
        public List<string> images { get; set; }
        public List<HBvariantTypeAttributes> variantTypeAttributes { get; set; }

    }

    public class HBvariantTypeAttributes
    {
        public string name { get; set; }
        public string value { get; set; }
    }

    public class HBPreMatchedProductsPost
    {
        public string merchant { get; set; }
        public string merchantSku { get; set; }
        public string productName { get; set; }
        public string barcode { get; set; }
    }
    #endregion


    #region Sonuç sayfasında gösterilen ürünlerin onaya girmesi veya reddedilmesi.

    public class HBApproveRejectPost
    {
        public string merchant { get; set; }
        /// <summary>
        /// Starts as an empty list, so SKUs can be added with Add right after construction.
        /// </summary>
        public List<string> merchantSkuList { get; set; } = new List<string>();
    }

    public class Datattt
    {
        public string trackingId { get; set; }
    }

    public class respons
    {
        public bool success { get; set; }
        public int code { get; set; }
        public int version { get; set; }
        /// <summary>
        /// Typed as object, so any JSON value in message deserializes.
        /// </summary>
        public object message { get; set; }
        public Datattt data { get; set; }
    }

    #endregion

    #region 3. Kargo Bilgileri Entegrasyonu

    public class InvoiceUrlRequest
    {
        public string invoiceLink { get; set; }
    }

    public class InvoiceUrlResponse
    {
        public int code { get; set; }
        public string message { get; set; }
    }

    #endregion
    public class CargoTrackingRequest
    {
        public string trackingUrl { get; set; }
        public string trackingNumber { get; set; }
        public string trackingPhoneNumber { get; set; }
        /// <summary>
        /// These are public fields, not properties, and take the local clock time when the object
        /// is constructed, not when it is sent; Newtonsoft serializes public fields too.
        /// </summary>
        public DateTime shippedDate = DateTime.Now;
        public DateTime estimatedArrivalDate = DateTime.Now;
        public int tax { get; set; }
        public int cost { get; set; }
        public int deci { get; set; }
    }

    #region 4. Statü Güncelleme İşlemi


    /// <summary>
    /// Because it is nested here, the name WebClient inside HepsiBuradaV2 refers to this subclass
    /// rather than System.Net.WebClient.
    /// </summary>
    private class WebClient : System.Net.WebClient
    {
        System.Collections.Specialized.NameValueCollection headers = new System.Collections.Specialized.NameValueCollection();

        public void AddHeader(string aKeyName, string aValue)
        {
            // Headers collected here are applied to outgoing requests by GetWebRequest below.
            this.headers.Add(aKeyName, aValue);
        }
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri)
        {
            // NameValueCollection joins values added under the same key, so adding "X" twice with
            // "1" and "2" sends the header X: 1,2.
            foreach (string key in this.headers.AllKeys)
                this.Headers[key] = this.headers[key];
            var result = base.GetWebRequest(uri);
            // WebRequest.Timeout is in milliseconds, so 1200000 allows 20 minutes per request.
            result.Timeout = 1200000;
            return result;
        }
    }

    #endregion

    public class CoklananBarkod
    {
        public int Adet { get; set; }
        public string Barkod { get; set; }
    }

    public class DatumStatus
    {
        public int itemOrderID { get; set; }
        public string merchant { get; set; }
        public string merchantSku { get; set; }
        public string productStatus { get; set; }
        /// <summary>
        /// These List&lt;object&gt; members accept entries of any JSON shape without a dedicated
        /// class.
        /// </summary>
        public List<object> taskDetails { get; set; }
        public List<object> validationResults { get; set; }
        public string importStatus { get; set; }
        public List<object> importMessages { get; set; }
    }

    public partial class GetstatusResponse
    {
        public bool success { get; set; }
        public int code { get; set; }
    }
}
