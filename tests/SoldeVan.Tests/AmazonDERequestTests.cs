using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// Amazon Germany's price and stock feeds: the same feed builder as Amazon's, run with the
    /// German settings, SKU form and euro. Read back from the transfer log as in AmazonRequestTests
    /// (the selling-partner address is a constant of the client, so nothing is sent).
    /// </summary>
    public class AmazonDERequestTests
    {
        static AmazonDERequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanAmazonDETests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public AmazonDERequestTests() => TestAyarlari.Sifirla();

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
            ayar.AZTeslimatSuresi = 3;
            ayar.UrunKampanyaAyar = null;
            ayar.AmazonDEAyar = new AmazonDEAyar
            {
                MerchantID = "D1",
                BarkodaGoreAktar = 0,
                SatisFiyatTuru = "Fiyat1",
                IndirimliFiyatTur = "IndirimliFiyat",
                KomisyonTipi = (int)KomisyonTip.Yuzde,
                KomisyonDegeri = "20",
                EksiStokAdedi = 1,
                TeslimatSuresi = 0
            };
            DBIslemleri.AyarKaydet(ayar, true);
            // The transfer reads the settings back as saved.
            Statik.Ayarlar = null;
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var doviz = new List<ParaBirimi> { new ParaBirimi { Tanim = "TRY", Kur = 1 } };

            await Task.Run(() => new AmazonHelperDE().FiyatStokGuncelleOtomatikAktarim(new List<Varyasyon> { AmazonRequestTests.Urun(barkod) }, doviz));

            var feeds = AmazonRequestTests.LoggedFeeds(Defines.KLASORYOLU);
            var inventory = feeds["Inventory"].Element("Message").Element("Inventory");
            // Neither barcode nor stock code: the German form card_Master_variant.
            Assert.Equal("3_Master_7", (string)inventory.Element("SKU"));
            // Stock 7 less the German reserve of 1; no handling time set gives 1 day.
            Assert.Equal("6", (string)inventory.Element("Quantity"));
            Assert.Equal("1", (string)inventory.Element("FulfillmentLatency"));
            var price = feeds["Price"].Element("Message").Element("Price");
            Assert.Equal("3_Master_7", (string)price.Element("SKU"));
            // The German 20 percent commission: 100 becomes 120 and the discounted 80 the sale price 96, in euro.
            Assert.Equal("EUR", (string)price.Element("StandardPrice").Attribute("currency"));
            Assert.Equal(120m, (decimal)price.Element("StandardPrice"));
            Assert.Equal(96m, (decimal)price.Element("Sale").Element("SalePrice"));
        }
    }
}
