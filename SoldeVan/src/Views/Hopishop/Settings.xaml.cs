/*
 * Shows and saves the settings for the Hopishop integration: the license, the token, which price
 * fields to use, the commission, the stock buffer, the stock code prefix and some transfer flags.
 * The constructor fills the combo boxes, loads the stored settings into the controls and sets
 * help-button visibility. The save handler checks the input, validates the token with a remote
 * call, writes the settings back and marks the platform's settings as saved. The stock code prefix
 * is read from, and written back to, the shared list Statik.EntegrasyonParameters.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Text.RegularExpressions;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using MarketPlace.Model.MarketplaceApi;
using WebServisResponse = MarketPlace.Calderel.Custom.WebServisResponse;
using System.Web;
using System.Data;
using System.Net.Http;

namespace SoldeVan.Views.Hopishop
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Settings.xaml etkileşim mantığı
    /// </summary>
    public partial class Settings : UserControl
    {
        public Settings()
        {
            InitializeComponent();
            GetComboBoxItems();
            // GetComboBoxItems must run before this, because GetAyarlar selects combo items by
            // value and needs ItemsSource already set.
            GetAyarlar();
            GetHelpDocuments();
        }
        /// <summary>
        /// Builds the price-field options shown in both price combo boxes. Each option's Deger is
        /// the value that gets stored and Ozellik is the text the user sees.
        /// </summary>
        private void GetComboBoxItems()
        {
            List<OzellikDeger> items_ = new List<OzellikDeger>();

            items_ = new List<OzellikDeger>();
            items_.Add(new OzellikDeger { Ozellik = "1. Satış Fiyatı", Deger = "buyPrice" });
            items_.Add(new OzellikDeger { Ozellik = "2. Satış Fiyatı", Deger = "buyPrice2" });
            items_.Add(new OzellikDeger { Ozellik = "3. Satış Fiyatı", Deger = "buyPrice3" });
            items_.Add(new OzellikDeger { Ozellik = "4. Satış Fiyatı", Deger = "buyPrice4" });
            items_.Add(new OzellikDeger { Ozellik = "5. Satış Fiyatı", Deger = "buyPrice5" });
            items_.Add(new OzellikDeger { Ozellik = "6. Satış Fiyatı", Deger = "buyPrice6" });
            items_.Add(new OzellikDeger { Ozellik = "7. Satış Fiyatı", Deger = "buyPrice7" });
            items_.Add(new OzellikDeger { Ozellik = "8. Satış Fiyatı", Deger = "buyPrice8" });

            // Newer web site versions get extra options. These are a twelfth price field and the
            // entries "Para Birimi 7" through "Para Birimi 20", whose Deger is just the number as
            // a string. With this branch the list holds 23 options, otherwise 8.
            if (MarketPlace.Tools.Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                items_.Add(new OzellikDeger { Ozellik = "12. Satış Fiyatı", Deger = "buyPrice12" });
                for (int i = 7; i < 21; i++)
                {
                    items_.Add(new OzellikDeger { Ozellik = "Para Birimi " + i, Deger = i.ToString() });
                }
            }

            cbxSaleFieldNumber.SelectedValuePath = "Deger";
            cbxSaleFieldNumber.DisplayMemberPath = "Ozellik";
            cbxSaleFieldNumber.ItemsSource = items_;

            // Both combos share the same list instance, so both offer the same choices.
            cbxDiscountNumber.SelectedValuePath = "Deger";
            cbxDiscountNumber.DisplayMemberPath = "Ozellik";
            cbxDiscountNumber.ItemsSource = items_;

            // grdModul is shown only when the web site version is at least 8.11.143.10.
            grdModul.Visibility = MarketPlace.Tools.Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
        }
        /// <summary>
        /// Loads the stored settings into the form controls. It can also fill the cached
        /// stock-code-prefix parameter from the service.
        /// </summary>
        private void GetAyarlar()
        {
            BLAyar ayar = Statik.GetAyarlar();
            // The license box takes the LicenceCode of the "ProjectName" application code only
            // when ModanisaLisansKey is empty and such a code exists. In every other case it shows
            // the stored HopiLisans.
            if (string.IsNullOrEmpty(ayar.ModanisaLisansKey))
            {
                if (SoldeVan.BL.Statik.UygulamaKodlar != null)
                {
                    if (SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == "ProjectName"))
                        txtLisans.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(x => x.ApplicationCode == "ProjectName").FirstOrDefault().LicenceCode;
                    else
                        txtLisans.Text = ayar.HopiLisans;
                }
                else
                {
                    txtLisans.Text = ayar.HopiLisans;
                }
            }
            else
            {
                txtLisans.Text = ayar.HopiLisans;
            }

            string stokOnEki = "";

            // A cache miss asks the service for the prefix. A non-empty answer is added to the
            // cache, so the next load reads it from memory. An empty answer is not cached, so the
            // next load asks again.
            if (!Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == "ProjectName" && x.TabloAlan == "StokKoduOnEk"))
            {
                MarketPlace.Calderel.Custom.Entegrasyon item = new MarketPlace.Calderel.Custom.Entegrasyon();
                item.EntegrasyonKodu = "ProjectName";
                item.TabloAlan = "StokKoduOnEk";
                item.AlanDeger = "Stok Kodu Ön Ek";
                item.Tanim = "Stok Kodu Ön Ek";
                stokOnEki = CalderelServis.SelectEntegrasyonId(item);
                if (!string.IsNullOrEmpty(stokOnEki))
                {
                    item.Deger = stokOnEki;
                    Statik.EntegrasyonParameters.Add(item);
                }
            }
            else
            {
                // Any proved a match exists, so SingleOrDefault returns an item here. It throws if
                // the cache holds two matching entries.
                stokOnEki = Statik.EntegrasyonParameters.Where(x => x.EntegrasyonKodu == "ProjectName" && x.TabloAlan == "StokKoduOnEk").SingleOrDefault().Deger;
            }
            // A prefix found in the cache or the service overrides the stored HopiStokKoduOnEk on
            // this settings object before it is shown.
            if (!string.IsNullOrEmpty(stokOnEki))
            {
                ayar.HopiStokKoduOnEk = stokOnEki;
            }

            txtToken.Text = ayar.HopiToken;

            // Selection is by Deger. A stored value that is not in the list leaves the combo with
            // no selection.
            cbxSaleFieldNumber.SelectedValue = ayar.HopiSatisFiyatiTuru;
            cbxDiscountNumber.SelectedValue = ayar.HopiIndirimliFiyatTuru;

            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cbxAktif, ayar.HopiMarketplaceAktif);

            txtDusulecekStok.Text = ayar.HopiEksiStokAdedi.ToString();

            txtStockCodeOnek.Text = ayar.HopiStokKoduOnEk;

            // Commission type 1 means a fixed amount and type 2 means a rate. Any other stored
            // type, including -1 written by the save path, clears both boxes and checks
            // rdbCommission.
            if (ayar.HopiKomisyonTipi == 1)
            {
                rdbTutar.IsChecked = true;
                txtCommissionTutar.Text = ayar.HopiKomisyonDegeri;
            }
            else if (ayar.HopiKomisyonTipi == 2)
            {
                rdbOran.IsChecked = true;
                txtCommissionOran.Text = ayar.HopiKomisyonDegeri;
            }
            else
            {
                txtCommissionOran.Text = "";
                txtCommissionTutar.Text = "";
                rdbTutar.IsChecked = false;
                rdbOran.IsChecked = false;
                rdbCommission.IsChecked = true;
            }

            chbxKomisyonuMarketPlaceGrupAyarindanAktar.IsChecked = ayar.HopiKomisyonMarketPlaceGrupdanAktar;
            chbxDusulecekStokMarketPlaceGrupAyarindanAktar.IsChecked = ayar.HopiEksiStokAdediMarketPlaceGrupdanAktar;
            chbxBarkodAktar.IsChecked = ayar.HopiBarkodAktar;

            SetRequiredFields();
        }

        /// <summary>
        /// The checks run in this order: the three required fields, then the token against the
        /// remote service. Only after that are the settings written. Exceptions from any step are
        /// handled by the catch below.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayar = Statik.GetAyarlar();
            try
            {
                if (string.IsNullOrEmpty(txtLisans.Text))
                {
                    MessageBox.Show("Lütfen Lisans Bilgisi Boş Bırakmayın!", "Uyarı");
                    txtLisans.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtToken.Text))
                {
                    var result = MessageBox.Show("Lütfen Token Bilgisi Boş Bırakmayın!", "Uyarı");
                    var focus = txtToken.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtStockCodeOnek.Text))
                {
                    MessageBox.Show("Lütfen Stok Kodu Ön Ek Bilgisi Boş Bırakmayın!", "Uyarı");
                    var focus = txtStockCodeOnek.Focus();
                    return;
                }
                RootService servisiz = new RootService();
                // The trimmed token is sent for validation. Any status other than 200 shows the
                // response body in an error popup and stops before anything is saved.
                IRestResponse response = servisiz.ValidateLicence(txtToken.Text.Trim());
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    var popup = new Shared.PopupWindow("Lisans Hatası", "Lisans bilgisi hatalıdır. Ayrıntılı bilgi için tıklayınız. " + response.Content, InfoStatus.Error).ShowDialog();
                    return;
                }

                btnSaveSettings.IsEnabled = false;
                btnSaveSettings.Content = "Kontrol Ediliyor..";

                ayar.HopiLisans = txtLisans.Text.Trim();
                ayar.HopiToken = txtToken.Text.Trim();
                // If a combo has no selection, the previously stored value is kept and not
                // cleared.
                ayar.HopiSatisFiyatiTuru = cbxSaleFieldNumber.SelectedValue?.ToString() ?? ayar.HopiSatisFiyatiTuru;
                ayar.HopiIndirimliFiyatTuru = cbxDiscountNumber.SelectedValue?.ToString() ?? ayar.HopiIndirimliFiyatTuru;

                // If none of the three radio buttons is checked, the commission type and value
                // stay as stored.
                if (rdbTutar.IsChecked.Value == true)
                {
                    ayar.HopiKomisyonTipi = 1;
                    ayar.HopiKomisyonDegeri = txtCommissionTutar.Text.Trim();
                }
                else if (rdbOran.IsChecked.Value == true)
                {
                    ayar.HopiKomisyonTipi = 2;
                    ayar.HopiKomisyonDegeri = txtCommissionOran.Text.Trim();
                }
                else if (rdbCommission.IsChecked.Value == true)
                {
                    ayar.HopiKomisyonTipi = -1;
                    ayar.HopiKomisyonDegeri = "";
                }
                // Convert.ToInt32 turns a null selection into 0. Non-numeric text in
                // txtDusulecekStok throws FormatException, which ends up in the catch below.
                ayar.HopiMarketplaceAktif = Convert.ToInt32(cbxAktif.SelectedValue);
                ayar.HopiEksiStokAdedi = Convert.ToInt32(txtDusulecekStok.Text);
                ayar.HopiKomisyonMarketPlaceGrupdanAktar = (bool)chbxKomisyonuMarketPlaceGrupAyarindanAktar.IsChecked;
                ayar.HopiEksiStokAdediMarketPlaceGrupdanAktar = (bool)chbxDusulecekStokMarketPlaceGrupAyarindanAktar.IsChecked;
                ayar.HopiBarkodAktar = (bool)chbxBarkodAktar.IsChecked;
                ayar.HopiStokKoduOnEk = txtStockCodeOnek.Text.Trim();

                // This lookup matches on AlanDeger, unlike the TabloAlan lookups elsewhere. Its
                // result decides whether the prefix is also sent to the service through
                // SaveEntegrasyonId.
                if (!Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == "ProjectName" && x.AlanDeger == "StokKoduOnEk"))
                {
                    MarketPlace.Calderel.Custom.WebServisResponse response_ = CalderelServis.SaveEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon
                    {
                        EntegrasyonKodu = "ProjectName",
                        TabloAlan = "StokKoduOnEk",
                        AlanDeger = "Stok Kodu Ön Ek",
                        Tanim = "Stok Kodu Ön Ek",
                        Deger = ayar.HopiStokKoduOnEk
                    });
                }
                // The reload below shows the cached prefix, so the cache takes the saved one.
                var stokOnEkParametre = Statik.EntegrasyonParameters.FirstOrDefault(x => x.EntegrasyonKodu == "ProjectName" && x.TabloAlan == "StokKoduOnEk");
                if (stokOnEkParametre != null)
                    stokOnEkParametre.Deger = ayar.HopiStokKoduOnEk;

                // Each round persists the settings, refreshes the web service code and reloads the
                // form from the stored settings.
                DBIslemleri.AyarKaydet(ayar, true);
                Statik.SetWebServisKodu();
                GetAyarlar();
                DBIslemleri.AyarKaydet(ayar, true);
                Statik.SetWebServisKodu();
                GetAyarlar();

                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = "Kaydet";

                // After a successful save, the Hopishop settings-status record is flagged as
                // saved.
                var ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Hopishop);
                ayarDurum.PlatformTipi = EntegrasyonTipi.Hopishop;
                ayarDurum.Durum.AyarKayitEdildi = true;
                DBIslemleri.AyarDurumKaydet(ayarDurum);

                var popup1 = new Shared.PopupWindow("Ayarlar Kaydedildi.", "Ayarlar Başarıyla Kaydedildi.", InfoStatus.Success).ShowDialog();
            }
            catch (Exception ex)
            {
                // Any exception in the save path lands here and is shown with its message; the
                // button is enabled again so the user can retry.
                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = "Kaydet";
                var popup1 = new Shared.PopupWindow("Ayarlar Kaydedildi.", ex.Message, InfoStatus.Error).ShowDialog();
            }
        }
        /// <summary>
        /// Marks Space as handled, so a space key press never reaches the control this handler is
        /// attached to.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
                e.Handled = true;
        }
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The pattern matches any run of non-digits. Typed "7" is let through, while "a", "-"
            // or "," is blocked because Handled becomes true.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        /// <summary>
        /// Clears the selection on every change, so this combo never keeps a selected item. Setting
        /// it to null when it is already null triggers no further change.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            (sender as ComboBox).SelectedItem = null;
        }
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The clicked button's Name is the help code. No popup is shown when no document
            // matches.
            var helpDocumentModel = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (helpDocumentModel != null)
                MainWindow.main.PopupShow(helpDocumentModel.HelpTitle, helpDocumentModel.HelpDescription, InfoStatus.Help);
        }
        /// <summary>
        /// Shows or hides each help button by the Active flag of the help document whose HelpCode
        /// equals the button's name.
        /// </summary>
        private void GetHelpDocuments()
        {
            var helpDocuments = SoldeVan.BL.Statik.GetHelpDocumentList("HBURADA");
            if (helpDocuments != null)
            {
                foreach (var helpDocument in helpDocuments)
                {
                    // A code with no named element gives null and is skipped. A named element that
                    // is not a Button makes the cast throw.
                    Button currentControl = (Button)this.FindName(helpDocument.HelpCode);
                    if (currentControl != null)
                    {
                        currentControl.Visibility = helpDocument.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }
        /// <summary>
        /// A non-empty token switches the token label, text and border to the #5F6368 brush. An
        /// empty token leaves their current look unchanged.
        /// </summary>
        private void SetRequiredFields()
        {
            if (!string.IsNullOrEmpty(txtToken.Text))
            {
                lblToken.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#5F6368");
                txtToken.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#5F6368");
                txtToken.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#5F6368");
            }
        }
    }
}
