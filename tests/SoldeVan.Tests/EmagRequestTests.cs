using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using Newtonsoft.Json.Linq;
using SoldeVan.BL;
using Xunit;
using static SoldeVan.Tests.MagazaSoap;

namespace SoldeVan.Tests
{
    /// <summary>
    /// eMAG's stock and price run as the program makes it: the offers are read into the local
    /// database (product_offer/read), read back from it, and each store variant matched there is
    /// sent as an offer (product_offer/save) to a listener of the test's own on 127.0.0.1.
    /// </summary>
    public class EmagRequestTests
    {
        /// <summary>
        /// One router serves every test, because a prefix can be registered only once per process;
        /// each test that needs it sets Hedef to its own listener's address.
        /// </summary>
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static EmagRequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanEmagTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            // The store's product service (store stock) is reached by the shop domain.
            WebRequest.RegisterPrefix("https://magaza-emag.test/", yonlendirici);
            // Registers the service contracts from the assembly that holds UrunServisClient, so
            // the store product service's SOAP client can be built on this runtime.
            MonoWcfContracts.Register(typeof(UrunServisClient).Assembly);
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so the shared test settings are reset before
        /// every test method.
        /// </summary>
        public EmagRequestTests() => TestAyarlari.Sifirla();

        [Fact]
        public async Task EmagStockPriceUpdateSendsStoredOfferWithStockAndCommissionedPrices()
        {
            // A 10 percent commission and a reserve of 2 are set in memory only; nothing is saved
            // to the database for this test.
            Statik.Ayarlar = new BLAyar
            {
                EmagAyar = new EmagAyar
                {
                    UserName = "u",
                    Password = "p",
                    SatisFiyatTuru = "Fiyat1",
                    IndirimliFiyatTur = "IndirimliFiyat",
                    KomisyonTipi = (int)KomisyonTip.Yuzde,
                    KomisyonDegeri = "10",
                    EksiStokAdedi = 2
                }
            };
            // The random suffix gives this run's offer its own barcode in the temporary database.
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var istekler = new List<(string Yol, string Govde)>();
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                istekler.Add((ctx.Request.Url.AbsolutePath, govde));
                // The save call gets a plain success answer. Every other call is the paged
                // product_offer/read: page 1 holds offer 501 with this barcode and part number
                // SK-7, and later pages are empty so the read loop can stop.
                bool kaydet = ctx.Request.Url.AbsolutePath.EndsWith("/product_offer/save");
                return kaydet ? "{\"isError\":false,\"messages\":[]}"
                    : (int)JObject.Parse(govde)["currentPage"] == 1
                        ? "{\"results\":[{\"id\":501,\"name\":\"n\",\"part_number\":\"SK-7\",\"ean\":[\"" + barkod + "\"],\"sale_price\":50,\"vat\":20,\"stock\":[{\"warehouse_id\":1,\"value\":1}],\"commission\":[{\"value\":5}]}]}"
                        : "{\"results\":[]}";
            }))
            {
                var emag = new Emag { RequestAdress = dinleyici.Adres + "api-3" };
                List<UrunAktarimLogModel> log = await Task.Run(() =>
                {
                    // The order matters: LocalDbUrunGuncelle first stores the read offers, and the
                    // list read back from the database is what StokFiyatGuncelle matches the
                    // variant against.
                    emag.LocalDbUrunGuncelle();
                    var kayitli = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Emag });
                    var urun = new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, IndirimliFiyati = 80, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimi = "TL", UrunBarkodlar = new List<UrunBarkod>() };
                    // The TL currency with rate 1 leaves the store prices unconverted, so only the
                    // commission changes them.
                    return emag.StokFiyatGuncelle(new List<Varyasyon> { urun }, kayitli, new List<ParaBirimi> { new ParaBirimi { Tanim = "TL", DovizKodu = "TL", Kur = 1 } });
                });

                var gonderilen = istekler.Single(i => i.Yol == "/api-3/product_offer/save");
                // The save body is a JSON array, and it must hold exactly the one matched offer.
                var teklif = (JObject)JArray.Parse(gonderilen.Govde).Single();
                // The offer stored from the marketplace's list: its id and part number.
                Assert.Equal(501L, (long)teklif["id"]);
                Assert.Equal("SK-7", (string)teklif["part_number"]);
                // Stock 7 less the reserve of 2; with the 10 percent commission the discounted 80
                // becomes the sale price 88 and the price 100 the recommended price 110.
                Assert.Equal(5, (int)teklif["stock"].Single()["value"]);
                // The marketplace's own sale_price of 50 from the read is not kept; the value
                // comes from the store price, 80 × 1.10 = 88.
                Assert.Equal(88d, (double)teklif["sale_price"]);
                Assert.Equal(110d, (double)teklif["recommended_price"]);
                // The import log holds a single row for the one variant, and that row is marked
                // successful.
                Assert.True(log.Single().Basarili);
            }
        }

        [Fact]
        public async Task EmagStockPriceUpdateSendsTheChosenStoresStock()
        {
            // No commission is set here, so only the stock is under test. StoguMagazadanAktar with
            // StokMagaza 4 asks for store 4's stock in place of the variant's own.
            Statik.Ayarlar = new BLAyar
            {
                EmagAyar = new EmagAyar
                {
                    UserName = "u",
                    Password = "p",
                    SatisFiyatTuru = "Fiyat1",
                    IndirimliFiyatTur = "IndirimliFiyat",
                    EksiStokAdedi = 2,
                    StoguMagazadanAktar = true,
                    StokMagaza = 4
                }
            };
            // Each request records its path, the SOAPAction header and the body; the lock guards
            // the list if the listener calls the handler on more than one thread.
            var istekler = new List<(string Yol, string Islem, string Govde)>();
            // The shop domain is saved so that the finally block can restore it for later tests.
            string alanAdi = Statik.AlanAdi;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                // Only the SOAP store call carries a SOAPAction header; a null value marks the
                // REST offer save.
                string islem = ctx.Request.Headers["SOAPAction"]?.Trim('"');
                lock (istekler) istekler.Add((ctx.Request.Url.AbsolutePath, islem, govde));
                if (islem == null)
                    return "{\"isError\":false,\"messages\":[]}";
                // Store 4 holds 12 of variant 7 of card 3, and 30 of another card's variant 7.
                return SoapYaniti("SelectMagazaStok", typeof(SelectMagazaStokResponse), new SelectMagazaStokResponse
                {
                    MagazaStokList = new List<WebMagazaStok> { new WebMagazaStok { MagazaID = 4, UrunKartiID = 9, UrunID = 7, StokAdedi = 30 }, new WebMagazaStok { MagazaID = 4, UrunKartiID = 3, UrunID = 7, StokAdedi = 12 } }
                });
            }))
            try
            {
                // Requests to the registered shop domain are handed to this listener, and AlanAdi
                // makes the store service client use that domain.
                yonlendirici.Hedef = dinleyici.Adres;
                Statik.AlanAdi = "magaza-emag.test";

                var emag = new Emag { RequestAdress = dinleyici.Adres + "api-3" };
                // The shop stock of 7 would give 5 after the reserve, so a result of 10 can only
                // come from the store.
                var urun = new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = "8690000000007", StokAdedi = 7, SatisFiyati = 100, IndirimliFiyati = 80, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimi = "TL", UrunBarkodlar = new List<UrunBarkod>() };
                // The stored offer list is passed in directly here, with id 501 and stock code
                // SK-7, so no read from the marketplace takes place.
                var kayitli = new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Emag, PlatformUrunID = "501", PlatformStokKod = "SK-7" } };
                await Task.Run(() => emag.StokFiyatGuncelle(new List<Varyasyon> { urun }, kayitli, new List<ParaBirimi> { new ParaBirimi { Tanim = "TL", DovizKodu = "TL", Kur = 1 } }));

                // The chosen store was asked for its stock.
                Assert.Equal("4", System.Xml.Linq.XDocument.Parse(istekler.Single(i => i.Islem != null).Govde).Descendants().Single(e => e.Name.LocalName == "MagazaIdList").Value);
                // Store 4 also lists 30 of variant 7 under card 9. The 30 − 2 = 28 that entry
                // would give is not sent, which shows the match uses both the card id and the
                // variant id.
                var teklif = (JObject)JArray.Parse(istekler.Single(i => i.Yol == "/api-3/product_offer/save").Govde).Single();
                // The store's 12 of this card's variant less the reserve of 2, not the shop stock of 7.
                Assert.Equal(10, (int)teklif["stock"].Single()["value"]);
            }
            finally { Statik.AlanAdi = alanAdi; }
        }

        [Fact]
        public async Task EmagOrderListReadsEveryPageOfAStatusWhenALaterStatusHasNone()
        {
            // Only the credentials are set; with Status empty the default statuses 2 and 3 are
            // queried.
            Statik.Ayarlar = new BLAyar { EmagAyar = new EmagAyar { UserName = "u", Password = "p" } };
            var sorgular = new List<(int Durum, int Sayfa)>();
            // The default statuses 2 and 3: status 2 holds 101 orders (a full page of 100 and one
            // more), status 3 none; order/read answers each status and page as eMAG does.
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                var istek = JObject.Parse(govde);
                // ilk is the number of orders before the requested page. With 100 per page, page 1
                // gives ilk 0 and page 2 gives ilk 100.
                int durum = (int)istek["status"], sayfa = (int)istek["currentPage"], ilk = (sayfa - 1) * (int)istek["itemsPerPage"];
                lock (sorgular) sorgular.Add((durum, sayfa));
                // Status 2 yields min(100, 101 − ilk) orders: 100 on page 1, 1 on page 2 and
                // max(0, −99) = 0 on page 3. Status 3 always yields none.
                var siparisler = Enumerable.Range(ilk + 1, durum == 2 ? Math.Max(0, Math.Min(100, 101 - ilk)) : 0).Select(id => new JObject
                {
                    ["id"] = id, ["date"] = "2024-05-02 10:00:00", ["status"] = durum, ["shipping_tax"] = 0,
                    ["customer"] = new JObject { ["id"] = 900 + id, ["name"] = "Ana Pop", ["email"] = "ana@example.ro", ["billing_country"] = "RO", ["billing_city"] = "Cluj", ["billing_street"] = "Str. 1", ["shipping_contact"] = "Ana Pop", ["shipping_country"] = "RO", ["shipping_city"] = "Cluj", ["shipping_street"] = "Str. 1", ["shipping_phone"] = "0722000000" },
                    ["products"] = new JArray(new JObject { ["product_id"] = 501, ["name"] = "n", ["ean"] = "8690000000007", ["part_number"] = "SK-7", ["currency"] = "RON", ["quantity"] = 1, ["initial_quantity"] = 1, ["sale_price"] = 50, ["vat"] = 19 })
                });
                return new JObject { ["isError"] = false, ["messages"] = new JArray(), ["results"] = new JArray(siparisler) }.ToString();
            }))
            {
                // Unlike the other tests, this RequestAdress ends with a slash.
                var emag = new Emag { RequestAdress = dinleyici.Adres + "api-3/" };
                List<Package> paketler = await Task.Run(() => emag.SiparisGetir(new SiparisListeRequestModel { Saat = 24, Status = "", SiparisNo = "" }));

                // Page 2 of status 2 is read although status 3 was empty on page 1.
                Assert.Contains((2, 2), sorgular);
                // The package numbers must be the order ids 1 to 101 in order, so none is missed
                // and none repeats across pages.
                Assert.Equal(Enumerable.Range(1, 101).Select(i => i.ToString()), paketler.Select(p => p.packageNumber));
            }
        }
    }
}
