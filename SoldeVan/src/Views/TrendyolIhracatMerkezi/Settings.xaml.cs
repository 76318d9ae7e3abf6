/*
 * Settings page for the marketplace export integration. It loads stored integration settings into
 * the form, validates and saves edits, and drives the order-status timer. The constructor builds
 * the price-type lists first; FillAyar then reads Statik.GetAyarlar() into the controls, so stored
 * price-type codes can select matching items. On save, btnSaveSettings_Click checks the required
 * fields and tries a login with the entered credentials. It then writes the form back onto the
 * loaded settings object, persists it through DBIslemleri and calls FillAyar again, so the form
 * and the timer reflect what was stored. The Txt_ handlers keep numeric boxes to digits, and the
 * help methods show or hide help buttons by name.
 */
using MarketPlace.Calderel.Custom;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.TrendyolIhracatMerkezi
{
    /// <summary>
    /// Settings.xaml etkileşim mantığı
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// Timer holder from GetInstense. FillAyar starts or stops its order-status timer each time
        /// settings are loaded, which includes after each save.
        /// </summary>
        private MarketplaceTimers TimerControl = MarketplaceTimers.GetInstense();

        public Settings()
        {
            InitializeComponent();
            // Must run before FillAyar. The combo boxes need their items and SelectedValuePath
            // before FillAyar assigns stored SelectedValue strings, or those values would match no
            // item.
            FillPriceType();
            FillAyar();
            // Runs after InitializeComponent, because it looks up help buttons by name with
            // FindName.
            SetUserControlHelp();
        }
        #region Private Methods
        /// <summary>
        /// Fiyat Türleri ComboBoxlarını Doldurur
        /// </summary>
        private void FillPriceType()
        {
            List<OzellikDeger> list = new List<OzellikDeger>();
            list = new List<OzellikDeger>();
            // Each Deger is the code kept in settings and each Ozellik is the text shown. FillAyar
            // and the save handler work only with Deger.
            list.Add(new OzellikDeger() { Ozellik = "Liste Fiyatı", Deger = "ListePrice" });
            list.Add(new OzellikDeger() { Ozellik = "Belirtilmedi", Deger = "NotDefined" });
            list.Add(new OzellikDeger() { Ozellik = "Liste Fiyatı (+KDV)", Deger = "ListePriceWithTax" });
            list.Add(new OzellikDeger() { Ozellik = "Satış Fiyatı", Deger = "SalePrice" });
            list.Add(new OzellikDeger() { Ozellik = "Satış Fiyatı (+KDV)", Deger = "SalePriceKDVVar" });
            list.Add(new OzellikDeger() { Ozellik = "İndirimli Satış Fiyatı", Deger = "IndirimliSatisFiyati" });
            list.Add(new OzellikDeger() { Ozellik = "İndirimli Satış Fiyatı (+KDV)", Deger = "IndirimliSatisFiyatiKDVLi" });
            list.Add(new OzellikDeger() { Ozellik = "Döviz Fiyatı", Deger = "DovizFiyati" });
            list.Add(new OzellikDeger() { Ozellik = "Özel Fiyat 1", Deger = "OzelFiyat1" });

            if (MarketPlace.Tools.Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                list.Add(new OzellikDeger() { Ozellik = "Döviz Fiyatı (+KDV)", Deger = "DovizFiyatiKDVLi" });

                for (int i = 7; i < 21; i++)
                {
                    // The loop runs for i from 7 through 20. These entries use the bare number as
                    // their stored value, so "Özel Fiyat 7" is saved as "7".
                    list.Add(new OzellikDeger() { Ozellik = $"Özel Fiyat {i}", Deger = $"{i}" });
                }
            }

            cbPriceType.SelectedValuePath = "Deger";
            cbPriceType.DisplayMemberPath = "Ozellik";
            cbPriceType.ItemsSource = list;

            cbPriceTypeSecond.SelectedValuePath = "Deger";
            cbPriceTypeSecond.DisplayMemberPath = "Ozellik";
            // Both combo boxes are given the same list, so each offers the same price types.
            cbPriceTypeSecond.ItemsSource = list;

            grOrderStatusUpdate.Visibility = MarketPlace.Tools.Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
        }
        /// <summary>
        /// Ayarları Gösterir
        /// </summary>
        private void FillAyar()
        {
            CustomServisClient webRef = new CustomServisClient();
            webRef.Endpoint.Address = new System.ServiceModel.EndpointAddress(Statik.CustomServisAdresi);


            var ayar = Statik.GetAyarlar();
            // The license code falls back to the application code list. When no license is stored
            // and the list has an entry for this integration, that entry's LicenceCode is shown;
            // otherwise the stored value, possibly empty, is used.
            if (string.IsNullOrEmpty(ayar.TrendyolIhracatMerkeziAyar.LisansKodu)
                && SoldeVan.BL.Statik.UygulamaKodlar != null
                && SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == "TrendyolIhracatMerkezi"))
            {
                // The Any check above ensures FirstOrDefault finds an entry here.
                txtLicenceCode.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(x => x.ApplicationCode == "TrendyolIhracatMerkezi").FirstOrDefault().LicenceCode;
            }
            else
            {
                txtLicenceCode.Text = ayar.TrendyolIhracatMerkeziAyar.LisansKodu;
            }

            txtApiKey.Text = ayar.TrendyolIhracatMerkeziAyar.ApiKey;
            txtApiSecret.Text = ayar.TrendyolIhracatMerkeziAyar.ApiSecret;

            // A SupplierID of 0 counts as unset and leaves the box untouched, so an unfilled box
            // is caught by the empty-supplier check on save.
            if (ayar.TrendyolIhracatMerkeziAyar.SupplierID != 0)
            {
                txtSupplierId.Text = ayar.TrendyolIhracatMerkeziAyar.SupplierID.ToString();
            }

            cbPriceType.SelectedValue = ayar.TrendyolIhracatMerkeziAyar.SatisFiyatTuru;
            cbPriceTypeSecond.SelectedValue = ayar.TrendyolIhracatMerkeziAyar.IndirimliFiyatTur;

            txtMinimumStockQuantity.Text = ayar.TrendyolIhracatMerkeziAyar.EksiStokAdedi.ToString();

            // KomisyonTipi 1 means percentage and 2 means fixed amount. Any other value, including
            // the -1 that save writes for no commission, clears both boxes and selects the none
            // option.
            if (ayar.TrendyolIhracatMerkeziAyar.KomisyonTipi == 1)
            {
                rbCommPercentage.IsChecked = true;
                txtCommissionRatePer.Text = ayar.TrendyolIhracatMerkeziAyar.KomisyonDegeri;
            }
            else if (ayar.TrendyolIhracatMerkeziAyar.KomisyonTipi == 2)
            {
                rbCommAmount.IsChecked = true;
                txtCommissionRatePrice.Text = ayar.TrendyolIhracatMerkeziAyar.KomisyonDegeri;
            }
            else
            {
                txtCommissionRatePrice.Text = "";
                txtCommissionRatePer.Text = "";
                rbCommPercentage.IsChecked = false;
                rbCommAmount.IsChecked = false;
                rbCommNone.IsChecked = true;
            }

            cbMarketPlaceActive.SelectedValue = ayar.TrendyolIhracatMerkeziAyar.MarketPlaceAktif;
            chkCommMarketPlaceGrup.IsChecked = ayar.TrendyolIhracatMerkeziAyar.KomisyonMarketPlaceGrupdanAktar;
            chkMinStokMarketPlaceGrup.IsChecked = ayar.TrendyolIhracatMerkeziAyar.EksiStokAdediMarketPlaceGrupdanAktar;

            chkOrderStatusUpdate.IsChecked = ayar.TrendyolIhracatMerkeziAyar.OrderStatusUpdate;

            // With order-status updates on, the timer is set to a one-hour interval and started;
            // with them off, it is stopped. Because save calls FillAyar again, a change to the
            // checkbox takes effect right after saving.
            if (ayar.TrendyolIhracatMerkeziAyar.OrderStatusUpdate)
            {
                TimerControl.timerTrendyolIhracatMerkeziSiparisDurum.Interval = new TimeSpan(1, 0, 0);
                TimerControl.timerTrendyolIhracatMerkeziSiparisDurum.Start();
            }
            else
            {
                TimerControl.timerTrendyolIhracatMerkeziSiparisDurum.Stop();
            }

            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cbMarketPlaceActive, Convert.ToInt32(ayar.TrendyolIhracatMerkeziAyar.MarketPlaceAktif), null);

            FillLabelTextBoxForeground();
        }

        /// <summary>
        /// Settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // The loaded settings object that the form values are written onto, so fields this
            // page does not edit are saved back as they were.
            var existingSettings = Statik.GetAyarlar();

            // Required fields are checked in order. The first one that is empty after trimming
            // shows a warning, gets focus and ends the save with nothing written.
            if (string.IsNullOrEmpty(txtLicenceCode.Text.Trim()))
            {
                MessageBox.Show("Lütfen Lisans Anahtarını Boş Bırakmadan Giriniz.", "Uyarı!", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtLicenceCode.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtApiKey.Text.Trim()))
            {
                MessageBox.Show("Lütfen API Anahtarını Boş Bırakmadan Giriniz.", "Uyarı!", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtApiKey.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtApiSecret.Text.Trim()))
            {
                MessageBox.Show("Lütfen API Şifresini Boş Bırakmadan Giriniz.", "Uyarı!", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtApiSecret.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtSupplierId.Text.Trim()))
            {
                MessageBox.Show("Lütfen SupplierId'i Boş Bırakmadan Giriniz.", "Uyarı!", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtSupplierId.Focus();
                return;
            }

            SoldeVan.BL.TrendyolIhracatMerkezi trendyolIhracatMerkezi = new SoldeVan.BL.TrendyolIhracatMerkezi();
            // The trimmed credentials are tried against the marketplace before anything is
            // changed. A failed login shows an error popup and returns, leaving stored settings
            // untouched.
            if (!trendyolIhracatMerkezi.GetLogin(txtApiKey.Text.Trim(), txtApiSecret.Text.Trim(), txtSupplierId.Text.Trim()))
            {
                var popup = new PopupWindow("Hata", "Bilgileri Kontrol Ederek Tekrar Deneyiniz!", MarketPlace.Model.InfoStatus.Error);
                popup.ShowDialog();
                return;
            }
            // The button is disabled and relabelled while saving, and restored only after the
            // settings have been stored and reloaded.
            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Ayarlar Kaydediliyor.";

            CustomServisClient webRef = new CustomServisClient();
            webRef.Endpoint.Address = new System.ServiceModel.EndpointAddress(Statik.CustomServisAdresi);

            var orjAyar = DBIslemleri.AyarSec();

            existingSettings.TrendyolIhracatMerkeziAyar.LisansKodu = txtLicenceCode.Text.Trim();
            existingSettings.TrendyolIhracatMerkeziAyar.ApiKey = txtApiKey.Text.Trim();
            existingSettings.TrendyolIhracatMerkeziAyar.ApiSecret = txtApiSecret.Text.Trim();
            if (!string.IsNullOrEmpty(txtSupplierId.Text.Trim()))
            {
                existingSettings.TrendyolIhracatMerkeziAyar.SupplierID = Convert.ToInt32(txtSupplierId.Text.Trim());
            }

            // The checked radio button sets KomisyonTipi (1 percentage, 2 amount, -1 none), and
            // the matching text box supplies KomisyonDegeri.
            if ((bool)rbCommPercentage.IsChecked)
            {
                existingSettings.TrendyolIhracatMerkeziAyar.KomisyonTipi = 1;
                existingSettings.TrendyolIhracatMerkeziAyar.KomisyonDegeri = txtCommissionRatePer.Text.Trim();
            }
            else if ((bool)rbCommAmount.IsChecked)
            {
                existingSettings.TrendyolIhracatMerkeziAyar.KomisyonTipi = 2;
                existingSettings.TrendyolIhracatMerkeziAyar.KomisyonDegeri = txtCommissionRatePrice.Text.Trim();
            }
            else if ((bool)rbCommNone.IsChecked)
            {
                existingSettings.TrendyolIhracatMerkeziAyar.KomisyonTipi = -1;
                existingSettings.TrendyolIhracatMerkeziAyar.KomisyonDegeri = "";
            }
            // Stores the Deger of each selected price type, not its display text. With nothing
            // selected, the stored price type is kept.
            existingSettings.TrendyolIhracatMerkeziAyar.SatisFiyatTuru = cbPriceType.SelectedValue?.ToString() ?? existingSettings.TrendyolIhracatMerkeziAyar.SatisFiyatTuru;
            existingSettings.TrendyolIhracatMerkeziAyar.IndirimliFiyatTur = cbPriceTypeSecond.SelectedValue?.ToString() ?? existingSettings.TrendyolIhracatMerkeziAyar.IndirimliFiyatTur;
            // An empty minimum-stock box, or text that is not a valid integer, is saved as 0.
            existingSettings.TrendyolIhracatMerkeziAyar.EksiStokAdedi = !string.IsNullOrEmpty(txtMinimumStockQuantity.Text) && int.TryParse(txtMinimumStockQuantity.Text, out var eksiStok) ? eksiStok : 0;
            existingSettings.TrendyolIhracatMerkeziAyar.KomisyonMarketPlaceGrupdanAktar = (bool)chkCommMarketPlaceGrup.IsChecked;
            existingSettings.TrendyolIhracatMerkeziAyar.EksiStokAdediMarketPlaceGrupdanAktar = (bool)chkMinStokMarketPlaceGrup.IsChecked;
            // MarketPlaceAktif is read from the combo box's selected value, converted to an
            // integer.
            existingSettings.TrendyolIhracatMerkeziAyar.MarketPlaceAktif = Convert.ToInt32(cbMarketPlaceActive.SelectedValue.ToString());
            existingSettings.TrendyolIhracatMerkeziAyar.OrderStatusUpdate = (bool)chkOrderStatusUpdate.IsChecked;

            // Persist first, then refresh the web service code, then reload the form through
            // FillAyar, which also applies the new order-status timer setting.
            DBIslemleri.AyarKaydet(existingSettings, true);
            Statik.SetWebServisKodu();

            FillAyar();

            btnSaveSettings.IsEnabled = true;
            btnSaveSettings.Content = "Ayarları Kaydet";

            // Marks this integration's status record as having saved settings, once the settings
            // themselves are stored.
            var aDurum = DBIslemleri.AyarDurumGetir(MarketPlace.Model.EntegrasyonTipi.TrendyolIhracatMerkezi);
            aDurum.PlatformTipi = MarketPlace.Model.EntegrasyonTipi.TrendyolIhracatMerkezi;
            aDurum.Durum.AyarKayitEdildi = true;
            DBIslemleri.AyarDurumKaydet(aDurum);

            var popup_save_success = new PopupWindow("Tamamlandı", "Ayarlarınız başarıyla kaydedildi.", MarketPlace.Model.InfoStatus.Success);
            popup_save_success.ShowDialog();
            return;
        }

        /// <summary>
        /// Sayısal TextBox KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Blocks the space key. The digit filter in Txt_PreviewTextInput sees only text input,
            // so spaces are stopped here at the key level.
            if (e.Key == Key.Space)
                e.Handled = true;
        }

        /// <summary>
        /// Sayısal TextBox PreviewTextInput
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Rejects any input that contains a non-digit. Example: typing "7" is accepted, while
            // "," or "-" is rejected because the pattern matches it.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Uses the clicked button's Name as the help key; when no help document is found for it,
        /// nothing is shown.
        /// </summary>
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            var attribute = SoldeVan.BL.Statik.GetHelpDocument(btn.Name);

            if (attribute != null)
            {
                MainWindow.main.PopupShow(attribute.HelpTitle, attribute.HelpDescription, MarketPlace.Model.InfoStatus.Info);
            }
        }

        /// <summary>
        /// Each help entry for this integration names an element through HelpCode. A found element
        /// is shown when the entry is Active and collapsed otherwise, and entries with no matching
        /// element are skipped.
        /// </summary>
        private void SetUserControlHelp()
        {
            var helpData = SoldeVan.BL.Statik.GetHelpDocumentList("TrendyolIhracatMerkezi");
            if (helpData != null)
            {
                foreach (var item in helpData)
                {
                    var uiElement = (Button)FindName(item.HelpCode);
                    if (uiElement != null)
                        uiElement.Visibility = item.Active ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Clears the sender's selection whenever it changes, so the combo box is left with no item
        /// selected after each pick.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            (sender as ComboBox).SelectedItem = null;
        }

        /// <summary>
        /// When either the API key or the secret has text, the label, text and border of the key,
        /// secret and supplier fields all get the same fixed brush. When both are empty nothing is
        /// changed here and their existing styling stays.
        /// </summary>
        private void FillLabelTextBoxForeground()
        {
            if (!string.IsNullOrEmpty(txtApiKey.Text) || !string.IsNullOrEmpty(txtApiSecret.Text))
            {
                lblApiKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1c2526");
                txtApiKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1c2526");
                txtApiKey.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#1c2526");
                lblApiSecret.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1c2526");
                txtApiSecret.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1c2526");
                txtApiSecret.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#1c2526");
                lblSupplierId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1c2526");
                txtSupplierId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1c2526");
                txtSupplierId.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#1c2526");
            }
        }

        #endregion
    }
}
