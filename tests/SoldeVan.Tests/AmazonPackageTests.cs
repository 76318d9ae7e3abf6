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
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The Amazon transfer window's package refresh: the feed built from the store's products is
    /// written where the send reads it, and the package is listed by the window's own reader. The
    /// store's product service (the category's technical details) is a listener of the test's own
    /// on 127.0.0.1, reached through WebRequest.RegisterPrefix.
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
        public async Task ProductPackageRefreshWritesTheFeedAndStoresThePackageUnsent()
        {
            var ayar = DBIslemleri.AyarSec();
            ayar.AZMerchantID = "M-42";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            // The Amazon catalogue database (downloaded by the program) with its tables, empty.
            Directory.CreateDirectory(Statik.MarketPlaceKlasorYolu);
            using (var cn = new SQLiteConnection(new AmazonHelper().ConnectionString))
            using (var schema = new StreamReader(typeof(DBIslemleri).Assembly.GetManifestResourceStream("SoldeVan.Data.Schema.sql")))
            {
                cn.Open();
                using (var cm = new SQLiteCommand(schema.ReadToEnd(), cn))
                    cm.ExecuteNonQuery();
            }
            var eslestirme = new BLEslestirme { ID = new Random().Next(1000, 100000), CalderelKategoriID = 5, OmniKategori = 0, AmazonProductType = "" };
            var urunler = new List<UrunKarti>
            {
                new UrunKarti
                {
                    ID = 3, UrunAdi = "Kupa", Marka = "B", ParaBirimi = "TRY",
                    Varyasyonlar = new List<Varyasyon> { new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = "8690000000007", StokAdedi = 7, Aktif = true, Resimler = new List<string>(), Ozellikler = new List<VaryasyonOzellik>() } }
                }
            };
            string dosya = AmazonMetot.GetFeedPath(AmazonFeedType.POST_PRODUCT_DATA, eslestirme.ID)[0];
            var istekler = new List<string>();
            string adres = $"http://127.0.0.1:{YerelPort.Bos()}/";
            string alanAdi = Statik.AlanAdi;
            Version surum = MarketPlace.Tools.Extends.WebSiteVersiyon;
            using (var listener = new HttpListener())
            try
            {
                listener.Prefixes.Add(adres);
                listener.Start();
                var sunucu = Task.Run(async () =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext ctx;
                        try { ctx = await listener.GetContextAsync(); } catch { return; }
                        string islem = ctx.Request.Headers["SOAPAction"].Trim('"');
                        islem = islem.Substring(islem.LastIndexOf('/') + 1);
                        lock (istekler) istekler.Add(islem);
                        // The store holds no technical details for the category: an empty list.
                        byte[] bytes = System.Text.Encoding.UTF8.GetBytes($"<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><{islem}Response xmlns=\"http://tempuri.org/\"><{islem}Result/></{islem}Response></s:Body></s:Envelope>");
                        ctx.Response.ContentType = "text/xml; charset=utf-8";
                        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        ctx.Response.Close();
                    }
                });
                yonlendirici.Hedef = adres;
                Statik.AlanAdi = "magaza-amazon.test";
                // A store of today's version: the category's technical details are asked of the store.
                MarketPlace.Tools.Extends.WebSiteVersiyon = new Version(8, 11, 359);

                List<BLSonuc> sonuc = await Task.Run(() => new AmazonHelper().PaketleriGuncelle(eslestirme, new List<AmazonFeedType> { AmazonFeedType.POST_PRODUCT_DATA }, urunler, new List<ParaBirimi> { new ParaBirimi { Tanim = "TRY", Kur = 1 } }));

                Assert.Contains("SelectTeknikDetayOzellik", istekler);
                Assert.True(sonuc.Single().Basarili);
                var zarf = XDocument.Parse(File.ReadAllText(dosya)).Root;
                Assert.Equal("AmazonEnvelope", zarf.Name.LocalName);
                Assert.Equal("M-42", (string)zarf.Element("Header").Element("MerchantIdentifier"));
                Assert.Equal("Product", (string)zarf.Element("MessageType"));
                var paket = DBLocal.SelectAmazonPaketler(eslestirme.ID).Single();
                // The product package, as the window's send checks know it.
                Assert.Equal("Urun", paket.PaketTuru);
                // Not yet sent: the window's check button refuses it until the send gives an id.
                Assert.Equal("0", paket.SubmissionID);
                Assert.False(paket.KontrolEdildi);
            }
            finally
            {
                Statik.AlanAdi = alanAdi;
                MarketPlace.Tools.Extends.WebSiteVersiyon = surum;
                File.Delete(dosya);
            }
        }
    }
}
