using System;
using System.Collections.Generic;
using System.Text;
using MarketPlace.Model;
using Newtonsoft.Json;
using RestSharp;

namespace SoldeVan.BL
{
    public partial class Trendyol : BLUrunAktarim
    {
        /// <summary>
        /// Body of the price-and-inventory call that StokGuncelle builds.
        /// </summary>
        public class updatePriceAndInventory
        {
            public class Item
            {
                public string barcode { get; set; }
                public long quantity { get; set; }
                // Left at 0 when only stock is sent, and then not written.
                [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
                public double salePrice { get; set; }
                [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
                public double listPrice { get; set; }
            }

            public class Request
            {
                public List<Item> items { get; set; }
            }
        }

        /// <summary>
        /// Answers of the price-and-inventory call: the batch id, then the batch's item results.
        /// </summary>
        public class ResultIdItems
        {
            public class BatchRequestResult
            {
                public string batchRequestId { get; set; }
            }

            public class RequestItem
            {
                public string barcode { get; set; }
            }

            public class Item
            {
                public RequestItem requestItem { get; set; }
                public string status { get; set; }
                public List<FailureReason> failureReasons { get; set; }
            }

            public class SuppliersBatch
            {
                public int itemCount { get; set; }
                public List<Item> items { get; set; }
            }
        }

        /// <summary>
        /// Answer of the product search by barcode.
        /// </summary>
        public class SearchResult
        {
            public int totalElements { get; set; }
        }

        /// <summary>
        /// A page of the supplier's product list.
        /// </summary>
        public class UrunSayfasi
        {
            public int totalPages { get; set; }
            public List<Content> content { get; set; }
        }

        /// <summary>
        /// Every product listed on Trendyol, read page by page (pages from 0) until the reported
        /// page count; a failed page ends the reading with what was read so far.
        /// </summary>
        public List<Content> VarolanUrunBarkodlari()
        {
            List<Content> urunler = new List<Content>();
            for (int sayfa = 0, sayfaSayisi = 1; sayfa < sayfaSayisi; sayfa++)
            {
                WebResponse cevap = MT(RequestAdress + "/products?size=200&page=" + sayfa);
                if (cevap.Hatali)
                    break;
                UrunSayfasi urunSayfasi = JsonConvert.DeserializeObject<UrunSayfasi>(cevap.Model.ToString());
                sayfaSayisi = urunSayfasi.totalPages;
                urunler.AddRange(urunSayfasi.content ?? new List<Content>());
            }
            return urunler;
        }

        /// <summary>
        /// GET of a Trendyol address with the supplier's credentials; Model holds the body when the
        /// status is 200, otherwise Hatali is set and Mesaj holds the body.
        /// </summary>
        private WebResponse MT(string url)
        {
            RestRequest request = new RestRequest(Method.GET);
            return Gonder(new RestClient(url), request);
        }

        /// <summary>
        /// "items" posts the JSON to the supplier's price-and-inventory address; "batchRequestResult"
        /// reads the batch whose id ends the first argument. Hatali is set for any status but 200.
        /// </summary>
        private WebResponse StokFiyatAktarma(string saticiVeyaBatch, string json, string islem)
        {
            RestRequest request;
            RestClient client;
            if (islem == "batchRequestResult")
            {
                string batchId = saticiVeyaBatch.Substring(saticiVeyaBatch.LastIndexOf('/') + 1);
                client = new RestClient(RequestAdress + "/products/batch-requests/" + batchId);
                request = new RestRequest(Method.GET);
            }
            else
            {
                client = new RestClient(RequestAdress + "/products/price-and-inventory");
                request = new RestRequest(Method.POST);
                request.AddParameter("application/json", json, ParameterType.RequestBody);
            }
            return Gonder(client, request);
        }

        private WebResponse Gonder(RestClient client, RestRequest request)
        {
            WebResponse webResponse = new WebResponse();
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes($"{Username}:{Password}")));
            request.AddHeader("User-Agent", UserAgentValue);

            IRestResponse response = client.Execute(request);
            webResponse.Status = response.StatusCode;
            webResponse.Mesaj = response.Content;
            webResponse.Hatali = response.StatusCode != System.Net.HttpStatusCode.OK;
            webResponse.Model = webResponse.Hatali ? null : response.Content;
            return webResponse;
        }
    }
}
