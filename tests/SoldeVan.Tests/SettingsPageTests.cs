using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The marketplace settings pages: what a page saves comes back after a restart, a new
    /// installation's settings open every page, and the HepsiExpress client sends its credentials.
    /// </summary>
    public class SettingsPageTests
    {
        static SettingsPageTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanSettingsPageTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public SettingsPageTests() => TestAyarlari.Sifirla();

        [Fact]
        public void StoreStockOmniChannelPriceUpdateAndPhoneComeBackAfterARestart()
        {
            // As the HepsiBurada, Trendyol and shared settings pages save them.
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.HBStoguMagadanAktar = true;
            ayar.HBStokMagaza = 7;
            ayar.HBOmniChannel = true;
            ayar.HBUpdatePrice = true;
            ayar.TYStoguMagadanAktar = true;
            ayar.TYStokMagaza = 9;
            ayar.TelefonNo = "05551234567";
            DBIslemleri.AyarKaydet(ayar, true);

            Statik.Ayarlar = null;
            BLAyar okunan = Statik.GetAyarlar();

            Assert.True(okunan.HBStoguMagadanAktar);
            Assert.Equal(7, okunan.HBStokMagaza);
            Assert.True(okunan.HBOmniChannel);
            Assert.True(okunan.HBUpdatePrice);
            Assert.True(okunan.TYStoguMagadanAktar);
            Assert.Equal(9, okunan.TYStokMagaza);
            Assert.Equal("05551234567", okunan.TelefonNo);
        }

        [Fact]
        public void ANewInstallationsSettingsOpenEveryMarketplacePage()
        {
            Statik.Ayarlar = null;
            BLAyar a = Statik.GetAyarlar();

            // Each page's load reads these texts unguarded (ToString, Contains, Split).
            var sayfalar = new Dictionary<string, Func<object>>
            {
                ["Idefix"] = () => a.IdefixAyar.SatisFiyatTuru.ToString() + a.IdefixAyar.IndirimliFiyatTur.ToString() + a.IdefixAyar.OrderState.Contains("Awaiting") + a.IdefixAyar.OrderState.Split(',').Length,
                ["PttAVM"] = () => a.PttAVMAyar.SatisFiyatTuru.ToString(),
                ["LC Waikiki"] = () => a.LcwAyar.SatisFiyatTuru.ToString() + a.LcwAyar.IndirimliFiyatTur.ToString() + a.LcwAyar.OrderStatus.ToString() + a.LcwAyar.OrderStatus.Contains("created") + a.LcwAyar.OrderStatus.Split(',').Length,
                ["Boyner"] = () => a.BoynerAyar.SatisFiyatTuru.ToString() + a.BoynerAyar.IndirimliFiyatTur.ToString() + a.BoynerAyar.OrderStatus.ToString() + a.BoynerAyar.OrderStatus.Split(',').Length,
                ["Beymen"] = () => a.BeymenAyar.SatisFiyatTuru.ToString() + a.BeymenAyar.IndirimliFiyatTur.ToString() + a.BeymenAyar.OrderStatus.ToString() + a.BeymenAyar.OrderStatus.Contains("New") + a.BeymenAyar.OrderStatus.Split(',').Length,
                ["Getir"] = () => a.GetirAyar.FiyatTuru.ToString() + a.GetirAyar.IndirimliFiyat.ToString(),
                ["Etsy"] = () => a.EtsyAyar.SatisFiyatTuru.ToString(),
                ["Dalrolor"] = () => a.DalrolorAyar.SatisFiyatTuru.ToString() + a.DalrolorAyar.IndirimliFiyatTur.ToString() + a.DalrolorAyar.OrderStatus.Contains("Created") + a.DalrolorAyar.OrderStatus.Split(',').Length,
                ["AmazonDE"] = () => a.AmazonDEAyar.SatisFiyatTuru.ToString() + a.AmazonDEAyar.IndirimliFiyatTur.ToString(),
                ["eMAG"] = () => a.EmagAyar.SatisFiyatTuru.ToString() + a.EmagAyar.IndirimliFiyatTur.ToString(),
            };

            var acilmayan = sayfalar.Where(s => Record.Exception(() => s.Value()) != null).Select(s => s.Key).ToList();

            Assert.Empty(acilmayan);
        }

        [Fact]
        public async Task HepsiExpressProductSendCarriesTheClientsCredentials()
        {
            // As the HepsiExpress page saves its licence and merchant ID, then a restart.
            Statik.Ayarlar = null;
            BLAyar ayar = Statik.GetAyarlar();
            ayar.HepsiExpressLisansKodu = "lisans";
            ayar.HepsiExpressMerchantID = "M-1234567890";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            // The send first writes its request to a file in the program's folder.
            Defines.KLASORYOLU = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "SoldeVanHepsiExpress" + Guid.NewGuid().ToString("N"))).FullName + Path.DirectorySeparatorChar;

            string yetki = null;
            object sonuc;
            Type api = typeof(Statik).Assembly.GetType("A.HepsiExpressApi");
            object aktarim = Activator.CreateInstance(typeof(Statik).Assembly.GetType("SoldeVan.BL.BLHepsiExpressAktarim"));
            // The client's call returns only after the answer.
            using (var dinleyici = new YerelDinleyici((ctx, govde) =>
            {
                yetki = ctx.Request.Headers["Authorization"];
                return "{\"data\":{\"trackingId\":\"T-1\"}}";
            }))
            {
                // The product send's address is a constant of the client: pointed at the listener.
                api.GetField("apiUrl3", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(aktarim, dinleyici.Adres);
                sonuc = await Task.Run(() => aktarim.GetType().GetMethod("HepsiExpressCreateProducts").Invoke(aktarim, new object[] { "[]" }));
            }

            // The user name and password the client was built with, as its own requests send them.
            string kimlik = api.GetProperty("UserName").GetValue(aktarim) + ":" + api.GetProperty("Password").GetValue(aktarim);
            Assert.NotEqual(":", kimlik);
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(kimlik)), yetki);
            Assert.True(((HepsiExpressCreateProductResponse)sonuc).success);
        }
    }
}
