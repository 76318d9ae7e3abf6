/*
 * Lets the user edit and save the Idefix marketplace settings held in the shared settings object
 * from Statik.GetAyarlar. The constructor first fills every combo box's item source, including
 * shipment and return addresses fetched from the Idefix service, then copies the stored settings
 * into the controls. Saving checks the credentials with a live connection test and writes the form
 * back into a fresh settings copy. It compares price, commission and negative-stock fields with
 * the stored copy and, if they differ, offers to resend all Idefix products through a background
 * worker. Help buttons are shown or hidden from a help document list looked up by each button's
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using MarketPlace.Model;
using MarketPlace.Model.IdefixModels;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Tools;

namespace SoldeVan.Views.Idefix
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Settings.xaml etkileşim mantığı
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// Settings object the form reads from and writes to; it is reloaded at the start of
        /// FillForm and of each save, so each pass works on the latest stored copy.
        /// </summary>
        BLAyar ayarlar;
        MarketplaceTimers timers;
        public Settings()
        {
            InitializeComponent();

            ayarlar = Statik.GetAyarlar();
            // FillCombobox must run before FillForm, because FillForm picks items by
            // SelectedValue, and that finds a match only among items already in ItemsSource.
            FillCombobox();
            FillForm();
            // Needs InitializeComponent to have run first, since it looks buttons up by name with
            // FindName.
            InitPopups();
            timers = MarketplaceTimers.GetInstense();
        }
        private void FillCombobox()
        {
            #region Komisyonlar,CheckboxItem

            // One list instance feeds both price-type combos. Deger is the string compared with
            // SatisFiyatTuru and IndirimliFiyatTur when loading, and stored back when saving.
            List<OzellikDeger> komisyon = new List<OzellikDeger>();
            komisyon.Add(new OzellikDeger() { Ozellik = "Ürün Adında Ara", Deger = "UrunAdinda" });
            komisyon.Add(new OzellikDeger() { Ozellik = "Kategoriden Ara", Deger = "KategoriIliski" });
            komisyon.Add(new OzellikDeger() { Ozellik = "Yazılım Pazarlama ve Satış", Deger = "YazilimPazarlamaveSatis" });
            komisyon.Add(new OzellikDeger() { Ozellik = "Optik", Deger = "Optik" });
            komisyon.Add(new OzellikDeger() { Ozellik = "Ayakkabı, Çanta, Saat", Deger = "AyakkabiCantaSaat" });
            komisyon.Add(new OzellikDeger() { Ozellik = "Kadın Giyim", Deger = "KadinGiyim" });
            komisyon.Add(new OzellikDeger() { Ozellik = "Erkek Giyim", Deger = "ErkekGiyim" });
            komisyon.Add(new OzellikDeger() { Ozellik = "Çocuk Giyim", Deger = "CocukGiyim" });
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                komisyon.Add(new OzellikDeger() { Ozellik = "Anne - Bebek - Oyuncak", Deger = "AnneBebekOyuncak" });
                for (int i = 7; i < 21; i++)
                {
                    komisyon.Add(new OzellikDeger() { Ozellik = "Anne - Bebek - Oyuncak " + i, Deger = $"{i}" });
                }
            }
            cbSatisFiyatTuru.SelectedValuePath = "Deger";
            cbSatisFiyatTuru.DisplayMemberPath = "Ozellik";
            cbSatisFiyatTuru.ItemsSource = komisyon;


            cbIndirimliFiyatTur.SelectedValuePath = "Deger";
            cbIndirimliFiyatTur.DisplayMemberPath = "Ozellik";
            cbIndirimliFiyatTur.ItemsSource = komisyon;
            pnlGrupAyarlari.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
            #endregion

            // Values are the numbers 0 to 10 as text, so FillForm can match BarkodTuru.ToString()
            // and the save handler turns the selection back into an int with Convert.ToInt32.
            List<OzellikDeger> barkodTur = new List<OzellikDeger>();
            barkodTur.Add(new OzellikDeger() { Ozellik = "Ürün Üzerindeki Barkod", Deger = "0" });
            barkodTur.Add(new OzellikDeger() { Ozellik = "Manuel Barkod", Deger = "1" });
            barkodTur.Add(new OzellikDeger() { Ozellik = "GTIN", Deger = "2" });
            barkodTur.Add(new OzellikDeger() { Ozellik = "GTIN Tip", Deger = "3" });
            barkodTur.Add(new OzellikDeger() { Ozellik = "Alan2", Deger = "4" });
            barkodTur.Add(new OzellikDeger() { Ozellik = "Alan3", Deger = "5" });
            barkodTur.Add(new OzellikDeger() { Ozellik = "Alan4", Deger = "6" });
            barkodTur.Add(new OzellikDeger() { Ozellik = "Alan5", Deger = "7" });
            barkodTur.Add(new OzellikDeger() { Ozellik = "Alan6", Deger = "8" });
            barkodTur.Add(new OzellikDeger() { Ozellik = "Alan7", Deger = "9" });
            barkodTur.Add(new OzellikDeger() { Ozellik = "Alan8", Deger = "10" });
            cboBarkodTuru.SelectedValuePath = "Deger";
            cboBarkodTuru.DisplayMemberPath = "Ozellik";
            cboBarkodTuru.ItemsSource = barkodTur;


            // Addresses are fetched once when the control is built. They are split by addressType
            // into shipment and returning lists, with the id as text in Deger so the stored
            // numeric ids can be matched via ToString().
            var respons = new BL.Idefix().GetAddress();

            var gonderimAdres = new List<OzellikDeger>();
            gonderimAdres = respons.Where(x => x.addressType == "SHIPMENT").Select(x => new OzellikDeger() { Ozellik = x.fullAddress, Deger = x.id.ToString(), DegiskenAdi = "SHIPMENT" }).ToList();
            cbGonderimAdresi.ItemsSource = gonderimAdres;
            cbGonderimAdresi.DisplayMemberPath = "Ozellik";
            cbGonderimAdresi.SelectedValuePath = "Deger";

            var iadeAdresi = new List<OzellikDeger>();
            iadeAdresi = respons.Where(x => x.addressType == "RETURNING").Select(x => new OzellikDeger() { Ozellik = x.fullAddress, Deger = x.id.ToString(), DegiskenAdi = "RETURNING" }).ToList();
            cbIadeAdresi.ItemsSource = iadeAdresi;
            cbIadeAdresi.DisplayMemberPath = "Ozellik";
            cbIadeAdresi.SelectedValuePath = "Deger";

            // Index 0 is selected by default, so the combo shows a choice even when the stored
            // VendorStockCode matches none of the three values.
            List<OzellikDeger> stokKodu = new List<OzellikDeger>();
            stokKodu.Add(new OzellikDeger() { Ozellik = "Stok Kodu", Deger = "0" });
            stokKodu.Add(new OzellikDeger() { Ozellik = "Barkod", Deger = "1" });
            stokKodu.Add(new OzellikDeger() { Ozellik = "Ürün Kartı ID - Varyasyon ID", Deger = "2" });
            cbStokKodu.SelectedValuePath = "Deger";
            cbStokKodu.DisplayMemberPath = "Ozellik";
            cbStokKodu.ItemsSource = stokKodu;
            cbStokKodu.SelectedIndex = 0;
        }
        private void FillForm()
        {
            // Reloading here lets a call from the save handler show exactly what was just stored.
            ayarlar = Statik.GetAyarlar();
            string entegrasyonmId = "";
            // Looks for a cached idefix stock_kodu entry. If there is none, the id is asked from
            // CalderelServis and cached only when it is non-empty. Otherwise the cached Deger is
            // used; SingleOrDefault throws if more than one cached entry matches.
            if (!Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == "idefix" && x.TabloAlan == "stok_kodu"))
            {
                var model = new Entegrasyon()
                {
                    EntegrasyonKodu = "idefix",
                    TabloAlan = "stok_kodu",
                    AlanDeger = "Varyasyon_ozel_alan_1",
                    Tanim = "Varyasyon_ozel_alan_1"
                };
                entegrasyonmId = CalderelServis.SelectEntegrasyonId(model);
                if (!string.IsNullOrEmpty(entegrasyonmId))
                {
                    model.Deger = entegrasyonmId;
                    Statik.EntegrasyonParameters.Add(model);
                }
            }
            else
                entegrasyonmId = Statik.EntegrasyonParameters.SingleOrDefault(x => x.EntegrasyonKodu == "idefix" && x.TabloAlan == "stok_kodu")?.Deger;
            // A stored license code always wins. If none is stored, the "idefix" entry in
            // SoldeVan.BL.Statik.UygulamaKodlar is used when present. Otherwise the stored value, which
            // is empty, is shown.
            if (string.IsNullOrEmpty(ayarlar.IdefixAyar.LisansKodu))
            {
                if (SoldeVan.BL.Statik.UygulamaKodlar != null)
                {
                    if (SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == "idefix"))
                    {
                        txtLicenseCode.Text = SoldeVan.BL.Statik.UygulamaKodlar.FirstOrDefault(x => x.ApplicationCode == "idefix").LicenceCode;
                    }
                    else
                        txtLicenseCode.Text = ayarlar.IdefixAyar.LisansKodu;
                }
                else
                    txtLicenseCode.Text = ayarlar.IdefixAyar.LisansKodu;
            }
            else
            {
                txtLicenseCode.Text = ayarlar.IdefixAyar.LisansKodu;
            }
            txtSaticiId.Text = ayarlar.IdefixAyar.SatıcıID;
            txtApiKey.Text = ayarlar.IdefixAyar.ApiKey;
            txtSecretKey.Text = ayarlar.IdefixAyar.SecretKey;
            cbGonderimAdresi.SelectedValue = ayarlar.IdefixAyar.ShipmentAddressId.ToString();
            cbIadeAdresi.SelectedValue = ayarlar.IdefixAyar.ReturningAddressId.ToString();
            txtEksiStok.Text = ayarlar.IdefixAyar.EksiStokAdedi.ToString();
            cbStokKodu.SelectedValue = ayarlar.IdefixAyar.VendorStockCode;
            // A known integration id overrides the stored VendorStockCode, locks the combo and
            // updates the in-memory setting. Convert.ToInt32 throws FormatException if the id text
            // is not numeric.
            if (!string.IsNullOrEmpty(entegrasyonmId))
            {
                cbStokKodu.SelectedValue = entegrasyonmId;
                cbStokKodu.IsEnabled = false;
                ayarlar.IdefixAyar.VendorStockCode = Convert.ToInt32(entegrasyonmId);
            }


            #region Komisyon
            // KomisyonTipi 1 selects the amount option and 2 the percent option. Any other value,
            // including the -1 the save handler writes for "none", clears both boxes and selects
            // "none".
            if (ayarlar.IdefixAyar.KomisyonTipi == 1)
            {
                radTutar.IsChecked = true;
                txtTutar.Text = ayarlar.IdefixAyar.KomisyonDegeri;
            }

            else if (ayarlar.IdefixAyar.KomisyonTipi == 2)
            {
                radYuzde.IsChecked = true;
                txtYuzde.Text = ayarlar.IdefixAyar.KomisyonDegeri;
            }
            else
            {
                txtYuzde.Text = "";
                txtTutar.Text = "";

                radTutar.IsChecked = false;
                radYuzde.IsChecked = false;
                radYok.IsChecked = true;
            }
            #endregion


            // Selection is by text value, so a stored type not present in the list (for example a
            // numbered entry on an older site version) leaves the combo unselected.
            cbSatisFiyatTuru.SelectedValue = ayarlar.IdefixAyar.SatisFiyatTuru.ToString();
            cbIndirimliFiyatTur.SelectedValue = ayarlar.IdefixAyar.IndirimliFiyatTur.ToString();

            // The multi-barcode panel is visible only while Statik.cokluBarkodAktif is true.
            pnlCokluBarkod.Visibility = !Statik.cokluBarkodAktif ? Visibility.Collapsed : Visibility.Visible;
            cboBarkodTuru.SelectedValue = ayarlar.IdefixAyar.BarkodTuru.ToString();
            // Passes the stored value and two fixed options, Ürün ID (0) and Stok Kodu (6), to the
            // shared filler for the product ID combo.
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cbUrunIDAktar, ayarlar.IdefixAyar.ProductMainIdBuradaAktar, new List<UrunAdiEslestir>
            {
                new UrunAdiEslestir{Name = "Ürün ID", Value = 0 },
                new UrunAdiEslestir{Name = "Stok Kodu", Value = 6 }
            });
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cbMarketPlaceAktif, ayarlar.IdefixAyar.MarketPlaceAktif, null);

            chkKomisyonDeğiştir.IsChecked = ayarlar.IdefixAyar.KomisyonMarketPlaceGrupdanAktar;
            chkEksiStokDegistir.IsChecked = ayarlar.IdefixAyar.EksiStokAdediMarketPlaceGrupdanAktar;

            // Each item is checked when its Value equals one of the entries of the saved
            // comma-joined OrderState.
            List<ComboBoxCheckBoxItem> orderState = new List<ComboBoxCheckBoxItem>();
            // OrderState must not be null here, or Split throws. An empty string splits into a
            // single empty entry, which matches no item, so every box starts unchecked.
            var seciliDurumlar = ayarlar.IdefixAyar.OrderState.Split(',');

            orderState.Add(new ComboBoxCheckBoxItem() { Value = "Awaiting", Text = "Kargo", IsChecked = seciliDurumlar.Contains("Awaiting") });
            orderState.Add(new ComboBoxCheckBoxItem() { Value = "Shipped", Text = "Kargoda", IsChecked = seciliDurumlar.Contains("Shipped") });
            orderState.Add(new ComboBoxCheckBoxItem() { Value = "Confirmed", Text = "Sipariş Kabul Edildi", IsChecked = seciliDurumlar.Contains("Confirmed") });
            orderState.Add(new ComboBoxCheckBoxItem() { Value = "Vendor_Cancelled", Text = "İptal Edilmiş", IsChecked = seciliDurumlar.Contains("Vendor_Cancelled") });
            orderState.Add(new ComboBoxCheckBoxItem() { Value = "Delivered", Text = "Teslim edilmiş", IsChecked = seciliDurumlar.Contains("Delivered") });
            orderState.Add(new ComboBoxCheckBoxItem() { Value = "In_Packing", Text = "Paketleniyor", IsChecked = seciliDurumlar.Contains("In_Packing") });
            orderState.Add(new ComboBoxCheckBoxItem() { Value = "Super_WOW_Return", Text = "Iade", IsChecked = seciliDurumlar.Contains("Super_WOW_Return") });
            orderState.Add(new ComboBoxCheckBoxItem() { Value = "Accepted_By_Time_Out", Text = "Zaman aşımından dolayı onaylanmış", IsChecked = seciliDurumlar.Contains("Accepted_By_Time_Out") });
            orderState.Add(new ComboBoxCheckBoxItem() { Value = "Cancelled", Text = "İptal", IsChecked = seciliDurumlar.Contains("Cancelled") });
            orderState.Add(new ComboBoxCheckBoxItem() { Value = "Preparing", Text = "Hazırlanıyor", IsChecked = seciliDurumlar.Contains("Preparing") });
            orderState.Add(new ComboBoxCheckBoxItem() { Value = "Unshipped", Text = "Gönderilmedi", IsChecked = seciliDurumlar.Contains("Unshipped") });

            cbIdfxStatus.ItemsSource = orderState;
            // The label counts the comma-separated entries, e.g. "Shipped,Delivered" gives "2
            // Seçilmiş". An empty OrderState leaves the combo text unset.
            if (!string.IsNullOrEmpty(ayarlar.IdefixAyar.OrderState))
            {
                if (ayarlar.IdefixAyar.OrderState.Split(',').Length > 0)
                {
                    cbIdfxStatus.Text = $"{ayarlar.IdefixAyar.OrderState.Split(',').Length} Seçilmiş";
                }
                else
                {
                    cbIdfxStatus.Text = "Yok";
                }
            }
            chkIdfxStatus.IsChecked = ayarlar.IdefixAyar.OrderStatusUpdate;
            // Runs last so it sees the credential boxes already filled from the settings.
            FillMarketPlaceKontrol();
        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // Starts from a fresh settings copy, so the in-memory VendorStockCode change made by
            // FillForm is replaced by the stored state before the form values are applied.
            ayarlar = Statik.GetAyarlar();

            // Whitespace-only input counts as empty. Nothing is saved and focus returns to the
            // seller id box.
            if (string.IsNullOrWhiteSpace(txtSaticiId.Text) || string.IsNullOrWhiteSpace(txtApiKey.Text) || string.IsNullOrWhiteSpace(txtSecretKey.Text))
            {
                new PopupWindow("Bilgilendirme", "Lütfen Satıcı ID, ApiKey ve SecretKey Alanlarını Doldurunuz", InfoStatus.Dikkat).ShowDialog();
                txtSaticiId.Focus();
                return;
            }

            // The trimmed credentials must pass a live connection test before anything is written;
            // on failure the stored settings stay as they were.
            var resp = new BL.Idefix().TestConnection(txtSaticiId.Text.Trim(), txtApiKey.Text.Trim(), txtSecretKey.Text.Trim());

            if (!resp)
            {
                new PopupWindow("Hata", "Hatalı Bilgiler Girdiniz", InfoStatus.Dikkat).ShowDialog();
                return;
            }
            else
            {
                // The button is disabled and relabelled while saving; each branch below re-enables
                // it and restores "Kaydet".
                btnTest.IsEnabled = false;
                btnTest.Content = "Kaydediliyor...";
                // Stored copy read before any field is overwritten; it is used only for the change
                // check further down.
                var kaydedilenAyar = DBIslemleri.AyarSec();
                ayarlar.IdefixAyar.LisansKodu = txtLicenseCode.Text.Trim();
                ayarlar.IdefixAyar.SatıcıID = txtSaticiId.Text.Trim();
                ayarlar.IdefixAyar.ApiKey = txtApiKey.Text.Trim();
                ayarlar.IdefixAyar.SecretKey = txtSecretKey.Text.Trim();
                // The input handlers allow only digits, with no spaces, in this box. An empty box,
                // or text that is not a valid integer, is stored as 0.
                ayarlar.IdefixAyar.EksiStokAdedi = !string.IsNullOrEmpty(txtEksiStok.Text) && int.TryParse(txtEksiStok.Text, out var eksiStok) ? eksiStok : 0;
                #region Komisyon

                // If no commission option is checked, KomisyonTipi and KomisyonDegeri keep their
                // loaded values.
                if (radTutar.IsChecked == true)
                {
                    ayarlar.IdefixAyar.KomisyonTipi = 1;
                    ayarlar.IdefixAyar.KomisyonDegeri = txtTutar.Text.Trim();
                }
                else if (radYuzde.IsChecked == true)
                {
                    ayarlar.IdefixAyar.KomisyonTipi = 2;
                    ayarlar.IdefixAyar.KomisyonDegeri = txtYuzde.Text.Trim();
                }
                else if (radYok.IsChecked == true)
                {
                    ayarlar.IdefixAyar.KomisyonTipi = -1;
                    ayarlar.IdefixAyar.KomisyonDegeri = "";
                }
                #endregion
                // Convert.ToInt32 returns 0 for a null selection, so an unselected address is
                // stored as 0, and the id text such as "42" becomes 42.
                ayarlar.IdefixAyar.ReturningAddressId = Convert.ToInt32(cbIadeAdresi.SelectedValue);
                ayarlar.IdefixAyar.ShipmentAddressId = Convert.ToInt32(cbGonderimAdresi.SelectedValue);
                // A null selection keeps the previous price type instead of clearing it.
                ayarlar.IdefixAyar.SatisFiyatTuru = cbSatisFiyatTuru.SelectedValue?.ToString() ?? ayarlar.IdefixAyar.SatisFiyatTuru;
                ayarlar.IdefixAyar.IndirimliFiyatTur = cbIndirimliFiyatTur.SelectedValue?.ToString() ?? ayarlar.IdefixAyar.IndirimliFiyatTur;
                ayarlar.IdefixAyar.MarketPlaceAktif = Convert.ToInt32(cbMarketPlaceAktif.SelectedValue);
                // IsChecked.Value throws if a check box is in the indeterminate state, so these
                // boxes must be two-state.
                ayarlar.IdefixAyar.KomisyonMarketPlaceGrupdanAktar = chkKomisyonDeğiştir.IsChecked.Value;
                ayarlar.IdefixAyar.EksiStokAdediMarketPlaceGrupdanAktar = chkEksiStokDegistir.IsChecked.Value;
                ayarlar.IdefixAyar.ProductMainIdBuradaAktar = Convert.ToInt32(cbUrunIDAktar.SelectedValue);
                ayarlar.IdefixAyar.BarkodTuru = Convert.ToInt32(cboBarkodTuru.SelectedValue);
                ayarlar.IdefixAyar.OrderStatusUpdate = chkIdfxStatus.IsChecked.Value;
                ayarlar.IdefixAyar.VendorStockCode = Convert.ToInt32(cbStokKodu.SelectedValue);

                // When no cached idefix entry matches, the chosen VendorStockCode is sent to
                // CalderelServis as the entry's Deger.
                if (!Statik.EntegrasyonParameters.Any(x => x.EntegrasyonKodu == "idefix" && x.AlanDeger == "stok_kodu"))
                {
                    var marketRs = CalderelServis.SaveEntegrasyonId(new Entegrasyon()
                    {
                        EntegrasyonKodu = "idefix",
                        TabloAlan = "stok_kodu",
                        AlanDeger = "Varyasyon_ozel_alan_1",
                        Tanim = "Varyasyon_ozel_alan_1",
                        Deger = ayarlar.IdefixAyar.VendorStockCode.ToString()
                    });
                }
                // Rebuilds OrderState from the checked items in list order. For example, checking
                // Shipped and Delivered gives "Shipped,Delivered", and checking nothing gives an
                // empty string.
                List<string> orderState = new List<string>();
                foreach (ComboBoxCheckBoxItem item in cbIdfxStatus.Items)
                {
                    if (item.IsChecked)
                    {
                        orderState.Add(item.Value);
                    }
                }
                ayarlar.IdefixAyar.OrderState = string.Join(",", orderState);
                List<EntegrasyonTipi> enabledList = new List<EntegrasyonTipi>();
                // Any difference in these five fields triggers the resend question. For example, a
                // stored EksiStokAdedi of 0 and a new value of 5 asks it, even if nothing else
                // changed.
                if (kaydedilenAyar.IdefixAyar.EksiStokAdedi != ayarlar.IdefixAyar.EksiStokAdedi ||
                    kaydedilenAyar.IdefixAyar.SatisFiyatTuru != ayarlar.IdefixAyar.SatisFiyatTuru ||
                    kaydedilenAyar.IdefixAyar.IndirimliFiyatTur != ayarlar.IdefixAyar.IndirimliFiyatTur ||
                    kaydedilenAyar.IdefixAyar.KomisyonDegeri != ayarlar.IdefixAyar.KomisyonDegeri ||
                    kaydedilenAyar.IdefixAyar.KomisyonTipi != ayarlar.IdefixAyar.KomisyonTipi)
                {
                    if (MessageBox.Show("Fiyat, Komisyon veya Eksi Stok Ayarlarında Değişiklik Yaptınız Ürünlerin Gönderilmesini ister misiniz?", "Bilgilendirme", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        enabledList.Add(EntegrasyonTipi.Idefix);
                    }
                    else
                    {
                        // Answering No only writes a log entry; enabledList stays empty, so the
                        // plain save branch below runs.
                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                        { LogDate = System.DateTime.Now,
                            Code = "settings_ıdefıx_ftp_sonuc",
                            Message = $"idefix Ürünleri gönderim listesine eklenmedi."
                        });
                    }
                }

                // Resend path: settings are saved, reloaded and marked saved, and the listing
                // worker is started for all Idefix products, only when neither background worker
                // is busy. If either one is busy, only the message is shown and the settings are
                // not saved on this click.
                if (enabledList.Count > 0)
                {
                    BackgroundWorkers worker = BackgroundWorkers.GetInstense();
                    if (!worker.urunListelemeWorker.IsBusy)
                    {
                        if (!worker.idfxAutoProductWorker.IsBusy)
                        {
                            DBIslemleri.AyarKaydet(ayarlar, true);
                            // SetWebServisKodu runs before FillForm, so the reloaded form reflects
                            // the newly saved settings.
                            Statik.SetWebServisKodu();
                            FillForm();
                            // Marks the Idefix settings status as saved, so the platform's saved
                            // flag stays in step with the stored settings.
                            var ayardurum2 = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Idefix);
                            ayardurum2.PlatformTipi = EntegrasyonTipi.Idefix;
                            ayardurum2.Durum.AyarKayitEdildi = true;
                            DBIslemleri.AyarDurumKaydet(ayardurum2);
                            btnTest.IsEnabled = true;
                            btnTest.Content = "Kaydet";
                            MainWindow.main.ShowLoading("Ürünler Aktarılıyor Lütfen Bekleyiniz...");
                            // The handler returns straight after starting the worker; the loading
                            // overlay stays up while the worker runs, and no "saved" popup is
                            // shown on this path.
                            worker.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel() { TumUrunler = true, Platformlar = enabledList, OtomatikAktarim = false });
                            return;
                        }
                    }

                    MessageBox.Show("İdefix Ürünler Aktarılıyor.\nİşlemin bitmesini isterseniz \"Tamam\" butonuna basınız.\nArkaplanda işlemin devam etmesini isterseniz \"İptal\" butonuna basınız.");
                    btnTest.IsEnabled = true;
                    btnTest.Content = "Kaydet";
                }
                else
                {
                    // No resend is wanted or needed: settings are saved, the form is reloaded, the
                    // status is marked saved, and a confirmation popup is shown.
                    DBIslemleri.AyarKaydet(ayarlar, true);
                    Statik.SetWebServisKodu(); FillForm();
                    btnTest.IsEnabled = true;
                    btnTest.Content = "Kaydet";
                    var ayardurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Idefix);
                    ayardurum.PlatformTipi = EntegrasyonTipi.Idefix;
                    ayardurum.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(ayardurum);
                    bool? result = new PopupWindow("Ayarlar Kaydedildi", "Ayarlarınız Kaydedilmiştir.", InfoStatus.Bilgi).ShowDialog();
                }
            }

        }
        private void chkIdfxStatus_Checked(object sender, RoutedEventArgs e)
        {
            // Recounts the checked status items on every call. For example, three checked gives "3
            // Seçilmiş", and none gives "Yok".
            List<string> orderState = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cbIdfxStatus.Items)
            {
                if (item.IsChecked)
                {
                    orderState.Add(item.Value);
                }
            }
            if (orderState.Count > 0)
            {
                cbIdfxStatus.Text = $"{orderState.Count} Seçilmiş";
            }
            else
            {
                cbIdfxStatus.Text = "Yok";
            }
        }
        private void btnIdefixHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("MarketplaceApp.AyarlarYardım.Idefix", "MarketplaceApp.YardımTextleri.Idefix.txt", InfoStatus.Yardım).ShowDialog();
        }

        private void btnCalderellHelp_Click(object sender, RoutedEventArgs e)
        {
            var result = new PopupWindow("MarketplaceApp.AyarlarYardım.Calderel", "MarketplaceApp.YardımTextleri.Calderel.txt", InfoStatus.Yardım).ShowDialog();
        }
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Rejects the space key here; the PreviewTextInput handler below only rejects
            // non-digit text.
            if (e.Key == Key.Space) { e.Handled = true; }
        }
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The whole input is rejected if any character is not a digit. For example, "12"
            // passes, while "1a" is blocked entirely.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection on every change keeps the combo from holding a selected item,
            // so its text shows the checked count. The change raised by this reset does nothing
            // further, because the selection is already null.
            var comboBox = (ComboBox)sender;
            comboBox.SelectedItem = null;
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            // The button's Name is used as the help code; a popup opens only when a help document
            // is found for it.
            var helpItem = SoldeVan.BL.Statik.GetHelpDocument(button.Name);
            if (helpItem is not null)
            {
                MainWindow.main.PopupShow(helpItem.HelpTitle, helpItem.HelpDescription, InfoStatus.Yardım);
            }
        }

        private void InitPopups()
        {
            // Each help entry's HelpCode is looked up as a named element. Entries with no matching
            // element are skipped; a match that is not a Button makes the cast throw. Active
            // decides whether the button is visible or collapsed.
            var toShowHelps = SoldeVan.BL.Statik.GetHelpDocumentList("Idefix");

            if (toShowHelps != null && toShowHelps.Count > 0)
                foreach (var item in toShowHelps)
                {
                    var button = (Button)FindName(item.HelpCode);
                    if (button is not null)
                    {
                        button.Visibility = item.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
        }

        private void FillMarketPlaceKontrol()
        {
            // The three credential labels and boxes turn green only when all three boxes have
            // text; otherwise their colours are left as they are.
            if (!string.IsNullOrEmpty(txtSaticiId.Text) && !string.IsNullOrEmpty(txtApiKey.Text) && !string.IsNullOrEmpty(txtSecretKey.Text))
            {
                lblSaticiId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#4CAF50");
                txtSaticiId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#4CAF50");
                txtSaticiId.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#4CAF50");

                lblApiKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#4CAF50");
                txtApiKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#4CAF50");
                txtApiKey.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#4CAF50");

                lblSecretKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#4CAF50");
                txtSecretKey.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#4CAF50");
                txtSecretKey.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#4CAF50");
            }
        }
    }
}
