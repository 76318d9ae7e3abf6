/*
 * Loads the stored AliExpress settings and a barcode-matching integration parameter into a
 * settings form, then validates the form and writes it back. The constructor builds the shared
 * price-option list and shows the marketplace-group area depending on the website version. It then
 * calls fiyatlariGetir to fill the controls and HelpDocumentsCheck to show or hide help buttons.
 * btnSaveSettings_Click copies the controls into the object from Statik.GetAyarlar, saves it
 * through DBIslemleri and calls fiyatlariGetir again so the form shows what was stored. The
 * barcode flag and prefix move between the form and the integration service as one "Evet|prefix"
 * or "Hayır|prefix" string.
 */
#pragma warning disable CS1591

namespace SoldeVan.Views.Aliexpress
{
    using MarketPlace.Model;
    using MarketPlace.Model.MarketplaceApi;
    using MarketPlace.Calderel.Custom;
    using MarketPlace.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using SoldeVan.BL;
    using SoldeVan.Views.Shared;

    /// <summary>
    /// Settings.xaml etkileşim mantığı
    /// </summary>
    public partial class Settings : UserControl
    {
        public Settings()
        {
            InitializeComponent();
            var list = new List<OzellikDeger>();
            list = new List<OzellikDeger>
            {
                new OzellikDeger { Ozellik = "Hiçbiri", Deger = "0" },
                new OzellikDeger { Ozellik = "Fotoğraflar", Deger = "Hayır" },
                new OzellikDeger { Ozellik = "Sitede Satışta Gözüksün", Deger = "1" },
                new OzellikDeger { Ozellik = "Kategori", Deger = "Evet" },
                new OzellikDeger { Ozellik = "Marka", Deger = "3" },
                new OzellikDeger { Ozellik = "Ürün Adı", Deger = "4" },
                new OzellikDeger { Ozellik = "Barkod / Varyasyon SKU", Deger = "5" },
                new OzellikDeger { Ozellik = "Ürün Kodu", Deger = "8" }
            };

            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                list.Add(new OzellikDeger { Ozellik = "Özel Alan", Deger = "19" });
                for (var i = 7; i < 21; i++)
                {
                    list.Add(new OzellikDeger { Ozellik = "Özel Alan " + i.ToString(), Deger = i.ToString() });
                }
            }

            // With SelectedValuePath set to Deger, SelectedValue reads and writes the Deger
            // string, so a stored ALFiyatTuru is matched against Deger while Ozellik is only what
            // the user sees.
            cmbfiyatsecenegi.SelectedValuePath = "Deger";
            cmbfiyatsecenegi.DisplayMemberPath = "Ozellik";
            // Both price combos share one list, so anything added to it shows in both. A saved
            // value that matches no Deger leaves the combo with no selection, and saving then
            // keeps the stored value.
            cmbfiyatsecenegi.ItemsSource = list;

            cmbindirimliinsecenegi.SelectedValuePath = "Deger";
            cmbindirimliinsecenegi.DisplayMemberPath = "Ozellik";
            cmbindirimliinsecenegi.ItemsSource = list;

            this.grdMarketPlaceGrup.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
            // The price combos must already have their ItemsSource here, because fiyatlariGetir
            // selects the stored values by SelectedValue.
            fiyatlariGetir();
            HelpDocumentsCheck();
        }

        private void fiyatlariGetir()
        {
            var ayarlar = Statik.GetAyarlar();
            var response = "";

            // When no parameter with this code and table field is cached, the barcode string is
            // asked for from the integration service. Otherwise the cached parameter's Deger is
            // used.
            if (!Statik.EntegrasyonParameters.Any(c => c.EntegrasyonKodu == "ENTGRSYN2Y7AU56ZW" && c.TabloAlan == "59e59c9"))
            {
                var result = CalderelServis.SelectEntegrasyonId(new Entegrasyon
                {
                    EntegrasyonKodu = "ENTGRSYN2Y7AU56ZW",
                    TabloAlan = "59e59c9",
                    AlanDeger = "34030",
                    Tanim = "34030",
                });
                response = result;
            }
            else
            {
                response = Statik.EntegrasyonParameters.Where(c => c.EntegrasyonKodu == "ENTGRSYN2Y7AU56ZW" && c.TabloAlan == "110225").SingleOrDefault().Deger;
            }

            // The string is split on '|'. For "Evet|AB12" the box is checked, ALBarkodaGoreAktar
            // becomes true and the prefix becomes AB12. "Hayır" with no pipe clears the flag and
            // keeps the current prefix. Once a value exists the checkbox is disabled, so the
            // choice can't be changed on this screen.
            if (!string.IsNullOrEmpty(response))
            {
                var responseSplit = response.Split('|');
                ckbbarkodagoreEslestir.IsChecked = responseSplit[0] == "Evet";
                ayarlar.ALBarkodaGoreAktar = responseSplit[0] == "Evet";
                ckbbarkodagoreEslestir.IsEnabled = false;

                if (responseSplit.Length > 1)
                {
                    ayarlar.ALPrefix = responseSplit[1];
                }
            }

            var lisansKeyBulundu = false;
            // A licence key from the application codes is used only when no AliExpress key is
            // saved yet. Otherwise the box shows the saved AliExpress key.
            if (string.IsNullOrEmpty(ayarlar.ALLisansKey))
            {
                if (SoldeVan.BL.Statik.UygulamaKodlar != null)
                {
                    if (SoldeVan.BL.Statik.UygulamaKodlar.Any(c => c.ApplicationCode == "ENTGRSYN2Y7AU56ZW"))
                    {
                        txt_LisansKey.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(c => c.ApplicationCode == "ENTGRSYN2Y7AU56ZW").FirstOrDefault().LicenceCode;
                        lisansKeyBulundu = true;
                    }
                }
            }

            if (!lisansKeyBulundu)
            {
                txt_LisansKey.Text = ayarlar.ALLisansKey;
            }

            txt_ApiKey.Text = ayarlar.ALApiKey;
            txt_cargoTeminSuresi.Text = ayarlar.ALCargoTeminSuresi.ToString();
            txt_ApiScreet.Text = ayarlar.ALApiScreet;
            // The language combo gets its ItemsSource only further down, and its ticks then come
            // from IsChecked on each item, not from this value.
            chkaldil.SelectedValue = ayarlar.ALDil.ToString();
            chkaliexStatus.SelectedValue = ayarlar.ALOrderStatus.ToString();
            cmbaliOrder.SelectedValue = ayarlar.ALOrderYontem.ToString();
            txt_EksiStokAdedi.Text = ayarlar.ALEksiStokAdedi.ToString();
            cmbfiyatsecenegi.SelectedValue = ayarlar.ALFiyatTuru;
            cmbindirimliinsecenegi.SelectedValue = ayarlar.ALIndirimliFiyat;
            lblCalderelcount.Content = ayarlar.ALPrefix;
            // This is applied again because the integration string above may have just overwritten
            // ALBarkodaGoreAktar.
            ckbbarkodagoreEslestir.IsChecked = ayarlar.ALBarkodaGoreAktar;

            // The prefix labels show only while barcode-only matching is off.
            if (!ayarlar.ALBarkodaGoreAktar)
            {
                lblCalderelcount.Visibility = Visibility.Visible;
                lblStokKodu.Visibility = Visibility.Visible;
            }
            else
            {
                lblCalderelcount.Visibility = Visibility.Collapsed;
                lblStokKodu.Visibility = Visibility.Collapsed;
            }

            // Commission type 1 fills the fixed-price box and type 2 the rate box. Any other
            // value, including the -1 written by save, selects "disabled" and clears both boxes.
            if (ayarlar.ALKomisyonTipi == 1)
            {
                radioKomisyonFiyattanBelirle.IsChecked = true;
                txt_komisyonfiyattanbelirleDeger.Text = ayarlar.ALKomisyonDegeri;
            }
            else if (ayarlar.ALKomisyonTipi == 2)
            {
                radioKomisyonorandanHesapla.IsChecked = true;
                txt_komisyonorandanbelirleDeger.Text = ayarlar.ALKomisyonDegeri;
            }
            else
            {
                txt_komisyonorandanbelirleDeger.Text = "";
                txt_komisyonfiyattanbelirleDeger.Text = "";
                radioKomisyonFiyattanBelirle.IsChecked = false;
                radioKomisyonorandanHesapla.IsChecked = false;
                radioKomisyondevredisi.IsChecked = true;
            }

            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cmbALMarketPlaceAktif, ayarlar.ALMarketPlaceAktif, null);
            CalderelEslestirmeAlanlari.FillUrunAdiEslestirCombobox(cmbaliexurunadi, ayarlar.ALUrunAdiEslestir);
            CalderelEslestirmeAlanlari.FillUrunAdiEslestirCombobox(cmbaliAciklama, ayarlar.ALAciklamaEslestir);
            // Besides its own items, the product-code combo gets two extra choices: "Varsayılan"
            // with value 0 and "Özel Alan 6" with value 6.
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cmbbarkod, ayarlar.ALUrunKodunuBuradanAktar, new List<UrunAdiEslestir>
            {
                new UrunAdiEslestir { Name = "Varsayılan", Value = 0 },
                new UrunAdiEslestir { Name = "Özel Alan 6", Value = 6 }
            });

            // Contains tests the comma-joined string from save, so a language is ticked when its
            // text appears anywhere in ALDil. For example, "en,tr" ticks both "en" and "tr".
            var diller = Statik.kullanilabilirDiller.Select(dil => new ComboBoxCheckBoxItem
            {
                Text = dil,
                Value = dil,
                IsChecked = ayarlar.ALDil.Contains(dil)
            }).ToList();
            chkaldil.ItemsSource = diller;

            ckbKomisyonAktar.IsChecked = ayarlar.ALKomisyonMarketPlaceGrupdanAktar;
            ckbEksiStokAdediAktar.IsChecked = ayarlar.ALEksiStokAdediMarketPlaceGrupdanAktar;
            // This has to run after the key and secret boxes are filled above, because it reads
            // their text.
            ChangedTBLable();
        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayar = Statik.GetAyarlar();

            // Each required-field check shows a message, focuses the field and returns before the
            // button is disabled or any setting is changed.
            if (string.IsNullOrEmpty(txt_LisansKey.Text.Trim()))
            {
                var result1 = MessageBox.Show("AliExpress Lisans Key alanı boş olamaz!", "Hata", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txt_LisansKey.Focus();

                return;
            }

            if (string.IsNullOrEmpty(txt_ApiKey.Text.Trim()))
            {
                var result1 = MessageBox.Show("AliExpress Api Key alanı boş olamaz!", "Hata", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txt_ApiKey.Focus();

                return;
            }

            if (string.IsNullOrEmpty(txt_ApiScreet.Text.Trim()))
            {
                var result1 = MessageBox.Show("AliExpress Api Screet alanı boş olamaz!", "Hata", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txt_ApiScreet.Focus();

                return;
            }

            // The button stays disabled while saving and is turned back on once the save and the
            // reload are done.
            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Kaydediliyor...";

            var ayarObj = DBIslemleri.AyarSec();

            ayar.ALLisansKey = txt_LisansKey.Text.Trim();

            var aliexStatusList = new List<string>();
            // Only ticked items are kept and joined with commas. For example, two ticked statuses
            // "A" and "B" give "A,B", and none gives an empty string.
            foreach (ComboBoxCheckBoxItem item in this.chkaliexStatus.Items)
            {
                if (item.IsChecked == true)
                {
                    aliexStatusList.Add(item.Value);
                }
            }

            ayar.ALOrderStatus = string.Join(",", aliexStatusList);

            var aliexOrder = new List<string>();
            foreach (ComboBoxCheckBoxItem item in this.cmbaliOrder.Items)
            {
                if (item.IsChecked == true)
                {
                    aliexOrder.Add(item.Value);
                }
            }

            ayar.ALOrderYontem = string.Join(",", aliexOrder);

            var checkedValue = new List<string>();
            foreach (ComboBoxCheckBoxItem item in this.chkaldil.Items)
            {
                if (item.IsChecked == true)
                {
                    checkedValue.Add(item.Value);
                }
            }

            ayar.ALDil = string.Join(",", checkedValue);
            ayar.ALApiKey = txt_ApiKey.Text.Trim();
            ayar.ALCargoTeminSuresi = Convert.ToInt32(txt_cargoTeminSuresi.Text.Trim());
            ayar.ALApiScreet = txt_ApiScreet.Text.Trim();
            // The prefix is taken back from the label, which fiyatlariGetir filled from the stored
            // or integration prefix. It can't be edited on this form.
            ayar.ALPrefix = lblCalderelcount.Content.ToString();
            ayar.ALurl = txt_apiurl.Text;
            ayar.ALBarkodaGoreAktar = ckbbarkodagoreEslestir.IsChecked.GetValueOrDefault();
            // An empty stock buffer, or text that is not a valid integer (pasted text, a number
            // too long for Int32), is saved as 0.
            ayar.ALEksiStokAdedi = !string.IsNullOrEmpty(txt_EksiStokAdedi.Text) && int.TryParse(txt_EksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;
            // Convert.ToInt32 returns 0 for a null SelectedValue, so a combo with no selection
            // saves 0. The same holds for the three combos below.
            ayar.ALUrunKodunuBuradanAktar = Convert.ToInt32(cmbbarkod.SelectedValue);

            // If none of the three radio buttons is checked, the commission type and value keep
            // what was stored.
            if (this.radioKomisyonFiyattanBelirle.IsChecked.GetValueOrDefault())
            {
                ayar.ALKomisyonTipi = 1;
                ayar.ALKomisyonDegeri = txt_komisyonfiyattanbelirleDeger.Text.Trim();
            }
            else if (this.radioKomisyonorandanHesapla.IsChecked.GetValueOrDefault())
            {
                ayar.ALKomisyonTipi = 2;
                ayar.ALKomisyonDegeri = txt_komisyonorandanbelirleDeger.Text.Trim();
            }
            else if (this.radioKomisyondevredisi.IsChecked.GetValueOrDefault())
            {
                ayar.ALKomisyonTipi = -1;
                ayar.ALKomisyonDegeri = "";
            }

            ayar.ALFiyatTuru = cmbfiyatsecenegi.SelectedValue?.ToString() ?? ayar.ALFiyatTuru;
            ayar.ALIndirimliFiyat = cmbindirimliinsecenegi.SelectedValue?.ToString() ?? ayar.ALIndirimliFiyat;
            ayar.ALMarketPlaceAktif = Convert.ToInt32(cmbALMarketPlaceAktif.SelectedValue);
            ayar.ALUrunAdiEslestir = Convert.ToInt32(cmbaliexurunadi.SelectedValue);
            ayar.ALAciklamaEslestir = Convert.ToInt32(cmbaliAciklama.SelectedValue);
            ayar.ALKomisyonMarketPlaceGrupdanAktar = ckbKomisyonAktar.IsChecked.GetValueOrDefault();
            ayar.ALEksiStokAdediMarketPlaceGrupdanAktar = ckbEksiStokAdediAktar.IsChecked.GetValueOrDefault();


            // This is only a warning. The save goes on whatever the user answers.
            if (txt_LisansKey.Text != "")
            {
                if (ckbbarkodagoreEslestir.IsChecked == false)
                {
                    var result = MessageBox.Show("Sadece Barkodu Eşleşen Ürünleri AL'a Aktar seçeneği kapalı ise Ürünleri AL'a aktardığınızda tüm ürünleriniz AL'a aktarılacaktır!", "Bilgi");
                }
            }

            // When no matching parameter is cached, the flag and prefix are sent to the service in
            // the format that fiyatlariGetir splits. For example, barcode matching on with prefix
            // AB12 sends "Evet|AB12".
            if (!Statik.EntegrasyonParameters.Any(c => c.EntegrasyonKodu == "ENTGRSYN2Y7AU56ZW" && c.AlanDeger == "59e59c9"))
            {
                var result = CalderelServis.SaveEntegrasyonId(new Entegrasyon
                {
                    EntegrasyonKodu = "ENTGRSYN2Y7AU56ZW",
                    TabloAlan = "59e59c9",
                    AlanDeger = "34030",
                    Tanim = "34030",
                    Deger = (ayar.ALBarkodaGoreAktar ? "Evet" : "Hayır") + "|" + ayar.ALPrefix
                });
            }

            // The settings are saved before the web-service code is set and before fiyatlariGetir
            // reloads the form, so both see the new values.
            DBIslemleri.AyarKaydet(ayar, true);
            Statik.SetWebServisKodu();
            fiyatlariGetir();
            btnSaveSettings.IsEnabled = true;
            btnSaveSettings.Content = "Kaydet ve Aliexpress'e Bağlan";
            // The AliExpress status record is marked as having saved settings, so that record
            // changes only after a save that passed validation.
            var durumAyar = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Aliexpress);
            durumAyar.PlatformTipi = EntegrasyonTipi.Aliexpress;
            durumAyar.Durum.AyarKayitEdildi = true;
            DBIslemleri.AyarDurumKaydet(durumAyar);
            _ = new PopupWindow("Ayarlarınız kaydedilmiştir", "İşlem Başarılı", InfoStatus.Success).ShowDialog();
        }

        private void btnALToken_Click(object sender, RoutedEventArgs e)
        {
            // The token window opens only when an API key has been typed. Otherwise the click does
            // nothing. It opens without blocking this form.
            if (!string.IsNullOrEmpty(txt_ApiKey.Text))
            {
                var window = new AliexpressTokenWindow();
                window.Show();
            }
        }

        private void btnALFiyatEslestirme_Click(object sender, RoutedEventArgs e)
        {
            var window = new UlkeFiyatEslestirmeWindow();
            window.Show();
        }

        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is blocked in key-down, alongside the digit filter in Txt_PreviewTextInput.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The pattern matches any run of non-digits, and setting Handled cancels the input.
            // For example, "7" goes through, while "a", "-" or "," are rejected.
            var regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Disable combobox selected item on broken style
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The help entry is looked up by the clicked button's Name, so each help button's Name
            // must equal its help code. A null result shows nothing.
            var help = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (help != null)
            {
                MainWindow.main.PopupShow(help.HelpTitle, help.HelpDescription, InfoStatus.PartialSuccess);
            }
        }

        private void HelpDocumentsCheck()
        {
            var helps = SoldeVan.BL.Statik.GetHelpDocumentList("AL");

            if (helps != null)
            {
                foreach (var item in helps)
                {
                    // FindName looks the help code up among the named elements of this control.
                    // Codes with no matching element are skipped, and each matched button is shown
                    // only if its entry is active.
                    var btn = (Button)FindName(item.HelpCode);
                    if (btn != null)
                    {
                        btn.Visibility = item.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }

        private void chkaldil_Checked(object sender, RoutedEventArgs e)
        {
            var selectedValue = new List<string>();

            // The combo's text shows a count instead of the chosen values. For example, three
            // ticked languages show "3 Seçili", and none shows "Hiçbiri".
            foreach (ComboBoxCheckBoxItem item in this.chkaldil.Items)
            {
                if (item.IsChecked == true)
                {
                    selectedValue.Add(item.Value);
                }
            }

            if (selectedValue.Count > 0)
            {
                this.chkaldil.Text = string.Format("{0} Seçili", selectedValue.Count);
            }
            else
            {
                this.chkaldil.Text = "Hiçbiri";
            }
        }

        private void chkaliexStatus_Checked(object sender, RoutedEventArgs e)
        {
            // This works the same way as chkaldil_Checked, for the order-status combo.
            var selectedStatus = new List<string>();

            foreach (ComboBoxCheckBoxItem item in this.chkaliexStatus.Items)
            {
                if (item.IsChecked == true)
                {
                    selectedStatus.Add(item.Value);
                }
            }

            if (selectedStatus.Count > 0)
            {
                this.chkaliexStatus.Text = string.Format("{0} Seçili", selectedStatus.Count);
            }
            else
            {
                this.chkaliexStatus.Text = "Hiçbiri";
            }
        }

        private void ChangedTBLable()
        {
            // The key and secret labels and boxes are painted white only when both fields have
            // text. Otherwise their colours are left as they are and are never reset here.
            if (string.IsNullOrEmpty(txt_ApiKey.Text).Equals(false))
            {
                if (string.IsNullOrEmpty(txt_ApiScreet.Text).Equals(false))
                {
                    lblApiKey.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#ffffff");
                    txt_ApiKey.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#ffffff");
                    txt_ApiKey.BorderBrush = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#ffffff");
                    lblScreet.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#ffffff");
                    txt_ApiScreet.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#ffffff");
                    txt_ApiScreet.BorderBrush = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFrom("#ffffff");
                }
            }
        }
    }
}
