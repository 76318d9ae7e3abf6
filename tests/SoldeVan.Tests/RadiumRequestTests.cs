using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using Newtonsoft.Json.Linq;
using SoldeVan.BL;
using Xunit;
using static SoldeVan.Tests.MagazaSoap;

namespace SoldeVan.Tests
{
    /// <summary>
    /// Radium's stock and price update: the mapped category's store products are read from the
    /// store's product service, and those Radium already lists are sent to its stock/price batch
    /// endpoint. Radium's address is fixed in the class and the store's comes from the shop domain,
    /// so requests to both are handed by WebRequest.RegisterPrefix to a listener of the test's own
    /// on 127.0.0.1.
    /// </summary>
    public class RadiumRequestTests
    {
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static RadiumRequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanRadiumTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            WebRequest.RegisterPrefix("https://mp-external-api.radium.com.tr/", yonlendirici);
            WebRequest.RegisterPrefix("https://magaza-radium.test/", yonlendirici);
            // The class makes a store SOAP client from the configuration when it is built, and the
            // quick stock/price send builds N11's.
            MonoWcfContracts.Register(typeof(MarketPlace.Calderel.Custom.CustomServisClient).Assembly);
            MonoWcfContracts.Register(typeof(Statik).Assembly);
        }

        public RadiumRequestTests() => TestAyarlari.Sifirla();


        [Fact]
        public async Task RadiumStockPriceUpdateSendsBarcodeStockAndCommissionedPrices()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.RadiumUserName = "u";
            ayar.RadiumPassword = "p";
            ayar.RadiumSatisFiyatiTuru = "Fiyat1";
            ayar.RadiumIndirimliFiyatTuru = "IndirimliFiyat";
            ayar.RadiumKomisyonTipi = (int)KomisyonTip.Yuzde;
            ayar.RadiumKomisyonDegeri = "10";
            ayar.RadiumEksiStokAdedi = 2;
            DBIslemleri.AyarKaydet(ayar, true);

            int kategoriID = new Random().Next(100000, 900000);
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var kart = new UrunKarti
            {
                ID = 3, UrunAdi = "Masa Lambasi", Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(),
                Varyasyonlar = new List<Varyasyon> { new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, IndirimliFiyati = 80, KdvDahil = true, KdvOrani = 20, ParaBirimi = "TRY", Aktif = true, Ozellikler = new List<VaryasyonOzellik>(), Resimler = new List<string>() } }
            };

            var istekler = new List<(string Islem, string Yol, string Yetki, string Govde)>();
            string alanAdi = Statik.AlanAdi;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                string islem = ctx.Request.Headers["SOAPAction"]?.Trim('"');
                islem = islem == null ? ctx.Request.HttpMethod : islem.Substring(islem.LastIndexOf('/') + 1);
                lock (istekler) istekler.Add((islem, ctx.Request.Url.AbsolutePath, ctx.Request.Headers["Authorization"], govde));
                if (islem == "SelectUrun")
                    return SoapYaniti(islem, typeof(List<UrunKarti>), new List<UrunKarti> { kart });
                if (ctx.Request.Headers["SOAPAction"] != null)
                    return SoapYaniti(islem, null, null);
                // Radium already lists the card, so its variations go the stock/price way.
                return islem == "GET" ? "{\"totalElements\":1,\"content\":[]}" : "{\"data\":\"b-1\"}";
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;
                Statik.AlanAdi = "magaza-radium.test";
                try
                {
                    object radium = Activator.CreateInstance(typeof(Statik).Assembly.GetType("A.BLRadium"), true);
                    var eslestirme = new BLEslestirme { ID = 1, Tip = EntegrasyonTipi.Radium, Tanim = "Lamba", CalderelKategoriID = kategoriID };
                    await Task.Run(() => radium.GetType().GetMethod("UrunAktar").Invoke(radium, new object[] { eslestirme, new EslestirmeFiltreModel() }));
                }
                finally { Statik.AlanAdi = alanAdi; }
            }

            // The mapped category's products are read from the store, and the card is looked up on Radium.
            Assert.Equal(kategoriID.ToString(), (string)XDocument.Parse(istekler.First(i => i.Islem == "SelectUrun").Govde).Descendants().Single(e => e.Name.LocalName == "KategoriID"));
            Assert.Contains(istekler, i => i.Islem == "GET" && i.Yol == "/api/products/3");
            var gonderilen = istekler.Single(i => i.Islem == "POST");
            Assert.Equal("/api/batchrequest/updateStockPriceRequest", gonderilen.Yol);
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("u:p")), gonderilen.Yetki);
            var item = (JObject)JObject.Parse(gonderilen.Govde)["items"].Single();
            Assert.Equal(barkod, (string)item["barcode"]);
            // Stock 7 less the reserve of 2; with the 10 percent commission the discounted 80
            // becomes the sale price 88 and the price 100 the list price 110.
            Assert.Equal(5d, (double)item["quantity"]);
            Assert.Equal(88d, (double)item["salePrice"], 6);
            Assert.Equal(110d, (double)item["listPrice"], 6);
        }

        [Fact]
        public async Task RadiumQuickStockPriceSendPostsTheVariantsBarcodeAndStock()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.RadiumUserName = "u";
            ayar.RadiumPassword = "p";
            ayar.RadiumSatisFiyatiTuru = "Fiyat1";
            ayar.RadiumIndirimliFiyatTuru = "IndirimliFiyat";
            ayar.RadiumEksiStokAdedi = 2;
            DBIslemleri.AyarKaydet(ayar, true);
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var urunler = new List<Varyasyon>
            {
                new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, IndirimliFiyati = 80, KdvDahil = true, Aktif = true, ParaBirimi = "TRY" },
                // No barcode: Radium's stock/price items are known by barcode only.
                new Varyasyon { ID = 8, UrunKartiID = 3, StokKodu = "SK-8", Barkod = "", StokAdedi = 4, SatisFiyati = 50, KdvDahil = true, Aktif = true, ParaBirimi = "TRY" }
            };

            var istekler = new List<(string Islem, string Yol, string Govde)>();
            string alanAdi = Statik.AlanAdi;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                string islem = ctx.Request.Headers["SOAPAction"]?.Trim('"');
                lock (istekler) istekler.Add((islem ?? ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath, govde));
                // The store's exchange rates come back empty; Radium takes the batch.
                return islem != null ? SoapYaniti(islem.Substring(islem.LastIndexOf('/') + 1), null, null) : "{\"data\":\"b-2\"}";
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;
                Statik.AlanAdi = "magaza-radium.test";
                try { await Task.Run(() => Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.Radium)); }
                finally { Statik.AlanAdi = alanAdi; }
            }

            var gonderilen = istekler.Single(i => i.Islem == "POST");
            Assert.Equal("/api/batchrequest/updateStockPriceRequest", gonderilen.Yol);
            var item = (JObject)JObject.Parse(gonderilen.Govde)["items"].Single();
            Assert.Equal(barkod, (string)item["barcode"]);
            // Stock 7 less the reserve of 2.
            Assert.Equal(5d, (double)item["quantity"]);
        }

        [Fact]
        public async Task RadiumLoginCheckReportsTheInvalidCredentialsAnswerAsUnauthorized()
        {
            // Radium answers the product list call of a wrong user with its error text.
            using (var dinleyici = new YerelDinleyici((ctx, govde) => "{\"errors\":[{\"message\":\"Geçersiz kullanıcı bilgileri\"}]}"))
            {
                yonlendirici.Hedef = dinleyici.Adres;
                object radium = Activator.CreateInstance(typeof(Statik).Assembly.GetType("A.BLRadium"), true);
                var sonuc = (MarketPlace.Model.WebResponse)await Task.Run(() => radium.GetType().GetMethod("CheckLogin").Invoke(radium, new object[] { "u", "yanlis" }));
                Assert.Equal(HttpStatusCode.Unauthorized, sonuc.Status);
            }
        }
    }
}
