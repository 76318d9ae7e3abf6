using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;
using static SoldeVan.Tests.MagazaSoap;

namespace SoldeVan.Tests
{
    /// <summary>
    /// Trendyol's returned-item job finds the store order of a claim under the name the order
    /// transfer gave it: "TY_" and the package number "{package id}-{order number}". Trendyol's
    /// address is fixed in the class and the store's comes from the shop domain, so requests to
    /// both are handed by WebRequest.RegisterPrefix to a listener of the test's own on 127.0.0.1.
    /// </summary>
    public class TrendyolClaimTests
    {
        static readonly Yonlendirici yonlendirici = new Yonlendirici();

        static TrendyolClaimTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanTrendyolClaimTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            WebRequest.RegisterPrefix("https://api.trendyol.com/", yonlendirici);
            WebRequest.RegisterPrefix("https://magaza-iade.test/", yonlendirici);
            MonoWcfContracts.Register(typeof(SiparisServisClient).Assembly);
        }

        public TrendyolClaimTests()
        {
            TestAyarlari.Sifirla();
            BLAyar ayar = Statik.GetAyarlar();
            ayar.TYSupplierID = 42;
            ayar.TYUsername = "u";
            ayar.TYPassword = "p";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
        }

        static string Alan(string xml, string ad) => XDocument.Parse(xml).Descendants().First(e => e.Name.LocalName == ad).Value;

        [Fact]
        public void ReturnedItemCheckFindsTheStoreOrderUnderTheTransfersName()
        {
            long paketId = new Random().Next(100000, 900000);
            string siparisNo = "O-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Every claims request (by date, then by order number) gives one claim on the package.
            string talep = "{\"totalPages\":1,\"content\":[{\"id\":\"C-1\",\"orderNumber\":\"" + siparisNo + "\",\"orderShipmentPackageId\":" + paketId + ",\"items\":[]}]}";
            // The store holds order 555 under the name the transfer gives a Trendyol package.
            string magazaAdi = "TY_" + paketId + "-" + siparisNo;

            var magaza = new List<(string Islem, string Govde)>();
            string alanAdi = Statik.AlanAdi;
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                string soap = ctx.Request.Headers["SOAPAction"]?.Trim('"');
                string cevap = talep;
                if (soap != null)
                {
                    string islem = soap.Substring(soap.LastIndexOf('/') + 1);
                    lock (magaza) magaza.Add((islem, govde));
                    cevap = islem == "SelectSiparis"
                        ? SoapYaniti(islem, typeof(List<WebSiparis>), Alan(govde, "SiparisNo") == magazaAdi ? new List<WebSiparis> { new WebSiparis { ID = 555, Urunler = new List<WebSiparisUrun>() } } : new List<WebSiparis>())
                        : SoapYaniti(islem, typeof(SetSiparisDurumResponse), new SetSiparisDurumResponse { IsError = false });
                }
                return cevap;
            }))
            {
                yonlendirici.Hedef = dinleyici.Adres;
                Statik.AlanAdi = "magaza-iade.test";
                try { Task.Run(() => BackgroundWorkers.GetInstense().TrendyolSiparisUrunIadeDoWork(null, new DoWorkEventArgs(null))).Wait(); }
                finally { Statik.AlanAdi = alanAdi; }
            }

            // The store order is asked for under the transfer's name, found, and its returns
            // recorded: with no line left on it, the order is completed.
            Assert.Equal(magazaAdi, Alan(magaza.Single(i => i.Islem == "SelectSiparis").Govde, "SiparisNo"));
            Assert.Equal("555", Alan(magaza.Single(i => i.Islem == "SetSiparisDurum").Govde, "SiparisID"));
        }
    }
}
