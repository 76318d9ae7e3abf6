/*
 * Loads, edits and saves the HepsiExpress integration settings in a WPF user control. The
 * constructor fills the two price-type combo boxes first, then copies the stored settings into the
 * controls, then shows or hides the help buttons. Barcode-based transfer is held in two places:
 * the settings object and an integration parameter stored as a "flag|prefix" string through
 * CalderelServis and cached in Statik.EntegrasyonParameters. Saving checks the inputs and the
 * licence, writes the settings, pushes the barcode parameter when none is cached, reloads the page
 * and marks the HepsiExpress settings as saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using static SoldeVan.BL.Statik;
using MarketPlace.Model;
using MarketPlace.Tools;
using System.Text.RegularExpressions;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using MarketPlace.Model.MarketplaceApi;

namespace SoldeVan.Views.HepsiExpress
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// Order matters: FillPage assigns SelectedValue on the price-type combo boxes, which can
        /// only match an item once FillFromCombobox has set their ItemsSource.
        /// </summary>
        public Settings()
        {
            InitializeComponent();

            FillFromCombobox();
            FillPage();
            SetHelpButtons();
        }

        #region Fill Page
        /// <summary>
        /// Builds one list of price-type options and binds it to both price combo boxes, so they
        /// always offer the same choices. Each option shows the Ozellik text and stores the Deger
        /// code as its selected value.
        /// </summary>
        private void FillFromCombobox()
        {
            List<OzellikDeger> dataSourceText1 = new List<OzellikDeger>();
            dataSourceText1 = new List<OzellikDeger>();
            dataSourceText1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiAnaPara], Deger = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiAnaParaKodu] });
            dataSourceText1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiDoviz1], Deger = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiDoviz1Kodu] });
            dataSourceText1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiDoviz2], Deger = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiDoviz2Kodu] });
            dataSourceText1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiGenelIndirimDovizi], Deger = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiGenelIndirimDoviziKodu] });
            dataSourceText1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiGenelIndirimAnaPara], Deger = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiGenelIndirimAnaParaKodu] });
            dataSourceText1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiUrunIndirimDovizi], Deger = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiUrunIndirimDoviziKodu] });
            dataSourceText1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiUrunIndirimAnaPara], Deger = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiUrunIndirimAnaParaKodu] });
            dataSourceText1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiMagazaIndirimDovizi], Deger = Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiMagazaIndirimDoviziKodu] });
            // A newer site version adds one coupon option and fourteen numbered options. For i = 7
            // the label is the EntegrasyonMagazaSatisFiyatDVZ text with "7" appended, and the
            // value is "7". The loop ends at i = 20.
            if(Extends.WebSiteVersiyon >= new Version("8.10.5.42"))
            {
                dataSourceText1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.EntegrasyonMagazaDigerKuponAnaPara], Deger = Statik.Dil[tlKey.EntegrasyonMagazaDigerKuponAnaParaKodu] });
                for (int i = 7; i < 21; i++)
                {
                    dataSourceText1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.EntegrasyonMagazaSatisFiyatDVZ] + i, Deger = i.ToString() });
                }
            }
            // Both combo boxes receive the same list instance.
            cmbHepsiExpressSatisFiyatiTuru.SelectedValuePath = MarketPlace.Model.Resources.Deger;
            cmbHepsiExpressSatisFiyatiTuru.DisplayMemberPath = MarketPlace.Model.Resources.Ozellik;
            cmbHepsiExpressSatisFiyatiTuru.ItemsSource = dataSourceText1;
            cmbHepsiExpressIndirimliFiyatTuru.SelectedValuePath = MarketPlace.Model.Resources.Deger;
            cmbHepsiExpressIndirimliFiyatTuru.DisplayMemberPath = MarketPlace.Model.Resources.Ozellik;
            cmbHepsiExpressIndirimliFiyatTuru.ItemsSource = dataSourceText1;
            // The barcode-transfer section is shown only when the site version is at least
            // 8.11.143.10.
            grdBarkodaGore.Visibility = (Extends.WebSiteVersiyon >= new Version("8.11.143.10")) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Copies the current settings into the controls. It also runs again after a save, so every
        /// branch sets every control it owns.
        /// </summary>
        private void FillPage()
        {
            BLAyar ayarlar = Statik.GetAyarlar();
            // When no licence code is stored, the licence code of the first UygulamaKodlar entry
            // with the matching application code is shown instead. The Any check guarantees that
            // FirstOrDefault finds an entry.
            if (String.IsNullOrEmpty(ayarlar.HepsiExpressLisansKodu) && SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == Statik.Dil[tlKey.UstEntegrasyonKodu]))
            {
                txtHepsiExpressLisansAdi.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(x => x.ApplicationCode == Statik.Dil[tlKey.UstEntegrasyonKodu]).FirstOrDefault().LicenceCode;
            }
            else
                txtHepsiExpressLisansAdi.Text = ayarlar.HepsiExpressLisansKodu;
            txtHepsiExpressMerchantID.Text = ayarlar.HepsiExpressMerchantID;
            // A stored Doviz2 price-type code is shown as the Doviz1 option, so saving without
            // touching this combo box writes the Doviz1 code back. Any other stored code is
            // selected as it is.
            cmbHepsiExpressSatisFiyatiTuru.SelectedValue = ayarlar.HepsiExpressSatisFiyatiTuru == Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiDoviz2Kodu] ? Statik.Dil[tlKey.EntegrasyonSatisFiyatiFiyatTipiDoviz1Kodu] : ayarlar.HepsiExpressSatisFiyatiTuru;
            cmbHepsiExpressIndirimliFiyatTuru.SelectedValue = ayarlar.HepsiExpressIndirimliFiyatTuru;
            txtHepsiExpressEksiStokAdedi.Text = ayarlar.HepsiExpressEksiStokAdedi.ToString();
            //Barkoda göre aktarım
            var webservisKod = string.Empty;
            // The barcode parameter is fetched from the web service only when no matching entry is
            // cached. A fetched value is cached only if it is non-empty, so an empty answer causes
            // a fresh fetch on the next load.
            if (!SoldeVan.BL.Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.UstEntegrasyonKodu] && x.TabloAlan == Statik.Dil[tlKey.EntegrasyonTablo]))
            {
                Entegrasyon entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = Statik.Dil[tlKey.UstEntegrasyonKodu];
                entegrasyon.TabloAlan = Statik.Dil[tlKey.EntegrasyonTablo];
                entegrasyon.AlanDeger = entegrasyon.Tanim = Statik.Dil[tlKey.BarkoduAlan];
                //Web servisten barkodu al ve set et.
                webservisKod = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(webservisKod))
                {
                    entegrasyon.Deger = webservisKod;
                    SoldeVan.BL.Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                webservisKod = SoldeVan.BL.Statik.EntegrasyonParameters.Where(x => x.EntegrasyonKodu == Statik.Dil[tlKey.UstEntegrasyonKodu] && x.TabloAlan == Statik.Dil[tlKey.EntegrasyonTablo]).SingleOrDefault().Deger;
            }

            chkHepsiExpressBarkodaGoreAktar.IsChecked = ayarlar.HepsiExpressBarkodaGoreAktar;

            // The value has the form "flag|prefix". The first part sets barcode transfer on only
            // when it equals the GelenDegerEvet text; the second part, when present, replaces the
            // stored prefix. These values override the saved settings in the checkbox and in the
            // ayarlar object.
            if (!string.IsNullOrEmpty(webservisKod))
            {
                string[] gelenDeger = webservisKod.Split('|');
                if (gelenDeger.Length > 0)
                {
                    chkHepsiExpressBarkodaGoreAktar.IsChecked = gelenDeger[0] == Statik.Dil[tlKey.GelenDegerEvet];
                    ayarlar.HepsiExpressBarkodaGoreAktar = gelenDeger[0] == Statik.Dil[tlKey.GelenDegerEvet];
                }
                if (gelenDeger.Length > 1)
                {
                    ayarlar.HepsiExpressBarkodPrefix = gelenDeger[1];
                }

            }
            lblHepsiExpressBarkodPrefix.Content = ayarlar.HepsiExpressBarkodPrefix;
            // The prefix label and its explanation are shown only when barcode transfer is off.
            if (!ayarlar.HepsiExpressBarkodaGoreAktar)
            {
                lblHepsiExpressBarkodPrefix.Visibility = System.Windows.Visibility.Visible;
                lblHepsiExpressBarkodPrefixAciklama.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                lblHepsiExpressBarkodPrefix.Visibility = System.Windows.Visibility.Collapsed;
                lblHepsiExpressBarkodPrefixAciklama.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Commission type 1 means a fixed amount and 2 means a percentage, and both share the
            // HepsiExpressKomisyonDegeri text. Any other value, including the -1 written on save,
            // selects "no commission" and clears both text boxes.
            if (ayarlar.HepsiExpressKomisyonTipi == 1)
            {
                rdHepsiExpressKomisyonTutari.IsChecked = true;
                txtHepsiExpressKomisyonTutari.Text = ayarlar.HepsiExpressKomisyonDegeri;

            }
            else if (ayarlar.HepsiExpressKomisyonTipi == 2)
            {
                rdHepsiExpressKomisyonYuzdesi.IsChecked = true;
                txtHepsiExpressKomisyonYuzdesi.Text = ayarlar.HepsiExpressKomisyonDegeri;
            }
            else
            {
                txtHepsiExpressKomisyonYuzdesi.Text = "";
                txtHepsiExpressKomisyonTutari.Text = "";
                rdHepsiExpressKomisyonTutari.IsChecked = false;
                rdHepsiExpressKomisyonYuzdesi.IsChecked = false;
                rdHepsiExpressKomisyonYok.IsChecked = true;
            }

            //Marketplaceden Komisyonu Al
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cmbHepsiExpressKomisyonMarketPlaceGrupdanAktar, ayarlar.HepsiExpressMarketplaceAktif);


            // The garanti combo box gets a single "select" entry with value 0. The variant-group
            // combo box gets a "select" entry with value 0 and an extra entry with value 6, next
            // to the entries added by FillOzelAlanCombobox.
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cmbHepsiExpressGarantiSuresiBuradanAktar, ayarlar.HepsiExpressGarantiSuresiBuradanAktar, new List<UrunAdiEslestir> { new UrunAdiEslestir { Name = Statik.Dil[tlKey.Seciniz], Value = 0 } });
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cmbHepsiExpressVaryantGrupIDBuradanAktar, ayarlar.HepsiExpressVaryantGrupIDBuradanAktar, new List<UrunAdiEslestir> { new UrunAdiEslestir { Name = Statik.Dil[tlKey.VaryantGrupSeciniz], Value = 0 }, new UrunAdiEslestir { Name = Statik.Dil[tlKey.VaryantlarVaryantKodundaGonder], Value = 6 } });
            chkHepsiExpressKomisyonMarketPlaceGrupdanAktar.IsChecked = ayarlar.HepsiExpressKomisyonMarketPlaceGrupdanAktar;
            chkHepsiExpressEksiStokAdediMarketPlaceGrupdanAktar.IsChecked = ayarlar.HepsiExpressEksiStokAdediMarketPlaceGrupdanAktar;
            // Called last so that the merchant colours reflect the merchant ID text just loaded.
            SetTxtMerchantColorNeutral();
        }
        #endregion

        #region Save Settings
        /// <summary>
        /// Checks run in order: licence text, merchant ID text, then the licence check. Each
        /// failure shows a message and returns before any setting is changed.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayarlar = Statik.GetAyarlar();

            if (string.IsNullOrEmpty(txtHepsiExpressLisansAdi.Text.Trim()))
            {
                System.Windows.MessageBox.Show(Statik.Dil[tlKey.LisansKodu], Statik.Dil[tlKey.Uyari], MessageBoxButton.OK, MessageBoxImage.Warning);
                txtHepsiExpressLisansAdi.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtHepsiExpressMerchantID.Text.Trim()))
            {
                System.Windows.MessageBox.Show(Statik.Dil[tlKey.MerchantIDEmptyWarn], Statik.Dil[tlKey.Uyari], MessageBoxButton.OK, MessageBoxImage.Warning);
                txtHepsiExpressMerchantID.Focus();
                return;
            }

            var tryCheck = Statik.LisansGecerli(Statik.LisansKontrol());
            if (!tryCheck)
            {
                new PopupWindow(Statik.Dil[tlKey.Warning], Statik.Dil[tlKey.LicenceCodeError], InfoStatus.Warning).ShowDialog();
                return;
            }

            
            // The button stays disabled until the settings are stored and the page is reloaded,
            // which blocks a second click during the save.
            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = Dil[tlKey.b64_S2F5ZGVkaWxpeW9y];

            var OldAyarlar = SoldeVan.BL.DBIslemleri.AyarSec();

            ayarlar.HepsiExpressLisansKodu = txtHepsiExpressLisansAdi.Text.Trim();
            ayarlar.HepsiExpressMerchantID = txtHepsiExpressMerchantID.Text.Trim();

            // The first checked radio button decides the commission type. If none is checked, the
            // stored type and value are left unchanged.
            if (rdHepsiExpressKomisyonTutari.IsChecked == true)
            {
                ayarlar.HepsiExpressKomisyonTipi = 1;
                ayarlar.HepsiExpressKomisyonDegeri = txtHepsiExpressKomisyonTutari.Text.Trim();
            }
            else if (rdHepsiExpressKomisyonYuzdesi.IsChecked == true)
            {
                ayarlar.HepsiExpressKomisyonTipi = 2;
                ayarlar.HepsiExpressKomisyonDegeri = txtHepsiExpressKomisyonYuzdesi.Text.Trim();
            }
            else if (rdHepsiExpressKomisyonYok.IsChecked == true)
            {
                ayarlar.HepsiExpressKomisyonTipi = -1;
                ayarlar.HepsiExpressKomisyonDegeri = "";
            }
            // SelectedValue is null when no item is selected; the stored price type is then kept.
            ayarlar.HepsiExpressSatisFiyatiTuru = cmbHepsiExpressSatisFiyatiTuru.SelectedValue?.ToString() ?? ayarlar.HepsiExpressSatisFiyatiTuru;
            ayarlar.HepsiExpressIndirimliFiyatTuru = cmbHepsiExpressIndirimliFiyatTuru.SelectedValue?.ToString() ?? ayarlar.HepsiExpressIndirimliFiyatTuru;
            // An empty field, or text that is not a valid integer, saves 0; the input filter only
            // blocks spaces and characters matching RegexSayi.
            ayarlar.HepsiExpressEksiStokAdedi = !String.IsNullOrEmpty(txtHepsiExpressEksiStokAdedi.Text) && int.TryParse(txtHepsiExpressEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo box saves 0.
            ayarlar.HepsiExpressMarketplaceAktif = Convert.ToInt32(cmbHepsiExpressKomisyonMarketPlaceGrupdanAktar.SelectedValue);
            ayarlar.HepsiExpressGarantiSuresiBuradanAktar = Convert.ToInt32(cmbHepsiExpressGarantiSuresiBuradanAktar.SelectedValue);
            // The prefix is read back from the label, which holds the value set by FillPage; the
            // user cannot edit it on this page.
            ayarlar.HepsiExpressBarkodPrefix = lblHepsiExpressBarkodPrefix.Content.ToString();
            ayarlar.HepsiExpressVaryantGrupIDBuradanAktar = Convert.ToInt32(cmbHepsiExpressVaryantGrupIDBuradanAktar.SelectedValue);
            ayarlar.HepsiExpressBarkodaGoreAktar = chkHepsiExpressBarkodaGoreAktar.IsChecked.Value;
            ayarlar.HepsiExpressKomisyonMarketPlaceGrupdanAktar = chkHepsiExpressKomisyonMarketPlaceGrupdanAktar.IsChecked.Value;
            ayarlar.HepsiExpressEksiStokAdediMarketPlaceGrupdanAktar = chkHepsiExpressEksiStokAdediMarketPlaceGrupdanAktar.IsChecked.Value;

            // With a licence entered and barcode transfer off, the user is told about
            // barcode-based transfer. The save still goes on.
            if (txtHepsiExpressLisansAdi.Text != "")
            {
                if (chkHepsiExpressBarkodaGoreAktar.IsChecked == false)
                {
                    System.Windows.MessageBox.Show(Statik.Dil[tlKey.CalderelBarkodayaGore], Statik.Dil[tlKey.Bilgi], MessageBoxButton.OK);
                }
            }
            //Barkoda göre aktarım
            if (!SoldeVan.BL.Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.UstEntegrasyonKodu] && x.AlanDeger == Statik.Dil[tlKey.BarkoduAlan]))
            {
                var resultKategoriServis = CalderelServis.SaveEntegrasyonId(new Entegrasyon { EntegrasyonKodu = Statik.Dil[tlKey.UstEntegrasyonKodu], TabloAlan = Statik.Dil[tlKey.EntegrasyonTablo], AlanDeger = Statik.Dil[tlKey.BarkoduAlan], Tanim = Statik.Dil[tlKey.BarkoduAlan], Deger = (ayarlar.HepsiExpressBarkodaGoreAktar ? Statik.Dil[tlKey.GelenDegerEvet] : Statik.Dil[tlKey.GelenDegerHayir]) + "|" + ayarlar.HepsiExpressBarkodPrefix });
            }

            DBIslemleri.AyarKaydet(ayarlar, true);
            SoldeVan.BL.Statik.SetWebServisKodu();
            // Reloading after AyarKaydet and SetWebServisKodu makes the controls show the stored
            // result, including any override from the barcode parameter.
            FillPage();
            btnSaveSettings.IsEnabled = true;
            btnSaveSettings.Content = Dil[tlKey.b64_S2F5ddydIEVEIC8gR8O8bmxlcg__];
            // Marks the HepsiExpress settings as saved in the stored settings status after every
            // successful save.
            var ayardurum = SoldeVan.BL.DBIslemleri.AyarDurumGetir(EntegrasyonTipi.hepsiexpress);
            ayardurum.PlatformTipi = EntegrasyonTipi.hepsiexpress;
            ayardurum.Durum.AyarKayitEdildi = true;
            SoldeVan.BL.DBIslemleri.AyarDurumKaydet(ayardurum);

            new PopupWindow(Statik.Dil[tlKey.Attention], Statik.Dil[tlKey.AyarlarKaydedildi], InfoStatus.Success).ShowDialog();

        }
        /// <summary>
        /// Space is blocked here because a WPF TextBox does not raise PreviewTextInput for the
        /// space key, so the regex filter below never sees it.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
                e.Handled = true;
        }

        /// <summary>
        /// Setting Handled to true cancels the typed text, so any input matching the RegexSayi
        /// pattern is rejected rather than accepted.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex(Statik.Dil[tlKey.RegexSayi]);
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// The clicked button's Name is the lookup key for its help document. When no document is
        /// found, nothing is shown.
        /// </summary>
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            var model = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (model != null)
            {
                MainWindow.main.PopupShow(model.HelpTitle, model.HelpDescription, InfoStatus.Help);
            }
        }

        /// <summary>
        /// Each help entry is matched to a control whose name equals its HelpCode and is shown or
        /// collapsed by its Active flag. Entries with no matching element, or whose element is not
        /// a Button, are skipped.
        /// </summary>
        private void SetHelpButtons()
        {
            var models = SoldeVan.BL.Statik.GetHelpDocumentList(Dil[tlKey.b64_SGVwc2lFeHByZXNzIE1hZ2F6YSBBbGFuIER5a21hcw__]);
            if (models != null)
            {
                foreach (var model in models)
                {
                    var n = FindName(model.HelpCode) as Button;
                    if (n != null)
                    {
                        n.Visibility = model.Active ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                    }
                }
            }
        }
        /// <summary>
        /// Applies the colour #1C70B9 to the merchant ID label, text and border only when the field
        /// has text. With an empty field the current colours are left as they are.
        /// </summary>
        private void SetTxtMerchantColorNeutral()
        {
            if (!String.IsNullOrEmpty(txtHepsiExpressMerchantID.Text))
            {
                lblHepsiExpressMerchantID.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1C70B9");
                txtHepsiExpressMerchantID.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#1C70B9");
                txtHepsiExpressMerchantID.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#1C70B9");
            }
        }
        #endregion
    }
}
