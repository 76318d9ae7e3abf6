using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;
using static SoldeVan.Tests.MagazaSoap;

namespace SoldeVan.Tests
{
    /// <summary>
    /// Trendyol's per-category product send reading a pairing that the category pairing window's
    /// Trendyol block saved. The block itself is WPF code-behind; the pairing is saved here as it
    /// stores one (the id of the category chosen in the tree) with the writer EslestirmeKaydet calls,
    /// then listed and sent by the program's own code. Trendyol's and the store's addresses are handed by WebRequest.RegisterPrefix to a
    /// listener of the test's own on 127.0.0.1.
    /// </summary>
    public class TrendyolCategoryPairingTests
    {
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static TrendyolCategoryPairingTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanTrendyolKategoriTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            WebRequest.RegisterPrefix("https://api.trendyol.com/", yonlendirici);
            WebRequest.RegisterPrefix("https://magaza-trendyol-kategori.test/", yonlendirici);
            MonoWcfContracts.Register(typeof(MarketPlace.Calderel.Custom.CustomServisClient).Assembly);
            MonoWcfContracts.Register(typeof(Statik).Assembly);
        }

        public TrendyolCategoryPairingTests() => TestAyarlari.Sifirla();

        [Fact]
        public async Task PairingSavedWithTheChosenCategoryIsSentUnderThatCategory()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.TYSupplierID = 42;
            ayar.TYUsername = "u";
            ayar.TYPassword = "p";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            // Trendyol's product list is already kept, so the send asks Trendyol only about the category.
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.Trendyol, PlatformUrunID = barkod, PlatformBarkod = barkod } });

            int kategoriID = new Random().Next(100000, 900000);
            DBLocal.Marka_Upsert(new List<CalderelMarka> { new CalderelMarka { ID = new Random().Next(100000, 900000), Tanim = "Lumen", Aktif = true } });
            // What EslestirmeKaydet writes for a new pairing (its answer is a WPF type, which Mono
            // cannot load), with the panels the block shows: the chosen carrier, no order prefix.
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.Trendyol, CalderelKategoriID = kategoriID, OmniKategori = "411", Tanim = "Lamba",
                Ozellikler = new List<OzellikDeger> { new OzellikDeger { Ozellik = "Trendyol Teslimatı", Deger = "10", DegiskenAdi = "wpComboEntegrasyonBilgileri" } } });
            BLEslestirme eslestirme = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Trendyol, kategoriID).Single();
            // A product of the category, of a recorded brand, that Trendyol does not list yet.
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", Marka = "Lumen", Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(),
                Varyasyonlar = new List<Varyasyon> { new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod + "1", StokAdedi = 7, SatisFiyati = 100, KdvDahil = true, KdvOrani = 20, Aktif = true, UrunKartiAktif = true, Resimler = new List<string>(), Ozellikler = new List<VaryasyonOzellik>(), UrunBarkodlar = new List<UrunBarkod>() } } };

            var istekler = new List<(string Islem, string Yol)>();
            DoWorkEventArgs args = null;
            string alanAdi = Statik.AlanAdi;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                string islem = ctx.Request.Headers["SOAPAction"]?.Trim('"');
                islem = islem == null ? ctx.Request.HttpMethod : islem.Substring(islem.LastIndexOf('/') + 1);
                lock (istekler) istekler.Add((islem, ctx.Request.Url.AbsolutePath));
                return islem == "SelectUrun" ? SoapYaniti(islem, typeof(List<UrunKarti>), new List<UrunKarti> { kart })
                    : ctx.Request.Headers["SOAPAction"] != null ? SoapYaniti(islem, null, null) : "{\"categoryAttributes\":[]}";
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;
                Statik.AlanAdi = "magaza-trendyol-kategori.test";
                try
                {
                    // What the Trendyol pairing page's send button runs (tyV2Worker) for the pairing listed.
                    args = new DoWorkEventArgs(new EslestirmeUrunFiltreModel { EslesenKategori = new List<BLEslestirme> { eslestirme } });
                    MethodInfo doWork = typeof(BackgroundWorkers).GetMethod("aktarilacaklarBWorker_DoWork", BindingFlags.Instance | BindingFlags.NonPublic);
                    await Task.Run(() => doWork.Invoke(BackgroundWorkers.GetInstense(), new object[] { null, args }));
                }
                finally { Statik.AlanAdi = alanAdi; }
            }

            // The store's products are read for the paired store category, and the category's
            // attributes are asked of Trendyol under the category chosen in the window.
            Assert.Contains(istekler, i => i.Islem == "SelectUrun");
            Assert.Contains(istekler, i => i.Islem == "GET" && i.Yol == "/sapigw/product-categories/411/attributes");
            // The send reads the pairing's variables and goes on to the product, which it checks up
            // to the images it lacks (Trendyol's create call goes by a hidden method name).
            UrunAktarimLogModel log = Assert.Single((List<UrunAktarimLogModel>)args.Result);
            Assert.Equal(7, log.UrunID);
        }
    }
}
