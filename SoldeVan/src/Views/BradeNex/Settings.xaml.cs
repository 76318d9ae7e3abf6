/*
 * Loads the marketplace integration settings into a WPF form, checks the entered credentials by
 * logging in to the marketplace API, and saves the edited settings. The constructor fills the two
 * price-type lists first, then loads the stored settings into the controls, then applies
 * help-button visibility. The save handler reads the controls back into the same settings object
 * that the form was loaded from. It compares that object with a fresh database snapshot, and a
 * change to stock or price settings can start a background product-listing run. Small input
 * filters keep the numeric text boxes to digits, and a handler keeps the feature-checkbox combo's
 * summary text in line with the ticks.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using ComboBox = System.Windows.Controls.ComboBox;

namespace SoldeVan.Views.BradeNex
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// The order matters: the price combos need their items before FillBradeNexAyarlarimForm
        /// sets SelectedValue, because that value is matched against the item values built here.
        /// </summary>
        public Settings()
        {
            InitializeComponent();
            FillCbFiyatTuru();
            FillBradeNexAyarlarimForm();
            SetHelpButtonVisibility();
        }

        /// <summary>
        /// Both price combos share one list instance. Each item shows its Ozellik text and selects
        /// by its Deger string, which is what the settings store as SFFiyatTuru and
        /// SFIndirimliFiyat.
        /// </summary>
        private void FillCbFiyatTuru()
        {
            List<OzellikDeger> values = new List<OzellikDeger>();
            values = new List<OzellikDeger>();
            values.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.FiyatSatisFiyat], Deger = Statik.Dil[tlKey.STF] });
            values.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.FiyatAlisFiyatKdv], Deger = Statik.Dil[tlKey.AFK] });
            values.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.FiyatIndirimliListeFiyati], Deger = Statik.Dil[tlKey.ILF] });
            values.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.FiyatSK1Fiyat], Deger = Statik.Dil[tlKey.S1F] });
            values.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.FiyatSK2Fiyat], Deger = Statik.Dil[tlKey.S2F] });
            values.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.FiyatSK3Fiyat], Deger = Statik.Dil[tlKey.S3F] });
            values.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.FiyatSK4Fiyat], Deger = Statik.Dil[tlKey.S4F] });
            values.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.FiyatSK5Fiyat], Deger = Statik.Dil[tlKey.S5F] });
            values.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.FiyatSK6Fiyat], Deger = Statik.Dil[tlKey.S6F] });

            // On newer site versions, 15 more price types are added: the market price, then
            // numbered price levels 7 through 20. Each numbered item shows the label with the
            // number appended (level 7 shows label + "7") and stores just the number ("7").
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                values.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.FiyatPiyasaFiyati], Deger = Statik.Dil[tlKey.PF] });
                for (int i = 7; i < 21; i++)
                {
                    values.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.FiyatSkFiyati] + i, Deger = i.ToString() });
                }
            }

            cbFiyatTuru.SelectedValuePath = "Deger";
            cbFiyatTuru.DisplayMemberPath = "Ozellik";
            cbFiyatTuru.ItemsSource = values;
            cbIndirimFiyatTuru.SelectedValuePath = "Deger";
            cbIndirimFiyatTuru.DisplayMemberPath = "Ozellik";
            cbIndirimFiyatTuru.ItemsSource = values;
            stckSecenekler.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Copies the stored settings into the controls and also changes the in-memory settings
        /// object: a stored product-matching value overrides the barcode flag and the prefix. The
        /// save handler later reads these controls back, so whatever is shown here is what gets
        /// saved unless the user edits it.
        /// </summary>
        private void FillBradeNexAyarlarimForm()
        {
            var ayar = Statik.GetAyarlar();
            string urunEslestirmeAlanlari = string.Empty;

            // The product-matching value is looked up first in the cached integration parameters.
            // If it is not there, it is fetched from the service and cached only when non-empty,
            // so an empty result is fetched again on the next load.
            if (Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.ApplicationCode] && x.TabloAlan == Statik.Dil[tlKey.TabloUrun]))
            {
                urunEslestirmeAlanlari = Statik.EntegrasyonParameters.Where(x => x.EntegrasyonKodu == Statik.Dil[tlKey.ApplicationCode] && x.TabloAlan == Statik.Dil[tlKey.TabloUrun]).SingleOrDefault().Deger;
            }
            else
            {
                Entegrasyon item = new Entegrasyon();
                item.EntegrasyonKodu = Statik.Dil[tlKey.ApplicationCode];
                item.TabloAlan = Statik.Dil[tlKey.TabloUrun];
                item.AlanDeger = Statik.Dil[tlKey.BradeNexIsaretKrasyonDegerTabloOduriller];
                item.Tanim = Statik.Dil[tlKey.BradeNexIsaretKrasyonDegerTabloOduriller];
                urunEslestirmeAlanlari = CalderelServis.SelectEntegrasyonId(item);

                if (!string.IsNullOrEmpty(urunEslestirmeAlanlari))
                {
                    item.Deger = urunEslestirmeAlanlari;
                    Statik.EntegrasyonParameters.Add(item);
                }
            }

            // If no license key is stored, the key of the matching application code is used
            // instead; otherwise the stored key is shown.
            if (string.IsNullOrEmpty(ayar.SFLisansKey) && SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == Statik.Dil[tlKey.ApplicationCode]))
            {
                txtLisansKey.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(x => x.ApplicationCode == Statik.Dil[tlKey.ApplicationCode]).FirstOrDefault().LicenceCode;
            }
            else
            {
                txtLisansKey.Text = ayar.SFLisansKey;
            }

            // A merchant id of 0 means none is stored, so the box stays empty and the
            // required-field check on save will stop the user.
            if (ayar.SFMerchantID != 0)
            {
                txtmerchantId.Text = ayar.SFMerchantID.ToString();
            }

            txtsfkullaniciAdi.Text = ayar.SFToken;
            txtsfsifre.Text = ayar.SFProvider;
            txtEksikStokAdedi.Text = ayar.SFEksiStokAdedi.ToString();


            chckBarkodDurum.IsChecked = ayar.SFBarkodaGoreAktar;
            cbFiyatTuru.SelectedValue = ayar.SFFiyatTuru.ToString();
            cbIndirimFiyatTuru.SelectedValue = ayar.SFIndirimliFiyat.ToString();
            cbBarkodOzellik.SelectedValue = ayar.SFEkesecenek.ToString();
            txtEksikStokAdedi.Text = ayar.SFEksiStokAdedi.ToString();

            if (!ayar.SFBarkodaGoreAktar)
            {
                lblHesapPrefix.Visibility = Visibility.Visible;
                lblPrefix.Visibility = Visibility.Visible;
            }
            else
            {
                lblHesapPrefix.Visibility = Visibility.Hidden;
                lblPrefix.Visibility = Visibility.Hidden;
            }

            // Commission type 1 fills the box beside its radio button and type 2 fills the other
            // box. Any other value, including the -1 the save handler writes, clears both boxes
            // and selects the disabled option.
            if (ayar.SFKomisyonTipi == 1)
            {
                rtnKomisyonEkleTire.IsChecked = true;
                txtKomisyonTiredegeri.Text = ayar.SFKomisyonDegeri;
            }
            else if (ayar.SFKomisyonTipi == 2)
            {
                rtnKomisyonEkleOran.IsChecked = true;
                txtKomisyonOranDegeri.Text = ayar.SFKomisyonDegeri;
            }
            else
            {
                txtKomisyonOranDegeri.Text = "";
                txtKomisyonTiredegeri.Text = "";
                rtnKomisyonEkleTire.IsChecked = false;
                rtnKomisyonEkleOran.IsChecked = false;
                rtnKomisyonEkleDevredisi.IsChecked = true;
            }

            cbFiyatTuru.SelectedValue = ayar.SFFiyatTuru.ToString();
            cbIndirimFiyatTuru.SelectedValue = ayar.SFIndirimliFiyat.ToString();

            // The stored value has the form "flag|prefix". For "1|AB", values[0] is "1", so the
            // barcode box is checked and locked and the prefix becomes "AB". For "2" alone, the
            // box is unchecked and locked and the prefix is left unchanged. The checkbox is
            // disabled so the saved matching mode can't be changed from this form.
            if (!string.IsNullOrEmpty(urunEslestirmeAlanlari))
            {
                var values = urunEslestirmeAlanlari.Split('|');
                chckBarkodDurum.IsChecked = values[0] == "1";
                chckBarkodDurum.IsEnabled = false;
                ayar.SFBarkodaGoreAktar = values[0] == "1" ? true : false;
                if (values.Length > 1)
                {
                    ayar.SFPrefix = values[1];
                }
            }
            // Set after the override above so the label shows the prefix from the matching value
            // when there is one. The save handler reads the prefix back from this label.
            lblPrefix.Content = ayar.SFPrefix;

            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cbMarketPlaceAktif, ayar.SFMarketPlaceAktif);

            List<EkSecenekTipi> secenekAdlari = Statik.GetEkSecenekTipi();
            var checkboxItems = new List<ComboBoxCheckBoxItem>();
            // A feature is ticked when its name appears in the comma-joined SFEkesecenek text the
            // save handler writes, for example "Color,Size" ticks both.
            foreach (EkSecenekTipi item in secenekAdlari)
            {
                checkboxItems.Add(new ComboBoxCheckBoxItem
                {
                    Value = item.Tanim,
                    Text = item.Tanim,
                    IsChecked = ayar.SFEkesecenek.Contains(item.Tanim)
                });
            }

            cbBarkodOzellik.ItemsSource = checkboxItems;

            var checkedItems = checkboxItems.Where(x => x.IsChecked == true).ToList();
            if (checkedItems.Count == 0)
            {
                cbBarkodOzellik.Text = "Boş"; ;
            }
            else
            {
                cbBarkodOzellik.Text = string.Format("{0} Özellik Seçildi", checkedItems.Count);
            }

            // Adds two extra sources for the product code beside the custom fields. Their values 6
            // and 7 come from UrunKoduTipi and are saved back through SFUrunKodunuBuradanAktar.
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cbUrunKodBarkoddan, ayar.SFUrunKodunuBuradanAktar, new List<UrunAdiEslestir>
            {
                new UrunAdiEslestir { Name = "Ürün Kodu", Value = (int)UrunKoduTipi.UrunKodu },
                new UrunAdiEslestir { Name = "Barkod", Value = (int)UrunKoduTipi.Barkod }
            });

            chcksfKomisyon.IsChecked = ayar.SFKomisyonMarketPlaceGrupdanAktar;
            chckEksiStokEkle.IsChecked = ayar.SFEksiStokAdediMarketPlaceGrupdanAktar;
            chckResim.IsChecked = ayar.SFResimEkle;
            chcksfadstokkodu.IsChecked = ayar.SFUrunAdiStokKoduEkle;
            // Runs last, because it tests the text boxes filled above.
            ControlSilkRoadSettingsData();
        }

        /// <summary>
        /// Saves only after three checks pass in order: the required boxes are filled, the API
        /// login succeeds, and, when a background transfer is about to start, the worker is free.
        /// Any early return leaves the stored settings untouched.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayar = Statik.GetAyarlar();
            if (string.IsNullOrEmpty(txtLisansKey.Text.Trim()))
            {
                MessageBoxResult result = MessageBox.Show("Lütfen kullanıcı adınızı giriniz.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtLisansKey.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtmerchantId.Text.Trim()))
            {
                MessageBoxResult result = MessageBox.Show("Lütfen MerchantId giriniz.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtmerchantId.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtsfkullaniciAdi.Text.Trim()))
            {
                MessageBoxResult result = MessageBox.Show("Lütfen şifrenizi giriniz.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtsfkullaniciAdi.Focus();
                return;
            }

            BradeNexApi.ApiClass api = new BradeNexApi.ApiClass();
            // A failed login shows the API message and saves nothing. The button is disabled only
            // after this point, so no failure path before it needs to restore it.
            var hataKonrol = api.Login(txtsfsifre.Text.Trim(), txtmerchantId.Text.Trim(), txtsfkullaniciAdi.Text.Trim());
            if (hataKonrol.Hatali)
            {
                new PopupWindow("Kaydedilemedi", "BradeNex bağlantısında hata oluştu. Lütfen bilgilerinizi kontrol ediniz." + hataKonrol.Mesaj, InfoStatus.Taslak).ShowDialog();
                return;
            }

            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Ayarlar Kaydediliyor...";

            // This database snapshot is taken before the controls are copied into the settings
            // object. It is used further down to detect which settings changed.
            var editAyar = DBIslemleri.AyarSec();
            ayar.SFLisansKey = txtLisansKey.Text.Trim();
            if (!string.IsNullOrEmpty(txtmerchantId.Text.Trim()))
            {
               ayar.SFMerchantID = Convert.ToInt32(txtmerchantId.Text.Trim());
            }
            ayar.SFToken = txtsfkullaniciAdi.Text.Trim();
            ayar.SFProvider = "https://marketplace.bradenex.com/";
            ayar.SFPrefix = lblPrefix.Content.ToString();
            ayar.SFBarkodaGoreAktar = chckBarkodDurum.IsChecked.Value;
            // The text box accepts typed digits only; an empty box, or pasted text that is not a
            // valid integer, is saved as 0.
            ayar.SFEksiStokAdedi = !string.IsNullOrEmpty(txtEksikStokAdedi.Text) && int.TryParse(txtEksikStokAdedi.Text, out var eksiStok) ? eksiStok : 0;
            ayar.SFUrunKodunuBuradanAktar = Convert.ToInt32(cbUrunKodBarkoddan.SelectedValue);

            // If none of the three commission radio buttons is checked, the type and value keep
            // their previous values.
            if (rtnKomisyonEkleTire.IsChecked.Value)
            {
                ayar.SFKomisyonTipi = 1;
                ayar.SFKomisyonDegeri = txtKomisyonTiredegeri.Text.Trim();
            }
            else if (rtnKomisyonEkleOran.IsChecked.Value)
            {
                ayar.SFKomisyonTipi = 2;
                ayar.SFKomisyonDegeri = txtKomisyonOranDegeri.Text.Trim();
            }
            else if (rtnKomisyonEkleDevredisi.IsChecked.Value)
            {
                ayar.SFKomisyonTipi = -1;
                ayar.SFKomisyonDegeri = "";
            }

            // When no item is selected, SelectedValue is null and the earlier price type is kept.
            ayar.SFFiyatTuru = cbFiyatTuru.SelectedValue?.ToString() ?? ayar.SFFiyatTuru;
            ayar.SFIndirimliFiyat = cbIndirimFiyatTuru.SelectedValue?.ToString() ?? ayar.SFIndirimliFiyat;
            ayar.SFMarketPlaceAktif = Convert.ToInt32(cbMarketPlaceAktif.SelectedValue);

            List<string> values = new List<string>();
            // Rebuilds the comma-joined feature list from the ticked items. For example, ticks on
            // "Color" and "Size" give "Color,Size", which the loader matches against each feature
            // name.
            foreach (ComboBoxCheckBoxItem item in cbBarkodOzellik.Items)
            {
                if (item.IsChecked)
                {
                    values.Add(item.Value);
                }
            }

            ayar.SFEkesecenek = string.Join(",", values);
            if (values.Count == 0)
            {
                cbBarkodOzellik.Text = "Boş";
            }
            else
            {
                cbBarkodOzellik.Text = string.Format("{0} Özellik Seçildi", values.Count);
            }

            // This warning only informs: its result is ignored and saving continues.
            if (txtLisansKey.Text != "")
            {
                if (chckBarkodDurum.IsChecked == false)
                {
                    MessageBoxResult result = MessageBox.Show("Şifre bulunamadı. İsterseniz kayıt yapabilirsiniz ancak aktarım sıkıntısı yaşayabilirsiniz.", "Devam Et");
                }
            }
            ayar.SFKomisyonMarketPlaceGrupdanAktar = chcksfKomisyon.IsChecked.Value;
            ayar.SFEksiStokAdediMarketPlaceGrupdanAktar = chckEksiStokEkle.IsChecked.Value;
            ayar.SFResimEkle = chckResim.IsChecked.Value;
            ayar.SFUrunAdiStokKoduEkle = chcksfadstokkodu.IsChecked.Value;

            // When no matching cached entry exists, the matching mode is stored as "1|prefix" for
            // barcode matching or "2|prefix" otherwise. With barcode on and prefix "SV", this
            // writes "1|SV", which the loader splits back into flag and prefix.
            if (!Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.ApplicationCode] && x.AlanDeger == Statik.Dil[tlKey.TabloUrun]))
            {
                var eklenen = CalderelServis.SaveEntegrasyonId(new Entegrasyon
                {
                    EntegrasyonKodu = Statik.Dil[tlKey.ApplicationCode],
                    TabloAlan = Statik.Dil[tlKey.TabloUrun],
                    AlanDeger = Statik.Dil[tlKey.BradeNexIsaretKrasyonDegerTabloOduriller],
                    Tanim = Statik.Dil[tlKey.BradeNexIsaretKrasyonDegerTabloOduriller],
                    Deger = (ayar.SFBarkodaGoreAktar ? "1" : "2") + "|" + ayar.SFPrefix
                });
            }

            var platformlar = new List<EntegrasyonTipi>();
            // Only changes to stock count, price types or commission, measured against the
            // snapshot, prompt the user. The prompt asks whether online products should also be
            // matched. Answering No only writes a log entry and saves the settings normally.
            if (editAyar.SFEksiStokAdedi != ayar.SFEksiStokAdedi ||
                editAyar.SFFiyatTuru != ayar.SFFiyatTuru ||
                editAyar.SFIndirimliFiyat != ayar.SFIndirimliFiyat ||
                editAyar.SFKomisyonDegeri != ayar.SFKomisyonDegeri ||
                editAyar.SFKomisyonTipi != ayar.SFKomisyonTipi)
            {
                if (MessageBox.Show("BradeNex'de online ürünlerinizi de eşleştirmeye almak istiyor musunuz?", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    platformlar.Add(EntegrasyonTipi.BradeNex);
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now,
                        Code = "Web Servis - Örtüşen BradeNex Ayarları",
                        Message = "BradeNex - ekstra eşlenen ürünler erişilmedi."
                    });
                }
            }

            // A listing run is started only when neither background worker is busy. If either one
            // is busy, nothing is saved and the button is restored, so the user has to save again
            // later.
            if (platformlar.Count > 0)
            {
                BackgroundWorkers instanse = BackgroundWorkers.GetInstense();
                if (!instanse.urunListelemeWorker.IsBusy
                    && !instanse.sfAutoProductWorker.IsBusy)
                {
                    // Saves, refreshes the web-service code and reloads the form before the worker
                    // starts, so the run uses the new settings. The early return skips the success
                    // popup below.
                    DBIslemleri.AyarKaydet(ayar, true);
                    Statik.SetWebServisKodu();
                    FillBradeNexAyarlarimForm();

                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Ayarları Kaydet";

                    AyarDurumModel ayarDurumuAktif = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.BradeNex);
                    ayarDurumuAktif.PlatformTipi = EntegrasyonTipi.BradeNex;
                    ayarDurumuAktif.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(ayarDurumuAktif);

                    MainWindow.main.ShowInfoMessage("Aktarım başladı.");

                    //Threadler başlatılıyor.
                    instanse.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel
                    {
                        TumUrunler = true,
                        Platformlar = platformlar,
                        OtomatikAktarim = false
                    });
                    return;
                }

                MessageBox.Show("Ürün listeleme aktarım devam etmekte olduğu için enfazla 60 saniye sonra ayarlara kaydedilebilmektedir");
                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = "Ayarları Kaydet";
                return;
            }

            // Normal save path: no listing run was requested.
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.SetWebServisKodu();
            FillBradeNexAyarlarimForm();

            btnSaveSettings.IsEnabled = true;
            btnSaveSettings.Content = "Ayarları Kaydet";

            // Marks the settings of this platform as saved in the stored status record.
            AyarDurumModel status = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.BradeNex);
            status.PlatformTipi = EntegrasyonTipi.BradeNex;
            status.Durum.AyarKayitEdildi = true;
            DBIslemleri.AyarDurumKaydet(status);
            new PopupWindow("Ayarlar", "Ayarlar kaydedildi", InfoStatus.Basarili).ShowDialog();
        }

        /// <summary>
        /// Blocks the space key at key level so that numeric boxes using these handlers cannot get
        /// spaces, which the text-input filter below does not see.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rejects any typed text that contains a non-digit: when "[^0-9]+" matches, the input is
        /// marked handled and dropped. For example, "5" passes and "a" is blocked.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //When you select atleast one member of the Combobox I set Object Box to Empty so that it will show Objects and not the member you selected.
            ((ComboBox)sender).SelectedItem = null;
        }

        /// <summary>
        /// The clicked button's Name is used as the help code, the same code
        /// SetHelpButtonVisibility resolves with FindName. If no document is found for the code,
        /// the click does nothing.
        /// </summary>
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            HelpDocumentModel item = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);

            if (item != null)
            {
                MainWindow.main.PopupShow(item.HelpTitle, item.HelpDescription);
            }
        }

        /// <summary>
        /// Each help entry for this screen shows or collapses the button whose name equals its
        /// code. Buttons with no entry, and entries with no matching element, are left as they are.
        /// </summary>
        private void SetHelpButtonVisibility()
        {
            List<HelpDocumentModel> values = SoldeVan.BL.Statik.GetHelpDocumentList(Statik.Dil[tlKey.BradeNexYardimKodu]);
                        
            if (values != null)
            {
                foreach (HelpDocumentModel item in values)
                {
                    Button button = (Button)FindName(item.HelpCode);

                    if (button != null)
                    {
                        button.Visibility = item.Active ? Visibility.Visible : Visibility.Collapsed;
                    }

                }
            }
        }

        /// <summary>
        /// Recounts the ticked features and updates the combo's summary text in the same way as the
        /// load and save paths: "Boş" when none is ticked, otherwise the count.
        /// </summary>
        private void chksfsecenek_Checked(object sender, RoutedEventArgs e)
        {
            var items = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cbBarkodOzellik.Items)
            {
                if (item.IsChecked)
                {
                    items.Add(item.Value);
                }
            }

            if (items.Count > 0)
            {
                cbBarkodOzellik.Text = string.Format("{0} Özellik Seçildi", items.Count);
            }
            else
            {
                cbBarkodOzellik.Text = "Boş";
            }
        }

        /// <summary>
        /// Recolours the merchant id, user name and secret boxes and labels only when all three
        /// boxes have text. Otherwise their colours are left as they are.
        /// </summary>
        private void ControlSilkRoadSettingsData()
        {
            if (!string.IsNullOrEmpty(txtmerchantId.Text) && !string.IsNullOrEmpty(txtsfkullaniciAdi.Text))
            {
                if (!string.IsNullOrEmpty(txtsfsifre.Text))
                {
                    lblMerchantId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#8D97AD");
                    txtmerchantId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#8D97AD");
                    txtmerchantId.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#8D97AD");
                    lblsfkullaniciAdi.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#8D97AD");
                    txtsfsifre.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#8D97AD");
                    txtsfsifre.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#8D97AD");
                    lblsfsifre.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#8D97AD");
                    txtsfkullaniciAdi.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#8D97AD");
                    txtsfkullaniciAdi.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#8D97AD");
                }
            }
        }
    }

    /// <summary>
    /// Extra sources of the product code (SFUrunKodunuBuradanAktar) beside custom fields 1 to 5:
    /// the transfer builds 6 as the prefix plus the card id; it has no barcode branch, so Barkod
    /// keeps the variation's stock code, as any value other than 1 to 6 does.
    /// </summary>
    enum UrunKoduTipi
    {
        UrunKodu = 6,
        Barkod = 7
    }
}
