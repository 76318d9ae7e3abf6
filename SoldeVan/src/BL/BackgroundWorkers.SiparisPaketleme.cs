/*
 * Background-worker handlers that move orders, product data and returns between the Calderel
 * service and the marketplace and cargo classes. Each DoWork handler reads its input from
 * e.Argument, and some leave a value in e.Result for the matching RunWorkerCompleted handler. The
 * order handlers store a caught exception in e.Result so their completed handler can show it in a
 * popup. The product-transfer handlers log each failing category and carry on, returning the
 * collected logs. The Cargo Service handlers skip their work while siparisWorker is busy, and one
 * completed handler starts CSPaketleWorker only when the settings allow it and no related worker
 * is running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows;
using System.ComponentModel;
using MarketPlace.Tools;
using MarketPlace.Model;
using System.Diagnostics;
using CheckBox = System.Windows.Controls.CheckBox;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        #region Sipariş Aktarımı
        /// <summary>
        /// Builds a time window that ends now and reaches back RadiumSiparisSaatAraligi hours,
        /// fetches orders in that window from CalderelServis, and passes them to SiparisleriGonder.
        /// For example, a setting of 6 at 14:00 covers orders from 08:00 to 14:00.
        /// </summary>
        internal void siparisWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BLAyar bLAyar = Statik.GetAyarlar();

                // Calderel siparişlerini alıyoruz. 
                MarketPlace.Calderel.CalderelSiparisServis.WebSiparisFiltre websp = new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisFiltre();
                int saat = bLAyar.RadiumSiparisSaatAraligi;
                // The start and end come from two separate DateTime.Now reads, so the window can
                // be a few ticks longer than the setting.
                websp.SiparisTarihiBas = DateTime.Now.AddHours(-saat);
                websp.SiparisTarihiSon = DateTime.Now;
                websp.KampanyaGetir = false;
                websp.KargoFirmaID = -1;
                // OdemeDurumu is the only filter here set to something other than -1 or false.
                websp.OdemeDurumu = 1;
                websp.OdemeTamamlandi = -1;
                websp.PaketlemeDurumu = -1;
                websp.EntegrasyonAktarildi = -1;
                websp.OdemeTipi = -1;
                List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> siparisListesi = new List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis>();
                siparisListesi = CalderelServis.SelectSiparis(websp);

                A.RadiumEntegrasyon blsiparis = new A.RadiumEntegrasyon();
                string logDetail = blsiparis.SiparisleriGonder(siparisListesi);
            }
            catch (Exception ex)
            {
                // The error popup is opened by the completed handler, on the window's thread.
                e.Result = ex;
            }
        }
        /// <summary>
        /// Runs after siparisWorker_DoWork. Because that handler catches every exception into
        /// e.Result, e.Result holds an Exception only on failure, and a successful run shows
        /// nothing.
        /// </summary>
        internal void siparisWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result is Exception ex)
                new Views.Shared.PopupWindow("Siparişleri kaydet DoWork", ex.Message, InfoStatus.Error).ShowDialog();
        }
        /// <summary>
        /// Asks RadiumEntegrasyon to refresh order statuses. Failures go to the completed handler
        /// the same way they do in siparisWorker_DoWork.
        /// </summary>
        private void siparisDurumWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                A.RadiumEntegrasyon blsiparis = new A.RadiumEntegrasyon();
                blsiparis.SiparisDurumlariniGuncelle();
            }
            catch (Exception ex)
            {
                // The error popup is opened by the completed handler, on the window's thread.
                e.Result = ex;
            }
        }
        /// <summary>
        /// Shows the caught exception's message in a modal error popup. When the run succeeded,
        /// e.Result is not an Exception and nothing opens.
        /// </summary>
        private void siparisDurumWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result is Exception ex)
                new Views.Shared.PopupWindow("Siparişleri kaydet DoWork", ex.Message, InfoStatus.Error).ShowDialog();
        }
        #endregion

        #region S&F Ürün Aktarımı
        /// <summary>
        /// Expects e.Argument to be a List of Varyasyon. A wrong type, or any other failure outside
        /// the inner try, ends in the empty outer catch and is not reported anywhere.
        /// </summary>
        private void sfAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<MarketPlace.Calderel.Urun.Varyasyon> varyasyonListesi = (List<MarketPlace.Calderel.Urun.Varyasyon>)e.Argument;
                // e.Result gets the variation count before the transfer runs, so it holds that
                // count even when the transfer fails.
                e.Result = varyasyonListesi.Count;
                // The variation count is passed as the progress value, and the status object is
                // passed as the user state.
                sfAutoProductWorker.ReportProgress(varyasyonListesi.Count, new UrunAktarimDurum() { Platform = EntegrasyonTipi.SF, Durum = "Ürünler Sf'ye aktarılıyor..." });
                Stopwatch sw = new Stopwatch();
                sw.Start();

                // The inner try lets a failed transfer be logged while the timing record below is
                // still written.
                try
                {
                    //Simple v2 sürümü aktarım kodu
                    Statik.UrunleriAktarV2(varyasyonListesi, EntegrasyonTipi.SF);
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "sf_auto_product_worker110", IsError = true, ErrorException = ex, Message = "Ürünleri SF'ye Aktar | Arka Plan | Aktarım tamamlanamadı.", Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.SF) });
                }

                // Elapsed is read before Stop and cut down to whole seconds, so 95.7 seconds is
                // stored as 95.
                Statik.SqlKayitEkle(new IslemKaydiModel() { Code = "sf_auto_product_worker110", Message = "Ürünleri aktar kodu içinde yapılan performans ölçümü", SureSaniye = (int)sw.Elapsed.TotalSeconds });

                sw.Stop();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Sends products to Flo one matched category at a time, using the shared UrunFiltre for
        /// each. A category that throws is logged and skipped, so the others still run. e.Result is
        /// the combined log list, which is empty when there are no categories.
        /// </summary>
        private void doWorkFlo(object sender, DoWorkEventArgs e)
        {
            Flo flo = new Flo();
            List<UrunAktarimLogModel> Loglar = new List<UrunAktarimLogModel>();

            // Ürünlerin eşleşme listesini çekiyoruz. Seçili filtreye göre ürünleri Calderel'dan çekip hazırlıyoruz.
            EslestirmeUrunFiltreModel eslestirmeUrunFiltre = (EslestirmeUrunFiltreModel)e.Argument;
            // A null EslesenKategori makes the loop throw outside the try.
            List<BLEslestirme> eslesenKategoriler = eslestirmeUrunFiltre.EslesenKategori;

            Statik.SetDurumLabel("Ürünler Flo'ya Aktarılıyor...");
            for (int k = 0; k < eslesenKategoriler.Count; k++)
            {
                try
                {
                    Statik.SetDurumLabel("Flo | Aktarılıyor: " + eslesenKategoriler[k].Tanim + "...");
                    Loglar.AddRange(flo.UrunAktar(eslesenKategoriler[k], eslestirmeUrunFiltre.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "worker_error_eslestirme_110", ErrorException = ex, IsError = true, Message = ex.Message, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Flo) });
                    continue;
                }
            }
            e.Result = Loglar;
        }
        /// <summary>
        /// Same per-category loop as doWorkFlo, calling the Amazon class and logging failures under
        /// its own error code.
        /// </summary>
        private void doWorkAmazon(object sender, DoWorkEventArgs e)
        {
            Amazon amazon = new Amazon();
            List<UrunAktarimLogModel> Loglar = new List<UrunAktarimLogModel>();

            // Ürünlerin eşleşme listesini çekiyoruz. Seçili filtreye göre ürünleri Calderel'dan çekip hazırlıyoruz.
            EslestirmeUrunFiltreModel eslestirmeUrunFiltre = (EslestirmeUrunFiltreModel)e.Argument;
            List<BLEslestirme> eslesenKategoriler = eslestirmeUrunFiltre.EslesenKategori;

            Statik.SetDurumLabel("Ürünler Amazon'a Aktarılıyor...");
            for (int k = 0; k < eslesenKategoriler.Count; k++)
            {
                try
                {
                    Statik.SetDurumLabel("Amazon Aktarılıyor: " + eslesenKategoriler[k].Tanim + "...");
                    Loglar.AddRange(amazon.UrunAktar(eslesenKategoriler[k], eslestirmeUrunFiltre.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "worker_error_eslestirme_100", ErrorException = ex, IsError = true, Message = ex.Message, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon) });
                    continue;
                }
            }
            e.Result = Loglar;
        }
        /// <summary>
        /// Same per-category loop as doWorkFlo, calling the SF class and logging failures under its
        /// own error code.
        /// </summary>
        private void doWorkSF(object sender, DoWorkEventArgs e)
        {
            SF sf = new SF();
            List<UrunAktarimLogModel> Loglar = new List<UrunAktarimLogModel>();

            // Ürünlerin eşleşme listesini çekiyoruz. Seçili filtreye göre ürünleri Calderel'dan çekip hazırlıyoruz.
            EslestirmeUrunFiltreModel eslestirmeUrunFiltre = (EslestirmeUrunFiltreModel)e.Argument;
            List<BLEslestirme> eslesenKategoriler = eslestirmeUrunFiltre.EslesenKategori;

            Statik.SetDurumLabel("Ürünler SF'ye Aktarılıyor...");
            for (int k = 0; k < eslesenKategoriler.Count; k++)
            {
                try
                {
                    Statik.SetDurumLabel("SF | Aktarılıyor: " + eslesenKategoriler[k].Tanim + "...");
                    Loglar.AddRange(sf.UrunAktar(eslesenKategoriler[k], eslestirmeUrunFiltre.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "worker_error_eslestirme_105", ErrorException = ex, IsError = true, Message = ex.Message, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.SF) });
                    continue;
                }
            }
            e.Result = Loglar;
        }
        /// <summary>
        /// After an SF transfer, saves the current time as the last update date and refreshes that
        /// label in the main window. It does not check e.Error or e.Result, so it runs the same way
        /// after a failed transfer. Any exception it hits is logged and not rethrown.
        /// </summary>
        private void sfAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Aktarım tamamlandığı için son aktarım tarihini güncelliyoruz.
                DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.SF);
                Views.Shared.MainWindow.main.SonGuncellemeTarihiGuncelle(EntegrasyonTipi.SF, "Son Aktarım Tarihi:");
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "sf_auto_product_worker_300", IsError = true, ErrorException = ex, Message = "Ürünleri SF'ye Aktar | Arka Plan | Aktarım tamamlanamadı.", Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.SF) });
            }
        }
        #endregion

        #region Sipariş Paketleme & Onaylama
        /// <summary>
        /// Packages Cargo Service shipments through CargoSetPackages. It returns at once while
        /// siparisWorker is busy, so packaging does not overlap an order import. Errors are logged
        /// and not passed on.
        /// </summary>
        private void csOtomatikPaketleme_DoWork(object sender, DoWorkEventArgs e)
        {
			if (siparisWorker.IsBusy)
				return;

            CargoHelper cargoHelper = new CargoHelper();

			try
			{
                cargoHelper.CargoSetPackages();
            }
			catch (Exception ex)
			{
				ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "sip_paketleme_cs_200", IsError = true, ErrorException = ex, Message = "Cargo Service otomatik paketleme yapılamadı.", Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.CargoService) });
			}
        }
        /// <summary>
        /// Starts automatic packaging only when CSOtomatikPaketle is 1.
        /// </summary>
        private void csSiparisPaketleme_RunWorkerComplete(object sender, RunWorkerCompletedEventArgs e)
		{
            // Otomatik paketleme yapılacak mı? 
            if (Statik.GetAyarlar().CSOtomatikPaketle == 1)
			{
                // RunWorkerAsync throws when the worker is already running, so this check keeps
                // that from happening.
                if (CSPaketleWorker.IsBusy)
                    return;

                // Keeps packaging from running while shipment preparation through CSHazirlaWorker
                // is still in progress.
                if (CSHazirlaWorker.IsBusy)
                    return;

				CSPaketleWorker.RunWorkerAsync();
            }
		}
        /// <summary>
        /// Prepares Cargo Service shipments through GetCargoPackages. It uses the same
        /// siparisWorker guard and the same logging as csOtomatikPaketleme_DoWork.
        /// </summary>
        private void csSiparisHazirla_DoWork(object sender, DoWorkEventArgs e)
        {
            if (siparisWorker.IsBusy)
                return;

            CargoHelper cargoHelper = new CargoHelper();

            try
            {
                cargoHelper.GetCargoPackages();
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "sip_hazirlama_cs_200", IsError = true, ErrorException = ex, Message = "Cargo Service gönderileri hazırlanamadı.", Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.CargoService) });
            }
        }
        /// <summary>
        /// Does nothing when preparation finishes.
        /// </summary>
        private void csSiparisHazirla_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        /// <summary>
        /// Same per-category loop as doWorkFlo, but sends products through CargoHelper.UrunAktar.
        /// </summary>
        private void doWorkCargoService(object sender, DoWorkEventArgs e)
        {
            CargoHelper cargoHelper = new CargoHelper();
            List<UrunAktarimLogModel> Loglar = new List<UrunAktarimLogModel>();

            // Ürünlerin eşleşme listesini çekiyoruz. Seçili filtreye göre ürünleri Calderel'dan çekip hazırlıyoruz.
            EslestirmeUrunFiltreModel eslestirmeUrunFiltre = (EslestirmeUrunFiltreModel)e.Argument;
            List<BLEslestirme> eslesenKategoriler = eslestirmeUrunFiltre.EslesenKategori;

            Statik.SetDurumLabel("Ürünler Cargo Service'e Aktarılıyor...");
            for (int k = 0; k < eslesenKategoriler.Count; k++)
            {
                try
                {
                    Statik.SetDurumLabel("Cargo Service | Aktarılıyor: " + eslesenKategoriler[k].Tanim + "...");
                    Loglar.AddRange(cargoHelper.UrunAktar(eslesenKategoriler[k], eslestirmeUrunFiltre.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel() { Code = "worker_error_eslestirme_120", ErrorException = ex, IsError = true, Message = ex.Message, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.CargoService) });
                    continue;
                }
            }
            e.Result = Loglar;
        }
        #endregion

        #region Sipariş Ürün İade
        /// <summary>
        /// Fetches HepsiBurada returns for the last HepsiBuradaIadeSiparisSuresi hours and writes
        /// each returned item's order number, sku, quantity and claim type back through
        /// SetSiparisUrunDurum. Nothing here catches exceptions, so a failure stops the loop part
        /// way and reaches the worker's completion as e.Error.
        /// </summary>
        public void HBSiparisUrunIadeDoWork(object sender, DoWorkEventArgs e)
        {
            BLAyar bLAyar = Statik.GetAyarlar();
            Statik.SetDurumLabel("HepsiBurada sipariş iadeleri aktarılıyor...");
            string begin, end;
            // Both ends are formatted as yyyy-MM-dd HH:mm. A setting of 24 at 10:30 gives a start
            // of 10:30 on the previous day, and seconds are dropped from both ends.
            begin = DateTime.Now.AddHours(-bLAyar.HepsiBuradaIadeSiparisSuresi).ToString("yyyy-MM-dd HH:mm");
            end = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            HepsiBuradaV2 hb = new HepsiBuradaV2();
            List<HepsiBuradaV2.HBIadeOrder> packages = new List<HepsiBuradaV2.HBIadeOrder>();
            List<HepsiBuradaV2.HBIadeOrder> returnOrders = hb.HBOrderReturnList(begin, end, "");
            foreach (HepsiBuradaV2.HBIadeOrder pkg in returnOrders)
            {
                CalderelServis.SetSiparisUrunDurum(pkg.orderNumber, EntegrasyonTipi.HepsiBurada, pkg.sku, pkg.quantity, pkg.claimType);
            }

        }
        /// <summary>
        /// Does nothing when the return transfer finishes, so any e.Error from
        /// HBSiparisUrunIadeDoWork is not shown here.
        /// </summary>
        public void HBSiparisUrunIadeRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        #endregion
    }
}
