/*
 * Shows and saves the N11 marketplace settings: API keys, licence key, stock and price options,
 * order statuses to fetch, and automatic approval and status-update timers. The constructor fills
 * the price-type combo, loads the stored settings into the controls, sets which help buttons are
 * visible and keeps the shared timer instance. The save handler checks the inputs, tests the keys
 * against N11, copies the controls back into the settings object and starts or stops the order
 * status timer. If the negative-stock count changed and the user agrees, it also queues a full N11
 * product relisting on a background worker. LoadData runs again after each save so the controls
 * show what was stored.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Tools;
using SoldeVan.BL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using SoldeVan.Views.Shared;
using BL = SoldeVan.BL;

namespace SoldeVan.Views.N11
{
    public partial class Settings : UserControl
    {

        #region Singelton

        /// <summary>
        /// Shared timer holder taken in the constructor; the save handler uses it to start or stop
        /// the N11 order status timer.
        /// </summary>
        BL.MarketplaceTimers timer;

        #endregion

        #region Constructor

        public Settings()
        {
            InitializeComponent();
            // Must run before LoadData, because LoadData selects a price type by value and that
            // needs the combo's items already in place.
            FillN11AyarlarCombo();
            LoadData();
            SetHelpButtonVisibility();
            timer = BL.MarketplaceTimers.GetInstense();
        }


        #endregion

        #region Method

        private void FillN11AyarlarCombo()
        {
            List<BL.OzellikDeger> ozellikDegerleri = new List<BL.OzellikDeger>();
            // The Deger strings "0" and "1" are what LoadData matches against N11IndirimliFiyatTip
            // and what the save handler turns back into an int.
            ozellikDegerleri.Add(new BL.OzellikDeger() { Ozellik = "Calderel Satış Fiyatı", Deger = "0" });
            ozellikDegerleri.Add(new BL.OzellikDeger() { Ozellik = "Calderel İndirimli Fiyatı", Deger = "1" });
            cbN11OdemeYontemleri.SelectedValuePath = "Deger";
            cbN11OdemeYontemleri.DisplayMemberPath = "Ozellik";
            cbN11OdemeYontemleri.ItemsSource = ozellikDegerleri;

            // Both panels appear only when the reported site version reaches the threshold given;
            // a lower version collapses them.
            gridN11.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10)
                ? Visibility.Visible 
                : Visibility.Collapsed;

            DockStatusCode.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 213, 10) 
                ? Visibility.Visible 
                : Visibility.Collapsed;
        }

        private void LoadData()
        {
            string entegrasyonStokKodunaGoreAktar = string.Empty;

            MarketPlace.Model.BLAyar ayar = BL.Statik.GetAyarlar();
            MarketPlace.Calderel.Custom.Entegrasyon entegrasyon = new MarketPlace.Calderel.Custom.Entegrasyon();
            // The StokKodunaGoreAktar flag lives in a cached integration parameter list, not in
            // the settings object. The service is asked only when the cache has no entry.
            if (!BL.Statik.EntegrasyonParameters.Any(x =>
                    x.EntegrasyonKodu == "ModalFicticari" &&
                    x.TabloAlan == "StokKodunaGoreAktar"))
            {
                entegrasyon.EntegrasyonKodu = "ModalFicticari";
                entegrasyon.TabloAlan = "StokKodunaGoreAktar";
                entegrasyon.AlanDeger = "StokKodu";
                entegrasyon.Tanim = "StokKodu";

                entegrasyonStokKodunaGoreAktar = BL.CalderelServis.SelectEntegrasyonId(entegrasyon);
                // An empty reply adds nothing to the cache, so the next LoadData asks the service
                // again.
                if (!string.IsNullOrEmpty(entegrasyonStokKodunaGoreAktar))
                {
                    entegrasyon.Deger = entegrasyonStokKodunaGoreAktar;

                    BL.Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                // This branch runs only when at least one entry matches, so SingleOrDefault
                // returns an entry; two matching entries would make it throw.
                entegrasyonStokKodunaGoreAktar = BL.Statik.EntegrasyonParameters.Where(x =>
                    x.EntegrasyonKodu == "ModalFicticari" &&
                    x.TabloAlan == "StokKodunaGoreAktar").SingleOrDefault().Deger;
            }

            txtN11ApiKey.Text = ayar.N11ApiKey;
            txtN11SecretKey.Text = ayar.N11SecretKey;
            txtN11EksiStokAdedi.Text = ayar.N11EksiStokAdedi.ToString();

            // Once a stored value exists, the checkbox shows it and is locked, so the flag can no
            // longer be changed from this screen.
            if (!string.IsNullOrEmpty(entegrasyonStokKodunaGoreAktar))
            {
                chkN11StokKodunaGoreAktar.IsChecked = entegrasyonStokKodunaGoreAktar == "1" ? true : false;
                chkN11StokKodunaGoreAktar.IsEnabled = false;
            }

            chkN11UrunAdininSonunaKartIDAktar.IsChecked = ayar.N11UrunAdininSonunaKartIDAktar == 1 ? true : false;
            chkN11BarkodAktar.IsChecked = ayar.N11BarkodAktar == 1 ? true : false;
            chkN11OtomatikOnayla.IsChecked = ayar.N11OtomatikOnayla == 1 ? true : false;
            chkN11OtomatikAktarimFiyatGuncelle.IsChecked = ayar.N11OtomatikAktarimFiyatGuncelle == 1 ? true : false;
            // Selects by the string form of the stored int; for example 1 becomes "1" and selects
            // the discounted-price item.
            cbN11OdemeYontemleri.SelectedValue = ayar.N11IndirimliFiyatTip.ToString();
            chkn11UpdateStatus.IsChecked = ayar.N11OtomatikSiparisStatuGuncelle == 1 ? true : false;


            // A stored licence key wins. When it is empty, the licence code of the first
            // application code entry named "N11" is shown instead, if there is one; otherwise the
            // empty stored key stays.
            if (string.IsNullOrEmpty(ayar.N11LisansKey))
            {
                if (Statik.UygulamaKodlar != null)
                {
                    if (Statik.UygulamaKodlar.Any(x => x.ApplicationCode == "N11"))
                    {
                        txtN11LisansKey.Text = Statik.UygulamaKodlar.Where(x => x.ApplicationCode == "N11").FirstOrDefault().LicenceCode;
                    }
                    else
                    {
                        txtN11LisansKey.Text = ayar.N11LisansKey;
                    }
                }
                else
                {
                    txtN11LisansKey.Text = ayar.N11LisansKey;
                }
            }
            else
            {
                txtN11LisansKey.Text = ayar.N11LisansKey;
            }

            BL.CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cbN11MarketAcikPazarYeriAktif, ayar.N11MarketPlaceAktif, null);


            // Each status is ticked by a substring test on the stored text; for example "Created,
            // Shipped" ticks Created and Shipped, and the combo then shows "Seçilen Seçenekler
            // (2)".
            List<ComboBoxCheckBoxItem> models = new List<ComboBoxCheckBoxItem>();
            models.Add(new ComboBoxCheckBoxItem
            {
                Value = "Created",
                Text = "Created",
                IsChecked = ayar.N11OrderStatus.Contains("Created") ? true : false
            });

            models.Add(new ComboBoxCheckBoxItem
            {
                Value = "Approved",
                Text = "Approved",
                IsChecked = ayar.N11OrderStatus.Contains("Approved") ? true : false
            });

            models.Add(new ComboBoxCheckBoxItem
            {
                Value = "Shipped",
                Text = "Shipped",
                IsChecked = ayar.N11OrderStatus.Contains("Shipped") ? true : false
            });

            models.Add(new ComboBoxCheckBoxItem
            {
                Value = "Unpacked",
                Text = "Unpacked",
                IsChecked = ayar.N11OrderStatus.Contains("Unpacked") ? true : false
            });

            models.Add(new ComboBoxCheckBoxItem
            {
                Value = "Delivered",
                Text = "Delivered",
                IsChecked = ayar.N11OrderStatus.Contains("Delivered") ? true : false
            });

            cbn11Status.ItemsSource = models;
            var list = models.Where(q => q.IsChecked).ToList();
            if (list.Any())
            {
                cbn11Status.Text = $"Seçilen Seçenekler ({list.Count})";
            }
            else
            {
                cbn11Status.Text = "Seçiniz...";
            }

            chkN11KomisyonMarketPlaceGrupdanAktar.IsChecked = ayar.N11KomisyonMarketPlaceGrupdanAktar;
            chkN11EksiStokAdediMarketPlaceGrupdanAktar.IsChecked = ayar.N11EksiStokAdediMarketPlaceGrupdanAktar;

            // Runs last, once the key boxes hold their loaded values.
            CheckSettingsCompleted();
        }

        private void btnN11SettingsSave_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in the order licence key, API key, secret key; the first empty one
            // shows a warning, takes the focus and ends the save with nothing changed.
            if (string.IsNullOrEmpty(txtN11LisansKey.Text.Trim()))
            {
                MessageBoxResult res = System.Windows.MessageBox.Show("N11 Lisans Key alanı boş geçilemez!", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                bool result = txtN11LisansKey.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtN11ApiKey.Text.Trim()))
            {
                MessageBoxResult res = System.Windows.MessageBox.Show("N11 ApiKey alanı boş geçilemez!", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                bool result = txtN11ApiKey.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtN11SecretKey.Text.Trim()))
            {
                MessageBoxResult res = System.Windows.MessageBox.Show("Secret Key alanı boş geçilemez!", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                bool result = txtN11SecretKey.Focus();
                return;
            }

            SoldeVan.BL.N11 api = new SoldeVan.BL.N11();
            // The keys are tested against N11 before any setting is touched, so a failed
            // connection leaves the stored settings and the button as they were.
            MarketPlace.Model.WebResponse lisansControl = api.CheckAccount(txtN11ApiKey.Text.Trim(), txtN11SecretKey.Text.Trim());
            if (lisansControl.Status != HttpStatusCode.OK)
            {
                var popup = new PopupWindow("Hata!", "N11 bağlantı hatası:" + lisansControl.Mesaj, InfoStatus.Warning);
                var result = popup.ShowDialog();
                return;
            }

            MarketPlace.Model.BLAyar ayar = BL.Statik.GetAyarlar();

            // The button stays disabled until one of the later paths enables it again, including
            // the early returns when a worker is busy.
            btnN11SettingsSave.IsEnabled = false;
            btnN11SettingsSave.Content = "Güncelleniyor...";

            // The previously stored settings are read before any field is overwritten, so the
            // negative-stock count can be compared further down.
            var eskiAyaralr = BL.DBIslemleri.AyarSec();

            ayar.N11LisansKey = txtN11LisansKey.Text.Trim();
            ayar.N11ApiKey = txtN11ApiKey.Text.Trim();
            ayar.N11SecretKey = txtN11SecretKey.Text.Trim();
            // Empty text, or text that is not a valid integer, stores 0.
            ayar.N11EksiStokAdedi = !string.IsNullOrEmpty(txtN11EksiStokAdedi.Text) && int.TryParse(txtN11EksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;
            ayar.N11StokKodunaGoreAktar = chkN11StokKodunaGoreAktar.IsChecked.Value ? 1 : 0;
            ayar.N11UrunAdininSonunaKartIDAktar = chkN11UrunAdininSonunaKartIDAktar.IsChecked.Value ? 1 : 0;
            ayar.N11BarkodAktar = chkN11BarkodAktar.IsChecked.Value ? 1 : 0;
            ayar.N11OtomatikOnayla = chkN11OtomatikOnayla.IsChecked.Value ? 1 : 0;
            // Convert.ToInt32 turns a null selection into 0 and the "0"/"1" strings into their int
            // values.
            ayar.N11MarketPlaceAktif = Convert.ToInt32(cbN11MarketAcikPazarYeriAktif.SelectedValue);
            ayar.N11OtomatikAktarimFiyatGuncelle = chkN11OtomatikAktarimFiyatGuncelle.IsChecked.Value ? 1 : 0;
            ayar.N11IndirimliFiyatTip = Convert.ToInt32(cbN11OdemeYontemleri.SelectedValue);
            List<string> codes = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cbn11Status.Items)
            {
                if (item.IsChecked)
                {
                    codes.Add(item.Value);
                }
            }

            // Joined with ", ", for example "Approved, Delivered"; LoadData reads it back with the
            // substring test.
            ayar.N11OrderStatus = string.Join(", ", codes);
            ayar.N11KomisyonMarketPlaceGrupdanAktar = chkN11KomisyonMarketPlaceGrupdanAktar.IsChecked.Value;
            ayar.N11EksiStokAdediMarketPlaceGrupdanAktar = chkN11EksiStokAdediMarketPlaceGrupdanAktar.IsChecked.Value;

            // The flag is sent to the service only when no cached entry has this code with an
            // AlanDeger of StokKodunaGoreAktar.
            if (!BL.Statik.EntegrasyonParameters.Any(x =>
                    x.EntegrasyonKodu == "ModalFicticari" &&
                    x.AlanDeger == "StokKodunaGoreAktar"))
            {
                BL.CalderelServis.SaveEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon
                {
                    EntegrasyonKodu = "ModalFicticari",
                    TabloAlan = "StokKodunaGoreAktar",
                    AlanDeger = "StokKodu",
                    Tanim = "StokKodu",
                    Deger = ayar.N11StokKodunaGoreAktar.ToString()
                });
            }

            ayar.N11OtomatikSiparisStatuGuncelle = chkn11UpdateStatus.IsChecked.Value ? 1 : 0;
            // The timer is set up here, before the settings are written, so it changes even if a
            // busy worker ends the save further down.
            if (ayar.N11OtomatikSiparisStatuGuncelle == 1)
            {
                #region Background Worker

                // When automatic status updates are on, the order status timer runs every 10
                // minutes.
                timer.timerN11SiparisDurumGuncelle.Interval = new TimeSpan(0, 10, 0);
                timer.timerN11SiparisDurumGuncelle.Start();

                #endregion
            }
            else
            {
                #region Background Worker
                timer.timerN11SiparisDurumGuncelle.Stop();
                #endregion
            }

            List<EntegrasyonTipi> platformlar = new List<EntegrasyonTipi>();

            // A changed negative-stock count asks the user to confirm relisting. On No, the
            // cancellation is logged, the list stays empty and the settings are still saved by the
            // final branch with the success popup.
            if (eskiAyaralr.N11EksiStokAdedi != ayar.N11EksiStokAdedi)
            {
                MessageBoxResult res = System.Windows.MessageBox.Show(string.Format("Eksi Stok Adedi bilgisi " +
                 "{0}" + " değerinden " + "{1}" + " değerine değiştirildi. Pazaryerleri stok güncelleme" +
                 " yapabilmesi için aktif olan pazaryerlerinin ürün listeleme işlemleri tekrar yapılacaktır." +
                 "Onaylıyor musunuz?", eskiAyaralr.N11EksiStokAdedi, ayar.N11EksiStokAdedi), "Uyarı",
                 MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (res == MessageBoxResult.Yes)
                {
                    platformlar.Add(EntegrasyonTipi.N11);
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                    { LogDate = System.DateTime.Now,
                        Code = "0",
                        Message = "İşlem , kullanıcı tarafından sonlandırıldı."
                    });
                }
            }

            // This path runs only when the user confirmed relisting for N11.
            if (platformlar.Count > 0)
            {
                var workers = BL.BackgroundWorkers.GetInstense();
                // If either listing worker is already running, the method returns before
                // AyarKaydet, so no settings are written by this click.
                if (workers.urunListelemeWorker.IsBusy)
                {
                    MessageBoxResult result = MessageBox.Show("Şuan ürün listeleme işlemi yapılmaktadır. Lütfen sonra tekrar deneyiniz.");
                    btnN11SettingsSave.IsEnabled = true;
                    btnN11SettingsSave.Content = "Kaydet";
                    return;
                }

                if (workers.n11AutoProductWorker.IsBusy)
                {
                    MessageBoxResult result = MessageBox.Show("Şuan ürün listeleme işlemi yapılmaktadır. Lütfen sonra tekrar deneyiniz.");
                    btnN11SettingsSave.IsEnabled = true;
                    btnN11SettingsSave.Content = "Kaydet";
                    return;
                }

                // The settings are saved and reloaded into the controls before the relisting
                // worker starts.
                BL.DBIslemleri.AyarKaydet(ayar, true);
                BL.Statik.SetWebServisKodu();

                LoadData();
                btnN11SettingsSave.IsEnabled = true;
                btnN11SettingsSave.Content = "Kaydet";

                // Marks the N11 settings as saved in the stored setup status.
                var ayarDurum = BL.DBIslemleri.AyarDurumGetir(EntegrasyonTipi.N11);
                ayarDurum.PlatformTipi = EntegrasyonTipi.N11;
                ayarDurum.Durum.AyarKayitEdildi = true;
                BL.DBIslemleri.AyarDurumKaydet(ayarDurum);

                btnN11SettingsSave.IsEnabled = true;
                btnN11SettingsSave.Content = "Kaydet";

                // The loading overlay is shown, then all products are relisted for N11 only, as a
                // manual and not an automatic transfer.
                MainWindow.main.ShowLoading("Ürünler aktarılıyor...");
                var request = new BL.WorkerUrunListelemeRequestModel()
                {
                    TumUrunler = true,
                    Platformlar = platformlar,
                    OtomatikAktarim = false
                };
                workers.urunListelemeWorker.RunWorkerAsync(request);
            }
            else
            {
                // Same saving steps as the relisting branch, ending with a success popup instead
                // of a background job.
                BL.DBIslemleri.AyarKaydet(ayar, true);
                BL.Statik.SetWebServisKodu();
                LoadData();
                btnN11SettingsSave.IsEnabled = true;
                btnN11SettingsSave.Content = "Kaydet";

                var ayarDurum = BL.DBIslemleri.AyarDurumGetir(EntegrasyonTipi.N11);
                ayarDurum.PlatformTipi = EntegrasyonTipi.N11;
                ayarDurum.Durum.AyarKayitEdildi = true;
                BL.DBIslemleri.AyarDurumKaydet(ayarDurum);

                var popup = new PopupWindow("N11", "Ayarlar güncellendi.", InfoStatus.Success);
                var result = popup.ShowDialog();
            }
        }

        /// <summary>
        /// Starts the approval timer as soon as the box is ticked. The setting itself is written
        /// only when Kaydet is clicked.
        /// </summary>
        private void chkN11OtomatikOnayla_Checked(object sender, RoutedEventArgs e)
        {
            BL.MarketplaceTimers.GetInstense().timerN11Onayla.Start();
        }

        /// <summary>
        /// Stops the approval timer as soon as the box is cleared, independent of saving.
        /// </summary>
        private void chkN11OtomatikOnayla_Unchecked(object sender, RoutedEventArgs e)
        {
            BL.MarketplaceTimers.GetInstense().timerN11Onayla.Stop();
        }

        /// <summary>
        /// Blocks the space key, which the text filter below would otherwise have to handle.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts only digits, dots and minus signs. For example "7" and "-" are let through,
        /// while "a" matches the pattern and is rejected.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[^0-9.-]+"); //regex that matches disallowed text
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Clears every selection, so clicking a status row only toggles its checkbox and the combo
        /// keeps showing its count text.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }

        /// <summary>
        /// The clicked button's Name is used as the help code, matching the HelpCode keys used by
        /// SetHelpButtonVisibility; an unknown code shows nothing.
        /// </summary>
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            var button = btn.Name;

            HelpDocumentModel content = SoldeVan.BL.Statik.GetHelpDocument(button);

            if (content != null)
            {
                MainWindow.main.PopupShow(content.HelpTitle, content.HelpDescription, InfoStatus.HelpBox);
            }
        }

        /// <summary>
        /// Each help entry for N11 finds the element named by its HelpCode and shows or collapses
        /// it by its Active flag; codes with no such element are skipped.
        /// </summary>
        private void SetHelpButtonVisibility()
        {
            List<HelpDocumentModel> contents = SoldeVan.BL.Statik.GetHelpDocumentList("N11");

            if (contents != null)
            {
                foreach (HelpDocumentModel content in contents)
                {
                    Button button = (Button)this.FindName(content.HelpCode);
                    if (button != null)
                    {
                        button.Visibility = content.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>
        /// Recounts the ticked statuses and sets the same summary text that LoadData shows, for
        /// example "Seçilen Seçenekler (3)" or "Seçiniz..." when none are ticked.
        /// </summary>
        private void chkn11Status_Checked(object sender, RoutedEventArgs e)
        {
            List<string> codes = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cbn11Status.Items)
            {
                if (item.IsChecked)
                {
                    codes.Add(item.Value);
                }
            }
            if (codes.Count > 0)
            {
                cbn11Status.Text = $"Seçilen Seçenekler ({codes.Count})";
            }
            else
            {
                cbn11Status.Text = "Seçiniz...";
            }
        }

        /// <summary>
        /// When either key box is empty, the colours are left as they are. When both are filled,
        /// the key labels, texts and borders are set to #FFDCDCDC.
        /// </summary>
        private void CheckSettingsCompleted()
        {
            if (string.IsNullOrEmpty(txtN11ApiKey.Text))
            {
                return;
            }
            if (string.IsNullOrEmpty(txtN11SecretKey.Text))
            {
                return;
            }

            lblN11ApiKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFDCDCDC");
            txtN11ApiKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFDCDCDC");
            txtN11ApiKey.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFDCDCDC");

            lblN11SecretKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFDCDCDC");
            txtN11SecretKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFDCDCDC");
            txtN11SecretKey.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFDCDCDC");
        }

        #endregion

    }
}
