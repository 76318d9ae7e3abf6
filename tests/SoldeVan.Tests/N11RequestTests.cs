using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// N11's automatic stock job as the timer's worker runs it: the stock-only comparison with the
    /// listing N11's refresh records, and N11's stock update; N11's price send as the campaign
    /// page calls it; and the order job's read of N11's orders. N11's SOAP addresses come from the
    /// client configuration and the client, and the store's from the shop domain, so requests to
    /// them are handed by WebRequest.RegisterPrefix to a listener of the test's own on 127.0.0.1.
    /// </summary>
    public class N11RequestTests
    {
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static N11RequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanN11Tests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            WebRequest.RegisterPrefix("https://127.0.0.1/ws/", yonlendirici);
            WebRequest.RegisterPrefix("https://magaza.test/", yonlendirici);
            WebRequest.RegisterPrefix("https://api.n11.com/ws/", yonlendirici);
            MonoWcfContracts.Register(typeof(Statik).Assembly);
        }

        public N11RequestTests() => TestAyarlari.Sifirla();

        [Fact]
        public void N11StockJobSendsTheVariantItsListingRefreshRecorded()
        {
            // The N11 settings page's save: keys and a reserve of 2, stock only, by variant id (its defaults).
            BLAyar ayar = Statik.GetAyarlar();
            ayar.N11ApiKey = "anahtar";
            ayar.N11SecretKey = "gizli";
            ayar.N11EksiStokAdedi = 2;
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            // N11's refresh can't run under Mono (GetProductList names WPF's MessageBox, which Mono fails to load compiling it), so its rows and date are written as it writes them.
            // N11 lists card 3 under the seller code the product send gives it and variant 7 under its id, with stock 1; the date goes under the code the job reads.
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.N11, false, false);
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.N11, PlatformListeFiyat = 1, PlatformSatisFiyat = 1,
                PlatformStokAdet = 1, PlatformUrunID = "3", PlatformStokKod = "7", PlatformVaryasyonFiyat = 1, PlatformBarkod = "8690000000007", KatalogID = "0" } });
            DBLocal.SyncTable_SetUpdateDate(Statik.SyncIslem.N11Urunler, EntegrasyonTipi.N11.ToString(), false, 1);
            string alanAdi = Statik.AlanAdi;
            Statik.AlanAdi = "magaza.test";
            using (var taraflar = new StockPriceJobTests.Dinleyici((islem, yol, govde) => yol == "/ws/ProductStockService/" ?
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><ns:UpdateStockByStockSellerCodeResponse xmlns:ns=\"http://www.n11.com/ws/schemas\"><result><status>success</status></result></ns:UpdateStockByStockSellerCodeResponse></s:Body></s:Envelope>" : null))
            {
                try { WorkerTests.DoWork(BackgroundWorkers.GetInstense().n11AutoProductWorker, new List<Varyasyon> { StockPriceJobTests.Urun(7, "SK-7", "8690000000007") }); }
                finally { Statik.AlanAdi = alanAdi; }

                // The stock update gives the listed variant its stock, 7 less the reserve of 2.
                XElement istek = XDocument.Parse(taraflar.Istekler.Single(i => i.Yol == "/ws/ProductStockService/").Govde).Descendants().Single(e => e.Name.LocalName == "UpdateStockByStockSellerCodeRequest");
                Assert.Equal("anahtar", (string)istek.Descendants().Single(e => e.Name.LocalName == "appKey"));
                XElement kalem = istek.Descendants().Single(e => e.Name.LocalName == "stockItem");
                Assert.Equal("7", (string)kalem.Elements().Single(e => e.Name.LocalName == "sellerStockCode"));
                Assert.Equal("5", (string)kalem.Elements().Single(e => e.Name.LocalName == "quantity"));
            }
        }

        [Fact]
        public void N11PriceSendSendsACardsVariantsOneByOneAndLogsEachWithItsOwnAnswer()
        {
            // The N11 settings page's save: keys, by variant id (its default).
            N11Anahtarlari();
            // The category page's pairing of the store category with one of N11's.
            int kategoriID = new Random().Next(100000, 900000);
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.N11, Tanim = "Kupa", CalderelKategoriID = kategoriID, OmniKategori = "1001", Ozellikler = new List<OzellikDeger>() });
            // N11 lists card 3 under its variant 7, as its refresh writes it.
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.N11, false, false);
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.N11, PlatformListeFiyat = 1, PlatformSatisFiyat = 1,
                PlatformStokAdet = 1, PlatformUrunID = "3", PlatformStokKod = "7", PlatformVaryasyonFiyat = 1, PlatformBarkod = "8690000000007", KatalogID = "0" } });
            var urunler = new List<Varyasyon> { StockPriceJobTests.Urun(7, "SK-7", "8690000000007"), StockPriceJobTests.Urun(8, "SK-8", "8690000000008") };
            urunler.ForEach(u => u.Kategoriler = new List<int> { kategoriID });
            // N11 refuses each item, naming it.
            using (var taraflar = new StockPriceJobTests.Dinleyici((islem, yol, govde) => yol == "/ws/ProductService/" ?
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><ns:UpdateProductBasicResponse xmlns:ns=\"http://www.n11.com/ws/schemas\"><result><status>failure</status><errorCode>E1</errorCode><errorMessage>red " +
                (string)XDocument.Parse(govde).Descendants().Single(e => e.Name.LocalName == "sellerStockCode") + "</errorMessage></result></ns:UpdateProductBasicResponse></s:Body></s:Envelope>" : null))
            {
                // The campaign page's N11 send, with the listing as the page reads it.
                object n11 = Activator.CreateInstance(typeof(Statik).Assembly.GetType("SoldeVan.BL.N11"), true);
                var loglar = (List<UrunAktarimLogModel>)n11.GetType().GetMethod("SatisAktar").Invoke(n11, new object[] { urunler, new List<ParaBirimi> { new ParaBirimi { Tanim = "TL", Kur = 1 } },
                    DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.N11 }), false });

                // Both variants of the listed card go out, one request each, and each log carries its own answer.
                Assert.Equal(new[] { "7", "8" }, taraflar.Istekler.Where(i => i.Yol == "/ws/ProductService/")
                    .Select(i => (string)XDocument.Parse(i.Govde).Descendants().Single(e => e.Name.LocalName == "sellerStockCode")).OrderBy(k => k));
                Assert.Equal(new[] { "red 7", "red 8" }, loglar.OrderBy(l => l.UrunID).Select(l => l.Hata));
            }
        }

        /// <summary>The N11 settings page's save of its keys, its other choices left at their defaults.</summary>
        internal static void N11Anahtarlari()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.N11ApiKey = "anahtar";
            ayar.N11SecretKey = "gizli";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
        }

        /// <summary>N11's successful answer to a call: its response element, named and qualified as the request's, holding icerik.</summary>
        internal static string N11Yanit(XElement istek, string icerik)
        {
            var yanit = XElement.Parse("<yanit><result><status>success</status><currencyType>TL</currencyType></result>" + icerik + "</yanit>");
            yanit.Name = istek.Name.Namespace + istek.Name.LocalName.Replace("Request", "Response");
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + yanit + "</s:Body></s:Envelope>";
        }

        [Fact]
        public void N11OrderFetchGivesEachOrderOfTheSavedStatusesOnceWithTheBuyersEmail()
        {
            // The N11 settings page's save with three order statuses ticked, and the shared
            // settings page's mail sending on.
            BLAyar ayar = Statik.GetAyarlar();
            ayar.N11ApiKey = "anahtar";
            ayar.N11SecretKey = "gizli";
            ayar.N11OrderStatus = string.Join(", ", new[] { "Created", "Approved", "Shipped" });
            ayar.MailGonderilsin = true;
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            // New orders are 101 and, after the approved status that has none, shipped order 102.
            var siparisler = new Dictionary<string, string> { ["Created"] = "<order><id>101</id></order>", ["Approved"] = null, ["Shipped"] = "<order><id>102</id></order>" };
            using (new StockPriceJobTests.Dinleyici((islem, yol, govde) =>
            {
                XElement istek = XDocument.Parse(govde).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
                string durum = istek.Descendants().FirstOrDefault(e => e.Name.LocalName == "status")?.Value;
                string id = istek.Descendants().FirstOrDefault(e => e.Name.LocalName == "id")?.Value;
                return istek.Name.LocalName == "OrderListRequest"
                    ? N11Yanit(istek, "<pagingData><pageCount>1</pageCount></pagingData>" + (siparisler[durum] == null ? "" : "<orderList>" + siparisler[durum] + "</orderList>"))
                    : N11Yanit(istek, "<orderNumber>N-" + id + "</orderNumber><orderStatus>1</orderStatus><createDate>01/12/2024 10:00</createDate><buyerInfo><fullName>Ayse Kaya</fullName><email>alici" + id + "@example.com</email></buyerInfo>" +
                        "<invoiceAddress><address>Adres</address></invoiceAddress><shippingAddress><address>Adres</address></shippingAddress><orderItemList><orderItem><productSellerCode>SK-7</productSellerCode><quantity>1</quantity><unitPrice>100</unitPrice></orderItem></orderItemList>");
            }))
            {
                // The order job's read of N11: each order once, after the status with none.
                var paketler = Statik.SiparisleriListele(new List<EntegrasyonTipi> { EntegrasyonTipi.N11 }, 0);

                Assert.Equal(new[] { "N-101", "N-102" }, paketler.Select(p => p.packageNumber).OrderBy(n => n));
                Assert.Equal(new[] { "alici101@example.com", "alici102@example.com" }, paketler.Select(p => p.email).OrderBy(m => m));
            }
        }
    }
}
