using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// N11's stock update from store products, through the store-stock transfer the program runs
    /// (Statik.MagazaUrunleriAktar). N11's SOAP address comes from the client configuration and the
    /// store's from the shop domain, so requests to both are handed by WebRequest.RegisterPrefix
    /// to a listener of the test's own on 127.0.0.1.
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
            MonoWcfContracts.Register(typeof(Statik).Assembly);
        }

        public N11RequestTests() => TestAyarlari.Sifirla();

        [Fact]
        public async Task N11StoreStockTransferSendsSellerStockCodeAndStock()
        {
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.N11ApiKey = "anahtar";
            ayar.N11SecretKey = "gizli";
            ayar.N11StokKodunaGoreAktar = 1;
            ayar.N11EksiStokAdedi = 2;
            DBIslemleri.AyarKaydet(ayar, true);
            string alanAdi = Statik.AlanAdi;
            Statik.AlanAdi = "magaza.test";

            string stokKodu = "SK-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel>
            {
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.N11, PlatformUrunID = "n11-" + stokKodu, PlatformStokKod = stokKodu, PlatformStokAdet = 1 }
            });
            var urun = new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = stokKodu + " ", Barkod = "869" + stokKodu, StokAdedi = 7, SatisFiyati = 100, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimi = "TRY", UrunBarkodlar = new List<UrunBarkod>() };

            var istekler = new List<(string Yol, string Govde)>();
            string adres = $"http://127.0.0.1:{YerelPort.Bos()}/";
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(adres);
                listener.Start();
                var sunucu = Task.Run(async () =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext ctx;
                        try { ctx = await listener.GetContextAsync(); } catch { return; }
                        string govde = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                        lock (istekler) istekler.Add((ctx.Request.Url.AbsolutePath, govde));
                        if (ctx.Request.Url.AbsolutePath.StartsWith("/ws/"))
                        {
                            byte[] bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><ns:UpdateStockByStockSellerCodeResponse xmlns:ns=\"http://www.n11.com/ws/schemas\"><result><status>failure</status></result></ns:UpdateStockByStockSellerCodeResponse></s:Body></s:Envelope>");
                            ctx.Response.ContentType = "text/xml; charset=utf-8";
                            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        }
                        else
                        {
                            // The store's services are not part of this job.
                            ctx.Response.StatusCode = 404;
                        }
                        ctx.Response.Close();
                    }
                });
                yonlendirici.Hedef = adres;

                try { await Task.Run(() => Statik.MagazaUrunleriAktar(new List<MagazaProductModel> { new MagazaProductModel { urunler = urun } }, EntegrasyonTipi.N11)); }
                finally { Statik.AlanAdi = alanAdi; }
            }

            var gonderilen = istekler.Single(i => i.Yol == "/ws/ProductStockService/");
            XElement istek = XDocument.Parse(gonderilen.Govde).Descendants().Single(e => e.Name.LocalName == "UpdateStockByStockSellerCodeRequest");
            Assert.Equal("anahtar", (string)istek.Descendants().Single(e => e.Name.LocalName == "appKey"));
            Assert.Equal("gizli", (string)istek.Descendants().Single(e => e.Name.LocalName == "appSecret"));
            XElement kalem = istek.Descendants().Single(e => e.Name.LocalName == "stockItem");
            // The settings send the trimmed stock code; stock 7 less the reserve of 2.
            Assert.Equal(stokKodu, (string)kalem.Elements().Single(e => e.Name.LocalName == "sellerStockCode"));
            Assert.Equal("5", (string)kalem.Elements().Single(e => e.Name.LocalName == "quantity"));
        }
    }
}
