using System;
using System.Collections.Generic;
using System.IO;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// What the main window reads from the database as it opens after the sign-in (MainWindow's
    /// constructor and the dashboard's worker), on a database that the program's own schema has
    /// just created and that the first session filled: the shared settings saved on their page,
    /// an announcement stored and an order transferred today.
    /// </summary>
    public class StartupTests
    {
        static StartupTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanStartupTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        [Fact]
        public void MainWindowOpensWithWhatTheFirstSessionSaved()
        {
            // The other test classes share the program's database, so this test opens a new one,
            // which the schema creates as on a first start.
            string paylasilan = DBIslemleri.ConnectionString;
            DBIslemleri.ConnectionString = paylasilan.Replace(DBIslemleri.Path, Path.Combine(Path.GetTempPath(), "SoldeVanStartup" + Guid.NewGuid().ToString("N") + ".s3db"));
            try
            {
                TestAyarlari.Sifirla();
                // The shared settings page's save: the settings, then the flag that they were saved.
                BLAyar ayar = Statik.GetAyarlar();
                ayar.MailBilgilendirmeAyar.SendShutdownNotify = true;
                ayar.MailBilgilendirmeAyar.MailAddress = "bildirim@example.com";
                DBIslemleri.AyarKaydet(ayar, true);
                DBIslemleri.AyarDurumKaydet(new AyarDurumModel { PlatformTipi = EntegrasyonTipi.Yok, OrtakAyarKayitEdildi = true, Durum = new AyarDurum() });
                DBLocal.InsertHaber(new Haberler { Kod = "41", Baslik = "Duyuru", Icerik = "Yeni sürüm", Tarih = DateTime.Now, Aktif = true });
                string siparisNo = "S-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                DBIslemleri.SiparisLogKaydet(new List<SiparisLog> { new SiparisLog { SiparisNo = siparisNo, Platform = "DORDADOR", Tarih = DateTime.Now, Aktarildi = 1 } });
                Statik.Ayarlar = null;

                // MainWindow(): no "save the shared settings first" notice, the start notice is
                // sent to the saved address, the timers are built from the saved settings.
                Assert.True(DBIslemleri.AyarDurumGetir(0).OrtakAyarKayitEdildi);
                ayar = Statik.GetAyarlar();
                Assert.True(ayar.MailBilgilendirmeAyar.SendShutdownNotify);
                Assert.Equal("bildirim@example.com", ayar.MailBilgilendirmeAyar.MailAddress);
                Assert.NotNull(MarketplaceTimers.GetInstense());
                // The announcements' badge and the dashboard's order chart of today.
                Assert.Equal("Yeni sürüm", Assert.Single(DBLocal.SelectHaberler()).Icerik);
                Assert.Equal(1, DBLocal.GetHaberSayi());
                var grafik = Assert.Single(DBIslemleri.SiparisLogListeleGrafik(DateTime.Today, DateTime.Now.AddMinutes(1)));
                Assert.Equal("DORDADOR", grafik.Platform);
                Assert.Equal(1, grafik.Aktarildi);
            }
            finally
            {
                DBIslemleri.ConnectionString = paylasilan;
                Statik.Ayarlar = null;
            }
        }
    }
}
