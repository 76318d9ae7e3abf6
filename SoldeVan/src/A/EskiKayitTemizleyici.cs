/*
 * Clears out old records once at construction and then every 24 hours, each run on a new
 * background thread. A run removes old order logs through the business layer and old transfer logs
 * through the log service. It then deletes files older than 15 days from two folders, each built
 * from a base path plus a looked-up name.
 */
#pragma warning disable 1591
using System;
using System.Linq;
namespace A{
    internal class EskiKayitTemizleyici
    {
        /// <summary>
        /// DispatcherTimer raises Tick on the dispatcher of the thread that constructs this object.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer temizlikZamanlayici = new System.Windows.Threading.DispatcherTimer();

        private System.Threading.Thread temizlikThread = new System.Threading.Thread(Temizle);

        public EskiKayitTemizleyici()
        {
            temizlikZamanlayici.Tick += TemizlikZamanlayici_Tick;
            // The first tick comes a day after construction, so the thread started below provides
            // the immediate first run.
            temizlikZamanlayici.Interval = new System.TimeSpan(24, 0, 0);
            temizlikZamanlayici.Start();
            temizlikThread.IsBackground = true;
            temizlikThread.Start();
        }

        private void TemizlikZamanlayici_Tick(object sender, System.EventArgs e)
        {
            try
            {
                // A started Thread cannot be restarted, so each tick creates a new one.
                temizlikThread = new System.Threading.Thread(Temizle);
                temizlikThread.IsBackground = true;
                temizlikThread.Start();
            }
            catch
            {
            }
        }

        private static void Temizle()
        {
            LogIslemleri.AktarimLogServisi temizleyici = new LogIslemleri.AktarimLogServisi();

            SoldeVan.BL.DBIslemleri.EskiSiparisLoglariTemizle();

            temizleyici.EskiAktarimLoglariniTemizle();

            try
            {
                // A file made 15 days ago is deleted even if made later in the day, because its
                // Date is midnight, earlier than the cutoff at the current time of day.
                foreach (string dosya in System.IO.Directory.GetFiles(SoldeVan.BL.Statik.MarketPlaceKlasorYolu + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(300282)).Where(d => new System.IO.FileInfo(d).CreationTime.Date < System.DateTime.Now.AddDays(-15)))
                    System.IO.File.Delete(dosya);
            }
            catch
            {
            }


            try
            {
                // Its own try block lets this folder be cleaned even when the first one fails.
                foreach (string file in System.IO.Directory.GetFiles(SoldeVan.BL.Statik.KlasorYolu + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(300301)).Where(c => new System.IO.FileInfo(c).CreationTime.Date < System.DateTime.Now.AddDays(-15)))
                    System.IO.File.Delete(file);
            }
            catch
            {
            }
        }
    }
}
