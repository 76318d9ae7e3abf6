using System;
using System.IO;
using MarketPlace.Model;
using MarketplaceApi.StandIn;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The login button's sign-in path (Statik.GirisYap) against the sign-in service's stand-in,
    /// with the program's own database in a temporary data folder.
    /// </summary>
    public class LoginTests
    {
        static LoginTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanLoginTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public LoginTests() => TestAyarlari.Sifirla();

        [Fact]
        public void SignInLicensesNoMarketplace()
        {
            BLAyar ayar = Statik.GetAyarlar();
            ayar.N11LisansKey = "n11-lisans";
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.Ayarlar = null;
            Statik.N11ApiAktif = true;
            MarketPlace.Tools.StaticVariables.activePlatforms = new System.Collections.Generic.List<EntegrasyonTipi> { EntegrasyonTipi.N11 };

            using (StandInServer servis = StandInServer.StartOnFreePort())
            {
                MarketplaceNewWebApi.Adres = servis.Address;
                GirisSonuc sonuc = Statik.GirisYap("magaza.example", "kullanici", "sifre");

                Assert.True(sonuc.Basarili);
                Assert.Equal("kullanici", CurrentSession.UserName);
                Assert.Equal("magaza.example", Statik.AlanAdi);
                Assert.Empty(Statik.uygulamaKodlar.UygulamaKodlar);
                Assert.Empty(MarketPlace.Tools.StaticVariables.activePlatforms);
                // The stored N11 key finds no licensed code, so N11 is turned off; the package
                // check finds no package.
                Assert.False(Statik.N11ApiAktif);
                Assert.False(Statik.LisansGecerli(sonuc.Lisans));
            }
        }
    }
}
