using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using MarketPlace.Model.SqlLiteModel.TwoWaySync;
using Newtonsoft.Json.Linq;
using SoldeVan.BL;
using SoldeVan.Views.Shared.UserControls.Repository;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// Idefix's price and stock update, built from a store product and the Idefix product kept in
    /// the local database. Idefix's address is fixed in the class, so requests to it are handed by
    /// WebRequest.RegisterPrefix to a listener of the test's own on 127.0.0.1.
    /// </summary>
    public class IdefixRequestTests
    {
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static IdefixRequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanIdefixTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            WebRequest.RegisterPrefix("https://entegrasyon.idefix.com/", yonlendirici);
        }

        public IdefixRequestTests() => TestAyarlari.Sifirla();

        // An item that Idefix's batch result rejects is logged failed.
        [Theory]
        [InlineData("SUCCESS", true)]
        [InlineData("ITEM_REJECTED", false)]
        public async Task IdefixPriceStockUpdateSendsBarcodeStockAndCommissionedPrices(string durum, bool basarili)
        {
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.IdefixAyar = new IdefixAyar
            {
                SatıcıID = "55",
                ApiKey = "k",
                SecretKey = "s",
                SatisFiyatTuru = "Fiyat1",
                IndirimliFiyatTur = "IndirimliFiyat",
                KomisyonTipi = (int)KomisyonTip.Yuzde,
                KomisyonDegeri = "10",
                EksiStokAdedi = 2
            };
            DBIslemleri.AyarKaydet(ayar, true);

            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel>
            {
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Idefix, PlatformUrunID = barkod, PlatformBarkod = barkod, PlatformStokAdet = 1, PlatformSatisFiyat = 1, PlatformListeFiyat = 1 }
            });
            var filtre = new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Idefix };
            List<PlatformUrunModel> kayitli = DBIslemleri.PlatformUrun.Sec(filtre);
            var urun = new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, IndirimliFiyati = 80, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimiID = 1, UrunBarkodlar = new List<UrunBarkod>() };
            var doviz = new List<ParaBirimi> { new ParaBirimi { ID = 1, Tanim = "TRY", Kur = 1 } };

            var istekler = new List<(string Method, string Yol, string Yetki, string Govde)>();
            List<UrunAktarimLogModel> log;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                lock (istekler) istekler.Add((ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath, ctx.Request.Headers["Authorization"], govde));
                return ctx.Request.HttpMethod == "POST"
                    ? "{\"batchId\":\"b-1\"}"
                    : "{\"batchRequestId\":\"b-1\",\"items\":[{\"barcode\":\"" + barkod + "\",\"status\":\"" + durum + "\"}]}";
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;

                log = await Task.Run(() => new Idefix().StokFiyatGuncelle(new List<Varyasyon> { urun }, kayitli, doviz));
            }

            var gonderilen = istekler.Single(i => i.Method == "POST");
            Assert.Equal("/integration/seller/55/products/price-and-stock", gonderilen.Yol);
            Assert.Equal(Convert.ToBase64String(Encoding.UTF8.GetBytes("k:s")), gonderilen.Yetki);
            var item = (JObject)JObject.Parse(gonderilen.Govde)["items"].Single();
            Assert.Equal(barkod, (string)item["barcode"]);
            // Stock 7 less the reserve of 2; with the 10 percent commission the discounted 80
            // becomes the price 88 and the price 100 the compare price 110.
            Assert.Equal(5, (int)item["inventoryQuantity"]);
            Assert.Equal(88d, (double)item["price"]);
            Assert.Equal(110d, (double)item["comparePrice"]);
            // The batch's outcome is read back by its id.
            Assert.Contains(istekler, i => i.Method == "GET" && i.Yol == "/integration/seller/55/price-and-stock/b-1");
            Assert.Equal(basarili, log.Single().Basarili);
            // The transfer log lists the send's row; its detail window (UrunAktarimLogDetayWindow)
            // reads the row by ID and hands its batch id to the batch check (BatchKontrol).
            int id = new PrTransferQuery().GetPrTransferLogsWithPagination(new PrPaginationUrunAktarimLog { SetID = log.Single().SetID }).Single().ID;
            Assert.Equal("b-1", new Uygulama().GetirUrunAktarimLog(new FiltreUrunAktarimLog { ID = id }).Single().IzlemeID);

            // The values sent are kept on the stored Idefix product.
            var sonra = DBIslemleri.PlatformUrun.Sec(filtre).Single(p => p.PlatformUrunID == barkod);
            Assert.Equal(5, sonra.PlatformStokAdet);
            Assert.Equal(88d, sonra.PlatformSatisFiyat);
        }

        /// <summary>Idefix's settings saved as its settings page saves them, with the given price list.</summary>
        private static void IdefixAyari(string satisFiyatTuru)
        {
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.IdefixAyar = new IdefixAyar { SatıcıID = "55", ApiKey = "k", SecretKey = "s", SatisFiyatTuru = satisFiyatTuru, IndirimliFiyatTur = "IndirimliFiyat", EksiStokAdedi = 2 };
            DBIslemleri.AyarKaydet(ayar, true);
        }

        [Fact]
        public async Task IdefixPriceStockUpdateSendsThePriceOfTheChosenPriceList()
        {
            // The compare price from the store's tenth price list.
            IdefixAyari("Fiyat10Kdv");
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var kayitli = new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Idefix, PlatformUrunID = barkod, PlatformBarkod = barkod, PlatformStokAdet = 1, PlatformSatisFiyat = 1, PlatformListeFiyat = 1 } };
            var urun = new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, IndirimliFiyati = 80, SatisFiyati10 = 150, SatisFiyati11 = 170, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimiID = 1, UrunBarkodlar = new List<UrunBarkod>() };

            var govdeler = new List<string>();
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                if (ctx.Request.HttpMethod == "POST") lock (govdeler) govdeler.Add(govde);
                return ctx.Request.HttpMethod == "POST" ? "{\"batchId\":\"b-1\"}" : "{\"batchRequestId\":\"b-1\",\"items\":[]}";
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;
                await Task.Run(() => new Idefix().StokFiyatGuncelle(new List<Varyasyon> { urun }, kayitli, new List<ParaBirimi> { new ParaBirimi { ID = 1, Tanim = "TRY", Kur = 1 } }));
            }

            var item = (JObject)JObject.Parse(govdeler.Single())["items"].Single();
            Assert.Equal(150d, (double)item["comparePrice"]);
        }

        [Fact]
        public async Task IdefixPriceStockUpdateOfSeveralBatchesLogsEachVariantOnceWithItsBatchsOutcome()
        {
            IdefixAyari("Fiyat1");
            // 101 listed variants: a batch of 100, which Idefix refuses, and a batch of one.
            var urunler = Enumerable.Range(1, 101).Select(i => StockPriceJobTests.Urun(i, "SK-" + i, "869" + Guid.NewGuid().ToString("N").Substring(0, 10))).ToList();
            var kayitli = urunler.Select(u => new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Idefix, PlatformUrunID = u.Barkod, PlatformBarkod = u.Barkod }).ToList();
            List<UrunAktarimLogModel> log;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                if (govde.Contains(urunler[0].Barkod)) ctx.Response.StatusCode = 400;
                return ctx.Request.HttpMethod == "POST" ? "{\"batchId\":\"b-1\"}" : "{\"batchRequestId\":\"b-1\",\"items\":[]}";
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;
                log = await Task.Run(() => new Idefix().StokFiyatGuncelle(urunler, kayitli, new List<ParaBirimi>()));
            }

            Assert.Equal(101, DBIslemleri.UrunAktarimLogSec(setId: log[0].SetID).Count);
            Assert.Equal(urunler.Select(u => u.ID == 101), log.Select(l => l.Basarili));
        }
    }
}
