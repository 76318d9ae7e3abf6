using System;
using System.IO;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// A marketplace's settings page and the left menu name it differently; both must reach the
    /// marketplace's one settings-state row.
    /// </summary>
    public class EntegrasyonTipiTests
    {
        static EntegrasyonTipiTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanEntegrasyonTipiTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public EntegrasyonTipiTests() => TestAyarlari.Sifirla();

        [Theory]
        [InlineData(EntegrasyonTipi.hepsiBurda, "Hepsiburada")]
        [InlineData(EntegrasyonTipi.TYGO, "TrendyolGo")]
        [InlineData(EntegrasyonTipi.CiceksepetiApi, "CicekSepeti")]
        [InlineData(EntegrasyonTipi.EmagParameter, "Emag")]
        [InlineData(EntegrasyonTipi.FromFruugo, "Fruugo")]
        [InlineData(EntegrasyonTipi.NewBeymenTr, "Beymen")]
        [InlineData(EntegrasyonTipi.GetirMarketPlace, "Getir")]
        [InlineData(EntegrasyonTipi.TrendyolIhracatMerkezi, "TrendyolIhracat")]
        public void SettingsSavedByThePageAreSeenByTheLeftMenu(EntegrasyonTipi sayfaTipi, string menuButonu)
        {
            // The settings page's save handler.
            AyarDurumModel durum = DBIslemleri.AyarDurumGetir(sayfaTipi);
            durum.PlatformTipi = sayfaTipi;
            durum.Durum.AyarKayitEdildi = true;
            DBIslemleri.AyarDurumKaydet(durum);

            // btnLeftMenu_Click: the button's Name gives the type whose saved state it reads.
            Assert.True(Enum.TryParse(menuButonu, true, out EntegrasyonTipi menuTipi));
            Assert.True(DBIslemleri.AyarDurumGetir(menuTipi).Durum.AyarKayitEdildi);
        }
    }
}
