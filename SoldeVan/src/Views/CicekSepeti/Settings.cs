/*
 * Loads, shows and saves one marketplace's integration settings in a WPF user control. The
 * constructor fills the fixed option lists, then LoadValues copies the stored settings and two
 * integration parameters into the controls, and HideDocs sets which help buttons are visible. The
 * two parameters come from the shared Statik.EntegrasyonParameters cache or, when absent there,
 * from SelectEntegrasyonId; when present they lock the barcode checkbox and the stock-code combo.
 * btnSaveSettings_Click validates the fields and the licence, then copies the controls back into
 * the settings object. It writes the two parameters only if they are not cached, saves, and may
 * start a full product listing on a background worker when price, stock or commission values
 * changed and the user agrees. Checkbox handlers start and stop shared timers and keep the
 * multi-select combo captions matched to their checked items.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Text.RegularExpressions;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.CicekSepeti
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Settings.xaml etkileşim mantığı
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// LoadData runs first so that the price and stock-code combos already have their items
        /// when LoadValues selects stored values in them; HideDocs is independent of both.
        /// </summary>
        public Settings()
        {
            InitializeComponent();
            LoadData();
            LoadValues();
            HideDocs();
        }
        /// <summary>
        /// Fills the fixed option lists. The price-type and discounted-price combos are matched on
        /// the Deger strings against the stored CSFiyatTuru and CSIndirimliFiyat strings. The "-1"
        /// entry labelled Seçiniz is the placeholder, and the save-time change check ignores
        /// price-type changes to or from it.
        /// </summary>
        private void LoadData()
        {
            var combodata = new List<OzellikDeger>();
            combodata = new List<OzellikDeger>()
            {
                new OzellikDeger() { Ozellik = "Seçiniz", Deger = "-1" },
                new OzellikDeger() { Ozellik = "Stok Kodu", Deger = "2179" },
                new OzellikDeger() { Ozellik = "Ürün Barkodu", Deger = "43722" },
                new OzellikDeger() { Ozellik = "Ürün Özel Kodu", Deger = "2488" },
                new OzellikDeger() { Ozellik = "Ürün Id", Deger = "31809" },
                new OzellikDeger() { Ozellik = "Üretici Kodu", Deger = "43398" },
                new OzellikDeger() { Ozellik = "Entegrasyon Kodu", Deger = "43520" },
                new OzellikDeger() { Ozellik = "Grup Kodu", Deger = "43602" },
            };
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                combodata.Add(new OzellikDeger() { Ozellik = "Tedarikçi Kodu", Deger = "3" });
                for (int i = 7; i < 21; i++)
                {
                    combodata.Add(new OzellikDeger() { Ozellik = "Özel Alan " + i, Deger = $"{i}" });
                }
            }

            cbcSPriceType.SelectedValuePath = "Deger";
            cbcSPriceType.DisplayMemberPath = "Ozellik";
            cbcSPriceType.ItemsSource = combodata;
            // Both combos are given the same list object, so they always offer identical options.
            cbcSDiscountedPrice.SelectedValuePath = "Deger";
            cbcSDiscountedPrice.DisplayMemberPath = "Ozellik";
            cbcSDiscountedPrice.ItemsSource = combodata;

            // Stock-code transfer options; their Deger strings equal two of the price-list
            // entries, and the selected one is stored as an int in CSStokKoduAktarimTuru.
            var data = new List<OzellikDeger>();
            data.Add(new OzellikDeger() { Ozellik = "Stok Kodu", Deger = "2179" });
            data.Add(new OzellikDeger() { Ozellik = "Ürün Özel Kodu", Deger = "2488" });
            cbcSStokKoduAktarimTuru.SelectedValuePath = "Deger";
            cbcSStokKoduAktarimTuru.DisplayMemberPath = "Ozellik";
            cbcSStokKoduAktarimTuru.ItemsSource = data;
            cbcSStokKoduAktarimTuru.SelectedValue = 0;


            gridCSMarketPlaceGrup.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
        }
        /// <summary>
        /// Copies the stored settings into the controls. It runs from the constructor and again
        /// after each successful save, so it rebuilds every list and caption from the settings
        /// rather than relying on earlier control state. Two integration parameters, when found,
        /// override the stored barcode and stock-code choices, lock their controls, and also write
        /// the overriding values into the in-memory settings object.
        /// </summary>
        private void LoadValues()
        {
            var settings = Statik.GetAyarlar();
            string value = string.Empty;
            string layout = string.Empty;
            // The barcode-mapping parameter is looked up in the shared cache first.
            // SingleOrDefault throws if the cache holds more than one matching entry.
            if (Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.EsBarkodOzellikEsle] && x.TabloAlan == Statik.Dil[tlKey.AnaTablo] && x.AlanDeger == "CiceksepetiOzellikEsle"))
                value = Statik.EntegrasyonParameters.Where(x => x.EntegrasyonKodu == Statik.Dil[tlKey.EsBarkodOzellikEsle] && x.TabloAlan == Statik.Dil[tlKey.AnaTablo] && x.AlanDeger == "CiceksepetiOzellikEsle").SingleOrDefault().Deger;
            else
            {
                // Not cached: the value is asked for from the service and cached only when the
                // answer is non-empty, so an empty reply is requested again on the next load.
                var result = new MarketPlace.Calderel.Custom.Entegrasyon() { EntegrasyonKodu = Statik.Dil[tlKey.EsBarkodOzellikEsle], TabloAlan = Statik.Dil[tlKey.AnaTablo], AlanDeger = "CiceksepetiOzellikEsle", Tanim = "CiceksepetiOzellikEsle" };
                value = CalderelServis.SelectEntegrasyonId(result);
                if (!string.IsNullOrEmpty(value))
                {
                    result.Deger = value;
                    Statik.EntegrasyonParameters.Add(result);
                }
            }
            // Same lookup-then-fetch pattern for the stock-code transfer parameter, keyed by
            // AlanDeger "93406"; its Deger is later read as an integer.
            if (Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.EsBarkodOzellikEsle] && x.TabloAlan == Statik.Dil[tlKey.AnaTablo] && x.AlanDeger == "93406"))
                layout = Statik.EntegrasyonParameters.Where(x => x.EntegrasyonKodu == Statik.Dil[tlKey.EsBarkodOzellikEsle] && x.TabloAlan == Statik.Dil[tlKey.AnaTablo] && x.AlanDeger == "93406").SingleOrDefault().Deger;
            else
            {
                var result = new MarketPlace.Calderel.Custom.Entegrasyon() { EntegrasyonKodu = Statik.Dil[tlKey.EsBarkodOzellikEsle], TabloAlan = Statik.Dil[tlKey.AnaTablo], AlanDeger = "93406", Tanim = "93406" };
                layout = CalderelServis.SelectEntegrasyonId(result);
                if (!string.IsNullOrEmpty(layout))
                {
                    result.Deger = layout;
                    Statik.EntegrasyonParameters.Add(result);
                }
            }

            // The licence key falls back to the LicenceCode of the first application-code entry
            // matching this module's code, but only when no key is stored; when a key is stored it
            // is shown as is.
            if (string.IsNullOrEmpty(settings.CSLisansKey) && SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == Statik.Dil[tlKey.AppCode]))
            {
                txtLisansKey.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(x => x.ApplicationCode == Statik.Dil[tlKey.AppCode]).FirstOrDefault().LicenceCode;
            }
            else
            {
                txtLisansKey.Text = settings.CSLisansKey;
            }
            // A supplier ID of 0 means not set, so the box stays empty and the save validation
            // demands a value.
            if (settings.CSSupplierID != 0)
            {
                txtSupplierId.Text = settings.CSSupplierID.ToString();
            }

            txtApiKey.Text = settings.CSApiKey;
            txtckOzelProductKodu.Content = settings.CSPrefix;
            txtStokAdedi.Text = settings.CSEksiStokAdedi.ToString();
            chkBarkodaGoreAktar.IsChecked = settings.CSBarkodaGoreAktar;
            cbcSStokKoduAktarimTuru.SelectedValue = Convert.ToInt32(settings.CSStokKoduAktarimTuru);
            csStatus.SelectedValue = settings.CSOrderStatus.ToString();

            if (settings.CSBarkodaGoreAktar == false)
            {
                txtckOzelProductKodu.Visibility = Visibility.Visible;
                label59.Visibility = Visibility.Visible;
            }
            else
            {
                txtckOzelProductKodu.Visibility = Visibility.Collapsed;
                label59.Visibility = Visibility.Collapsed;
            }

            chkckHazirla.IsChecked = settings.CSOtomatikHazirla == 1;
            chkckPaketle.IsChecked = settings.CSOtomatikPaketle == 1;

            // Commission type 1 shows a fixed amount in txtTutar and 2 a rate in txtOran; any
            // other value, including the -1 the save writes for none, clears both boxes and
            // selects rbYok.
            if (settings.CSKomisyonTipi == 1)
            {
                rbTutar.IsChecked = true;
                txtTutar.Text = settings.CSKomisyonDegeri;
            }
            else if (settings.CSKomisyonTipi == 2)
            {
                rbOran.IsChecked = true;
                txtOran.Text = settings.CSKomisyonDegeri;
            }
            else
            {
                txtOran.Text = "";
                txtTutar.Text = "";
                rbTutar.IsChecked = false;
                rbOran.IsChecked = false;
                rbYok.IsChecked = true;
            }
            cbcSPriceType.SelectedValue = settings.CSFiyatTuru.ToString();
            cbcSDiscountedPrice.SelectedValue = settings.CSIndirimliFiyat.ToString();

            if (!string.IsNullOrEmpty(value))
            {
                // The Deger has the form "code|prefix", as written by the save. For example
                // "2488|ABC" checks and locks the barcode box and sets settings.CSPrefix to "ABC",
                // while "2179" alone unchecks it and leaves the prefix as stored.
                var arValue = value.Split('|');
                chkBarkodaGoreAktar.IsChecked = arValue[0] == "2488";
                chkBarkodaGoreAktar.IsEnabled = false;
                settings.CSBarkodaGoreAktar = arValue[0] == "2488";
                if (arValue.Length > 1)
                {
                    settings.CSPrefix = arValue[1];
                }
            }
            if (!string.IsNullOrEmpty(layout))
            {
                // A stored value such as "2488" selects that option and locks the combo;
                // Convert.ToInt32 throws on a value that is not an integer.
                cbcSStokKoduAktarimTuru.SelectedValue = Convert.ToInt32(layout);
                cbcSStokKoduAktarimTuru.IsEnabled = false;
                settings.CSStokKoduAktarimTuru = Convert.ToInt32(layout);
            }

            // Visibility is computed again because the barcode-mapping parameter above may have
            // changed CSBarkodaGoreAktar after the first computation.
            if (settings.CSBarkodaGoreAktar == false)
            {
                txtckOzelProductKodu.Visibility = Visibility.Visible;
                label59.Visibility = Visibility.Visible;
            }
            else
            {
                txtckOzelProductKodu.Visibility = Visibility.Collapsed;
                label59.Visibility = Visibility.Collapsed;
            }

            chkckStogaMagadanAktar.IsChecked = settings.CSStoguMagadanAktar;
            // The store panel appears only when the global stoguMagazadanAktar flag is set. The
            // store list is fetched once, on first need, and an entry "Seçiniz" with ID 0 is
            // appended as the not-chosen value that the save rejects.
            if (Statik.stoguMagazadanAktar)
            {
                pnlcsStokMagaza.Visibility = Visibility.Visible;
                if(chkckStogaMagadanAktar.IsChecked == true)
                {
                    stackPanelcsStokMagaza.Visibility = Visibility.Visible;
                    if (csStokMagaza.ItemsSource == null)
                    {
                        var res = MarketPlace.Calderel.Ozel.SelectMagaza(Statik.AlanAdi, Statik.YetkiKodu, Helper.GetVersion());
                        if (res != null)
                        {
                            // The cast throws if res.Model holds anything other than a list of
                            // WebMagaza.
                            var data = (List<MarketPlace.Calderel.CalderelSiparisServis.WebMagaza>)res.Model;
                            csStokMagaza.SelectedValuePath = "ID";
                            csStokMagaza.DisplayMemberPath = "Tanim";
                            data.Add(new MarketPlace.Calderel.CalderelSiparisServis.WebMagaza() { Tanim ="Seçiniz", ID =0 });
                            csStokMagaza.ItemsSource = data;
                        }
                    }
                }
                else
                {
                    stackPanelcsStokMagaza.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                pnlcsStokMagaza.Visibility = Visibility.Collapsed;
            }

            // The active-state and custom-field combos are filled through a shared helper, each
            // given its stored int value and its fixed options, for example "Stok Kodu" as 0 and
            // "Ürün Özel Kodu" as 6 for the product-code combo.
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cbcsMarketPlaceAktif, settings.CSMarketPlaceAktif);
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cbcsUrunAdi, settings.CSUrunKodunuBuradanAktar, new List<UrunAdiEslestir>() { new UrunAdiEslestir { Name = "Stok Kodu", Value = 0 }, new UrunAdiEslestir { Name = "Ürün Özel Kodu", Value = 6 } });
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cbcSColor, settings.CSRengiBuradanAktar, new List<UrunAdiEslestir>() { new UrunAdiEslestir { Name = "Özellik Olarak", Value = 0 } });
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cbcsGender, settings.CSCinsiyetiBuradanAktar, new List<UrunAdiEslestir>() { new UrunAdiEslestir { Name = "Özellik Olarak", Value = 0 } });
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cbcsBrand, settings.CSMarkaBuradanAktar, new List<UrunAdiEslestir>() { new UrunAdiEslestir { Name = "Marka Olarak", Value = 0 } });

            // CSOrderStatus is a comma-joined list of status values, as written by the save; for
            // example "2488,43602" checks the first and third items. An empty string splits into
            // one empty entry, which matches no item.
            var csstatusItems = settings.CSOrderStatus.Split(',').ToList();
            if (csstatusItems == null)
            {
                csstatusItems = new List<string>();
            }
            var listItemsChkStatus = new List<ComboBoxCheckBoxItem>();
            listItemsChkStatus.Add(new ComboBoxCheckBoxItem() { Value = "2488", Text = "Onay Bekliyor", IsChecked = csstatusItems.Contains("2488") ? true : false });
            listItemsChkStatus.Add(new ComboBoxCheckBoxItem() { Value = "31809", Text = "Hazırlanıyor", IsChecked = csstatusItems.Contains("31809") ? true : false });
            listItemsChkStatus.Add(new ComboBoxCheckBoxItem() { Value = "43602", Text = "Kargoda", IsChecked = csstatusItems.Contains("43602") ? true : false });
            listItemsChkStatus.Add(new ComboBoxCheckBoxItem() { Value = "44188", Text = "Eksik Ürün - İptal", IsChecked = csstatusItems.Contains("44188") ? true : false });
            listItemsChkStatus.Add(new ComboBoxCheckBoxItem() { Value = "43806", Text = "Teslim Edilemedi - İptal", IsChecked = csstatusItems.Contains("43806") ? true : false });
            csStatus.ItemsSource = listItemsChkStatus;

            // CSOrderStatusChange uses the same comma-joined format.
            var csStatusChange = settings.CSOrderStatusChange.Split(',').ToList();
            if (csStatusChange == null)
            {
                csStatusChange = new List<string>();
            }
            var listItemsChkStatusChangeMethod = new List<ComboBoxCheckBoxItem>();
            listItemsChkStatusChangeMethod.Add(new ComboBoxCheckBoxItem() { Value = "2488", Text = "Kargolandı", IsChecked = csStatusChange.Contains("2488") ? true : false });
            listItemsChkStatusChangeMethod.Add(new ComboBoxCheckBoxItem() { Value = "31809", Text = "Tedarik Ediliyor", IsChecked = csStatusChange.Contains("31809") ? true : false });
            csStatusChangeMethod.ItemsSource = listItemsChkStatusChangeMethod;
            // The caption shows the number of checked items, for example two checked gives "2
            // Seçildi", the same text the Checked handler writes.
            var chkCount = listItemsChkStatusChangeMethod.Count(x => x.IsChecked == true);
            if (chkCount == 0)
            {
                csStatusChangeMethod.Text = "Seçiniz";
            }
            else
            {
                csStatusChangeMethod.Text = $"{chkCount} Seçildi";
            }

            chkCSKomisyonMarketPlaceGrupdanAktar.IsChecked = settings.CSKomisyonMarketPlaceGrupdanAktar;
            chkCSEksiStokAdediMarketPlaceGrupdanAktar.IsChecked = settings.CSEksiStokAdediMarketPlaceGrupdanAktar;
            
            csStokMagaza.SelectedValue = settings.CSStokMagaza.ToString();
            // Restyles the supplier and API key fields when both hold text.
            disableCheckbox();
        }
        /// <summary>
        /// Validates the licence key, supplier ID and API key in that order, then the licence, then
        /// the store choice. Each failure shows a message, focuses the field where there is one,
        /// and returns before anything is saved. After that the button is disabled and is
        /// re-enabled in each of the three outcomes at the end.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // ayar is the object that gets edited and saved; excAyar, read from the database, is
            // the before-image the change check compares against.
            var ayar = Statik.GetAyarlar();
            if (string.IsNullOrEmpty(txtLisansKey.Text.Trim()))
            {
                var answer = MessageBox.Show("Lisans Key Boş Geçilemez.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtLisansKey.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtSupplierId.Text.Trim()))
            {
                var answer = MessageBox.Show("Supplier Id Boş Geçilemez.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtSupplierId.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtApiKey.Text.Trim()))
            {
                var answer = MessageBox.Show("Api Key Boş Geçilemez.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtApiKey.Focus();
                return;
            }
            // The store's licence package check must answer "success" before anything is
            // persisted; otherwise the save stops and the answer's code is shown.
            var res2 = Statik.LisansKontrol();

            if (!Statik.LisansGecerli(res2))
            {
                var popup = new PopupWindow("Lisans Bilgileri Doğrulanamadı", "Lütfen Giridiğiniz Bilgileri Kontrol Ediniz " + res2?.Code, InfoStatus.Failed).ShowDialog();
                return;
            }
            // With store transfer on, no selection or the placeholder ID 0 blocks the save.
            if (chkckStogaMagadanAktar.IsChecked == true)
            {
                if (csStokMagaza.SelectedValue == null || csStokMagaza.SelectedValue.ToString() == "0")
                {
                    var answer = MessageBox.Show("Stoğun Hangi Mağazadan Göndeleceği Boş Geçilemez.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                    csStokMagaza.Focus();
                    return;
                }
            }

            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Kaydediliyor...";
            var excAyar = DBIslemleri.AyarSec();
            var statuses = new List<string>();
            // Checked status values are collected in list order and joined with commas below, the
            // format LoadValues splits.
            foreach (ComboBoxCheckBoxItem item in csStatus.Items)
            {
                if (item.IsChecked == true)
                {
                    statuses.Add(item.Value);
                }
            }
            var statusChanges = new List<string>();
            foreach (ComboBoxCheckBoxItem item in csStatusChangeMethod.Items)
            {
                if (item.IsChecked == true)
                {
                    statusChanges.Add(item.Value);
                }
            }

            ayar.CSLisansKey = txtLisansKey.Text.Trim();
            // Convert.ToInt32 throws on text that is not an integer.
            ayar.CSSupplierID = !string.IsNullOrEmpty(txtSupplierId.Text) ? Convert.ToInt32(txtSupplierId.Text.Trim()) : 0;
            ayar.CSOrderStatus = string.Join(",", statuses);
            ayar.CSOrderStatusChange = string.Join(",", statusChanges);
            ayar.CSApiKey = txtApiKey.Text.Trim();
            ayar.CSPrefix = txtckOzelProductKodu.Content.ToString();
            // Casting a nullable IsChecked to bool throws if the checkbox is in its null state;
            // the same holds for the casts further down.
            ayar.CSBarkodaGoreAktar = (bool)chkBarkodaGoreAktar.IsChecked;
            // A null selection keeps the previous value instead of storing 0; the price combos
            // below do the same through the ?? operator.
            ayar.CSStokKoduAktarimTuru = cbcSStokKoduAktarimTuru.SelectedValue != null ? Convert.ToInt32(cbcSStokKoduAktarimTuru.SelectedValue) : ayar.CSStokKoduAktarimTuru;
            // An empty field, or pasted text that is not a valid integer, is stored as 0. Typed
            // input is limited to digits through the preview handlers below.
            ayar.CSEksiStokAdedi = !string.IsNullOrEmpty(txtStokAdedi.Text) && int.TryParse(txtStokAdedi.Text, out var eksiStok) ? eksiStok : 0;
            // Convert.ToInt32 turns a null SelectedValue into 0, so an unselected custom-field
            // combo is stored as 0.
            ayar.CSRengiBuradanAktar = Convert.ToInt32(cbcSColor.SelectedValue);
            ayar.CSCinsiyetiBuradanAktar = Convert.ToInt32(cbcsGender.SelectedValue);
            ayar.CSMarkaBuradanAktar = Convert.ToInt32(cbcsBrand.SelectedValue);
            ayar.CSUrunKodunuBuradanAktar = Convert.ToInt32(cbcsUrunAdi.SelectedValue);
            // Commission codes mirror LoadValues: 1 amount, 2 rate, -1 none. If no radio button is
            // checked, the previous type and value stay.
            if (rbTutar.IsChecked == true)
            {
                ayar.CSKomisyonTipi = 1;
                ayar.CSKomisyonDegeri = txtTutar.Text.Trim();
            }
            else if (rbOran.IsChecked == true)
            {
                ayar.CSKomisyonTipi = 2;
                ayar.CSKomisyonDegeri = txtOran.Text.Trim();
            }
            else if (rbYok.IsChecked == true)
            {
                ayar.CSKomisyonTipi = -1;
                ayar.CSKomisyonDegeri = "";
            }
            ayar.CSFiyatTuru = cbcSPriceType.SelectedValue?.ToString() ?? ayar.CSFiyatTuru;
            ayar.CSIndirimliFiyat = cbcSDiscountedPrice.SelectedValue?.ToString() ?? ayar.CSIndirimliFiyat;
            ayar.CSMarketPlaceAktif = Convert.ToInt32(cbcsMarketPlaceAktif.SelectedValue);
            ayar.CSOtomatikHazirla = (bool)chkckHazirla.IsChecked ? 1 : 0;
            ayar.CSOtomatikPaketle = (bool)chkckPaketle.IsChecked ? 1 : 0;
            ayar.CSKomisyonMarketPlaceGrupdanAktar = (bool)chkCSKomisyonMarketPlaceGrupdanAktar.IsChecked;
            ayar.CSEksiStokAdediMarketPlaceGrupdanAktar = (bool)chkCSEksiStokAdediMarketPlaceGrupdanAktar.IsChecked;
            ayar.CSStoguMagadanAktar = (bool)chkckStogaMagadanAktar.IsChecked;
            // Stored even when store transfer is off; no selection becomes 0.
            ayar.CSStokMagaza = Convert.ToInt32(csStokMagaza.SelectedValue);
            // The two integration parameters are written only when the cache lacks them, so once
            // cached they are not rewritten here. For example, barcode transfer on with prefix "X"
            // writes "2488|X", and off writes "2179|X". The cache itself is not updated here; the
            // LoadValues call after saving fetches and caches them.
            if (!Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.EsBarkodOzellikEsle] && x.TabloAlan == Statik.Dil[tlKey.AnaTablo] && x.AlanDeger == "CiceksepetiOzellikEsle"))
            {
                var result = CalderelServis.SaveEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon() { EntegrasyonKodu = Statik.Dil[tlKey.EsBarkodOzellikEsle], TabloAlan = Statik.Dil[tlKey.AnaTablo], AlanDeger = "CiceksepetiOzellikEsle", Tanim = "CiceksepetiOzellikEsle", Deger = (ayar.CSBarkodaGoreAktar ? "2488" : "2179") + "|" + ayar.CSPrefix });
            }
            if (!Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.EsBarkodOzellikEsle] && x.TabloAlan == Statik.Dil[tlKey.AnaTablo] && x.AlanDeger == "93406"))
            {
                // The stock-code option is written as text, for example 2179 becomes "2179".
                var result = CalderelServis.SaveEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon() { EntegrasyonKodu = Statik.Dil[tlKey.EsBarkodOzellikEsle], TabloAlan = Statik.Dil[tlKey.AnaTablo], AlanDeger = "93406", Tanim = "93406", Deger = ayar.CSStokKoduAktarimTuru + "" });
            }
            // A non-empty list means a full product listing runs after saving.
            var PlatformType = new List<EntegrasyonTipi>();
            if (!string.IsNullOrEmpty(ayar.CSLisansKey))
            {
                // Prompts when stock count, discounted price or commission value differ, when the
                // price type changes between two non-placeholder values, or when the commission
                // type changes with neither side -1. && binds tighter than ||, so that last pair
                // is tested as one term. For example, price type "-1" to "2179" alone does not
                // prompt, while commission type 1 to 2 does.
                if (excAyar.CSEksiStokAdedi != ayar.CSEksiStokAdedi ||
                    ((excAyar.CSFiyatTuru != ayar.CSFiyatTuru && (excAyar.CSFiyatTuru != "-1" && ayar.CSFiyatTuru != "-1")) ||
                    excAyar.CSIndirimliFiyat != ayar.CSIndirimliFiyat ||
                    excAyar.CSKomisyonDegeri != ayar.CSKomisyonDegeri ||
                    excAyar.CSKomisyonTipi != ayar.CSKomisyonTipi &&
                    (ayar.CSKomisyonTipi != -1 && excAyar.CSKomisyonTipi != -1)))
                {
                    // Yes queues the listing; No logs code 410201, and the settings are still
                    // saved below, just without the listing.
                    if (System.Windows.MessageBox.Show("Ürünlerin Barkodları Değişiklik gösterebilir, Depo - Pazaryeri Senkronize işlemlerini sistemimiz tarafında kaybetmeniz muhtemel. Save etmek istiyor musunuz?", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        PlatformType.Add(EntegrasyonTipi.CiceksepetiApi);
                    }
                    else
                    {
                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                        { LogDate = System.DateTime.Now,
                            Code = "410201",
                            Message = "Ürünler Yüklenmedi"
                        });
                    }
                }

            }

            if (PlatformType.Count > 0)
            {
                var backgroundWorkers = BackgroundWorkers.GetInstense();
                // Saving and listing happen only when neither the listing worker nor the
                // auto-product worker is busy; otherwise nothing is saved and the user is asked to
                // try again.
                if (!backgroundWorkers.urunListelemeWorker.IsBusy && !backgroundWorkers.csAutoProductWorker.IsBusy)
                {
                    // Saves, refreshes the web-service code, reloads the controls, and marks the
                    // settings as saved in the state record. It then starts a listing of all
                    // products for this platform only, with automatic transfer off.
                    DBIslemleri.AyarKaydet(ayar, true);
                    Statik.SetWebServisKodu();
                    LoadValues();
                    var settingsStates = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.CiceksepetiApi);
                    settingsStates.PlatformTipi = EntegrasyonTipi.CiceksepetiApi;
                    settingsStates.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(settingsStates);
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Kaydet";
                    Statik.SetDurumLabel("Ürünler Listeleniyor");
                    backgroundWorkers.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel() { TumUrunler = true, Platformlar = PlatformType, OtomatikAktarim = false });
                }
                else
                {
                    MessageBox.Show("Arka Planda Ürün Aktarım İşlemi Halen Devam Ediyor Lütfen Daha Sonra Tekrar Deneyiniz!");
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Ayarları Kaydet ve Ürünleri Aktar";
                }
            }
            else
            {
                // No listing is needed: saves, marks the settings as saved, reloads the controls
                // and confirms with a popup.
                DBIslemleri.AyarKaydet(ayar, true);
                Statik.SetWebServisKodu();
                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = "Kaydet";
                var settingsStates = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.CiceksepetiApi);
                settingsStates.PlatformTipi = EntegrasyonTipi.CiceksepetiApi;
                settingsStates.Durum.AyarKayitEdildi = true;
                DBIslemleri.AyarDurumKaydet(settingsStates);
                LoadValues();
                var popup = new PopupWindow("Ayarlarınız Kaydedildi", "Ayarlarınız Kaydedilmiştir", InfoStatus.Success).ShowDialog();
            }
        }
        /// <summary>
        /// Starts the shared prepare timer immediately, before the setting itself is saved.
        /// </summary>
        private void chkckOtomatikHazirla_Checked(object sender, RoutedEventArgs e)
        {
            MarketplaceTimers.GetInstense().timerCSHazirla.Start();
        }

        private void chkckOtomatikHazirla_Unchecked(object sender, RoutedEventArgs e)
        {
            MarketplaceTimers.GetInstense().timerCSHazirla.Stop();
        }

        /// <summary>
        /// The pack timer is toggled only while the saved CSOtomatikHazirla is 0; the value is read
        /// from the settings, not from the prepare checkbox on screen.
        /// </summary>
        private void chkckSiparisPaketle_Checked(object sender, RoutedEventArgs e)
        {
            if (Statik.GetAyarlar().CSOtomatikHazirla == 0)
            {
                MarketplaceTimers.GetInstense().timerCSPaketle.Start();
            }
        }

        private void chkckSiparisPaketle_Unchecked(object sender, RoutedEventArgs e)
        {
            if (Statik.GetAyarlar().CSOtomatikHazirla == 0)
            {
                MarketplaceTimers.GetInstense().timerCSPaketle.Stop();
            }
        }

        /// <summary>
        /// Space is blocked here because the digit filter below does not receive it as text input.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Rejects any input chunk that contains a non-digit: "12" passes, while "1a" or "-5"
            // is refused whole.
            var regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Clears the sending combo's selection, so picking an entry leaves SelectedItem null and
        /// only the caption text shows. Setting null raises this event once more, and that call
        /// changes nothing.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.SelectedItem = null;
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The clicked button's Name is the help document key; nothing is shown if no document
            // is found.
            var data = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (data != null)
            {
                MainWindow.main.PopupShow(data.HelpTitle, data.HelpDescription, InfoStatus.Info);
            }
        }
        /// <summary>
        /// Each help document's HelpCode is looked up as a named element of this control. Matching
        /// buttons are shown or collapsed by the document's Active flag, and codes with no such
        /// button are skipped.
        /// </summary>
        void HideDocs()
        {
            var data = SoldeVan.BL.Statik.GetHelpDocumentList("Marketplace");
            if (data != null)
            {
                foreach (var doc in data)
                {
                    var button = this.FindName(doc.HelpCode) as Button;
                    if (button != null)
                    {
                        button.Visibility = doc.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>
        /// Recounts the checked status items on each change and writes the caption: three checked
        /// gives "3 Seçildi", none gives "Seçiniz".
        /// </summary>
        private void chkcsStatus_Checked(object sender, RoutedEventArgs e)
        {
            var listCheckedItems = new List<string>();
            foreach (ComboBoxCheckBoxItem item in csStatus.Items)
            {
                if (item.IsChecked == true)
                {
                    listCheckedItems.Add(item.Value);
                }
            }
            if (listCheckedItems.Count > 0)
            {
                csStatus.Text = $"{listCheckedItems.Count} Seçildi";
            }
            else
            {
                csStatus.Text = "Seçiniz";
            }
        }

        /// <summary>
        /// Same caption rule for the status-change combo.
        /// </summary>
        private void chkcsStatusChangeMethod_Checked(object sender, RoutedEventArgs e)
        {
            var listCheckedItems = new List<string>();
            foreach (ComboBoxCheckBoxItem item in csStatusChangeMethod.Items)
            {
                if (item.IsChecked == true)
                {
                    listCheckedItems.Add(item.Value);
                }
            }
            if (listCheckedItems.Count > 0)
            {
                csStatusChangeMethod.Text = $"{listCheckedItems.Count} Seçildi";
            }
            else
            {
                csStatusChangeMethod.Text = "Seçiniz";
            }
        }


        /// <summary>
        /// Only restyles: when both supplier ID and API key are non-empty, their labels, text and
        /// borders get one fixed colour, and the fields stay editable.
        /// </summary>
        private void disableCheckbox()
        {
            if (!string.IsNullOrEmpty(txtSupplierId.Text))
            {
                if (!string.IsNullOrEmpty(txtApiKey.Text))
                {
                    label1.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF647286");
                    txtSupplierId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF647286");
                    txtSupplierId.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF647286");
                    label2.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF647286");
                    txtApiKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF647286");
                    txtApiKey.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF647286");
                }
            }
        }

        /// <summary>
        /// Shows the store panel and loads the store list once, as LoadValues does, with the
        /// "Seçiniz" entry of ID 0 appended; a null answer leaves the list unloaded, so the next
        /// check fetches it again.
        /// </summary>
        private void chkStoguMagadanAktar_Checked(object sender, RoutedEventArgs e)
        {
            stackPanelcsStokMagaza.Visibility = Visibility.Visible;
            if (csStokMagaza.ItemsSource == null)
            {
                var res = MarketPlace.Calderel.Ozel.SelectMagaza(Statik.AlanAdi, Statik.YetkiKodu, Helper.GetVersion());
                if (res != null)
                {
                    var data = (List<MarketPlace.Calderel.CalderelSiparisServis.WebMagaza>)res.Model;
                    csStokMagaza.SelectedValuePath = "ID";
                    csStokMagaza.DisplayMemberPath = "Tanim";
                    data.Add(new MarketPlace.Calderel.CalderelSiparisServis.WebMagaza() { Tanim = "Seçiniz", ID = 0 });
                    csStokMagaza.ItemsSource = data;
                }
            }
        }

        /// <summary>
        /// Only hides the panel; the list and its selection are kept, and the save still stores the
        /// selected store ID.
        /// </summary>
        private void chkStoguMagadanAktar_Unchecked(object sender, RoutedEventArgs e)
        {
            stackPanelcsStokMagaza.Visibility = Visibility.Collapsed;
        }
    }
}
