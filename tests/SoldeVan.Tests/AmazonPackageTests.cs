using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Linq;
using MarketPlace.Amazon;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using Xunit;
using static SoldeVan.Tests.MagazaSoap;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The Amazon transfer window's flow: a product stored and marked as the window does it, the
    /// package refresh that builds the feeds from the store's products and writes them where the
    /// send reads them, the window's package list and the send. The store's product service (the
    /// category's technical details) is a listener of the test's own on 127.0.0.1, reached through
    /// WebRequest.RegisterPrefix; the selling-partner address is a constant of the client, so the
    /// send stops, with no token stored, before any call.
    /// </summary>
    public class AmazonPackageTests
    {
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static AmazonPackageTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanAmazonPaketTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            WebRequest.RegisterPrefix("https://magaza-amazon.test/", yonlendirici);
            MonoWcfContracts.Register(typeof(MarketPlace.Calderel.Urun.UrunServisClient).Assembly);
        }

        public AmazonPackageTests() => TestAyarlari.Sifirla();

        [Fact]
        public async Task MarkedProductReachesTheFeedAndEachRefreshedFeedKeepsItsPackage()
        {
            var ayar = DBIslemleri.AyarSec();
            ayar.AZMerchantID = "M-42";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            var eslestirme = new BLEslestirme { ID = new Random().Next(1000, 100000), CalderelKategoriID = 5, OmniKategori = 0, AmazonProductType = "" };
            var urunler = new List<UrunKarti>
            {
                new UrunKarti
                {
                    ID = 3, UrunAdi = "Kupa", Marka = "B", ParaBirimi = "TRY",
                    Varyasyonlar = new List<Varyasyon> { new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = "8690000000007", StokAdedi = 7, Aktif = true, Resimler = new List<string>(), Ozellikler = new List<VaryasyonOzellik>() } }
                }
            };
            // Stored as the store's product list stores it, then marked from the window's list.
            DBLocal.AmazonUrun_Upsert(eslestirme.ID, new List<AmazonUrunler> { new AmazonUrunler { EslestirmeID = eslestirme.ID, UrunID = 7, UrunBarkod = "8690000000007", UrunAdi = "Kupa", AmazonSKU = "7", AmazonErrorCode = "", AmazonErrorDesc = "", DurumKodu = "", DurumAciklama = "", Pakette = "0", AmazonStandardProductID = "8690000000007", AmazonStandardProductIDType = (int)StandardProductIDType.EAN, UrunStokKodu = "SK-7" } }, true);
            var liste = DBLocal.SelectAmazonUrunler(eslestirme.ID).Where(a => a.EslestirmeID == eslestirme.ID).ToList();
            liste.ForEach(a => a.Pakette = "Evet");
            Assert.True(DBLocal.AmazonUrun_Upsert(eslestirme.ID, liste));
            // The pairing's option as the Amazon option fetch stores a refinement of the category,
            // with the value the default value window picks for it.
            Assert.True(DBLocal.EslestirmeSecenek_Upsert(new List<Eslestirmeler_Secenek> { new Eslestirmeler_Secenek { OmniTanim = "Color", PlatformTipi = (int)EntegrasyonTipi.Amazon, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                CalderelKategoriID = 5, OmniID = "color_map_0", DefaultDeger = "", EslestirmeID = eslestirme.ID, OmniFieldAttributeType = OmniFieldAttributeType.Value } }));
            DBIslemleri.EslestirmeSecenekVarsayilanDegerGuncelle("Red", 5, "Color", EntegrasyonTipi.Amazon, "color_map_0");
            var feeds = new List<AmazonFeedType> { AmazonFeedType.POST_PRODUCT_DATA, AmazonFeedType.POST_PRODUCT_PRICING_DATA };
            string dosya = AmazonMetot.GetFeedPath(AmazonFeedType.POST_PRODUCT_DATA, eslestirme.ID)[0];
            var istekler = new List<string>();
            string alanAdi = Statik.AlanAdi;
            Version surum = MarketPlace.Tools.Extends.WebSiteVersiyon;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                string islem = ctx.Request.Headers["SOAPAction"].Trim('"');
                islem = islem.Substring(islem.LastIndexOf('/') + 1);
                lock (istekler) istekler.Add(islem);
                // The store holds no technical details for the category: an empty list.
                return SoapYaniti(islem, null, null);
            }))
            try
            {
                yonlendirici.Hedef = dinleyici.Adres;
                Statik.AlanAdi = "magaza-amazon.test";
                // A store of today's version: the category's technical details are asked of the store.
                MarketPlace.Tools.Extends.WebSiteVersiyon = new Version(8, 11, 359);

                List<BLSonuc> sonuc = await Task.Run(() => new AmazonHelper().PaketleriGuncelle(eslestirme, feeds, urunler, new List<ParaBirimi> { new ParaBirimi { Tanim = "TRY", Kur = 1 } }));

                Assert.Contains("SelectTeknikDetayOzellik", istekler);
                Assert.All(sonuc, s => Assert.True(s.Basarili));
                var zarf = XDocument.Parse(File.ReadAllText(dosya)).Root;
                Assert.Equal("AmazonEnvelope", zarf.Name.LocalName);
                Assert.Equal("M-42", (string)zarf.Element("Header").Element("MerchantIdentifier"));
                Assert.Equal("Product", (string)zarf.Element("MessageType"));
                // The marked variant, under the SKU of the settings' default form.
                Assert.Equal("3_Master_7", (string)zarf.Element("Message").Element("Product").Element("SKU"));
                var paketler = DBLocal.SelectAmazonPaketler(eslestirme.ID);
                // One package per feed, the product package as the window's send checks know it.
                Assert.Equal(new[] { "Urun", "POST_PRODUCT_PRICING_DATA" }, paketler.Select(p => p.PaketTuru));
                // Not yet sent: the window's check button refuses them until the send gives an id.
                Assert.All(paketler, p => { Assert.Equal("0", p.SubmissionID); Assert.False(p.KontrolEdildi); });

                List<BLSonuc> gonderim = new AmazonApi(EntegrasyonTipi.Amazon).PaketleriGonder(eslestirme, feeds);
                // The product feed goes first and stops where the client has no token; the price
                // feed waits for the product package to be done.
                Assert.Contains("WSFeed", gonderim[0].HataMesaji);
                Assert.Equal("998", gonderim[1].HataKodu);
            }
            finally
            {
                Statik.AlanAdi = alanAdi;
                MarketPlace.Tools.Extends.WebSiteVersiyon = surum;
                feeds.ForEach(f => File.Delete(AmazonMetot.GetFeedPath(f, eslestirme.ID)[0]));
            }
        }

        /// <summary>
        /// The card's variants stored and marked as the transfer window does it, then the package
        /// refresh of one feed while the store answers from the test's listener; the feed file read back.
        /// </summary>
        static async Task<XElement> PaketGuncelle(BLEslestirme eslestirme, UrunKarti kart, AmazonFeedType feed)
        {
            DBLocal.AmazonUrun_Upsert(eslestirme.ID, kart.Varyasyonlar.Select(v => new AmazonUrunler { EslestirmeID = eslestirme.ID, UrunID = v.ID, UrunBarkod = v.Barkod, UrunAdi = kart.UrunAdi, AmazonSKU = v.ID.ToString(), AmazonErrorCode = "", AmazonErrorDesc = "", DurumKodu = "", DurumAciklama = "", Pakette = "0", AmazonStandardProductID = v.Barkod, AmazonStandardProductIDType = (int)StandardProductIDType.EAN, UrunStokKodu = v.StokKodu }).ToList(), true);
            var liste = DBLocal.SelectAmazonUrunler(eslestirme.ID).Where(a => a.EslestirmeID == eslestirme.ID).ToList();
            liste.ForEach(a => a.Pakette = "Evet");
            Assert.True(DBLocal.AmazonUrun_Upsert(eslestirme.ID, liste));
            string dosya = AmazonMetot.GetFeedPath(feed, eslestirme.ID)[0];
            string alanAdi = Statik.AlanAdi;
            using (var dinleyici = new YerelDinleyici((ctx, govde) => { string islem = ctx.Request.Headers["SOAPAction"].Trim('"'); return SoapYaniti(islem.Substring(islem.LastIndexOf('/') + 1), null, null); }))
            try
            {
                yonlendirici.Hedef = dinleyici.Adres;
                Statik.AlanAdi = "magaza-amazon.test";
                List<BLSonuc> sonuc = await Task.Run(() => new AmazonHelper().PaketleriGuncelle(eslestirme, new List<AmazonFeedType> { feed }, new List<UrunKarti> { kart }, new List<ParaBirimi> { new ParaBirimi { Tanim = "TRY", Kur = 1 } }));
                Assert.True(Assert.Single(sonuc).Basarili);
                return XDocument.Parse(File.ReadAllText(dosya)).Root;
            }
            finally
            {
                Statik.AlanAdi = alanAdi;
                File.Delete(dosya);
            }
        }

        [Fact]
        public async Task ImageFeedSkipsAVariantWithoutImagesAndKeepsTheOthers()
        {
            var eslestirme = new BLEslestirme { ID = new Random().Next(1000, 100000), CalderelKategoriID = 5, OmniKategori = 0, AmazonProductType = "" };
            // Variant 8 comes from the store without an image list.
            var kart = new UrunKarti
            {
                ID = 3, UrunAdi = "Kupa", Marka = "B", ParaBirimi = "TRY",
                Varyasyonlar = new List<Varyasyon>
                {
                    new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = "8690000000007", StokAdedi = 7, Aktif = true, Resimler = new List<string> { "http://magaza-amazon.test/r/7.jpg" }, Ozellikler = new List<VaryasyonOzellik>() },
                    new Varyasyon { ID = 8, UrunKartiID = 3, StokKodu = "SK-8", Barkod = "8690000000008", StokAdedi = 8, Aktif = true, Ozellikler = new List<VaryasyonOzellik>() }
                }
            };

            var zarf = await PaketGuncelle(eslestirme, kart, AmazonFeedType.POST_PRODUCT_IMAGE_DATA);

            // Variant 7's image alone, under its card-variant SKU, sent over https.
            var resim = Assert.Single(zarf.Elements("Message")).Element("ProductImage");
            Assert.Equal("3-7", (string)resim.Element("SKU"));
            Assert.Equal("https://magaza-amazon.test/r/7.jpg", (string)resim.Element("ImageLocation"));
        }

        [Fact]
        public async Task ImageFeedSendsTheCardImagesWhenNoVariantHasItsOwn()
        {
            var eslestirme = new BLEslestirme { ID = new Random().Next(1000, 100000), CalderelKategoriID = 5, OmniKategori = 0, AmazonProductType = "" };
            var kart = new UrunKarti
            {
                ID = 3, UrunAdi = "Kupa", Marka = "B", ParaBirimi = "TRY",
                Resimler = new List<string> { "http://magaza-amazon.test/r/3.jpg" },
                Varyasyonlar = new List<Varyasyon> { new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = "8690000000007", StokAdedi = 7, Aktif = true, Resimler = new List<string>(), Ozellikler = new List<VaryasyonOzellik>() } }
            };

            var zarf = await PaketGuncelle(eslestirme, kart, AmazonFeedType.POST_PRODUCT_IMAGE_DATA);

            var resim = Assert.Single(zarf.Elements("Message")).Element("ProductImage");
            Assert.Equal("3-7", (string)resim.Element("SKU"));
            Assert.Equal("https://magaza-amazon.test/r/3.jpg", (string)resim.Element("ImageLocation"));
        }

        /// <summary>
        /// A category paired with a food product type of Amazon's catalogue, which the catalogue
        /// database holds and no file of the program has.
        /// </summary>
        static BLEslestirme GidaEslestirmesi()
        {
            int no = new Random().Next(1000, 100000);
            using (var cn = new SQLiteConnection(new AmazonHelper().ConnectionString))
            using (var cm = new SQLiteCommand("INSERT INTO ProductDefinitions (DefinitionName, MainCategoryName, SubCategoryName, IsMainCategory) VALUES (@ad, 'FoodAndBeverages', 'Food', '1')", cn))
            {
                cm.Parameters.AddWithValue("@ad", "FOOD_" + no);
                cn.Open();
                cm.ExecuteNonQuery();
            }
            var eslestirme = new BLEslestirme { ID = no, CalderelKategoriID = no, OmniKategori = 0, AmazonProductType = "FOOD_" + no };
            return eslestirme;
        }

        [Fact]
        public async Task FoodChildKeepsItsSizeBesideItsFlavour()
        {
            var eslestirme = GidaEslestirmesi();
            int no = eslestirme.ID;
            // The size and flavour options as the option fetch stores them, with the values the
            // default value window picks for them.
            Assert.True(DBLocal.EslestirmeSecenek_Upsert(new List<Eslestirmeler_Secenek>
            {
                new Eslestirmeler_Secenek { OmniTanim = "FoodSize", PlatformTipi = (int)EntegrasyonTipi.Amazon, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan, CalderelKategoriID = no, OmniID = "size_" + no, DefaultDeger = "", EslestirmeID = no, OmniFieldAttributeType = OmniFieldAttributeType.Value },
                new Eslestirmeler_Secenek { OmniTanim = "FoodFlavour", PlatformTipi = (int)EntegrasyonTipi.Amazon, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan, CalderelKategoriID = no, OmniID = "flavour_" + no, DefaultDeger = "", EslestirmeID = no, OmniFieldAttributeType = OmniFieldAttributeType.Value }
            }));
            DBIslemleri.EslestirmeSecenekVarsayilanDegerGuncelle("500 g", no, "FoodSize", EntegrasyonTipi.Amazon, "size_" + no);
            DBIslemleri.EslestirmeSecenekVarsayilanDegerGuncelle("Vanilla", no, "FoodFlavour", EntegrasyonTipi.Amazon, "flavour_" + no);
            var kart = new UrunKarti
            {
                ID = 3, UrunAdi = "Kek", Marka = "B", ParaBirimi = "TRY",
                Varyasyonlar = new List<Varyasyon> { new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = "8690000000007", StokAdedi = 7, Aktif = true, Resimler = new List<string>(), Ozellikler = new List<VaryasyonOzellik>() } }
            };

            var zarf = await PaketGuncelle(eslestirme, kart, AmazonFeedType.POST_PRODUCT_DATA);

            var varyasyon = zarf.Descendants("VariationData").Single(v => (string)v.Element("Parentage") == "child");
            Assert.Equal("500 g", (string)varyasyon.Element("Size"));
            Assert.Equal("Vanilla", (string)varyasyon.Element("Flavor"));
            Assert.Equal("FlavorSize", (string)varyasyon.Element("VariationTheme"));
        }

        /// <summary>
        /// Amazon's flavour option of the food pairing and its values as the option fetch stores
        /// them, the store's field picked for it and the value window's pairing of the store's value
        /// (degerID, "Vanilya") with "Vanilla"; then the flavour of the cake's child in the product
        /// feed, the cake's variant and card carrying the given attributes and technical details.
        /// </summary>
        static async Task<string> EslesenAroma(BLEslestirme eslestirme, EslestirmeAlanlari alan, int degerID, List<VaryasyonOzellik> ozellikler, List<UrunKartiTeknikDetay> detaylar)
        {
            int no = eslestirme.ID;
            var secenek = new Eslestirmeler_Secenek { OmniTanim = "FoodFlavour", PlatformTipi = (int)EntegrasyonTipi.Amazon, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan, CalderelKategoriID = no, OmniID = "flavour_" + no, DefaultDeger = "", EslestirmeID = no, OmniFieldAttributeType = OmniFieldAttributeType.Value };
            Assert.True(DBLocal.EslestirmeSecenek_Upsert(new List<Eslestirmeler_Secenek> { secenek }));
            DBLocal.EslestirmeDeger_Upsert(new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, OmniTanim = "Chocolate", OmniID = "chocolate" }, new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, OmniTanim = "Vanilla", OmniID = "vanilla" } }, true);
            PairingTests.AlanSec(eslestirme, EntegrasyonTipi.Amazon, secenek.OmniTanim, secenek.SecenekID, alan);
            PairingTests.DegerKaydet(new Eslestirmeler_Deger { CalderelID = degerID, CalderelDegerAdi = "Vanilya" }, DBLocal.SelectEslestirmeDeger(secenek.SecenekID).Single(d => d.OmniID == "vanilla"));
            var kart = new UrunKarti
            {
                ID = 3, UrunAdi = "Kek", Marka = "B", ParaBirimi = "TRY", TeknikDetaylar = detaylar,
                Varyasyonlar = new List<Varyasyon> { new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = "8690000000007", StokAdedi = 7, Aktif = true, Resimler = new List<string>(), Ozellikler = ozellikler } }
            };

            var zarf = await PaketGuncelle(eslestirme, kart, AmazonFeedType.POST_PRODUCT_DATA);

            return (string)zarf.Descendants("VariationData").Single(v => (string)v.Element("Parentage") == "child").Element("Flavor");
        }

        [Fact]
        public async Task FoodChildSendsTheFlavourPairedWithItsVariantsOptionValue()
        {
            var eslestirme = GidaEslestirmesi();
            int no = eslestirme.ID;
            // The store's option "Aroma" and its value "Vanilya", as the store sync keeps them.
            DBLocal.EkSecenekTipi_Upsert(new List<EkSecenekGrup> { new EkSecenekGrup { ID = no, Tanim = "Aroma" } });
            DBLocal.EkSecenekDeger_Upsert(new List<EkSecenekDeger> { new EkSecenekDeger { ID = no, GrupID = no, Tanim = "Vanilya" } });

            string aroma = await EslesenAroma(eslestirme, new EslestirmeAlanlari { Name = "Aroma (ID:" + no + ")", Category = "Ek Seçenek", CategoryNo = "5", Value = no.ToString() }, no,
                new List<VaryasyonOzellik> { new VaryasyonOzellik { Tanim = "Aroma", Deger = "Vanilya" } }, new List<UrunKartiTeknikDetay>());

            Assert.Equal("Vanilla", aroma);
        }

        [Fact]
        public async Task FoodChildSendsTheFlavourPairedWithItsCardsTechnicalDetailValue()
        {
            var eslestirme = GidaEslestirmesi();
            int no = eslestirme.ID;
            // The store's technical detail values as its sync keeps them: red (9) of colour (5), which the other sends read, and "Vanilya" (another ID) of "Aroma".
            DBLocal.TeknikDetayDeger_Upsert(new List<TeknikDetayDeger> { new TeknikDetayDeger { ID = 9, OzellikID = 5, Tanim = "Kirmizi" }, new TeknikDetayDeger { ID = no + 1, OzellikID = no, Tanim = "Vanilya" } }, true);

            string aroma = await EslesenAroma(eslestirme, new EslestirmeAlanlari { Name = "Aroma (ID:" + no + ")", Category = "Teknik Detay Özelliği", CategoryNo = "4", Value = no.ToString() }, no + 1,
                new List<VaryasyonOzellik>(), new List<UrunKartiTeknikDetay> { new UrunKartiTeknikDetay { OzellikID = no, DegerID = no + 1 } });

            Assert.Equal("Vanilla", aroma);
        }

        [Theory]
        [InlineData("Turkey", "TR")]
        [InlineData("United States", "US")]
        [InlineData("Germany", "DE")]
        public void OriginCountryNameGivesItsOwnCode(string ulke, string kod)
        {
            Assert.Equal(kod, new AmazonHelperDE().GetCountryCode(ulke));
        }

        [Fact]
        public async Task FoodOriginIsSentAsItsCountryCode()
        {
            var eslestirme = GidaEslestirmesi();
            // The store gives the product's origin country with its two-letter code.
            var kart = new UrunKarti
            {
                ID = 3, UrunAdi = "Kek", Marka = "B", ParaBirimi = "TRY", MenseiUlke = new Ulke { Alpha2Code = "TR" }, TeknikDetaylar = new List<UrunKartiTeknikDetay>(),
                Varyasyonlar = new List<Varyasyon> { new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = "8690000000007", StokAdedi = 7, Aktif = true, Resimler = new List<string>(), Ozellikler = new List<VaryasyonOzellik>() } }
            };

            var zarf = await PaketGuncelle(eslestirme, kart, AmazonFeedType.POST_PRODUCT_DATA);

            Assert.NotEmpty(zarf.Descendants("CountryOfOrigin"));
            Assert.All(zarf.Descendants("CountryOfOrigin"), c => Assert.Equal("TR", (string)c));
        }

        [Fact]
        public void PairingWindowListsTheCataloguesTopCategories()
        {
            long id = new Random().Next(1000, 100000);
            // A row of Amazon's category tree, which the catalogue database holds and no file of the program has.
            using (var cn = new SQLiteConnection(new AmazonHelper().ConnectionString))
            using (var cm = new SQLiteCommand("INSERT INTO Node (BrowseNodeId, BrowseParentNodeId, BrowsePathByName, HasChildren) VALUES (@id, 0, 'Mutfak', 1)", cn))
            {
                cm.Parameters.AddWithValue("@id", id);
                cn.Open();
                cm.ExecuteNonQuery();
            }

            // The category pairing window's worker lists Amazon's top level so.
            var kategoriler = new AmazonApi(EntegrasyonTipi.Amazon).GetKategoriler(true, 0, -1);

            Assert.Equal("Mutfak", Assert.Single(kategoriler, k => k.BrowseNodeId == id).BrowsePathByName);
        }
    }
}
