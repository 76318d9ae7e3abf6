/*
 * Tests that the marketplace classes send the right stock, price and product requests and read
 * their replies correctly. Each test puts settings into the static Statik.Ayarlar, seeds
 * marketplace products in the local database where it needs them, and points the class's address
 * property at a YerelDinleyici. It then runs the update or list call through Task.Run and checks
 * the recorded requests, the returned log and the stored rows. The AliExpress class is reached by
 * reflection through AliExpressCagir, which answers only calls that carry the seller's session.
 * Dispose clears Statik.Ayarlar after each test so the next one starts without them. The static
 * constructors set the data folder before DBIslemleri is first used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using Newtonsoft.Json.Linq;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The stock/price requests that the marketplace classes build from store products and the
    /// marketplace products kept in the local database (created by the program's own schema in a
    /// temporary data folder). Each marketplace answers from a listener of the test's own on
    /// 127.0.0.1.
    /// </summary>
    public class MarketplaceRequestTests : IDisposable
    {
        static MarketplaceRequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanMarketplaceTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each test, as Dispose
        /// runs after each.
        /// </summary>
        public MarketplaceRequestTests() => TestAyarlari.Sifirla();

        // Each test sets the settings in memory; the next reader gets the saved ones again.
        public void Dispose() => Statik.Ayarlar = null;

        /// <summary>
        /// Answers each request with the body that answer(method, path) gives, and keeps every
        /// request's method, path and body.
        /// </summary>
        sealed class Dinleyici : IDisposable
        {
            /// <summary>
            /// Owned by this wrapper and disposed with it; it does the actual listening.
            /// </summary>
            readonly YerelDinleyici dinleyici;
            /// <summary>
            /// Requests in arrival order, so a test can pick out the POST and check that a GET
            /// followed it.
            /// </summary>
            public readonly List<(string Method, string Path, string Body)> Istekler = new List<(string, string, string)>();
            public string Adres => dinleyici.Adres;

            public Dinleyici(Func<string, string, string> answer)
            {
                // The callback may run off the test's thread, so the list is only added to under
                // its own lock.
                dinleyici = new YerelDinleyici((ctx, body) =>
                {
                    lock (Istekler) Istekler.Add((ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath, body));
                    // The answer gets only the method and path, never the body, so one lambda can
                    // tell a send from a batch-result query.
                    return answer(ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath);
                });
            }

            public void Dispose() => dinleyici.Dispose();
        }

        /// <summary>
        /// The settings stay in memory and are never saved; Dispose drops them after the test.
        /// </summary>
        [Fact]
        public async Task TrendyolStockUpdateSendsBarcodeStockAndCommissionedPrices()
        {
            Statik.Ayarlar = new BLAyar
            {
                TYSupplierID = 42,
                TYUsername = "u",
                TYPassword = "p",
                TyBarkodaGoreAktar = true,
                TYBarkodTuru = 0,
                TYPrefix = "",
                TYFiyatGuncelle = 1,
                TYFiyatTuru = "Fiyat1",
                TYIndirimliFiyat = "IndirimliFiyat",
                TYKomisyonTipi = (int)KomisyonTip.Yuzde,
                TYKomisyonDegeri = "10",
                TYEksiStokAdedi = 2
            };
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The stored row starts at stock 1 and prices 1, so after the update 5 and 88 can only
            // come from what was sent.
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel>
            {
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Trendyol, PlatformUrunID = barkod, PlatformBarkod = barkod, PlatformStokAdet = 1, PlatformSatisFiyat = 1, PlatformListeFiyat = 1 }
            });
            // The same filter is used again after the update to read the stored row back.
            var filtre = new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Trendyol };
            List<PlatformUrunModel> kayitli = DBIslemleri.PlatformUrun.Sec(filtre);

            var urun = new Varyasyon
            {
                ID = 7,
                UrunKartiID = 3,
                StokKodu = "SK-7",
                Barkod = barkod,
                StokAdedi = 7,
                SatisFiyati = 100,
                IndirimliFiyati = 80,
                KdvDahil = true,
                Aktif = true,
                UrunKartiAktif = true,
                ParaBirimi = "TRY",
                UrunBarkodlar = new List<UrunBarkod>()
            };
            // A single currency at rate 1 keeps currency conversion from changing the 100 and 80
            // before commission.
            var doviz = new List<ParaBirimi> { new ParaBirimi { Tanim = "TRY", Kur = 1 } };

            // A POST gets the batch id b-1, and any GET gets the batch result with the product's
            // barcode marked SUCCESS.
            using (var dinleyici = new Dinleyici((method, path) => method == "POST"
                ? "{\"batchRequestId\":\"b-1\"}"
                : "{\"itemCount\":1,\"items\":[{\"requestItem\":{\"barcode\":\"" + barkod + "\"},\"status\":\"SUCCESS\"}]}"))
            {
                var trendyol = new Trendyol();
                // The class appends its own path to this base, which gives
                // /sapigw/suppliers/42/products/price-and-inventory for the send.
                trendyol.RequestAdress = dinleyici.Adres + "sapigw/suppliers/42";

                List<UrunAktarimLogModel> log = await Task.Run(() => trendyol.StokGuncelle(new List<Varyasyon> { urun }, kayitli, doviz));

                // Exactly one POST is expected: one variant gives one send.
                var gonderilen = dinleyici.Istekler.Single(i => i.Method == "POST");
                Assert.Equal("/sapigw/suppliers/42/products/price-and-inventory", gonderilen.Path);
                var item = (JObject)JObject.Parse(gonderilen.Body)["items"].Single();
                Assert.Equal(barkod, (string)item["barcode"]);
                // Stock 7 less the reserve of 2; prices with the 10 percent commission: the
                // discounted 80 becomes the sale price 88, the price 100 the list price 110.
                Assert.Equal(5, (long)item["quantity"]);
                Assert.Equal(88d, (double)item["salePrice"]);
                Assert.Equal(110d, (double)item["listPrice"]);
                // The batch result is fetched with the id b-1 taken from the POST's answer, at
                // /products/batch-requests/b-1.
                Assert.Contains(dinleyici.Istekler, i => i.Method == "GET" && i.Path == "/sapigw/suppliers/42/products/batch-requests/b-1");
                // The success comes from the SUCCESS status in the batch result, not from the POST
                // alone.
                Assert.True(log.Single().Basarili);
            }

            // The values sent are kept on the stored marketplace product once the batch succeeded.
            var sonra = DBIslemleri.PlatformUrun.Sec(filtre).Single(p => p.PlatformUrunID == barkod);
            // The stored stock went from 1 to 5 and the sale price from 1 to 88.
            Assert.Equal(5, sonra.PlatformStokAdet);
            Assert.Equal(88d, sonra.PlatformSatisFiyat);
        }

        [Fact]
        public async Task FruugoStockPriceUpdateSendsSkuStockAndCommissionedPrices()
        {
            Statik.Ayarlar = new BLAyar
            {
                FRUsername = "u",
                FRPassword = "p",
                FRUrunKodunuBuradanAktar = 6,
                FRFiyatTuru = "Fiyat1",
                FRIndirimliFiyat = "IndirimliFiyat",
                FRKomisyonTipi = (int)KomisyonTip.Yuzde,
                FRKomisyonDegeri = "10",
                FREksiStokAdedi = 2
            };
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var urun = new Varyasyon
            {
                ID = 7,
                UrunKartiID = 3,
                StokKodu = "SK-7",
                Barkod = barkod,
                StokAdedi = 7,
                SatisFiyati = 100,
                IndirimliFiyati = 80,
                KdvOrani = 20,
                KdvDahil = true,
                Aktif = true,
                UrunKartiAktif = true,
                ParaBirimi = "TRY",
                UrunBarkodlar = new List<UrunBarkod>()
            };
            // Fruugo's listing as its refresh (Fruugo.Urunlist) records it and the job reads it back:
            // the SKU id under the product id, the store's card id.
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Fruugo, UrunKartiID = 3, PlatformUrunID = "SK-7" } });
            // The listing is matched by card ID 3 and stock code SK-7 as the stored product id,
            // and the card ID is sent as productId "3".
            var kayitli = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Fruugo });
            // Rate 1 under code TRY leaves the prices unconverted, so only the commission changes
            // them.
            var doviz = new List<ParaBirimi> { new ParaBirimi { Tanim = "TRY", DovizKodu = "TRY", Kur = 1 } };

            // An empty body with the listener's default status, which the log below treats as not
            // taken.
            using (var dinleyici = new Dinleyici((method, path) => ""))
            {
                var fruugo = new Fruugo();
                fruugo.ProductRequestAdress = dinleyici.Adres;

                List<UrunAktarimLogModel> log = await Task.Run(() => fruugo.StokFiyatGuncelle(new List<Varyasyon> { urun }, kayitli, doviz));

                // Exactly one send is expected, at the bare /content path on the base address.
                var gonderilen = dinleyici.Istekler.Single(i => i.Method == "POST");
                Assert.Equal("/content", gonderilen.Path);
                var product = (JObject)JObject.Parse(gonderilen.Body)["products"].Single();
                Assert.Equal("3", (string)product["product"]["productId"]);
                var sku = (JObject)product["skus"].Single();
                // The settings take the sku id from the stock code.
                Assert.Equal("SK-7", (string)sku["skuId"]);
                // Stock 7 less the reserve of 2.
                Assert.Equal(5, (int)sku["supplyInfo"]["stockQuantity"]);
                // A stock of 5, above zero, goes out as IN_STOCK.
                Assert.Equal("IN_STOCK", (string)sku["supplyInfo"]["stockStatus"]);
                // With the 10 percent commission the price 100 becomes 110 and the discounted 80 becomes 88.
                var fiyat = (JObject)sku["pricingInfo"].Single();
                Assert.Equal(110d, (double)fiyat["normalPrice"]["price"]);
                Assert.Equal(88d, (double)fiyat["discountPrice"]["price"]);
                // Only "no content" or "accepted" count as taken; a plain 200 leaves the entry failed.
                Assert.False(log.Single().Basarili);
            }
        }

        [Fact]
        public async Task FruugoStockPriceUpdateSendsUnlistedCurrencyAsLiraUnconverted()
        {
            // Commission "0" keeps the price at 100, so any conversion at the EUR rate of 40 would
            // show in the price.
            Statik.Ayarlar = new BLAyar { FRUsername = "u", FRPassword = "p", FRUrunKodunuBuradanAktar = 6, FRFiyatTuru = "Fiyat1", FRIndirimliFiyat = "IndirimliFiyat", FRKomisyonDegeri = "0" };
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var urun = new Varyasyon { ID = 8, UrunKartiID = 4, StokKodu = "SK-8", Barkod = barkod, StokAdedi = 3, SatisFiyati = 100, IndirimliFiyati = 80, KdvOrani = 20, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimi = "USD", UrunBarkodlar = new List<UrunBarkod>() };
            // Card ID 4 and stock code SK-8 match the listing to the product, as in the previous
            // test.
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Fruugo, UrunKartiID = 4, PlatformUrunID = "SK-8" } });
            var kayitli = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Fruugo });
            // The product's currency is not in the list: its prices go out at rate 1, as lira.
            var doviz = new List<ParaBirimi> { new ParaBirimi { Tanim = "EUR", DovizKodu = "EUR", Kur = 40 } };

            using (var dinleyici = new Dinleyici((method, path) => ""))
            {
                var fruugo = new Fruugo();
                fruugo.ProductRequestAdress = dinleyici.Adres;

                await Task.Run(() => fruugo.StokFiyatGuncelle(new List<Varyasyon> { urun }, kayitli, doviz));

                var fiyat = (JObject)JObject.Parse(dinleyici.Istekler.Single(i => i.Method == "POST").Body)["products"].Single()["skus"].Single()["pricingInfo"].Single();
                // The unmatched USD product goes out with currency "TL" and the price 100, neither
                // multiplied nor divided by 40.
                Assert.Equal("TL", (string)fiyat["currency"]);
                Assert.Equal(100d, (double)fiyat["normalPrice"]["price"]);
            }
        }

        [Fact]
        public async Task FruugoStockPriceUpdateWithVariantIdSkusLogsUnconfirmedBatchAsFailed()
        {
            // The default setting sends the variant ID as the sku id.
            Statik.Ayarlar = new BLAyar { FRUsername = "u", FRPassword = "p", FRUrunKodunuBuradanAktar = 0, FRFiyatTuru = "Fiyat1", FRIndirimliFiyat = "IndirimliFiyat", FRKomisyonDegeri = "0" };
            var urun = new Varyasyon { ID = 9, UrunKartiID = 5, StokKodu = "SK-9", Barkod = "8690000000009", StokAdedi = 3, SatisFiyati = 100, IndirimliFiyati = 80, KdvOrani = 20, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimi = "TRY", UrunBarkodlar = new List<UrunBarkod>() };
            // With the variant-ID setting the listing's product id is "9", the variant's ID as
            // text.
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Fruugo, UrunKartiID = 5, PlatformUrunID = "9" } });
            var kayitli = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Fruugo });

            // The update is accepted, but the reply names no queue to read the result from.
            using (var dinleyici = new YerelDinleyici((ctx, govde) => { ctx.Response.StatusCode = 202; return ""; }))
            {
                var fruugo = new Fruugo();
                fruugo.ProductRequestAdress = dinleyici.Adres;

                // A null currency list is passed; the update still returns one log entry.
                List<UrunAktarimLogModel> log = await Task.Run(() => fruugo.StokFiyatGuncelle(new List<Varyasyon> { urun }, kayitli, null));

                // A 202 with no body is accepted but carries nothing to check, so the entry is
                // failed with a message starting "Sorgu başarısız".
                Assert.False(log.Single().Basarili);
                Assert.StartsWith("Sorgu başarısız", log.Single().HataMesaj);
            }
        }

        [Fact]
        public async Task FruugoProductStatusAsksForTheProductsOfTheTransferLog()
        {
            Statik.Ayarlar = new BLAyar { FRUsername = "u", FRPassword = "p" };
            // Random card IDs in 100000..899999 keep these rows apart from other tests' rows in
            // the shared database; the second ID is the first plus one.
            int aktarilan = new Random().Next(100000, 900000), stokFiyat = aktarilan + 1;
            // The product transfer logs its products with the mapping; the stock/price job without one.
            new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel { UrunID = 1, UrunKartiID = aktarilan, Platform = "Fruugo", PlatformTip = EntegrasyonTipi.Fruugo, AktarimTip = AktarimTip.Yeni, EslestirmeID = 5, EslestirmeAdi = "E" });
            // This entry is logged as a stock/price transfer with no mapping, so its card ID must
            // not be asked for.
            new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel { UrunID = 2, UrunKartiID = stokFiyat, Platform = "Fruugo", PlatformTip = EntegrasyonTipi.Fruugo, AktarimTip = AktarimTip.FiyatStokAktarim });

            // The reply keys the product status by the transferred card ID, so the result can be
            // indexed by that ID.
            using (var dinleyici = new Dinleyici((method, path) => "{\"Products\":{\"" + aktarilan + "\":{\"ProductId\":\"" + aktarilan + "\",\"Status\":\"LIVE\",\"Skus\":{\"SK\":{\"Status\":\"LIVE\"}}}}}"))
            {
                var fruugo = new Fruugo();
                // The class adds its own slash before products/status, as the asserted path shows,
                // so the trailing slash is trimmed from the base.
                fruugo.ProductRequestAdress = dinleyici.Adres.TrimEnd('/');

                List<Fruugo.FruugoProductStatusRespons> sonuc = await Task.Run(() => fruugo.GetProductStatus());

                var istek = dinleyici.Istekler.Single(i => i.Method == "POST");
                Assert.Equal("/products/status", istek.Path);
                // Each requested sku carries a productId, and these are compared with the two
                // logged card IDs.
                var istenen = JObject.Parse(istek.Body)["skus"].Select(s => (string)s["productId"]).ToList();
                Assert.Contains(aktarilan.ToString(), istenen);
                Assert.DoesNotContain(stokFiyat.ToString(), istenen);
                // A single status response comes back, with the product LIVE.
                Assert.Equal("LIVE", sonuc.Single().Products[aktarilan.ToString()].Status);
            }
        }

        /// <summary>
        /// Runs a method of AliExpress's class against a listener of the test's own that answers
        /// as the platform does: a call without the seller's session gets an error, any other the
        /// reply that answer gives for its API method.
        /// </summary>
        async Task<object> AliExpressCagir(string yontem, object[] parametreler, Func<string, string> answer)
        {
            // The token's access_token is the session value the listener requires, so a call that
            // leaves it out gets the error answer.
            Statik.Ayarlar = new BLAyar { ALApiKey = "k", ALApiScreet = "s", MailGonderilsin = true, ALToken = new AliexpressTokenModel { access_token = "oturum", user_id = "satici" } };
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                // The body is read as a URL-encoded form; splitting at the first '=' only keeps
                // any '=' inside a value.
                var form = govde.Split('&').Select(p => p.Split(new[] { '=' }, 2)).ToDictionary(p => WebUtility.UrlDecode(p[0]), p => WebUtility.UrlDecode(p[1]));
                // Calls are told apart by the form's method field, which selects the reply answer
                // gives.
                return form.TryGetValue("session", out string oturum) && oturum == "oturum" ? answer(form["method"]) : "{\"error_response\":{\"code\":26,\"msg\":\"Missing session\"}}";
            }))
            {
                Type tip = typeof(Statik).Assembly.GetType("A.AliExpressUrunAktarim");
                // Passing true allows a non-public constructor.
                object aliexpress = Activator.CreateInstance(tip, true);
                // RequestAdress is set with a null target, so it is a static property, and its
                // value stays set after this call.
                tip.GetProperty("RequestAdress").SetValue(null, dinleyici.Adres);
                // Reflection returns the method's result boxed, so callers cast it to the type
                // they expect.
                return await Task.Run(() => tip.GetMethod(yontem).Invoke(aliexpress, parametreler));
            }
        }

        // An order of two lamps at 40 and one shade at 60, with a discount of 10 on the order.
        static string AliExpressSiparisCevabi(string yontem) => yontem == "aliexpress.solution.order.get"
            ? "{\"aliexpress_solution_order_get_response\":{\"result\":{\"total_page\":1,\"target_list\":[{\"order_id\":8001,\"order_status\":\"WAIT_SELLER_SEND_GOODS\",\"buyer_login_id\":\"alici\",\"gmt_create\":\"2024-05-02 10:00:00\",\"product_list\":["
              + "{\"product_id\":1,\"child_order_id\":11,\"product_name\":\"Lamba\",\"sku_id\":\"SK-1\",\"sku_code\":\"SK-1\",\"product_count\":2,\"product_unit_price\":{\"amount\":\"40\",\"currency_code\":\"USD\"},\"total_product_amount\":{\"amount\":\"80\",\"currency_code\":\"USD\"}},"
              + "{\"product_id\":2,\"child_order_id\":12,\"product_name\":\"Abajur\",\"sku_id\":\"SK-2\",\"sku_code\":\"SK-2\",\"product_count\":1,\"product_unit_price\":{\"amount\":\"60\",\"currency_code\":\"USD\"},\"total_product_amount\":{\"amount\":\"60\",\"currency_code\":\"USD\"}}]}]}}}"
            : "{\"aliexpress_solution_order_info_get_response\":{\"result\":{\"data\":{\"buyer_signer_fullname\":\"Ayse Yilmaz\",\"buyer_info\":{\"first_name\":\"Ayse\",\"last_name\":\"Yilmaz\"},"
              + "\"receipt_address\":{\"contact_person\":\"Ayse Yilmaz\",\"address\":\"Cicek Sok. 1\",\"detail_address\":\"Cicek Sok. 1\",\"city\":\"Ankara\",\"province\":\"Cankaya\",\"country\":\"TR\",\"zip\":\"06000\",\"phone_number\":\"5550000000\",\"phone_country\":\"+90\",\"mobile_no\":\"5550000000\"},"
              + "\"logistics_amount\":{\"amount\":\"0\"},\"order_discount_info\":{\"amount\":\"10\"},\"logistic_info_list\":[],\"child_order_list\":[{\"id\":8001,\"child_order_id\":11,\"buyer_memo\":\"\"},{\"id\":8001,\"child_order_id\":12,\"buyer_memo\":\"\"}]}}}}";

        [Fact]
        public async Task AliExpressOrderDiscountIsSpreadOverTheLinesWithTheirQuantities()
        {
            var paketler = (List<Package>)await AliExpressCagir("SiparisListele", new object[] { new SiparisListeRequestModel { Saat = 24, Status = "WAIT_SELLER_SEND_GOODS" } }, AliExpressSiparisCevabi);

            // The lines of 80 and 60 less the discount of 10.
            var kalemler = Assert.Single(paketler).items;
            // The lines come to 2 × 40 + 1 × 60 = 140, and the sum of price times quantity must be
            // 130; the precision of 6 decimal places lets a discount that does not split evenly
            // pass.
            Assert.Equal(130d, kalemler.Sum(k => k.price.amount * k.quantity), 6);
        }

        [Fact]
        public async Task AliExpressOrderListReadsEachOrdersDetail()
        {
            // This variant is called without a status; both lines of order 8001 must still come
            // back in one package.
            var paketler = (List<Package>)await AliExpressCagir("SiparisListesi", new object[] { new SiparisListeRequestModel { Saat = 24 } }, AliExpressSiparisCevabi);

            Assert.Equal(2, Assert.Single(paketler).items.Count);
        }

        [Theory]
        [InlineData("SiparisListele")]
        [InlineData("SiparisListesi")]
        public async Task AliExpressOrderListKeepsTheOtherOrdersWhenOneOrdersDetailFails(string yontem)
        {
            // The order is listed twice, as 8001 and 8002; the detail of 8001 is answered with an error.
            var liste = JObject.Parse(AliExpressSiparisCevabi("aliexpress.solution.order.get"));
            var siparisler = (JArray)liste.SelectToken("aliexpress_solution_order_get_response.result.target_list");
            // DeepClone gives the second order its own copy, so setting order_id 8002 leaves order
            // 8001 unchanged.
            var ikinci = siparisler[0].DeepClone();
            ikinci["order_id"] = 8002;
            siparisler.Add(ikinci);
            // Counts the detail calls, so only the first one, for 8001, is answered with the
            // error.
            int detay = 0;

            // The list reply is the changed JObject serialized again on each call; any later
            // detail call gets the normal detail.
            var paketler = (List<Package>)await AliExpressCagir(yontem, new object[] { new SiparisListeRequestModel { Saat = 24, Status = "WAIT_SELLER_SEND_GOODS" } }, m =>
                m == "aliexpress.solution.order.get" ? liste.ToString() : ++detay == 1 ? "{\"error_response\":{\"code\":15,\"msg\":\"Remote service error\"}}" : AliExpressSiparisCevabi(m));

            // The failed order is dropped, and the one whose detail loaded is still returned.
            Assert.Equal("8002", Assert.Single(paketler).orderNumber);
        }

        [Fact]
        public async Task AliExpressProductRefreshReadsEachProductsDetail()
        {
            // The list names one product, id 5; every detail call answers with the subject, so a
            // product's subject can only come from its detail reply.
            var urunler = (List<Top.Api.Response.AliexpressSolutionProductInfoGetResponse.GlobalAeopFindProductResultDtoDomain>)await AliExpressCagir("UrunleriGetir", null, yontem =>
                yontem == "aliexpress.solution.product.list.get"
                    ? "{\"aliexpress_solution_product_list_get_response\":{\"result\":{\"total_page\":1,\"aeop_a_e_product_display_d_t_o_list\":[{\"product_id\":5}]}}}"
                    : "{\"aliexpress_solution_product_info_get_response\":{\"result\":{\"subject\":\"Masa Lambasi\"}}}");

            Assert.NotEmpty(urunler);
            // Every product returned carries the detail's subject, so each one's detail was read.
            Assert.All(urunler, u => Assert.Equal("Masa Lambasi", u.Subject));
        }
    }
    /// <summary>
    /// Modanisa's listing refresh: the product list is read page by page from the address the
    /// class holds (ApiLink, pointed here at a listener of the test's own on 127.0.0.1) with the
    /// saved user's basic authentication, and each variant is stored as a marketplace product.
    /// </summary>
    public class ModanisaRequestTests : IDisposable
    {
        static ModanisaRequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanModanisaTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public ModanisaRequestTests() => TestAyarlari.Sifirla();

        public void Dispose() => Statik.Ayarlar = null;

        [Fact]
        public async Task ModanisaProductRefreshReadsListWithBasicAuthAndStoresVariants()
        {
            // Only the user name and password are set, and they become the basic authentication
            // header.
            Statik.Ayarlar = new BLAyar { ModanisaUserName = "satici", ModanisaPassword = "sifre" };
            // No lock here, since a single request is expected.
            var istekler = new List<(string Yol, string Sorgu, string Yetki)>();
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                istekler.Add((ctx.Request.Url.AbsolutePath, ctx.Request.Url.Query, ctx.Request.Headers["Authorization"]));
                // total_page 1 makes the first page the last, so one request is expected.
                return "{\"data\":{\"products\":[{\"product_id\":\"3\",\"mdns_product_id\":\"M3\",\"variants\":[{\"variant_id\":\"7\",\"mdns_variant_id\":\"MV7\",\"barcode\":\"B7\",\"quantity\":5}]}],\"pagination\":{\"total_page\":1}}}";
            }))
            {
                // The class adds "products" to the base and a page in the query, which gives
                // /api/products?page=1.
                var modanisa = new Modanisa { ApiLink = dinleyici.Adres + "api/" };
                await Task.Run(() => modanisa.LocalDbUrunGuncelle());
            }

            var istek = istekler.Single();
            Assert.Equal("/api/products", istek.Yol);
            Assert.Contains("page=1", istek.Sorgu);
            // The header is "Basic " followed by the Base64 of "satici:sifre".
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("satici:sifre")), istek.Yetki);
            // The one variant becomes the one stored Modanisa product.
            var kayit = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Modanisa }).Single();
            // product_id "3" becomes the product id, the variant's barcode B7 the barcode, and
            // mdns_variant_id MV7 the stock code.
            Assert.Equal("3", kayit.PlatformUrunID);
            Assert.Equal("B7", kayit.PlatformBarkod);
            Assert.Equal("MV7", kayit.PlatformStokKod);
            Assert.Equal(5d, kayit.PlatformStokAdet);
            // The variant's variant_id "7" is stored as the store's variant ID 7, and its quantity
            // 5 as the stock.
            Assert.Equal(7, kayit.UrunID);
        }
    }
}
