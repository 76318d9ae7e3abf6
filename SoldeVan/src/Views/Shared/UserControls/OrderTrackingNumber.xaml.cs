/*
 * A WPF user control that lists web orders for chosen sales platforms and sends their cargo
 * tracking numbers, either by hand for selected grid rows or automatically on a repeating timer.
 * The constructor shows one check box per usable platform, then restores the saved platform and
 * order-status choices, and resumes automatic mode if it was saved as active. Ticked platforms
 * live in StaticVariables.cargoTrackingNumberPlatforms, which every list, start and tick path
 * reads. Automatic mode is switched by StaticVariables.isEnableTimerKargoTakipNoWorker together
 * with the shared timer. The tick handler fetches orders and hands them to the shared worker,
 * whose completion handler writes the result to lblInfo.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared.UserControls
{
    public partial class OrderTrackingNumber : UserControl
    {
        /// <summary>
        /// Settings object from Statik.GetAyarlar; its two cargo tracking values set the timer
        /// interval and the hour window used when the tick fetches orders.
        /// </summary>
        private BLAyar ayar;
        /// <summary>
        /// Shared worker holder from GetInstense; its kargoTakipnoGuncelleWorker sends tracking
        /// numbers for both the manual button and the timer.
        /// </summary>
        private BackgroundWorkers workers;
        private MarketplaceTimers timers;
        /// <summary>
        /// Set to true as soon as one platform check box is made visible; when it stays false the
        /// constructor stops before wiring any events or loading settings.
        /// </summary>
        public bool pageVisible = false;

        public OrderTrackingNumber()
        {
            InitializeComponent();

            ayar = Statik.GetAyarlar();
            workers = BackgroundWorkers.GetInstense();
            timers = MarketplaceTimers.GetInstense();

            #region Platform Bazl Gsterim
            foreach (var item in SoldeVan.BL.Statik.UygulamaKodlar)
            {
                // Finds the enum entry whose non-empty value string equals the application code
                // exactly, so the comparison is case-sensitive.
                var platform = MarketPlace.Model.EnumHelper.GetAllV2<EntegrasyonTipi>().Where(x => !string.IsNullOrEmpty(x.Value) && x.Value == item.ApplicationCode).FirstOrDefault();
                EntegrasyonTipi enumPlatform = (EntegrasyonTipi)platform.Key;
                // An application code of "shopier" always maps to EntegrasyonTipi.Shopier,
                // whatever the lookup above returned.
                if (item.ApplicationCode == "shopier")
                    enumPlatform = EntegrasyonTipi.Shopier;

                // A platform gets a box only when its settings row has a real platform type, its
                // settings are saved, and TokenPlatformCheck returns false.
                AyarDurumModel ayarDurumModel = BL.DBIslemleri.AyarDurumGetir(enumPlatform);
                if (ayarDurumModel.PlatformTipi != EntegrasyonTipi.Yok)
                {
                    if (ayarDurumModel.Durum.AyarKayitEdildi)
                    {
                        if (!BL.Helper.TokenPlatformCheck(enumPlatform))
                        {
                            if (item.ApplicationCode == "Trendyol")
                            {
                                chKargoTakipNoTrendyol.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "Hepsiburada")
                            {
                                chKargoTakipNoHepsiburada.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "n11")
                            {
                                chKargoTakipNoN11.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "shopier")
                            {
                                chKargoTakipNoShopier.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "amazontr")
                            {
                                chKargoTakipNoAmazon.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "ciceksepeti")
                            {
                                chKargoTakipNoCiceksepeti.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "pazarama")
                            {
                                chKargoTakipNoPazarama.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "idefix")
                            {
                                chKargoTakipNoIdefix.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "kitapyurdu")
                            {
                                chKargoTakipNoKitapyurdu.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "pazaryerix")
                            {
                                chKargoTakipNoPazaryeriX.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "nadir")
                            {
                                chKargoTakipNoNadirSofa.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "gratis")
                            {
                                chKargoTakipNoGratis.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                            else if (item.ApplicationCode == "wish")
                            {
                                chKargoTakipNoWish.Visibility = Visibility.Visible;
                                pageVisible = true;
                            }
                        }
                    }
                }
            }

            // With no visible box, the control is left without Loaded/Unloaded handlers, date
            // defaults or restored settings.
            if (!pageVisible)
                return;
            #endregion

            // Only reached when at least one platform box was made visible. The worker and timers
            // are shared instances, so the job state survives this control being rebuilt; the
            // completion handler is attached while the control is loaded and detached when it is
            // unloaded.
            Loaded += (s, a) =>
            {
                // Removing before adding keeps exactly one subscription even if Loaded fires
                // several times on the shared worker.
                workers.kargoTakipnoGuncelleWorker.RunWorkerCompleted -= KargoTakipnoGuncelleWorker_RunWorkerCompleted;
                workers.kargoTakipnoGuncelleWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(KargoTakipnoGuncelleWorker_RunWorkerCompleted);
                // Re-enables the send button on each load unless a send is still running in the
                // shared worker.
                if (!workers.kargoTakipnoGuncelleWorker.IsBusy) btKargoTakipnoBildir.IsEnabled = true;
            };
            Unloaded += (s, a) => workers.kargoTakipnoGuncelleWorker.RunWorkerCompleted -= KargoTakipnoGuncelleWorker_RunWorkerCompleted;

            // If a send is already running, the start button is disabled and stop is enabled.
            // Otherwise TimerDurumCheck sets the buttons from the automation flag.
            if (workers.kargoTakipnoGuncelleWorker.IsBusy)
            {
                btnKargoTakipNoOtoSiparisDurumBaslat.IsEnabled = false;
                btnKargoTakipNoOtoSiparisDurumDurdur.IsEnabled = !btnKargoTakipNoOtoSiparisDurumBaslat.IsEnabled;
            }
            else
                TimerDurumCheck();

            // Must run before the saved statuses are restored further down, because that step
            // ticks items that exist only after this list is loaded.
            WebSiparisDurumlarBaslangicYukle();

            OtomatikAktarimAyarlariYukle();

            // Default list range is the last seven days: when opened on the 10th, the range is the
            // 3rd to the 10th at the current time.
            dpBaslangicTarih.SelectedDate = DateTime.Now.AddDays(-7);
            dpBitisTarih.SelectedDate = DateTime.Now;

            // The saved entry is keyed by the transfer type "KargoTakipNoAktar", the same key that
            // OtomatikAktarimBaslat and OtomatikAktarimDurdur write.
            SeciliPazaryerleri pazaryeri = StaticVariables.Pazaryerleri.Where(x => x.AktarimTip == "KargoTakipNoAktar").FirstOrDefault();
            if (pazaryeri != null)
            {
                if (pazaryeri.Pazaryeri.Count > 0)
                {
                    // Each saved platform type ticks its matching box. Both Hepsiburada enum
                    // values tick the same box.
                    for (int i = 0; i < pazaryeri.Pazaryeri.Count; i++)
                    {
                        EntegrasyonTipi pazaryeriTip = pazaryeri.Pazaryeri[i];
                        if (pazaryeriTip == EntegrasyonTipi.Trendyol)
                            chKargoTakipNoTrendyol.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.N11)
                            chKargoTakipNoN11.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.PTT)
                            chKargoTakipNoAmazon.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.Shopier)
                            chKargoTakipNoShopier.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.Hepsiburada || pazaryeriTip == EntegrasyonTipi.HepsiburadaV2)
                            chKargoTakipNoHepsiburada.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.Ciceksepeti)
                            chKargoTakipNoCiceksepeti.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.Pazarama)
                            chKargoTakipNoPazarama.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.Idefix)
                            chKargoTakipNoIdefix.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.Kitapyurdu)
                            chKargoTakipNoKitapyurdu.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.PazaryeriX)
                            chKargoTakipNoPazaryeriX.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.Nadirkitap)
                            chKargoTakipNoNadirSofa.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.Gratis)
                            chKargoTakipNoGratis.IsChecked = true;
                        else if (pazaryeriTip == EntegrasyonTipi.Wish)
                            chKargoTakipNoWish.IsChecked = true;

                    }

                    if (pazaryeri.WebSiparisDurumlari != null)
                    {
                        if (pazaryeri.WebSiparisDurumlari.Count > 0)
                        {
                            foreach (int durum in pazaryeri.WebSiparisDurumlari)
                            {
                                foreach (ComboBoxCheckBoxItem item in cbKargoWebSiparisDurum.Items)
                                {
                                    // Saved statuses are ints and item values are strings, so both
                                    // are converted to int for the comparison; an item value that
                                    // is not numeric would make Convert throw.
                                    if (Convert.ToInt32(item.Value) == Convert.ToInt32(durum))
                                    {
                                        item.IsChecked = true;
                                    }
                                }
                            }
                            // The count shown is the size of the saved status list, even if some
                            // saved values matched no item.
                            cbKargoWebSiparisDurum.Text = $"{pazaryeri.WebSiparisDurumlari.Count} Sipari Dorumu Durumu Seili";
                        }
                    }

                    // Resumes automatic mode only after the status items are ticked, because
                    // OtomatikAktarimBaslat refuses to start when no status is checked.
                    if (pazaryeri.AktarimAktif)
                        OtomatikAktarimBaslat();


                }
            }

        }

        /// <summary>
        /// Shared handler for the platform check boxes. It finds the platform from a substring of
        /// the box name and adds or removes it by the box's current IsChecked value.
        /// </summary>
        private void KargoTakipNoOtomatikAktarma_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chkButton = (CheckBox)sender;
            // The tests are independent ifs rather than else-ifs, so a name containing more than
            // one key updates every matching platform.
            if (chkButton.Name.Contains("Trendyol"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.Trendyol, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("Ciceksepeti"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.Ciceksepeti, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("N11"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.N11, chkButton.IsChecked.Value);
            // The Hepsiburada box always registers HepsiburadaV2, while restoring accepts either
            // enum value.
            if (chkButton.Name.Contains("Hepsiburada"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.HepsiburadaV2, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("Pttavm"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.PttAvm, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("SanalPos"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.SanalPos, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("Amazon"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.PTT, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("Shopier"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.Shopier, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("Pazarama"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.Pazarama, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("Idefix"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.Idefix, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("Kitapyurdu"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.Kitapyurdu, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("PazaryeriX"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.PazaryeriX, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("Nadir"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.Nadirkitap, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("Gratis"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.Gratis, chkButton.IsChecked.Value);
            if (chkButton.Name.Contains("Wish"))
                SetKargoTakipNoPlatform(EntegrasyonTipi.Wish, chkButton.IsChecked.Value);
        }

        /// <summary>
        /// Keeps the shared platform list free of duplicates: ticking twice adds once. List.Remove
        /// on a platform that is not present leaves the list unchanged.
        /// </summary>
        private void SetKargoTakipNoPlatform(EntegrasyonTipi platform, bool isChecked)
        {
            if (isChecked == true)
            {
                if (!StaticVariables.cargoTrackingNumberPlatforms.Contains(platform))
                    StaticVariables.cargoTrackingNumberPlatforms.Add(platform);
            }
            else
                StaticVariables.cargoTrackingNumberPlatforms.Remove(platform);
        }

        /// <summary>
        /// Kargo Takip No Gncelleme arka plan ilemi tamamland
        /// </summary>
        private void KargoTakipnoGuncelleWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker's Result, or its error message if it failed, is shown as the status text.
            // The send button is re-enabled, but the list button is not.
            btKargoTakipnoBildir.IsEnabled = true;

            lblInfo.Content = e.Error != null ? e.Error.Message : e.Result.ToString();

        }

        /// <summary>
        /// Kargo takip no panann alt ksmnda secili olan siparilerin kargo takip durumunun gncellenmesini tetikler
        /// </summary>
        private void btKargoTakipnoBildir_Click(object sender, RoutedEventArgs e)
        {
            // Takes only the rows the user has highlighted in the grid, not the whole result set.
            List<WebSiparis> dataGridItemSource = dgKargoTakipno.SelectedItems.Cast<WebSiparis>().ToList();

            if (dataGridItemSource.Count > 0)
            {
                // Does nothing when no row is selected or when a send is already running. The
                // button stays disabled until the completion handler re-enables it.
                if (!workers.kargoTakipnoGuncelleWorker.IsBusy)
                {
                    btKargoTakipnoBildir.IsEnabled = false;
                    workers.kargoTakipnoGuncelleWorker.RunWorkerAsync(dataGridItemSource);
                }
            }
        }

        /// <summary>
        /// Arayze geirilen ayarlarda width siparilerin kargo takip numaralarn ilgili platformlara gnderir
        /// </summary>
        private async void btnKargoWebSiparisListele_Click(object sender, RoutedEventArgs e)
        {
            // Listing is refused with a message until at least one platform box is ticked.
            if (StaticVariables.cargoTrackingNumberPlatforms.Count == 0)
            {
                lblInfo.Content = "lgili platform bulunamad !";
                return;
            }

            lblInfo.Content = string.Empty;

            List<string> status = new List<string>();

            // Ticked status values are joined with commas; for example, ticking the items with
            // values "1" and "268" gives "1,268".
            foreach (ComboBoxCheckBoxItem item in cbKargoWebSiparisDurum.Items)
            {
                if (item.IsChecked)
                    status.Add(item.Value);
            }

            SiparisListeRequestModel requestModel = new SiparisListeRequestModel()
            {
                SiparisNo = txtKargoSiparisNumarasi.Text,
                dtBaslangicTarih = dpBaslangicTarih.SelectedDate,
                dtBitisTarih = dpBitisTarih.SelectedDate,
                Platformlar = StaticVariables.cargoTrackingNumberPlatforms,
                Status = string.Join(",", status)
            };

            // Both action buttons are disabled while the fetch runs and are re-enabled on both the
            // success and the failure paths.
            SetElementStatus(false);
            lblInfo.Content = "Veriler deitiriliyor lutfen bekleyin..";
            List<WebSiparis> data = new List<WebSiparis>();
            try
            {
                // The service call runs on a worker thread so the window stays responsive. Any
                // exception it throws is rethrown by the await and reaches the catch below.
                await Task.Factory.StartNew(() =>
                {
                    data = CalderelServis.GetWebSiparis(requestModel);
                });
            }
            catch (Exception ex)
            {
                lblInfo.Content = ex.Message;
                SetElementStatus(true);
                return;
            }
            // After the fetch, each order number has its prefix removed and is looked up in the
            // local database with its source. The stored cargo tracking state goes into OzelAlan3
            // for display.
            foreach (var item in data)
            {
                string orderNumber = Extends.OrderNumberPrefixRemoveChar(item.SiparisNo);
                SiparisDurum siparisDurum = DBIslemleri.SiparisDurumBilgisi(orderNumber, item.SiparisKaynagi);
                item.OzelAlan3 = siparisDurum.KargoTakipNoDurum;
            }
            dgKargoTakipno.ItemsSource = data;
            lblInfo.Content = $"{data.Count} adet kargo takip makta eye almak iin hazr";
            SetElementStatus(true);
        }

        /// <summary>
        /// Switches the list button and the send button together. The automation start and stop
        /// buttons are not touched.
        /// </summary>
        private void SetElementStatus(bool status)
        {
            btnKargoWebSiparisListele.IsEnabled = status;
            btKargoTakipnoBildir.IsEnabled = status;

        }

        /// <summary>
        /// Arka plan ilemini balatr
        /// </summary>
        private void OtomatikAktarimBaslat()
        {
            // Automatic mode needs at least one ticked order status and one ticked platform. Each
            // missing choice stops the method with a message before any state changes.
            List<int> webSiparisDurumlari = new List<int>();
            foreach (ComboBoxCheckBoxItem item in cbKargoWebSiparisDurum.Items)
            {
                if (item.IsChecked)
                    webSiparisDurumlari.Add(Convert.ToInt32(item.Value));
            }

            if (webSiparisDurumlari.Count == 0)
            {
                lblInfo.Content = "Sipari dorumu setelerinden ilem yapmak istediiniz durumlar seiniz";
                return;
            }

            if (StaticVariables.cargoTrackingNumberPlatforms.Count == 0)
            {
                lblInfo.Content = "Otomatik Aktarma setelerinden lem yapmak istediiniz Paraaryer(leri Seiniz !";
                return;
            }

            // This flag is what the tick handler and TimerDurumCheck read to tell whether
            // automatic mode is on.
            StaticVariables.isEnableTimerKargoTakipNoWorker = true;

            btnKargoTakipNoOtoSiparisDurumBaslat.IsEnabled = false;
            btnKargoTakipNoOtoSiparisDurumDurdur.IsEnabled = !btnKargoTakipNoOtoSiparisDurumBaslat.IsEnabled;

            // The interval has a floor of ten minutes: a saved value of 5 runs every 10 minutes,
            // and a saved value of 30 runs every 30.
            int guncellemeSuresi = ayar.KargoTakipNoGuncellemeSuresi >= 10 ? ayar.KargoTakipNoGuncellemeSuresi : 10;
            timers.timerKargoTakipNoGuncelle.Interval = new TimeSpan(0, guncellemeSuresi, 0);
            // The first send happens one full interval after start, not at once; the message shows
            // that clock time, for example 14:30 when started at 14:20 with a 10-minute interval.
            timers.timerKargoTakipNoGuncelle.Start();

            lblInfo.Content = $"Arka plan almaya baland en ok {guncellemeSuresi} dakika iinde ilk ilem calitirilacak. {DateTime.Now.AddMinutes(guncellemeSuresi).ToString("HH:mm")}";

            // The current platforms and statuses are saved as active under the "KargoTakipNoAktar"
            // key. An existing entry is replaced and a new one appended, then the whole list is
            // written so the constructor can resume later.
            SeciliPazaryerleri data = new SeciliPazaryerleri();

            data.AktarimTip = "KargoTakipNoAktar";
            data.AktarimAktif = true;
            data.Pazaryeri = StaticVariables.cargoTrackingNumberPlatforms;
            data.WebSiparisDurumlari = webSiparisDurumlari;

            if (StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == data.AktarimTip) > -1)
                StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == data.AktarimTip)] = data;
            else
                StaticVariables.Pazaryerleri.Add(data);

            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        /// <summary>
        /// Arka plan ilemini durdurur
        /// </summary>
        private void OtomatikAktarimDurdur()
        {
            // The flag is cleared before TimerDurumCheck so the check sees automation as off. If a
            // send is still running, the timer keeps going until a later tick finds the worker
            // idle and stops it.
            StaticVariables.isEnableTimerKargoTakipNoWorker = false;
            TimerDurumCheck();

            List<int> webSiparisDurumlari = new List<int>();

            foreach (ComboBoxCheckBoxItem item in cbKargoWebSiparisDurum.Items)
            {
                if (item.IsChecked)
                    webSiparisDurumlari.Add(Convert.ToInt32(item.Value));
            }

            // Saves the same shape as OtomatikAktarimBaslat but with AktarimAktif false, so the
            // choices are kept on the next load and automatic mode does not resume.
            SeciliPazaryerleri data = new SeciliPazaryerleri();

            data.AktarimTip = "KargoTakipNoAktar";
            data.AktarimAktif = false;
            data.Pazaryeri = StaticVariables.cargoTrackingNumberPlatforms;
            data.WebSiparisDurumlari = webSiparisDurumlari;

            if (StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == data.AktarimTip) > -1)
                StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == data.AktarimTip)] = data;
            else
                StaticVariables.Pazaryerleri.Add(data);

            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }
        private void btnKargoTakipNoOtoSiparisDurumBaslat_Click(object sender, RoutedEventArgs e)
        {
            OtomatikAktarimBaslat();
        }

        /// <summary>
        /// Arka plan balamdan ncesi dolu olarak kalsn diye bir sonraki zamana yeni arka planlama ilemini datyor
        /// </summary>
        private void timerKargoTakipNoGuncelle_Tick(object sender, EventArgs e)
        {
            // Work is done only when platforms are ticked, automation is on and no send is
            // running. Otherwise the tick only runs TimerDurumCheck.
            if (StaticVariables.cargoTrackingNumberPlatforms.Count > 0)
            {
                if (StaticVariables.isEnableTimerKargoTakipNoWorker && !workers.kargoTakipnoGuncelleWorker.IsBusy)
                {
                    try
                    {
                        // KargoTakipNoSiparislerAliniyor marks a fetch in progress and is reset on
                        // both success and failure. An exception in the fetch is shown in the
                        // label, and that tick skips sending.
                        if (!StaticVariables.KargoTakipNoSiparislerAliniyor)
                        {
                            lblInfo.Content = "Veriler deitiriliyor lutfen bekleyin..";
                            List<string> status = new List<string>();
                            foreach (ComboBoxCheckBoxItem item in cbKargoWebSiparisDurum.Items)
                            {
                                if (item.IsChecked)
                                    status.Add(item.Value);
                            }

                            StaticVariables.KargoTakipNoSiparislerAliniyor = true;
                            // This fetch runs on the calling thread and uses the Saat hour window
                            // from settings instead of the date pickers. The order number text box
                            // is still applied as a filter.
                            List<WebSiparis> webSiparisler = CalderelServis.GetWebSiparis(new SiparisListeRequestModel()
                            {
                                SiparisNo = txtKargoSiparisNumarasi.Text,
                                Platformlar = StaticVariables.cargoTrackingNumberPlatforms,
                                Saat = ayar.KargoTakipNoListeSuresi,
                                Status = string.Join(",", status)
                            });

                            StaticVariables.KargoTakipNoSiparislerAliniyor = false;

                            // The list button stays disabled after the send finishes; the
                            // completion handler re-enables only the send button, and
                            // TimerDurumCheck re-enables listing only once automation is off.
                            btKargoTakipnoBildir.IsEnabled = false;
                            btnKargoWebSiparisListele.IsEnabled = false;
                            lblInfo.Content = $"({webSiparisler.Count}) tane veri bulundu kargo takip iin yollanacak";
                            // The worker is started even when the fetch returned no orders.
                            workers.kargoTakipnoGuncelleWorker.RunWorkerAsync(webSiparisler);
                        }
                    }
                    catch (Exception ex)
                    {
                        StaticVariables.KargoTakipNoSiparislerAliniyor = false;
                        lblInfo.Content = ex.Message;
                    }
                }
            }

            // Runs on every tick, so a stop requested while a send was running takes effect on the
            // first tick after the worker is idle.
            TimerDurumCheck();
        }

        /// <summary>
        /// Txt ayarlarn ilk ksmna ait ayarlar gsterilir
        /// </summary>
        private void OtomatikAktarimAyarlariYukle()
        {
            // A negative list-hours setting is shown as 3 and an update setting below 10 is shown
            // as 10; a list-hours value of 0 is shown unchanged.
            txtKargoSiparisGetirmeSuresi.Text = ayar.KargoTakipNoListeSuresi < 0 ? "3" : ayar.KargoTakipNoListeSuresi.ToString();
            txtKargoSiparisGuncellemeSuresi.Text = ayar.KargoTakipNoGuncellemeSuresi >= 10 ? ayar.KargoTakipNoGuncellemeSuresi.ToString() : "10";
        }

        /// <summary>
        /// Arka plan durumunu kontrol eder
        /// </summary>
        private void TimerDurumCheck()
        {
            // Acts only when the worker is idle and automation is off: it re-enables start and
            // listing, disables stop, and stops the timer. In any other state the buttons are left
            // as they are.
            if (!workers.kargoTakipnoGuncelleWorker.IsBusy)
            {
                if (!StaticVariables.isEnableTimerKargoTakipNoWorker)
                {
                    btnKargoTakipNoOtoSiparisDurumBaslat.IsEnabled = true;
                    btnKargoTakipNoOtoSiparisDurumDurdur.IsEnabled = !btnKargoTakipNoOtoSiparisDurumBaslat.IsEnabled;
                    btnKargoWebSiparisListele.IsEnabled = true;
                    timers.timerKargoTakipNoGuncelle.Stop();
                }
            }
        }

        /// <summary>
        /// Arka plan ileminin durdurur
        /// </summary>
        private void btnKargoSiparisDurumDurdur_Click(object sender, RoutedEventArgs e)
        {
            OtomatikAktarimDurdur();
        }

        /// <summary>
        /// Kargo takip numaralarn gndern arka plan ilemini ayarlarn kaydeder
        /// </summary>
        private void btnGenelAyarKaydet_Click(object sender, RoutedEventArgs e)
        {
            int getirmeAdet = 3;
            int sureAdet = 1;

            // TryParse sets its out value to 0 on failure, so the starting values 3 and 1 are
            // overwritten: empty or invalid text becomes 0 and fails the checks below.
            bool getirmeSonuc = int.TryParse(txtKargoSiparisGetirmeSuresi.Text, out getirmeAdet);
            bool guncellemeSonuc = int.TryParse(txtKargoSiparisGuncellemeSuresi.Text, out sureAdet);

            // List hours must be between 1 and 360: "400" or an empty box shows a warning and
            // nothing is saved.
            if (getirmeAdet < 1 || getirmeAdet > 360)
            {
                new PopupWindow("Bilgi", "Gelen Sipari Listeleme Saat Aral 1 ile 360 aras olabilir!", InfoStatus.Warning).ShowDialog();
                return;
            }

            // Update minutes below 10 are rejected, which matches the ten-minute floor used when
            // the timer starts.
            if (sureAdet < 10)
            {
                new PopupWindow("Bilgi", "Gnceleme Ksa Sreler Sistemi Feda Edebilir. Lten 10 dakikadan fazla seiniz!", InfoStatus.Warning).ShowDialog();
                return;
            }

            // Both values are saved together only after both checks pass. A running timer keeps
            // its old interval until automatic mode is started again.
            ayar.KargoTakipNoListeSuresi = getirmeAdet;
            ayar.KargoTakipNoGuncellemeSuresi = sureAdet;

            DBIslemleri.AyarKaydet(ayar, true);
            Statik.SetWebServisKodu();
            OtomatikAktarimAyarlariYukle();

            MainWindow.main.PopupShowInfo("Ayarlar Kaydedildi!");
        }

        /// <summary>
        /// Sipari dorumu listesini yukler
        /// </summary>
        private void WebSiparisDurumlarBaslangicYukle()
        {
            // Each Value must be numeric, because the start, stop and restore code converts the
            // ticked values with Convert.ToInt32.
            List<ComboBoxCheckBoxItem> WebSiparisDurumlari1 = new List<ComboBoxCheckBoxItem>();
            WebSiparisDurumlari1.Add(new ComboBoxCheckBoxItem { Value = "1", Text = "Sipari Alnd" });
            WebSiparisDurumlari1.Add(new ComboBoxCheckBoxItem { Value = "1002", Text = "deme Onayland" });
            WebSiparisDurumlari1.Add(new ComboBoxCheckBoxItem { Value = "2000", Text = "Faturaland" });
            WebSiparisDurumlari1.Add(new ComboBoxCheckBoxItem { Value = "258", Text = "Hazrlanyor" });
            WebSiparisDurumlari1.Add(new ComboBoxCheckBoxItem { Value = "268", Text = "Kargoya Verildi" });
            WebSiparisDurumlari1.Add(new ComboBoxCheckBoxItem { Value = "272", Text = "Teslim Edildi" });
            WebSiparisDurumlari1.Add(new ComboBoxCheckBoxItem { Value = "3", Text = "Tedarik(Stok)" });
            WebSiparisDurumlari1.Add(new ComboBoxCheckBoxItem { Value = "468", Text = "Sipari ptal Edildi" });
            WebSiparisDurumlari1.Add(new ComboBoxCheckBoxItem { Value = "542", Text = "Teslimat Bekliyor" });
            WebSiparisDurumlari1.Add(new ComboBoxCheckBoxItem { Value = "600", Text = "deme Onay Bekleniyor" });

            cbKargoWebSiparisDurum.ItemsSource = WebSiparisDurumlari1;
        }

        /// <summary>
        /// Txt ayarlarn ilk ksmnda sadece istenilen karakterlerin girmesini provaye eden event
        /// </summary>
        private void Txt_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            // Rejects any typed text that contains a non-digit, so minus signs and decimal points
            // cannot be typed into the settings boxes.
            Regex regex = new Regex(@"[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // set the selected item back to null
            ((ComboBox)sender).SelectedItem = null;
        }

        /// <summary>
        /// Combo ierisindeki textin deimesini sada olduunca filtreleri text olarak ekle
        /// </summary>
        private void chKargoWebSiparisDurum_Checked(object sender, RoutedEventArgs e)
        {
            // Rebuilds the combo text from every ticked item: two ticked items show the count 2,
            // and none brings back the default caption.
            List<string> status = new List<string>();

            foreach (ComboBoxCheckBoxItem item in cbKargoWebSiparisDurum.Items)
            {
                if (item.IsChecked)
                    status.Add(item.Value);
            }
            if (status.Count > 0)
                cbKargoWebSiparisDurum.Text = $"{status.Count} Sipari Dorumu Durumu Seili";
            else
                cbKargoWebSiparisDurum.Text = "Sipari Dorumu Durumu";
        }

        /// <summary>
        /// Gelen sipari  dorum listesi yardm button
        /// </summary>
        private void BtnSiparisDurumYardim_Click(object sender, RoutedEventArgs e)
        {
            // Static help popup about the order-status choices; it changes no state.
            MainWindow.main.PopupShow("Bilgi", "Panelden ekilecek sipari dorumu ifadesinin panelde gelmesini saladnz durumlar seimeniz gerekmektedir. Bu ekilen sipariler kargo takip no yollanabilir forma dntrlp ilgili platformlara iletilir.", InfoStatus.Info);
        }

        /// <summary>
        /// Static help popup for the hours field whose value is saved as KargoTakipNoListeSuresi
        /// and used as the tick's Saat window.
        /// </summary>
        private void BtnSiparisSaatAralikYardim_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.main.PopupShow("Bilgi", "Panele sipari ekilirken pazaryerindeki sipari almnn ka saat nceleri olmu olmas gerektiinin setiimiz yerdir. rnek: 3 Tabl pazaryerine yeni veriler istendiinde bu gn ierinde 3 saat ncesine kadar olanlar da geri dneceklerdir.", InfoStatus.Info);
        }


    }
}
