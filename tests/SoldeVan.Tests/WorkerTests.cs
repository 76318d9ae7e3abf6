using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json.Linq;
using SoldeVan.BL;
using SoldeVan.PttAVMServis;
using SoldeVan.Views.Shared.UserControls.Repository;
using Xunit;
using static SoldeVan.Tests.MagazaSoap;

namespace SoldeVan.Tests
{
    /// <summary>
    /// One background job of each kind, run through the worker that BackgroundWorkers.Designer.cs
    /// wires, against a database that the program's own schema creates in a temporary data folder.
    /// Dordador's, Radium's and Idefix's addresses are fixed in their classes, PttAVM's in the endpoint
    /// configuration and the store's comes from the shop domain, so requests to all of them go by
    /// WebRequest.RegisterPrefix to a listener of the test's own on 127.0.0.1.
    /// </summary>
    public class WorkerTests
    {
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static WorkerTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanWorkerTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            WebRequest.RegisterPrefix("https://market.tmf.com.tr/", yonlendirici);
            WebRequest.RegisterPrefix("https://mp-external-api.radium.com.tr/", yonlendirici);
            WebRequest.RegisterPrefix("https://127.0.0.1/service.svc", yonlendirici);
            WebRequest.RegisterPrefix("https://magaza-worker.test/", yonlendirici);
            WebRequest.RegisterPrefix("https://marketplace-smg-api-eu.emag.bg/", yonlendirici);
            WebRequest.RegisterPrefix("https://apiecommerce.vodafone.com.tr/", yonlendirici);
            WebRequest.RegisterPrefix("https://api.n11.com/ws/", yonlendirici);
            WebRequest.RegisterPrefix("https://127.0.0.1/ws/OrderService/", yonlendirici);
            WebRequest.RegisterPrefix("https://mpop-sit.helloflo.com.tr/", yonlendirici);
            WebRequest.RegisterPrefix("https://api.trendyol.com/", yonlendirici);
            WebRequest.RegisterPrefix("https://sandbox-integration-mpop.dsmcdn.com/", yonlendirici);
            WebRequest.RegisterPrefix("https://entegrasyon.idefix.com/", yonlendirici);
            // The marketplaces' and the store's SOAP clients take their endpoints from the test assembly's App.config.
            MonoWcfContracts.Register(typeof(BackgroundWorkers).Assembly);
            MonoWcfContracts.Register(typeof(SiparisServisClient).Assembly);
        }

        public WorkerTests() => TestAyarlari.Sifirla();

        static BackgroundWorkers Workers => BackgroundWorkers.GetInstense();

        /// <summary>
        /// Raises the worker's DoWork on this thread, so the handlers the Designer wires run and no
        /// completion handler (which would reach the main window) does. The progress handler, which
        /// writes to the main window, is taken off while it runs.
        /// </summary>
        internal static object DoWork(BackgroundWorker worker, object argument)
        {
            var ilerleme = (ProgressChangedEventHandler)Delegate.CreateDelegate(typeof(ProgressChangedEventHandler), Workers, "autoProductWorker_ProgressChanged");
            worker.ProgressChanged -= ilerleme;
            try
            {
                var e = new DoWorkEventArgs(argument);
                typeof(BackgroundWorker).GetMethod("OnDoWork", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(worker, new object[] { e });
                return e.Result;
            }
            finally { worker.ProgressChanged += ilerleme; }
        }

        /// <summary>
        /// Runs the job while the marketplaces and the store answer from a listener of the test's own;
        /// cevap(operation or HTTP method, path and query, body) gives each reply. Returns the job's
        /// result and the requests in the order they came.
        /// </summary>
        static (object Sonuc, List<(string Islem, string Yol, string Govde)> Istekler) Calistir(Func<string, string, string, string> cevap, Func<object> is_)
        {
            var istekler = new List<(string Islem, string Yol, string Govde)>();
            string alanAdi = Statik.AlanAdi;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                string soap = ctx.Request.Headers["SOAPAction"]?.Trim('"');
                string islem = soap == null ? ctx.Request.HttpMethod : soap.Substring(soap.LastIndexOf('/') + 1);
                lock (istekler) istekler.Add((islem, ctx.Request.Url.PathAndQuery, govde));
                return cevap(islem, ctx.Request.Url.PathAndQuery, govde);
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;
                Statik.AlanAdi = "magaza-worker.test";
                try { return (Task.Run(is_).Result, istekler); }
                finally { Statik.AlanAdi = alanAdi; }
            }
        }

        /// <summary>A SOAP 1.1 reply: the operation's result under {operation}Result (empty when no result is given).</summary>
        static string Soap(string islem, object sonuc = null) => SoapYaniti(islem, sonuc?.GetType(), sonuc);

        static string Alan(string xml, string ad) => XDocument.Parse(xml).Descendants().First(e => e.Name.LocalName == ad).Value;

        static string Barkod() => "869" + Guid.NewGuid().ToString("N").Substring(0, 10);

        static Varyasyon Urun(string barkod) => new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, KdvDahil = true, KdvOrani = 20, ParaBirimiID = 1, Aktif = true, UrunKartiAktif = true, Resimler = new List<string> { "https://magaza-worker.test/r/7.jpg" }, Ozellikler = new List<VaryasyonOzellik>(), UrunBarkodlar = new List<UrunBarkod>() };

        /// <summary>Radium's settings as its page saves them: by barcode, price 1 with a 10 percent commission.</summary>
        static void RadiumAyarla()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.RadiumUserName = "u";
            ayar.RadiumPassword = "p";
            ayar.RadiumBarkodaGoreAktar = true;
            ayar.RadiumSatisFiyatiTuru = "Fiyat1";
            ayar.RadiumKomisyonTipi = (int)KomisyonTip.Yuzde;
            ayar.RadiumKomisyonDegeri = "10";
            DBIslemleri.AyarKaydet(ayar, true);
        }

        [Fact]
        public void ProductSendCreatesTheMatchedCategorysProductsTheMarketplaceLacks()
        {
            RadiumAyarla();
            int kategoriID = new Random().Next(100000, 900000);
            string barkod = Barkod();
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string> { "https://magaza-worker.test/r/3.jpg" }, Varyasyonlar = new List<Varyasyon> { Urun(barkod) },
                TeknikDetaylar = new List<UrunKartiTeknikDetay> { new UrunKartiTeknikDetay { OzellikID = 5, DegerID = 9 } } };
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(new BLEslestirme { ID = 1, Tip = EntegrasyonTipi.Radium, Tanim = "Lamba", CalderelKategoriID = kategoriID });
            // The site version stays unset, as the program leaves it: the send reads the store's
            // technical details from its cache, which the store's lists fill.
            var calisma = Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                islem == "SelectTeknikDetayOzellik" ? Soap(islem, new List<TeknikDetayOzellik> { new TeknikDetayOzellik { ID = 5, Tanim = "Renk" } }) :
                islem == "SelectTeknikDetayDeger" ? Soap(islem, new List<TeknikDetayDeger> { new TeknikDetayDeger { ID = 9, OzellikID = 5, Tanim = "Kirmizi" } }) :
                // Radium does not list the card yet.
                islem == "GET" ? "{\"totalElements\":0,\"content\":[]}" :
                islem == "POST" ? "{\"data\":\"b-1\"}" :
                Soap(islem), () => DoWork(Workers.RAWorker, filtre));

            // The category's products are read from the store; the card Radium lacks is created.
            Assert.Equal(kategoriID.ToString(), Alan(calisma.Istekler.First(i => i.Islem == "SelectUrun").Govde, "KategoriID"));
            Assert.Contains(calisma.Istekler, i => i.Islem == "GET" && i.Yol == "/api/products/3");
            var gonderilen = calisma.Istekler.Single(i => i.Islem == "POST");
            Assert.Equal("/api/batchrequest/createProductRequest", gonderilen.Yol);
            var item = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.Linq.JObject.Parse(gonderilen.Govde)["items"].Single();
            Assert.Equal(barkod, (string)item["barcode"]);
            Assert.Equal("3", (string)item["productMainId"]);
            Assert.Equal("Masa Lambasi", (string)item["title"]);
            var ozellik = item["attributes"].Single();
            Assert.Equal("Renk", (string)ozellik["attributeName"]);
            Assert.Equal("Kirmizi", (string)ozellik["attributeValue"]);
            // The price 100 with the 10 percent commission.
            Assert.Equal(110d, (double)item["listPrice"], 6);
            var log = Assert.Single((List<UrunAktarimLogModel>)calisma.Sonuc);
            Assert.True(log.Basarili, log.HataMesaj);
            Assert.Equal("b-1", log.IzlemeID);
        }

        [Fact]
        public void ProductSendCompletionCountsTheFailuresAndOffersTheLogOfTheirPairing()
        {
            RadiumAyarla();
            int kategoriID = new Random().Next(100000, 900000);
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { Urun(Barkod()) } };
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(new BLEslestirme { ID = 8, Tip = EntegrasyonTipi.Radium, Tanim = "Lamba", CalderelKategoriID = kategoriID });
            // Radium refuses the product it is sent.
            var sonuc = (List<UrunAktarimLogModel>)Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                islem == "GET" ? "{\"totalElements\":0,\"content\":[]}" :
                islem == "POST" ? "{\"errors\":{\"errors\":\"barcode invalid\"}}" :
                Soap(islem), () => DoWork(Workers.RAWorker, filtre)).Sonuc;

            Assert.False(Assert.Single(sonuc).Basarili);
            // What the send's completion (aktarilacaklarBWorker_RunWorkerCompleted) reads: the
            // failures it counts, and the pairings whose transfer log (ProductTransferLogs) it offers.
            Assert.Equal(1, sonuc.Count(a => a.IsError));
            Assert.Equal(new[] { 8 }, sonuc.Select(a => a.ProductId));
            // The log opened with them (its first query: the last ten minutes) lists the failure.
            var liste = new PrTransferQuery().GetPrTransferLogsWithPagination(new PrPaginationUrunAktarimLog { EslestirmeIDList = sonuc.Select(a => a.ProductId).ToList(), baslangicTarih = DateTime.Now.AddMinutes(-10), bitisTarih = DateTime.Now.AddDays(1) });
            Assert.Contains(liste, l => l.SetID == sonuc[0].SetID && !l.Basarili);
        }

        [Fact]
        public void DordadorProductSendImportsTheMatchedCategorysProductsWithThePairedBrandFieldAndValue()
        {
            BLAyar ayar = Statik.GetAyarlar();
            // The settings screen's "product barcode" choice.
            ayar.DordadorAyar = new DordadorAyar { ApiKey = "api-key", UrunKodunuBuradanAktar = 4 };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            var rastgele = new Random();
            int kategoriID = rastgele.Next(100000, 900000), markaID = rastgele.Next(100000, 900000);
            // The store's brand as the brand sync writes it, paired on the brand page with Dordador's brand.
            DBLocal.Marka_Upsert(new List<CalderelMarka> { new CalderelMarka { ID = markaID, Tanim = "Lumen", Aktif = true } });
            DBLocal.EslestirmeKaydetCalderelAlanli(EntegrasyonTipi.Dordador, new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { OmniID = "LMN-9", OmniTanim = "Lumen" } },
                new List<CalderelTanim> { new CalderelTanim { ID = markaID, Tanim = "Lumen" } }, CalderelAlanTipleri.Marka, new List<Eslestirmeler_Deger>());
            // The category paired as the category window saves it, listed as the Dordador page lists it.
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.Dordador, Tanim = "Lamba", CalderelKategoriID = kategoriID, OmniKategori = "LIGHTING" });
            var filtre = new EslestirmeUrunFiltreModel();
            BLEslestirme eslestirme = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Dordador, kategoriID).Single();
            filtre.EslesenKategori.Add(eslestirme);
            // Dordador's value-list attribute "renk" and its values as the option window's fetch
            // stores them, with the store's colour detail picked for it in the window.
            var secenek = new Eslestirmeler_Secenek { OmniTanim = "Renk", PlatformTipi = 27, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan, CalderelKategoriID = kategoriID, OmniID = "renk|40", DefaultDeger = "", EslestirmeID = eslestirme.ID, OmniFieldAttributeType = OmniFieldAttributeType.Value };
            DBLocal.EslestirmeSecenek_Upsert(new List<Eslestirmeler_Secenek> { secenek });
            DBLocal.EslestirmeDeger_Upsert(new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, OmniID = "MAV", OmniTanim = "Mavi" }, new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, OmniID = "KRM", OmniTanim = "Kırmızı" } });
            PairingTests.AlanSec(eslestirme, EntegrasyonTipi.Dordador, secenek.OmniTanim, secenek.SecenekID, new EslestirmeAlanlari { Name = "Renk (ID:5)", Category = "Teknik Detay Özelliği", CategoryNo = "4", Value = "5" });
            // The value window lists the store's values of the detail (as the store sync keeps them),
            // and its save pairs the store's red, not yet paired, with Dordador's.
            DBLocal.TeknikDetayDeger_Upsert(new List<TeknikDetayDeger> { new TeknikDetayDeger { ID = 9, OzellikID = 5, Tanim = "Kirmizi" } }, true);
            PairingTests.DegerKaydet(new Eslestirmeler_Deger { CalderelID = 9, CalderelDegerAdi = "Kirmizi" }, DBLocal.SelectEslestirmeDeger(secenek.SecenekID).Single(d => d.OmniID == "KRM"));
            string barkod = Barkod();
            // An id and stock code of its own: the send keeps the product in the Dordador listing, which other tests read.
            Varyasyon varyasyon = Urun(barkod);
            varyasyon.ID = rastgele.Next(100000, 900000);
            varyasyon.StokKodu = "SK-" + varyasyon.ID;
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", MarkaID = markaID, Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { varyasyon },
                TeknikDetaylar = new List<UrunKartiTeknikDetay> { new UrunKartiTeknikDetay { OzellikID = 5, DegerID = 9 } } };
            var calisma = Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                islem == "SelectTeknikDetayOzellik" ? Soap(islem, new List<TeknikDetayOzellik> { new TeknikDetayOzellik { ID = 5, Tanim = "Renk" } }) :
                islem == "SelectTeknikDetayDeger" ? Soap(islem, new List<TeknikDetayDeger> { new TeknikDetayDeger { ID = 9, OzellikID = 5, Tanim = "Kirmizi" } }) :
                islem == "GET" ? "{\"offers\":[],\"total_count\":0}" :
                islem == "POST" ? "{\"import_id\":\"I-1\"}" :
                Soap(islem), () => DoWork(Workers.dordadorWorker, filtre));

            // The category's products go as one product import, an XML file part of the body.
            var gonderilen = calisma.Istekler.Single(i => i.Islem == "POST");
            Assert.Equal("/api/v1/imports/products", gonderilen.Yol);
            var urun = XDocument.Parse(System.Text.RegularExpressions.Regex.Match(gonderilen.Govde, @"<\?xml.*?</import>", System.Text.RegularExpressions.RegexOptions.Singleline).Value)
                .Root.Element("products").Elements("product").Single().Elements("attribute").ToDictionary(a => (string)a.Element("code"), a => (string)a.Element("value"));
            Assert.Equal(barkod, urun["SKU"]);
            Assert.Equal("LMN-9", urun["brand"]);
            Assert.Equal("LIGHTING", urun["INCONQUERABLE_CATEGORY"]);
            // The card's colour detail goes under the attribute it was picked for, as the value paired with it.
            Assert.Equal("KRM", urun["renk"]);
            var log = Assert.Single((List<UrunAktarimLogModel>)calisma.Sonuc);
            Assert.True(log.Basarili, log.HataMesaj);
            Assert.Equal("I-1", log.IzlemeID);
        }

        [Fact]
        public void N11ProductSendSendsThePairedValueOfTheTechnicalDetailPickedForAnAttribute()
        {
            N11RequestTests.N11Anahtarlari();
            int kategoriID = new Random().Next(100000, 900000);
            // N11's listing (of another product) is already kept as its refresh writes it, so the send
            // does not run the refresh, which Mono can't load (it names WPF's MessageBox).
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.N11, PlatformUrunID = "1", PlatformStokKod = "1", KatalogID = "0" } });
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.N11, Tanim = "Lamba", CalderelKategoriID = kategoriID, OmniKategori = "1001", Ozellikler = new List<OzellikDeger>() });
            BLEslestirme eslestirme = DBIslemleri.EslestirmeSec(EntegrasyonTipi.N11, kategoriID).Single();
            // N11's attribute "Renk" and its values as the option window's fetch stores them, with the
            // store's colour detail picked for it and the store's red paired with N11's in the value window.
            var secenek = new Eslestirmeler_Secenek { OmniTanim = "Renk", PlatformTipi = 1, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan, CalderelKategoriID = kategoriID, OmniID = "61", DefaultDeger = "", EslestirmeID = eslestirme.ID, OmniFieldAttributeType = OmniFieldAttributeType.Value };
            DBLocal.EslestirmeSecenek_Upsert(new List<Eslestirmeler_Secenek> { secenek });
            DBLocal.EslestirmeDeger_Upsert(new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, CalderelDegerAdi = "", OmniTanim = "Mavi", OmniID = "611" }, new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, CalderelDegerAdi = "", OmniTanim = "Kırmızı", OmniID = "612" } }, true);
            PairingTests.AlanSec(eslestirme, EntegrasyonTipi.N11, secenek.OmniTanim, secenek.SecenekID, new EslestirmeAlanlari { Name = "Renk (ID:5)", Category = "Teknik Detay Özelliği", CategoryNo = "4", Value = "5" });
            DBLocal.TeknikDetayDeger_Upsert(new List<TeknikDetayDeger> { new TeknikDetayDeger { ID = 9, OzellikID = 5, Tanim = "Kirmizi" } }, true);
            PairingTests.DegerKaydet(new Eslestirmeler_Deger { CalderelID = 9, CalderelDegerAdi = "Kirmizi" }, DBLocal.SelectEslestirmeDeger(secenek.SecenekID).Single(d => d.OmniID == "612"));
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(eslestirme);
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { Urun(Barkod()) },
                TeknikDetaylar = new List<UrunKartiTeknikDetay> { new UrunKartiTeknikDetay { OzellikID = 5, DegerID = 9 } } };
            var calisma = Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                islem == "SelectTeknikDetayOzellik" ? Soap(islem, new List<TeknikDetayOzellik> { new TeknikDetayOzellik { ID = 5, Tanim = "Renk" } }) :
                islem == "SelectTeknikDetayDeger" ? Soap(islem, new List<TeknikDetayDeger> { new TeknikDetayDeger { ID = 9, OzellikID = 5, Tanim = "Kirmizi" } }) :
                yol == "/ws/ProductService/" ? "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><ns:SaveProductResponse xmlns:ns=\"http://www.n11.com/ws/schemas\"><result><status>failure</status><errorCode>E1</errorCode><errorMessage>refused</errorMessage></result></ns:SaveProductResponse></s:Body></s:Envelope>" :
                Soap(islem), () => DoWork(Workers.n11Worker, filtre));

            // The card's colour detail goes under the attribute it was picked for, as N11's value paired with it.
            XElement urun = XDocument.Parse(calisma.Istekler.Single(i => i.Yol == "/ws/ProductService/").Govde).Descendants().Single(e => e.Name.LocalName == "product");
            XElement ozellik = urun.Element("attributes").Elements("attribute").Single();
            Assert.Equal("Renk", (string)ozellik.Element("name"));
            Assert.Equal("Kırmızı", (string)ozellik.Element("value"));
        }

        /// <summary>LC Waikiki's settings and token as the client keeps it (its token address is a hidden
        /// string), a store brand paired with LC Waikiki's, and a category paired as the category window saves it.</summary>
        static BLEslestirme LcwKategorisi(out int kategoriID, out int markaID)
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.LcwAyar = new LcwAyar { SupplierId = "12", SatisFiyatTuru = "Fiyat1", IndirimliFiyatTur = "IndirimliFiyat" };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            DBIslemleri.PlatformToken.Kaydet(new BLPlatformToken { Platform = EntegrasyonTipi.LcWaikiki, Token = Newtonsoft.Json.JsonConvert.SerializeObject(new LcWaikiki.LcwTokenModel { access_token = "t", date = DateTime.Now.AddDays(1) }) });
            var rastgele = new Random();
            kategoriID = rastgele.Next(100000, 900000);
            markaID = rastgele.Next(100000, 900000);
            DBLocal.Marka_Upsert(new List<CalderelMarka> { new CalderelMarka { ID = markaID, Tanim = "Lumen", Aktif = true } });
            DBLocal.EslestirmeKaydetCalderelAlanli(EntegrasyonTipi.LcWaikiki, new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { OmniID = "301", OmniTanim = "Lumen" } },
                new List<CalderelTanim> { new CalderelTanim { ID = markaID, Tanim = "Lumen" } }, CalderelAlanTipleri.Marka, new List<Eslestirmeler_Deger>());
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.LcWaikiki, Tanim = "Elbise", CalderelKategoriID = kategoriID, OmniKategori = "812" });
            return DBIslemleri.EslestirmeSec(EntegrasyonTipi.LcWaikiki, kategoriID).Single();
        }

        [Fact]
        public void LcWaikikiProductSendKeepsAVariantWhoseRequiredAttributeHasAValue()
        {
            BLEslestirme eslestirme = LcwKategorisi(out int kategoriID, out int markaID);
            var rastgele = new Random();
            // The option fetch stores the category's required attribute with the value picked for it
            // on the category window.
            Assert.True(DBLocal.EslestirmeSecenek_Upsert(new List<Eslestirmeler_Secenek> { new Eslestirmeler_Secenek { OmniTanim = "Kumas", PlatformTipi = 32, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan,
                CalderelKategoriID = kategoriID, Zorunlu = true, OmniID = "44", DefaultDeger = "901", EslestirmeID = eslestirme.ID, OmniFieldAttributeType = OmniFieldAttributeType.Value } }));
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(eslestirme);
            Varyasyon varyasyon = Urun("869" + rastgele.Next(100000000, 999999999));
            var kart = new UrunKarti { ID = 3, UrunAdi = "Elbise", MarkaID = markaID, Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { varyasyon } };
            int hataOnce = DBIslemleri.SelectErrorLogs(null, null, "LCW-RAPOR", null, true).Count;

            var sonuc = (List<UrunAktarimLogModel>)Calistir((islem, yol, govde) => islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) : Soap(islem), () => DoWork(Workers.lcwWorker, filtre)).Sonuc;

            // The variant is not refused for the attribute; the send goes on to LC Waikiki's product
            // request, whose address is a hidden string, so the category's run stops there.
            Assert.DoesNotContain(sonuc, l => l.UrunID == varyasyon.ID && !l.Basarili);
            Assert.Contains(DBIslemleri.SelectErrorLogs(null, null, "LCW-RAPOR", null, true).Skip(hataOnce), l => l.Message.Contains("URI"));
        }

        [Fact]
        public void LcWaikikiProductSendDoesNotResendAListedProductThatIsUnchanged()
        {
            BLEslestirme eslestirme = LcwKategorisi(out int kategoriID, out int markaID);
            var rastgele = new Random();
            Varyasyon varyasyon = Urun("869" + rastgele.Next(100000000, 999999999));
            var kart = new UrunKarti { ID = 3, UrunAdi = "Elbise", MarkaID = markaID, Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { varyasyon } };
            // The variant is listed, as the listing refresh writes it, and LC Waikiki's product has its image.
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.LcWaikiki, PlatformUrunID = "9001", PlatformStokKodu = varyasyon.Barkod, PlatformStokKod = varyasyon.Barkod } });
            var lcw = new LcWaikiki();
            // The product service address is a hidden string: pointed at the listener.
            typeof(LcWaikiki).GetField("lcwText6", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lcw, "https://magaza-worker.test");

            var calisma = Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                yol.StartsWith("/suppliers/product/whitelabel/v1/product-filter") ? (yol.Contains("page=0") ? "{\"data\":[{\"productMainId\":\"SK-7\",\"images\":[{\"url\":\"https://magaza-worker.test/r/7.jpg\"}]}]}" : "{\"data\":[]}") :
                islem == "GET" || islem == "POST" ? "{}" : Soap(islem), () => lcw.UrunAktar(eslestirme, new EslestirmeUrunFiltreModel().UrunFiltre));

            // The live product is read by its main id, and the unchanged variant is not sent again
            // but logged as successful.
            Assert.Contains(calisma.Istekler, i => i.Yol.StartsWith("/suppliers/product/whitelabel/v1/product-filter") && i.Yol.Contains("productMainIdList=SK-7"));
            Assert.DoesNotContain(calisma.Istekler, i => i.Yol.EndsWith("/integration-product/insert"));
            UrunAktarimLogModel satir = Assert.Single((List<UrunAktarimLogModel>)calisma.Sonuc);
            Assert.Equal(varyasyon.ID, satir.UrunID);
            Assert.True(satir.Basarili);
        }

        [Fact]
        public void HepsiExpressSendFindsTheStoreMappingOfTheProductsStore()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.HepsiExpressSatisFiyatiTuru = "Fiyat1";
            ayar.HepsiExpressIndirimliFiyatTuru = "Hiçbiri";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            int magazaID = new Random().Next(100000, 900000);
            // The store mapping window's save: the store, HepsiExpress and its merchant ID.
            DBIslemleri.MagazaEslestirmeEkle(new BLMagazaEslestirme { CalderelMagazaID = magazaID, CalderelMagazaTanim = "Merkez", Platform = EntegrasyonTipi.HepsiExpress, OmniMagazaID = "M-" + magazaID });
            Varyasyon varyasyon = Urun(Barkod());
            varyasyon.ID = magazaID;
            varyasyon.UyeId = magazaID;
            // The variant's listing as the listing refresh stores it, under the variant's ID.
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformID = EntegrasyonTipi.HepsiExpress, PlatformTipi = EntegrasyonTipi.HepsiExpress, PlatformStokKod = magazaID.ToString(), PlatformUrunID = "HBV" + magazaID } });
            // What the store product listing (Statik.MagazaUrunleriListele) hands the send.
            var urunler = new List<MagazaProductModel> { new MagazaProductModel { MagazaId = magazaID, stokadeti = 4, urunler = varyasyon } };
            object gonderim = Activator.CreateInstance(typeof(Statik).Assembly.GetType("SoldeVan.BL.BLHepsiExpress"));
            // The stock address is a hidden string: pointed at the listener.
            typeof(Statik).Assembly.GetType("A.HepsiExpressApi").GetField("listingUrl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(gonderim, "https://magaza-worker.test/listings/");

            var istekler = Calistir((islem, yol, govde) => "{}", () => gonderim.GetType().GetMethod("AktarimListesineEkimi").Invoke(gonderim, new object[] { urunler, new List<ParaBirimi>(),
                DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.HepsiExpress }) })).Istekler;

            // The variant goes, with its stock, to the merchant its store is paired with.
            var istek = Assert.Single(istekler);
            Assert.Equal("/listings/M-" + magazaID, istek.Yol);
            Assert.Contains("Barkod : HBV" + magazaID, istek.Govde);
            Assert.Contains("Stok : 4", istek.Govde);
        }

        [Fact]
        public void HepsiExpressSendRecordsTheErrorsOfTheUploadAndKeepsOnlyTheRefusedListingUnchanged()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.HepsiExpressSatisFiyatiTuru = "Fiyat1";
            ayar.HepsiExpressIndirimliFiyatTuru = "Hiçbiri";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            int magazaID = new Random().Next(100000, 900000);
            DBIslemleri.MagazaEslestirmeEkle(new BLMagazaEslestirme { CalderelMagazaID = magazaID, CalderelMagazaTanim = "Merkez", Platform = EntegrasyonTipi.HepsiExpress, OmniMagazaID = "M-" + magazaID });
            // Two variants of the store, each listed with stock 1 under its ID, as the listing refresh stores them.
            var varyasyonlar = new[] { magazaID, magazaID + 1 }.Select(id => { Varyasyon v = Urun(Barkod()); v.ID = id; v.UyeId = magazaID; return v; }).ToList();
            DBIslemleri.PlatformUrun.Ekle(varyasyonlar.Select(v => new PlatformUrunModel { PlatformID = EntegrasyonTipi.HepsiExpress, PlatformTipi = EntegrasyonTipi.HepsiExpress, PlatformStokKod = v.ID.ToString(), PlatformUrunID = "HBV" + v.ID, PlatformStokAdet = 1 }).ToList());
            var urunler = varyasyonlar.Select(v => new MagazaProductModel { MagazaId = magazaID, stokadeti = 4, urunler = v }).ToList();
            object gonderim = Activator.CreateInstance(typeof(Statik).Assembly.GetType("SoldeVan.BL.BLHepsiExpress"));
            // The stock and discount addresses are hidden strings: pointed at the listener.
            Type api = typeof(Statik).Assembly.GetType("A.HepsiExpressApi");
            api.GetField("listingUrl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(gonderim, "https://magaza-worker.test/listings/");
            api.GetField("apiUrl5", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(gonderim, "https://magaza-worker.test/indirim/");
            string reddedilen = (magazaID + 1).ToString();

            // The upload is taken, and its state then names the second variant as refused.
            Calistir((islem, yol, govde) => yol.StartsWith("/indirim/") ? "{\"discounts\":[]}" : islem == "POST" ? "{\"id\":\"U-1\"}"
                : "{\"id\":\"U-1\",\"status\":\"RESCONFLICT\",\"errors\":[{\"hepsiburadaSku\":\"HBV" + reddedilen + "\",\"merchantSku\":\"" + reddedilen + "\",\"merchantId\":\"M-" + magazaID + "\",\"errors\":[\"Stok gecersiz\"]}]}",
                () => gonderim.GetType().GetMethod("AktarimListesineEkimi").Invoke(gonderim, new object[] { urunler, new List<ParaBirimi>(),
                    DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.HepsiExpress }) }));

            // The refused variant's log carries the marketplace's error and its listing keeps its stock; the other listing takes the sent stock.
            var loglar = DBIslemleri.UrunAktarimLogSec(urunId: magazaID + 1, platform: EntegrasyonTipi.HepsiExpress);
            Assert.NotEmpty(loglar);
            Assert.All(loglar, l => Assert.Equal("Stok gecersiz", l.HataMesaj));
            var kayitlar = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.HepsiExpress });
            Assert.Equal(1, kayitlar.Single(k => k.PlatformStokKod == reddedilen).PlatformStokAdet);
            Assert.Equal(4, kayitlar.Single(k => k.PlatformStokKod == magazaID.ToString()).PlatformStokAdet);
        }

        [Fact]
        public void HepsiExpressProductSendRefreshesItsListingsUnderThePairedStoresMerchantId()
        {
            int no = new Random().Next(100000, 900000);
            // The store mapping window's save, and the category pairing window's.
            DBIslemleri.MagazaEslestirmeEkle(new BLMagazaEslestirme { CalderelMagazaID = no, CalderelMagazaTanim = "Merkez", Platform = EntegrasyonTipi.HepsiExpress, OmniMagazaID = "M-" + no });
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.HepsiExpress, Tanim = "Lamba", CalderelKategoriID = no, OmniKategori = "411", HepsiExpressproductTypeId = 5 });
            BLEslestirme eslestirme = DBIslemleri.EslestirmeSec(EntegrasyonTipi.HepsiExpress, no).Single();
            // No HepsiExpress listing stored, as after a listing refresh that found none.
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.HepsiExpress);
            object aktarim = Activator.CreateInstance(typeof(Statik).Assembly.GetType("SoldeVan.BL.BLHepsiExpressAktarim"));
            // The listing and attribute addresses are hidden strings: pointed at the listener.
            Type api = typeof(Statik).Assembly.GetType("A.HepsiExpressApi");
            api.GetField("listingUrl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(aktarim, "https://magaza-worker.test/listings/");
            api.GetField("apiUrl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(aktarim, "https://magaza-worker.test/api/");
            bool verildi = false;

            // The worker's call for the category; the merchant's first page holds one listing.
            Calistir((islem, yol, govde) => islem != "GET" ? Soap(islem, islem == "SelectUrun" ? new List<UrunKarti>() : null)
                : yol == "/listings/M-" + no && !verildi && (verildi = true) ? "{\"listings\":[{\"hbSku\":\"HBV" + no + "\",\"merchantSku\":\"7\",\"barcode\":\"869\",\"price\":{\"amount\":120},\"availableStock\":3}]}"
                : "{\"listings\":[]}",
                () => aktarim.GetType().GetMethod("UrunAktar").Invoke(aktarim, new object[] { eslestirme, new List<ParaBirimi>(), new EslestirmeFiltreModel() }));

            // The listing read under the paired store's merchant ID is stored.
            Assert.Equal(3, Assert.Single(DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.HepsiExpress }), u => u.PlatformUrunID == "HBV" + no).PlatformStokAdet);
        }

        [Fact]
        public void HepsiExpressProductSendLogsACardWithoutTheCustomFieldOfItsGroupId()
        {
            // The settings page's group ID from custom field 1, which the card leaves unset.
            BLAyar ayar = Statik.GetAyarlar();
            ayar.HepsiExpressVaryantGrupIDBuradanAktar = 1;
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            int no = new Random().Next(100000, 900000);
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.HepsiExpress, Tanim = "Lamba", CalderelKategoriID = no, OmniKategori = "411", HepsiExpressproductTypeId = 5 });
            BLEslestirme eslestirme = DBIslemleri.EslestirmeSec(EntegrasyonTipi.HepsiExpress, no).Single();
            DBIslemleri.PlatformUrun.DeletByPlatformID(EntegrasyonTipi.HepsiExpress);
            Varyasyon varyasyon = Urun(Barkod());
            var kart = new UrunKarti { ID = 3, UrunAdi = "Lamba", Aktif = true, Kategoriler = new List<int> { no }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { varyasyon } };
            object aktarim = Activator.CreateInstance(typeof(Statik).Assembly.GetType("SoldeVan.BL.BLHepsiExpressAktarim"));
            Type api = typeof(Statik).Assembly.GetType("A.HepsiExpressApi");
            api.GetField("listingUrl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(aktarim, "https://magaza-worker.test/listings/");
            api.GetField("apiUrl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(aktarim, "https://magaza-worker.test/api/");

            var sonuc = (List<UrunAktarimLogModel>)Calistir((islem, yol, govde) => islem != "GET" ? Soap(islem, islem == "SelectUrun" ? new List<UrunKarti> { kart } : null) : "{\"listings\":[]}",
                () => aktarim.GetType().GetMethod("UrunAktar").Invoke(aktarim, new object[] { eslestirme, new List<ParaBirimi>(), new EslestirmeFiltreModel() })).Sonuc;

            // The variant is refused with a log of its own, and the run goes on.
            Assert.False(Assert.Single(sonuc, l => l.UrunID == varyasyon.ID).Basarili);
        }

        [Fact]
        public void BvByProductSendGoesOnPastACardWhoseCurrencyIsNotInTheList()
        {
            int no = new Random().Next(100000, 900000);
            // A card priced in euro, which the store's currency list does not hold; its variation
            // has no size, so it is refused before anything is sent.
            Varyasyon varyasyon = Urun(Barkod());
            varyasyon.ParaBirimi = "EUR";
            var kart = new UrunKarti { ID = 3, UrunAdi = "Lamba", Aktif = true, Kategoriler = new List<int> { no }, Resimler = new List<string>(), TeknikDetaylar = new List<UrunKartiTeknikDetay>(), Varyasyonlar = new List<Varyasyon> { varyasyon } };
            object aktarim = Activator.CreateInstance(typeof(Statik).Assembly.GetType("A.BvByAktarim"), true);

            var sonuc = (List<BLSonuc>)Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                islem == "SelectParaBirimi" ? Soap(islem, new List<ParaBirimi> { new ParaBirimi { ID = 1, Tanim = "TL", DovizKodu = "TL", Kur = 1 } }) :
                Soap(islem), () => aktarim.GetType().GetMethod("UrunlerPazaryeri").Invoke(aktarim, new object[] { new BLEslestirme { Tip = EntegrasyonTipi.Kelepir, Tanim = "Lamba", CalderelKategoriID = no } })).Sonuc;

            // The run ends with the card's refusal instead of stopping at its currency.
            Assert.NotEmpty(sonuc);
            Assert.All(sonuc, s => { Assert.False(s.Basarili); Assert.Equal(3, s.UrunKartID); });
        }

        [Fact]
        public void BvByOrderItemTakesTheVariationIdFromABarcodeSentWithTheStoresEmptyPrefix()
        {
            // The store's settings as the schema leaves them: no prefix, barcodes not sent as they
            // are, so variation 7 went out with barcode "7"; its order item as the order list reads it.
            object aktarim = Activator.CreateInstance(typeof(Statik).Assembly.GetType("A.BvByAktarim"), true);
            object kalem = Newtonsoft.Json.JsonConvert.DeserializeObject("{\"ProductBarcode\":\"7\",\"ProductQuantity\":1,\"OrderItemPrice\":100}", aktarim.GetType().GetNestedType("OrderResponse").GetNestedType("OrderItem"));

            var item = (SSItem)aktarim.GetType().GetMethod("SiparisKalemiDonustur", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aktarim, new[] { kalem });

            Assert.Equal("7", item.merchantSku);
        }

        /// <summary>
        /// eMAG's product send of card 3 with the given technical details (colour 5 = red 9, material
        /// 6 = metal 10), in a category paired as the category window saves it with eMAG's 411, whose
        /// mandatory "Culoare" (with the given values) is stored as the option window's fetch stores
        /// it, with the store's colour detail picked, the given default and, where asked, the store's
        /// red paired with "Rosu" in the value window.
        /// </summary>
        static (object Sonuc, List<(string Islem, string Yol, string Govde)> Istekler) EmagRenkGonder(string[] degerler, string varsayilan, bool kirmiziEslesik, params UrunKartiTeknikDetay[] detaylar)
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.EmagAyar = new EmagAyar { UserName = "u", Password = "p", Dil = "ro", SatisFiyatTuru = "Fiyat1", IndirimliFiyatTur = "Fiyat1" };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            int kategoriID = new Random().Next(100000, 900000);
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.Emag, Tanim = "Lamba", CalderelKategoriID = kategoriID, OmniKategori = "411", Ozellikler = new List<OzellikDeger>() });
            BLEslestirme eslestirme = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Emag, kategoriID).Single();
            var secenek = new Eslestirmeler_Secenek { OmniTanim = "Culoare", PlatformTipi = 31, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan, CalderelKategoriID = kategoriID, Zorunlu = true, OmniID = "77", DefaultDeger = "", EslestirmeID = eslestirme.ID, OmniFieldAttributeType = OmniFieldAttributeType.Value };
            DBLocal.EslestirmeSecenek_Upsert(new List<Eslestirmeler_Secenek> { secenek });
            DBLocal.EslestirmeDeger_Upsert(degerler.Select(d => new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, CalderelDegerAdi = "", OmniTanim = d, OmniID = d }).ToList(), true);
            PairingTests.AlanSec(eslestirme, EntegrasyonTipi.Emag, secenek.OmniTanim, secenek.SecenekID, new EslestirmeAlanlari { Name = "Renk (ID:5)", Category = "Teknik Detay Özelliği", CategoryNo = "4", Value = "5" });
            var teknikDegerler = new List<TeknikDetayDeger> { new TeknikDetayDeger { ID = 9, OzellikID = 5, Tanim = "Kirmizi" }, new TeknikDetayDeger { ID = 10, OzellikID = 6, Tanim = "Metal" } };
            if (kirmiziEslesik)
            {
                // The store's technical detail values as its sync keeps them.
                DBLocal.TeknikDetayDeger_Upsert(teknikDegerler, true);
                PairingTests.DegerKaydet(new Eslestirmeler_Deger { CalderelID = 9, CalderelDegerAdi = "Kirmizi" }, DBLocal.SelectEslestirmeDeger(secenek.SecenekID).Single(d => d.OmniID == "Rosu"));
            }
            DBIslemleri.EslestirmeSecenekVarsayilanDegerGuncelle(varsayilan, kategoriID, "Culoare", EntegrasyonTipi.Emag, "77");
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(eslestirme);
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { Urun(Barkod()) }, TeknikDetaylar = detaylar.ToList() };
            string kategori = "{\"results\":[{\"id\":411,\"characteristics\":[{\"id\":77,\"name\":\"Culoare\",\"type_id\":2,\"is_mandatory\":true,\"values\":" + Newtonsoft.Json.JsonConvert.SerializeObject(degerler) + "}]}]}";
            return Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                islem == "SelectTeknikDetayOzellik" ? Soap(islem, new List<TeknikDetayOzellik> { new TeknikDetayOzellik { ID = 5, Tanim = "Renk" }, new TeknikDetayOzellik { ID = 6, Tanim = "Malzeme" } }) :
                islem == "SelectTeknikDetayDeger" ? Soap(islem, teknikDegerler) :
                islem == "SelectParaBirimi" ? Soap(islem, new List<ParaBirimi> { new ParaBirimi { ID = 1, Tanim = "TL", DovizKodu = "TL", Kur = 1 } }) :
                yol.StartsWith("/vat/read") ? "{\"results\":[{\"vat_id\":5,\"vat_rate\":0.2,\"is_default\":true}]}" :
                yol.StartsWith("/category/read") ? kategori :
                islem == "POST" ? "{\"isError\":false,\"messages\":[],\"results\":[]}" :
                Soap(islem), () => DoWork(Workers.emagWorker, filtre));
        }

        [Fact]
        public void EmagProductSendGivesAMandatoryCharacteristicItsPairedDefault()
        {
            // The card's colour detail, whose value is not paired; "Rosu" is the default.
            var calisma = EmagRenkGonder(new[] { "Rosu" }, "Rosu", false, new UrunKartiTeknikDetay { OzellikID = 5, DegerID = 9 });

            // The variant goes to product_offer/save with the characteristic's default value, taken
            // for the card's colour detail, whose value is not paired.
            var urun = Newtonsoft.Json.Linq.JArray.Parse(calisma.Istekler.Single(i => i.Yol == "/product_offer/save").Govde).Single();
            var ozellik = urun["characteristics"].Single();
            Assert.Equal(77, (int)ozellik["id"]);
            Assert.Equal("Rosu", (string)ozellik["value"]);
            Assert.True(Assert.Single((List<UrunAktarimLogModel>)calisma.Sonuc).Basarili);
        }

        [Fact]
        public void EmagProductSendGivesACharacteristicItsPairedValueOverTheDefault()
        {
            // The store's red is paired with "Rosu", "Albastru" is the default, and the card's
            // material detail comes before its colour detail.
            var calisma = EmagRenkGonder(new[] { "Rosu", "Albastru" }, "Albastru", true, new UrunKartiTeknikDetay { OzellikID = 6, DegerID = 10 }, new UrunKartiTeknikDetay { OzellikID = 5, DegerID = 9 });

            // The paired colour is sent, not the default the unpaired material detail would give.
            var urun = Newtonsoft.Json.Linq.JArray.Parse(calisma.Istekler.Single(i => i.Yol == "/product_offer/save").Govde).Single();
            Assert.Equal("Rosu", (string)urun["characteristics"].Single(c => (int)c["id"] == 77)["value"]);
        }

        [Fact]
        public void BoynerProductSendTakesTheDefaultValueOfAMandatoryAttribute()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.BoynerAyar = new BoynerAyar { SupplierId = "S-1", SatisFiyatTuru = "Fiyat1", IndirimliFiyatTur = "Fiyat1" };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            var rastgele = new Random();
            int kategoriID = rastgele.Next(100000, 900000), markaID = rastgele.Next(100000, 900000);
            DBLocal.Marka_Upsert(new List<CalderelMarka> { new CalderelMarka { ID = markaID, Tanim = "Lumen", Aktif = true } });
            DBLocal.EslestirmeKaydetCalderelAlanli(EntegrasyonTipi.Boyner, new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { OmniID = "88", OmniTanim = "Lumen" } },
                new List<CalderelTanim> { new CalderelTanim { ID = markaID, Tanim = "Lumen" } }, CalderelAlanTipleri.Marka, new List<Eslestirmeler_Deger>());
            // Boyner's listing (of another product) is already kept, so the send asks Boyner nothing before the product.
            string listelenen = Barkod();
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Boyner, PlatformUrunID = listelenen, PlatformBarkod = listelenen } });
            // The category paired as the category window saves it, with Boyner's mandatory "Renk"
            // and its value as the option window's fetch stores them, the value picked as its default.
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.Boyner, Tanim = "Lamba", CalderelKategoriID = kategoriID, OmniKategori = "411", Ozellikler = new List<OzellikDeger>() });
            BLEslestirme eslestirme = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Boyner, kategoriID).Single();
            var secenek = new Eslestirmeler_Secenek { OmniTanim = "Renk", PlatformTipi = 29, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan, CalderelKategoriID = kategoriID, Zorunlu = true, OmniID = "44", DefaultDeger = "", EslestirmeID = eslestirme.ID, OmniFieldAttributeType = OmniFieldAttributeType.Value };
            DBLocal.EslestirmeSecenek_Upsert(new List<Eslestirmeler_Secenek> { secenek });
            DBLocal.EslestirmeDeger_Upsert(new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, CalderelDegerAdi = "", OmniTanim = "Kirmizi", OmniID = "902" } }, true);
            DBIslemleri.EslestirmeSecenekVarsayilanDegerGuncelle("902", kategoriID, "Renk", EntegrasyonTipi.Boyner, "44");
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(eslestirme);
            Varyasyon varyasyon = Urun(Barkod());
            // The code the send gives the variant, under which it finds the variant again for the log.
            varyasyon.StokKodu = "3-7";
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", MarkaID = markaID, Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { varyasyon } };
            var sonuc = (List<UrunAktarimLogModel>)Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) : Soap(islem), () => DoWork(Workers.boynerWorker, filtre)).Sonuc;

            // The variant, given the attribute's default, goes on to Boyner's product upsert, which
            // fails as the program holds no Boyner address, and is logged with that outcome.
            var log = Assert.Single(sonuc);
            Assert.Equal(7, log.UrunID);
            Assert.StartsWith("Ürün gönderilemedi", log.HataMesaj);
        }

        [Fact]
        public void BoynerProductSendLogsANewAndAListedVariantUnderTheirOwnStockCodes()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.BoynerAyar = new BoynerAyar { SupplierId = "S-1", SatisFiyatTuru = "Fiyat1", IndirimliFiyatTur = "Fiyat1" };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            var rastgele = new Random();
            int kategoriID = rastgele.Next(100000, 900000), markaID = rastgele.Next(100000, 900000), kartID = rastgele.Next(100000, 900000);
            DBLocal.Marka_Upsert(new List<CalderelMarka> { new CalderelMarka { ID = markaID, Tanim = "Lumen", Aktif = true } });
            DBLocal.EslestirmeKaydetCalderelAlanli(EntegrasyonTipi.Boyner, new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { OmniID = "88", OmniTanim = "Lumen" } },
                new List<CalderelTanim> { new CalderelTanim { ID = markaID, Tanim = "Lumen" } }, CalderelAlanTipleri.Marka, new List<Eslestirmeler_Deger>());
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.Boyner, Tanim = "Lamba", CalderelKategoriID = kategoriID, OmniKategori = "411", Ozellikler = new List<OzellikDeger>() });
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(DBIslemleri.EslestirmeSec(EntegrasyonTipi.Boyner, kategoriID).Single());
            // Two variants with the store's own stock codes; the second is already listed on Boyner,
            // kept as a create batch's result keeps it.
            Varyasyon yeni = Urun(Barkod()), listelenen = Urun(Barkod());
            yeni.ID = kartID + 1;
            listelenen.ID = kartID + 2;
            listelenen.StokKodu = "SK-8";
            yeni.UrunKartiID = listelenen.UrunKartiID = kartID;
            DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Boyner, UrunKartiID = kartID, UrunID = listelenen.ID, PlatformUrunID = listelenen.Barkod });
            var kart = new UrunKarti { ID = kartID, UrunAdi = "Masa Lambasi", MarkaID = markaID, Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { yeni, listelenen } };
            var sonuc = (List<UrunAktarimLogModel>)Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) : Soap(islem), () => DoWork(Workers.boynerWorker, filtre)).Sonuc;

            // The new variant goes to the create batch and the listed one to the update batch; both
            // sends fail as the program holds no Boyner address, and each is logged under its own
            // IDs and stock code.
            Assert.Equal(new[] { (yeni.ID, "SK-7"), (listelenen.ID, "SK-8") }, sonuc.Select(l => (l.UrunID, l.StokKod)));
            Assert.All(sonuc, l => Assert.StartsWith("Ürün gönderilemedi", l.HataMesaj));
        }

        /// <summary>Vodafone's settings, a store brand, and a category paired as the category window saves it.</summary>
        static BLEslestirme VodafoneKategorisi(out int kategoriID, out int markaID)
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.VodafoneUsername = "satici";
            ayar.VodafonePassword = "sifre";
            ayar.VodafoneSatisFiyatiTuru = ayar.VodafoneIndirimliFiyatTuru = "Fiyat1";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            var rastgele = new Random();
            kategoriID = rastgele.Next(100000, 900000);
            markaID = rastgele.Next(100000, 900000);
            DBLocal.Marka_Upsert(new List<CalderelMarka> { new CalderelMarka { ID = markaID, Tanim = "Lumen", Aktif = true } });
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.Vodafone, Tanim = "Lamba", CalderelKategoriID = kategoriID, OmniKategori = "411", Ozellikler = new List<OzellikDeger>() });
            return DBIslemleri.EslestirmeSec(EntegrasyonTipi.Vodafone, kategoriID).Single();
        }

        [Fact]
        public void VodafoneProductSendSendsTheValuePairedWithTheVariantsValueOfAPickedOption()
        {
            BLEslestirme eslestirme = VodafoneKategorisi(out int kategoriID, out int markaID);
            // Vodafone's "Renk" and its values as the option window's fetch stores them, the store's
            // colour option picked for it and a value picked as its default.
            var secenek = new Eslestirmeler_Secenek { OmniTanim = "Renk", PlatformTipi = 24, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan, CalderelKategoriID = kategoriID, OmniID = "12|renk", DefaultDeger = "", EslestirmeID = eslestirme.ID, OmniFieldAttributeType = OmniFieldAttributeType.Value };
            DBLocal.EslestirmeSecenek_Upsert(new List<Eslestirmeler_Secenek> { secenek });
            DBLocal.EslestirmeDeger_Upsert(new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, OmniTanim = "Kirmizi", OmniID = "12" }, new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, OmniTanim = "Lacivert", OmniID = "13" } }, true);
            PairingTests.AlanSec(eslestirme, EntegrasyonTipi.Vodafone, secenek.OmniTanim, secenek.SecenekID, new EslestirmeAlanlari { Name = "Renk (ID:3)", Category = "Ek Seçenek", CategoryNo = "5", Value = "3" });
            DBIslemleri.EslestirmeSecenekVarsayilanDegerGuncelle("12", kategoriID, "Renk", EntegrasyonTipi.Vodafone, "12|renk");
            // The value window lists the store's values of the option (as the store sync keeps them),
            // and its save pairs the store's blue with Vodafone's "Lacivert".
            DBLocal.EkSecenekDeger_Upsert(new List<EkSecenekDeger> { new EkSecenekDeger { ID = 21, GrupID = 3, Tanim = "Mavi" } });
            PairingTests.DegerKaydet(new Eslestirmeler_Deger { CalderelID = 21, CalderelDegerAdi = "Mavi" }, DBLocal.SelectEslestirmeDeger(secenek.SecenekID).Single(d => d.OmniID == "13"));
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(eslestirme);
            string barkod = Barkod();
            Varyasyon varyasyon = Urun(barkod);
            varyasyon.Ozellikler.Add(new VaryasyonOzellik { Tanim = "Renk", Deger = "Mavi", CalderelTipi = 3, SecenekTipi = URUN_OZELLIK_SECENEK_TIPI.SECENEK_DEGERI });
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", MarkaID = markaID, Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { varyasyon } };
            var calisma = Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                yol == "/deer/login" ? "{\"token\":\"Bearer T-1\"}" :
                yol.StartsWith("/channel/offerings?") ? "{\"offerings\":[{\"offeringId\":\"OF-9\",\"barcode\":\"" + barkod + "\"}]}" :
                yol == "/channel/offerings" ? "{\"result\":{\"result\":\"SUCCESS\"},\"offeringId\":\"OF-9\"}" :
                islem == "GET" ? "{}" : Soap(islem), () => DoWork(Workers.VodafoneWorker, filtre));

            // The listed variant's update carries the option with the value paired with the variant's colour.
            var parametre = Newtonsoft.Json.Linq.JObject.Parse(calisma.Istekler.Single(i => i.Yol == "/channel/offerings").Govde)["parameters"].Single();
            Assert.Equal("12", (string)parametre["id"]);
            Assert.Equal("renk", (string)parametre["code"]);
            Assert.Equal("Lacivert", (string)parametre["value"].Single());
            Assert.True(Assert.Single((List<UrunAktarimLogModel>)calisma.Sonuc).Basarili);
        }

        [Fact]
        public void VodafoneProductSendKeepsEachListedVariationsOwnUpdateResult()
        {
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(VodafoneKategorisi(out int kategoriID, out int markaID));
            // A card of two variations, both already listed on Vodafone.
            Varyasyon kabul = Urun(Barkod()), red = Urun(Barkod());
            red.ID = 8;
            red.StokKodu = "SK-8";
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", MarkaID = markaID, Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { kabul, red } };
            var sonuc = (List<UrunAktarimLogModel>)Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                yol == "/deer/login" ? "{\"token\":\"Bearer T-1\"}" :
                yol.StartsWith("/channel/offerings?") ? "{\"offerings\":[{\"offeringId\":\"OF-9\"}]}" :
                // Vodafone takes the first variation's update and refuses the second's.
                yol == "/channel/offerings" ? (govde.Contains(kabul.Barkod) ? "{\"result\":{\"result\":\"SUCCESS\"},\"offeringId\":\"OF-9\"}" : "{\"result\":{\"result\":\"FAILURE\",\"resultDesc\":\"refused\"}}") :
                islem == "GET" ? "{}" : Soap(islem), () => DoWork(Workers.VodafoneWorker, filtre)).Sonuc;

            Assert.Equal(new[] { (kabul.ID, true), (red.ID, false) }, sonuc.Select(l => (l.UrunID, l.Basarili)));
        }

        /// <summary>
        /// Flo's settings as its page saves them (by barcode, stock codes with the prefix "FL"), a
        /// store brand, a product of Flo's listing as its listing refresh writes it (the send
        /// refreshes an empty listing from an address the files hide) and a paired category.
        /// </summary>
        static BLEslestirme FloKategorisi(out int kategoriID, out int markaID)
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.FLMerchantID = 42;
            ayar.FLUsername = "u";
            ayar.FLPassword = "p";
            ayar.FLFiyatTuru = ayar.FLIndirimliFiyat = "Fiyat1";
            ayar.FLPrefix = "FL";
            ayar.FLBarkodaGoreAktar = true;
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            var rastgele = new Random();
            kategoriID = rastgele.Next(100000, 900000);
            markaID = rastgele.Next(100000, 900000);
            DBLocal.Marka_Upsert(new List<CalderelMarka> { new CalderelMarka { ID = markaID, Tanim = "Lumen", Aktif = true } });
            string listelenen = Barkod();
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Flo, PlatformUrunID = listelenen, PlatformBarkod = listelenen } });
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.Flo, Tanim = "Lamba", CalderelKategoriID = kategoriID, OmniKategori = "411" });
            return DBIslemleri.EslestirmeSec(EntegrasyonTipi.Flo, kategoriID).Single();
        }

        [Fact]
        public void FloProductSendSendsTheValuePairedForAPickedOption()
        {
            BLEslestirme eslestirme = FloKategorisi(out int kategoriID, out int markaID);
            // Flo's attribute "Renk" and its values as the option window's fetch stores them; the
            // store's colour option (as the store sync keeps its options) picked for it, and the
            // value window's save pairs the store's red with Flo's.
            var secenek = new Eslestirmeler_Secenek { OmniTanim = "Renk", PlatformTipi = 13, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan, CalderelKategoriID = kategoriID, OmniID = "47", DefaultDeger = "", EslestirmeID = eslestirme.ID, OmniFieldAttributeType = OmniFieldAttributeType.Value };
            DBLocal.EslestirmeSecenek_Upsert(new List<Eslestirmeler_Secenek> { secenek });
            DBLocal.EslestirmeDeger_Upsert(new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, OmniID = "701", OmniTanim = "Mavi" }, new Eslestirmeler_Deger { SecenekID = secenek.SecenekID, OmniID = "702", OmniTanim = "Kırmızı" } });
            DBLocal.EkSecenekTipi_Upsert(new List<EkSecenekGrup> { new EkSecenekGrup { ID = 3, Tanim = "Renk" } });
            DBLocal.EkSecenekDeger_Upsert(new List<EkSecenekDeger> { new EkSecenekDeger { ID = 9, GrupID = 3, Tanim = "Kirmizi" } });
            PairingTests.AlanSec(eslestirme, EntegrasyonTipi.Flo, secenek.OmniTanim, secenek.SecenekID, new EslestirmeAlanlari { Name = "Renk (ID:3)", Category = "Ek Seçenek", CategoryNo = "5", Value = "3" });
            PairingTests.DegerKaydet(new Eslestirmeler_Deger { CalderelID = 9, CalderelDegerAdi = "Kirmizi" }, DBLocal.SelectEslestirmeDeger(secenek.SecenekID).Single(d => d.OmniID == "702"));
            Varyasyon varyasyon = Urun(Barkod());
            // The variant's option as Flo's read takes it: Deger names the picked option, Tanim the store's value.
            varyasyon.Ozellikler.Add(new VaryasyonOzellik { Deger = "Renk", Tanim = "9", CalderelTipi = 3, SecenekTipi = URUN_OZELLIK_SECENEK_TIPI.SECENEK_DEGERI });
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", MarkaID = markaID, Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { varyasyon }, TeknikDetaylar = new List<UrunKartiTeknikDetay>() };
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(eslestirme);
            var calisma = Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                yol.EndsWith("/attributes") ? "{\"categoryAttributes\":[]}" :
                islem == "POST" ? "{\"batchRequestId\":\"b-1\"}" :
                islem == "GET" ? "{\"status\":\"BASARILI\",\"itemCount\":0,\"items\":[]}" : Soap(islem), () => DoWork(Workers.flWorker, filtre));

            // The new product goes with Flo's attribute and the value paired with the variant's option.
            var gonderilen = calisma.Istekler.Single(i => i.Islem == "POST");
            Assert.Equal("/mpop-infragistics/items/inventory-upload", gonderilen.Yol);
            var ozellik = Newtonsoft.Json.Linq.JObject.Parse(gonderilen.Govde)["items"].Single()["attributes"].Single();
            Assert.Equal(47, (int)ozellik["attributeId"]);
            Assert.Equal(702, (int)ozellik["attributeValueId"]);
        }

        /// <summary>
        /// Runs Flo's product send of the card in the paired category: each upload is taken, and its
        /// result echoes every product of the last upload, with a success.
        /// </summary>
        static (object Sonuc, List<(string Islem, string Yol, string Govde)> Istekler) FloGonder(BLEslestirme eslestirme, UrunKarti kart)
        {
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(eslestirme);
            string gonderilen = null;
            return Calistir((islem, yol, govde) =>
            {
                if (islem == "POST")
                {
                    gonderilen = govde;
                    return "{\"batchRequestId\":\"b-1\"}";
                }
                if (islem == "GET" && !yol.EndsWith("/attributes"))
                    return new JObject
                    {
                        ["status"] = "BASARILI", ["itemCount"] = 1,
                        ["items"] = new JArray(JObject.Parse(gonderilen)["items"].Select(u => new JObject { ["requestItem"] = new JObject { ["product"] = new JObject { ["barcode"] = u["barcode"], ["stock_code"] = u["stockCode"] } }, ["status"] = "BASARILI" }))
                    }.ToString();
                return islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) : islem == "GET" ? "{\"categoryAttributes\":[]}" : Soap(islem);
            }, () => DoWork(Workers.flWorker, filtre));
        }

        [Fact]
        public void FloProductSendReturnsTheCreationOutcomeOfANewProduct()
        {
            BLEslestirme eslestirme = FloKategorisi(out int kategoriID, out int markaID);
            string barkod = Barkod();
            Varyasyon varyasyon = Urun(barkod);
            // A store stock code that carries Flo's prefix "FL" too.
            varyasyon.StokKodu = "FL7";
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", MarkaID = markaID, Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { varyasyon }, TeknikDetaylar = new List<UrunKartiTeknikDetay>() };
            var calisma = FloGonder(eslestirme, kart);

            Assert.Equal("FL7", (string)JObject.Parse(calisma.Istekler.Single(i => i.Islem == "POST").Govde)["items"].Single()["stockCode"]);
            // The new product's outcome is logged and returned, and the listing is kept for later updates.
            UrunAktarimLogModel log = Assert.Single((List<UrunAktarimLogModel>)calisma.Sonuc);
            Assert.Equal(7, log.UrunID);
            Assert.True(log.Basarili);
            Assert.Contains(DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Flo }), u => u.PlatformUrunID == barkod);
        }

        [Theory]
        [InlineData("FL")]
        [InlineData("SK-")]
        public void FloProductSendReturnsTheOutcomesOfAListedAndANewVariant(string stokKoduOnEki)
        {
            BLEslestirme eslestirme = FloKategorisi(out int kategoriID, out int markaID);
            // Two variants whose store stock codes are the given prefix and their IDs: the first already listed on Flo under its barcode, the second new.
            Varyasyon listelenen = Urun(Barkod()), yeni = Urun(Barkod());
            yeni.ID = 8;
            listelenen.StokKodu = stokKoduOnEki + 7;
            yeni.StokKodu = stokKoduOnEki + 8;
            DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Flo, PlatformUrunID = listelenen.Barkod, PlatformBarkod = listelenen.Barkod });
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", MarkaID = markaID, Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { listelenen, yeni }, TeknikDetaylar = new List<UrunKartiTeknikDetay>() };
            var sonuc = (List<UrunAktarimLogModel>)FloGonder(eslestirme, kart).Sonuc;

            // The listed variant's update and the new one's creation are each logged and returned, and the listing takes its variant.
            Assert.Equal(new[] { (7, true), (8, true) }, sonuc.Select(l => (l.UrunID, l.Basarili)));
            Assert.Contains(DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Flo }), u => u.PlatformUrunID == listelenen.Barkod && u.UrunID == 7);
        }

        [Fact]
        public void StockPriceSendUpdatesTheListedProducts()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.PttAVMAyar = new PttAVMAyar { ShopId = 12, Username = "u", Password = "p", VaryasyonAyriUrunAktar = true, UrunKoduBuradanAktar = "B", SatisFiyatTuru = "Fiyat1", KomisyonTipi = (int)KomisyonTip.Yuzde, KomisyonDegeri = "10", EksiStokAdedi = 2 };
            DBIslemleri.AyarKaydet(ayar, true);
            int kategoriID = new Random().Next(100000, 900000);
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.PttAVM, Tanim = "Lamba", CalderelKategoriID = kategoriID, OmniKategori = "555" });
            string barkod = Barkod();
            // A listing that no recorded refresh left: the run reads it again from PttAVM, which now lists the product as 321.
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.PttAVM, PlatformUrunID = "320", PlatformUniqId = barkod, PlatformBarkod = barkod } });
            int kayitOnce = DBIslemleri.SelectErrorLogs(null, null, Boyner.PttAVMAktarimKodu, null, false).Count;

            var (sonuc, istekler) = Calistir((islem, yol, govde) =>
                islem == "StokKontrolListesi" ? Soap(islem, Alan(govde, "SearchPage") == "0" ? new List<StokKontrolDetay> { new StokKontrolDetay { UrunId = 321, Barkod = barkod, UrunKodu = barkod } } : new List<StokKontrolDetay>()) :
                islem == "StokGuncelleV2" ? Soap(islem, new StokResult { Success = true, UrunId = 321 }) :
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { Urun(barkod) } } }) :
                Soap(islem), () => DoWork(Workers.pttavmAutoProductWorker, new List<Varyasyon> { Urun(barkod) }));

            Assert.Equal(1, sonuc);
            string urun = istekler.Single(i => i.Islem == "StokGuncelleV2").Govde;
            // The listed product is updated under its PttAVM id with stock 7 less 2 and the commissioned price.
            Assert.Equal("321", Alan(urun, "UrunId"));
            Assert.Equal("5", Alan(urun, "Miktar"));
            Assert.Equal(110m, decimal.Parse(Alan(urun, "KDVli"), System.Globalization.CultureInfo.InvariantCulture));
            // The run time is recorded, and the refresh where the next run looks for it.
            Assert.Equal(kayitOnce + 1, DBIslemleri.SelectErrorLogs(null, null, Boyner.PttAVMAktarimKodu, null, false).Count);
            Assert.NotNull(DBLocal.SelectSync_Table(Statik.Value.PTTAVMUrunleri).SingleOrDefault());
        }

        [Fact]
        public void PttAVMCardSendGoesOnWhenTheVariantHasNoImageList()
        {
            BLAyar ayar = Statik.GetAyarlar();
            // The card goes as one product, under its default code, the card ID.
            ayar.PttAVMAyar = new PttAVMAyar { ShopId = 12, Username = "u", Password = "p", VaryasyonAyriUrunAktar = false, SatisFiyatTuru = "Fiyat1" };
            DBIslemleri.AyarKaydet(ayar, true);
            int kategoriID = new Random().Next(100000, 900000);
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(new BLEslestirme { ID = 1, Tip = EntegrasyonTipi.PttAVM, Tanim = "Lamba", CalderelKategoriID = kategoriID, OmniKategori = "555" });
            // The store sends the variant without an image list; the card has an image.
            Varyasyon varyant = Urun(Barkod());
            varyant.Resimler = null;
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string> { "https://magaza-worker.test/r/3.jpg" }, Varyasyonlar = new List<Varyasyon> { varyant } };
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.PttAVM, PlatformUrunID = "321", PlatformStokKod = "3" } });

            var (sonuc, istekler) = Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                islem == "StokGuncelleV2" ? Soap(islem, new StokResult { Success = true, UrunId = 321 }) :
                Soap(islem), () => DoWork(Workers.pttavmWorker, filtre));

            // The card is sent with the card's image, and logged as sent.
            Assert.Contains("magaza-worker.test/r/3.jpg", istekler.Single(i => i.Islem == "StokGuncelleV2").Govde);
            var log = Assert.Single((List<UrunAktarimLogModel>)sonuc);
            Assert.True(log.Basarili, log.HataMesaj);
        }

        /// <summary>A Dordador order list with one order of one line.</summary>
        static string DordadorSiparisi(string siparisNo) =>
            "{\"orders\":[{\"order_id\":\"" + siparisNo + "\",\"order_state\":\"SHIPPING\",\"created_date\":\"2024-05-01T10:00:00Z\"," +
            "\"customer_notification_email\":\"ayse@example.com\",\"customer\":{\"firstname\":\"Ayse\",\"lastname\":\"Yilmaz\"," +
            "\"billing_address\":{\"firstname\":\"Ayse\",\"lastname\":\"Yilmaz\",\"street_1\":\"Cadde 1\",\"city\":\"Istanbul\",\"state\":\"Kadikoy\",\"zip_code\":\"34000\",\"phone\":\"5321112233\"}," +
            "\"shipping_address\":{\"firstname\":\"Ayse\",\"lastname\":\"Yilmaz\",\"street_1\":\"Cadde 1\",\"city\":\"Istanbul\",\"state\":\"Kadikoy\",\"zip_code\":\"34000\",\"phone\":\"5321112233\"}}," +
            "\"order_additional_fields\":[],\"shipping_company\":\"ARAS\",\"shipping_price\":0,\"shipping_tracking\":\"TR1\"," +
            "\"order_lines\":[{\"order_line_id\":\"L-1\",\"offer_sku\":\"KCT_7\",\"product_title\":\"Lamba\",\"quantity\":2,\"price_unit\":120}]}],\"total_count\":1}";

        [Fact]
        public void OrderResendFetchesEachLoggedOrderFromItsMarketplace()
        {
            string siparisNo = "O" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var loglar = new List<SiparisLog>
            {
                new SiparisLog { SiparisNo = siparisNo, Platform = "Dordador", Tarih = new DateTime(2024, 5, 1, 9, 0, 0) },
                // No number, or a platform no branch knows: nothing is asked.
                new SiparisLog { SiparisNo = "", Platform = "n11", Tarih = DateTime.Now },
                new SiparisLog { SiparisNo = "X-1", Platform = "bilinmeyen", Tarih = DateTime.Now },
            };

            var (sonuc, istekler) = Calistir((islem, yol, govde) => DordadorSiparisi(siparisNo), () => DoWork(Workers.siparisTekrarAktarWorker, loglar));

            var istek = Assert.Single(istekler);
            Assert.StartsWith("/api/v1/orders?", istek.Yol);
            Assert.Contains("order_id=" + siparisNo, istek.Yol);
            Assert.Contains("order_creation_start_date=2024-05-01", Uri.UnescapeDataString(istek.Yol));
            Assert.Equal(siparisNo, Assert.Single((List<Package>)sonuc).packageNumber);
        }

        [Fact]
        public void OrderFetchByTimerSavesTheListedOrdersInTheStore()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.DordadorAyar.ApiKey = "api-key";
            Statik.YetkiKodu = "yetki-1";
            string siparisNo = "O" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int bitisOnce = DBIslemleri.SelectErrorLogs(null, null, "TSA.surecsonu", null, false).Count;
            List<EntegrasyonTipi> platformlar = StaticVariables.orderPlatforms;
            StaticVariables.isEnableTimerWorker = true;
            StaticVariables.orderPlatforms = new List<EntegrasyonTipi> { EntegrasyonTipi.Dordador };
            // Dordador's carriers (code and name) mapped to the store's; the order names ARAS, mapped second.
            int arasKargo = new Random().Next(100000, 900000);
            var kargolar = new List<BLKargoEslestirme>
            {
                new BLKargoEslestirme { Platform = EntegrasyonTipi.Dordador, CalderelKargoFirmaID = arasKargo + 1, CalderelKargoFirmaTanim = "Yurtici", OmniKargoFirmaID = "yurtici", OmniKargoFrimaTanim = "YURTICI" },
                new BLKargoEslestirme { Platform = EntegrasyonTipi.Dordador, CalderelKargoFirmaID = arasKargo, CalderelKargoFirmaTanim = "Aras", OmniKargoFirmaID = "aras", OmniKargoFrimaTanim = "ARAS" }
            };
            kargolar.ForEach(k => k.ID = DBIslemleri.KargorFirmaEslestirmeEkle(k));
            List<(string Islem, string Yol, string Govde)> istekler;
            try
            {
                istekler = Calistir((islem, yol, govde) =>
                {
                    switch (islem)
                    {
                        case "GET": return DordadorSiparisi(siparisNo);
                        case "SelectVaryasyon": return Soap(islem, new List<Varyasyon> { new Varyasyon { ID = 7, KdvOrani = 20, AlisFiyati = 50 } });
                        case "SaveSiparis": return Soap(islem, new WebSiparisSaveResponse { IsError = false, SiparisDetayi = new WebSiparis { ID = 555 } });
                        default: return Soap(islem, new MarketPlace.Calderel.Custom.WebServisResponse { IsError = false });
                    }
                }, () => DoWork(Workers.timerWorker, null)).Istekler;
            }
            finally
            {
                StaticVariables.isEnableTimerWorker = false;
                StaticVariables.orderPlatforms = platformlar;
                Statik.Ayarlar = null;
                DBIslemleri.KargorFirmaEslestirmeSil(kargolar);
            }

            // The chosen marketplace's orders of the hours a new installation looks back (24) are
            // listed and saved in the store with the store carrier mapped to the one the order
            // names (by its code, else its name).
            Assert.StartsWith("/api/v1/orders?", istekler.First(i => i.Islem == "GET").Yol);
            Assert.Contains("order_creation_start_date=" + DateTime.Now.AddHours(-24).ToString("yyyy-MM-dd"), Uri.UnescapeDataString(istekler.First(i => i.Islem == "GET").Yol));
            Assert.EndsWith(siparisNo, Alan(istekler.Single(i => i.Islem == "SaveSiparis").Govde, "SiparisNo"));
            Assert.Equal(arasKargo.ToString(), Alan(istekler.Single(i => i.Islem == "SaveSiparis").Govde, "KargoFirmaId"));
            Assert.Equal(1, DBIslemleri.SiparisLogListele(siparisNo).Single().Aktarildi);
            Assert.Equal(bitisOnce + 1, DBIslemleri.SelectErrorLogs(null, null, "TSA.surecsonu", null, false).Count);
        }

        [Fact]
        public void OrderCancelThatFailedBeforeIsRetriedThenCountedAsDuplicate()
        {
            var paket = new Package { packageNumber = "IPTAL-" + Guid.NewGuid().ToString("N"), omniMame = "Trendyol", omniPlatform = EntegrasyonTipi.Trendyol };
            var anahtar = new DLAktarilanSiparisler { SiparisNo = paket.packageNumber, IslemTipi = "iptal", PlatformTipi = paket.omniPlatform };
            // An earlier run whose cancel failed left its record with status 0.
            DBIslemleri.AktarilanSiparisler.Ekle(new DLAktarilanSiparisler { SiparisNo = paket.packageNumber, IslemTipi = "iptal", PlatformTipi = paket.omniPlatform, IslemTarih = DateTime.Now, AktarimDurum = 0 });

            // No store is set up, so the order isn't found there, which the program takes as
            // nothing left to cancel: the failed cancel is tried again and its record marked done,
            // and the next run counts it as a duplicate instead of sending it again.
            var ilk = (string)DoWork(Workers.siparisIptalEtWorker, new List<Package> { paket });
            var ikinci = (string)DoWork(Workers.siparisIptalEtWorker, new List<Package> { paket });

            Assert.Contains("Aktarım Başarılı \t: 1", ilk);
            Assert.Contains("Mükerrerler \t: 0", ilk);
            Assert.Contains("Mükerrerler \t: 1", ikinci);
            var kayit = Assert.Single(DBIslemleri.AktarilanSiparisler.Sec(anahtar));
            Assert.Equal(1, kayit.AktarimDurum);
        }

        [Fact]
        public void OrderCancelCancelsAStoreOrderInAStatusTickedOnTheCancelPage()
        {
            var paket = new Package { packageNumber = "IPTAL-" + Guid.NewGuid().ToString("N"), omniMame = "Trendyol", omniPlatform = EntegrasyonTipi.Trendyol };
            // The order cancel page's ticked store statuses, joined as it saves them.
            Statik.GetAyarlar().SiparisIptalDurum = "1,2";

            var (sonuc, istekler) = Calistir((islem, yol, govde) =>
                islem == "SelectSiparis" ? Soap(islem, new List<WebSiparis> { new WebSiparis { ID = 555, Durum = 2 } }) :
                islem == "SetSiparisDurum" ? Soap(islem, new SetSiparisDurumResponse { IsError = false }) : Soap(islem),
                () => DoWork(Workers.siparisIptalEtWorker, new List<Package> { paket }));

            // The store order is in ticked status 2, so it is set to cancelled.
            Assert.Equal("Iptal", Alan(istekler.Single(i => i.Islem == "SetSiparisDurum").Govde, "Durum"));
            Assert.Contains("Aktarım Başarılı \t: 1", (string)sonuc);
        }

        [Fact]
        public void InvoiceLinkSendsTheInvoiceFileAndKeepsTheLink()
        {
            string siparisNo = "O" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string kaynak = 100120.Message();
            string fatura = null;

            // The listener serves the invoice file too.
            var (sonuc, istekler) = Calistir((islem, yol, govde) => yol == "/fatura/7.pdf" ? "%PDF-1.4 fatura" : "", () =>
            {
                fatura = yonlendirici.Hedef + "fatura/7.pdf";
                var siparis = new WebSiparis { ID = 7, SiparisNo = siparisNo, SiparisKaynagi = kaynak, FaturaUrl = fatura, EFaturaUrl = "", Urunler = new List<WebSiparisUrun>() };
                return DoWork(Workers.FaturaLinkGuncelleWorker, new List<WebSiparis> { siparis });
            });

            // The invoice is downloaded from its link and uploaded to the order's documents.
            var gonderilen = istekler.Single(i => i.Islem == "POST");
            Assert.Equal("/api/v1/orders/" + siparisNo + "/docs", gonderilen.Yol);
            Assert.Contains("name=\"global_invoice_file\"", gonderilen.Govde);
            Assert.Contains("%PDF-1.4 fatura", gonderilen.Govde);
            Assert.Contains("7 No'lu sipariş", (string)sonuc);
            // The link is kept, so the next run does not send it again.
            Assert.Equal(fatura, DBIslemleri.SiparisDurumBilgisi(siparisNo, kaynak.ToUpper()).FaturaLink);
        }

        [Fact]
        public void TrackingNumberIsSentWithTheMappedCarrierAndKeptAndAMissingOneReported()
        {
            string siparisNo = "O" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int kargoFirma = new Random().Next(100000, 900000);
            var siparisler = new List<WebSiparis>
            {
                new WebSiparis { ID = 41, SiparisNo = siparisNo, SiparisKaynagi = "KOCTASCOM", KargoFirmaID = kargoFirma, KargoTakipNo = "TR123", KargoTakipLink = "https://takip.example/" },
                new WebSiparis { ID = 42, SiparisNo = "N-42", SiparisKaynagi = "N11", KargoTakipNo = "" }
            };
            // A run before the carrier is mapped records the failure, so the number is tried again.
            DoWork(Workers.kargoTakipnoGuncelleWorker, siparisler);
            var eslestirme = new BLKargoEslestirme { Platform = EntegrasyonTipi.Dordador, CalderelKargoFirmaID = kargoFirma, CalderelKargoFirmaTanim = "Yurtici", OmniKargoFirmaID = "YURTICI", OmniKargoFrimaTanim = "Yurtici Kargo" };
            eslestirme.ID = DBIslemleri.KargorFirmaEslestirmeEkle(eslestirme);

            object sonuc;
            List<(string Islem, string Yol, string Govde)> istekler;
            // The mapping goes again after the runs, so other tests' orders keep the default carrier.
            try { (sonuc, istekler) = Calistir((islem, yol, govde) => "", () => { object ilk = DoWork(Workers.kargoTakipnoGuncelleWorker, siparisler); DoWork(Workers.kargoTakipnoGuncelleWorker, siparisler); return ilk; }); }
            finally { DBIslemleri.KargorFirmaEslestirmeSil(new List<BLKargoEslestirme> { eslestirme }); }

            // The tracking number goes with the carrier mapped to the store's, then the order is shipped.
            Assert.Equal("/api/v1/orders/" + siparisNo + "/tracking", istekler[0].Yol);
            Assert.Contains("\"carrier_code\": \"YURTICI\"", istekler[0].Govde);
            Assert.Contains("\"tracking_number\": \"TR123\"", istekler[0].Govde);
            Assert.Equal("/api/v1/orders/" + siparisNo + "/ship", istekler[1].Yol);
            Assert.Equal("TR123", DBIslemleri.SiparisDurumBilgisi(siparisNo, "KOCTASCOM").KargoTakipNo);
            // The kept number is not sent again by the next run; the order without a number is
            // reported and nothing is sent for it.
            Assert.Equal(2, istekler.Count);
            Assert.Contains("42 ID numaralı sipariş aktarılamadı", (string)sonuc);
        }

        [Fact]
        public void VodafoneTrackingNumberAcceptedIsKeptAndNotSentAgain()
        {
            string siparisNo = "V" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var siparisler = new List<WebSiparis> { new WebSiparis { ID = 43, SiparisNo = siparisNo, SiparisKaynagi = "VODAFONE", KargoTakipNo = "TR456" } };

            // Vodafone accepts the number (200); the next run finds it kept.
            var (sonuc, istekler) = Calistir((islem, yol, govde) => "", () => { object ilk = DoWork(Workers.kargoTakipnoGuncelleWorker, siparisler); DoWork(Workers.kargoTakipnoGuncelleWorker, siparisler); return ilk; });

            // The send logs in first for its bearer token.
            Assert.Equal("/deer/login", istekler[0].Yol);
            var istek = Assert.Single(istekler.Skip(1));
            Assert.Equal("/sales-orders/shipment-tracking", istek.Yol);
            Assert.Contains("\"trackingNumber\": \"TR456\"", istek.Govde);
            Assert.Equal("TR456", DBIslemleri.SiparisDurumBilgisi(siparisNo, "VODAFONE").KargoTakipNo);
            Assert.Contains("takip numarası aktarımı tamamlandı", (string)sonuc);
        }

        [Fact]
        public void N11TrackingNumberOfAnOrderWhoseDetailN11DoesNotGiveIsReportedAndNotKept()
        {
            N11RequestTests.N11Anahtarlari();
            string siparisNo = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var siparisler = new List<WebSiparis> { new WebSiparis { ID = 44, SiparisNo = siparisNo, SiparisKaynagi = "N11.COM", KargoTakipNo = "TR789", KargoFirmaTanim = "Aras Kargo" } };

            // N11 finds the order by its number but refuses its detail.
            var (sonuc, istekler) = Calistir((islem, yol, govde) => govde.Contains("OrderDetailRequest")
                ? AutomaticJobTests.N11Basarisiz(govde)
                : N11RequestTests.N11Yanit(XDocument.Parse(govde).Descendants().First(e => e.Name.LocalName == "Body").Elements().First(), "<orderList><order><id>9001</id></order></orderList>"), () => DoWork(Workers.kargoTakipnoGuncelleWorker, siparisler));

            // No shipment is sent; the order is reported as not sent and its number is not kept, so the next run tries it again.
            Assert.DoesNotContain(istekler, i => i.Govde.Contains("MakeOrderItemShipmentRequest"));
            Assert.Contains("44 ID numaralı sipariş için gönderimi tamalanamadı", (string)sonuc);
            Assert.Equal("", DBIslemleri.SiparisDurumBilgisi(siparisNo, "N11.COM").KargoTakipNo ?? "");
        }

        [Fact]
        public void IdefixStatusSyncSendsTheStoreTheStatusIdefixMovedTheOrderTo()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.IdefixAyar = new IdefixAyar { SatıcıID = "55", ApiKey = "k", SecretKey = "s" };
            DBIslemleri.AyarKaydet(ayar, true);
            string siparisNo = "I" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The store's Idefix order is shipped; Idefix lists it (on its first page) as delivered.
            var bilgi = new MarketPlace.Calderel.Custom.SelectMarketPlaceBilgiRespone { MarketPlaceBilgiList = new List<MarketPlace.Calderel.Custom.SiparisMarketplaceBilgi> { new MarketPlace.Calderel.Custom.SiparisMarketplaceBilgi { SiparisID = 31, SiparisNo = siparisNo, SiparisDurum = 4 } } };
            var (_, istekler) = Calistir((islem, yol, govde) =>
                islem == "SelectSiparisMarketplaceBilgi" ? Soap(islem, bilgi) :
                islem == "SetSiparisDurumListe" ? Soap(islem, new SetSiparisDurumListeResponse()) :
                yol.Contains("/orders/items?page=1&") ? "{\"items\":[{\"orderNumber\":\"" + siparisNo + "\",\"status\":\"Delivered\"}]}" : "{\"items\":[]}",
                () => DoWork(Workers.idfxCalderelOrderStatusWorker, null));

            // The store order is set delivered.
            string guncelleme = istekler.Single(i => i.Islem == "SetSiparisDurumListe").Govde;
            Assert.Equal("31", Alan(guncelleme, "SiparisID"));
            Assert.Equal(WebSiparisDurumlari.Teslim_Edildi.ToString(), Alan(guncelleme, "Durum"));
        }

        [Fact]
        public void IdefixProductSendMarksAProductTheBatchReportsApprovedAsSent()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.IdefixAyar = new IdefixAyar { SatıcıID = "55", ApiKey = "k", SecretKey = "s", SatisFiyatTuru = "Fiyat1", IndirimliFiyatTur = "IndirimliFiyat" };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            var rastgele = new Random();
            int kategoriID = rastgele.Next(100000, 900000), markaID = rastgele.Next(100000, 900000);
            // The store's brand as the brand sync writes it, paired on the brand page with Idefix's
            // brand, and the category paired as the category window saves it.
            DBLocal.Marka_Upsert(new List<CalderelMarka> { new CalderelMarka { ID = markaID, Tanim = "Lumen", Aktif = true } });
            DBLocal.EslestirmeKaydetCalderelAlanli(EntegrasyonTipi.Idefix, new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { OmniID = "68540", OmniTanim = "Lumen" } },
                new List<CalderelTanim> { new CalderelTanim { ID = markaID, Tanim = "Lumen" } }, CalderelAlanTipleri.Marka, new List<Eslestirmeler_Deger>());
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.Idefix, Tanim = "Lamba", CalderelKategoriID = kategoriID, OmniKategori = "812", Ozellikler = new List<OzellikDeger>() });
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori.Add(DBIslemleri.EslestirmeSec(EntegrasyonTipi.Idefix, kategoriID).Single());
            string barkod = Barkod();
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", MarkaID = markaID, Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { Urun(barkod) } };
            // Idefix creates the product and its batch result reports it approved.
            var sonuc = (List<UrunAktarimLogModel>)Calistir((islem, yol, govde) =>
                islem == "SelectUrun" ? Soap(islem, new List<UrunKarti> { kart }) :
                islem == "POST" ? "{\"batchId\":\"b-1\"}" :
                yol.EndsWith("/products-batch/b-1") ? "{\"batchRequestId\":\"b-1\",\"products\":[{\"barcode\":\"" + barkod + "\",\"status\":\"APPROVED\"}]}" :
                islem == "GET" ? "{\"products\":[]}" :
                Soap(islem), () => DoWork(Workers.idfxWorker, filtre)).Sonuc;

            var log = Assert.Single(sonuc);
            Assert.Equal(barkod, log.Barkod);
            Assert.True(log.Basarili, log.HataMesaj);
        }
    }
}
