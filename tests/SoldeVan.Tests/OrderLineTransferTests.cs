/*
 * Tests that each marketplace's orders, read from canned replies, reach the store as one variant
 * lookup and one saved order with the expected number, carrier, amounts and addresses. They also
 * test that orders which failed to transfer are read again when re-sent. The static constructor
 * routes the registered marketplace and store prefixes through one shared creator, and each test's
 * constructor resets the settings. A test sets the order-number fields the replies embed, then
 * runs its job through Dinle. Dinle opens a local listener, records every request in istekler and
 * answers from Pazaryeri or Magaza. Magaza uses those same records to tell whether an order is
 * already saved. After the job, the test reads istekler to check what the store was sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using SoldeVan.BL;
using SoldeVan.PttAVMServis;
using Xunit;
using static SoldeVan.Tests.MagazaSoap;

namespace SoldeVan.Tests
{
    /// <summary>
    /// Each marketplace's orders as its reader reads them, transferred to the store by
    /// Statik.SiparisleriAktar with the store variant found, and the re-send of orders that did not
    /// transfer (the worker the not-transferred orders page starts); HepsiExpress's orders come
    /// from the store's queue on this machine's RabbitMQ broker. Trendyol's, N11's, PttAVM's,
    /// eMAG's, Vodafone's, Flo's and the store's addresses are fixed in the program or its client
    /// configuration, so requests to them are handed by WebRequest.RegisterPrefix to one listener
    /// of the test's own on 127.0.0.1. Amazon's reader goes through HttpClient to a fixed address,
    /// so its order is built as AmazonApi.SiparisGetir builds it.
    /// </summary>
    public class OrderLineTransferTests
    {
        /// <summary>
        /// Static because prefix registrations last for the whole process; Dinle points it at the
        /// listener of the running test each time.
        /// </summary>
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static OrderLineTransferTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanOrderLineTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            // Any request whose address starts with one of these prefixes is created through
            // yonlendirici, so it reaches the local listener instead of the network.
            foreach (string onek in new[] { "https://api.trendyol.com/", "https://127.0.0.1/ws/", "https://127.0.0.1/service.svc", "https://marketplace-smg-api-eu.emag.bg/", "https://apiecommerce.vodafone.com.tr/", "https://mpop-sit.helloflo.com.tr/", "https://magaza-siparis.test/" })
                WebRequest.RegisterPrefix(onek, yonlendirici);
            // The program's own assembly and the assembly holding the store's order service client
            // are both registered.
            MonoWcfContracts.Register(typeof(Statik).Assembly);
            MonoWcfContracts.Register(typeof(SiparisServisClient).Assembly);
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test, and istekler
        /// and the order fields start empty.
        /// </summary>
        public OrderLineTransferTests()
        {
            TestAyarlari.Sifirla();
            BLAyar ayar = Statik.GetAyarlar();
            // Where an order names no carrier, or one its marketplace doesn't list in the pairing
            // window, the window pairs the marketplace's catch-all entry with the store's carrier.
            foreach (EntegrasyonTipi pazaryeri in new[] { EntegrasyonTipi.N11, EntegrasyonTipi.Emag, EntegrasyonTipi.PttAVM, EntegrasyonTipi.Amazon, EntegrasyonTipi.Vodafone, EntegrasyonTipi.Flo, EntegrasyonTipi.Hepsiexpress })
                DBIslemleri.KargorFirmaEslestirmeEkle(new BLKargoEslestirme { Platform = pazaryeri, OmniKargoFirmaID = "default", OmniKargoFrimaTanim = "Varsayılan", CalderelKargoFirmaID = 3, CalderelKargoFirmaTanim = "Aras" });
            // None of these values is checked by the listener, so any non-empty value serves. The
            // N11 status "New" matches n11Durum's default, so the N11 list reply holds the order.
            ayar.TYSupplierID = 42;
            ayar.N11ApiKey = "anahtar";
            ayar.N11SecretKey = "gizli";
            ayar.N11OrderStatus = "New";
            ayar.EmagAyar.UserName = ayar.PttAVMAyar.Username = "u";
            ayar.EmagAyar.Password = ayar.PttAVMAyar.Password = "p";
            ayar.FLMerchantID = 42;
            ayar.FLUsername = "u";
            ayar.FLPassword = "p";
            // With prefix "FL", Flo's line code "FL7" stands for variant 7.
            ayar.FLPrefix = "FL";
        }

        /// <summary>
        /// Eight hex characters of a fresh GUID, so order numbers don't collide across tests that
        /// share one database folder.
        /// </summary>
        static string No() => Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Random.Next excludes its upper bound, so the result lies in 100000..999998.
        /// </summary>
        static long Id() => new Random().Next(100000, 999999);
        /// <summary>
        /// Matches on local name only, so namespaced SOAP elements are found too. First throws when
        /// no element has the name, which fails the test.
        /// </summary>
        static XElement Eleman(XContainer x, string ad) => x.Descendants().First(e => e.Name.LocalName == ad);

        // The orders the marketplace listener gives, one per marketplace.
        string trendyolNo, n11No, pttNo, vodafoneNo, floNo;
        // The barcode of Trendyol's order line.
        string trendyolBarkod = "8690000000007";
        // N11 lists its order under the order's status only (or under no status).
        string n11Durum = "New";
        /// <summary>
        /// eMAG's order id; its reply puts it in the order, and the saved number is "EMG" followed
        /// by it.
        /// </summary>
        long emagId;
        // When set, the store finds no variant, so the transfer fails and logs the order.
        bool varyasyonYok;
        /// <summary>
        /// Each request as the listener got it: the SOAP action's last segment (empty for JSON),
        /// the path and the body. It is locked wherever a request may be added at the same time.
        /// </summary>
        readonly List<(string Islem, string Yol, string Govde)> istekler = new List<(string, string, string)>();

        /// <summary>
        /// Chooses the reply by request path. The PttAVM list is the fallback, so any path not
        /// matched above gets it.
        /// </summary>
        string Pazaryeri(string yol, string govde)
        {
            // Reply fields are read when a request arrives, so a test must set trendyolNo and
            // trendyolBarkod before the transfer starts.
            if (yol.StartsWith("/integration/order/"))
                return "{\"totalPages\":1,\"content\":[{\"id\":5001,\"orderNumber\":\"" + trendyolNo + "\",\"orderDate\":1714557600000,\"shipmentPackageStatus\":\"Created\",\"customerId\":9," +
                    "\"customerFirstName\":\"Ayse\",\"customerLastName\":\"Yilmaz\",\"customerEmail\":\"ayse@example.com\",\"cargoProviderName\":\"Aras\"," +
                    "\"shipmentAddress\":{\"fullName\":\"Ayse Yilmaz\",\"fullAddress\":\"Cadde 1\",\"city\":\"Istanbul\",\"district\":\"Kadikoy\",\"countryCode\":\"TR\"}," +
                    "\"invoiceAddress\":{\"fullName\":\"Ayse Yilmaz\",\"fullAddress\":\"Cadde 1\",\"city\":\"Istanbul\",\"district\":\"Kadikoy\",\"countryCode\":\"TR\",\"phone\":\"5321112233\"}," +
                    "\"lines\":[{\"id\":1,\"barcode\":\"" + trendyolBarkod + "\",\"merchantSku\":\"SK-7\",\"productName\":\"Lamba\",\"productCode\":123,\"productSize\":\"STD\",\"warehouseId\":1,\"quantity\":2,\"price\":120,\"lineUnitPrice\":120,\"vatBaseAmount\":20}],\"packageHistories\":[]}]}";
            // Flo's address is a hidden string, so its requests come to this one path.
            if (yol == "/mpop-infragistics/")
                return "{\"totalPages\":1,\"content\":[{\"id\":6001,\"orderNumber\":\"" + floNo + "\",\"orderDate\":1714557600,\"shipmentPackageStatus\":\"Created\",\"customerId\":9," +
                    "\"customerFirstName\":\"Ayse\",\"customerLastName\":\"Yilmaz\",\"customerEmail\":\"ayse@example.com\",\"cargoProviderName\":\"Aras\"," +
                    "\"shipmentAddress\":{\"fullName\":\"Ayse Yilmaz\",\"fullAddress\":\"Cadde 1\",\"city\":\"Istanbul\",\"district\":\"Kadikoy\"}," +
                    "\"invoiceAddress\":{\"fullAddress\":\"Cadde 1\",\"city\":\"Istanbul\",\"district\":\"Kadikoy\",\"phone\":\"5321112233\"}," +
                    // The code Flo's product send gives a variant: the prefix and its ID.
                    "\"lines\":[{\"id\":1,\"barcode\":\"FL7\",\"merchantSku\":\"FL7\",\"productName\":\"Lamba\",\"quantity\":\"1\",\"price\":\"120.00\",\"vatBaseAmount\":\"20\",\"orderLineItemStatusName\":\"Created\"}],\"packageHistories\":[]}]}";
            // N11's replies are unqualified, in the form Mono's client writes its requests.
            if (yol.StartsWith("/ws/"))
                return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + (govde.Contains("OrderDetailRequest")
                    ? "<OrderDetailResponse><result><status>success</status><currencyType>TL</currencyType></result><id>9001</id><orderNumber>" + n11No + "</orderNumber><orderStatus>" + n11Durum + "</orderStatus>" +
                      "<buyerInfo><fullName>Ayse Yilmaz</fullName><email>ayse@example.com</email><phoneNumber>5321112233</phoneNumber></buyerInfo>" +
                      "<invoiceAddress><address>Fatura Cad. 2</address><fullName>Ayse Yilmaz</fullName><city>Ankara</city><district>Cankaya</district><postalCode>06000</postalCode></invoiceAddress>" +
                      "<shippingAddress><address>Cadde 1</address><fullName>Ayse Yilmaz</fullName><city>Istanbul</city><district>Kadikoy</district><postalCode>34000</postalCode></shippingAddress>" +
                      "<orderItemList><orderItem><id>1</id><productId>77</productId><productName>Lamba</productName><productSellerCode>8690000000007</productSellerCode><quantity>1</quantity><unitPrice>120</unitPrice></orderItem></orderItemList></OrderDetailResponse>"
                    : "<OrderListResponse><result><status>success</status></result><pagingData><pageCount>1</pageCount></pagingData><orderList>" +
                      (new[] { "", n11Durum }.Contains(XDocument.Parse(govde).Descendants().FirstOrDefault(e => e.Name.LocalName == "status")?.Value ?? "") ? "<order><id>9001</id></order>" : "") + "</orderList></OrderListResponse>") +
                    "</s:Body></s:Envelope>";
            // eMAG's read request is JSON carrying currentPage and status.
            if (yol.EndsWith("/order/read"))
            {
                // The order comes once: on the first page, in status 2.
                JObject istek = JObject.Parse(govde);
                // Example: {"currentPage":1,"status":2} gets the order, and
                // {"currentPage":2,"status":2} gets an empty result list.
                return (int)istek["currentPage"] != 1 || (int)istek["status"] != 2 ? "{\"isError\":false,\"results\":[]}"
                    : "{\"isError\":false,\"results\":[{\"id\":" + emagId + ",\"date\":\"2024-05-01T10:00:00\",\"status\":2,\"shipping_tax\":0," +
                      "\"customer\":{\"id\":4,\"name\":\"Ayse Yilmaz\",\"email\":\"ayse@example.com\",\"billing_name\":\"Ayse Yilmaz\",\"billing_phone\":\"5321112233\",\"billing_country\":\"TR\",\"billing_city\":\"Istanbul\",\"billing_suburb\":\"Kadikoy\",\"billing_street\":\"Cadde 1\"," +
                      "\"shipping_contact\":\"Ayse Yilmaz\",\"shipping_phone\":\"5321112233\",\"shipping_country\":\"TR\",\"shipping_city\":\"Istanbul\",\"shipping_suburb\":\"Kadikoy\",\"shipping_street\":\"Cadde 1\"}," +
                      "\"products\":[{\"product_id\":70,\"name\":\"Lamba\",\"ean\":\"8690000000007\",\"part_number\":\"SK-7\",\"currency\":\"TRY\",\"quantity\":1,\"initial_quantity\":1,\"sale_price\":100,\"vat\":20}]}]}";
            }
            // The token already carries its "Bearer" scheme.
            if (yol.EndsWith("/deer/login"))
                return "{\"token\":\"Bearer T-1\"}";
            // Vodafone's sales orders: one row per line.
            if (yol.EndsWith("/sales-orders"))
                return "{\"result\":{\"result\":\"OK\"},\"listSalesOrders\":[{\"id\":\"1\",\"shoppingCartId\":\"" + vodafoneNo + "\",\"status\":\"Approved\",\"created\":{\"value\":\"2024-05-01T10:00:00\"}," +
                    "\"customerContactInfoList\":[{\"contactType\":\"SHIPPING\",\"fullName\":\"Ayse Yilmaz\",\"address\":\"Cadde 1\",\"city\":\"Istanbul\",\"town\":\"Kadikoy\",\"email\":\"ayse@example.com\"}]," +
                    "\"barcode\":\"8690000000007\",\"offeringId\":\"OF-9\",\"offeringName\":\"Lamba\",\"stockCode\":\"SK-7\",\"salePrice\":\"120\",\"totalPrice\":\"120\"}]}";
            // PttAVM's order list.
            return SoapYaniti("SiparisKontrolListesiV2", typeof(List<TedarikciSiparisKontrolV2>), new List<TedarikciSiparisKontrolV2>
            {
                new TedarikciSiparisKontrolV2
                {
                    // The order is stamped now, so its date lies inside the 24 that Listele
                    // passes. Its two items total 240 with VAT.
                    SiparisNo = pttNo, IslemTarihi = DateTime.Now, MusteriAdi = "Ayse", MusteriSoyadi = "Yilmaz", Eposta = "ayse@example.com", TelefonNo = "5321112233",
                    FaturaAdresi = "Cadde 1", FaturaIli = "Istanbul", FaturaIlce = "Kadikoy", SiparisAdresi = "Cadde 1", SiparisIli = "Istanbul", SiparisIlce = "Kadikoy",
                    // The code the product send gives a variant by default: "mh-" and its ID.
                    SiparisUrunler = new List<SiparisUrun> { new SiparisUrun { UrunId = 321, VariantBarkod = "mh-7", UrunBarkod = "mh-7", KdvDahilToplamTutar = 240, ToplamIslemAdedi = 2 } }
                }
            });
        }

        /// <summary>
        /// Answers the store's SOAP operations by action name; any other operation gets a generic
        /// success.
        /// </summary>
        string Magaza(string islem, string govde)
        {
            switch (islem)
            {
                // The order is found only after a SaveSiparis with the same SiparisNo has been
                // recorded in this test. So the first lookup sees nothing and the order is saved,
                // while a later lookup returns ID 555.
                case "SelectSiparis":
                    // The store finds an order under the number it was saved with.
                    string no = Eleman(XDocument.Parse(govde), "SiparisNo").Value;
                    bool kayitli;
                    // Locked because the listener may be recording another request while this
                    // reads the list.
                    lock (istekler) kayitli = istekler.Any(i => i.Islem == "SaveSiparis" && Eleman(XDocument.Parse(i.Govde), "SiparisNo").Value == no);
                    return SoapYaniti(islem, typeof(List<WebSiparis>), kayitli ? new List<WebSiparis> { new WebSiparis { ID = 555 } } : new List<WebSiparis>());
                case "SelectVaryasyon":
                    // Variant 7, VAT 20 and purchase price 50 unless varyasyonYok is set; Aktar
                    // checks that the saved line names UrunID 7.
                    return SoapYaniti(islem, typeof(List<Varyasyon>), varyasyonYok ? new List<Varyasyon>() : new List<Varyasyon> { new Varyasyon { ID = 7, KdvOrani = 20, AlisFiyati = 50 } });
                case "SaveSiparis":
                    // Every save succeeds, under the same ID 555 that SelectSiparis reports for a
                    // saved order.
                    return SoapYaniti(islem, typeof(WebSiparisSaveResponse), new WebSiparisSaveResponse { IsError = false, SiparisDetayi = new WebSiparis { ID = 555 } });
                default:
                    return SoapYaniti(islem, typeof(MarketPlace.Calderel.Custom.WebServisResponse), new MarketPlace.Calderel.Custom.WebServisResponse { IsError = false });
            }
        }

        /// <summary>Runs the job while one listener answers the marketplaces and the store.</summary>
        async Task<T> Dinle<T>(Func<T> is_)
        {
            // The callback gets each request with its body and returns the reply text.
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                // Example: the header "\"ns/IServis/SaveSiparis\"" loses its quotes and, below,
                // everything up to its last slash, leaving "SaveSiparis". JSON requests have no
                // header, so the action stays "" (LastIndexOf gives -1 and Substring(0) keeps it).
                string islem = ctx.Request.Headers["SOAPAction"]?.Trim('"') ?? "";
                islem = islem.Substring(islem.LastIndexOf('/') + 1);
                string yol = ctx.Request.Url.AbsolutePath;
                lock (istekler) istekler.Add((islem, yol, govde));
                // XML for the store (/Servis/), N11 (/ws/) and PttAVM (/service.svc); JSON for
                // every other marketplace.
                ctx.Response.ContentType = yol.StartsWith("/Servis/") || yol.StartsWith("/ws/") || yol == "/service.svc" ? "text/xml; charset=utf-8" : "application/json";
                return yol.StartsWith("/Servis/") ? Magaza(islem, govde) : Pazaryeri(yol, govde);
            }))
            {
                // Points the shared creator at this run's listener, whose port differs per Dinle
                // call.
                yonlendirici.Hedef = dinleyici.Adres;
                // The store is reached by the shop domain, which is put back for the other tests.
                string alanAdi = Statik.AlanAdi;
                Statik.AlanAdi = "magaza-siparis.test";
                // The synchronous job runs on a pool thread and is awaited inside the using block,
                // so the listener stays open until the job ends. The finally restores the domain
                // even when the job throws.
                try { return await Task.Run(is_); }
                finally { Statik.AlanAdi = alanAdi; }
            }
        }

        /// <summary>Transfers the orders and gives the store's variant filter and the saved order of each.</summary>
        async Task<List<(XElement Filtre, XElement Siparis)>> Aktar(Func<List<Package>> oku)
        {
            // The reader is called inside Dinle, so its marketplace requests also reach the
            // listener.
            List<OrderResultModel> sonuc = await Dinle(() => Statik.SiparisleriAktar(oku()));
            // A failed order fails the test with its own error message.
            Assert.All(sonuc, s => Assert.False(s.IsError, s.ErrorMessage));
            // Lookups and saves are paired in arrival order. The equal counts mean each variant
            // lookup was followed by a save.
            var filtreler = istekler.Where(i => i.Islem == "SelectVaryasyon").Select(i => XDocument.Parse(i.Govde).Root).ToList();
            var siparisler = istekler.Where(i => i.Islem == "SaveSiparis").Select(i => XDocument.Parse(i.Govde).Root).ToList();
            Assert.Equal(filtreler.Count, siparisler.Count);
            Assert.All(siparisler, s => Assert.Equal("7", Eleman(Eleman(s, "Urunler"), "UrunID").Value));
            return filtreler.Zip(siparisler, (f, s) => (f, s)).ToList();
        }

        /// <summary>A marketplace's new orders, as the order timer lists them before it transfers them.</summary>
        static List<Package> Listele(EntegrasyonTipi pazaryeri) => Statik.SiparisleriListele(new List<EntegrasyonTipi> { pazaryeri }, 24);

        /// <summary>
        /// Parsed with the invariant culture, so "100.5" reads the same on any machine.
        /// </summary>
        static double Sayi(XElement x, string ad) => double.Parse(Eleman(x, ad).Value, System.Globalization.CultureInfo.InvariantCulture);

        [Fact]
        public async Task TrendyolOrderLineCarriesBarcodeQuantityPriceAndVat()
        {
            // The listener puts this number in Trendyol's reply; unique per test.
            trendyolNo = "T" + No();
            // Trendyol's carrier (its id and name) paired with the store's as the carrier pairing window saves it.
            DBIslemleri.KargorFirmaEslestirmeEkle(new BLKargoEslestirme { Platform = EntegrasyonTipi.Trendyol, OmniKargoFirmaID = "4", OmniKargoFrimaTanim = "Aras", CalderelKargoFirmaID = 5, CalderelKargoFirmaTanim = "Aras Kargo" });
            // Single requires exactly one lookup and one save.
            var (filtre, siparis) = (await Aktar(() => Listele(EntegrasyonTipi.Trendyol))).Single();

            Assert.Equal("8690000000007", Eleman(filtre, "Barkod").Value);
            // Example: package id 5001 and number "T1a2b3c4d" give "TY_5001-T1a2b3c4d".
            Assert.Equal("TY_5001-" + trendyolNo, Eleman(siparis, "SiparisNo").Value);
            // Carrier 5 comes from the pairing added above for the reply's "Aras", not from the
            // catch-all entries, which pair with 3.
            Assert.Equal("5", Eleman(siparis, "KargoFirmaId").Value);
            var urun = Eleman(siparis, "Urunler").Elements().Single();
            // Two at the VAT-inclusive unit price 120 and the line's 20 percent: 100 net, 20 VAT.
            Assert.Equal(2, Sayi(urun, "Adet"));
            Assert.Equal(100, Sayi(urun, "Tutar"), 6);
            Assert.Equal(20, Sayi(urun, "KdvTutari"), 6);
        }

        [Fact]
        public async Task TrendyolOrderLineWithThePrefixedIdTheProductSendGaveFindsTheVariantById()
        {
            trendyolNo = "T" + No();
            DBIslemleri.KargorFirmaEslestirmeEkle(new BLKargoEslestirme { Platform = EntegrasyonTipi.Trendyol, OmniKargoFirmaID = "4", OmniKargoFrimaTanim = "Aras", CalderelKargoFirmaID = 5, CalderelKargoFirmaTanim = "Aras Kargo" });
            // Barcode transfer off: the product send gave variant 7 the Trendyol prefix and its ID.
            Statik.GetAyarlar().TYPrefix = "TY";
            // With prefix "TY", the code "TY7" stands for variant ID 7, so the lookup goes by
            // UrunID rather than by barcode.
            trendyolBarkod = "TY7";
            var (filtre, _) = (await Aktar(() => Listele(EntegrasyonTipi.Trendyol))).Single();

            Assert.Equal("7", Eleman(filtre, "UrunID").Value);
        }

        [Fact]
        public async Task N11OrderIsNamedForN11AndItsSellerCodeFindsTheVariant()
        {
            n11No = "N" + No();
            // The settings status "New" equals n11Durum, so the list reply holds order 9001 and
            // the detail reply gives its number.
            var (filtre, siparis) = (await Aktar(() => Listele(EntegrasyonTipi.N11))).Single();

            Assert.Equal("8690000000007", Eleman(filtre, "Barkod").Value);
            // The saved number is "N11_" followed by the order number.
            Assert.Equal("N11_" + n11No, Eleman(siparis, "SiparisNo").Value);
            Assert.Equal("N11", Eleman(siparis, "SiparisKaynagi").Value);
        }

        [Fact]
        public async Task N11OrderOfAStatusSavedOnTheSettingsPageIsSavedWithItsAddresses()
        {
            n11No = "N" + No();
            // The list reply holds the order only when the request's status is empty or
            // "Approved", and the detail reply also reports "Approved".
            n11Durum = "Approved";
            // The N11 settings page joins the ticked statuses with a comma and a space.
            Statik.GetAyarlar().N11OrderStatus = "Created, Approved";
            var (_, siparis) = (await Aktar(() => Listele(EntegrasyonTipi.N11))).Single();

            var alanlar = new[] { "Adres", "Il", "Ilce" };
            // The invoice (Ankara) and delivery (Istanbul) addresses differ in the reply, so a
            // swap between them fails here.
            Assert.Equal(new[] { "Fatura Cad. 2", "Ankara", "Cankaya" }, alanlar.Select(a => Eleman(Eleman(siparis, "FaturaAdres"), a).Value));
            Assert.Equal(new[] { "Cadde 1", "Istanbul", "Kadikoy" }, alanlar.Select(a => Eleman(Eleman(siparis, "TeslimatAdres"), a).Value));
        }

        [Fact]
        public async Task VodafoneOrderFindsItsProductByStockCodeInThePagesStockCodeMode()
        {
            vodafoneNo = "V" + No();
            // The Vodafone settings page's stock code transfer type.
            Statik.GetAyarlar().VodafoneStokKoduAktarimTuru = 1;
            var (filtre, _) = (await Aktar(() => Listele(EntegrasyonTipi.Vodafone))).Single();

            Assert.Equal("SK-7", Eleman(filtre, "StokKodu").Value);
        }

        [Fact]
        public async Task EmagOrderIsFoundByItsPartNumberAndSavedUnderTheNameItsAwbPageLooksFor()
        {
            // A fresh eMAG order id, placed in the first-page, status-2 reply.
            emagId = Id();
            var (filtre, siparis) = (await Aktar(() => Listele(EntegrasyonTipi.Emag))).Single();

            // The part number setting 0: the part number is the store's stock code.
            Assert.Equal("SK-7", Eleman(filtre, "StokKodu").Value);
            Assert.Equal("EMG" + emagId, Eleman(siparis, "SiparisNo").Value);
        }

        [Fact]
        public async Task PttAVMOrderTakesThePttAVMBranchWhichReadsTheVariantIdTheProductSendGave()
        {
            pttNo = "P" + No();
            var (filtre, siparis) = (await Aktar(() => Listele(EntegrasyonTipi.PttAVM))).Single();

            // The line code "mh-7" gives variant ID 7, and the product card filter stays 0.
            Assert.Equal("7", Eleman(filtre, "UrunID").Value);
            Assert.Equal("0", Eleman(filtre, "UrunKartiID").Value);
            Assert.Equal("PTT_" + pttNo, Eleman(siparis, "SiparisNo").Value);
        }

        [Fact]
        public async Task FloOrderIsNamedForFloAndItsPrefixedStockCodeFindsTheVariant()
        {
            floNo = "F" + No();
            var (filtre, siparis) = (await Aktar(() => Listele(EntegrasyonTipi.Flo))).Single();

            Assert.Equal("7", Eleman(filtre, "UrunID").Value);
            Assert.Equal("Flo", Eleman(siparis, "SiparisKaynagi").Value);
            // Example: Flo package id 6001 and number "F1a2b3c4d" give "flo6001-F1a2b3c4d".
            Assert.Equal("flo6001-" + floNo, Eleman(siparis, "SiparisNo").Value);
        }

        [Fact]
        public async Task HepsiExpressOrderFromTheQueueIsFoundByItsDeliveredEvent()
        {
            string no = "HX" + No();
            // Broker settings the queue listener below connects with.
            Statik.GetAyarlar().RabbitAyar = new BLRabbitAyar { HostName = "127.0.0.1", UserName = "guest", Password = "guest", VirtualHost = "/" };
            // The SKU as HepsiExpress's product send gives variant 7.
            string siparis = "{\"items\":[{\"id\":\"L1\",\"orderNumber\":\"" + no + "\",\"quantity\":1,\"merchantSKU\":\"07\",\"sku\":\"HBV1\",\"merchantId\":\"M1\",\"cargoCompany\":\"Aras\",\"orderDate\":\"2026-01-02T03:04:05\","
                + "\"unitPrice\":{\"amount\":120,\"currency\":\"TRY\"},\"invoice\":{\"taxNumber\":\"12345678901\",\"taxOffice\":\"Merkez\",\"address\":{\"address\":\"Cadde 1\",\"city\":\"Istanbul\",\"district\":\"Kadikoy\",\"name\":\"Ayse Yilmaz\",\"email\":\"ayse@example.com\",\"phoneNumber\":\"5321112233\"}},"
                + "\"shippingAddress\":{\"address\":\"Cadde 1\",\"city\":\"Istanbul\",\"district\":\"Kadikoy\",\"name\":\"Ayse Yilmaz\",\"phoneNumber\":\"5321112233\"}}]}";
            // EventData is itself a JSON string holding the order number, so its quotes are
            // escaped twice.
            string teslim = "{\"EventType\":\"orderDelivered\",\"EventData\":\"{\\\"orderNumber\\\":\\\"" + no + "\\\"}\"}";

            Assert.True(await Dinle(() =>
            {
                // As the main window does at start-up: connect and listen; then HepsiExpress's
                // order, and once it is recorded, its delivery.
                new SiparisKuyrukDinleyici().BindRabbitAyar(Statik.GetAyarlar().RabbitAyar);
                using (var con = new ConnectionFactory { HostName = "127.0.0.1", UserName = "guest", Password = "guest", VirtualHost = "/" }.CreateConnection())
                using (var kanal = con.CreateModel())
                {
                    bool Kaydedildi(string islemTipi)
                    {
                        // Checks up to 150 times, sleeping 100 ms after each miss, so it waits
                        // about 15 seconds before giving up.
                        for (int i = 0; i < 150; i++, System.Threading.Thread.Sleep(100))
                            if (DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler { SiparisNo = no, IslemTipi = islemTipi, PlatformTipi = EntegrasyonTipi.Hepsiexpress }).Any())
                                return true;
                        return false;
                    }
                    try
                    {
                        // The default exchange "" routes a message to the queue of the same name.
                        kanal.BasicPublish("", Statik.AlanAdi + "_HepsiCreateOrder", null, Encoding.UTF8.GetBytes(siparis));
                        Assert.True(Kaydedildi("SiparisAktar"));
                        kanal.BasicPublish("", Statik.AlanAdi + "_HepsiStatus", null, Encoding.UTF8.GetBytes(teslim));
                        // A status event is recorded under "DurumAktar-" followed by its event
                        // type.
                        return Kaydedildi("DurumAktar-orderDelivered");
                    }
                    finally
                    {
                        // The queues are deleted even when an assertion fails, so no message stays
                        // for a later run on this domain.
                        foreach (string ek in new[] { "_HepsiCreateOrder", "_HepsiStatus", "_WmsDeliver", "_WmsReturn" })
                            kanal.QueueDelete(Statik.AlanAdi + ek);
                    }
                }
            }));
        }

        [Fact]
        public async Task AmazonOrderReachesTheTransfersAmazonLookupBySellerSku()
        {
            // As AmazonApi.SiparisGetir builds an order: SellerSKU "AZ_7" is kept as "7", the
            // unit price after promotion, the line tax amount as vat.
            string no = "A" + No();
            // Built by hand and passed straight to the transfer, so no marketplace request is made
            // for it.
            var paket = new Package
            {
                packageNumber = no, orderNumber = no, omniMame = "Amazon", omniPlatform = EntegrasyonTipi.Amazon, orderDate = DateTime.Now,
                billingAddress = "Cadde 1", shippingAddressDetail = "Cadde 1", billingCity = "Istanbul", shippingCity = "Istanbul", billingDistrict = "Kadikoy", shippingDistrict = "Kadikoy",
                billingCompanyName = "Ayse Yilmaz", recipientName = "Ayse Yilmaz", companyName = "Ayse Yilmaz", email = "ayse@example.com", notes = no, status = "Unshipped",
                items = new List<SSItem> { new SSItem { price = new SSPrice { amount = 120, currency = "TRY" }, merchantSku = "7", quantity = 1, productName = "Lamba", vat = 20, barkodaGore = false } }
            };
            var (filtre, siparis) = (await Aktar(() => new List<Package> { paket })).Single();

            Assert.Equal("7", Eleman(filtre, "UrunID").Value);
            // The saved number is "AZ_" followed by the order number.
            Assert.Equal("AZ_" + no, Eleman(siparis, "SiparisNo").Value);
        }

        [Fact]
        public async Task LinesOfOneVariantAreMergedAndTheOrderTotalsCountEveryItem()
        {
            // Two lines for variant 7, one item each at the VAT-inclusive unit price 120.
            string no = "A" + No();
            // Each call builds a separate line with identical values.
            SSItem Satir() => new SSItem { price = new SSPrice { amount = 120, currency = "TRY" }, merchantSku = "7", quantity = 1, productName = "Lamba", vat = 20, barkodaGore = false };
            var paket = new Package
            {
                packageNumber = no, orderNumber = no, omniMame = "Amazon", omniPlatform = EntegrasyonTipi.Amazon, orderDate = DateTime.Now,
                billingAddress = "Cadde 1", shippingAddressDetail = "Cadde 1", billingCity = "Istanbul", shippingCity = "Istanbul", billingDistrict = "Kadikoy", shippingDistrict = "Kadikoy",
                billingCompanyName = "Ayse Yilmaz", recipientName = "Ayse Yilmaz", companyName = "Ayse Yilmaz", email = "ayse@example.com", notes = no, status = "Unshipped",
                items = new List<SSItem> { Satir(), Satir() }
            };
            // Called directly, so the merged order's totals can be checked on the single save.
            List<OrderResultModel> sonuc = await Dinle(() => Statik.SiparisleriAktar(new List<Package> { paket }));

            Assert.False(Assert.Single(sonuc).IsError, sonuc[0].ErrorMessage);
            // Single: the merged lines lead to one save.
            var siparis = XDocument.Parse(istekler.Single(i => i.Islem == "SaveSiparis").Govde).Root;
            // One line of two items at 100 net and 20 VAT each: 200 and 40, paid 240 with no shipping.
            Assert.Equal(2, Sayi(Eleman(siparis, "Urunler").Elements().Single(), "Adet"));
            Assert.Equal(200, Sayi(siparis, "UrunTutari"), 6);
            Assert.Equal(40, Sayi(siparis, "UrunTutariKdv"), 6);
            Assert.Equal(240, Sayi(Eleman(siparis, "Odeme"), "Tutar"), 6);
        }

        [Fact]
        public async Task OrdersThatDidNotTransferAreReadAgainFromTheirMarketplace()
        {
            n11No = "N" + No();
            emagId = Id();
            pttNo = "P" + No();
            floNo = "F" + No();
            // The store then finds no variant for any line, so each order fails and is logged.
            varyasyonYok = true;
            // One listing covers all four marketplaces, so all their failed orders land in the
            // log.
            await Dinle(() => Statik.SiparisleriAktar(Statik.SiparisleriListele(new List<EntegrasyonTipi> { EntegrasyonTipi.N11, EntegrasyonTipi.Emag, EntegrasyonTipi.PttAVM, EntegrasyonTipi.Flo }, 24)));
            // Log numbers per marketplace: N11's order number, eMAG's id, PttAVM's number, and for
            // Flo the package id, a dash and the number.
            var numaralar = new[] { n11No, emagId.ToString(), pttNo, "6001-" + floNo };
            // The not-transferred orders page lists the log, one row per order, and hands the
            // chosen rows to its worker.
            List<SiparisLog> secilen = DBIslemleri.SiparisLogListele("", 2).Where(l => numaralar.Contains(l.SiparisNo))
                .GroupBy(l => l.SiparisNo).Select(g => g.First()).ToList();
            // One row per marketplace, with duplicate log rows of an order already dropped by the
            // grouping.
            Assert.Equal(4, secilen.Count);
            // Cleared so the checks below see only the requests of the re-send.
            istekler.Clear();

            var e = new DoWorkEventArgs(secilen);
            // Invoking OnDoWork raises the worker's DoWork on this thread, with the selected rows
            // as the argument, so e.Result is set when it returns.
            await Dinle(() => typeof(BackgroundWorker).GetMethod("OnDoWork", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(BackgroundWorkers.GetInstense().siparisTekrarAktarWorker, new object[] { e }));

            // The re-sent packages carry exactly the four logged numbers, in any order.
            Assert.Equal(numaralar.OrderBy(n => n), ((List<Package>)e.Result).Select(p => p.packageNumber).OrderBy(n => n));
            // Each marketplace was asked again: N11 with the number in its SOAP body, eMAG with
            // the id, PttAVM by its list action, and Flo on its one path.
            Assert.Contains(istekler, i => i.Yol.StartsWith("/ws/") && i.Govde.Contains(n11No));
            Assert.Contains(istekler, i => i.Yol.EndsWith("/order/read") && (long?)JObject.Parse(i.Govde)["id"] == emagId);
            Assert.Contains(istekler, i => i.Islem == "SiparisKontrolListesiV2");
            Assert.Contains(istekler, i => i.Yol == "/mpop-infragistics/");
        }
    }
}
