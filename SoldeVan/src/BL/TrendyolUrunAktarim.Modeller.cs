using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;
using RestSharp;

namespace SoldeVan.BL
{
    partial class TrendyolUrunAktarim
    {
        private BLAyar Ayarlar = Statik.GetAyarlar();

        /// <summary>One picture of a listing; the marketplace reads it by its address.</summary>
        public class Images
        {
            public string url { get; set; }
        }

        /// <summary>
        /// One category attribute of a listing: a listed value goes by its id, any other by its
        /// text. Named like Trendyol's other request classes in BL (Boyner, Flo).
        /// </summary>
        public class Attribute
        {
            public int attributeId { get; set; }
            public int? attributeValueId { get; set; }
            public string customAttributeValue { get; set; }
        }

        /// <summary>One listing as the product create and update calls take it.</summary>
        public class Product
        {
            public string barcode { get; set; }
            public string title { get; set; }
            public string productMainId { get; set; }
            public int brandId { get; set; }
            public int categoryId { get; set; }
            public int quantity { get; set; }
            public string stockCode { get; set; }
            public double dimensionalWeight { get; set; }
            public string description { get; set; }
            public string currencyType { get; set; }
            public double listPrice { get; set; }
            public double salePrice { get; set; }
            public int cargoCompanyId { get; set; }
            public int deliveryDuration { get; set; }
            public int vatRate { get; set; }
            public int shipmentAddressId { get; set; }
            public int returningAddressId { get; set; }
            public List<Images> images { get; set; }
            public List<Attribute> attributes { get; set; }
        }

        /// <summary>Body of the product create call.</summary>
        public class Request
        {
            public List<Product> items { get; set; }
        }

        /// <summary>Body of the product update call.</summary>
        public class UpdateRequest
        {
            public List<Product> items { get; set; }
        }

        /// <summary>
        /// Answer of a product call (its batch id) and of the batch read (status and item results).
        /// </summary>
        public class CevapGenel
        {
            public class IstekUrunu
            {
                public string barcode { get; set; }
                public Product product { get; set; }
            }

            public class Item
            {
                public IstekUrunu requestItem { get; set; }
                public string status { get; set; }
                public List<FailureReason> failureReasons { get; set; }
            }

            public string batchRequestId { get; set; }
            public string status { get; set; }
            public List<Item> items { get; set; }
        }

        /// <summary>
        /// The batch read as UrunAktar checks it: item count and each item's barcode, status and
        /// failure reasons.
        /// </summary>
        public class BatchRequestControl
        {
            public class Veri
            {
                public string barcode { get; set; }
                public string stockCode { get; set; }
            }

            public class Item
            {
                public Veri data { get; set; }
                public string status { get; set; }
                public List<FailureReason> failureReasons { get; set; }
            }

            public int itemCount { get; set; }
            public List<Item> items { get; set; }
        }

        /// <summary>The update call carries the listing as built.</summary>
        private static Product UpdateItemOlustur(Product urun) => urun;

        /// <summary>A listing without a barcode can't be matched on the marketplace.</summary>
        private static bool UpdateItemGecerli(Product urun) => urun != null && !string.IsNullOrWhiteSpace(urun.barcode);

        /// <summary>The mapping's setting named so, as a number (0 when unset).</summary>
        private static int Convert2(BLEslestirme eslestirme, string degisken) => DegiskenBul(degisken, eslestirme).ToInt();

        private static TYCategoryAttributeModel GetCategoryAttributes(int kategoriId) => new Trendyol().GetCategoryAttribute(kategoriId);

        /// <summary>A call to the supplier's address with the Trendyol credentials.</summary>
        private static WebResponse PostRequest(string adres, string json, string metot, int zamanAsimi) => new Trendyol().Istek(adres, json, metot, zamanAsimi);
    }

    public partial class Trendyol
    {
        /// <summary>A barcode that more than one variant carries, with how many carry it.</summary>
        public class CoklananBarkod
        {
            public string Barkod { get; set; }
            public int Adet { get; set; }
        }

        /// <summary>
        /// Calls an address under the supplier's (or a full address) with the given method and
        /// JSON body; answered as Gonder answers.
        /// </summary>
        internal WebResponse Istek(string adres, string json, string metot, int zamanAsimi)
        {
            var client = new RestClient(adres.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? adres : RequestAdress + adres);
            var request = new RestRequest((Method)Enum.Parse(typeof(Method), metot, true)) { Timeout = zamanAsimi };
            if (!string.IsNullOrEmpty(json))
                request.AddParameter("application/json", json, ParameterType.RequestBody);
            return Gonder(client, request);
        }

        /// <summary>
        /// Replaces the local product list for Trendyol with the marketplace copy; an empty read
        /// leaves the old rows.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            var urunler = VarolanUrunBarkodlari();
            if (urunler.Count > 0)
            {
                DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.Trendyol, false, false);
                DBIslemleri.PlatformUrun.Ekle(urunler.Select(c => new PlatformUrunModel
                {
                    barcode = c.barcode,
                    Barcode = c.barcode,
                    EntegrasyonTipi = EntegrasyonTipi.Trendyol,
                    PlatformTipi = EntegrasyonTipi.Trendyol, PlatformUrunID = c.barcode, PlatformBarkod = c.barcode,
                    PlatformListeFiyat = c.listPrice, PlatformSatisFiyat = c.salePrice, PlatformStokAdet = c.quantity,
                    listPrice = c.listPrice,
                    SalesPrice = c.salePrice,
                    SalesPriceWithVAT = c.salePrice,
                    stockQuantity = c.quantity,
                }).ToList());
            }
            DBLocal.SyncTable_SetUpdateDate("PlatformUrun", EntegrasyonTipi.Trendyol.ToString(), false, 1);
        }
    }

    static class TrendyolMetinUzantilari
    {
        /// <summary>The text with only its letters, digits and spaces, to compare names loosely.</summary>
        public static string CleanWord(this string metin) => new string((metin ?? "").Where(c => char.IsLetterOrDigit(c) || char.IsWhiteSpace(c)).ToArray());
    }
}
