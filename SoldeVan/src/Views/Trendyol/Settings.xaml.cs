/*
 * Loads, shows and saves the marketplace settings panel. The constructor reads the shared settings
 * object, fills the choice lists in Options, copies stored values into the controls in ayarGetir,
 * and shows or hides help buttons. ayarGetir sets SelectedValue on combo boxes whose items Options
 * supplies, so Options must run first. The save handler validates the form and tests the
 * credentials against the marketplace service. It then writes an integration record if none is
 * cached, copies control values back into the settings object, starts or stops the shared timers,
 * and either saves directly or saves and queues a full product relisting.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Trendyol
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Settings.xaml etkileşim mantığı
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// Settings object from Statik.GetAyarlar. It is reloaded at the start of ayarGetir and of
        /// the save handler, and written back through DBIslemleri.AyarKaydet.
        /// </summary>
        BLAyar ayar;
        /// <summary>
        /// Shared timer holder whose timers the save handler starts, stops and gives new intervals.
        /// It is assigned last in the constructor, and only the save handler uses it.
        /// </summary>
        MarketplaceTimers timers;
        public Settings()
        {
            InitializeComponent();
            ayar = Statik.GetAyarlar();
            Options();
            // Uses the lists Options has just bound, so a stored number can select its matching
            // entry by value.
            ayarGetir();
            SetHelpDocuments();
            timers = MarketplaceTimers.GetInstense();
        }

        #region Methods

        /// <summary>
        /// Fills the barcode-type, address and product-id combo boxes and sets group visibility by
        /// web site version. Each OzellikDeger pairs a display text (Ozellik) with a string value
        /// (Deger). SelectedValuePath "Deger" lets ayarGetir select entries with ToString() of a
        /// stored integer, and lets the save handler read them back with Convert.ToInt32 or
        /// ToString().
        /// </summary>
        private void Options()
        {
            List<OzellikDeger> barkodTuru = new List<OzellikDeger>();
            // Base list with values -1 to 6, where "Hiçbiri" carries -1.
            barkodTuru = new List<OzellikDeger>
            {
                new OzellikDeger { Ozellik = "Hiçbiri", Deger = "-1" },
                new OzellikDeger { Ozellik = "EAN13", Deger = "0" },
                new OzellikDeger { Ozellik = "EAN14", Deger = "1" },
                new OzellikDeger { Ozellik = "EAN8", Deger = "2" },
                new OzellikDeger { Ozellik = "ITF", Deger = "3" },
                new OzellikDeger { Ozellik = "ISBN", Deger = "4" },
                new OzellikDeger { Ozellik = "PROPRIETARY", Deger = "5" },
                new OzellikDeger { Ozellik = "UPCA", Deger = "6" }
            };
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                barkodTuru.Add(new OzellikDeger { Ozellik = "CHINDRUG", Deger = "8" });
                for (int i = 7; i < 21; i++)
                {
                    barkodTuru.Add(new OzellikDeger { Ozellik = "CODE128V" + i, Deger = i.ToString() });
                }
            }

            chk_FiyatTuru.SelectedValuePath = "Deger";
            chk_FiyatTuru.DisplayMemberPath = "Ozellik";
            // The same list instance is bound to both price combo boxes. They share items, but
            // each keeps its own selection.
            chk_FiyatTuru.ItemsSource = barkodTuru;

            chkIndirimlifiyat.SelectedValuePath = "Deger";
            chkIndirimlifiyat.DisplayMemberPath = "Ozellik";
            chkIndirimlifiyat.ItemsSource = barkodTuru;

            // Synchronous call made while the control is being built. Nothing here catches an
            // exception, so a failure propagates out of Options and the constructor.
            var addressList = new BL.Trendyol().GetStoreAddressLists(5000).supplierAddresses.ToList();
            // Keeps only addresses flagged as shipment addresses. An address with id 12 shows as
            // "[12] city : district" and selects by the value "12", which the save handler
            // converts back to an int.
            var shipmentAdresList = addressList.Where(t => t.shipmentAddress == true).Select(t => new OzellikDeger
            {
                Ozellik = $"[{t.id}] {t.city} : {t.district}",
                Deger = t.id.ToString(),
                DegiskenAdi = "<A id='{t.id}'>[{t.id}] {t.city} : {t.district} </A>"
            }).ToList();

            cbShipmentAddress.SelectedValuePath = "Deger";
            cbShipmentAddress.DisplayMemberPath = "Ozellik";
            cbShipmentAddress.ItemsSource = shipmentAdresList;

            // Same projection for returning addresses. An address carrying both flags appears in
            // both lists.
            var returnAdresList = addressList.Where(t => t.returningAddress == true).Select(t => new OzellikDeger
            {
                Ozellik = $"[{t.id}] {t.city} : {t.district}",
                Deger = t.id.ToString(),
                DegiskenAdi = "<A id='{t.id}'>[{t.id}] {t.city} : {t.district} </A>"
            }).ToList();

            cbReturningAddress.SelectedValuePath = "Deger";
            cbReturningAddress.DisplayMemberPath = "Ozellik";
            cbReturningAddress.ItemsSource = returnAdresList;

            // Product id choice with values "0" to "10". ayarGetir selects with
            // TYBarkodTuru.ToString(), and the save handler stores Convert.ToInt32 of the chosen
            // Deger.
            var DegerList = new List<OzellikDeger>()
            {
                new OzellikDeger { Ozellik = "Hiçbiri", Deger = "0" },
                new OzellikDeger { Ozellik = "UrunNo", Deger = "1" },
                new OzellikDeger { Ozellik = "Stok Kodu", Deger = "2" },
                new OzellikDeger { Ozellik = "Barkod", Deger = "3" },
                new OzellikDeger { Ozellik = "GtipNo", Deger = "4" },
                new OzellikDeger { Ozellik = "IsbnNo", Deger = "5" },
                new OzellikDeger { Ozellik = "MuhasebeKodu", Deger = "6" },
                new OzellikDeger { Ozellik = "Stok Adet", Deger = "7" },
                new OzellikDeger { Ozellik = "Desi", Deger = "8" },
                new OzellikDeger { Ozellik = "UrunKey", Deger = "9" },
                new OzellikDeger { Ozellik = "HatalıStokAdedi", Deger = "10" }
            };
            cb_urunIdSecim.SelectedValuePath = "Deger";
            cb_urunIdSecim.DisplayMemberPath = "Ozellik";
            cb_urunIdSecim.ItemsSource = DegerList;

            grdMarketPlaceGrupSettings.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;

            if ((Statik.AlanAdi.ToLower() == "torvevio") || (Statik.AlanAdi.ToLower() == "talrovel") || (Statik.AlanAdi.ToLower() == "cyverel")
                || (Statik.AlanAdi.ToLower() == "pelvevio") || (Statik.AlanAdi.ToLower() == "samplestore") || Extends.WebSiteVersiyon >= new Version(8, 11, 192, 0))
            {
                grdVadeKargoSettings.Visibility = Visibility.Visible;
            }

            grdIadeMettingsShows.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 232, 0) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Pushes the stored settings into the controls, and runs again after every save so the
        /// form reflects what was written. It also resolves an integration value s from the cache
        /// or from CalderelServis. When s is non-empty, it overrides the barcode checkbox and the
        /// in-memory prefix.
        /// </summary>
        private void ayarGetir()
        {
            ayar = Statik.GetAyarlar();

            #region Marketplace Ayarlar
            // s stays empty when no cached entry exists and the service returns nothing, and then
            // the override further down is skipped.
            string s = string.Empty;
            var entegrasyonList = Statik.EntegrasyonParameters;

            // Any guarantees at least one match, but SingleOrDefault throws if more than one
            // cached entry has this code and field key.
            if (entegrasyonList.Any(t => t.EntegrasyonKodu == "2c304ae860f07498c824cf4236a1e248" && t.TabloAlan == "157eb445ce06f4c6118008e5a8a136b0"))
            {
                var deger = entegrasyonList.SingleOrDefault(t => t.EntegrasyonKodu == "2c304ae860f07498c824cf4236a1e248" && t.TabloAlan == "157eb445ce06f4c6118008e5a8a136b0").Deger;
                s = deger;
            }
            else
            {
                var param = new Entegrasyon
                {
                    EntegrasyonKodu = "2c304ae860f07498c824cf4236a1e248",
                    TabloAlan = "157eb445ce06f4c6118008e5a8a136b0",
                    AlanDeger = "2c304ae860f07498c824cf4236a1e248",
                    Tanim = "2c304ae860f07498c824cf4236a1e248"
                };

                // On a cache miss the value comes from the service. Only a non-empty result is
                // cached, with Deger set, so later calls read it from the cache instead of calling
                // again.
                s = CalderelServis.SelectEntegrasyonId(param);
                if (!string.IsNullOrEmpty(s))
                {
                    param.Deger = s;
                    Statik.EntegrasyonParameters.Add(param);
                }
            }
            // With no stored key, the license box shows the LicenceCode of the first application
            // code entry matching the fixed code, if that list and entry exist. Every other branch
            // shows the stored key as it is.
            if (string.IsNullOrEmpty(ayar.TYLisansKey))
            {
                if (SoldeVan.BL.Statik.UygulamaKodlar != null)
                {
                    if (SoldeVan.BL.Statik.UygulamaKodlar.Any(t => t.ApplicationCode == "2c304ae860f07498c824cf4236a1e248"))
                    {
                        txtLisans.Text = SoldeVan.BL.Statik.UygulamaKodlar.FirstOrDefault(t => t.ApplicationCode == "2c304ae860f07498c824cf4236a1e248").LicenceCode;
                    }
                    else
                    {
                        txtLisans.Text = ayar.TYLisansKey;
                    }
                }
                else
                {
                    txtLisans.Text = ayar.TYLisansKey;
                }
            }
            else
            {
                txtLisans.Text = ayar.TYLisansKey;
            }

            // A supplier id of 0 leaves the box untouched instead of showing "0".
            if (ayar.TYSupplierID != 0)
            {
                txtUserId.Text = ayar.TYSupplierID.ToString();
            }

            txtUserName.Text = ayar.TYUsername;
            txtPassword.Text = ayar.TYPassword;

            // The prefix is shown in a label, and the save handler reads the prefix back from this
            // same label.
            lblBarkodPreFix.Content = ayar.TYPrefix;

            txtEksiStok.Text = ayar.TYEksiStokAdedi.ToString();

            chkBarkoduOlanAktar.IsChecked = ayar.TyBarkodaGoreAktar;
            chkStoguMagadanAktar.IsChecked = ayar.TYStoguMagadanAktar;
            // The store-stock group appears only when Statik.stoguMagazadanAktar is set. The store
            // list is fetched the first time it is needed, with the same steps as
            // chkStoguMagadanAktar_Checked.
            if (Statik.stoguMagazadanAktar)
            {
                grdMagazaStokSettings.Visibility = Visibility.Visible;
                if (chkStoguMagadanAktar.IsChecked == true)
                {
                    spMagazadanCek.Visibility = Visibility.Visible;
                    if (cb_Magazndan_Cek.ItemsSource == null)
                    {
                        // A null response leaves the combo box without items. Otherwise a
                        // "Hiçbiri" entry with ID 0 is appended, and the save handler rejects that
                        // entry while store stock is on.
                        var response = Ozel.SelectMagaza(Statik.AlanAdi, Statik.YetkiKodu, Helper.GetVersion());
                        if (response != null)
                        {
                            var magazaList = (List<WebMagaza>)response.Model;

                            cb_Magazndan_Cek.SelectedValuePath = "ID";
                            cb_Magazndan_Cek.DisplayMemberPath = "Tanim";

                            magazaList.Add(new WebMagaza
                            {
                                Tanim = "Hiçbiri",
                                ID = 0
                            });

                            cb_Magazndan_Cek.ItemsSource = magazaList;
                        }
                    }
                }
                else
                {
                    spMagazadanCek.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                grdMagazaStokSettings.Visibility = Visibility.Collapsed;
            }

            // In multi-barcode mode with barcode transfer off, the prefix controls are shown and
            // the product id panel is hidden. With multi-barcode mode off, the panel is always
            // hidden.
            if (Statik.cokluBarkodAktif)
            {
                if (!ayar.TyBarkodaGoreAktar)
                {
                    lblBarkodPreFix.Visibility = Visibility.Visible;
                    txtBarkodPreFix.Visibility = Visibility.Visible;
                    spUrunIdSecim.Visibility = Visibility.Collapsed;
                }
                else
                {
                    lblBarkodPreFix.Visibility = Visibility.Collapsed;
                    txtBarkodPreFix.Visibility = Visibility.Collapsed;
                    cb_urunIdSecim.Visibility = Visibility.Visible;
                }
            }
            else
            {
                spUrunIdSecim.Visibility = Visibility.Collapsed;
            }

            // Selection is by string value. A stored number with no matching entry leaves the
            // combo box with no selected item.
            cb_urunIdSecim.SelectedValue = ayar.TYBarkodTuru.ToString();
            cb_Magazndan_Cek.SelectedValue = ayar.TYStokMagaza.ToString();

            // Type 1 fills the percentage box and type 2 the other amount box. Any other value
            // clears both and selects rdoYok, which the save handler stores as -1.
            if (ayar.TYKomisyonTipi == 1)
            {
                rdoYuzde.IsChecked = true;
                txtKomisyonDeger.Text = ayar.TYKomisyonDegeri;
            }
            else if (ayar.TYKomisyonTipi == 2)
            {
                rdoTl.IsChecked = true;
                txtKomisyonTl.Text = ayar.TYKomisyonDegeri;
            }
            else
            {
                txtKomisyonTl.Text = "";
                txtKomisyonDeger.Text = "";
                rdoYuzde.IsChecked = false;
                rdoTl.IsChecked = false;
                rdoYok.IsChecked = true;
            }

            // Both price combo boxes use the barcode-type list, so these stored strings must match
            // one of its Deger values to show a selection.
            chk_FiyatTuru.SelectedValue = ayar.TYFiyatTuru.ToString();
            chkIndirimlifiyat.SelectedValue = ayar.TYIndirimliFiyat.ToString();
            // The value has the form "code|prefix", the same one the save handler writes.
            // "2488|AB" checks barcode transfer and sets the in-memory prefix to AB, while "2179"
            // unchecks it and leaves the prefix. Either way the checkbox is locked. These changes
            // are not saved here, and the save handler's reload of ayar discards them.
            if (!string.IsNullOrEmpty(s))
            {
                string[] TyStatus = s.Split('|');
                chkBarkoduOlanAktar.IsChecked = (TyStatus[0] == "2488") ? true : false;
                chkBarkoduOlanAktar.IsEnabled = false;
                ayar.TyBarkodaGoreAktar = (TyStatus[0] == "2488") ? true : false;
                if (TyStatus.Length > 1)
                {
                    ayar.TYPrefix = TyStatus[1];
                }
            }
            // The empty catch swallows any exception from these two selections, leaving the boxes
            // as they were.
            try
            {
                cbShipmentAddress.SelectedValue = ayar.TYShipmentAddressId.ToString();
                cbReturningAddress.SelectedValue = ayar.TYReturningAddressId.ToString();
            }
            catch { }
            chkNewProductSend.IsChecked = ayar.TYNewProductSend;

            // Product code source list for the mapping combo box. Values 0 and 6 are always
            // present, and values 7 to 16 are added only in multi-barcode mode.
            List<UrunAdiEslestir> bl = new List<UrunAdiEslestir>();
            if (Statik.cokluBarkodAktif)
            {
                bl.Add(new UrunAdiEslestir { Name = "Ürün Kartı", Value = 0 });
                bl.Add(new UrunAdiEslestir { Name = "Web Stok ID", Value = 6 });
                bl.Add(new UrunAdiEslestir { Name = "UrunNo", Value = 7 });
                bl.Add(new UrunAdiEslestir { Name = "Stok Kodu", Value = 8 });
                bl.Add(new UrunAdiEslestir { Name = "Barkod", Value = 9 });
                bl.Add(new UrunAdiEslestir { Name = "GtipNo", Value = 10 });
                bl.Add(new UrunAdiEslestir { Name = "IsbnNo", Value = 11 });
                bl.Add(new UrunAdiEslestir { Name = "MuhasebeKodu", Value = 12 });
                bl.Add(new UrunAdiEslestir { Name = "Stok Adet", Value = 13 });
                bl.Add(new UrunAdiEslestir { Name = "Desi", Value = 14 });
                bl.Add(new UrunAdiEslestir { Name = "UrunKey", Value = 15 });
                bl.Add(new UrunAdiEslestir { Name = "HatalıStokAdedi", Value = 16 });
            }
            else
            {
                bl.Add(new UrunAdiEslestir { Name = "Ürün Kartı", Value = 0 });
                bl.Add(new UrunAdiEslestir { Name = "Web Stok ID", Value = 6 });
            }
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cb_CalderelUrunIdGuncelle, ayar.TYUrunKodunuBuradanAktar, bl);

            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cbMarketPlaceAktif, ayar.TYMarketPlaceAktif, null);

            chkKomisyonuAktar.IsChecked = ayar.TYKomisyonMarketPlaceGrupdanAktar;
            chkEksiStokAktar.IsChecked = ayar.TYEksiStokAdediMarketPlaceGrupdanAktar;

            // Each status is pre-checked by a substring test on the comma-joined
            // TYSiparisDurumlari the save handler writes, for example "created,shipped".
            var list = new List<ComboBoxCheckBoxItem>();
            list.Add(new ComboBoxCheckBoxItem { Value = "created", Text = "Yeni", IsChecked = ayar.TYSiparisDurumlari.Contains("created") });
            list.Add(new ComboBoxCheckBoxItem { Value = "picking", Text = "Toplanıyor", IsChecked = ayar.TYSiparisDurumlari.Contains("picking") });
            list.Add(new ComboBoxCheckBoxItem { Value = "invoiced", Text = "Fatura Kesildi", IsChecked = ayar.TYSiparisDurumlari.Contains("invoiced") });
            list.Add(new ComboBoxCheckBoxItem { Value = "shipped", Text = "Kargolandı", IsChecked = ayar.TYSiparisDurumlari.Contains("shipped") });
            list.Add(new ComboBoxCheckBoxItem { Value = "atCollectionPoint", Text = "Toplanma Noktasında", IsChecked = ayar.TYSiparisDurumlari.Contains("atCollectionPoint") });
            list.Add(new ComboBoxCheckBoxItem { Value = "Delivered", Text = "Teslim Edildi", IsChecked = ayar.TYSiparisDurumlari.Contains("Delivered") });
            list.Add(new ComboBoxCheckBoxItem { Value = "checkedIn", Text = "Hedef Şubede", IsChecked = ayar.TYSiparisDurumlari.Contains("checkedIn") });
            list.Add(new ComboBoxCheckBoxItem { Value = "underDelivery", Text = "Dağıtıma Çıkıldı", IsChecked = ayar.TYSiparisDurumlari.Contains("underDelivery") });
            list.Add(new ComboBoxCheckBoxItem { Value = "Cancelled", Text = "İptal Edildi", IsChecked = ayar.TYSiparisDurumlari.Contains("Cancelled") });
            list.Add(new ComboBoxCheckBoxItem { Value = "UnPacked", Text = "Ayrıldı", IsChecked = ayar.TYSiparisDurumlari.Contains("UnPacked") });

            cb_Objects2.ItemsSource = list;

            var selectedList = list.Where(t => t.IsChecked).ToList();

            // With three items checked the text reads "3 adet durum seçildi.", and with none it
            // reads "Hiçbiri". chktyStatus_Checked uses the same format.
            if (selectedList.Any())
            {
                cb_Objects2.Text = string.Format("{0} adet durum seçildi.", selectedList.Count);
            }
            else
            {
                cb_Objects2.Text = "Hiçbiri";
            }

            // These integer flags count as on only when equal to 1. The save handler writes 1 or
            // 0.
            chkiade.IsChecked = ayar.TYIadeAktar == 1;
            chkTrendYolKargoTeslimAktar.IsChecked = ayar.TYKargoTeslimAktar == 1;
            chkOdemeVade.IsChecked = ayar.TYVadeAktar == 1;
            chkTyStatusSend.IsChecked = ayar.TYSiparisDurumuGuncelleme == 1;
            chkTyPriceSend.IsChecked = ayar.TYFiyatGuncelle == 1;
            chkOmniChannel.IsChecked = ayar.TYOmniChannel;
            ControlFilledControl();
            #endregion
        }

        /// <summary>
        /// Checks license, supplier id, user name, password and then the store choice, in that
        /// order. The first failure shows a warning, focuses that field and returns. The credential
        /// test follows, and every early return happens before the button is disabled or anything
        /// is written.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // Reloading discards in-memory changes ayarGetir made, such as the prefix and barcode
            // flag taken from the integration value. Most saved fields come from the controls
            // below.
            ayar = Statik.GetAyarlar();

            if (string.IsNullOrEmpty(txtLisans.Text.Trim()))
            {
                MessageBoxResult result = MessageBox.Show("Lisans Key boş olamaz.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtLisans.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtUserId.Text.Trim()))
            {
                MessageBoxResult result = MessageBox.Show("SupplierId boş olamaz.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtUserId.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtUserName.Text.Trim()))
            {
                MessageBox.Show("Kullanıcı adı boş olamaz.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtUserName.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                MessageBox.Show("Şifre boş olamaz.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtPassword.Focus();
                return;
            }
            if (chkStoguMagadanAktar.IsChecked == true)
            {
                // Value "0" is the "Hiçbiri" entry appended to the store list, so it counts as no
                // store.
                if (cb_Magazndan_Cek.SelectedValue == null || cb_Magazndan_Cek.SelectedValue.ToString() == "0")
                {
                    MessageBoxResult result = MessageBox.Show("Mağaza stokyoncamatikleme için mutlaka mağaza seçilmelidir.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                    cb_Magazndan_Cek.Focus();
                    return;
                }
            }
            // Connection test with the trimmed supplier id, user name and password. Any status
            // other than OK shows the service message and stops the save.
            var response = new BL.Trendyol().TestServis(txtUserId.Text.Trim(), txtUserName.Text.Trim(), txtPassword.Text.Trim());

            if (response.Status != HttpStatusCode.OK)
            {
                var popupWindow = new PopupWindow("Hata", "Test Servisiyle bağlantı başarısız.\nHata Açıklaması : " + response.Mesaj, InfoStatus.Danger).ShowDialog();
                return;
            }
            #region Calderel Fields

            // Writes an integration record only when no matching cached entry exists. Deger is
            // built from the loaded settings, not the form: flag true with prefix "AB" gives
            // "2488|AB", and flag false gives "2179|AB". An error response stops the save, while
            // an exception is only logged and the save goes on.
            if (!Statik.EntegrasyonParameters.Any(r => r.EntegrasyonKodu == "2c304ae860f07498c824cf4236a1e248" && r.AlanDeger == "157eb445ce06f4c6118008e5a8a136b0"))
            {
                var param = new Entegrasyon
                {
                    EntegrasyonKodu = "2c304ae860f07498c824cf4236a1e248",
                    TabloAlan = "157eb445ce06f4c6118008e5a8a136b0",
                    AlanDeger = "2c304ae860f07498c824cf4236a1e248",
                    Tanim = "2c304ae860f07498c824cf4236a1e248",
                    Deger = (ayar.TyBarkodaGoreAktar ? "2488" : "2179") + "|" + ayar.TYPrefix
                };
                try
                {
                    WebServisResponse savingResponse = CalderelServis.SaveEntegrasyonId(param);
                    if (savingResponse != null && savingResponse.IsError)
                    {
                        var popupWindow = new PopupWindow("Hata", "Ayarlar Kaydedilemedi", InfoStatus.Danger).ShowDialog();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now, Code = "ConnectingDBError", Message = "Calderela Bağlanılırken hata oluştu : " + ex.Message });
                }
            }

            #endregion
            // From here on, every path that returns normally re-enables the button and restores
            // its text.
            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Ayarlar kaydediliyor...";

            // Stored settings from before this save. They are compared below to decide whether to
            // offer relisting.
            var oldAyar = DBIslemleri.AyarSec();

            ayar.TYLisansKey = txtLisans.Text.Trim();

            if (!string.IsNullOrEmpty(txtUserId.Text.Trim()))
            {
                // Convert.ToInt32 throws FormatException on non-digit text and OverflowException
                // on values outside the int range.
                ayar.TYSupplierID = Convert.ToInt32(txtUserId.Text.Trim());
            }

            ayar.TYUsername = txtUserName.Text.Trim();
            ayar.TYPassword = txtPassword.Text.Trim();
            ayar.TYPrefix = lblBarkodPreFix.Content.ToString();
            ayar.TyBarkodaGoreAktar = chkBarkoduOlanAktar.IsChecked.Value;
            ayar.TYStoguMagadanAktar = chkStoguMagadanAktar.IsChecked.Value;
            // Convert.ToInt32 of a null SelectedValue gives 0, so an empty selection is stored as
            // 0, and "-1" is stored as -1.
            ayar.TYBarkodTuru = Convert.ToInt32(cb_urunIdSecim.SelectedValue);
            ayar.TYStokMagaza = Convert.ToInt32(cb_Magazndan_Cek.SelectedValue);
            // An empty negative-stock field, or text that is not a valid integer, is saved as 0.
            ayar.TYEksiStokAdedi = !string.IsNullOrEmpty(txtEksiStok.Text) && int.TryParse(txtEksiStok.Text, out var eksiStok) ? eksiStok : 0;
            ayar.TYUrunKodunuBuradanAktar = Convert.ToInt32(cb_CalderelUrunIdGuncelle.SelectedValue);
            // If no radio button is checked, the commission type and value keep their loaded
            // values.
            if (rdoYuzde.IsChecked.Value)
            {
                ayar.TYKomisyonTipi = 1;
                ayar.TYKomisyonDegeri = txtKomisyonDeger.Text.Trim();
            }
            else if (rdoTl.IsChecked.Value)
            {
                ayar.TYKomisyonTipi = 2;
                ayar.TYKomisyonDegeri = txtKomisyonTl.Text.Trim();
            }
            else if (rdoYok.IsChecked.Value)
            {
                ayar.TYKomisyonTipi = -1;
                ayar.TYKomisyonDegeri = "";
            }
            // SelectedValue is null when no price type is chosen; the stored price type is then kept.
            ayar.TYFiyatTuru = chk_FiyatTuru.SelectedValue?.ToString() ?? ayar.TYFiyatTuru;
            ayar.TYIndirimliFiyat = chkIndirimlifiyat.SelectedValue?.ToString() ?? ayar.TYIndirimliFiyat;
            ayar.TYMarketPlaceAktif = Convert.ToInt32(cbMarketPlaceAktif.SelectedValue);
            ayar.TYShipmentAddressId = Convert.ToInt32(cbShipmentAddress.SelectedValue);
            ayar.TYReturningAddressId = Convert.ToInt32(cbReturningAddress.SelectedValue);
            ayar.TYKomisyonMarketPlaceGrupdanAktar = chkKomisyonuAktar.IsChecked.Value;
            ayar.TYEksiStokAdediMarketPlaceGrupdanAktar = chkEksiStokAktar.IsChecked.Value;
            ayar.TYIadeAktar = chkiade.IsChecked.Value ? 1 : 0;
            ayar.TYVadeAktar = chkOdemeVade.IsChecked.Value ? 1 : 0;
            ayar.TYKargoTeslimAktar = chkTrendYolKargoTeslimAktar.IsChecked.Value ? 1 : 0;
            ayar.TYSiparisDurumuGuncelleme = chkTyStatusSend.IsChecked.Value ? 1 : 0;
            ayar.TYFiyatGuncelle = chkTyPriceSend.IsChecked.Value ? 1 : 0;
            ayar.TYOmniChannel = chkOmniChannel.IsChecked.Value;

            // The checked values are joined with commas, for example "created,shipped". With none
            // checked the result is an empty string, which ayarGetir later shows as "Hiçbiri".
            List<string> strings = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cb_Objects2.Items)
            {
                if (item.IsChecked)
                {
                    strings.Add(item.Value);
                }
            }

            ayar.TYSiparisDurumlari = string.Join(",", strings);
            // This is information only: the save continues after the message.
            if (txtLisans.Text != "")
            {
                if (chkBarkoduOlanAktar.IsChecked == false)
                {
                    MessageBox.Show("Barkodsuz Ürün Aktarılıyor...", "Bilgi");
                }
            }

            // Timers change before the settings are written, so they also change in the branch
            // below where busy workers prevent saving. The returns timers run every 10 minutes,
            // the due-date and delivery timers every 24 hours, the status timer hourly and the
            // package-split timer every 10 minutes. Turning a setting off stops its timers.
            if (ayar.TYIadeAktar == 1)
            {
                timers.timerTyIadePazaryeriAktar.Interval = new TimeSpan(0, 10, 0);
                timers.timerTyIadePazaryeriAktar.Start();

                timers.timerTyIadeCalderelAktar.Interval = new TimeSpan(0, 10, 0);
                timers.timerTyIadeCalderelAktar.Start();
            }
            else
            {
                timers.timerTyIadeCalderelAktar.Stop();
                timers.timerTyIadePazaryeriAktar.Stop();
            }

            if (ayar.TYVadeAktar == 1)
            {
                timers.timerTyVade.Interval = new TimeSpan(24, 0, 0);
                timers.timerTyVade.Start();
            }
            else
            {
                timers.timerTyVade.Stop();
            }
            if (ayar.TYKargoTeslimAktar == 1)
            {
                timers.timerTyKargoTeslim.Interval = new TimeSpan(24, 0, 0);
                timers.timerTyKargoTeslim.Start();
            }
            else
            {
                timers.timerTyKargoTeslim.Stop();
            }

            if (ayar.TYSiparisDurumuGuncelleme == 1)
            {
                timers.timerSiparisTYDurumGuncelleV2.Interval = new TimeSpan(1, 0, 0);
                timers.timerSiparisTYDurumGuncelleV2.Start();
            }
            else
            {
                timers.timerSiparisTYDurumGuncelleV2.Stop();
            }

            if (ayar.TYOmniChannel)
            {
                timers.timerTYsiparisPaketBol.Interval = new TimeSpan(0, 10, 0);
                timers.timerTYsiparisPaketBol.Start();
            }
            else
            {
                timers.timerTYsiparisPaketBol.Stop();
            }

            ayar.TYNewProductSend = chkNewProductSend.IsChecked.Value;
            List<EntegrasyonTipi> platforms = new List<EntegrasyonTipi>();
            // A change in negative stock, price type, discounted price type, commission value or
            // commission type offers to resend all products. Yes adds the platform, and No only
            // logs the choice.
            if (oldAyar.TYEksiStokAdedi != ayar.TYEksiStokAdedi ||
                oldAyar.TYFiyatTuru != ayar.TYFiyatTuru ||
                oldAyar.TYIndirimliFiyat != ayar.TYIndirimliFiyat ||
                oldAyar.TYKomisyonDegeri != ayar.TYKomisyonDegeri ||
                oldAyar.TYKomisyonTipi != ayar.TYKomisyonTipi)
            {
                if (MessageBox.Show("Komisyon ayarları ya da fiyat tipi değiştiği için tüm ürünler Trendyol a tekrardan gönderilsin mi?", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    platforms.Add(EntegrasyonTipi.Trendyol);
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now,
                        Code = "user0069",
                        Message = "Kullanıcı seçim yapmak istemediğinden ilgili uyarı boş geçildi."
                    });
                }
            }

            // Relisting starts only when both product workers are idle. The order is: save
            // settings, refresh web service code, reload the form, mark the platform status as
            // saved, then start the listing worker for all products of this platform as a manual
            // run.
            if (platforms.Count > 0)
            {
                BackgroundWorkers workers = BackgroundWorkers.GetInstense();
                if (!workers.urunListelemeWorker.IsBusy && !workers.trdyAutoProductWorker.IsBusy)
                {
                    DBIslemleri.AyarKaydet(ayar, true);
                    Statik.SetWebServisKodu();
                    // Refills the controls from the just-saved settings before the long-running
                    // worker starts.
                    ayarGetir();

                    var ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Trendyol);
                    ayarDurum.PlatformTipi = EntegrasyonTipi.Trendyol;
                    ayarDurum.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(ayarDurum);
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Ayarları Kaydet";
                    MainWindow.main.ChangeStatus("Lütfen işlemlerin tamamlanmasını bekleyiniz. Bu işlem biraz uzun sürebilir...");
                    workers.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel
                    {
                        TumUrunler = true,
                        Platformlar = platforms,
                        OtomatikAktarim = false
                    });
                }
                else
                {
                    // In this branch neither the settings nor the status record is written. Only
                    // the button is restored.
                    MessageBoxResult result = MessageBox.Show("Ürün Listeleme aktif olduğu için işleminiz tamamlanınca gönderebilirsiniz.");
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Ayarları Kaydet";
                }
            }
            else
            {
                // Plain save path, with the same save, refresh, reload and status steps as the
                // relisting path, then a success popup.
                DBIslemleri.AyarKaydet(ayar, true);
                Statik.SetWebServisKodu();
                ayarGetir();
                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = "Ayarları Kaydet";
                var ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Trendyol);
                ayarDurum.PlatformTipi = EntegrasyonTipi.Trendyol;
                ayarDurum.Durum.AyarKayitEdildi = true;
                DBIslemleri.AyarDurumKaydet(ayarDurum);
                var popupWindow = new PopupWindow("Bilgi", "Ayarlar Kaydedildi", InfoStatus.Success).ShowDialog();
            }
        }

        private void btnTrendyolHelp_Click(object sender, RoutedEventArgs e)
        {
            var popupWindow = new PopupWindow("Güncelleme Detayı", "Trendyol Algılanmadıysa;\n1. güncellemelerde desi, adet, fiyat, indirimli fiyat, başlık güncellenir.\n2. güncellemelerde ürün görseli güncellenir.\r\n<ÖNEMLİ>\r\nÜrünleri ASPAGET'ten gönderdiğiniz için\r\nTRENDYOL WEBSITESINE SEO FIELD'İ EKLENMELİDİR<Ö>", InfoStatus.Information).ShowDialog();
        }

        /// <summary>
        /// Statik.TrendYolBarkodsuzUrunleriSifirYap runs only if the user answers Yes. No does
        /// nothing.
        /// </summary>
        private void btnTrendYolBarkodsuzlariTemizle_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Bu işlem sonucunda Barkodsuz ürün algılanmayacaktır ve bir daha barkodlu sisteme aktarmak istediğinizde barkodsuz ürünleri tekrar göndermek zorunda kalacaksınız. Devam Edilsin mi ?", "Onayla", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                Statik.TrendYolBarkodsuzUrunleriSifirYap();
            }
        }

        private void btnCalderellHelp_Click(object sender, RoutedEventArgs e)
        {
            var popupWindow = new PopupWindow("Calderel Ürün Kartı Güncelleme Detayı", "Güncellemelerde Ürün Kartı bilgileri aşağıda seçilecek kombobox'a göre güncellenir.\nÖrneğin GTIN numarasını pazaryerine gönderiliyorsa barkod güncellemesi sonrasında GtipNo güncelleme hatası alınır.\r\nBunun önüne geçmek için GtipNo tablo kolonunu ürün kartında hangi alan ile eşleştirmek istiyorsanız o alanı seçerseniz güncellemelerde ürün kartındaki ürün kodu değişmez.", InfoStatus.Information).ShowDialog();
        }

        /// <summary>
        /// Space is blocked here because a WPF TextBox does not report it through PreviewTextInput,
        /// so the digit filter below never sees it.
        /// </summary>
        void Txt_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Space)
            {
                e.Handled = true;
            }
        }

        private void Txt_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {

            // Any input containing a non-digit is rejected: "12" passes and "1a" is blocked.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        /// <summary>
        /// Clearing the selection keeps the checkbox combo box from holding a selected item. The
        /// checked state lives in each ComboBoxCheckBoxItem.IsChecked.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }

        /// <summary>
        /// Recounts checked status items and refreshes the summary text whenever a checkbox
        /// changes.
        /// </summary>
        private void chktyStatus_Checked(object sender, RoutedEventArgs e)
        {
            List<string> strings = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cb_Objects2.Items)
            {
                if (item.IsChecked)
                {
                    strings.Add(item.Value);
                }
            }

            if (strings.Count > 0)
            {
                cb_Objects2.Text = string.Format("{0} adet durum seçildi.", strings.Count);
            }
            else
            {
                cb_Objects2.Text = "Hiçbiri";
            }
        }

        /// <summary>
        /// The clicked button's Name is the help code. When no document is found, nothing is shown.
        /// </summary>
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            var help = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (help != null)
            {
                MainWindow.main.PopupShow(help.HelpTitle, help.HelpDescription, InfoStatus.Information);
            }
        }

        /// <summary>
        /// Fetches the help list for a fixed page key and maps each HelpCode to a button via
        /// FindName. Inactive entries collapse their button, and codes with no matching element are
        /// skipped.
        /// </summary>
        private void SetHelpDocuments()
        {
            List<HelpDocumentModel> helps = SoldeVan.BL.Statik.GetHelpDocumentList("8625b7b7f0ca71b92ad94fe7a00a493f");

            if (helps != null)
            {
                foreach (var item in helps)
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
        /// Only when supplier id, user name and password are all non-empty are the labels and boxes
        /// set to the gray brush. Otherwise the colors are left as they are.
        /// </summary>
        private void ControlFilledControl()
        {
            if (!string.IsNullOrEmpty(txtUserId.Text))
            {
                if (!string.IsNullOrEmpty(txtUserName.Text))
                {
                    if (!string.IsNullOrEmpty(txtPassword.Text))
                    {
                        lblUserId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF686464");
                        txtUserId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF686464");
                        txtUserId.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF686464");
                        lblUserName.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF686464");
                        txtPassword.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF686464");
                        txtPassword.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF686464");
                        lblPassword.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF686464");
                        txtUserName.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF686464");
                        txtUserName.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF686464");
                    }
                }
            }
        }

        #endregion


        /// <summary>
        /// Shows the store panel and loads the store list the first time only, appending "Hiçbiri"
        /// with ID 0.
        /// </summary>
        private void chkStoguMagadanAktar_Checked(object sender, RoutedEventArgs e)
        {
            spMagazadanCek.Visibility = Visibility.Visible;
            if (cb_Magazndan_Cek.ItemsSource == null)
            {
                var response = Ozel.SelectMagaza(Statik.AlanAdi, Statik.YetkiKodu, Helper.GetVersion());
                if (response != null)
                {
                    var magazaList = (List<WebMagaza>)response.Model;

                    cb_Magazndan_Cek.SelectedValuePath = "ID";
                    cb_Magazndan_Cek.DisplayMemberPath = "Tanim";

                    magazaList.Add(new WebMagaza
                    {
                        Tanim = "Hiçbiri",
                        ID = 0
                    });

                    cb_Magazndan_Cek.ItemsSource = magazaList;
                }
            }
        }

        /// <summary>
        /// Only hides the panel. The selection stays, and the save handler still reads it into
        /// TYStokMagaza.
        /// </summary>
        private void chkStoguMagadanAktar_Unchecked(object sender, RoutedEventArgs e)
        {
            spMagazadanCek.Visibility = Visibility.Collapsed;
        }
    }
}
