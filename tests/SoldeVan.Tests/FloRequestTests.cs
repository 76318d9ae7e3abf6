/*
 * Runs Flo's stock and price update with its batch polling, the category list and the
 * cancelled-order list against a YerelDinleyici on 127.0.0.1. Flo's hosts are fixed inside the
 * class. For that reason the static constructor registers both host prefixes to the shared
 * Yonlendirici, and each test points its Hedef at the current listener. Each test clears
 * Statik.Ayarlar and takes settings from GetAyarlar. It fills in Flo's merchant id, credentials
 * and price fields and saves them with AyarKaydet before building Flo. The blocking Flo call runs
 * in Task.Run. The handler records the method, path, query, headers or body for the assertions,
 * and some tests then read the stored Flo products back from the database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using Newtonsoft.Json.Linq;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// Flo's stock and price update, built from a store product and the Flo product kept in the
    /// local database, and the category list that the pairing window loads. Flo's addresses are fixed in the class, so requests to it are handed by
    /// WebRequest.RegisterPrefix to a listener of the test's own on 127.0.0.1.
    /// </summary>
    public class FloRequestTests
    {
        /// <summary>
        /// Shared by every test, because each prefix can be registered only once per process; Hedef
        /// is reset to the current test's listener before each call.
        /// </summary>
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        /// <summary>
        /// Runs once before the class is first used, so the database folder and prefixes are in
        /// place before any test.
        /// </summary>
        static FloRequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanFloTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            // Both fixed hosts are handed to the same router, so any request Flo makes to either
            // one reaches the listener.
            WebRequest.RegisterPrefix("https://mpop-sit.helloflo.com.tr/", yonlendirici);
            WebRequest.RegisterPrefix("https://api.trendyol.com/", yonlendirici);
            // Flo makes a store SOAP client from the configuration when it is built.
            MonoWcfContracts.Register(typeof(Flo).Assembly);
            // Flo builds a SOAP client from the configuration in its constructor, so the contracts
            // of both assemblies must be registered before new Flo() is called.
            MonoWcfContracts.Register(typeof(MarketPlace.Calderel.Custom.CustomServisClient).Assembly);
        }

        /// <summary>
        /// A new instance per test resets the shared test settings before each test method.
        /// </summary>
        public FloRequestTests() => TestAyarlari.Sifirla();

        [Fact]
        public async Task FloStockUpdateSendsBarcodeStockAndCommissionedPrices()
        {
            // The settings come from GetAyarlar after Statik.Ayarlar is cleared, then get Flo's
            // fields and are saved to this test's database.
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.FLMerchantID = 42;
            ayar.FLUsername = "u";
            ayar.FLPassword = "p";
            // With matching by barcode on, the stored product's id and barcode are both set to the
            // variant's barcode.
            ayar.FLBarkodaGoreAktar = true;
            ayar.FLFiyatTuru = "Fiyat1";
            ayar.FLIndirimliFiyat = "IndirimliFiyat";
            ayar.FLKomisyonTipi = (int)KomisyonTip.Yuzde;
            ayar.FLKomisyonDegeri = "10";
            ayar.FLEksiStokAdedi = 2;
            DBIslemleri.AyarKaydet(ayar, true);

            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The stored product starts with stock 1 and prices 1, so the values checked
            // afterwards show it was overwritten.
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel>
            {
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Flo, PlatformUrunID = barkod, PlatformBarkod = barkod, PlatformStokAdet = 1, PlatformSatisFiyat = 1, PlatformListeFiyat = 1 }
            });
            var filtre = new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Flo };
            List<PlatformUrunModel> kayitli = DBIslemleri.PlatformUrun.Sec(filtre);
            var urun = new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, IndirimliFiyati = 80, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimi = "TRY", UrunBarkodlar = new List<UrunBarkod>() };
            var doviz = new List<ParaBirimi> { new ParaBirimi { Tanim = "TRY", Kur = 1 } };

            var istekler = new List<(string Method, string Yol, string Sorgu, string Yetki, string Govde)>();
            List<UrunAktarimLogModel> log;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                // The lock keeps the list whole if the listener calls the handler on several
                // threads.
                lock (istekler) istekler.Add((ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath, ctx.Request.Url.Query, ctx.Request.Headers["Authorization"], govde));
                // A POST, which is the update, gets batch id b-1. Any GET, which is the poll, gets
                // a completed batch whose one item has this barcode with SUCCESS.
                return ctx.Request.HttpMethod == "POST"
                    ? "{\"batchRequestId\":\"b-1\"}"
                    : "{\"status\":\"COMPLETED\",\"itemCount\":1,\"items\":[{\"requestItem\":{\"product\":{\"barcode\":\"" + barkod + "\"}},\"status\":\"SUCCESS\"}]}";
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;

                // The log returned by StokGuncelle is checked after the listener is closed.
                log = await Task.Run(() => new Flo().StokGuncelle(new List<Varyasyon> { urun }, kayitli, doviz));
            }

            // Exactly one update request may be sent for the one variant.
            var gonderilen = istekler.Single(i => i.Method == "POST");
            Assert.EndsWith("/inventory/api/updatesPriceAndInventory", gonderilen.Yol);
            // Basic authorization is the UTF-8 text "u:p" in Base64, built from FLUsername and
            // FLPassword.
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("u:p")), gonderilen.Yetki);
            var item = (JObject)JObject.Parse(gonderilen.Govde)["items"].Single();
            Assert.Equal(barkod, (string)item["barcode"]);
            // Stock 7 less the reserve of 2; with the 10 percent commission the discounted 80
            // becomes the sale price 88 and the price 100 the list price 110.
            Assert.Equal(5, (long)item["quantity"]);
            Assert.Equal(88d, (double)item["salePrice"]);
            // The list price is 100 × 1.10 = 110 and the sale price is 80 × 1.10 = 88, with the
            // quantity 7 − 2 = 5.
            Assert.Equal(110d, (double)item["listPrice"]);
            // The batch's outcome is read back by its id.
            Assert.Contains(istekler, i => i.Method == "GET" && i.Sorgu.Contains("batchRequestId=b-1"));
            // The batch item reported SUCCESS, so the single log row is successful.
            Assert.True(log.Single().Basarili);

            // The values sent are kept on the stored Flo product.
            var sonra = DBIslemleri.PlatformUrun.Sec(filtre).Single(p => p.PlatformUrunID == barkod);
            // Stock and sale price went from 1 to 5 and from 1 to 88 on the stored row.
            Assert.Equal(5, sonra.PlatformStokAdet);
            Assert.Equal(88d, sonra.PlatformSatisFiyat);
        }

        [Fact]
        public async Task FloStockUpdateKeepsPollingTheBatchAfterAFailedPoll()
        {
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.FLMerchantID = 42;
            ayar.FLUsername = "u";
            ayar.FLPassword = "p";
            ayar.FLBarkodaGoreAktar = true;
            ayar.FLFiyatTuru = "Fiyat1";
            ayar.FLIndirimliFiyat = "IndirimliFiyat";
            DBIslemleri.AyarKaydet(ayar, true);

            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The stored product is passed in directly, with no commission or reserve, since only
            // the polling is under test here.
            var kayitli = new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Flo, PlatformUrunID = barkod, PlatformBarkod = barkod } };
            var urun = new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, IndirimliFiyati = 80, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimi = "TRY", UrunBarkodlar = new List<UrunBarkod>() };

            // Counts the GET polls; Interlocked keeps the count right if handler calls overlap.
            int yoklama = 0;
            List<UrunAktarimLogModel> log;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                if (ctx.Request.HttpMethod == "POST")
                    return "{\"batchRequestId\":\"b-2\"}";
                // The first look at the queued batch fails at the gateway; the next one finds it done.
                if (Interlocked.Increment(ref yoklama) == 1)
                {
                    // A 503 with a plain-text body is what the first poll receives.
                    ctx.Response.StatusCode = 503;
                    return "Service Unavailable";
                }
                return "{\"status\":\"COMPLETED\",\"itemCount\":1,\"items\":[{\"requestItem\":{\"product\":{\"barcode\":\"" + barkod + "\"}},\"status\":\"SUCCESS\"}]}";
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;

                log = await Task.Run(() => new Flo().StokGuncelle(new List<Varyasyon> { urun }, kayitli, new List<ParaBirimi> { new ParaBirimi { Tanim = "TRY", Kur = 1 } }));
            }

            // Exactly two polls: the failed one is followed by another, and polling stops once the
            // batch is COMPLETED.
            Assert.Equal(2, yoklama);
            // The single log row keeps the barcode from the completed batch item and is marked
            // successful.
            UrunAktarimLogModel satir = Assert.Single(log);
            Assert.Equal(barkod, satir.Barkod);
            Assert.True(satir.Basarili);
        }

        [Fact]
        public async Task FloCategoriesComeWithTheirChildrenForThePairingWindow()
        {
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.FLMerchantID = 42;
            ayar.FLUsername = "u";
            ayar.FLPassword = "p";
            DBIslemleri.AyarKaydet(ayar, true);

            // The User-Agent is recorded as well, because it must carry the merchant id.
            var istekler = new List<(string Method, string Yol, string Yetki, string Ajan)>();
            FLCategoryModel kategoriler;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                lock (istekler) istekler.Add((ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath, ctx.Request.Headers["Authorization"], ctx.Request.UserAgent));
                // One top-level category holding one child, which itself has an empty child list.
                return "{\"categories\":[{\"id\":1,\"name\":\"Ayakkabı\",\"subCategories\":[{\"id\":11,\"name\":\"Spor Ayakkabı\",\"subCategories\":[]}]}]}";
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;

                kategoriler = await Task.Run(() => new Flo().GetCategories());
            }

            var istek = istekler.Single();
            Assert.Equal("GET", istek.Method);
            // The category list is read with a single GET at this path, authorized like the stock
            // update.
            Assert.Equal("/sapigw/product-categories", istek.Yol);
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("u:p")), istek.Yetki);
            // The User-Agent begins with FLMerchantID, 42 in this test.
            Assert.StartsWith("42", istek.Ajan);
            // The window lists the top level, then a selected item's subCategories as they came.
            var ust = kategoriler.categories.Single();
            Assert.Equal(1, ust.id);
            var alt = ust.subCategories.Single();
            // The child keeps its id and name exactly as they came in the answer.
            Assert.Equal(11, alt.id);
            Assert.Equal("Spor Ayakkabı", alt.name);
        }

        /// <summary>A one-line package of Flo's order list, cancelled or refunded as its status says, as delivery/orders/packages gives it.</summary>
        static JObject IptalPaket(int id, string paketDurumu) => new JObject
        {
            ["id"] = id, ["orderNumber"] = "F" + id, ["orderDate"] = 1714640000, ["customerId"] = 5, ["customerFirstName"] = "Ayse", ["customerLastName"] = "Kaya", ["customerEmail"] = "ayse@example.com",
            ["cargoTrackingNumber"] = "7" + id, ["packageStatus"] = paketDurumu, ["cancelReasonList"] = new JArray("Stok yok"),
            ["packageHistories"] = new JArray(new JObject { ["status"] = "Created" }, new JObject { ["status"] = paketDurumu }),
            ["invoiceAddress"] = new JObject { ["fullAddress"] = "Cad. 1", ["city"] = "Izmir", ["district"] = "Bornova" },
            ["shipmentAddress"] = new JObject { ["fullAddress"] = "Cad. 1", ["city"] = "Izmir", ["district"] = "Bornova" },
            ["lines"] = new JArray(new JObject { ["id"] = id * 10, ["barcode"] = "869" + id, ["merchantSku"] = "SK-" + id, ["productName"] = "Ayakkabi", ["quantity"] = "1", ["sellerDiscountedPrice"] = 100, ["vatRate"] = 20 })
        };

        /// <summary>
        /// Both package statuses must come back as cancelled orders.
        /// </summary>
        [Theory]
        [InlineData("CollectionAreaCancelled")]
        [InlineData("Refunded")]
        public async Task FloCancelledOrdersAreReadFromEveryPageOfTheSameList(string paketDurumu)
        {
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.FLMerchantID = 42;
            ayar.FLUsername = "u";
            ayar.FLPassword = "p";
            DBIslemleri.AyarKaydet(ayar, true);

            var istekler = new List<(string Yol, string Sorgu)>();
            // Package ids start at a random number; the second page's package is that number plus
            // one.
            int ilk = new Random().Next(100000, 900000);
            List<Package> paketler;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                // The query is unescaped so that the commas and brackets of the filter can be
                // compared as plain text.
                string sorgu = Uri.UnescapeDataString(ctx.Request.Url.Query);
                lock (istekler) istekler.Add((ctx.Request.Url.AbsolutePath, sorgu));
                // Any other path gets 404 with an empty body, so packages can only come from the
                // one list path.
                if (ctx.Request.Url.AbsolutePath != "/mpop-infragistics/42/delivery/orders/packages")
                {
                    ctx.Response.StatusCode = 404;
                    return "";
                }
                // Two pages of the cancelled (or refunded) packages; the page parameter is zero-based.
                bool ikinci = sorgu.Contains("&page=1");
                return new JObject { ["totalPages"] = 2, ["page"] = ikinci ? 1 : 0, ["size"] = 1, ["totalElements"] = 2, ["content"] = new JArray(IptalPaket(ikinci ? ilk + 1 : ilk, paketDurumu)) }.ToString();
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;

                paketler = await Task.Run(() => new Flo().IptalParcaliSiparisGetir(new SiparisListeRequestModel { Saat = 24 }));
            }

            // The second page is asked for at the same list, with its statuses and order.
            var sonraki = istekler.Single(i => i.Sorgu.Contains("&page=1"));
            Assert.Equal("/mpop-infragistics/42/delivery/orders/packages", sonraki.Yol);
            // The second page keeps the same status filter, sort by id ascending and the lower
            // bound on the order date.
            Assert.Contains("status=IN_PROGRESS,WAITING,CREATED,ASSIGNED,B2C_CRITICAL,REFUNDED,REDIRECTED,AT_COLLECTION_POINT,DELIVERED&orderByFieldName=id&orderByDirection=ASC&orderDate[gte]=", sonraki.Sorgu);
            // A package number is the package id and order number joined by "|". With ilk 123456
            // the numbers are "123456|F123456" and then "123457|F123457", in page order.
            Assert.Equal(new[] { ilk + "|F" + ilk, (ilk + 1) + "|F" + (ilk + 1) }, paketler.Select(p => p.packageNumber));
            // Both CollectionAreaCancelled and Refunded packages come back with the status
            // "İptal".
            Assert.All(paketler, p => Assert.Equal("İptal", p.status));
        }
    }
}
