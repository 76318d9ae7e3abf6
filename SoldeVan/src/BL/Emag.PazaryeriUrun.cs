using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using MarketPlace.Model.EmagModels;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace SoldeVan.BL
{
    public partial class Emag
    {
        /// <summary>
        /// One offer of the seller as the local product copy reads it: the first EAN of the offer,
        /// its sale price, VAT, stock rows, validation messages and the commission part of the raw
        /// record (EmagProductResult).
        /// </summary>
        public class PazaryeriUrun
        {
            public long id { get; set; }
            public string name { get; set; }
            public string part_number { get; set; }
            public string ean { get; set; }
            public double sale_price { get; set; }
            public double vat { get; set; }
            public List<ProductStock> stock { get; set; } = new List<ProductStock>();
            public List<DogrulamaDurumu> validation_status { get; set; } = new List<DogrulamaDurumu>();
            public UrunSonucu EmagProductResult { get; set; } = new UrunSonucu();
        }

        public class DogrulamaDurumu
        {
            public int valid { get; set; }
            public string description { get; set; }
        }

        public class UrunSonucu
        {
            public List<Komisyon> commission { get; set; } = new List<Komisyon>();
            public int is_invalid { get; set; }
        }

        public class Komisyon
        {
            public double value { get; set; }
        }

        /// <summary>
        /// Every offer of the seller, read from product_offer/read 100 a page from page 1 until a
        /// page fails or comes back empty.
        /// </summary>
        public List<PazaryeriUrun> PazaryeriUrunGetir()
        {
            List<PazaryeriUrun> urunler = new List<PazaryeriUrun>();
            for (int sayfa = 1; ; sayfa++)
            {
                var client = new RestClient(RequestAdress + "/product_offer/read"); client.Timeout = -1;
                var request = new RestRequest(Method.POST);
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(EmagAyar.UserName + ":" + EmagAyar.Password)));
                request.AddParameter("application/json", new JObject { ["currentPage"] = sayfa, ["itemsPerPage"] = 100 }.ToString(), ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode != HttpStatusCode.OK)
                    break;
                JArray sonuclar = JObject.Parse(response.Content)["results"] as JArray;
                if (sonuclar == null || sonuclar.Count == 0)
                    break;
                foreach (JObject o in sonuclar.OfType<JObject>())
                {
                    urunler.Add(new PazaryeriUrun
                    {
                        id = (long?)o["id"] ?? 0,
                        name = (string)o["name"],
                        part_number = (string)o["part_number"],
                        // The offer carries its EANs as a list; the first one is the barcode.
                        ean = o["ean"] is JArray eanlar ? (string)eanlar.FirstOrDefault() : (string)o["ean"],
                        sale_price = (double?)o["sale_price"] ?? 0,
                        vat = (double?)o["vat"] ?? 0,
                        stock = o["stock"]?.ToObject<List<ProductStock>>() ?? new List<ProductStock>(),
                        validation_status = o["validation_status"]?.ToObject<List<DogrulamaDurumu>>() ?? new List<DogrulamaDurumu>(),
                        EmagProductResult = o.ToObject<UrunSonucu>()
                    });
                }
            }
            return urunler;
        }
    }
}
