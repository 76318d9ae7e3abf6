/*
 * Reads the seller's approved products from the supplier product API page by page and turns them
 * into PlatformUrunModel records. GetPlatformProducts first calls GetCountOfProducts to learn the
 * total and works out how many pages of 100 that makes. It then calls GetData once per page and
 * deserializes each JSON body into a GetProducts, mapping only after every page is held in memory.
 * Both HTTP calls send the bearer token from token.access_token and pass EntityId as the brandId
 * filter.
 */
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools; 
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Documents;
namespace SoldeVan.BL
{
    public partial class LcWaikiki : BLUrunAktarim
    {
        /// <summary>
        /// The product service address and the seller account the product reads are made for.
        /// </summary>
        string EntegrasyonBaseUrl => UrunServisAdresi;
        string EntityId => ayar.LcwAyar.SupplierId;
      
        public List<PlatformUrunModel> GetPlatformProducts()
        {
            List<PlatformUrunModel> productModels = new List<PlatformUrunModel>();
            List<GetProducts> allData = new List<GetProducts>();

            // The page count rounds up: 250 products at 100 per page give 2.5, so 3 pages with
            // indices 0, 1 and 2; a count of 0 gives no pages and an empty list.
            int pageSize = 100;
            string countOfProduct = GetCountOfProducts();

            // The count body is parsed as a plain integer, so int.Parse throws FormatException for
            // any other body, such as a JSON error object.
            var totalProduct = int.Parse(countOfProduct);
            var totalPages = (int)Math.Ceiling((double)totalProduct / pageSize);

            for (int currentPage = 0; currentPage < totalPages; currentPage++)
            {
                // Every page, the last one too, is asked for with the full page size, so the
                // server's offset (page index times size) stays right.
                string response = GetData(pageSize, currentPage);

                GetProducts responseData = JsonConvert.DeserializeObject<GetProducts>(response);
                allData.Add(responseData);
              

            }
     
            // Pages are mapped in the order they were fetched. When a TRY price appears more than
            // once, FirstOrDefault takes the first, and it always finds one because the filter
            // kept only products that have a TRY entry.
            foreach (var item in allData)
            {
                // Each record takes its prices from the TRY entry; a product without one is left
                // out. PlatformUniqId comes from the page-level productMainId, so every product on
                // the same page shares it.
                productModels.AddRange(item.products.Where(x => x.prices.Any(p => p.currencyCode == "TRY")).Select(x => new PlatformUrunModel
                {
                    PlatformUrunID = x.productId.ToString(),
                    PlatformListeFiyat = x.prices.Where(p => p.currencyCode == "TRY").FirstOrDefault().listPrice,
                    PlatformSatisFiyat = x.prices.Where(p => p.currencyCode == "TRY").FirstOrDefault().salePrice,
                    PlatformStokAdet = (double)x.quantity,  
                    PlatformStokKod = x.productSkuId.ToString(),
                    PlatformBarkod = x.barcode.ToString(),
                    PlatformUniqId = item.productMainId,
                    PlatformTipi = EntegrasyonTipi.LcWaikiki
                }));
            }
        
            return productModels;

        }

        /// <summary>
        /// Fetches one page of approved products: pageIndex is zero-based and goes into the page
        /// parameter, pageSize into size. The body is returned as it arrives, whatever the status
        /// code, and the caller deserializes it.
        /// </summary>
        public string GetData(int pageSize, int pageIndex)
        {
            // API'den ürünleri getir

            var client = new RestClient(System.IO.Path.Combine(EntegrasyonBaseUrl, $@"delivery-operations/external/supplier/v2/products?brandId={EntityId}&page={pageIndex}&size={pageSize}&approvalStatus=APPROVED"));
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Bearer " + token.access_token);
            request.AddHeader("Content-Type", "application/json");
            IRestResponse restResponse = client.Execute(request);
            return restResponse.Content;
        }

        #region Kategori
        /// <summary>
        /// Uses the same brandId and approvalStatus filters as GetData, so the count and the pages
        /// cover the same products; the body is returned unparsed for GetPlatformProducts to read
        /// as an integer.
        /// </summary>
        public string GetCountOfProducts()
        {
            var client = new RestClient(System.IO.Path.Combine(EntegrasyonBaseUrl, $@"delivery-operations/external/supplier/v2/products/count?brandId={EntityId}&approvalStatus=APPROVED"));
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Bearer " + token.access_token);
            request.AddHeader("Content-Type", "application/json");
            IRestResponse restResponse = client.Execute(request);
            return restResponse.Content;
        }



        /// <summary>
        /// Shape of one page's JSON body as deserialized by GetPlatformProducts; the mapping reads
        /// only products and productMainId from it.
        /// </summary>
        public class GetProducts
        {
          
            public string errors { get; set; }
            public Product[] products { get; set; }
            public Page page { get; set; }
            public CommonAttributes commonAttributes { get; set; }
            public AttributeFilter[] attributeFilters { get; set; }
            public string message { get; set; }
            public string productMainId { get; set; }
            public List<Title> titles { get; set; }
            public List<Description> descriptions { get; set; }
            public List<Image> images { get; set; }
        }

        public class Page
        {
            public int totalCount { get; set; }
            public int pageSize { get; set; }
            public int pageNumber { get; set; }
        }

        public class CommonAttributes
        {
            public string brand { get; set; }
            public string groupColor { get; set; }
            public string groupColorHex { get; set; }
            public string global_site { get; set; }
            public string color { get; set; }
            public string category { get; set; }
            public string colorHex { get; set; }
        }

        public class AttributeFilter
        {
            public string code { get; set; }
            public string value { get; set; }
        }

        public partial class Product
        {
            /// <summary>
            /// Nullable ids: ToString on a null productId or productSkuId gives an empty string,
            /// which becomes PlatformUrunID or PlatformStokKod.
            /// </summary>
            public int? productId { get; set; }
            public string stockCode { get; set; }
            public int? productSkuId { get; set; }
            public object size { get; set; }
            public object gtin { get; set; }
            public object mpn { get; set; }
            public string barcode { get; set; }
            public int? quantity { get; set; }
            /// <summary>
            /// Starts as an empty list, so when a product's JSON has no prices key the TRY check
            /// finds nothing and the product is dropped.
            /// </summary>
            public List<Price> prices { get; set; } = new List<Price>();
            public object notification { get; set; }
            public int? sizeId { get; set; }
            /// <summary>
            /// These product-level prices are not what the mapping uses; PlatformListeFiyat and
            /// PlatformSatisFiyat come from the TRY entry in prices.
            /// </summary>
            public double listPrice { get; set; }
            public double salePrice { get; set; }
            public ProductContentIdentifier productContentIdentifier { get; set; }
        }

        public class ProductContentIdentifier
        {
            public string supplierCode { get; set; }
        }

        public class Description
        {
            public string languageCode { get; set; }
            public string value { get; set; }
        }

        public class Image
        {
            public string url { get; set; }
        }



        #endregion
    }
}
