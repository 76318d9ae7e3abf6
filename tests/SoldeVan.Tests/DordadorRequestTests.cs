using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// Dordador's stock/price offer import, built from store products that are already listed in
    /// the local database and sent to the class's RequestAdress, pointed here at a listener of the
    /// test's own on 127.0.0.1.
    /// </summary>
    public class DordadorRequestTests
    {
        static DordadorRequestTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanDordadorTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public DordadorRequestTests() => TestAyarlari.Sifirla();

        [Fact]
        public async Task DordadorStockPriceSendsOfferWithSkuStockAndCommissionedPrices()
        {
            var ayar = DBIslemleri.AyarSec();
            ayar.DordadorAyar = new DordadorAyar
            {
                ApiKey = "anahtar",
                SatisFiyatTuru = "Fiyat1",
                IndirimliFiyatTur = "IndirimliFiyat",
                KomisyonTipi = (int)KomisyonTip.Yuzde,
                KomisyonDegeri = "10",
                EksiStokAdedi = 2,
                // The settings screen's "product barcode" choice.
                UrunKodunuBuradanAktar = 4
            };
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            DBIslemleri.PlatformUrun.Ekle(new List<PlatformUrunModel>
            {
                new PlatformUrunModel { PlatformTipi = EntegrasyonTipi.DordadorMarketPlace, PlatformUrunID = barkod, PlatformBarkod = barkod, PlatformStokAdet = 1, PlatformSatisFiyat = 1, PlatformListeFiyat = 1 }
            });
            var filtre = new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.DordadorMarketPlace };
            var urun = new Varyasyon { ID = 7, UrunKartiID = 3, StokKodu = "SK-7", Barkod = barkod, StokAdedi = 7, SatisFiyati = 100, IndirimliFiyati = 80, KdvDahil = true, Aktif = true, UrunKartiAktif = true, ParaBirimiID = 1, UrunBarkodlar = new List<UrunBarkod>() };
            var doviz = new List<ParaBirimi> { new ParaBirimi { ID = 1, Tanim = "TRY", Kur = 1 } };

            string yontem = null, yol = null, yetki = null, govde = null;
            // Answers the one request; the client's call returns only after the answer.
            using (var dinleyici = new YerelDinleyici((ctx, istekGovde) =>
            {
                yontem = ctx.Request.HttpMethod;
                yol = ctx.Request.Url.AbsolutePath;
                yetki = ctx.Request.Headers["Authorization"];
                govde = istekGovde;
                ctx.Response.StatusCode = 201;
                return "{\"import_id\":\"I-1\"}";
            }))
            {
                var dordador = new Dordador { RequestAdress = dinleyici.Adres + "api" };
                await Task.Run(() => dordador.StokFiyatGuncelle(new List<Varyasyon> { urun }, DBIslemleri.PlatformUrun.Sec(filtre), doviz));
            }

            Assert.Equal("POST", yontem);
            // Stock and price go as an offer import, not a product import.
            Assert.Equal("/api/v1/imports/offers", yol);
            Assert.Equal("anahtar", yetki);
            // The offers go as an XML file part of the multipart body.
            var offer = XDocument.Parse(Regex.Match(govde, @"<\?xml.*?</import>", RegexOptions.Singleline).Value).Root.Element("offers").Elements("offer").Single();
            Assert.Equal(barkod, (string)offer.Element("sku"));
            Assert.Equal(barkod, (string)offer.Element("product-id"));
            // Stock 7 less the reserve of 2; with the 10 percent commission the price 100 becomes 110
            // and the discounted 80 becomes 88.
            Assert.Equal(5, (int)offer.Element("quantity"));
            Assert.Equal(110d, (double)offer.Element("price"));
            Assert.Equal(88d, (double)offer.Element("discount-price"));
            Assert.Equal("update", (string)offer.Element("update-delete"));
            // The values sent are kept on the stored marketplace product.
            var sonra = DBIslemleri.PlatformUrun.Sec(filtre).Single(p => p.PlatformBarkod == barkod);
            Assert.Equal(5, sonra.PlatformStokAdet);
            Assert.Equal(110d, sonra.PlatformListeFiyat);
            Assert.Equal(88d, sonra.PlatformSatisFiyat);
        }
    }
}
