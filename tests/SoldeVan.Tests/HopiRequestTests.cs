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
    /// Hopi's stock and price update (HopiHelpers.UpdateStockAndPrice, the stock/price worker's
    /// job), built from store products matched to the Hopi listings kept in the local database and
    /// sent to the client's ApiLink, pointed here at a listener of the test's own on 127.0.0.1.
    /// The client class is internal to the program, so it is reached by reflection.
    /// </summary>
    public class HopiRequestTests
    {
        static HopiRequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanHopiTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public HopiRequestTests() => TestAyarlari.Sifirla();

        [Fact]
        public async Task HopiStockPriceSendsHopiSkuStockAndCommissionedPrices()
        {
            var ayar = DBIslemleri.AyarSec();
            ayar.HopiToken = "belirtec";
            ayar.HopiBarkodAktar = true;
            ayar.HopiSatisFiyatiTuru = "Fiyat1";
            ayar.HopiIndirimliFiyatTuru = "IndirimliFiyat";
            ayar.HopiKomisyonTipi = (int)KomisyonTip.Yuzde;
            ayar.HopiKomisyonDegeri = "10";
            ayar.HopiEksiStokAdedi = 2;
            ayar.UrunKampanyaAyar = null;
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Listings stored by the last product sync: matched on the barcode, sent by Hopi's own sku.
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel>
            {
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Hopi, PlatformUrunID = barkod, PlatformUniqId = "H-7", PlatformBarkod = barkod },
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Hopi, PlatformUrunID = barkod + "8", PlatformUniqId = "H-8", PlatformBarkod = barkod + "8" }
            });
            var urunler = new List<Varyasyon>
            {
                new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, IndirimliFiyati = 80, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimi = "TRY", UrunBarkodlar = new List<UrunBarkod>() },
                // No discounted price.
                new Varyasyon { ID = 8, UrunKartiID = 3, StokKodu = "SK-8", Barkod = barkod + "8", StokAdedi = 4, SatisFiyati = 50, IndirimliFiyati = 0, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimi = "TRY", UrunBarkodlar = new List<UrunBarkod>() }
            };
            var doviz = new List<ParaBirimi> { new ParaBirimi { Tanim = "TRY", Kur = 1 } };

            string yontem = null, yetki = null, govde = null;
            List<UrunAktarimLogModel> log;
            // Answers the request; the client's call returns only after the answer.
            using (var dinleyici = new YerelDinleyici((ctx, istekGovde) =>
            {
                yontem = ctx.Request.HttpMethod;
                yetki = ctx.Request.Headers["Authorization"];
                govde = istekGovde;
                return "{\"batch_id\":\"B-1\"}";
            }))
            {
                Type tip = typeof(Statik).Assembly.GetType("A.HopiHelpers");
                object hopi = Activator.CreateInstance(tip);
                tip.GetProperty("ApiLink").SetValue(hopi, dinleyici.Adres + "hopi/");
                log = await Task.Run(() => (List<UrunAktarimLogModel>)tip.GetMethod("UpdateStockAndPrice").Invoke(hopi, new object[] { urunler, doviz, false }));
            }

            Assert.Equal("POST", yontem);
            Assert.Equal("Bearer belirtec", yetki);
            var items = (JArray)JObject.Parse(govde)["items"];
            Assert.Equal(2, items.Count);
            var item = (JObject)items.Single(i => (string)i["hopi_sku"] == "H-7");
            // Stock 7 less the reserve of 2; with the 10 percent commission the price 100 becomes
            // 110 and the discounted 80 becomes 88.
            Assert.Equal(5, (int)item["stock"]);
            Assert.Equal(110d, (double)item["price"]);
            Assert.Equal(88d, (double)item["discounted_price"]);
            // Without a discount no discounted price is sent.
            var indirimsiz = (JObject)items.Single(i => (string)i["hopi_sku"] == "H-8");
            Assert.Equal(55d, (double)indirimsiz["price"]);
            Assert.Null(indirimsiz["discounted_price"]);
            Assert.All(log, l => { Assert.True(l.Basarili); Assert.Equal("B-1", l.IzlemeID); });
        }

        [Fact]
        public async Task HopiCategoryListIsEmptyWhenHopiAnswersWithAnErrorPage()
        {
            Type tip = typeof(Statik).Assembly.GetType("A.HopiHelpers");
            object hopi = Activator.CreateInstance(tip);
            object kategoriler;
            // Hopi's gateway answers with an error status and an HTML page instead of JSON.
            using (var dinleyici = new YerelDinleyici((ctx, govde) => { ctx.Response.StatusCode = 502; ctx.Response.ContentType = "text/html"; return "<html>Bad Gateway</html>"; }))
            {
                tip.GetProperty("ApiLink").SetValue(hopi, dinleyici.Adres + "hopi/");
                kategoriler = await Task.Run(() => tip.GetMethod("GetKategoriler").Invoke(hopi, null));
            }

            Assert.Empty((System.Collections.IEnumerable)kategoriler);
        }
    }
}
