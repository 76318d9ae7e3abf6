using System;
using System.IO;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// What the main window reads from the database as it opens after the sign-in (MainWindow's
    /// constructor and the dashboard's worker), against a database that the program's own schema
    /// has just created.
    /// </summary>
    public class StartupTests
    {
        static StartupTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanStartupTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        [Fact]
        public void FreshDatabaseOpensTheMainWindowsReads()
        {
            // The other test classes share the program's database, so this test opens a new one,
            // which the schema creates as on a first start.
            string paylasilan = DBIslemleri.ConnectionString;
            DBIslemleri.ConnectionString = paylasilan.Replace(DBIslemleri.Path, Path.Combine(Path.GetTempPath(), "SoldeVanStartup" + Guid.NewGuid().ToString("N") + ".s3db"));
            try
            {
                TestAyarlari.Sifirla();
                // MainWindow(): the shared-settings notice, the settings, the timers' settings reads.
                Assert.False(DBIslemleri.AyarDurumGetir(0).OrtakAyarKayitEdildi);
                BLAyar ayar = Statik.GetAyarlar();
                Assert.False(ayar.MailBilgilendirmeAyar.SendShutdownNotify);
                Assert.NotNull(MarketplaceTimers.GetInstense());
                Assert.Equal(string.Empty, DBIslemleri.OtomatikAktarimlarJsonModel());
                // The error banner's worker, the announcements' badge and the dashboard's order chart.
                Assert.Empty(DBIslemleri.SelectErrorLogs(DateTime.Now.AddHours(-1), DateTime.Now, Helper.Lang(121224), FiltreTipi.Date, true));
                Assert.Empty(DBLocal.SelectHaberler());
                Assert.Equal(0, DBLocal.GetHaberSayi());
                Assert.Empty(DBIslemleri.SiparisLogListeleGrafik(DateTime.Today, DateTime.Now));
                Assert.False(DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Trendyol).Durum.AyarKayitEdildi);
            }
            finally
            {
                DBIslemleri.ConnectionString = paylasilan;
                Statik.Ayarlar = null;
            }
        }
    }
}
