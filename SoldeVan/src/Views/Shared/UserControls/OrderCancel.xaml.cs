/*
 * Lists cancelled marketplace orders, cancels the ones the user selects, and runs a timer-driven
 * automatic cancel job on a background worker that it shares with other code. The constructor
 * shows a checkbox only for platforms that are licensed and configured. If none qualify, it stops
 * there. Otherwise it hooks the worker's completion, loads the settings into the controls, and
 * restores the saved platform selection into StaticVariables.orderCancelPlatforms. The checkbox,
 * listing, timer and start/stop methods all read or change that one list. Starting or stopping the
 * job writes its state to StaticVariables.Pazaryerleri and the database, so the constructor can
 * resume the job the next time the control is created.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared.UserControls
{
    public partial class OrderCancel : UserControl
    {
        #region Değişkenler
        /// <summary>
        /// Settings object, loaded once in the constructor. cbAyarlariGetir reads it into the
        /// controls, and btnGenelAyarKaydet_Click changes and saves it.
        /// </summary>
        private BLAyar ayar;
        
        /// <summary>
        /// Obtained from GetInstense rather than constructed here. The IsBusy state of its
        /// siparisIptalEtWorker decides which buttons are enabled and whether a timer tick starts a
        /// run.
        /// </summary>
        private BackgroundWorkers workers;
        /// <summary>
        /// Holds timerSiparisIptalEt. siparisIptailAktarimBaslat sets its Interval and starts it;
        /// SetWriteStatus stops it.
        /// </summary>
        private MarketplaceTimers timers;
        #endregion

        /// <summary>
        /// Set to true as soon as any platform checkbox is made visible. While it stays false, the
        /// constructor returns before wiring events or setting defaults.
        /// </summary>
        public bool pageVisible = false;
        public OrderCancel()
        {
            InitializeComponent();
            ayar = Statik.GetAyarlar();
            workers = BackgroundWorkers.GetInstense();
            timers = MarketplaceTimers.GetInstense();

            #region Trendyol
            // Each platform region makes the same three checks: the license codes include the
            // platform, its stored setting's PlatformTipi is not Pazaryeri, and AyarKayitEdildi is
            // true. Only when all three pass is the checkbox made visible. Otherwise it keeps the
            // visibility given in XAML.
            if (SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == MarketPlace.Model.MarketplaceApi.LisansUrunKodEnum.Trendyol))
            {
                var pazaryeriAyarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.TrendyolCom);
                if (pazaryeriAyarDurum.PlatformTipi != EntegrasyonTipi.Pazaryeri)
                {
                    if (pazaryeriAyarDurum.Durum.AyarKayitEdildi)
                    {
                        ctrlistiTrendyolCom.Visibility = System.Windows.Visibility.Visible;
                        pageVisible = true;
                    }
                }
            }
            #endregion

            #region N11
            if (SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == MarketPlace.Model.MarketplaceApi.LisansUrunKodEnum.N11))
            {
                var pazaryeriAyarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.N11);
                if (pazaryeriAyarDurum.PlatformTipi != EntegrasyonTipi.Pazaryeri)
                {
                    if (pazaryeriAyarDurum.Durum.AyarKayitEdildi)
                    {
                        ctrlistiN11.Visibility = System.Windows.Visibility.Visible;
                        pageVisible = true;
                    }
                }
            }
            #endregion
            #region HepsiBurada
            if (SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == MarketPlace.Model.MarketplaceApi.LisansUrunKodEnum.HepsiBurada))
            {
                var pazaryeriAyarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.HepsiBurada);
                if (pazaryeriAyarDurum.PlatformTipi != EntegrasyonTipi.Pazaryeri)
                {
                    if (pazaryeriAyarDurum.Durum.AyarKayitEdildi)
                    {
                        ctrlistiHepsiBurada.Visibility = System.Windows.Visibility.Visible;
                        pageVisible = true;
                    }
                }
            }
            #endregion
            #region AmazonEU
            if (SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == MarketPlace.Model.MarketplaceApi.LisansUrunKodEnum.AmazonEU))
            {
                var pazaryeriAyarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.AmazonEU);
                if (pazaryeriAyarDurum.PlatformTipi != EntegrasyonTipi.Pazaryeri)
                {
                    if (pazaryeriAyarDurum.Durum.AyarKayitEdildi)
                    {
                        ctrlistiAmazonEU.Visibility = System.Windows.Visibility.Visible;
                        pageVisible = true;
                    }
                }
            }
            #endregion
            #region ÇiçekSepeti
            if (SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == MarketPlace.Model.MarketplaceApi.LisansUrunKodEnum.ÇiçekSepeti))
            {
                var pazaryeriAyarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.ÇiçekSepeti);
                if (pazaryeriAyarDurum.PlatformTipi != EntegrasyonTipi.Pazaryeri)
                {
                    if (pazaryeriAyarDurum.Durum.AyarKayitEdildi)
                    {
                        ctrlistiCicekSepeti.Visibility = System.Windows.Visibility.Visible;
                        pageVisible = true;
                    }
                }
            }
            #endregion
            #region ÇiçekSepetiEU
            if (SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == MarketPlace.Model.MarketplaceApi.LisansUrunKodEnum.ÇiçekSepetiEU))
            {
                var pazaryeriAyarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.ÇiçekSepetiEU);
                if (pazaryeriAyarDurum.PlatformTipi != EntegrasyonTipi.Pazaryeri)
                {
                    if (pazaryeriAyarDurum.Durum.AyarKayitEdildi)
                    {
                        ctrlistiCicekSepetiEU.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                }
            }
            #endregion
            // With no qualifying platform, the control gets no Loaded/Unloaded handlers, no
            // default dates, no restored selection and no button-state setup.
            if (!pageVisible)
            {
                return;
            }

            // The worker is a shared instance, so the completion handler is attached while the
            // control is loaded and detached when it is unloaded.
            Loaded += (s, a) =>
            {
                // Removing before adding keeps exactly one subscription even when Loaded fires
                // several times. Removing a handler that was never attached does nothing.
                workers.siparisIptalEtWorker.RunWorkerCompleted -= SiparisIptalEtWorker_RunWorkerCompleted;
                workers.siparisIptalEtWorker.RunWorkerCompleted += SiparisIptalEtWorker_RunWorkerCompleted;
                // The cancel-selected button is enabled only while the worker is idle.
                if (!workers.siparisIptalEtWorker.IsBusy) btnSecilenSiparisleriIptalEt.IsEnabled = true;
            };
            Unloaded += (s, a) => workers.siparisIptalEtWorker.RunWorkerCompleted -= SiparisIptalEtWorker_RunWorkerCompleted;

            #region ÖndeğerAta

            cbAyarlariGetir();
            // The default range is the last seven days up to now, both at the current time of day.
            // For example, opening the control on the 10th gives the 3rd to the 10th.
            dpBaslangicTarihi.SelectedDate = DateTime.Now.AddDays(-7);
            dpBitisTarihi.SelectedDate = DateTime.Now;
            // Saved automatic jobs are keyed by AktarimTip. Only the first "SiparisIptal" entry is
            // used.
            var seciliPazaryerlerim = StaticVariables.Pazaryerleri
                 .Where(x => x.AktarimTip == "SiparisIptal")
                 .FirstOrDefault();
            if (seciliPazaryerlerim != null)
            {
                if (seciliPazaryerlerim.Pazaryeri.Count > 0)
                {
                    // In this control, only this path assigns the shared list. Distinct drops
                    // duplicate platforms that were saved earlier, and ToList makes a new list
                    // rather than reusing the saved one.
                    StaticVariables.orderCancelPlatforms = null;
                    StaticVariables.orderCancelPlatforms = seciliPazaryerlerim.Pazaryeri.Distinct().ToList();
                    // If setting IsChecked also raises the checkbox handler, plTicTrxPttArgLst
                    // finds the platform already in the list and adds no duplicate.
                    foreach (var item in StaticVariables.orderCancelPlatforms)
                    {
                        if (item == EntegrasyonTipi.TrendyolCom)
                            ctrlistiTrendyolCom.IsChecked = true;
                        if (item == EntegrasyonTipi.N11)
                            ctrlistiN11.IsChecked = true;
                        if (item == EntegrasyonTipi.HepsiBurada)
                            ctrlistiHepsiBurada.IsChecked = true;
                        if (item == EntegrasyonTipi.AmazonEU)
                            ctrlistiAmazonEU.IsChecked = true;
                        if (item == EntegrasyonTipi.ÇiçekSepeti)
                            ctrlistiCicekSepeti.IsChecked = true;
                        if (item == EntegrasyonTipi.ÇiçekSepetiEU)
                            ctrlistiCicekSepetiEU.IsChecked = true;
                    }
                    // If the job was saved as active, it restarts immediately, and
                    // siparisIptailAktarimBaslat saves the entry again.
                    if (seciliPazaryerlerim.AktarimAktif)
                        siparisIptailAktarimBaslat();
                }
            }

            #endregion

            // A worker still busy from an earlier run leaves Start disabled and Stop enabled.
            // Otherwise SetWriteStatus resets the buttons and timer if the automatic flag is off
            // as well.
            if (workers.siparisIptalEtWorker.IsBusy)
            {
                btnSiparisIptalBaslat.IsEnabled = false;
                btnOtoSiparisIptalDurdur.IsEnabled = !btnSiparisIptalBaslat.IsEnabled;
            }
            else
            {
                SetWriteStatus();
            }
        }
        #region Bütün Siparişleri Getir

        /// <summary>
        /// Maps the sender to a platform by testing substrings of its Name. Every test runs, with
        /// no else, and each match passes the box's current state to plTicTrxPttArgLst.
        /// </summary>
        private void SiparisIptalPlatform_Checked(object sender, RoutedEventArgs e)
        {
            var chkBx = (CheckBox)sender;
            if (chkBx.Name.Contains("TrendyolCom")) { plTicTrxPttArgLst(EntegrasyonTipi.TrendyolCom, chkBx.IsChecked.Value); }
            if (chkBx.Name.Contains("Pazarama")) { plTicTrxPttArgLst(EntegrasyonTipi.Pazarama, chkBx.IsChecked.Value); }
            if (chkBx.Name.Contains("N11")) { plTicTrxPttArgLst(EntegrasyonTipi.N11, chkBx.IsChecked.Value); }
            if (chkBx.Name.Contains("HepsiBurada")) { plTicTrxPttArgLst(EntegrasyonTipi.HepsiBurada, chkBx.IsChecked.Value); }
            if (chkBx.Name.Contains("Amazon")) { plTicTrxPttArgLst(EntegrasyonTipi.Amazon, chkBx.IsChecked.Value); }
            if (chkBx.Name.Contains("AmazonEU")) { plTicTrxPttArgLst(EntegrasyonTipi.AmazonEU, chkBx.IsChecked.Value); }
            if (chkBx.Name.Contains("CicekSepeti")) { plTicTrxPttArgLst(EntegrasyonTipi.ÇiçekSepeti, chkBx.IsChecked.Value); }
            if (chkBx.Name.Contains("CicekSepetiEU")) { plTicTrxPttArgLst(EntegrasyonTipi.ÇiçekSepetiEU, chkBx.IsChecked.Value); }
        }

        /// <summary>
        /// Adds the platform when checked, unless it is already present. Removes it when unchecked;
        /// List.Remove does nothing if the platform is absent.
        /// </summary>
        private void plTicTrxPttArgLst(EntegrasyonTipi platformTipi, bool isChecked)
        {
            if (isChecked)
            {
                if (!StaticVariables.orderCancelPlatforms.Contains(platformTipi))
                {
                    StaticVariables.orderCancelPlatforms.Add(platformTipi);
                }
            }
            else
            {
                StaticVariables.orderCancelPlatforms.Remove(platformTipi);
            }
        }

        /// <summary>
        /// With no platform selected, it only sets the label and returns an empty list. Otherwise
        /// it builds the request and disables both buttons. The query runs on a thread-pool task,
        /// and the result is bound to the grid. The label reports the count, and the buttons are
        /// enabled again.
        /// </summary>
        private async Task<List<Package>> siparisleriListele()
        {
            var siparisler = new List<Package>();
            if (StaticVariables.orderCancelPlatforms.Count == 0)
            {
                lblDurum.Content = "Lütfen, Sipariş İptal değeri için Marketplace seçiniz";
            }
            else
            {
                var requestModel = new SiparisListeRequestModel();
                requestModel.SiparisNo = txtSiparisNo.Text;
                // The request holds a reference to the shared list, not a copy. Checkbox changes
                // made while the query runs are therefore visible to it.
                requestModel.Platformlar = StaticVariables.orderCancelPlatforms;
                requestModel.Status = "Sipariş İptal";
                // Each date is sent only if the picker has one. An empty picker leaves that
                // request field at its default.
                if (dpBaslangicTarihi.SelectedDate != null)
                    requestModel.dtBaslangicTarih = dpBaslangicTarihi.SelectedDate.Value;
                if (dpBitisTarihi.SelectedDate != null)
                    requestModel.dtBitisTarih = dpBitisTarihi.SelectedDate.Value;
                lblDurum.Content = $"{string.Join(",", requestModel.Platformlar.Select(x => SoldeVan.BL.Statik.GetStringValue2(x)))} Platformlarından alınan siparişler getiriliyor...";
                ceSiparisleriGetir(false);
                // Only the BL call runs off the UI thread. The await resumes on the WPF dispatcher
                // context, so the grid and label are updated on the UI thread.
                await Task.Factory.StartNew(() => { siparisler = SoldeVan.BL.Statik.IptalSiparisleriListele(requestModel); });
                dgrdSiparisIptal.ItemsSource = siparisler;
                if (siparisler.Count > 0)
                {
                    lblDurum.Content = $"İptal edilmek üzere {string.Join(",", requestModel.Platformlar.Select(x => SoldeVan.BL.Statik.GetStringValue2(x)))} Platformlarından alınan {siparisler.Count.ToString()} siparişin listesi çekilmiştir.";
                }
                else
                {
                    lblDurum.Content = $"İptal edilmek üzere {string.Join(",", requestModel.Platformlar.Select(x => SoldeVan.BL.Statik.GetStringValue2(x)))} Platformlarından alınan herhangi bir sipariş bulunamamıştır.";
                }
                ceSiparisleriGetir(true);
            }
            return siparisler;
        }
        #endregion

        #region Butonlar

        /// <summary>
        /// Starts the listing without awaiting it. The button states are handled inside
        /// siparisleriListele.
        /// </summary>
        private void btnIptalSiparisAl_Click(object sender, RoutedEventArgs e) { siparisleriListele(); }

        /// <summary>
        /// Only the rows selected in the grid are cancelled. Helper.SitedeIptalEt runs
        /// synchronously on the UI thread, and its return value becomes the label text. The button
        /// is disabled only for the duration of that call.
        /// </summary>
        private void btnSecilenSiparisleriIptalEt_Click(object sender, RoutedEventArgs e)
        {
            var siparisler = dgrdSiparisIptal.SelectedItems.Cast<Package>().ToList();
            if (siparisler.Count > 0)
            {
                btnSecilenSiparisleriIptalEt.IsEnabled = false;
                lblDurum.Content = Helper.SitedeIptalEt(siparisler);
                btnSecilenSiparisleriIptalEt.IsEnabled = true;
            }
            else
            {
                MessageBox.Show("Lütfen listeden sipariş seçimi yapıp tekrar deneyiniz...");
            }
        }
        #endregion

        #region Timer
        /// <summary>
        /// Does work only when the automatic flag is on and the worker is idle. The order list is
        /// fetched synchronously here and then handed to the worker as its argument.
        /// </summary>
        private void timerSiparisIptalEt_Tick(object sender, EventArgs e)
        {
            if (StaticVariables.isEnableTimerSiparisIptalEtWorker)
            {
                if (!workers.siparisIptalEtWorker.IsBusy)
                {
                    try
                    {
                        var requestModel = new SiparisListeRequestModel();
                        requestModel.Platformlar = StaticVariables.orderCancelPlatforms;
                        // Saat comes from txtSiparisIptalSure. The end date is two days ahead, so
                        // orders with future timestamps are still included.
                        requestModel.Saat = Convert.ToInt32(txtSiparisIptalSure.Text);
                        requestModel.dtBitisTarih = DateTime.Now.AddDays(2);
                        requestModel.Status = "Sipariş İptal";
                        // bgWSiparisIptalAktif is true only while the list call runs. If another
                        // tick arrives during the call, this guard makes it skip fetching and
                        // starting the worker.
                        if (!bgWSiparisIptalAktif)
                        {
                            bgWSiparisIptalAktif = true;
                            var iptalSiparisListesi = SoldeVan.BL.Statik.IptalSiparisleriListele(requestModel);
                            bgWSiparisIptalAktif = false;
                            workers.siparisIptalEtWorker.RunWorkerAsync(iptalSiparisListesi);
                        }
                    }
                    catch { }
                }
            }
            // Runs on every tick. Once the flag is off and the worker is idle, this stops the
            // timer. A stop requested while the worker is busy therefore takes effect on a later
            // tick.
            SetWriteStatus();
        }

        /// <summary>
        /// Refuses to start with no platform selected. Otherwise it sets the flag, swaps the
        /// buttons, computes the interval, starts the timer and saves the job as active.
        /// </summary>
        private void siparisIptailAktarimBaslat()
        {
            if (StaticVariables.orderCancelPlatforms.Count == 0)
            {
                SoldeVan.BL.Statik.SetDurumLabel("Lütfen, Sipariş İptal Marketplacelerinden en az birini seçmelisiniz...");
                return;
            }
            StaticVariables.isEnableTimerSiparisIptalEtWorker = true;
            btnSiparisIptalBaslat.IsEnabled = false;
            btnOtoSiparisIptalDurdur.IsEnabled = !btnSiparisIptalBaslat.IsEnabled;
            // Empty text or text that is not a whole number means 5 minutes, and any value under
            // 5 is raised to 5. For example, "3" gives a 5 minute interval.
            int siparisIptalGuncellemeSuresi;
            if (!int.TryParse(txtOtomatikSiparisIptalGuncellemeSuresi.Text, out siparisIptalGuncellemeSuresi))
                siparisIptalGuncellemeSuresi = 5;
            if (siparisIptalGuncellemeSuresi < 5)
            {
                siparisIptalGuncellemeSuresi = 5;
            }
            // TimeSpan(0, m, 0) is m minutes; for example, 15 gives 00:15:00. Only the lower limit
            // of 5 is enforced here.
            timers.timerSiparisIptalEt.Interval = new TimeSpan(0, siparisIptalGuncellemeSuresi, 0);
            timers.timerSiparisIptalEt.Start();
            // Shows the interval and the clock time of the first tick. For example, starting at
            // 10:00:00 with 5 shows 10:05:00.
            lblDurum.Content = "Sipariş iptal işlemi " + siparisIptalGuncellemeSuresi.ToString() + " dakikada bir " + DateTime.Now.AddMinutes(siparisIptalGuncellemeSuresi).ToString("HH:mm:ss");

            // Pazaryeri refers to the same shared list. Later checkbox changes therefore also
            // change this in-memory entry until the next save.
            SeciliPazaryerleri pazaryeriAktarim = new SeciliPazaryerleri { AktarimTip = "SiparisIptal", AktarimAktif = true, Pazaryeri = StaticVariables.orderCancelPlatforms };
            // Replaces the existing "SiparisIptal" entry in place, or appends one if none exists.
            // The whole list is then saved, so other job types are stored unchanged.
            if (StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == pazaryeriAktarim.AktarimTip) > -1)
            {
                StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == pazaryeriAktarim.AktarimTip)] = pazaryeriAktarim;
            }
            else
            {
                StaticVariables.Pazaryerleri.Add(pazaryeriAktarim);
            }
            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        /// <summary>
        /// Only clears the flag and saves AktarimAktif = false, so the constructor will not resume
        /// the job. The timer is stopped by SetWriteStatus, and only once the worker is idle.
        /// </summary>
        private void siparisIptailAktarimDurdur()
        {
            StaticVariables.isEnableTimerSiparisIptalEtWorker = false;
            SoldeVan.BL.Statik.SetDurumLabel("Otomatik sipariş iptal işlemi durduruldu.");
            SetWriteStatus();
            SeciliPazaryerleri pazaryeriAktarim = new SeciliPazaryerleri { AktarimTip = "SiparisIptal", AktarimAktif = false, Pazaryeri = StaticVariables.orderCancelPlatforms };
            if (StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == pazaryeriAktarim.AktarimTip) > -1)
            {
                StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == pazaryeriAktarim.AktarimTip)] = pazaryeriAktarim;
            }
            else
            {
                StaticVariables.Pazaryerleri.Add(pazaryeriAktarim);
            }
            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        #endregion
        private void btnSiparisIptalBaslat_Click(object sender, RoutedEventArgs e)
        {
            siparisIptailAktarimBaslat();
        }

        private void btnOtoSiparisIptalDurdur_Click(object sender, RoutedEventArgs e)
        {
            siparisIptailAktarimDurdur();
        }

        /// <summary>
        /// Runs after every worker run while the control is loaded. A run started while the control
        /// was unloaded does not update this label.
        /// </summary>
        private void SiparisIptalEtWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed worker shows its error message; otherwise the result is shown as text.
            lblDurum.Content = e.Error != null ? e.Error.Message : e.Result.ToString();
            // Re-enables the cancel-selected button that the Loaded handler leaves disabled while
            // the worker is busy.
            btnSecilenSiparisleriIptalEt.IsEnabled = true;
        }

        /// <summary>
        /// Enables or disables the list and cancel buttons together, so neither can be used while a
        /// listing is in progress.
        /// </summary>
        private void ceSiparisleriGetir(bool enable)
        {
            btnIptalSiparisAl.IsEnabled = enable;
            btnSecilenSiparisleriIptalEt.IsEnabled = enable;
        }

        /// <summary>
        /// Acts only when the worker is idle and the automatic flag is off. It then sets the
        /// waiting label, enables Start, disables Stop and stops the timer; in any other state it
        /// changes nothing.
        /// </summary>
        private void SetWriteStatus()
        {
            if (!workers.siparisIptalEtWorker.IsBusy
                         && !StaticVariables.isEnableTimerSiparisIptalEtWorker)
            {
                SoldeVan.BL.Statik.SetDurumLabel("Beklemede...");
                btnSiparisIptalBaslat.IsEnabled = true;
                btnOtoSiparisIptalDurdur.IsEnabled = !btnSiparisIptalBaslat.IsEnabled;
                timers.timerSiparisIptalEt.Stop();
            }
        }

        /// <summary>
        /// Rejects any typed input that contains a non-digit character, so the numeric text boxes
        /// take digits only from typing.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex("[^0-9]");
            e.Handled = regex.IsMatch(e.Text);
        }

        #region Genel Ayarlar
        /// <summary>
        /// Guard used by timerSiparisIptalEt_Tick around its synchronous list call.
        /// </summary>
        bool bgWSiparisIptalAktif = false;
        private void cbAyarlariGetir()
        {
            #region ComboBox
            List<ComboBoxCheckBoxItem> filterOptions = new List<ComboBoxCheckBoxItem>();

            // Each option is checked when the saved comma-separated string contains its Value.
            // btnGenelAyarKaydet_Click writes that string back.
            filterOptions.Add(new ComboBoxCheckBoxItem() { Value = "1", Text = "İşleme Alınacak Olanlar", IsChecked = ayar.SiparisIptalDurum.Contains("1") });
            filterOptions.Add(new ComboBoxCheckBoxItem() { Value = "2", Text = "Sipariş Paketleniyor Olanlar", IsChecked = ayar.SiparisIptalDurum.Contains("2") });
            filterOptions.Add(new ComboBoxCheckBoxItem() { Value = "4", Text = "Gönderime Hazırlanıyor Olanlar", IsChecked = ayar.SiparisIptalDurum.Contains("4") });
            filterOptions.Add(new ComboBoxCheckBoxItem() { Value = "6", Text = "Askıda Olanlar", IsChecked = ayar.SiparisIptalDurum.Contains("6") });
            filterOptions.Add(new ComboBoxCheckBoxItem() { Value = "8", Text = "Başka Kargo Firmasına", IsChecked = ayar.SiparisIptalDurum.Contains("8") });
            filterOptions.Add(new ComboBoxCheckBoxItem() { Value = "5", Text = "Hazırlanıyor", IsChecked = ayar.SiparisIptalDurum.Contains("5") });
            filterOptions.Add(new ComboBoxCheckBoxItem() { Value = "10", Text = "Gönderilmiş Olanlar", IsChecked = ayar.SiparisIptalDurum.Contains("10") });
            filterOptions.Add(new ComboBoxCheckBoxItem() { Value = "14", Text = "Teslim Edilmiş Olanlar", IsChecked = ayar.SiparisIptalDurum.Contains("14") });
            filterOptions.Add(new ComboBoxCheckBoxItem() { Value = "15", Text = "İptal Edilenler", IsChecked = ayar.SiparisIptalDurum.Contains("15") });
            filterOptions.Add(new ComboBoxCheckBoxItem() { Value = "17", Text = "İade Edilenler", IsChecked = ayar.SiparisIptalDurum.Contains("17") });

            cmbCalderelSiparisIptalDurum.ItemsSource = filterOptions;
            // Items are shown as checkboxes; the combo's text is set separately in
            // cmbCalderelSiparisIptalDurum_Checked.
            cmbCalderelSiparisIptalDurum.SelectedValue = ayar.SiparisIptalDurum;

            #endregion

            #region Tercihler
            // The numeric limits are not applied on load. Saving rejects values outside 1–360.
            txtSiparisIptalSure.Text = ayar.IptalSiparisListelemeSuresi.ToString();

            // A stored value below 5 is shown as "5", matching the minimum that both the save
            // check and the start method enforce.
            txtOtomatikSiparisIptalGuncellemeSuresi.Text = ayar.OtomatikSiparisIptalGuncellemeSuresi < 5 ? "5" : ayar.OtomatikSiparisIptalGuncellemeSuresi.ToString();
            #endregion
        }
        /// <summary>
        /// Builds the status string from the checked items. For example, checking values "2" and
        /// "10" gives "2,10". It then validates both durations and saves.
        /// </summary>
        private void btnGenelAyarKaydet_Click(object sender, RoutedEventArgs e)
        {
            #region ComboBox
            List<string> filterOptions = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cmbCalderelSiparisIptalDurum.Items)
            {
                if (item.IsChecked)
                {
                    filterOptions.Add(item.Value);
                }
            }
            ayar.SiparisIptalDurum = string.Join(",", filterOptions);
            #endregion

            // MailAyar is replaced with a new, empty BLMailAyar on every save.
            BLMailAyar mail = new BLMailAyar();
            ayar.MailAyar = mail;

            int siparisIptalGuncellemeSuresi = 5;
            int iptalSiparisListelemeSuresi = 1;
            // A failed TryParse sets its output to 0, so the initial values 5 and 1 never survive.
            // Empty text therefore fails the checks below.
            var dogruMu = int.TryParse(txtOtomatikSiparisIptalGuncellemeSuresi.Text, out siparisIptalGuncellemeSuresi);
            dogruMu = int.TryParse(txtSiparisIptalSure.Text, out iptalSiparisListelemeSuresi);

            // On either rejection, SiparisIptalDurum and MailAyar have already been changed in
            // memory, but nothing is written to the database.
            if (siparisIptalGuncellemeSuresi < 5)
            {
                var onayHtml = new PopupWindow("Bilgilendirme", "Sipariş iptal güncelleme süresi en az 5 dakika olmalıdır.", InfoStatus.Error).ShowDialog();

                return;
            }
            if (iptalSiparisListelemeSuresi < 1 || iptalSiparisListelemeSuresi > 360)
            {
                var onayHtml = new PopupWindow("Bilgilendirme", "Listelenecek siparişlerin iptal süresi en az 1 ve en çok 360 olmalıdır.", InfoStatus.Error).ShowDialog();

                return;
            }

            ayar.IptalSiparisListelemeSuresi = iptalSiparisListelemeSuresi;
            ayar.OtomatikSiparisIptalGuncellemeSuresi = siparisIptalGuncellemeSuresi;
            // Saves, then calls SetWebServisKodu, then reports success through MainWindow.main.
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.SetWebServisKodu();
            MainWindow.main.KontrolEt("Ayarlar kaydedilmiştir");
        }

        /// <summary>
        /// Clearing the selection keeps the combo acting as a checkbox list rather than a single
        /// choice. Setting null again when nothing is selected raises no further change.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var cb = (System.Windows.Controls.ComboBox)sender;
            //set selection to null:
            cb.SelectedItem = null;
        }

        /// <summary>
        /// Counts the checked items for the combo text. For example, three checked gives "3 adet
        /// durum seçildi", and none gives "Hepsi".
        /// </summary>
        private void cmbCalderelSiparisIptalDurum_Checked(object sender, RoutedEventArgs e)
        {
            List<string> filterOptions = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cmbCalderelSiparisIptalDurum.Items)
            {
                if (item.IsChecked)
                {
                    filterOptions.Add(item.Value);
                }
            }

            if (filterOptions.Count > 0)
            {
                cmbCalderelSiparisIptalDurum.Text = string.Format("{0} adet durum seçildi", filterOptions.Count);
            }
            else
            {
                cmbCalderelSiparisIptalDurum.Text = "Hepsi";
            }
        }

        /// <summary>
        /// Shows a fixed informational popup through MainWindow.main; it changes no state.
        /// </summary>
        private void BtnSiparisSaatYardim_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.main.PopupShow("Bilgilendirme", "Siparişler Calderel'da belirtilen seçili statülerde listelenmiştir.", InfoStatus.Information);
        }

        /// <summary>
        /// Fixed help text. Of the limits it names, 360 and the minimum of 5 are enforced by
        /// btnGenelAyarKaydet_Click.
        /// </summary>
        private void BtnSiparisIptalSureYardim_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.main.PopupShow("Bilgilendirme", "Listelenecek siparişlerin iptal süresi maksimum 360 dakika olarak belirlenmiştir.Sipariş iptal güncelleme süresi işlemi minimum 5 maximum 1440 dakikada bir gerçekleştirilir.", InfoStatus.Information);
        }
        #endregion
    }
}
