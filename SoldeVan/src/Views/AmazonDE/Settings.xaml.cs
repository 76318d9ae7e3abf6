/*
 * Settings page for the AmazonDE marketplace integration: it fills the option combos, loads stored
 * settings into the controls, saves them back, and runs a browser-based authorization that ends
 * with a stored platform token. The constructor builds combo sources before loading values,
 * because LoadSettings selects items by value and needs the sources in place. Saving copies the
 * controls into the settings object, persists it and reloads the page. When pricing, stock or
 * commission fields changed and the user agrees, it also starts a background product listing for
 * AmazonDE. Authorization opens an incognito Chrome window at the consent page, a DispatcherTimer
 * polls its address every three seconds, and GetToken parses the redirect, checks the state value
 * and exchanges the code for a token. The fields driver, timer and state are shared by
 * ReCreateAuth, Timer_Tick and GetToken for one authorization run.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Tools;
using Newtonsoft.Json;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views.Shared;
using Key = System.Windows.Input.Key;

namespace SoldeVan.Views.AmazonDE
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// Browser started by ReCreateAuth for one authorization; Timer_Tick reads its address, and
        /// either GetToken or the Timer_Tick error path quits it.
        /// </summary>
        IWebDriver driver;
        /// <summary>
        /// Polling timer for the authorization window; one instance lives as long as the page, so
        /// ReCreateAuth detaches its handler before attaching it again.
        /// </summary>
        DispatcherTimer timer = new DispatcherTimer();
        /// <summary>
        /// Random value sent with the consent URL and compared in GetToken with the state echoed
        /// back in the redirect; a mismatch stops the token exchange.
        /// </summary>
        string state = "";
        /// <summary>
        /// Supplies the state generator, application id, token address and client credentials used
        /// by the authorization flow.
        /// </summary>
        AmazonApi api = new AmazonApi(EntegrasyonTipi.AmazonDE);
        private readonly EntegrasyonTipi _entegrasyonTipi = EntegrasyonTipi.AmazonDE;
        
        private MarketplaceTimers _marketplaceTimers;
        
        /// <summary>
        /// Order matters: named controls exist only after InitializeComponent, and SetComboBoxItems
        /// must run before LoadSettings so that stored values can select matching items.
        /// </summary>
        public Settings()
        {
            InitializeComponent();
            SetComboBoxItems();
            LoadSettings();
            GetHelpDocument();
            _marketplaceTimers = MarketplaceTimers.GetInstense();
        }

        /// <summary>
        /// Builds item lists of display text (Ozellik) and value (Deger); every combo here uses
        /// Deger as its selected value, so saved settings are these value strings or their integer
        /// forms.
        /// </summary>
        private void SetComboBoxItems()
        {
            List<OzellikDeger> barkodaGoreComboSource = new List<OzellikDeger>();

            barkodaGoreComboSource = new List<OzellikDeger>();
            barkodaGoreComboSource.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.Seciniziniz], Deger = "-1" });
            barkodaGoreComboSource.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.Barkod], Deger = "0" });
            barkodaGoreComboSource.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.StokKodu], Deger = "1" });
            barkodaGoreComboSource.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.SetProductOzelKod1], Deger = "2" });
            barkodaGoreComboSource.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.SetProductOzelKod2], Deger = "3" });
            barkodaGoreComboSource.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.SetProductOzelKod3], Deger = "4" });
            barkodaGoreComboSource.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.GoogleAdwordsDegeri], Deger = "5" });
            barkodaGoreComboSource.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.ÜrünKodu], Deger = "12" });

            // Newer web site versions get extra source fields: value 14, plus the loop's fourteen
            // entries with values 7 through 20, each labelled with the stock code text followed by
            // its number, for example the number 7 with value "7".
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                barkodaGoreComboSource.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.UreticiKodu], Deger = "14" });
                for (int i = 7; i < 21; i++)
                {
                    barkodaGoreComboSource.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.StokKoduDeger] + i, Deger = i.ToString() });
                }
            }

            cb_SatisFiyatTur.SelectedValuePath = "Deger";
            cb_SatisFiyatTur.DisplayMemberPath = "Ozellik";
            // Both price combos are bound to the same list instance.
            cb_SatisFiyatTur.ItemsSource = barkodaGoreComboSource;

            cb_IndirimliFiyatTur.SelectedValuePath = "Deger";
            cb_IndirimliFiyatTur.DisplayMemberPath = "Ozellik";
            cb_IndirimliFiyatTur.ItemsSource = barkodaGoreComboSource;
            
            // The barcode transfer combo uses its own numbering, where stock code is 0 and barcode
            // is 2, unlike the price lists above; saved transfer values must be read against this
            // list.
            var barkodaGoreComboSource1 = new List<OzellikDeger>();

            barkodaGoreComboSource1 = new List<OzellikDeger>();
            barkodaGoreComboSource1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.Seciniziniz], Deger = "-1" });
            barkodaGoreComboSource1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.StokKodu], Deger = "0" });
            barkodaGoreComboSource1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.Barkod], Deger = "2" });
            barkodaGoreComboSource1.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.GoogleAdwordsDegeri], Deger = "3" });

            cb_BarkodaGoreAktar.SelectedValuePath = "Deger";
            cb_BarkodaGoreAktar.DisplayMemberPath = "Ozellik";
            cb_BarkodaGoreAktar.ItemsSource = barkodaGoreComboSource1;
            // Index 0 is the placeholder with value -1, which btnSaveSettings_Click refuses to
            // save.
            cb_BarkodaGoreAktar.SelectedIndex = 0;

            // The origin and language sections appear only from the given web site versions
            // onward; below them the grids collapse.
            gridMenseiler.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
            gridDil.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 213, 10) ? Visibility.Visible : Visibility.Collapsed;

            // Language choices are the placeholder "-1" followed by each available language, whose
            // shown text equals its stored value.
            var diller = new List<OzellikDeger>();
            diller.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.Seciniziniz], Deger = "-1" });
            diller.AddRange(Statik.kullanilabilirDiller.Select(x => new OzellikDeger { Ozellik = x, Deger = x }).ToList());

            cbAmazonDil.SelectedValuePath = "Deger";
            cbAmazonDil.DisplayMemberPath = "Ozellik";
            cbAmazonDil.ItemsSource = diller;
            cbAmazonDil.SelectedValue = "-1";
        }

        /// <summary>
        /// Copies the stored AmazonDE settings into the controls; it runs again after each save and
        /// after a successful authorization to refresh the page.
        /// </summary>
        private void LoadSettings()
        {
            BLAyar ayarlar = Statik.GetAyarlar();
            string barkoadGoreAktarMarketPlaceGrup = string.Empty;
            var entegrasyonParameters = Statik.EntegrasyonParameters;
            // The barcode transfer choice can be fixed at marketplace group level. The cached
            // integration parameters are searched first, and Single is reached only after Any
            // found a match, so it throws only if more than one entry matches.
            if (entegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.ENTEGRASYON_KODU]
                                               && x.TabloAlan ==
                                               Statik.Dil[tlKey.barkodaGoreAktarilsin].ToString()))
            {
                barkoadGoreAktarMarketPlaceGrup = entegrasyonParameters.Single(x =>
                        x.EntegrasyonKodu == Statik.Dil[tlKey.ENTEGRASYON_KODU]
                        && x.TabloAlan == Statik.Dil[tlKey.barkodaGoreAktarilsin].ToString())
                    .Deger;
            }
            else
            {
                // With nothing cached, the service is asked; a non-empty answer is put on the
                // request and added to the cache, so later loads find it without calling the
                // service.
                Entegrasyon request = new Entegrasyon
                {
                    EntegrasyonKodu = Statik.Dil[tlKey.ENTEGRASYON_KODU],
                    TabloAlan = Statik.Dil[tlKey.barkodaGoreAktarilsin].ToString(),
                    AlanDeger = Statik.Dil[tlKey.barkodaGoreAktarilsin].ToString(),
                    Tanim = Statik.Dil[tlKey.barkodaGoreAktarilsin].ToString()
                };

                barkoadGoreAktarMarketPlaceGrup = CalderelServis.SelectEntegrasyonId(request);

                if (!string.IsNullOrEmpty(barkoadGoreAktarMarketPlaceGrup))
                {
                    request.Deger = barkoadGoreAktarMarketPlaceGrup;
                    Statik.EntegrasyonParameters.Add(request);
                }
            }

            // A stored license code wins; only when it is empty and the application code list has
            // an AmazonDE entry is that entry's license code shown instead.
            if (string.IsNullOrEmpty(ayarlar.AmazonDEAyar.LisansKodu)
                && SoldeVan.BL.Statik.UygulamaKodlar != null
                && SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == _entegrasyonTipi.ToString()))
                txt_LisansKodu.Text = SoldeVan.BL.Statik.UygulamaKodlar
                    .Where(x => x.ApplicationCode == _entegrasyonTipi.ToString()).FirstOrDefault().LicenceCode;
            else
                txt_LisansKodu.Text = ayarlar.AmazonDEAyar.LisansKodu;

            txt_EksiStokAdedi.Text = ayarlar.AmazonDEAyar.EksiStokAdedi.ToString();

            // Commission type 1 means a percentage and 2 a fixed amount; any other value,
            // including the -1 written on save, clears both fields and checks the no-commission
            // option.
            if (ayarlar.AmazonDEAyar.KomisyonTipi == 1)
            {
                Rb_YuzdeDegeriUzerindenKomisyonAl.IsChecked = true;
                txt_KomisyonYuzdeDeger.Text = ayarlar.AmazonDEAyar.KomisyonDegeri;
            }
            else if (ayarlar.AmazonDEAyar.KomisyonTipi == 2)
            {
                rb_SabitDegerUzerindenKomisyonAl.IsChecked = true;
                txt_SabitKomisyonDeger.Text = ayarlar.AmazonDEAyar.KomisyonDegeri;
            }
            else
            {
                txt_SabitKomisyonDeger.Text = "";
                txt_KomisyonYuzdeDeger.Text = "";
                Rb_YuzdeDegeriUzerindenKomisyonAl.IsChecked = false;
                rb_SabitDegerUzerindenKomisyonAl.IsChecked = false;
                RD_KomisyonAlma.IsChecked = true;
            }

            // The stored choice is selected first and then replaced when a group value exists. In
            // that case the combo is locked and the in-memory setting takes the group value, so a
            // group value of "2" both selects barcode and blocks editing.
            cb_BarkodaGoreAktar.SelectedValue = ayarlar.AmazonDEAyar.BarkodaGoreAktar;

            if (!string.IsNullOrEmpty(barkoadGoreAktarMarketPlaceGrup))
            {
                cb_BarkodaGoreAktar.SelectedValue = barkoadGoreAktarMarketPlaceGrup;
                cb_BarkodaGoreAktar.IsEnabled = false;
                ayarlar.AmazonDEAyar.BarkodaGoreAktar = Convert.ToInt32(barkoadGoreAktarMarketPlaceGrup);
            }

            txtTeslimatSuresi.Text = ayarlar.AmazonDEAyar.TeslimatSuresi.ToString();
            // Price types are stored as strings, and ToString keeps the comparison working with
            // the string values of the combo items.
            cb_SatisFiyatTur.SelectedValue = ayarlar.AmazonDEAyar.SatisFiyatTuru.ToString();
            cb_IndirimliFiyatTur.SelectedValue = ayarlar.AmazonDEAyar.IndirimliFiyatTur.ToString();
            // Shared helpers fill and select the marketplace-active, brand and origin combos; the
            // brand combo gets one extra entry with value 0 for a different brand field.
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cb_MarketPlaceAktif
                , ayarlar.AmazonDEAyar.MarketPlaceAktif);

            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cb_MarkaAlani
                , ayarlar.AmazonDEAyar.MarkaAlani, new List<UrunAdiEslestir>
                {
                    new UrunAdiEslestir
                    {
                        Name = Statik.Dil[tlKey.DigerMarkaAlani],
                        Value = 0
                    }
                });

            CalderelEslestirmeAlanlari.FillMenseiCombobox(cbMenseiAlanlar, ayarlar.AmazonDEAyar.Mensei);
            ChkKomisyonMarketPlaceGrupdanAktar.IsChecked = ayarlar.AmazonDEAyar.KomisyonMarketPlaceGrupdanAktar;
            chkEksiStokAdediMarketPlaceGruptanAktar.IsChecked =
                ayarlar.AmazonDEAyar.EksiStokAdediMarketPlaceGrupdanAktar;

            // An empty language selects the placeholder "-1", and a saved "-1" leads to the same
            // selection.
            cbAmazonDil.SelectedValue = !string.IsNullOrEmpty(ayarlar.AmazonDEAyar.Dil)
                ? ayarlar.AmazonDEAyar.Dil
                : "-1";

            cbFiyatGuncelle.IsChecked = ayarlar.AmazonDEAyar.FiyatGuncelle;
            // A stored merchant id means authorization has been done, and the button is painted
            // green to show it.
            if (!string.IsNullOrEmpty(ayarlar.AmazonDEAyar.MerchantID))
            {
                btnAmazonAuth.Background = Brushes.Green;
            }
        }

        /// <summary>
        /// Validates the input, copies the controls into the settings, and then either starts a
        /// product relisting or shows a success popup. After validation passes, the button is
        /// disabled, and each normal return re-enables it.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            BLAyar ayarlar = Statik.GetAyarlar();

            if (string.IsNullOrEmpty(txt_LisansKodu.Text.Trim()))
            {
                MessageBox.Show(Statik.Dil[tlKey.LisansKodunuBosBirakamazsiniz], Statik.Dil[tlKey.Uyari],
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                txt_LisansKodu.Focus();
                return;
            }

            // The placeholder value -1 blocks saving, so the user has to choose a transfer field.
            if (System.Convert.ToInt32(cb_BarkodaGoreAktar.SelectedValue) == -1)
            {
                MessageBox.Show(Statik.Dil[tlKey.BarkodaGoreAktarSeciniz], Statik.Dil[tlKey.Uyari], MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }

            // While the save runs, the button shows the checking text instead of its usual
            // caption.
            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = Statik.Dil[tlKey.Kontrol];

            // Read before any field is changed, so the comparison further down can check the last
            // saved values against the new ones.
            var oncekiDeger = DBIslemleri.AyarSec();

            ayarlar.AmazonDEAyar.LisansKodu = txt_LisansKodu.Text.Trim();
            // An empty field, or text that is not a valid integer, is stored as 0.
            ayarlar.AmazonDEAyar.EksiStokAdedi =
                !string.IsNullOrEmpty(txt_EksiStokAdedi.Text) && int.TryParse(txt_EksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;

            // If none of the three commission options is checked, type and value keep their
            // earlier values.
            if (Rb_YuzdeDegeriUzerindenKomisyonAl.IsChecked.Value)
            {
                ayarlar.AmazonDEAyar.KomisyonTipi = 1;
                ayarlar.AmazonDEAyar.KomisyonDegeri = txt_KomisyonYuzdeDeger.Text.Trim();
            }
            else if (rb_SabitDegerUzerindenKomisyonAl.IsChecked.Value)
            {
                ayarlar.AmazonDEAyar.KomisyonTipi = 2;
                ayarlar.AmazonDEAyar.KomisyonDegeri = txt_SabitKomisyonDeger.Text.Trim();
            }
            else if (RD_KomisyonAlma.IsChecked.Value)
            {
                ayarlar.AmazonDEAyar.KomisyonTipi = -1;
                ayarlar.AmazonDEAyar.KomisyonDegeri = "";
            }

            // A null selection keeps the previous price type instead of storing null.
            ayarlar.AmazonDEAyar.SatisFiyatTuru = cb_SatisFiyatTur.SelectedValue?.ToString() ?? ayarlar.AmazonDEAyar.SatisFiyatTuru;
            ayarlar.AmazonDEAyar.IndirimliFiyatTur = cb_IndirimliFiyatTur.SelectedValue?.ToString() ?? ayarlar.AmazonDEAyar.IndirimliFiyatTur;
            ayarlar.AmazonDEAyar.MarketPlaceAktif = System.Convert.ToInt32(cb_MarketPlaceAktif.SelectedValue);
            ayarlar.AmazonDEAyar.Mensei = System.Convert.ToInt32(cbMenseiAlanlar.SelectedValue);
            // Empty delivery time is stored as 0; other text is trimmed and converted to an
            // integer.
            ayarlar.AmazonDEAyar.TeslimatSuresi =
                !string.IsNullOrEmpty(txtTeslimatSuresi.Text) ? Convert.ToInt32(txtTeslimatSuresi.Text.Trim()) : 0;
            ayarlar.AmazonDEAyar.MarkaAlani = Convert.ToInt32(cb_MarkaAlani.SelectedValue);
            ayarlar.AmazonDEAyar.KomisyonMarketPlaceGrupdanAktar = ChkKomisyonMarketPlaceGrupdanAktar.IsChecked.Value;
            ayarlar.AmazonDEAyar.EksiStokAdediMarketPlaceGrupdanAktar =
                chkEksiStokAdediMarketPlaceGruptanAktar.IsChecked.Value;
            ayarlar.AmazonDEAyar.BarkodaGoreAktar = Convert.ToInt32(cb_BarkodaGoreAktar.SelectedValue);
            // With no language chosen, the placeholder "-1" is stored, and LoadSettings selects
            // the placeholder again for it.
            ayarlar.AmazonDEAyar.Dil = cbAmazonDil.SelectedValue.ToString();
            ayarlar.AmazonDEAyar.FiyatGuncelle = cbFiyatGuncelle.IsChecked.Value;

            List<EntegrasyonTipi> listEntegrasyonTipiUrunGuncelle = new List<EntegrasyonTipi>();
            // With no cached group parameter for barcode transfer, the chosen value is saved to
            // the service under the same codes LoadSettings queries, so a later load can find it
            // and lock the combo.
            if (!Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == Statik.Dil[tlKey.ENTEGRASYON_KODU]
                                                       && x.AlanDeger ==
                                                       Statik.Dil[tlKey.barkodaGoreAktarilsin].ToString()))
            {
                Entegrasyon request = new Entegrasyon
                {
                    EntegrasyonKodu = Statik.Dil[tlKey.ENTEGRASYON_KODU],
                    TabloAlan = Statik.Dil[tlKey.barkodaGoreAktarilsin].ToString(),
                    AlanDeger = Statik.Dil[tlKey.barkodaGoreAktarilsin].ToString(),
                    Tanim = Statik.Dil[tlKey.barkodaGoreAktarilsin].ToString(),
                    Deger = ayarlar.AmazonDEAyar.BarkodaGoreAktar.ToString()
                };
                var result = CalderelServis.SaveEntegrasyonId(request);
            }

            // Only these five fields trigger the relisting question; changing, for example, the
            // delivery time or the language saves without asking.
            if (oncekiDeger.AmazonDEAyar.EksiStokAdedi != ayarlar.AmazonDEAyar.EksiStokAdedi
                || oncekiDeger.AmazonDEAyar.SatisFiyatTuru != ayarlar.AmazonDEAyar.SatisFiyatTuru
                || oncekiDeger.AmazonDEAyar.IndirimliFiyatTur != ayarlar.AmazonDEAyar.IndirimliFiyatTur
                || oncekiDeger.AmazonDEAyar.KomisyonDegeri != ayarlar.AmazonDEAyar.KomisyonDegeri
                || oncekiDeger.AmazonDEAyar.KomisyonTipi != ayarlar.AmazonDEAyar.KomisyonTipi)
            {
                // Yes queues AmazonDE for relisting. No logs a cancellation message, and the
                // settings are still saved further down without relisting.
                if (MessageBox.Show(Statik.Dil[tlKey.AyarDegisti],
                        Statik.Dil[tlKey.Uyari],
                        MessageBoxButton.YesNo,
                        MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    listEntegrasyonTipiUrunGuncelle.Add(_entegrasyonTipi);
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now,
                        Code = LogKodlari.Genel.GetStringValue(),
                        Message = Statik.Dil[tlKey.IslemIptalMesaj]
                    });
                }
            }

            if (listEntegrasyonTipiUrunGuncelle.Count > 0)
            {
                var backgroundWorkers = BackgroundWorkers.GetInstense();
                // While either worker is running, nothing is written to the database: the user is
                // told, the button is restored and the method returns.
                if (backgroundWorkers.urunListelemeWorker.IsBusy || backgroundWorkers.amznAutoProductWorker.IsBusy)
                {
                    MessageBoxResult result = MessageBox.Show(Statik.Dil[tlKey.AyarKaydedilemediYenidenDenemeleniyor]);
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = Statik.Dil[tlKey.KaydetVeUrunleriAktar];
                    return;
                }
                else
                {
                    // The same save, web service code refresh and reload as on the plain path run
                    // first, and only then is the listing worker started.
                    DBIslemleri.AyarKaydet(ayarlar, true);
                    Statik.SetWebServisKodu();
                    LoadSettings();

                    // Marks the AmazonDE settings as saved in the stored status record.
                    var ayarDurum = DBIslemleri.AyarDurumGetir(_entegrasyonTipi);

                    ayarDurum.PlatformTipi = _entegrasyonTipi;
                    ayarDurum.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(ayarDurum);

                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = Statik.Dil[tlKey.KaydetVeUrunleriAktar];

                    MainWindow.main.ShowWindow(Statik.Dil[tlKey.AmazonAktarilacak]);

                    // Lists all products for the queued platforms, here only AmazonDE, as a manual
                    // rather than automatic transfer.
                    backgroundWorkers.urunListelemeWorker.RunWorkerAsync(
                        new WorkerUrunListelemeRequestModel()
                        {
                            TumUrunler = true, Platformlar = listEntegrasyonTipiUrunGuncelle,
                            OtomatikAktarim = false
                        });
                }

                return;
            }

            // Path without relisting: the same save, reload and status update, followed by a
            // success popup.
            DBIslemleri.AyarKaydet(ayarlar, true);
            Statik.SetWebServisKodu();
            LoadSettings();

            var ayarDurum1 = DBIslemleri.AyarDurumGetir(_entegrasyonTipi);

            ayarDurum1.PlatformTipi = _entegrasyonTipi;
            ayarDurum1.Durum.AyarKayitEdildi = true;
            DBIslemleri.AyarDurumKaydet(ayarDurum1);

            btnSaveSettings.IsEnabled = true;
            btnSaveSettings.Content = Statik.Dil[tlKey.KaydetVeUrunleriAktar];

            PopupWindow objPopup = new PopupWindow(Statik.Dil[tlKey.AyarlarBasariylaKaydedildi], Statik.Dil[tlKey.Basarili],
                InfoStatus.TypeSuccess);
            objPopup.ShowDialog();
        }

        /// <summary>
        /// Swallows the space key in the fields wired to this handler, so no space is typed into
        /// them.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
                e.Handled = true;
        }

        /// <summary>
        /// Checks each piece of typed text, not the whole field: digits, a lone dot, or digits
        /// around one dot pass. For example, "7" and "." pass, while "a" and "1.2.3" are rejected.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^[.][0-9]+$|^[0-9]*[.]{0,1}[0-9]*$");
            e.Handled = !regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Opens the exemption settings window for AmazonDE without blocking this page.
        /// </summary>
        private void btnAmazonDEMuafiyetAyari_Click(object sender, RoutedEventArgs e)
        {
            var muafiyetAyarlari = new SoldeVan.AmazonMuafiyetAyarlariWindow(EntegrasyonTipi.AmazonDE);
            muafiyetAyarlari.Show();
        }

        /// <summary>
        /// The clicked button's Name is used as the help code; when a document exists for it, its
        /// title and text appear in a help popup.
        /// </summary>
        private void HelpClick(object sender, RoutedEventArgs e)
        {

            var currentHelpDocument = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (currentHelpDocument != null)
            {
                MainWindow.main.PopupShow(currentHelpDocument.HelpTitle, currentHelpDocument.HelpDescription,
                    InfoStatus.TypeHelp);
            }
        }
        /// <summary>
        /// Shows or hides the help buttons whose names match this page's document help codes;
        /// buttons without a matching document keep the visibility they were declared with.
        /// </summary>
        private void GetHelpDocument()
        {
            var documents = SoldeVan.BL.Statik.GetHelpDocumentList("AmazonDESettings");
            if (documents != null)
            {
                foreach (var document in documents)
                {
                    Button btn = (Button)this.FindName(document.HelpCode);
                    if (btn != null)
                    {
                        btn.Visibility = document.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>
        /// With a merchant id already stored, authorization is repeated only after the user
        /// confirms; otherwise it starts at once.
        /// </summary>
        private void btnAmazonAuth_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(Statik.GetAyarlar().AmazonDEAyar.MerchantID))
            {
                if (MessageBox.Show(Statik.Dil[tlKey.YenidenYetkiSorusu],
                        Statik.Dil[tlKey.Uyari], MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    ReCreateAuth();
                }
            }
            else
            {
                ReCreateAuth();
            }

        }

        /// <summary>
        /// Starts authorization: it creates a new state value, opens incognito Chrome at the
        /// consent URL carrying the application id and that state, then starts the three-second
        /// timer. An error before the timer starts is only logged.
        /// </summary>
        private void ReCreateAuth()
        {
            try
            {
                // A fifteen-character value is kept in the state field for the check in GetToken.
                state = api.StateRandomString(15);

                var options = new ChromeOptions();
                options.AddArguments(@"incognito");
                driver = new ChromeDriver(options);

                string url =
                    $"{Statik.AuthorizationDomain}/apps/authorize/consent?application_id={api.appId}&state={state}";
                driver.Navigate().GoToUrl(url);
                // Removing before adding keeps a single handler across repeated authorizations,
                // because delegates for the same method and instance compare equal; without it,
                // every run would add one more Timer_Tick call per tick.
                timer.Tick -= new EventHandler(Timer_Tick);
                timer.Tick += new EventHandler(Timer_Tick);
                timer.Interval = new TimeSpan(0, 0, 3);
                timer.Start();
            }
            catch (Exception ex)
            {
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                {
                    Code = LogKodlari.MarketplaceAmazonSaticiEntegrasyonu.GetStringValue(),
                    IsError = true,
                    Message = ex.Message,
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.AmazonDE.GetStringValue2()
                });
            }
        }

        /// <summary>
        /// Runs every three seconds while the timer is on. Once the browser address is not a
        /// localhost one and contains the seller app OAuth path, the address goes to GetToken. If
        /// reading the address throws, for example after the window is closed, the catch stops
        /// polling, quits the driver, tells the user and logs the error.
        /// </summary>
        void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                string url = driver.Url;
                if (url.IndexOf("localhost") == -1)
                {
                    if (url.IndexOf("myapps/apps/oauth") != -1)
                    {
                        GetToken(url);
                    }
                }
            }
            catch (Exception ex)
            {
                timer.Stop();
                driver.Quit();
                MessageBox.Show(Statik.Dil[tlKey.IslemTamamlanamadi]);

                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                {
                    Code = LogKodlari.MarketplaceAmazonSaticiEntegrasyonu.GetStringValue(),
                    IsError = true,
                    Message = ex.Message,
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.AmazonDE.GetStringValue2()
                });
            }
        }

        /// <summary>
        /// Stops polling and closes the browser first, then reads three query values from the
        /// redirect address and exchanges the code for a token.
        /// </summary>
        public void GetToken(string Url)
        {
            try
            {
                timer.Stop();
                driver.Quit();

                // Each value runs from its marker to the next "&", except the code, which runs to
                // the end of the address and so must be the last parameter. For
                // "...?selling_partner_id=A1B&state=xyz&spapi_oauth_code=C7" this gives A1B, xyz
                // and C7. A missing marker makes IndexOf return -1 and Substring throw, and the
                // catch logs it.
                string first_String = "selling_partner_id=";
                string last_String = Url.Substring(Url.IndexOf(first_String), Url.Length - Url.IndexOf(first_String));
                string selling_partner_id = last_String.Substring(first_String.Length,
                    last_String.IndexOf("&") - first_String.Length);

                first_String = "state=";
                string last_String1 = Url.Substring(Url.IndexOf(first_String), Url.Length - Url.IndexOf(first_String));
                var state_res = last_String1.Substring(first_String.Length,
                    last_String1.IndexOf("&") - first_String.Length);

                first_String = "spapi_oauth_code=";
                string last_String2 = Url.Substring(Url.IndexOf(first_String), Url.Length - Url.IndexOf(first_String));
                string code = last_String2.Substring(first_String.Length, last_String2.Length - first_String.Length);

                // An empty value ends the flow with a message and a log entry that includes the
                // address.
                if (string.IsNullOrEmpty(code) || string.IsNullOrEmpty(state_res) ||
                    string.IsNullOrEmpty(selling_partner_id))
                {
                    MessageBoxResult result1 = MessageBox.Show(Statik.Dil[tlKey.IslemTamamlanamadi]);
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                    {
                        Code = LogKodlari.MarketplaceAmazonSaticiEntegrasyonu.GetStringValue(),
                        IsError = true,
                        Message = Statik.Dil[tlKey.CodeNullError] + Url,
                        LogDate = DateTime.Now,
                        Pazaryeri = EntegrasyonTipi.AmazonDE.GetStringValue2()
                    });
                    return;
                }

                // Only a state equal to the one sent by ReCreateAuth lets the code be exchanged;
                // otherwise both values are logged.
                if (state == state_res)
                {
                    var client = new RestClient(api.TokenAddress);
                    client.Timeout = -1;
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    // The JSON body carries the authorization code, the grant type and the client
                    // credentials, with null properties left out.
                    var body = JsonConvert.SerializeObject(new AuthCodeTokenRequest
                    {
                        code = code,
                        grant_type = "authorization_code",
                        client_id = api.ClientId,
                        client_secret = api.ClientSecret
                    }, Formatting.Indented, new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                    request.AddParameter("application/json", body, ParameterType.RequestBody);
                    IRestResponse response = client.Execute(request);
                    // Success needs both HTTP 200 and a refresh token in the response; any other
                    // outcome shows a failure message and logs the response body.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var token = JsonConvert.DeserializeObject<AmazonTokenModel>(response.Content);
                        if (token.refresh_token != null)
                        {
                            // Expiry is now plus expires_in seconds, so 3600 gives one hour from
                            // now; the whole token is then stored as JSON for AmazonDE.
                            token.tokenTime = DateTime.Now.AddSeconds(Convert.ToInt32(token.expires_in));
                            DBIslemleri.PlatformToken.Kaydet(new BLPlatformToken
                            {
                                Platform = _entegrasyonTipi,
                                Token = JsonConvert.SerializeObject(token)
                            });

                            // The selling partner id becomes the merchant id, and the reload
                            // repaints the authorization button green.
                            var magazaAyar = Statik.GetAyarlar();
                            magazaAyar.AmazonDEAyar.MerchantID = selling_partner_id;
                            DBIslemleri.AyarKaydet(magazaAyar, true);
                            LoadSettings();
                            MessageBox.Show(Statik.Dil[tlKey.YetkilendirmeBasariliMesaji]);
                        }
                        else
                        {
                            MessageBoxResult result1 = MessageBox.Show(Statik.Dil[tlKey.IslemTamamlanamadi]);
                            SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                            {
                                Code = LogKodlari.MarketplaceAmazonSaticiEntegrasyonu.GetStringValue(),
                                IsError = true,
                                Message = response.Content,
                                LogDate = DateTime.Now,
                                Pazaryeri = EntegrasyonTipi.AmazonDE.GetStringValue2()
                            });
                        }
                    }
                    else
                    {
                        MessageBoxResult result1 = MessageBox.Show(Statik.Dil[tlKey.IslemTamamlanamadi]);
                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                        {
                            Code = LogKodlari.MarketplaceAmazonSaticiEntegrasyonu.GetStringValue(),
                            IsError = true,
                            Message = response.Content,
                            LogDate = DateTime.Now,
                            Pazaryeri = EntegrasyonTipi.AmazonDE.GetStringValue2()
                        });
                    }
                }
                else
                {
                    MessageBoxResult result1 = MessageBox.Show(Statik.Dil[tlKey.IslemTamamlanamadi]);
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                    {
                        Code = LogKodlari.MarketplaceAmazonSaticiEntegrasyonu.GetStringValue(),
                        IsError = true,
                        Message = Statik.Dil[tlKey.StateNotValid] + state + "  " + state_res,
                        LogDate = DateTime.Now,
                        Pazaryeri = EntegrasyonTipi.AmazonDE.GetStringValue2()
                    });
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from parsing or from the request are logged together with the address
                // and the exception message.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                {
                    Code = LogKodlari.MarketplaceAmazonSaticiEntegrasyonu.GetStringValue(),
                    IsError = true,
                    Message = Statik.Dil[tlKey.GetTokenException] + Url + " // Service Error : " + ex.Message,
                    LogDate = DateTime.Now,
                    Pazaryeri = EntegrasyonTipi.AmazonDE.GetStringValue2()
                });
            }
        }
    }
}
