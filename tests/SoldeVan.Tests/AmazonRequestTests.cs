using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// Amazon's price and stock feeds built from store products, and Amazon Germany's, which the
    /// same feed builder makes with the German settings, SKU form and euro. The selling-partner
    /// address is a constant of the client, so nothing is sent: with no token stored the client
    /// refuses before any call, and the feeds are read back from the program's own transfer log
    /// file, where FiyatStokGuncelleOtomatikAktarim writes each feed it sends.
    /// </summary>
    public class AmazonRequestTests
    {
        static AmazonRequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanAmazonTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public AmazonRequestTests() => TestAyarlari.Sifirla();

        /// <summary>The feeds written to the day's Amazon log in the given data folder, by message type.</summary>
        internal static Dictionary<string, XElement> LoggedFeeds(string klasor)
        {
            string dosya = klasor + @"logs\" + Statik.Dil[tlKey.Amazon] + "-" + DateTime.Now.ToString("dd-MM-yyyy") + ".txt";
            return Regex.Matches(File.ReadAllText(dosya), @"<\?xml.*?</AmazonEnvelope>", RegexOptions.Singleline)
                .Cast<Match>().Select(m => XDocument.Parse(m.Value).Root)
                .ToDictionary(r => (string)r.Element("MessageType"));
        }

        internal static Varyasyon Urun(string barkod) => new Varyasyon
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

        [Fact]
        public async Task AmazonPriceAndStockFeedsCarrySkuStockAndCommissionedPrices()
        {
            Defines.KLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanAmazonLog" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            var ayar = DBIslemleri.AyarSec();
            ayar.AZBarkodaGoreAktar = 1;
            ayar.AZFiyatTuru = "Fiyat1";
            ayar.AZIndirimliFiyat = "IndirimliFiyat";
            ayar.AZKomisyonTipi = (int)KomisyonTip.Yuzde;
            ayar.AZKomisyonDegeri = "10";
            ayar.AZEksiStokAdedi = 2;
            ayar.AZTeslimatSuresi = 3;
            ayar.UrunKampanyaAyar = null;
            DBIslemleri.AyarKaydet(ayar, true);
            // The transfer reads the settings back as saved.
            Statik.Ayarlar = null;
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var doviz = new List<ParaBirimi> { new ParaBirimi { Tanim = "TRY", Kur = 1 } };

            List<UrunAktarimLogModel> log = await Task.Run(() => new AmazonHelper().FiyatStokGuncelleOtomatikAktarim(new List<Varyasyon> { Urun(barkod) }, doviz));

            var feeds = LoggedFeeds(Defines.KLASORYOLU);
            var inventory = feeds["Inventory"].Element("Message").Element("Inventory");
            Assert.Equal(barkod, (string)inventory.Element("SKU"));
            // Stock 7 less the reserve of 2, with the handling time of the settings.
            Assert.Equal("5", (string)inventory.Element("Quantity"));
            Assert.Equal("3", (string)inventory.Element("FulfillmentLatency"));
            Assert.Equal("MFN", (string)inventory.Element("SwitchFulfillmentTo"));
            var price = feeds["Price"].Element("Message").Element("Price");
            Assert.Equal(barkod, (string)price.Element("SKU"));
            // With the 10 percent commission the price 100 becomes 110 and the discounted 80 the sale price 88.
            Assert.Equal("TRY", (string)price.Element("StandardPrice").Attribute("currency"));
            Assert.Equal(110m, (decimal)price.Element("StandardPrice"));
            Assert.Equal(88m, (decimal)price.Element("Sale").Element("SalePrice"));
            // One stock and one price entry, failed since no feed could be sent.
            Assert.Equal(2, log.Count);
            Assert.All(log, l => Assert.False(l.Basarili));
        }

        [Fact]
        public async Task AmazonDEFeedsUseGermanSettingsSkuFormAndEuro()
        {
            Defines.KLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanAmazonDELog" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            var ayar = DBIslemleri.AyarSec();
            // Amazon's own settings differ, so the feeds show which ones were used.
            ayar.AZBarkodaGoreAktar = 1;
            ayar.AZKomisyonTipi = (int)KomisyonTip.Yuzde;
            ayar.AZKomisyonDegeri = "10";
            ayar.AZEksiStokAdedi = 2;
            ayar.UrunKampanyaAyar = null;
            ayar.AmazonDEAyar = new AmazonDEAyar
            {
                MerchantID = "D1",
                BarkodaGoreAktar = 0,
                SatisFiyatTuru = "Fiyat1",
                IndirimliFiyatTur = "IndirimliFiyat",
                KomisyonTipi = (int)KomisyonTip.Yuzde,
                KomisyonDegeri = "20",
                EksiStokAdedi = 1
            };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            var doviz = new List<ParaBirimi> { new ParaBirimi { Tanim = "TRY", Kur = 1 } };

            await Task.Run(() => new AmazonHelperDE().FiyatStokGuncelleOtomatikAktarim(new List<Varyasyon> { Urun("869" + Guid.NewGuid().ToString("N").Substring(0, 10)) }, doviz));

            var feeds = LoggedFeeds(Defines.KLASORYOLU);
            var inventory = feeds["Inventory"].Element("Message").Element("Inventory");
            // Neither barcode nor stock code: the German form card_Master_variant, with the German
            // reserve of 1 taken from the stock of 7.
            Assert.Equal("3_Master_7", (string)inventory.Element("SKU"));
            Assert.Equal("6", (string)inventory.Element("Quantity"));
            // The German 20 percent commission: 100 becomes 120, in euro.
            var price = feeds["Price"].Element("Message").Element("Price");
            Assert.Equal("EUR", (string)price.Element("StandardPrice").Attribute("currency"));
            Assert.Equal(120m, (decimal)price.Element("StandardPrice"));
        }
    }
}
