/*
 * Switches three automatic jobs on and off from the AutoUpdate control: product transfer, store
 * stock transfer and order fetching. Each start path reads the ticked platforms, sets a
 * StaticVariables flag, sets a timer's interval and starts it, and writes a SeciliPazaryerleri
 * entry keyed by AktarimTip ("productTimerAPI", "storeProductTimerAPI" or "orderTimerAPI") into
 * StaticVariables.Pazaryerleri before saving the whole list with
 * DBIslemleri.OtomatikAktarimlarKaydet. Each stop path clears the flag first and stops the timer
 * only when the matching background workers are idle; otherwise the timer is left running. Store
 * stock has no selection of its own and uses autoProductPlatforms, so product platforms must be
 * ticked before it can start. Product stop, order start and order stop also post a SignFlooding
 * notice, and any failure of that call is ignored.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared.UserControls
{
    /// <summary>
    /// Interaction logic for AutoUpdate.xaml
    /// </summary>
    public partial class AutoUpdate : UserControl
    {
        /// <summary>
        /// Branches on tgProductAuto.IsChecked to start or stop the product job. It first refreshes
        /// the combo caption with the count of ticked platforms, so three ticked gives "3 Platform
        /// Seçildi". Errors in that step are swallowed so the start/stop logic still runs.
        /// Afterwards it saves the ticked platforms once more through UpdateAutoProductPlatforms.
        /// </summary>
        private void tgProductAuto_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            #region tgProductAuto Selected Text
            try
            {
                List<string> selectedItems = new List<string>();
                foreach (ComboBoxCheckBoxItem item in cmbUrunPazaryerleri.Items)
                {
                    if (item.IsChecked) selectedItems.Add(item.Value);
                }
                if (selectedItems.Count > 0)
                {
                    cmbUrunPazaryerleri.Text = $"{selectedItems.Count} Platform Seçildi";
                }
                else
                {
                    cmbUrunPazaryerleri.Text = "Platform Seçiniz";
                }
            }
            catch { }
            #endregion

            // IsChecked is a nullable bool, and .Value throws InvalidOperationException when it
            // holds null.
            if (tgProductAuto.IsChecked.Value)
            {
                TrendyolStockUpdate();
                lbProductAuto.Content = "Devam Ediyor";
            }
            else
            {
                ProductPlatformAutoStop();
                lbProductAuto.Content = "Durduruldu";
            }
            UpdateAutoProductPlatforms();
        }
        /// <summary>
        /// Stops the product job. It does nothing at all when autoProductPlatforms is empty, so
        /// flag, timer, label and saved entry are then left as they are.
        /// </summary>
        void ProductPlatformAutoStop()
        {
            if (StaticVariables.autoProductPlatforms.Count > 0)
            {
                lbProductAuto.Content = "Durduruldu";
                lbProductAuto.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#D0021B");
                // The flag is cleared before SetTimerAutoProduct because that method reads it;
                // while it is still true, the call would start the timer again instead of stopping
                // it.
                StaticVariables.isEnableTimerUrunWorker = false;
                MainWindow.main.Log("Ürün aktarım otomatiği durduruldu");
                SetTimerAutoProduct();

                SeciliPazaryerleri aktarim = new SeciliPazaryerleri();
                aktarim.AktarimTip = "productTimerAPI";
                aktarim.AktarimAktif = false;
                aktarim.Pazaryeri = StaticVariables.autoProductPlatforms;
                // Replacing the existing entry, or appending when there is none, keeps a single
                // "productTimerAPI" entry as long as the list held at most one before. The same
                // pattern is used for every key below.
                if (StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "productTimerAPI") > -1) //zaten listede varsa
                {
                    var index = StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "productTimerAPI"); //index'ini bul
                    StaticVariables.Pazaryerleri[index] = aktarim; //objeyi değiştir
                }
                else //listede yoksa
                    StaticVariables.Pazaryerleri.Add(aktarim); //ekle
                // Clearing the start date lets the next TrendyolStockUpdate stamp a fresh one.
                StaticVariables.dtAutoProductStartDate = null;
                DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
                try
                {
                    // The platform list in the notice is read back from the entry just written and
                    // is joined with "-", so two platforms appear as their two enum names with one
                    // hyphen between them. Any exception from the call is swallowed, so the stop
                    // has already been saved even when the notice fails.
                    MarketplaceBaseApiClient.SignFloodingSave(new SignFlooding()
                    {
                        Code = "C021",
                        Message = "Ürün aktarım otomatiğiniz DURDURULDU. Aktif işlem yapılan pazaryerlerinizin aktarımları sonlanınca aktarıma başlanılacaktır." +
                            $"\nEtkilenen Pazaryerleri : " +
                            $"{string.Join("-", StaticVariables.Pazaryerleri.Where(c => c.AktarimTip == "productTimerAPI")?.FirstOrDefault()?.Pazaryeri.Select(x => x).ToList())}"
                    });
                }
                catch
                { }
            }

        }
        /// <summary>
        /// Starts the automatic product transfer for the platforms ticked in cmbUrunPazaryerleri;
        /// ProductPlatformAutoStop undoes it. With no platform ticked the toggle is turned back off.
        /// </summary>
        void TrendyolStockUpdate()
        {
            // Refreshing first means the count check below sees the current ticks. With none
            // ticked, the toggle is turned back off and no flag, timer or entry is touched.
            UpdateAutoProductPlatforms();
            if (StaticVariables.autoProductPlatforms.Count == 0)
            {
                tgProductAuto.IsChecked = false;
                return;
            }
            StaticVariables.isEnableTimerUrunWorker = true;
            lbProductAuto.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF5484A2");
            // The start date is stamped here and cleared again by ProductPlatformAutoStop.
            StaticVariables.dtAutoProductStartDate = DateTime.Now;
            // The flag must already be true at this point, because SetTimerAutoProduct reads it to
            // decide between starting and stopping the timer.
            SetTimerAutoProduct();
            SeciliPazaryerleri aktarim = new SeciliPazaryerleri { AktarimTip = "productTimerAPI", AktarimAktif = true, Pazaryeri = StaticVariables.autoProductPlatforms };
            int index = StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "productTimerAPI");
            if (index > -1)
                StaticVariables.Pazaryerleri[index] = aktarim;
            else
                StaticVariables.Pazaryerleri.Add(aktarim);
            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        /// <summary>
        /// The platforms ticked in cmbUrunPazaryerleri become the product (and store stock)
        /// platforms, and are saved with the product job's entry.
        /// </summary>
        void UpdateAutoProductPlatforms()
        {
            // Each ticked item's Value string goes through Convert.ToInt32 and then to
            // EntegrasyonTipi; text that is not a number throws FormatException. An existing
            // "productTimerAPI" entry gets the new list, but no entry is added when there is none.
            // The list is saved in either case.
            StaticVariables.autoProductPlatforms = cmbUrunPazaryerleri.Items.Cast<ComboBoxCheckBoxItem>().Where(i => i.IsChecked).Select(i => (EntegrasyonTipi)Convert.ToInt32(i.Value)).ToList();
            SeciliPazaryerleri urun = StaticVariables.Pazaryerleri.FirstOrDefault(p => p.AktarimTip == "productTimerAPI");
            if (urun != null)
                urun.Pazaryeri = StaticVariables.autoProductPlatforms;
            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        /// <summary>
        /// Puts the product timer in step with isEnableTimerUrunWorker: on, it ticks every
        /// OtomatikUrunGuncellemeSuresi minutes (1 to 32767, as MarketplaceTimers bounds it); off,
        /// it stops once the listing worker is idle, as the timer's own tick does.
        /// </summary>
        void SetTimerAutoProduct()
        {
            if (StaticVariables.isEnableTimerUrunWorker)
            {
                // The setting is clamped before it becomes minutes: 0 or a negative value gives 1,
                // 45 stays 45, and 40000 becomes 32767.
                timers.timerUrunAktar.Interval = new TimeSpan(0, Math.Max(1, Math.Min(gelenAyarlar.OtomatikUrunGuncellemeSuresi, 32767)), 0);
                timers.timerUrunAktar.Start();
            }
            else if (!backgroundWorkers.urunListelemeWorker.IsBusy)
                timers.timerUrunAktar.Stop();
        }

        /// <summary>
        /// Stops the store stock timer once it is switched off and its workers are idle, as the
        /// timer's own tick does; while one of them runs, that tick stops it later.
        /// </summary>
        void SetTimerAutoStoreProduct()
        {
            // The timer stops only when the flag is off and all four workers are idle; a single
            // busy worker keeps it running.
            if (!StaticVariables.isEnableTimerMagazaUrunWorker && !backgroundWorkers.trdgoAutoProductMagazaWorker.IsBusy && !backgroundWorkers.hbexAutoProductWorker.IsBusy
                && !backgroundWorkers.GetirAutoProductMagazaWorker.IsBusy && !backgroundWorkers.MagazaurunListelemeWorker.IsBusy)
                timers.timerMagazaUrunAktar.Stop();
        }

        #region StoreProductAuto

        /// <summary>
        /// Like the product toggle, this branches on IsChecked to start or stop.
        /// </summary>
        private void tgStoreProductAuto_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (tgStoreProductAuto.IsChecked.Value)
            {
                TrendyolStoreStockUpdate();
            }
            else
            {
                StoreProductPlatformAutoStop();
            }
        }
        void TrendyolStoreStockUpdate()
        {
            // Uses the product platform list, so it depends on UpdateAutoProductPlatforms having
            // run. When that list is empty, the toggle is reset and a message is logged instead of
            // starting.
            if (StaticVariables.autoProductPlatforms.Count == 0)
            {
                tgStoreProductAuto.IsChecked = false;
                MainWindow.main.Log("Hangi pazaryerine stok aktarmak istediğinizi belirterek tekrar deneyin");
            }
            else
            {
                StaticVariables.isEnableTimerMagazaUrunWorker = true;
                lbStoreProductAuto.Content = "Devam Ediyor";
                lbStoreProductAuto.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF5484A2");
                // An empty box or text that is not a whole number gives 5 minutes and any value
                // under 3 is raised to 3, so "1" runs every 3 minutes.
                int otomatikMagazaStok;
                if (!int.TryParse(txtStoreStockTime.Text, out otomatikMagazaStok))
                    otomatikMagazaStok = 5;
                if (otomatikMagazaStok < 3)
                    otomatikMagazaStok = 3;
                // The interval is set in whole minutes after the parsing and lower bound above.
                timers.timerMagazaUrunAktar.Interval = new TimeSpan(0, otomatikMagazaStok, 0);
                timers.timerMagazaUrunAktar.Start();
                // The logged first run is the current time plus the interval, so a 5-minute
                // interval started at 14:00 reports 14:05.
                MainWindow.main.Log("Mağaza ürünleri aktarımı otomatiği " + otomatikMagazaStok.ToString() + " dakikada bir başlatıldı\nİlk çalışma : " + DateTime.Now.AddMinutes(otomatikMagazaStok).ToString("dd.MM.yyyy HH:mm"));
                SeciliPazaryerleri aktarim = new SeciliPazaryerleri();
                aktarim.AktarimTip = "storeProductTimerAPI";
                aktarim.AktarimAktif = true;
                aktarim.Pazaryeri = StaticVariables.autoProductPlatforms;
                if (StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "storeProductTimerAPI") > -1) //zaten listede varsa
                {
                    var index = StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "storeProductTimerAPI"); //index'ini bul
                    StaticVariables.Pazaryerleri[index] = aktarim; //objeyi değiştir
                }
                else //listede yoksa
                    StaticVariables.Pazaryerleri.Add(aktarim); //ekle
                DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
            }
        }
        /// <summary>
        /// Gated on autoProductPlatforms rather than on the store flag, so with no product
        /// platforms ticked, this stop leaves isEnableTimerMagazaUrunWorker and the timer
        /// unchanged.
        /// </summary>
        void StoreProductPlatformAutoStop()
        {
            if (StaticVariables.autoProductPlatforms.Count > 0)
            {
                lbStoreProductAuto.Content = "Durduruldu";
                lbStoreProductAuto.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#D0021B");
                // Cleared before SetTimerAutoStoreProduct, which only stops the timer when this
                // flag is false.
                StaticVariables.isEnableTimerMagazaUrunWorker = false;
                MainWindow.main.Log("Mağaza stok aktarım otomatiği durduruldu");
                SetTimerAutoStoreProduct();
                SeciliPazaryerleri aktarim = new SeciliPazaryerleri();
                aktarim.AktarimTip = "storeProductTimerAPI";
                aktarim.AktarimAktif = false;
                aktarim.Pazaryeri = StaticVariables.autoProductPlatforms;
                if (StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "storeProductTimerAPI") > -1) //zaten listede varsa
                {
                    var index = StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "storeProductTimerAPI"); //index'ini bul
                    StaticVariables.Pazaryerleri[index] = aktarim; //objeyi değiştir
                }
                else //listede yoksa
                    StaticVariables.Pazaryerleri.Add(aktarim); //ekle
                DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
            }
        }

        #endregion StoreProductAuto
        #region OrderAuto
        /// <summary>
        /// Stops the order timer only when the order flag is off and timerWorker is idle. When the
        /// worker is busy, nothing here stops the timer.
        /// </summary>
        void PlatformAutoStop()
        {
            if (!StaticVariables.isEnableTimerWorker)
            {
                if (!backgroundWorkers.timerWorker.IsBusy)
                {
                    MainWindow.main.Log("Bekleyen otomatik sipariş tamamlanacak. Bu süre 1 dakika kadar sürebilir.");
                    timers.timer.Stop();
                }
            }
        }
        void PlatformAutoStart()
        {
            #region getselectedplatforms
            // The order job reads its own combo, cmbSiparisPazaryerleri, and keeps the result in
            // orderPlatforms, separate from the product platforms.
            List<EntegrasyonTipi> selectedPlatforms = new List<EntegrasyonTipi>();
            foreach (ComboBoxCheckBoxItem item in cmbSiparisPazaryerleri.Items)
            {
                if (item.IsChecked)
                {
                    selectedPlatforms.Add((EntegrasyonTipi)Convert.ToInt32(item.Value));
                }
            }
            StaticVariables.orderPlatforms = selectedPlatforms;
            if (StaticVariables.orderPlatforms.Count == 0)
            {
                // With no platform selected, the toggle is reset and a modal error is shown, and
                // the method returns before any flag, timer or entry changes.
                tgOrderAuto.IsChecked = false; new PopupWindow("Uyarı", "Otomatik siparişler için en az bir platform seçmelisiniz", InfoStatus.Error).ShowDialog(); return;
            }

            #endregion
            // Starts only when the worker is idle and the job is not already enabled. When the
            // worker is idle but the flag is already on, neither branch runs and nothing happens.
            if (!backgroundWorkers.timerWorker.IsBusy && !StaticVariables.isEnableTimerWorker)
            {

                StaticVariables.isEnableTimerWorker = true;
                lbOrderAuto.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF5484A2");
                lbOrderAuto.Content = "Devam Ediyor";
                // The interval is at least 1 minute; a setting of 0 or below gives 1.
                timers.timer.Interval = new TimeSpan(0, Math.Max(1, gelenAyarlar.OtomatikGuncellemeSuresi), 0);
                timers.timer.Start();
                // Only a missing start date is stamped here. A date kept from earlier stays, so
                // the logged first run is counted from that earlier date.
                if (StaticVariables.dtAutoOrderStartDate == null)
                {
                    timers.timer.Interval = new TimeSpan(0, Math.Max(1, gelenAyarlar.OtomatikGuncellemeSuresi), 0);
                    timers.timer.Start();
                    StaticVariables.dtAutoOrderStartDate = DateTime.Now;
                }
                // The first-run time is the start date plus the setting in minutes, so a start at
                // 10:00 with 15 logs 10:15.
                MainWindow.main.Log("Otomatik sipariş, " + gelenAyarlar.OtomatikGuncellemeSuresi +
                    " dakikada bir başlatıldı\nİlk çalışma : "
                    + StaticVariables.dtAutoOrderStartDate.Value.AddMinutes(gelenAyarlar.OtomatikGuncellemeSuresi).ToString("dd.MM.yyyy HH:mm"));

                SeciliPazaryerleri aktarim = new SeciliPazaryerleri();
                aktarim.AktarimTip = "orderTimerAPI";
                aktarim.AktarimAktif = true;
                // The order entry stores the platforms picked in cmbSiparisPazaryerleri, not
                // autoProductPlatforms.
                aktarim.Pazaryeri = selectedPlatforms;
                if (StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "orderTimerAPI") > -1) //zaten listede varsa
                {
                    var index = StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "orderTimerAPI"); //index'ini bul
                    StaticVariables.Pazaryerleri[index] = aktarim; //objeyi değiştir
                }
                else //listede yoksa
                    StaticVariables.Pazaryerleri.Add(aktarim); //ekle
                DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);

                MainWindow.main.MarketplaceVersionUpdate();
                try
                {
                    MarketplaceBaseApiClient.SignFloodingSave(new SignFlooding()
                    {
                        Code = "C022",
                        Message = "Otomatik siparişleriniz AKTİF duruma getirldi." +
                            $"\nİlk çalışma: " +
                            $"{StaticVariables.dtAutoOrderStartDate.Value.AddMinutes(gelenAyarlar.OtomatikGuncellemeSuresi).ToString("dd.MM.yyyy HH:mm")}" +
                            $" Aktif işlem yapılan pazaryerlerinizin aktarımları sonlanınca aktarıma başlanılacaktır." +
                            $"\nEtkilenen Pazaryerleri : " +
                            $"{string.Join("-", StaticVariables.Pazaryerleri.Where(c => c.AktarimTip == "orderTimerAPI")?.FirstOrDefault()?.Pazaryeri.Select(x => x).ToList())}"
                    });
                }
                catch
                { }
                return;
            }
            else if (backgroundWorkers.timerWorker.IsBusy)
            {
                // This branch is reached only when the worker is busy, so the user is told the
                // order job is already running.
                new PopupWindow("Uyarı", "Otomatik sipariş şuanda zaten çalışmaktadır", InfoStatus.Error).ShowDialog();
                return;
            }
        }
        /// <summary>
        /// Acts only when platforms are stored and the job is enabled; otherwise it neither saves
        /// nor notifies.
        /// </summary>
        void OrderPlatformAutoStop()
        {
            if (StaticVariables.orderPlatforms.Count > 0 && StaticVariables.isEnableTimerWorker)
            {
                lbOrderAuto.Content = "Durduruldu";
                lbOrderAuto.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#D0021B");
                // The flag goes false before PlatformAutoStop, which stops the timer only when the
                // flag is already false.
                StaticVariables.isEnableTimerWorker = false;
                PlatformAutoStop();
                new PopupWindow("Uyarı", "Otomatik sipariş durduruldu", InfoStatus.Error).ShowDialog();

                SeciliPazaryerleri aktarim = new SeciliPazaryerleri();
                aktarim.AktarimTip = "orderTimerAPI";
                aktarim.AktarimAktif = false;
                aktarim.Pazaryeri = StaticVariables.orderPlatforms;
                if (StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "orderTimerAPI") > -1) //zaten listede varsa
                {
                    var index = StaticVariables.Pazaryerleri.FindIndex(p => p.AktarimTip == "orderTimerAPI"); //index'ini bul
                    StaticVariables.Pazaryerleri[index] = aktarim; //objeyi değiştir
                }
                else //listede yoksa
                    StaticVariables.Pazaryerleri.Add(aktarim); //ekle
                DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
                // The start date is cleared after saving, so the next PlatformAutoStart stamps a
                // new date and computes its first run from that.
                StaticVariables.dtAutoOrderStartDate = null;
                try
                {
                    // As with the product notice, the platforms come from the entry just saved,
                    // and any exception from the call is ignored.
                    MarketplaceBaseApiClient.SignFloodingSave(new SignFlooding()
                    {
                        Code = "C023",
                        Message = "Otomatik siparişleriniz DURDURULDU." +
                            $"\nEtkilenen Pazaryerleri : " +
                            $"{string.Join("-", StaticVariables.Pazaryerleri.Where(c => c.AktarimTip == "orderTimerAPI")?.FirstOrDefault()?.Pazaryeri.Select(x => x).ToList())}"
                    });
                }
                catch
                { }
            }
        }
        #endregion OrderAuto
    }
}
