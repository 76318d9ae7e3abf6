/*
 * Loads the stored marketplace settings into a WPF form, checks the entered API credentials with a
 * live test call, writes the edited values back, and starts or stops the related marketplace
 * timers. The constructor fills the combo box lists in FillControl before FillSettings selects
 * stored values in them. The save handler rebuilds ayar from the form and compares it with the
 * settings read back through DBIslemleri.AyarSec. If a pricing field changed, it can queue a full
 * product listing run on a background worker. The PeraKombini integration value is shared with the
 * server and cached in Statik.EntegrasyonParameters, and once it exists it locks the stock code
 * combo box.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Tools;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Beymen
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// Settings object edited by this form; FillSettings and btnSaveSettings_Click each reload
        /// it from Statik.GetAyarlar before use.
        /// </summary>
        BLAyar ayar;
        /// <summary>
        /// Shared timer holder, used only by the save handler to start or stop the return, order
        /// status and due-date timers.
        /// </summary>
        MarketplaceTimers mPTimers;

        /// <summary>
        /// InitializeComponent must run first because every later step touches named controls.
        /// FillControl must precede FillSettings, since SelectedValue only selects an entry once
        /// ItemsSource is set.
        /// </summary>
        public Settings()
        {
            InitializeComponent();
            ayar = Statik.GetAyarlar();

            FillControl();
            FillSettings();

            FillHelpButtons();

            mPTimers = MarketplaceTimers.GetInstense();
        }

        #region FORM_METODS
        /// <summary>
        /// Builds the fixed option lists for the price and stock code combo boxes and shows or
        /// hides option groups according to Extends.WebSiteVersiyon.
        /// </summary>
        private void FillControl()
        {
            // Each entry shows Ozellik in the combo box and stores Deger as the selected value, so
            // the saved setting is the Deger string, for example "m2" for INDIRIMLI.
            var satisFiyatListesi = new List<OzellikDeger>();
            satisFiyatListesi.Add(new OzellikDeger { Ozellik = "STOK", Deger = "m1" });
            satisFiyatListesi.Add(new OzellikDeger { Ozellik = "INDIRIMLI", Deger = "m2" });
            satisFiyatListesi.Add(new OzellikDeger { Ozellik = "PARABIRIMI2", Deger = "m3" });
            satisFiyatListesi.Add(new OzellikDeger { Ozellik = "PARABIRIMI3", Deger = "m4" });
            satisFiyatListesi.Add(new OzellikDeger { Ozellik = "PARABIRIMI4", Deger = "m5" });
            satisFiyatListesi.Add(new OzellikDeger { Ozellik = "PARABIRIMI5", Deger = "m6" });
            satisFiyatListesi.Add(new OzellikDeger { Ozellik = "PARABIRIMI6", Deger = "m7" });
            satisFiyatListesi.Add(new OzellikDeger { Ozellik = "PARABIRIMI7", Deger = "m8" });

            if( Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                satisFiyatListesi.Add(new OzellikDeger { Ozellik = "PARABIRIMI_ARA_FIYAT", Deger = "m10" });
                for (int i = 7; i < 21; i++)
                {
                    satisFiyatListesi.Add(new OzellikDeger { Ozellik = "ALTERNATIF_FIYAT" + (i).ToString(), Deger = (i).ToString() });
                }
            }
            

            cb_SatisFiyatTur.SelectedValuePath = "Deger";
            cb_SatisFiyatTur.DisplayMemberPath = "Ozellik";
            cb_SatisFiyatTur.ItemsSource = satisFiyatListesi;

            // The two entries carry the values "1" and "0" as strings, which FillSettings and the
            // save handler convert to and from the integer BeymenStokKodAktarimTuru.
            var indirimliFiyatListesi = new List<OzellikDeger>();
            indirimliFiyatListesi.Add(new OzellikDeger { Ozellik = "Stok Kodu", Deger = "1" });
            indirimliFiyatListesi.Add(new OzellikDeger { Ozellik = "Varyasyon ID", Deger = "0" });

            cb_BeymenStokKodTuru.SelectedValuePath = "Deger";
            cb_BeymenStokKodTuru.DisplayMemberPath = "Ozellik";
            cb_BeymenStokKodTuru.ItemsSource = indirimliFiyatListesi;

            cb_IndirimliFiyatTur.SelectedValuePath = "Deger";
            cb_IndirimliFiyatTur.DisplayMemberPath = "Ozellik";
            // Both price combo boxes share the same list instance, so they always offer identical
            // choices.
            cb_IndirimliFiyatTur.ItemsSource = satisFiyatListesi;

            grdKomisyonStokAzaltma.Visibility = (Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed);

            spOrderStatusUpdata.Visibility = (Extends.WebSiteVersiyon >= new Version(8, 11, 213, 10) ? Visibility.Visible : Visibility.Collapsed);

            // The return and due-date or cargo groups are shown for the listed AlanAdi values,
            // compared in lower case, or from version 8.11.192.0. Otherwise they keep the
            // visibility set in the markup.
            if (Statik.AlanAdi.ToLower() == "calbedor" || Statik.AlanAdi.ToLower() == "dorroro" || Statik.AlanAdi.ToLower() == "enjoy" || Statik.AlanAdi.ToLower() == "smartbox" || Statik.AlanAdi.ToLower() == "jalderix" || Extends.WebSiteVersiyon >= new Version(8, 11, 192, 0))
            {
                grdIadeAktarim.Visibility = grdVadeKargoAktarim.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// Copies the stored settings into the controls. It is called on construction and again
        /// after each successful save, so the form shows what was just written.
        /// </summary>
        private void FillSettings()
        {
            string calderelKargoAdetGrubu = "";
            ayar = Statik.GetAyarlar();

            #region Settings Shown
            // An empty stored license code falls back to the LicenceCode of the first
            // UygulamaKodlar entry whose ApplicationCode is "PeraKombini". Otherwise the stored
            // code is shown.
            if (string.IsNullOrEmpty(ayar.BeymenAyar.LisansKodu) && SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == "PeraKombini"))
            {
                txt_LisansKodu.Text = SoldeVan.BL.Statik.UygulamaKodlar.FirstOrDefault(x => x.ApplicationCode == "PeraKombini").LicenceCode;
            }
            else
            {
                txt_LisansKodu.Text = ayar.BeymenAyar.LisansKodu;
            }

            var ayarList = new Entegrasyon();
            // The integration value is looked up in the in-memory cache first. On a miss it is
            // fetched with CalderelServis.SelectEntegrasyonId and cached only if non-empty, so an
            // empty answer makes the next call ask the server again.
            if (!Statik.EntegrasyonParameters.Any(q => q.EntegrasyonKodu == "PeraKombini" && q.TabloAlan == "PeraKombini"))
            {
                ayarList.EntegrasyonKodu = "PeraKombini";
                ayarList.TabloAlan = "PeraKombini";
                ayarList.AlanDeger = "m1";
                ayarList.Tanim ="m1";
                calderelKargoAdetGrubu = CalderelServis.SelectEntegrasyonId(ayarList);

                if (!string.IsNullOrEmpty(calderelKargoAdetGrubu))
                {
                    ayarList.Deger = calderelKargoAdetGrubu;
                    Statik.EntegrasyonParameters.Add(ayarList);
                }
            }
            else
            {
                // The Any check above ensures at least one matching entry exists here.
                // SingleOrDefault additionally requires that there is no more than one.
                calderelKargoAdetGrubu = Statik.EntegrasyonParameters.Where(q => q.EntegrasyonKodu == "PeraKombini" && q.TabloAlan == "PeraKombini").SingleOrDefault().Deger;
            }

            txt_BeymenApiKey.Text = ayar.BeymenAyar.ApiKey;
            txt_BeymenPassword.Text = ayar.BeymenAyar.ApiPassword;

            txt_EksiStokAdedi.Text = ayar.BeymenAyar.EksiStokAdedi.ToString();

            // KomisyonTipi 1 selects commission and 2 selects discount, and both share
            // KomisyonDegeri as their value. Any other value, such as the -1 written on save,
            // clears both boxes and selects the "none" option.
            if (ayar.BeymenAyar.KomisyonTipi == 1)
            {
                rbl_Komisyon.IsChecked = true;
                txt_Komisyon.Text = ayar.BeymenAyar.KomisyonDegeri;
            }
            else if (ayar.BeymenAyar.KomisyonTipi == 2)
            {
                rbl_Indirim.IsChecked = true;
                txt_Indirim.Text = ayar.BeymenAyar.KomisyonDegeri;

            }
            else
            {

                txt_Indirim.Text = "";
                txt_Komisyon.Text = "";
                rbl_Komisyon.IsChecked = false;
                rbl_Indirim.IsChecked = false;
                rbl_Komisyon_Yada_Indirim_Yok.IsChecked = true;
            }

            // Stored values are turned into strings to match the string Deger values of the list
            // entries. A value with no matching entry leaves the combo box without a selection.
            cb_SatisFiyatTur.SelectedValue = ayar.BeymenAyar.SatisFiyatTuru.ToString();
            cb_IndirimliFiyatTur.SelectedValue = ayar.BeymenAyar.IndirimliFiyatTur.ToString();
            cbObjectsByStatus.SelectedValue = ayar.BeymenAyar.OrderStatus.ToString();
            cb_BeymenStokKodTuru.SelectedValue = ayar.BeymenAyar.BeymenStokKodAktarimTuru;

            // A non-empty server-side integration value overrides the stored stock code type and
            // locks the combo box. The value must parse as an integer for Convert.ToInt32.
            if (!string.IsNullOrEmpty(calderelKargoAdetGrubu))
            {
                cb_BeymenStokKodTuru.SelectedValue = calderelKargoAdetGrubu;
                cb_BeymenStokKodTuru.IsEnabled = false;
                ayar.BeymenAyar.BeymenStokKodAktarimTuru = Convert.ToInt32(calderelKargoAdetGrubu);
            }

            // Each of the five order statuses is checked if its name occurs in the comma-separated
            // OrderStatus string. Contains is a substring test on the whole string, not on the
            // split items.
            List<ComboBoxCheckBoxItem> cbItemsByStatus  = new List<ComboBoxCheckBoxItem>();
            cbItemsByStatus.Add(new ComboBoxCheckBoxItem { Value = "New", Text = Statik.GetSiparisDurumFromValue("New"), IsChecked = ayar.BeymenAyar.OrderStatus.Contains("New") });
            cbItemsByStatus.Add(new ComboBoxCheckBoxItem { Value = "ReadyForPickup", Text = Statik.GetSiparisDurumFromValue("ReadyForPickup"), IsChecked = ayar.BeymenAyar.OrderStatus.Contains("ReadyForPickup") });
            cbItemsByStatus.Add(new ComboBoxCheckBoxItem { Value = "InCargo", Text = Statik.GetSiparisDurumFromValue("InCargo"), IsChecked = ayar.BeymenAyar.OrderStatus.Contains("InCargo") });
            cbItemsByStatus.Add(new ComboBoxCheckBoxItem { Value = "ReturnRequest", Text = Statik.GetSiparisDurumFromValue("ReturnRequest"), IsChecked = ayar.BeymenAyar.OrderStatus.Contains("ReturnRequest") });
            cbItemsByStatus.Add(new ComboBoxCheckBoxItem { Value = "Delivered", Text = Statik.GetSiparisDurumFromValue("Delivered"), IsChecked = ayar.BeymenAyar.OrderStatus.Contains("Delivered") });

            cbObjectsByStatus.ItemsSource = cbItemsByStatus;

            // The summary text shows the number of stored statuses; for example, "New,InCargo"
            // splits into 2 items and gives "Seçili (2)".
            if (!string.IsNullOrEmpty(ayar.BeymenAyar.OrderStatus))
            {
                if (ayar.BeymenAyar.OrderStatus.Split(',').Length > 0)
                {
                    cbObjectsByStatus.Text = string.Format("Seçili ({0})", ayar.BeymenAyar.OrderStatus.Split(',').Length);
                }
                else
                {
                    cbObjectsByStatus.Text = "Hiçbiri";
                }
            }

            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cb_PaazryeriAktif, ayar.BeymenAyar.MarketPlaceAktif, null);

            chkKomisyonOlarak.IsChecked = ayar.BeymenAyar.KomisyonMarketPlaceGrupdanAktar;
            chkStokAzaltmaOlarak.IsChecked = ayar.BeymenAyar.EksiStokAdediMarketPlaceGrupdanAktar;


            // The model code field can be chosen from the two extra entries passed here,
            // ED_MODEL_KODU (value 0) and Özel Alan 4 (value 6), together with whatever options
            // the helper itself supplies.
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cb_CategoryAlan, ayar.BeymenAyar.ModelKoduAlan, new List<UrunAdiEslestir>() {
                new UrunAdiEslestir{ Name= "ED_MODEL_KODU", Value=0 },
                new UrunAdiEslestir{ Name= "Özel Alan 4", Value=6 }
            });

            chkBeymenSiparisDurumuGuncellemeAktif.IsChecked = ayar.BeymenAyar.OrderStatusUpdate;
            chkIadeAktarimAktif.IsChecked = ayar.BeymenAyar.IadeAktar;
            chkVadeAktarimAktif.IsChecked = ayar.BeymenAyar.VadeAktar;
            chkKargoTeslimAktarim.IsChecked = ayar.BeymenAyar.KargoTeslimAktar;
            #endregion

            // Runs last so that it sees the credential text just loaded.
            emptyColorBackground();
        }
        /// <summary>
        /// Shows or hides each help button by looking up a control whose name equals the document's
        /// HelpCode. Documents with no matching button, or a null list, are skipped.
        /// </summary>
        private void FillHelpButtons()
        {
            var buttonList = SoldeVan.BL.Statik.GetHelpDocumentList("MARKETPLACEBEYMEN");
            if (buttonList != null)
            {
                foreach (var button in buttonList)
                {
                    var nyButton = (System.Windows.Controls.Button)this.FindName(button.HelpCode);
                    if (nyButton != null)
                    {
                        nyButton.Visibility = button.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }
        /// <summary>
        /// Turns the API key and password labels and boxes black only when both boxes contain text.
        /// With either box empty, the colours are left unchanged.
        /// </summary>
        private void emptyColorBackground()
        {
            if (!string.IsNullOrEmpty(txt_BeymenApiKey.Text))
            {
                if (!string.IsNullOrEmpty(txt_BeymenPassword.Text))
                {
                    lblBeymenApiKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("Black");
                    txt_BeymenApiKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("Black");
                    txt_BeymenApiKey.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("Black");

                    lblBeymenApiPassword.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("Black");
                    txt_BeymenPassword.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("Black");
                    txt_BeymenPassword.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("Black");
                }
            }

        }
        /// <summary>
        /// Rebuilds the summary text of the status combo box from the items' IsChecked flags each
        /// time a checkbox changes, using the same counting as the save handler.
        /// </summary>
        private void chkByStatus_Checked(object sender, RoutedEventArgs e)
        {
            var selectedItems = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cbObjectsByStatus.Items)
            {
                if (item.IsChecked)
                {
                    selectedItems.Add(item.Value);
                }
            }

            if (selectedItems.Count > 0)
            {
                cbObjectsByStatus.Text = string.Format("Seçili ({0})", selectedItems.Count);
            }
            else
            {
                cbObjectsByStatus.Text = "Hiçbiri";
            }
        }
        #endregion

        #region Cb: ComboBox
        /// <summary>
        /// Clears any row selection at once, so the combo box never holds a selected item and the
        /// checked state lives only in each item's IsChecked.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            comboBox.SelectedItem = null;
        }
        #endregion

        #region Settings Save
        /// <summary>
        /// Validates the license code, API key and password in that order, stopping at the first
        /// empty one. It then tests the credentials before anything is written.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            ayar = Statik.GetAyarlar();
            if (string.IsNullOrEmpty(txt_LisansKodu.Text.Trim()))
            {
                System.Windows.MessageBox.Show("Lütfen Lisans Kodunu Boş Bırakmayınız.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txt_LisansKodu.Focus();
                
                return;
            }
            if (string.IsNullOrEmpty(txt_BeymenApiKey.Text.Trim()))
            {
                var result = System.Windows.MessageBox.Show("Lütfen Beymen Api Key alanını boş bırakmayınız.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txt_BeymenApiKey.Focus();
                
                return;
            }

            if (string.IsNullOrEmpty(txt_BeymenPassword.Text.Trim()))
            {
                var result = System.Windows.MessageBox.Show("Lütfen Beymen Api Password alanını boş bırakmayınız.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txt_BeymenPassword.Focus();
                
                return;
            }

            var beyMen = new SoldeVan.BL.Beymen();
            // The test uses the trimmed key and password. Any status other than 200 OK shows the
            // response body and returns before the button is disabled or any setting is changed.
            var _response = beyMen.Test(txt_BeymenApiKey.Text.Trim(), txt_BeymenPassword.Text.Trim());
            if (_response.StatusCode != HttpStatusCode.OK)
            {
                var popWindow = new PopupWindow("Uyarı", "Bilgiler Hatalı. Hata Açıklaması : " + _response.Content, InfoStatus.Error).ShowDialog();
                
                return;
            }

            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Kaydediliyor...";
            // Read before the form values are copied into ayar, and compared field by field
            // further down to detect pricing changes.
            BLAyar ayarCopy = DBIslemleri.AyarSec();

            ayar.BeymenAyar.LisansKodu = txt_LisansKodu.Text.Trim();
            ayar.BeymenAyar.ApiKey = txt_BeymenApiKey.Text.Trim();
            ayar.BeymenAyar.ApiPassword = txt_BeymenPassword.Text.Trim();

            // Text such as "1.5", which the input filter lets through because it accepts dots, or
            // any other text that is not a valid integer is stored as 0, as is an empty box.
            ayar.BeymenAyar.EksiStokAdedi = !string.IsNullOrEmpty(txt_EksiStokAdedi.Text) && int.TryParse(txt_EksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;

            // If none of the three radio buttons is checked, KomisyonTipi and KomisyonDegeri keep
            // their previous values.
            if (rbl_Komisyon.IsChecked.Value)
            {
                ayar.BeymenAyar.KomisyonTipi = 1;
                ayar.BeymenAyar.KomisyonDegeri = txt_Komisyon.Text.Trim();
            }
            else if (rbl_Indirim.IsChecked.Value)
            {
                ayar.BeymenAyar.KomisyonTipi = 2;
                ayar.BeymenAyar.KomisyonDegeri = txt_Indirim.Text.Trim();
            }
            else if (rbl_Komisyon_Yada_Indirim_Yok.IsChecked.Value)
            {
                ayar.BeymenAyar.KomisyonTipi = -1;
                ayar.BeymenAyar.KomisyonDegeri = "";
            }

            // SelectedValue is null if no price type is selected, for example when the stored
            // value matched no list entry; the stored price type is then kept.
            ayar.BeymenAyar.SatisFiyatTuru = cb_SatisFiyatTur.SelectedValue?.ToString() ?? ayar.BeymenAyar.SatisFiyatTuru;
            ayar.BeymenAyar.IndirimliFiyatTur = cb_IndirimliFiyatTur.SelectedValue?.ToString() ?? ayar.BeymenAyar.IndirimliFiyatTur;
            // Convert.ToInt32 returns 0 for a null SelectedValue, so an unselected marketplace or
            // model code combo box is stored as 0.
            ayar.BeymenAyar.MarketPlaceAktif = Convert.ToInt32(cb_PaazryeriAktif.SelectedValue);
            ayar.BeymenAyar.KomisyonMarketPlaceGrupdanAktar = chkKomisyonOlarak.IsChecked.Value;
            ayar.BeymenAyar.EksiStokAdediMarketPlaceGrupdanAktar = chkStokAzaltmaOlarak.IsChecked.Value;

            ayar.BeymenAyar.ModelKoduAlan = Convert.ToInt32(cb_CategoryAlan.SelectedValue);
            ayar.BeymenAyar.BeymenStokKodAktarimTuru = Convert.ToInt32(cb_BeymenStokKodTuru.SelectedValue);
            ayar.BeymenAyar.IadeAktar = chkIadeAktarimAktif.IsChecked.Value;
            ayar.BeymenAyar.VadeAktar = chkVadeAktarimAktif.IsChecked.Value;
            ayar.BeymenAyar.KargoTeslimAktar = chkKargoTeslimAktarim.IsChecked.Value;

            // Enabling returns starts both return timers with a 10-minute interval, and disabling
            // stops both. These timer changes happen before the save itself, so they stay in
            // effect even if the save is later refused.
            if (ayar.BeymenAyar.IadeAktar)
            {
                mPTimers.timerBeymenIadePazaryeriAktar.Interval = new TimeSpan(0, 10, 0);
                mPTimers.timerBeymenIadePazaryeriAktar.Start();

                mPTimers.timerBeymenIadeCalderelAktar.Interval = new TimeSpan(0, 10, 0);
                mPTimers.timerBeymenIadeCalderelAktar.Start();
            }
            else
            {
                mPTimers.timerBeymenIadeCalderelAktar.Stop();
                mPTimers.timerBeymenIadePazaryeriAktar.Stop();
            }

            // The stock code type is sent to the server only when no integration value is cached.
            // The FillSettings call after the save then fetches it again and caches it.
            if (!Statik.EntegrasyonParameters.Any(q => q.EntegrasyonKodu == "PeraKombini" && q.TabloAlan == "PeraKombini"))
            {
                WebServisResponse webServisResponse = CalderelServis.SaveEntegrasyonId(new Entegrasyon
                {
                    EntegrasyonKodu = "PeraKombini",
                    TabloAlan = "PeraKombini",
                    AlanDeger="m1",
                    Tanim ="m1",
                    Deger = ayar.BeymenAyar.BeymenStokKodAktarimTuru.ToString()
                });
            }

            #region Sipariş Durum Değerleri Check

            var selectedItems = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cbObjectsByStatus.Items)
            {
                if (item.IsChecked)
                {
                    selectedItems.Add(item.Value);
                }
            }
            // Checked statuses are stored as a comma-separated list in item order, for example
            // "New,Delivered"; with none checked it becomes an empty string.
            ayar.BeymenAyar.OrderStatus = string.Join(",", selectedItems);

            ayar.BeymenAyar.OrderStatusUpdate = chkBeymenSiparisDurumuGuncellemeAktif.IsChecked.Value;
            // The order status update timer runs every 10 minutes while enabled.
            if (ayar.BeymenAyar.OrderStatusUpdate)
            {
                mPTimers.timerBeymenSipariDurumGuncelle.Interval = new TimeSpan(0, 10, 0);
                mPTimers.timerBeymenSipariDurumGuncelle.Start();
            }
            else
            {
                mPTimers.timerBeymenSipariDurumGuncelle.Stop();
            }

            if (ayar.BeymenAyar.VadeAktar)
            {
                // TimeSpan(1, 0, 0) gives the due-date timer a one-hour interval.
                mPTimers.timerBeymenVade.Interval = new TimeSpan(1, 0, 0);
                mPTimers.timerBeymenVade.Start();
            }
            else
            {
                mPTimers.timerBeymenVade.Stop();
            }

            #endregion

            var triggerPlatformAuto = new List<EntegrasyonTipi>();

            // Only changes to the stock reduction amount, the two price types or the commission
            // type and value prompt for an automatic product resend. Other fields are saved
            // without asking.
            if (ayarCopy.BeymenAyar.EksiStokAdedi != ayar.BeymenAyar.EksiStokAdedi ||
                    ayarCopy.BeymenAyar.SatisFiyatTuru != ayar.BeymenAyar.SatisFiyatTuru ||
                    ayarCopy.BeymenAyar.IndirimliFiyatTur != ayar.BeymenAyar.IndirimliFiyatTur ||
                    ayarCopy.BeymenAyar.KomisyonDegeri != ayar.BeymenAyar.KomisyonDegeri ||
                    ayarCopy.BeymenAyar.KomisyonTipi != ayar.BeymenAyar.KomisyonTipi
                )
            {
                var msgResult = System.Windows.MessageBox.Show("Ayarlarda değişiklik oldu! Beymen Ürünlerini Otomatik olarak gönderime hazırlamak ister misiniz?", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (msgResult == MessageBoxResult.Yes)
                {
                    triggerPlatformAuto.Add(EntegrasyonTipi.NewBeymenTr);
                }
                else
                {
                    // Declining only writes a reminder to the log; the settings are still saved in
                    // the branch below.
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now, Code = "Uyarı!", Message = "Önemli! Calderel Admin üzerinden batch çalıştırarak aktarımı tetiklemeyi unutmayın" });
                }
            }

            // When a resend was requested, saving only takes place if neither the product listing
            // worker nor the automatic product worker is busy. Otherwise the user is told to wait
            // and no settings are written.
            if (triggerPlatformAuto.Count > 0)
            {
                var backgroudListes = BackgroundWorkers.GetInstense();
                if (!backgroudListes.urunListelemeWorker.IsBusy && !backgroudListes.BeymenAutoProductWorker.IsBusy)
                {
                    // Saves, refreshes the web service code and reloads the form. It then marks
                    // the NewBeymenTr settings state as saved before starting the worker.
                    DBIslemleri.AyarKaydet(ayar, true);
                    Statik.SetWebServisKodu();
                    FillSettings();
                    AyarDurumModel ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.NewBeymenTr);
                    ayarDurum.PlatformTipi = EntegrasyonTipi.NewBeymenTr;

                    ayarDurum.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(ayarDurum);

                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Kaydet";
                    MainWindow.main.ShowInfoMessage("Ürünler Gönderilecek Hazırlanıyor. Hata alırsanız tekrar deneyiniz");
                    // The worker lists all products (TumUrunler) for the platforms collected
                    // above, with OtomatikAktarim set to false.
                    backgroudListes.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel { TumUrunler = true, Platformlar = triggerPlatformAuto, OtomatikAktarim = false });
                }
                else
                {
                    System.Windows.MessageBox.Show("Arka plan çalışan aktarımlar var. Çalışmadan kapanmasını bekleyiniz.");
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Kaydet";
                }
            }
            else
            {
                // Without a resend, the settings are saved directly and the NewBeymenTr settings
                // state is marked as saved, after which a success popup is shown.
                DBIslemleri.AyarKaydet(ayar, true);
                Statik.SetWebServisKodu();
                FillSettings();
                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = "Kaydet";
                AyarDurumModel ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.NewBeymenTr);
                ayarDurum.PlatformTipi = EntegrasyonTipi.NewBeymenTr;

                ayarDurum.Durum.AyarKayitEdildi = true;
                DBIslemleri.AyarDurumKaydet(ayarDurum);
                PopupWindow popUp = new PopupWindow("Bilgi", "Ayarlar Kaydedildi", InfoStatus.Success);
                popUp.ShowDialog();
            }

        }
        #endregion

        #region Help
        /// <summary>
        /// Shows a fixed note asking the user to fill in all fields before saving.
        /// </summary>
        private void btnCalderellHelp_Click(object sender, RoutedEventArgs e)
        {
            var popWindow = new PopupWindow("Entegrasyon Notu!", "Sayfayı tamamen doldurmadan Ayarları Kaydettiğiniz zaman (Api Key or Api Password) 5 kez yanlış girince bir saat beklemeniz gerekiyor. Lütfen Tüm Alanları Doldurun ve Ayarları Kaydedin", InfoStatus.Warning).ShowDialog();
        }

        #endregion

        #region Onlyint
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Cancels typed input containing any character other than a digit or a dot. This lets
            // "1.5" through, which the save handler then stores as 0.
            Regex regex = new Regex(@"[^0-9.]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        /// <summary>
        /// Space is blocked separately on key down, which also covers space input that the text
        /// input handler does not see.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Looks up the help text by the clicked button's Name, the same key FillHelpButtons
        /// matches against HelpCode. Nothing is shown if no document is found.
        /// </summary>
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            var helpContent = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (helpContent != null)
                MainWindow.main.PopupShow(helpContent.HelpTitle, helpContent.HelpDescription, InfoStatus.Warning);
        }
    }
}
