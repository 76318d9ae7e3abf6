/*
 * A WPF settings panel for the Skroutz marketplace. On construction it fills the licence code,
 * token and order-status checklist from the stored settings and shows or hides help buttons. Input
 * handlers limit what can be typed into the text boxes. On save, the token is checked against the
 * order service first; only an OK response lets the panel write the settings, reload itself and
 * mark the Skroutz settings state as saved.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Tools;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Skroutz
{
    /// <summary>
    /// Settings.xaml etkileşim mantığı
    /// </summary>
    public partial class Settings : UserControl
    {
        private MarketplaceTimers timers = MarketplaceTimers.GetInstense();
        public Settings()
        {
            // InitializeComponent must run before the other calls, because they read and write
            // named controls and look buttons up with FindName.
            InitializeComponent();
            OzellikTypeForamtlari();
            DurumuGetir();
            helpDoc();
        }

        /// <summary>
        /// Genel ozellik degerlerini belirler
        /// </summary>
        private void OzellikTypeForamtlari()
        {
            List<OzellikDeger> liOzellikDegers = new List<OzellikDeger>();
            liOzellikDegers = new List<OzellikDeger>();
            liOzellikDegers.Add(new OzellikDeger() { Ozellik = "[Seçiniz-------]", Deger = "" });
            liOzellikDegers.Add(new OzellikDeger() { Ozellik = "Stok Kodu", Deger = "stokKodu" });
            liOzellikDegers.Add(new OzellikDeger() { Ozellik = "Barkod", Deger = "barkod" });
            liOzellikDegers.Add(new OzellikDeger() { Ozellik = "GTIN", Deger = "GTIN" });
            liOzellikDegers.Add(new OzellikDeger() { Ozellik = "Stok Birimi", Deger = "stokBirimi" });
            liOzellikDegers.Add(new OzellikDeger() { Ozellik = "Ürün Model Kodu", Deger = "modelKoduUretici" });
            liOzellikDegers.Add(new OzellikDeger() { Ozellik = "Model Kodu", Deger = "modelKodu" });
            liOzellikDegers.Add(new OzellikDeger() { Ozellik = "Tedarikçi Kodu", Deger = "tedarikciKodu" });
            // The extra entries are added only when the website version is at least 8.10.5.42.
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                liOzellikDegers.Add(new OzellikDeger() { Ozellik = "Ozel Alan 1", Deger = "OzelAlan1" });
                // The loop runs for i from 7 to 20, adding "Ozel Alan 7" through "Ozel Alan 20".
                // Each entry's Deger is just the number as a string, for example "7".
                for (int i = 7; i < 21; i++)
                    liOzellikDegers.Add(new OzellikDeger() { Ozellik = "Ozel Alan " + i.ToString(), Deger = i.ToString() });
            }
        }

        /// <summary>
        /// Pazaryeri Ayarlarını getirir
        /// </summary>
        private void DurumuGetir()
        {
            BLAyar Ayar = Statik.GetAyarlar();
            // When no licence code is stored yet, the code is taken from the first application
            // entry whose code is "SoldeVan", if one exists.
            if (string.IsNullOrEmpty(Ayar.SkroutzAyar.LisansKodu))
            {
                if (SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == "SoldeVan"))
                {
                    txtLisansKodu.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(x => x.ApplicationCode == "SoldeVan").FirstOrDefault().LicenceCode;
                }
                else
                    txtLisansKodu.Text = Ayar.SkroutzAyar.LisansKodu;
            }
            else
                txtLisansKodu.Text = Ayar.SkroutzAyar.LisansKodu;

            // The token is loaded as stored, with no fallback. SetBorderColor below relies on this
            // text to pick the field colours.
            txtToken.Text = Ayar.SkroutzAyar.SkroutzToken;

            List<ComboBoxCheckBoxItem> liComboBoxCheckBoxItems = new List<ComboBoxCheckBoxItem>();
            // Each status is ticked when its value appears in the comma-separated SiparisDurumlari
            // string that btnSaveSettings_Click writes. A null string leaves every box unticked.
            liComboBoxCheckBoxItems.Add(new ComboBoxCheckBoxItem() { Value = "Onaylanmadi", Text = "Onay Bekleyen Sipariş", IsChecked = Ayar.SkroutzAyar.SiparisDurumlari != null ? Ayar.SkroutzAyar.SiparisDurumlari.Contains("Onaylanmadi") : false });
            liComboBoxCheckBoxItems.Add(new ComboBoxCheckBoxItem() { Value = "Onaylandi", Text = "Onaylanmış Sipariş", IsChecked = Ayar.SkroutzAyar.SiparisDurumlari != null ? Ayar.SkroutzAyar.SiparisDurumlari.Contains("Onaylandi") : false });
            liComboBoxCheckBoxItems.Add(new ComboBoxCheckBoxItem() { Value = "Hazirlaniyor", Text = "Hazırlanıyor", IsChecked = Ayar.SkroutzAyar.SiparisDurumlari != null ? Ayar.SkroutzAyar.SiparisDurumlari.Contains("Hazirlaniyor") : false });
            liComboBoxCheckBoxItems.Add(new ComboBoxCheckBoxItem() { Value = "KargoyaVerildi", Text = "Kargoya Verildi", IsChecked = Ayar.SkroutzAyar.SiparisDurumlari != null ? Ayar.SkroutzAyar.SiparisDurumlari.Contains("KargoyaVerildi") : false });
            // This status is matched against the split entries instead of by substring. Otherwise
            // a stored "TeslimEdilemedi" would also tick "Teslim".
            liComboBoxCheckBoxItems.Add(new ComboBoxCheckBoxItem() { Value = "Teslim", Text = "Teslim Edildi", IsChecked = Ayar.SkroutzAyar.SiparisDurumlari != null ? Ayar.SkroutzAyar.SiparisDurumlari.Split(',').Contains("Teslim") : false });
            liComboBoxCheckBoxItems.Add(new ComboBoxCheckBoxItem() { Value = "TeslimEdilemedi", Text = "Teslim Edilemedi", IsChecked = Ayar.SkroutzAyar.SiparisDurumlari != null ? Ayar.SkroutzAyar.SiparisDurumlari.Contains("TeslimEdilemedi") : false });
            liComboBoxCheckBoxItems.Add(new ComboBoxCheckBoxItem() { Value = "Iptal", Text = "İptal Edildi", IsChecked = Ayar.SkroutzAyar.SiparisDurumlari != null ? Ayar.SkroutzAyar.SiparisDurumlari.Contains("Iptal") : false });
            liComboBoxCheckBoxItems.Add(new ComboBoxCheckBoxItem() { Value = "Iade", Text = "İade Edildi", IsChecked = Ayar.SkroutzAyar.SiparisDurumlari != null ? Ayar.SkroutzAyar.SiparisDurumlari.Contains("Iade") : false });
            cmbSiparisDurum.ItemsSource = liComboBoxCheckBoxItems;

            // The combo caption shows a count, for example "3 Adet Seçildi" when three statuses
            // are ticked, or the placeholder when none are.
            if (liComboBoxCheckBoxItems.Count(x => x.IsChecked) == 0)
                cmbSiparisDurum.Text = "[Seçiniz-------]";
            else
                cmbSiparisDurum.Text = string.Format("{0} Adet Seçildi", liComboBoxCheckBoxItems.Count(x => x.IsChecked));

            SetBorderColor();

        }

        /// <summary>
        /// PreviewTextInput textbox a sadece numeric veri girisi saglar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            // e.Text can hold more than one character, for example when text is pasted. One
            // non-digit anywhere rejects the whole input, so "12a" is dropped entirely. Empty text
            // is let through.
            string text = e.Text;

            for (int i = 0; i < text.Length; i++)
            {
                if (!char.IsDigit(text[i]))
                {
                    e.Handled = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Pazaryeri verilerini kaydeder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            BLAyar Ayar = Statik.GetAyarlar();

            // The licence code and token are trimmed before the emptiness check, so input made
            // only of spaces counts as missing.
            if (string.IsNullOrEmpty(txtLisansKodu.Text.Trim()))
            {
                MessageBox.Show("Lütfen Bir Lisans Kodu Giriniz.", "UYARI", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtLisansKodu.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtToken.Text.Trim()))
            {
                MessageBox.Show("Lütfen Bir Token Giriniz.", "UYARI", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtToken.Focus();
                return;
            }

            A.SkroutzSiparisServisi request = new A.SkroutzSiparisServisi();
            // The trimmed token is sent through GetOrderFulFilment. Any status other than 200 OK
            // stops the save before anything is written, and the response body is shown in the
            // error popup.
            IRestResponse res = request.GetOrderFulFilment(txtToken.Text.Trim());
            if (res.StatusCode != HttpStatusCode.OK)
            {
                new PopupWindow("Lütfen Skroutz Tarafından Sağlanan Token Kodunu Doğru Girdiğinizden Emin Olun.", "Hata Detayı : " + res.Content, InfoStatus.Error).ShowDialog();
                return;
            }

            // The button is disabled and relabelled while saving. It is re-enabled only after the
            // settings are stored and the form has been reloaded.
            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Kaydediliyor";
            DBIslemleri.AyarSec();
            Ayar.SkroutzAyar.LisansKodu = txtLisansKodu.Text.Trim();
            Ayar.SkroutzAyar.SkroutzToken = txtToken.Text.Trim();
            var items = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cmbSiparisDurum.Items)
            {
                if (item.IsChecked)
                    items.Add(item.Value);
            }

            // Checked values are joined with commas, for example "Onaylandi,Iade". DurumuGetir
            // reads this same format to restore the ticks.
            Ayar.SkroutzAyar.SiparisDurumlari = string.Join(",", items);
            DBIslemleri.AyarKaydet(Ayar, true);
            Statik.SetWebServisKodu();
            // The form is reloaded from the stored settings, so the controls show what was
            // actually saved.
            DurumuGetir();
            btnSaveSettings.IsEnabled = true;
            btnSaveSettings.Content = "Kaydet";
            // The Skroutz integration state is fetched and its platform type set. It is then
            // flagged as having saved settings and written back.
            var ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.skroutz);
            ayarDurum.PlatformTipi = EntegrasyonTipi.skroutz;
            ayarDurum.Durum.AyarKayitEdildi = true;
            DBIslemleri.AyarDurumKaydet(ayarDurum);
            new PopupWindow("Kaydetme Islemi", "Ayarlar Basarı ile Kaydedildi", InfoStatus.Success).ShowDialog();
        }

        /// <summary>
        /// Combobox değişimi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSiparisDurum_Checked(object sender, RoutedEventArgs e)
        {
            // The caption is rebuilt from every item's current IsChecked. Because the whole list
            // is read each time, the same handler works for checking and for unchecking.
            var items = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cmbSiparisDurum.Items)
            {
                if (item.IsChecked)
                    items.Add(item.Value);
            }

            if (items.Count > 0)
                cmbSiparisDurum.Text = string.Format("{0} Adet Seçildi", items.Count);
            else
                cmbSiparisDurum.Text = "[Seçiniz-------]";
        }

        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is blocked at the key level. WPF text boxes do not reliably report a space
            // through PreviewTextInput, so the regex filter below would miss it.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The input is rejected if it contains any character other than an ASCII letter, a
            // digit or one of the listed Turkish letters. For example "ab-1" is rejected because
            // of "-".
            Regex re = new Regex(@"[^a-zA-ZçÇğĞıIöÖşŞüÜ0-9]+");
            e.Handled = re.IsMatch(e.Text);
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            Button item = sender as Button;

            // The clicked button's Name is used as the help code. This is the same key helpDoc
            // uses with FindName, so a button's name must match its help code.
            var doc = SoldeVan.BL.Statik.GetHelpDocument(item.Name);

            // If no help document exists for that name, the click does nothing.
            if (doc != null)
            {
                MainWindow.main.PopupShow(doc.HelpTitle, doc.HelpDescription, InfoStatus.Help);
            }


        }

        /// <summary>
        /// Yardim Bollümü Bilgilerini Belirler
        /// </summary>
        private void helpDoc()
        {
            List<HelpDocumentModel> liHelpDocument = SoldeVan.BL.Statik.GetHelpDocumentList(EntegrasyonTipi.skroutz.ToString());

            if (liHelpDocument != null)
            {
                foreach (var doc in liHelpDocument)
                {
                    // Help codes that have no named element in this view return null and are
                    // skipped.
                    Button btn = (Button)this.FindName(doc.HelpCode);

                    if (btn != null)
                    {
                        // Inactive documents collapse their button, so it takes no space in the
                        // layout.
                        btn.Visibility = doc.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>
        /// The selection is cleared at once so that no item stays selected. Ticking is done through
        /// each item's checkbox, and the caption is kept up to date by cmbSiparisDurum_Checked.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }

        private void SetBorderColor()
        {
            // The colours are set to #444444 only when a token is present. With an empty token,
            // the label and box keep whatever colours they already have.
            if (!string.IsNullOrEmpty(txtToken.Text))
            {
                lblToken.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#444444");
                txtToken.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#444444");
                txtToken.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#444444");
            }
        }
    }

}
