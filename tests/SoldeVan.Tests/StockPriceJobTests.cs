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
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The stock/price jobs, the buybox jobs and the store data sync, each reading what its writer
    /// stores: the marketplace listings that the refreshes keep, the settings that the buybox pages
    /// save, the store's categories and the automatic job's last run. The store and the
    /// marketplaces whose addresses the clients fix answer from a listener of the test's own on
    /// 127.0.0.1, to which WebRequest.RegisterPrefix hands their requests; HepsiBurada's and
    /// LC Waikiki's addresses are hidden strings, which this build has not, so their sends stop
    /// where they would call out.
    /// </summary>
    public class StockPriceJobTests : IDisposable
    {
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static StockPriceJobTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanStockPriceTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            WebRequest.RegisterPrefix("https://magaza-stok.test/", yonlendirici);
            WebRequest.RegisterPrefix("https://entegrasyon.idefix.com/", yonlendirici);
            WebRequest.RegisterPrefix("https://marketplace-smg-api-eu.emag.bg/", yonlendirici);
            WebRequest.RegisterPrefix("https://product-stores-b2b.brws.dev.intmem.net/", yonlendirici);
            // The store's and N11's SOAP clients take their endpoints from the test assembly's App.config.
            MonoWcfContracts.Register(typeof(BackgroundWorkers).Assembly);
            MonoWcfContracts.Register(typeof(UrunServisClient).Assembly);
        }

        readonly string alanAdi = Statik.AlanAdi;

        public StockPriceJobTests()
        {
            TestAyarlari.Sifirla();
            Statik.AlanAdi = "magaza-stok.test";
        }

        public void Dispose()
        {
            Statik.Ayarlar = null;
            Statik.AlanAdi = alanAdi;
        }

        static BackgroundWorkers Workers => BackgroundWorkers.GetInstense();

        static object DoWork(BackgroundWorker worker, object argument) => WorkerTests.DoWork(worker, argument);

        /// <summary>
        /// The store's and the marketplaces' side: each request is kept (SOAP operation or HTTP
        /// method, path and query, body) and answered with what cevap gives, or an empty SOAP
        /// result.
        /// </summary>
        internal sealed class Dinleyici : IDisposable
        {
            readonly YerelDinleyici dinleyici;
            public readonly List<(string Islem, string Yol, string Govde)> Istekler = new List<(string, string, string)>();

            public Dinleyici(Func<string, string, string, string> cevap)
            {
                dinleyici = new YerelDinleyici((ctx, govde) =>
                {
                    string soap = ctx.Request.Headers["SOAPAction"]?.Trim('"');
                    string islem = soap == null ? ctx.Request.HttpMethod : soap.Substring(soap.LastIndexOf('/') + 1);
                    lock (Istekler) Istekler.Add((islem, ctx.Request.Url.PathAndQuery, govde));
                    return cevap(islem, ctx.Request.Url.PathAndQuery, govde) ?? (soap != null ? MagazaSoap.SoapYaniti(islem, null, null) : "{}");
                });
                Adres = dinleyici.Adres;
                yonlendirici.Hedef = Adres;
            }

            public string Adres { get; }

            public List<(string Islem, string Yol, string Govde)> Gelen(string islem)
            {
                lock (Istekler) return Istekler.Where(i => i.Islem == islem).ToList();
            }

            public void Dispose() => dinleyici.Dispose();
        }

        static string Deger(string xml, string ad) => XDocument.Parse(xml).Descendants().First(e => e.Name.LocalName == ad).Value;

        internal static Varyasyon Urun(int id, string stokKodu, string barkod) => new Varyasyon { ID = id, UrunKartiID = 3, StokKodu = stokKodu, Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimi = "TL", Resimler = new List<string>(), Ozellikler = new List<VaryasyonOzellik>(), UrunBarkodlar = new List<UrunBarkod>() };

        static string Barkod() => "869" + Guid.NewGuid().ToString("N").Substring(0, 10);

        [Fact]
        public void HepsiBuradaStockPriceMatchesTheListingItsRefreshWrote()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.HBMerchantID = "magaza-1";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            // Stock from store 4, which holds none of these variants, so each matched variant is
            // logged (set on the loaded settings: the save writes them into the HBG columns).
            Statik.GetAyarlar().HBStoguMagadanAktar = true;
            Statik.GetAyarlar().HBStokMagaza = 4;
            // HepsiBurada lists variant 7 under its id and variant 8 under its stock code.
            string hbUrunleri = "{\"success\":true,\"totalElements\":2,\"data\":[{\"hbSku\":\"HBV7\",\"merchantSku\":\"07\",\"barcode\":\"" + Barkod() + "\"},{\"hbSku\":\"HBV8\",\"merchantSku\":\"SK-8\",\"barcode\":\"" + Barkod() + "\"}]}";
            var urunler = new List<Varyasyon> { Urun(7, "SK-7", Barkod()), Urun(8, "SK-8", Barkod()) };
            using (var taraflar = new Dinleyici((islem, yol, govde) =>
                islem == "GET" ? hbUrunleri :
                islem == "SelectMagazaStok" ? MagazaSoap.SoapYaniti(islem, typeof(SelectMagazaStokResponse), new SelectMagazaStokResponse { MagazaStokList = new List<WebMagazaStok>() }) : null))
            {
                // The HepsiBurada listing refresh.
                new HepsiBuradaV2 { ProductAllLink = taraflar.Adres }.LocalDbUrunGuncelle();

                // The automatic job's HepsiBurada send, matching by product id, then by stock code.
                foreach (var (stokKodunaGore, urunID) in new[] { (0, 7), (1, 8) })
                {
                    Statik.GetAyarlar().HBStokKodunaGoreAktar = stokKodunaGore;
                    int once = DBIslemleri.UrunAktarimLogSec(urunId: urunID, platform: EntegrasyonTipi.HepsiBurada).Count;
                    int hataOnce = DBIslemleri.SelectErrorLogs(null, null, "bworker102", null, true).Count;

                    DoWork(Workers.hbAutoProductWorker, urunler);

                    // The listing is not read again (its hidden address would fail the run), and the
                    // matched variant reaches the stock step.
                    Assert.Equal(hataOnce, DBIslemleri.SelectErrorLogs(null, null, "bworker102", null, true).Count);
                    Assert.Equal(once + 1, DBIslemleri.UrunAktarimLogSec(urunId: urunID, platform: EntegrasyonTipi.HepsiBurada).Count);
                }
            }
        }

        [Fact]
        public void IdefixQuickStockPriceRunsAgainOnTheListingItRecorded()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.IdefixAyar = new IdefixAyar { SatıcıID = "55", ApiKey = "k", SecretKey = "s", SatisFiyatTuru = "Fiyat1", IndirimliFiyatTur = "IndirimliFiyat", EksiStokAdedi = 2 };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            // A new installation: no Idefix listing kept yet.
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.Idefix);
            string barkod = Barkod();
            using (var taraflar = new Dinleyici((islem, yol, govde) =>
                yol.StartsWith("/integration/ext/integrator/products/seller/55/") ? (yol.EndsWith("page=1") ? "{\"products\":[{\"barcode\":\"" + barkod + "\",\"vendorStockCode\":\"SK-7\",\"price\":1,\"comparePrice\":1,\"inventoryQuantity\":1}]}" : "{\"products\":[]}") :
                islem == "POST" ? "{\"batchId\":\"b-1\"}" :
                islem == "GET" ? "{\"batchRequestId\":\"b-1\",\"items\":[{\"barcode\":\"" + barkod + "\",\"status\":\"SUCCESS\"}]}" : null))
            {
                // The quick stock/price send twice: the first run reads the listing from Idefix,
                // the second the one the first recorded.
                for (int i = 0; i < 2; i++)
                    Statik.UrunleriAktarV2(new List<Varyasyon> { Urun(7, "SK-7", barkod) }, EntegrasyonTipi.Idefix);

                Assert.Single(taraflar.Gelen("GET"), r => r.Yol.EndsWith("/products/seller/55/?page=1"));
                var gonderilen = taraflar.Gelen("POST");
                Assert.Equal(2, gonderilen.Count);
                Assert.All(gonderilen, r => { Assert.Equal("/integration/seller/55/products/price-and-stock", r.Yol); Assert.Contains(barkod, r.Govde); });
            }
        }

        [Fact]
        public void AutomaticProductJobSendsEmagAndLcWaikikiTheStoresVariants()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.EmagAyar = new EmagAyar { UserName = "u", Password = "p", SatisFiyatTuru = "Fiyat1", IndirimliFiyatTur = "IndirimliFiyat", EksiStokAdedi = 2 };
            ayar.LcwAyar = new LcwAyar { SupplierId = "12", SatisFiyatTuru = "Fiyat1", IndirimliFiyatTur = "IndirimliFiyat", EksiStokAdedi = 2 };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.LcWaikiki);
            string barkod = Barkod();
            // What the automatic job's dispatch hands each marketplace's worker: the store's changed variants.
            var urunler = new List<Varyasyon> { Urun(7, "SK-7", barkod) };
            // The store's currencies, which eMAG's prices are worked out in.
            var dovizler = new List<ParaBirimi> { new ParaBirimi { ID = 1, Tanim = "TL", DovizKodu = "TL", Kur = 1, Aktif = true } };
            using (var taraflar = new Dinleyici((islem, yol, govde) =>
                islem == "SelectParaBirimi" ? MagazaSoap.SoapYaniti(islem, dovizler.GetType(), dovizler) :
                yol.EndsWith("/product_offer/save") ? "{\"isError\":false,\"messages\":[]}" :
                yol.EndsWith("/product_offer/read") ? ((int)Newtonsoft.Json.Linq.JObject.Parse(govde)["currentPage"] == 1
                    ? "{\"results\":[{\"id\":501,\"name\":\"n\",\"part_number\":\"SK-7\",\"ean\":[\"" + barkod + "\"],\"sale_price\":50,\"vat\":20,\"stock\":[{\"warehouse_id\":1,\"value\":1}],\"commission\":[{\"value\":5}]}]}"
                    : "{\"results\":[]}") : null))
            {
                DoWork(Workers.emagAutoProductWorker, urunler);

                // eMAG's offers are read, and the variant's offer is saved with stock 7 less 2.
                var teklif = Newtonsoft.Json.Linq.JArray.Parse(taraflar.Gelen("POST").Single(r => r.Yol.EndsWith("/product_offer/save")).Govde).Single();
                Assert.Equal(501L, (long)teklif["id"]);
                Assert.Equal(5, (int)teklif["stock"].Single()["value"]);

                // LC Waikiki: the first run finds no listing (its refresh's address is a hidden
                // string) and records the refresh; then the listing as the refresh writes it.
                DoWork(Workers.lcwAutoProductWorker, urunler);
                DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.LcWaikiki, PlatformUrunID = "9001", PlatformStokKodu = barkod, PlatformStokKod = barkod, PlatformStokAdet = 1, PlatformListeFiyat = 1, PlatformSatisFiyat = 1 } });
                DoWork(Workers.lcwAutoProductWorker, urunler);

                // The next run reads that listing and keeps on it the stock it sends (7 less 2)
                // before its send, which stops at the hidden address.
                Assert.Equal(5d, DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.LcWaikiki }).Single(p => p.PlatformStokKod == barkod).PlatformStokAdet);
            }
        }

        /// <summary>LC Waikiki's settings with its stock deduction, its token as the client keeps it,
        /// and no listing left from another test.</summary>
        static void LcwAyari()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.LcwAyar = new LcwAyar { SupplierId = "12", SatisFiyatTuru = "Fiyat1", IndirimliFiyatTur = "IndirimliFiyat", EksiStokAdedi = 2 };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            DBIslemleri.PlatformToken.Kaydet(new BLPlatformToken { Platform = EntegrasyonTipi.LcWaikiki, Token = Newtonsoft.Json.JsonConvert.SerializeObject(new LcWaikiki.LcwTokenModel { access_token = "t", date = DateTime.Now.AddDays(1) }) });
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.LcWaikiki);
        }

        /// <summary>LC Waikiki's stock and price send of the variants against their listings, its product
        /// service address (a hidden string) pointed at the listener.</summary>
        static List<UrunAktarimLogModel> LcwStokGonder(string adres, List<Varyasyon> urunler)
        {
            var lcw = new LcWaikiki();
            typeof(LcWaikiki).GetField("lcwText6", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lcw, adres);
            var dovizler = new List<ParaBirimi> { new ParaBirimi { ID = 1, Tanim = "TL", DovizKodu = "TL", Kur = 1, Aktif = true } };
            return lcw.StokFiyatGuncelle(urunler, DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.LcWaikiki }), dovizler);
        }

        [Fact]
        public void LcWaikikiStockSendOfSeveralGroupsLogsEachVariantOnceWithItsGroupsOutcome()
        {
            LcwAyari();
            // 101 listed variants: a group of 100, whose stock batch LC Waikiki refuses, and a group
            // of one, whose batch it takes.
            var urunler = Enumerable.Range(1, 101).Select(i => Urun(i, "SK-" + i, Barkod())).ToList();
            DBIslemleri.PlatformUrun.Ekle(urunler.Select(u => new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.LcWaikiki, PlatformUrunID = "9" + u.ID, PlatformStokKodu = u.Barkod, PlatformStokKod = u.Barkod }).ToList());
            using (var taraflar = new Dinleyici((islem, yol, govde) =>
                yol.EndsWith("/update-stock") ? "{\"batchRequestId\":\"" + (govde.Contains(urunler[100].Barkod) ? "b-2" : "b-1") + "\"}" :
                yol.EndsWith("/check-update-stock-status") ? "{\"batchCount\":" + (govde.Contains("b-2") ? 1 : 0) + "}" : null))
            {
                List<UrunAktarimLogModel> sonuc = LcwStokGonder("https://magaza-stok.test", urunler);

                Assert.Equal(2, taraflar.Gelen("POST").Count(r => r.Yol.EndsWith("/update-stock")));
                Assert.Equal(101, sonuc.Count);
                Assert.Equal(101, DBIslemleri.UrunAktarimLogSec(setId: sonuc[0].SetID).Count);
                Assert.Equal(urunler.Select(u => u.ID == 101), sonuc.Select(l => l.Basarili));
            }
        }

        [Fact]
        public void LcWaikikiStockSendRefusedByLcWaikikiIsLoggedFailed()
        {
            LcwAyari();
            Varyasyon urun = Urun(7, "SK-7", Barkod());
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.LcWaikiki, PlatformUrunID = "9001", PlatformStokKodu = urun.Barkod, PlatformStokKod = urun.Barkod } });
            // LC Waikiki refuses the stock update.
            using (var dinleyici = new YerelDinleyici((ctx, govde) => { ctx.Response.StatusCode = 500; return "{\"message\":\"error\"}"; }))
            {
                List<UrunAktarimLogModel> sonuc = LcwStokGonder(dinleyici.Adres.TrimEnd('/'), new List<Varyasyon> { urun });

                UrunAktarimLogModel satir = Assert.Single(DBIslemleri.UrunAktarimLogSec(setId: Assert.Single(sonuc).SetID));
                Assert.False(satir.Basarili);
                Assert.StartsWith("500", satir.HataMesaj);
            }
        }

        [Fact]
        public void BoynerStockJobFindsTheVariantItsListingRefreshRecordedAndRefreshesOnce()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.BoynerAyar = new BoynerAyar { SupplierId = "12", SatisFiyatTuru = "Fiyat1", IndirimliFiyatTur = "IndirimliFiyat", EksiStokAdedi = 2 };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.Boyner);
            string barkod = Barkod();
            var dovizler = new List<ParaBirimi> { new ParaBirimi { ID = 1, Tanim = "TL", DovizKodu = "TL", Kur = 1, Aktif = true } };
            // Boyner lists the variant under the stock code its product send gives: card id, "-", variant id.
            using (var taraflar = new Dinleyici((islem, yol, govde) =>
                islem == "SelectParaBirimi" ? MagazaSoap.SoapYaniti(islem, dovizler.GetType(), dovizler) :
                yol.StartsWith("/list-api/filter") ? "{\"totalPages\":1,\"content\":[{\"barcode\":\"" + barkod + "\",\"title\":\"Lamba\",\"productMainId\":\"3\",\"productContentId\":9001,\"stockCode\":\"3-7\",\"listPrice\":1,\"salePrice\":1,\"quantity\":1}]}" : null))
            {
                for (int i = 0; i < 2; i++)
                    DoWork(Workers.boynerAutoProductWorker, new List<Varyasyon> { Urun(7, "SK-7", barkod) });

                // The second run reads the date the first run's refresh recorded.
                Assert.Single(taraflar.Gelen("GET"), r => r.Yol.StartsWith("/list-api/filter"));
                // The listed variant keeps the stock it is sent (7 less 2) before the send, which
                // stops at Boyner's address (empty in the code).
                Assert.Equal(5d, DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Boyner }).Single(p => p.PlatformBarkod == barkod).PlatformStokAdet);
            }
        }

        [Fact]
        public void BuyboxJobsGoOnWithTheSettingTheirPagesSave()
        {
            // A HepsiBurada listing and an Amazon product, each marked on its buybox page (a variant
            // of its own: Amazon's price feed leaves buybox products out).
            int urunID = new Random().Next(100000, 900000);
            string hbSku = "HBV" + urunID;
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.HepsiBurada, PlatformUrunID = "SK-" + urunID, PlatformStokKod = hbSku, UrunID = urunID } });
            var listelenen = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.HepsiBurada }).Single(p => p.PlatformStokKod == hbSku);
            listelenen.IsBuybox = 1;
            DBIslemleri.PlatformUrun.Update(listelenen);
            int eslestirmeID = new Random().Next(1000, 100000);
            DBLocal.AmazonUrun_Upsert(eslestirmeID, new List<AmazonUrunler> { new AmazonUrunler { EslestirmeID = eslestirmeID, UrunID = urunID, UrunBarkod = "869" + urunID, UrunAdi = "Kupa", AmazonSKU = urunID.ToString(), AmazonErrorCode = "", AmazonErrorDesc = "", DurumKodu = "", DurumAciklama = "", Pakette = "0", AmazonStandardProductID = "869" + urunID, AmazonStandardProductIDType = 1, UrunStokKodu = "SK-" + urunID } }, true);
            DBLocal.AmazonUrun_BuyBoxUrunDurumGuncelle(eslestirmeID, urunID, true);
            // Both pages' save button.
            BLAyar ayar = Statik.GetAyarlar();
            ayar.BuyBoxAyar = new List<BuyBoxAyar>
            {
                new BuyBoxAyar { CalderelMaxDiscountRate = 0.1, DiscountRate = 0.5, TriggerDate = 15, IsActive = true, Platform = EntegrasyonTipi.HepsiBurada.ToString() },
                new BuyBoxAyar { CalderelMaxDiscountRate = 0.1, DiscountRate = 1, TriggerDate = 15, IsActive = true, Platform = EntegrasyonTipi.AMAZON.ToString() }
            };
            DBIslemleri.AyarKaydet(ayar, false);
            Statik.Ayarlar = null;
            // HepsiBurada's price switch, set on the loaded settings (the save writes it into the HBG column).
            Statik.GetAyarlar().HBUpdatePrice = true;
            int amazonOnce = DBIslemleri.SelectErrorLogs(null, null, "400", null, true).Count;

            using (new Dinleyici((islem, yol, govde) => null))
            {
                // HepsiBurada's job asks for the marked listing's offers, through a client this build
                // lacks, which fails plainly.
                var hata = Assert.Throws<TargetInvocationException>(() => DoWork(Workers.hbBuyboxWorker, null));
                Assert.IsType<NotSupportedException>(hata.InnerException);
                Assert.Contains(nameof(MarketPlaceActions), hata.InnerException.Message);

                // Amazon's job asks Amazon for the marked product's offers; with no token stored the
                // client refuses, which it logs.
                Record.Exception(() => DoWork(Workers.azBuyboxWorker, null));
                Assert.Equal(amazonOnce + 1, DBIslemleri.SelectErrorLogs(null, null, "400", null, true).Count);
            }
        }

        [Fact]
        public void CategoryListHasTheStoresCategoriesOnceAfterTwoSyncs()
        {
            int kok = new Random().Next(100000, 900000), alt = kok + 1;
            var kategoriler = new List<Kategori>
            {
                new Kategori { ID = kok, PID = 0, Tanim = "Ev", Aktif = true, Sira = 1, Kod = "", Url = "", Icerik = "", SeoSayfaBaslik = "", SeoAnahtarKelime = "", SeoSayfaAciklama = "" },
                new Kategori { ID = alt, PID = kok, Tanim = "Lamba", Aktif = true, Sira = 2, Kod = "", Url = "", Icerik = "", SeoSayfaBaslik = "", SeoAnahtarKelime = "", SeoSayfaAciklama = "" }
            };
            using (new Dinleyici((islem, yol, govde) => islem == "SelectKategori" ? MagazaSoap.SoapYaniti(islem, kategoriler.GetType(), kategoriler) : null))
            {
                // The table sync page's category row, run twice.
                DBLocal.CaldereltanAl_Kategoriler(true);
                DBLocal.CaldereltanAl_Kategoriler(true);

                // The category pairing window's store list.
                List<Kategori> liste = Statik.GetKategoriler();

                Assert.Equal("Ev", Assert.Single(liste, k => k.ID == kok).Tanim);
                Assert.Equal(kok, Assert.Single(liste, k => k.ID == alt).PID);
            }
        }

        [Fact]
        public void SupplierFieldListsTheSuppliersTheSyncStoredWithoutAskingTheStoreAgain()
        {
            int id = new Random().Next(100000, 900000);
            var tedarikciler = new List<Tedarikci> { new Tedarikci { ID = id, Tanim = "Toptanci", Aktif = true } };
            using (var magaza = new Dinleyici((islem, yol, govde) => islem == "SelectTedarikci" ? MagazaSoap.SoapYaniti(islem, tedarikciler.GetType(), tedarikciler) : null))
            {
                // The table sync page's supplier row.
                DBLocal.CaldereltanAl_Tedarikciler(true);

                // The value window's store values for a field of the supplier group.
                var degerler = CalderelEslestirmeAlanlari.GetCalderelEslestirmeDegerleri(CalderelAlanTipleri.Tedarikci, 0);

                Assert.Equal("Toptanci", Assert.Single(degerler, d => d.Value == id.ToString()).Name);
                Assert.Single(magaza.Gelen("SelectTedarikci"));
            }
        }

        [Fact]
        public void AutomaticProductJobStartsFromItsLastRun()
        {
            Statik.EntegrasyonTarihiniKullan = false;
            var istek = new WorkerUrunListelemeRequestModel { TumUrunler = false, Platformlar = new List<EntegrasyonTipi> { EntegrasyonTipi.N11 }, OtomatikAktarim = true };
            var urunler = new List<Varyasyon> { Urun(7, "SK-7", Barkod()) };
            // The last run's N11 send recorded its end, as its completion handler does.
            DateTime bitis = DateTime.Now;
            DBIslemleri.SonGuncellemeTarihiDuzenle(bitis, EntegrasyonTipi.N11);
            using (var magaza = new Dinleyici((islem, yol, govde) => islem == "SelectVaryasyon" ? MagazaSoap.SoapYaniti(islem, urunler.GetType(), urunler) : null))
            {
                // The timer's tick hands the listing worker this request; its progress goes to a
                // bare worker, which keeps the main window out of it.
                typeof(BackgroundWorkers).GetMethod("urunListelemeWorker_DoWork", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Workers, new object[] { new BackgroundWorker { WorkerReportsProgress = true }, new DoWorkEventArgs(istek) });

                // The run lists the products changed since ten minutes before that end.
                DateTime baslangic = DateTime.Parse(Deger(magaza.Gelen("SelectVaryasyon").Last().Govde, "FiyatStokGuncellemeTarihiBas"));
                Assert.InRange(baslangic, bitis.AddMinutes(-10).AddSeconds(-2), bitis.AddMinutes(-10).AddSeconds(2));
            }
        }

        [Fact]
        public void AutomaticProductJobStartsFromAnUnfinishedRunsStart()
        {
            Statik.EntegrasyonTarihiniKullan = false;
            var istek = new WorkerUrunListelemeRequestModel { TumUrunler = false, Platformlar = new List<EntegrasyonTipi> { EntegrasyonTipi.SaticiBaskenti }, OtomatikAktarim = true };
            // A run three hours ago recorded its start, as the automatic listing does, and its send never ended.
            DateTime onceki = DateTime.Now.AddHours(-3);
            DBIslemleri.BaslangicTarihiGuncelleme(onceki, EntegrasyonTipi.SaticiBaskenti);
            using (var magaza = new Dinleyici((islem, yol, govde) => null))
            {
                typeof(BackgroundWorkers).GetMethod("urunListelemeWorker_DoWork", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Workers, new object[] { new BackgroundWorker { WorkerReportsProgress = true }, new DoWorkEventArgs(istek) });

                // The run lists the products changed since an hour and ten minutes before that start.
                DateTime baslangic = DateTime.Parse(Deger(magaza.Gelen("SelectVaryasyon").Last().Govde, "FiyatStokGuncellemeTarihiBas"));
                Assert.InRange(baslangic, onceki.AddMinutes(-70).AddSeconds(-2), onceki.AddMinutes(-70).AddSeconds(2));
            }
        }
    }
}
