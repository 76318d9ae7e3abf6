using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json.Linq;
using SoldeVan.BL;
using Xunit;
using static SoldeVan.Tests.MagazaSoap;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The returns job of Radium's order screen (RadiumEntegrasyon.IadeleriGonder): each store
    /// order whose packages the order service lists is sent as a return, one request per returned
    /// line. Both addresses are fixed in the class, so requests to them are handed by
    /// WebRequest.RegisterPrefix to a listener of the test's own on 127.0.0.1. Also the store-side
    /// record of a HepsiBurada return line (CalderelServis.SetSiparisUrunDurum, which HepsiBurada's
    /// return screens call), whose store comes from the shop domain in the same way.
    /// </summary>
    public class ReturnTests
    {
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static ReturnTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanReturnTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            WebRequest.RegisterPrefix("https://oms-external.hepsiburada.com/", yonlendirici);
            WebRequest.RegisterPrefix("https://marketplace-api.bilbenimdukkanim.com/", yonlendirici);
            WebRequest.RegisterPrefix("https://magaza-hbiade.test/", yonlendirici);
            MonoWcfContracts.Register(typeof(SiparisServisClient).Assembly);
        }

        public ReturnTests() => TestAyarlari.Sifirla();

        [Fact]
        public async Task ReturnsAreSentPerReturnedLineOnlyForOrdersWithPackages()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.RadiumUserName = "u";
            ayar.RadiumPassword = "p";
            DBIslemleri.AyarKaydet(ayar, true);

            var siparisler = new List<WebSiparis>
            {
                new WebSiparis { SiparisNo = "S-1", Urunler = new List<WebSiparisUrun>
                {
                    new WebSiparisUrun { UrunID = 11, Adet = 1, Durum = 0 },
                    new WebSiparisUrun { UrunID = 12, Adet = 2, Durum = 2 },
                    new WebSiparisUrun { UrunID = 13, Adet = 3, Durum = 2 }
                } },
                // No package is listed for this order, so nothing is sent for it.
                new WebSiparis { SiparisNo = "S-2", Urunler = new List<WebSiparisUrun> { new WebSiparisUrun { UrunID = 21, Adet = 1, Durum = 2 } } }
            };

            var istekler = new List<(string Yontem, string Yol, string Yetki, string Govde)>();
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                lock (istekler) istekler.Add((ctx.Request.HttpMethod, ctx.Request.Url.PathAndQuery, ctx.Request.Headers["Authorization"], govde));
                return ctx.Request.Url.AbsolutePath == "/packages"
                    ? "{\"totalElements\":" + (ctx.Request.Url.Query.EndsWith("S-1") ? 1 : 0) + "}"
                    : "{\"status\":\"ok\"}";
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;

                object radium = Activator.CreateInstance(typeof(Statik).Assembly.GetType("A.RadiumEntegrasyon"), true);
                await Task.Run(() => radium.GetType().GetMethod("IadeleriGonder").Invoke(radium, new object[] { siparisler }));
            }

            // Each order's packages are asked for first.
            Assert.Equal(new[] { "/packages?orderNumber=S-1", "/packages?orderNumber=S-2" }, istekler.Where(i => i.Yontem == "GET").Select(i => i.Yol));
            var iadeler = istekler.Where(i => i.Yontem == "POST").ToList();
            Assert.All(iadeler, i => Assert.Equal("/api/return", i.Yol));
            Assert.All(iadeler, i => Assert.Equal("Basic " + Convert.ToBase64String(Encoding.Default.GetBytes("u:p")), i.Yetki));
            // The returned lines (Durum 2) of the order with packages, one request each.
            var govdeler = iadeler.Select(i => JObject.Parse(i.Govde)).ToList();
            Assert.Equal(new[] { "S-1", "S-1" }, govdeler.Select(g => (string)g["saleCode"]));
            Assert.Equal(new[] { 12, 13 }, govdeler.Select(g => (int)g["importCode"]));
            Assert.Equal(new[] { 2.0, 3.0 }, govdeler.Select(g => (double)g["quantity"]));
        }

        [Fact]
        public void HepsiBuradaReturnIsRecordedOnTheStoreLineOfTheListingsStockCode()
        {
            // The claim type paired with the store's return status, as the return pairing page saves it.
            DBIslemleri.UrunIadeEslestirmeleriKaydet(new[] { new DBIslemleri.UrunIadeEslestirmeleri { PlatformTipi = (int)EntegrasyonTipi.HepsiBurada, OmniStatus = "Ücretsiz İade", CalderelDurumId = 5, CalderelUrunIadeNedenId = 2, CalderelUrunIslemId = 3 } });
            // HepsiBurada's listings of the store's variants 12 and 11, the second under the stock
            // code the claim names.
            string sku = "HB-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.HepsiBurada, PlatformUrunID = sku + "-2", PlatformStokKod = sku + "-2", UrunID = 12 });
            DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.HepsiBurada, PlatformUrunID = sku, PlatformStokKod = sku, UrunID = 11 });

            var magaza = new List<(string Islem, string Govde)>();
            string alanAdi = Statik.AlanAdi;
            Result sonuc;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                string soap = ctx.Request.Headers["SOAPAction"].Trim('"');
                string islem = soap.Substring(soap.LastIndexOf('/') + 1);
                lock (magaza) magaza.Add((islem, govde));
                // The store keeps the order as 555, with the variant on line 901 beside another line.
                return islem == "SelectEntegrasyonId" ? SoapYaniti(islem, typeof(string), "555")
                    : islem == "SelectSiparis" ? SoapYaniti(islem, typeof(List<WebSiparis>), new List<WebSiparis> { new WebSiparis { ID = 555, Urunler = new List<WebSiparisUrun> { new WebSiparisUrun { ID = 901, UrunID = 11 }, new WebSiparisUrun { ID = 902, UrunID = 12 } } } })
                    : islem == "SetSiparisUrunDurum" ? SoapYaniti(islem, typeof(SetSiparisUrunDurumResponse), new SetSiparisUrunDurumResponse())
                    : SoapYaniti(islem, typeof(SetSiparisDurumResponse), new SetSiparisDurumResponse());
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;
                Statik.AlanAdi = "magaza-hbiade.test";
                try { sonuc = Task.Run(() => CalderelServis.SetSiparisUrunDurum("HB-S-1", EntegrasyonTipi.HepsiBurada, sku, 1, "Ücretsiz İade")).Result; }
                finally { Statik.AlanAdi = alanAdi; }
            }

            // The listing's variant leads to its line, whose return is recorded with the paired status.
            Assert.False(sonuc.Hatali, sonuc.Mesaj);
            XElement satir = XDocument.Parse(magaza.Single(i => i.Islem == "SetSiparisUrunDurum").Govde).Descendants().Single(e => e.Name.LocalName == "request");
            Assert.Equal("901", satir.Elements().Single(e => e.Name.LocalName == "SiparisUrunID").Value);
            Assert.Equal("5", satir.Elements().Single(e => e.Name.LocalName == "DurumID").Value);
        }

        [Fact]
        public void HepsiburadaReturnListHoldsEachReturnOnce()
        {
            // One return in the range: the first page holds it, the next one is empty.
            using (var dinleyici = new YerelDinleyici((ctx, govde) => ctx.Request.QueryString["offset"] == "0"
                ? "[{\"orderNumber\":\"HB-1\",\"sku\":\"SKU-1\",\"quantity\":1,\"claimType\":\"RETURN\"}]"
                : "[]"))
            {
                var hb = new HepsiBuradaV2 { OrderReturnLink = dinleyici.Adres + "returns/", UserName = "magaza", Password = "sifre" };

                var iadeler = hb.HBOrderReturnList("2026-01-01 00:00", "2026-01-02 00:00", "");

                Assert.Equal("HB-1", Assert.Single(iadeler).orderNumber);
            }
        }
    }
}
