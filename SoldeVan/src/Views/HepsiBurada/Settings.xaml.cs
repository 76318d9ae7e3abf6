/*
 * Drives the marketplace settings panel. On construction it fills the combo boxes, with some
 * choices and sections shown only for newer web site versions, and then loads the stored settings
 * and two cached integration parameters into the controls. Saving validates the input, tests the
 * credentials against the marketplace API and copies every control back into the settings object.
 * It then syncs the two integration parameters with the service and starts or stops the shared
 * marketplace timers. The settings are saved directly, or, when price-related values changed and
 * the user agrees, saved before a full product listing run is queued on a background worker.
 */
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

namespace SoldeVan.Views.HepsiBurada
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Settings.xaml etkileşim mantığı
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// Shared timer set, used by the save handler to start or stop the periodic marketplace
        /// jobs after each save.
        /// </summary>
        MarketplaceTimers marketplaceTimers;
        public Settings()
        {
            // FillComboBoxes runs before FillSettings so that the combo boxes already have their
            // items when FillSettings assigns their SelectedValue.
            InitializeComponent();
            FillComboBoxes();
            FillSettings();
            CheckHelpButtonVisibility();
            // This field is assigned only after FillSettings. The auto-package Checked and
            // Unchecked handlers, which can fire while FillSettings sets that check box, get the
            // timers through GetInstense themselves and so do not use this field.
            marketplaceTimers = MarketplaceTimers.GetInstense();
        }

        /// <summary>
        /// Builds three value lists of OzellikDeger pairs and binds each to its combo box with the
        /// same pair of SelectedValuePath and DisplayMemberPath strings. It also sets the
        /// visibility of several sections by the web site version.
        /// </summary>
        private void FillComboBoxes()
        {
            var priceValueList = new List<OzellikDeger>();
            // Base list of seven price options, present on every version.
            priceValueList = new List<OzellikDeger>() {
                new OzellikDeger { Ozellik=Helper.GetMessage(39936),Deger=Helper.GetMessage(30643)},
                new OzellikDeger { Ozellik=Helper.GetMessage(51782),Deger=Helper.GetMessage(2179)},
                new OzellikDeger { Ozellik=Helper.GetMessage(51840),Deger=Helper.GetMessage(2488)},
                new OzellikDeger { Ozellik=Helper.GetMessage(51875),Deger=Helper.GetMessage(31809)},
                new OzellikDeger { Ozellik=Helper.GetMessage(51910),Deger=Helper.GetMessage(43398)},
                new OzellikDeger { Ozellik=Helper.GetMessage(51945),Deger=Helper.GetMessage(43520)},
                new OzellikDeger { Ozellik=Helper.GetMessage(51980),Deger=Helper.GetMessage(43602)},
            };
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                priceValueList.Add(new OzellikDeger { Ozellik = Helper.GetMessage(52015), Deger = Helper.GetMessage(52050) });

                for (int i = 7; i < 21; i++)
                {
                    priceValueList.Add(new OzellikDeger { Ozellik = Helper.GetMessage(93293) + i.ToString(), Deger = i.ToString() });
                }
            }

            cmbFiyatDegeri.SelectedValuePath = Helper.GetMessage(40159);
            cmbFiyatDegeri.DisplayMemberPath = Helper.GetMessage(40170);
            cmbFiyatDegeri.ItemsSource = priceValueList;

            var parcaBasiDegerList = new List<OzellikDeger>();
            parcaBasiDegerList = new List<OzellikDeger>() {
                new OzellikDeger { Ozellik=Helper.GetMessage(216130),Deger=Helper.GetMessage(2179)},
                new OzellikDeger { Ozellik=Helper.GetMessage(216171),Deger=Helper.GetMessage(2488)},
                new OzellikDeger { Ozellik=Helper.GetMessage(216216),Deger=Helper.GetMessage(31809)},
            };
            cmbSiparisNotu.SelectedValuePath = Helper.GetMessage(40159);
            cmbSiparisNotu.DisplayMemberPath = Helper.GetMessage(40170);
            cmbSiparisNotu.ItemsSource = parcaBasiDegerList;

            var degerList = new List<OzellikDeger>();
            degerList = new List<OzellikDeger>() {
                new OzellikDeger { Ozellik=Helper.GetMessage(216130),Deger=Helper.GetMessage(2179)},
                new OzellikDeger { Ozellik=Helper.GetMessage(216255),Deger=Helper.GetMessage(2488)},
            };
            cmbHBSiparisDegeri.SelectedValuePath = Helper.GetMessage(40159);
            cmbHBSiparisDegeri.DisplayMemberPath = Helper.GetMessage(40170);
            cmbHBSiparisDegeri.ItemsSource = degerList;
            grdHbAyar.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;


            if (Statik.AlanAdi.ToLower() == "magaza1.calderel.xyz"
            || Statik.AlanAdi.ToLower() == "magaza3.calderel.xyz"
            || Statik.AlanAdi.ToLower() == "magaza4.calderel.xyz"
            || Statik.AlanAdi.ToLower() == "magaza5.calderel.xyz"
            || Statik.AlanAdi.ToLower() == "magaza6.calderel.xyz"
            || Extends.WebSiteVersiyon >= new Version(8, 11, 192, 0))
            {
                grdHbBarkod.Visibility = Visibility.Visible;
            }
            
            stgHbOmniChannel.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 232, 0) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Copies the stored settings into the controls. Two integration parameters, the stock-code
        /// flag and the barcode flag with its prefix, are read from the
        /// Statik.EntegrasyonParameters cache or, on a miss, fetched from the service. Because the
        /// barcode value is written into ayarlar before that object is shown, the service value
        /// takes precedence over the stored one.
        /// </summary>
        private void FillSettings()
        {
            var ayarlar = Statik.GetAyarlar();
            // With no stored licence key, the key registered under application code "HB" is used
            // when SoldeVan.BL.Statik.UygulamaKodlar has one; otherwise the stored key, which may be empty, is
            // shown.
            if (string.IsNullOrEmpty(ayarlar.HBLisansKey) && SoldeVan.BL.Statik.UygulamaKodlar != null)
            {
                if (SoldeVan.BL.Statik.UygulamaKodlar.Any(a => a.ApplicationCode == "HB"))
                    txtLisansKey.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(w => w.ApplicationCode == "HB").FirstOrDefault().LicenceCode;
                else
                    txtLisansKey.Text = ayarlar.HBLisansKey;
            }
            else
            {
                txtLisansKey.Text = ayarlar.HBLisansKey;
            }
            string entegrasyonId = string.Empty;
            Entegrasyon entegrasyon = new Entegrasyon();
            // On a cache miss the stock-code parameter is requested from the service and cached
            // only when the answer is non-empty, so an empty answer makes the next load ask the
            // service again.
            if (!Statik.EntegrasyonParameters.Any(a => a.EntegrasyonKodu == "HB" && a.TabloAlan == "Uyeler" && a.AlanDeger == Helper.GetMessage(93406)))
            {
                entegrasyon.EntegrasyonKodu = "HB";
                entegrasyon.TabloAlan = "Uyeler";
                entegrasyon.AlanDeger = Helper.GetMessage(93406);
                entegrasyon.Tanim = Helper.GetMessage(93406);
                entegrasyonId = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(entegrasyonId))
                {
                    entegrasyon.Deger = entegrasyonId;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                // This lookup relies on one cached entry per code, table and field:
                // SingleOrDefault throws when several match.
                entegrasyonId = Statik.EntegrasyonParameters.Where(w => w.EntegrasyonKodu == "HB" && w.TabloAlan == "Uyeler" && w.AlanDeger == Helper.GetMessage(93406)).SingleOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(entegrasyonId))
            {
                // Once the service holds a value, the box shows it and is locked, so this flag
                // cannot be changed from this screen. It is checked when the value equals the text
                // of message 2488.
                chkStokKodunaGoreAktar.IsChecked = entegrasyonId == Helper.GetMessage(2488);
                chkStokKodunaGoreAktar.IsEnabled = false;
            }
            txtMerchantId.Text = ayarlar.HBMerchantID;
            txtPassword.Text = ayarlar.HBPassword;
            // A stored price type equal to the text of message 43722 is shown as the option whose
            // value is the text of message 2179. Any other stored value is selected as it is.
            cmbFiyatDegeri.SelectedValue = ayarlar.HBFiyatTuru == Helper.GetMessage(43722) ? Helper.GetMessage(2179) : ayarlar.HBFiyatTuru;
            txtKargoSuresi.Text = ayarlar.HBKargoSuresi.ToString();
            txtEksiStokAdedi.Text = ayarlar.HBEksiStokAdedi.ToString();
            string barkodaGoreAktarID = string.Empty;

            // The barcode parameter follows the same fetch-then-cache pattern as the stock-code
            // parameter above.
            if (!Statik.EntegrasyonParameters.Any(a => a.EntegrasyonKodu == "HB" && a.TabloAlan == "Uyeler" && a.AlanDeger == Helper.GetMessage(100486)))
            {
                entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "HB";
                entegrasyon.TabloAlan = "Uyeler";
                entegrasyon.AlanDeger = Helper.GetMessage(100486);
                entegrasyon.Tanim = Helper.GetMessage(100486);
                barkodaGoreAktarID = CalderelServis.SelectEntegrasyonId(entegrasyon);
                if (!string.IsNullOrEmpty(barkodaGoreAktarID))
                {
                    entegrasyon.Deger = barkodaGoreAktarID;
                    Statik.EntegrasyonParameters.Add(entegrasyon);
                }
            }
            else
            {
                barkodaGoreAktarID = Statik.EntegrasyonParameters.Where(w => w.EntegrasyonKodu == "HB" && w.TabloAlan == "Uyeler" && w.AlanDeger == Helper.GetMessage(100486)).SingleOrDefault().Deger;
            }
            if (!string.IsNullOrEmpty(barkodaGoreAktarID))
            {
                // The value has the form flag, a bar, then prefix. For the text of message 2488
                // followed by "|ABC", the box is checked, HBBarkodaGoreAktar becomes true and
                // HBPrefix becomes "ABC". A value with no bar changes only the flag and leaves the
                // stored prefix alone, and text after a second bar is ignored.
                string[] barkodData = barkodaGoreAktarID.Split('|');
                chkBarkodaGoreAktar.IsChecked = barkodData[0] == Helper.GetMessage(2488);
                ayarlar.HBBarkodaGoreAktar = barkodData[0] == Helper.GetMessage(2488);
                if (barkodData.Length > 1)
                {
                    ayarlar.HBPrefix = barkodData[1];
                }
            }

            // The prefix label and its button are shown only when products are not imported by
            // barcode.
            if (!ayarlar.HBBarkodaGoreAktar)
            {
                lbl_HbPrefix.Visibility = Visibility.Visible;
                btnHbPrefix.Visibility = Visibility.Visible;
            }
            else
            {
                lbl_HbPrefix.Visibility = Visibility.Collapsed;
                btnHbPrefix.Visibility = Visibility.Collapsed;
            }

            // Commission type 1 fills the percentage box and type 2 fills the amount box. Any
            // other value, including the -1 that the save handler writes for "none", clears both
            // boxes and selects the "none" option.
            if (ayarlar.HBKomisyonTipi == 1)
            {
                rb_Fiyatinin.IsChecked = true;
                txtKomisyonYuzde.Text = ayarlar.HBKomisyonDeger;
            }
            else if (ayarlar.HBKomisyonTipi == 2)
            {
                rb_tl.IsChecked = true;
                txtKomisyonTl.Text = ayarlar.HBKomisyonDeger;
            }
            else
            {
                txtKomisyonTl.Text = "";
                txtKomisyonYuzde.Text = "";
                rb_Fiyatinin.IsChecked = false;
                rb_tl.IsChecked = false;
                rb_yok.IsChecked = true;
            }
            // The values are passed as text because the items in these combo boxes hold their
            // values as strings.
            cmbSiparisNotu.SelectedValue = ayarlar.HBSiparisNotu.ToString();
            cmbHBSiparisDegeri.SelectedValue = ayarlar.HBSiparisNo.ToString();
            chkBarkodaGoreAktar.IsChecked = ayarlar.HBBarkodaGoreAktar;
            chkStoguMagadanAktar.IsChecked = ayarlar.HBStoguMagadanAktar;
            // The store-stock section appears only when Statik.stoguMagazadanAktar is set. The
            // store list is loaded once, while the combo box has no ItemsSource, and the same
            // loading code runs in chkStoguMagadanAktar_Checked.
            if (Statik.stoguMagazadanAktar)
            {
                stkStoguMagazadanAktar.Visibility = Visibility.Visible;
                if (chkStoguMagadanAktar.IsChecked == true)
                {
                    stkMagaza.Visibility = Visibility.Visible;
                    //Stok Magaza
                    if (cmbStokMagaza.ItemsSource == null)
                    {
                        // When the service returns null, the combo box stays empty and the store
                        // selection made further down finds nothing to select.
                        var result = MarketPlace.Calderel.Ozel.SelectMagaza(Statik.AlanAdi, Statik.YetkiKodu, Helper.GetVersion());

                        if (result != null)
                        {
                            var magazaList = ((List<MarketPlace.Calderel.CalderelSiparisServis.WebMagaza>)result.Model);
                            cmbStokMagaza.SelectedValuePath = Helper.GetMessage(51451);
                            cmbStokMagaza.DisplayMemberPath = Helper.GetMessage(52987);
                            // An entry with ID 0 is appended to the end of the store list returned
                            // by the service.
                            magazaList.Add(new MarketPlace.Calderel.CalderelSiparisServis.WebMagaza { Tanim = Helper.GetMessage(39936), ID = 0 });
                            cmbStokMagaza.ItemsSource = magazaList;
                        }
                    }
                }
                else
                {
                    stkMagaza.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                stkStoguMagazadanAktar.Visibility = Visibility.Collapsed;
            }
            // The label is filled after the barcode value is parsed, so it shows the prefix taken
            // from the service when there is one.
            lbl_HbPrefix.Content = ayarlar.HBPrefix;
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cmbMarketplaceAktifParcaBasiFiyatDegeri, ayarlar.HBMarketPlaceAktif);
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cmbEtiketGarantiSuresi, ayarlar.HBGarantiSuresiBuradanAktar, new List<UrunAdiEslestir>() { new UrunAdiEslestir { Name = Helper.GetMessage(53170), Value = 0 } });
            // The extra items passed here are added to the special-field choices, with values 0,
            // and 0 and 6.
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cmbVaryantAnaGrup, ayarlar.HBVaryantGrupIDBuradanAktar, new List<UrunAdiEslestir>() { new UrunAdiEslestir { Name = Helper.GetMessage(93770), Value = 0 }, new UrunAdiEslestir { Name = Helper.GetMessage(93347), Value = 6 } });

            chkKomisyonMarketPlaceGrupdanAktar.IsChecked = ayarlar.HBKomisyonMarketPlaceGrupdanAktar;
            chkEksiStokAdediMarketPlaceGrupdanAktar.IsChecked = ayarlar.HBEksiStokAdediMarketPlaceGrupdanAktar;
            chkHBOtomatikPaketle.IsChecked = ayarlar.HBOtomatikPaketle == 1;
            chkHBKargoSuresiGuncelle.IsChecked = ayarlar.HBKargoSuresiGuncelle == 1;
            chkHBSiparisDurumGuncelle.IsChecked = ayarlar.HBSiparisDurumuGuncelleme == 1;
            cmbStokMagaza.SelectedValue = ayarlar.HBStokMagaza.ToString();
            chkHBIade.IsChecked = ayarlar.HBIadeAktar == 1;
            chkHBKargoTeslim.IsChecked = ayarlar.HBKargoTeslimAktar == 1;
            chkHBVade.IsChecked = ayarlar.HBVadeAktar == 1;
            chkOmniChannel.IsChecked = ayarlar.HBOmniChannel == true;
            chkUpdatePrice.IsChecked = ayarlar.HBUpdatePrice == true;
            // Recolors the credential fields that already contain text. It runs last so that it
            // sees the values loaded above.
            ChangeChangeHbAdviceVisibility();
        }
        /// <summary>
        /// Validation comes first: the licence key, the merchant ID and password, a live API check,
        /// and the store choice. Every early return happens before the button is disabled, so a
        /// failed check leaves the form usable. After that the controls are copied into ayarlar,
        /// the integration parameters are synced, the timers are set and the settings are saved on
        /// one of two paths.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayarlar = Statik.GetAyarlar();
            if (String.IsNullOrEmpty(txtLisansKey.Text.Trim()))
            {
                new PopupWindow(Helper.GetMessage(38095), Helper.GetMessage(93797), MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                txtLisansKey.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtMerchantId.Text.Trim()) || string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                new PopupWindow(Helper.GetMessage(38095), Helper.GetMessage(216318), MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                txtMerchantId.Focus();
                return;
            }
            // Any status other than OK stops the save before any setting, parameter or timer is
            // changed.
            var testApiData = new HepsiBuradaApi().CheckApi(txtMerchantId.Text.Trim(), txtPassword.Text.Trim());
            if (testApiData.Status != System.Net.HttpStatusCode.OK)
            {
                new PopupWindow(Helper.GetMessage(47371), Helper.GetMessage(216419), MarketPlace.Model.InfoStatus.Error).ShowDialog();
                return;
            }
            if (chkStoguMagadanAktar.IsChecked == true)
            {
                // With store stock on, an empty selection or a value equal to the text of message
                // 2179 is rejected.
                if (cmbStokMagaza.SelectedValue == null || cmbStokMagaza.SelectedValue.ToString() == Helper.GetMessage(2179))
                {
                    new PopupWindow(Helper.GetMessage(38095), Helper.GetMessage(101078), MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                    cmbStokMagaza.Focus();
                    return;
                }
            }

            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = Helper.GetMessage(94548);

            // The stored copy is read before ayarlar is overwritten and is used further down to
            // detect changes in price-related fields.
            var dataBaseData = DBIslemleri.AyarSec();

            ayarlar.HBLisansKey = txtLisansKey.Text.Trim();
            ayarlar.HBOtomatikPaketle = chkHBOtomatikPaketle.IsChecked.Value ? 1 : 0;
            ayarlar.HBMerchantID = txtMerchantId.Text.Trim();
            ayarlar.HBPassword = txtPassword.Text.Trim();

            // If none of the three options is checked, the previous commission type and value are
            // kept.
            if (rb_Fiyatinin.IsChecked.Value)
            {
                ayarlar.HBKomisyonTipi = 1;
                ayarlar.HBKomisyonDeger = txtKomisyonYuzde.Text.Trim();
            }
            else if (rb_tl.IsChecked.Value)
            {
                ayarlar.HBKomisyonTipi = 2;
                ayarlar.HBKomisyonDeger = txtKomisyonTl.Text.Trim();
            }
            else if (rb_yok.IsChecked.Value)
            {
                ayarlar.HBKomisyonTipi = -1;
                ayarlar.HBKomisyonDeger = "";
            }

            // When nothing is selected, the previous price type is kept.
            ayarlar.HBFiyatTuru = cmbFiyatDegeri.SelectedValue?.ToString() ?? ayarlar.HBFiyatTuru;
            // An empty box saves 0. Other cargo time text goes through Convert.ToInt32, so anything
            // that is not a whole number throws here; negative stock text that is not a valid
            // integer saves 0.
            ayarlar.HBKargoSuresi = !string.IsNullOrEmpty(txtKargoSuresi.Text) ? Convert.ToInt32(txtKargoSuresi.Text) : 0;
            ayarlar.HBEksiStokAdedi = !string.IsNullOrEmpty(txtEksiStokAdedi.Text) && int.TryParse(txtEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;
            // Convert.ToInt32 turns a null SelectedValue into 0 and string values into numbers,
            // for example "3" becomes 3. A combo box with no selection therefore saves 0.
            ayarlar.HBSiparisNotu = Convert.ToInt32(cmbSiparisNotu.SelectedValue);
            ayarlar.HBKargoSuresiGuncelle = chkHBKargoSuresiGuncelle.IsChecked.Value ? 1 : 0;
            ayarlar.HBMarketPlaceAktif = Convert.ToInt32(cmbMarketplaceAktifParcaBasiFiyatDegeri.SelectedValue);
            ayarlar.HBSiparisNo = Convert.ToInt32(cmbHBSiparisDegeri.SelectedValue);
            ayarlar.HBGarantiSuresiBuradanAktar = Convert.ToInt32(cmbEtiketGarantiSuresi.SelectedValue);
            // The prefix is read back from the label, which holds the value loaded by
            // FillSettings.
            ayarlar.HBPrefix = lbl_HbPrefix.Content.ToString();
            ayarlar.HBVaryantGrupIDBuradanAktar = Convert.ToInt32(cmbVaryantAnaGrup.SelectedValue);
            ayarlar.HBBarkodaGoreAktar = chkBarkodaGoreAktar.IsChecked.Value;
            ayarlar.HBVaryantGrupIDBuradanAktar = Convert.ToInt32(cmbVaryantAnaGrup.SelectedValue);
            ayarlar.HBKomisyonMarketPlaceGrupdanAktar = chkKomisyonMarketPlaceGrupdanAktar.IsChecked.Value;
            ayarlar.HBEksiStokAdediMarketPlaceGrupdanAktar = chkEksiStokAdediMarketPlaceGrupdanAktar.IsChecked.Value;
            ayarlar.HBSiparisDurumuGuncelleme = chkHBSiparisDurumGuncelle.IsChecked.Value ? 1 : 0;
            ayarlar.HBStoguMagadanAktar = chkStoguMagadanAktar.IsChecked.Value;
            ayarlar.HBStokMagaza = Convert.ToInt32(cmbStokMagaza.SelectedValue);
            ayarlar.HBIadeAktar = chkHBIade.IsChecked.Value ? 1 : 0;
            ayarlar.HBVadeAktar = chkHBVade.IsChecked.Value ? 1 : 0;
            ayarlar.HBKargoTeslimAktar = chkHBKargoTeslim.IsChecked.Value ? 1 : 0;
            ayarlar.HBStokKodunaGoreAktar = chkStokKodunaGoreAktar.IsChecked.Value ? 1 : 0;
            ayarlar.HBOmniChannel = chkOmniChannel.IsChecked.Value;
            ayarlar.HBUpdatePrice = chkUpdatePrice.IsChecked.Value;
            // The licence key check above returns when the trimmed text is empty, so this
            // condition always holds here. The warning therefore depends only on whether barcode
            // import is off.
            if (txtLisansKey.Text != "")
            {
                if (chkBarkodaGoreAktar.IsChecked == false)
                {
                    MessageBox.Show(Helper.GetMessage(217037), Helper.GetMessage(102514));
                }
            }
            // The barcode parameter is sent to the service when it is not in the cache or the
            // cached value differs. The cache entry is replaced when one already exists.
            if (!Statik.EntegrasyonParameters.Any(a => a.EntegrasyonKodu == "HB" && a.TabloAlan == "Uyeler" && a.AlanDeger == Helper.GetMessage(100486) && a.Deger == (ayarlar.HBBarkodaGoreAktar ? Helper.GetMessage(2488) : Helper.GetMessage(2179)) + "|" + ayarlar.HBPrefix))
            {
                Entegrasyon entegrasyon = new Entegrasyon();
                entegrasyon.EntegrasyonKodu = "HB";
                entegrasyon.TabloAlan = "Uyeler";
                entegrasyon.AlanDeger = Helper.GetMessage(100486);
                entegrasyon.Tanim = Helper.GetMessage(100486);
                // The value is built in the same flag-bar-prefix form that FillSettings splits.
                // For example, barcode import on with the prefix "ABC" gives the text of message
                // 2488 followed by "|ABC".
                entegrasyon.Deger = (ayarlar.HBBarkodaGoreAktar ? Helper.GetMessage(2488) : Helper.GetMessage(2179)) + "|" + ayarlar.HBPrefix;
                var responseData = CalderelServis.SaveEntegrasyonId(entegrasyon);
                if (Statik.EntegrasyonParameters.Any(a => a.EntegrasyonKodu == entegrasyon.EntegrasyonKodu && a.TabloAlan == entegrasyon.TabloAlan && entegrasyon.AlanDeger == a.AlanDeger))
                {
                    Statik.EntegrasyonParameters[Statik.EntegrasyonParameters.FindIndex(a => a.EntegrasyonKodu == entegrasyon.EntegrasyonKodu && a.TabloAlan == entegrasyon.TabloAlan && entegrasyon.AlanDeger == a.AlanDeger)] = entegrasyon;
                }
            }
            // The stock-code parameter is sent only when nothing is cached for it, as "1" or "0".
            // Once it exists it is never rewritten from here, which matches the check box being
            // locked in FillSettings.
            if (!Statik.EntegrasyonParameters.Any(a => a.EntegrasyonKodu == "HB" && a.TabloAlan == "Uyeler" && a.AlanDeger == Helper.GetMessage(93406)))
            {
                var responseData = CalderelServis.SaveEntegrasyonId(new Entegrasyon { EntegrasyonKodu = "HB", TabloAlan = "Uyeler", AlanDeger = Helper.GetMessage(93406), Tanim = Helper.GetMessage(93406), Deger = ayarlar.HBStokKodunaGoreAktar.ToString() });
            }
            // Each timer is started or stopped according to its saved flag. The order-status job
            // runs every hour, the two return jobs and the package-split job every 10 minutes, and
            // the due-date and delivery jobs every 24 hours.
            if (ayarlar.HBSiparisDurumuGuncelleme == 1)
            {
                marketplaceTimers.timerSiparisHBDurumGuncelle.Interval = new TimeSpan(1, 0, 0);
                marketplaceTimers.timerSiparisHBDurumGuncelle.Start();
            }
            else
            {
                marketplaceTimers.timerSiparisHBDurumGuncelle.Stop();
            }

            if (ayarlar.HBIadeAktar == 1)
            {
                marketplaceTimers.timerHbIadePazaryeriAktar.Interval = new TimeSpan(0, 10, 0);
                marketplaceTimers.timerHbIadePazaryeriAktar.Start();
                marketplaceTimers.timerHbIadeCalderelAktar.Interval = new TimeSpan(0, 10, 0);
                marketplaceTimers.timerHbIadeCalderelAktar.Start();
            }
            else
            {
                marketplaceTimers.timerHbIadeCalderelAktar.Stop();
                marketplaceTimers.timerHbIadePazaryeriAktar.Stop();
            }

            if (ayarlar.HBVadeAktar == 1)
            {
                marketplaceTimers.timerHbVade.Interval = new TimeSpan(24, 0, 0);
                marketplaceTimers.timerHbVade.Start();
            }
            else
            {
                marketplaceTimers.timerHbVade.Stop();
            }

            if (ayarlar.HBKargoTeslimAktar == 1)
            {
                marketplaceTimers.timerHbKargoTeslim.Interval = new TimeSpan(24, 0, 0);
                marketplaceTimers.timerHbKargoTeslim.Start();
            }
            else
            {
                marketplaceTimers.timerHbKargoTeslim.Stop();
            }

            if (ayarlar.HBOmniChannel)
            {
                marketplaceTimers.timerHBsiparisPaketBol.Interval = new TimeSpan(0, 10, 0);
                marketplaceTimers.timerHBsiparisPaketBol.Start();
            }
            else
            {
                marketplaceTimers.timerHBsiparisPaketBol.Stop();
            }

            var platformList = new List<MarketPlace.Model.EntegrasyonTipi>();
            // A change in any of four fields (negative stock, price type, commission value or
            // commission type) makes the user choose between relisting all products on this
            // marketplace and only logging that the relisting was declined.
            if (dataBaseData.HBEksiStokAdedi != ayarlar.HBEksiStokAdedi
            || dataBaseData.HBFiyatTuru != ayarlar.HBFiyatTuru
            || dataBaseData.HBKomisyonDeger != ayarlar.HBKomisyonDeger
            || dataBaseData.HBKomisyonTipi != ayarlar.HBKomisyonTipi)
            {
                if (MessageBox.Show(Helper.GetMessage(217625), Helper.GetMessage(38095), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    platformList.Add(MarketPlace.Model.EntegrasyonTipi.hepsiBurda);
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now,
                        Code = Helper.GetMessage(95311),
                        Message = Helper.GetMessage(218363)
                    });
                }
            }
            if (platformList.Count > 0)
            {
                var backGround = BackgroundWorkers.GetInstense();
                // A listing run is started only when neither product worker is busy. Otherwise
                // nothing is saved and the button is reset. The timers and integration parameters
                // above have already been applied at this point.
                if (backGround.urunListelemeWorker.IsBusy == false
                && backGround.hbAutoProductWorker.IsBusy == false)
                {
                    // The settings are saved, the web service code is refreshed, the controls are
                    // reloaded and the platform's status is marked as saved. Then all products are
                    // queued for this platform as a manual run, not an automatic one.
                    DBIslemleri.AyarKaydet(ayarlar, true);
                    Statik.SetWebServisKodu();
                    FillSettings();
                    var result = DBIslemleri.AyarDurumGetir(MarketPlace.Model.EntegrasyonTipi.hepsiBurda);
                    result.PlatformTipi = MarketPlace.Model.EntegrasyonTipi.hepsiBurda;
                    result.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(result);
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = Helper.GetMessage(95506);
                    MainWindow.main.ShowNotification(Helper.GetMessage(95537));
                    backGround.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel()
                    {
                        TumUrunler = true,
                        Platformlar = platformList,
                        OtomatikAktarim = false
                    });
                }
                else
                {
                    MessageBox.Show(Helper.GetMessage(95596));
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = Helper.GetMessage(95506);
                }
            }
            else
            {
                // Without a relisting run, the same save, refresh, reload and status steps run,
                // and a success popup replaces the notification.
                DBIslemleri.AyarKaydet(ayarlar, true);
                Statik.SetWebServisKodu();
                FillSettings();
                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = Helper.GetMessage(95506);
                var result = DBIslemleri.AyarDurumGetir(MarketPlace.Model.EntegrasyonTipi.hepsiBurda);
                result.PlatformTipi = MarketPlace.Model.EntegrasyonTipi.hepsiBurda;
                result.Durum.AyarKayitEdildi = true;
                DBIslemleri.AyarDurumKaydet(result);
                new PopupWindow(Helper.GetMessage(218541), Helper.GetMessage(95933), MarketPlace.Model.InfoStatus.Success).ShowDialog();
            }
        }
        /// <summary>
        /// Toggling this box starts or stops the packaging timer at once, without waiting for a
        /// save. This also happens when FillSettings loads the stored value.
        /// </summary>
        private void chkHBOtomatikPaketle_Checked(object sender, RoutedEventArgs e)
        {
            MarketplaceTimers.GetInstense().timerHBPaketle.Start();
        }

        private void chkHBOtomatikPaketle_Unchecked(object sender, RoutedEventArgs e)
        {
            MarketplaceTimers.GetInstense().timerHBPaketle.Stop();
        }

        /// <summary>
        /// Space is rejected on key down, separately from the pattern check in
        /// Txt_PreviewTextInput.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        { if (e.Key == Key.Space) e.Handled = true; }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Typed text that matches the pattern is rejected, so the pattern describes the
            // characters that are not allowed. A new Regex is built for every input event.
            Regex regex = new Regex(Helper.GetMessage(106170));
            e.Handled = regex.IsMatch(e.Text);
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // Help text is looked up by the Name of the clicked button, and nothing is shown when
            // no document exists for it.
            var helpData = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (helpData != null)
            {
                MainWindow.main.PopupShow(helpData.HelpTitle, helpData.HelpDescription, MarketPlace.Model.InfoStatus.Warning);
            }
        }

        private void CheckHelpButtonVisibility()
        {
            // Each help entry's HelpCode names an element of this control. Entries with no element
            // of that name are skipped, and Active decides whether each found button is shown or
            // collapsed.
            var helpButtonList = SoldeVan.BL.Statik.GetHelpDocumentList(Helper.GetMessage(218582));
            if (helpButtonList != null)
            {
                foreach (var item in helpButtonList)
                {
                    Button helpButton = (Button)this.FindName(item.HelpCode);
                    if (helpButton != null)
                    {
                        helpButton.Visibility = item.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }
        /// <summary>
        /// Each credential field that contains text gets the brush parsed from the text of message
        /// 96193. Empty fields are not reset, so colors applied earlier stay in place.
        /// </summary>
        private void ChangeChangeHbAdviceVisibility()
        {
            if (!String.IsNullOrEmpty(txtMerchantId.Text))
            {
                lbl_hbmerchantid.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFromString(Helper.GetMessage(96193));
                txtMerchantId.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFromString(Helper.GetMessage(96193));

                txtMerchantId.BorderBrush = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFromString(Helper.GetMessage(96193));
            }
            if (!String.IsNullOrEmpty(txtPassword.Text))
            {
                lbl_HBPassword.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFromString(Helper.GetMessage(96193));
                txtPassword.Foreground = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFromString(Helper.GetMessage(96193));
                txtPassword.BorderBrush = (System.Windows.Media.SolidColorBrush)new System.Windows.Media.BrushConverter().ConvertFromString(Helper.GetMessage(96193));
            }
        }
        /// <summary>
        /// Shows the store choice and loads the store list on first use, with the same ID 0 entry
        /// appended as in FillSettings.
        /// </summary>
        private void chkStoguMagadanAktar_Checked(object sender, RoutedEventArgs e)
        {
            stkMagaza.Visibility = Visibility.Visible;
            //Stok Magaza
            if (cmbStokMagaza.ItemsSource == null)
            {
                var result = MarketPlace.Calderel.Ozel.SelectMagaza(Statik.AlanAdi, Statik.YetkiKodu, Helper.GetVersion());

                if (result != null)
                {
                    var magazaList = ((List<MarketPlace.Calderel.CalderelSiparisServis.WebMagaza>)result.Model);
                    cmbStokMagaza.SelectedValuePath = Helper.GetMessage(51451);
                    cmbStokMagaza.DisplayMemberPath = Helper.GetMessage(52987);
                    magazaList.Add(new MarketPlace.Calderel.CalderelSiparisServis.WebMagaza { Tanim = Helper.GetMessage(39936), ID = 0 });
                    cmbStokMagaza.ItemsSource = magazaList;
                }
            }
        }

        private void chkStoguMagadanAktar_Unchecked(object sender, RoutedEventArgs e)
        {
            // Hides the store choice without clearing it. The save handler checks the store
            // selection only while this box is checked.
            stkMagaza.Visibility = Visibility.Collapsed;
        }
    }
}
