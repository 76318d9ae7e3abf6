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
using SoldeVan.BL;
using SoldeVan.PttAVMServis;
using Xunit;
using static SoldeVan.Tests.MagazaSoap;

namespace SoldeVan.Tests
{
    /// <summary>
    /// PttAVM's stock and price update: each card is read back from the store's product service and
    /// sent to PttAVM's SOAP service. PttAVM's address comes from the client configuration and the
    /// store's from the shop domain, so requests to both are handed by WebRequest.RegisterPrefix to
    /// a listener of the test's own on 127.0.0.1.
    /// </summary>
    public class PttAVMRequestTests
    {
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static PttAVMRequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanPttAVMTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            WebRequest.RegisterPrefix("https://127.0.0.1/service.svc", yonlendirici);
            WebRequest.RegisterPrefix("https://magaza-ptt.test/", yonlendirici);
            MonoWcfContracts.Register(typeof(PttAVM).Assembly);
            MonoWcfContracts.Register(typeof(MarketPlace.Calderel.Urun.UrunServisClient).Assembly);
        }

        public PttAVMRequestTests() => TestAyarlari.Sifirla();


        [Fact]
        public async Task PttAVMStockPriceUpdateSendsBarcodeStockAndCommissionedPrice()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.PttAVMAyar = new PttAVMAyar { ShopId = 12, Username = "u", Password = "p", VaryasyonAyriUrunAktar = true, UrunKoduBuradanAktar = "B", SatisFiyatTuru = "Fiyat1", KomisyonTipi = (int)KomisyonTip.Yuzde, KomisyonDegeri = "10", EksiStokAdedi = 2 };
            DBIslemleri.AyarKaydet(ayar, true);
            int kategoriID = new Random().Next(100000, 900000);
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.PttAVM, Tanim = "Lamba", CalderelKategoriID = kategoriID, OmniKategori = "555" });

            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var urun = new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, KdvDahil = true, KdvOrani = 20, ParaBirimiID = 1, Aktif = true, Resimler = new List<string> { "https://magaza-ptt.test/r/7.jpg" }, Ozellikler = new List<VaryasyonOzellik>() };
            var kart = new UrunKarti { ID = 3, UrunAdi = "Masa Lambasi", Aktif = true, Kategoriler = new List<int> { kategoriID }, Resimler = new List<string>(), Varyasyonlar = new List<Varyasyon> { urun } };
            var yerel = new List<PlatformUrunModel> { new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.PttAVM, PlatformUrunID = "321", PlatformUniqId = barkod, PlatformBarkod = barkod } };

            var istekler = new List<(string Islem, string Govde)>();
            List<UrunAktarimLogModel> log;
            string alanAdi = Statik.AlanAdi;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                string islem = ctx.Request.Headers["SOAPAction"]?.Trim('"') ?? "";
                islem = islem.Substring(islem.LastIndexOf('/') + 1);
                lock (istekler) istekler.Add((islem, govde));
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                if (islem == "StokGuncelleV2")
                    return SoapYaniti(islem, typeof(StokResult), new StokResult { Success = true, UrunId = 321 });
                if (islem == "SelectUrun")
                    return SoapYaniti(islem, typeof(List<UrunKarti>), new List<UrunKarti> { kart });
                return SoapYaniti(islem, null, null);
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;
                Statik.AlanAdi = "magaza-ptt.test";

                try { log = await Task.Run(() => new PttAVM().StokFiyatGuncelle(new List<Varyasyon> { urun }, yerel, new List<ParaBirimi> { new ParaBirimi { ID = 1, Tanim = "TRY", Kur = 1 } })); }
                finally { Statik.AlanAdi = alanAdi; }
            }

            // The card is read back from the store by its ID.
            Assert.Equal("3", (string)XDocument.Parse(istekler.First(i => i.Islem == "SelectUrun").Govde).Descendants().Single(e => e.Name.LocalName == "UrunKartiID"));
            XElement stokUrun = XDocument.Parse(istekler.Single(i => i.Islem == "StokGuncelleV2").Govde).Descendants().Single(e => e.Name.LocalName == "item");
            string Alan(string ad) => (string)stokUrun.Elements().Single(e => e.Name.LocalName == ad);
            // The barcode is the product code (setting "B"); the product already listed is updated under its PttAVM ID.
            Assert.Equal(barkod, Alan("Barkod"));
            Assert.Equal(barkod, Alan("UrunKodu"));
            Assert.Equal("321", Alan("UrunId"));
            Assert.Equal("12", Alan("ShopId"));
            // Stock 7 less the reserve of 2; the price 100 with the 10 percent commission, VAT included.
            Assert.Equal("5", Alan("Miktar"));
            Assert.Equal(110m, decimal.Parse(Alan("KDVli"), System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(0m, decimal.Parse(Alan("KDVsiz"), System.Globalization.CultureInfo.InvariantCulture));
            var kayit = Assert.Single(log);
            Assert.True(kayit.Basarili, kayit.HataMesaj);
        }
    }
}
