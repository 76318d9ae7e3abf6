/*
 * Shows and edits the LcwAyar section of the settings object returned by BL.Statik.GetAyarlar. The
 * constructor fills the option lists first, then copies the stored values into the controls, then
 * shows or hides the help buttons. The save handler checks the licence and supplier fields, copies
 * control values into a freshly read settings object, and compares five price and stock fields
 * against DBIslemleri.AyarSec; if any differ, it asks whether to queue every product for transfer.
 * Unless a product worker is busy, it then persists the settings and marks the LcWaikiki setup
 * status as saved. After that it starts or stops the order-status and campaign-code timers, while
 * the checkbox handlers switch the prepare and package timers immediately.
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
using MarketPlace.Model;
using MarketPlace.Tools;
using SoldeVan.Views.Shared;
using MarketPlace.Model.MarketplaceApi;

namespace SoldeVan.Views.LcWaikiki
{
    /// <summary>  
    /// Interaction logic for Settings.xaml  
    /// </summary>  
    public partial class Settings : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Timer set taken in the constructor and used by the save handler for the order-status and
        /// campaign-code timers; the auto-prepare and auto-package handlers fetch their own
        /// instance through GetInstense instead.
        /// </summary>
        BL.MarketplaceTimers timers;
        /// <summary>
        /// Settings shown in the form. It is reassigned from BL.Statik.GetAyarlar in the
        /// constructor, on each reload and at the start of every save, so control edits reach it
        /// only when the save handler copies them in.
        /// </summary>
        BLAyar ayar;
        public Settings()
        {
            InitializeComponent();
            ayar = BL.Statik.GetAyarlar();
            // Option lists are filled before SettingInsertOrUpdate so that the stored values it
            // assigns through SelectedValue have items to match.
            TransferFiels();
            SettingInsertOrUpdate();
            Help();
            timers = BL.MarketplaceTimers.GetInstense();
        }

        /// <summary>
        /// Builds the fixed option lists for the price-type, discounted-price, product-name and
        /// barcode combo boxes. Each item shows Ozellik and yields Deger as its SelectedValue,
        /// which is the string the settings store.
        /// </summary>
        private void TransferFiels()
        {
            var ozellikList = new List<OzellikDeger>();
            ozellikList.Add(new OzellikDeger { Ozellik = "ALIŞ", Deger = "ALIS" });
            ozellikList.Add(new OzellikDeger { Ozellik = "SATIŞ", Deger = "SATIS" });
            ozellikList.Add(new OzellikDeger { Ozellik = "TAVSİYE EDİLEN SATIŞ", Deger = "TAVSIYE_EDILEN_SATIS" });
            ozellikList.Add(new OzellikDeger { Ozellik = "TOPTAN ALIŞ 1", Deger = "TOPTAN_ALIS1" });
            ozellikList.Add(new OzellikDeger { Ozellik = "TOPTAN SATIŞ 1", Deger = "TOPTAN_SATIS1" });
            ozellikList.Add(new OzellikDeger { Ozellik = "TOPTAN ALIŞ 2", Deger = "TOPTAN_ALIS2" });
            ozellikList.Add(new OzellikDeger { Ozellik = "TOPTAN SATIŞ 2", Deger = "TOPTAN_SATIS2" });
            ozellikList.Add(new OzellikDeger { Ozellik = "TOPTAN ALIŞ 3", Deger = "TOPTAN_ALIS3" });

            // Price-list entries exist only when Extends.WebSiteVersiyon is at least 8.10.5.42. On
            // an older site a stored value such as "12" finds no item, so the combo box stays
            // unselected.
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                ozellikList.Add(new OzellikDeger { Ozellik = "ALIŞ FİYAT LİSTELERİ", Deger = "ALIS_FIYAT_LISTELERI" });

                // Adds fourteen entries, i from 7 through 20, whose stored values are the bare
                // numbers "7" to "20" rather than names.
                for (int i = 7; i < 21; i++)
                {
                    ozellikList.Add(new OzellikDeger { Ozellik = "ALİŞ FİYAT LİSTESİ " + i, Deger = i + "" });
                }
            }

            cbSatisFiyatTuru.SelectedValuePath = "Deger";
            cbSatisFiyatTuru.DisplayMemberPath = "Ozellik";
            cbSatisFiyatTuru.ItemsSource = ozellikList;

            // cbIndirimli is bound to the same list instance as cbSatisFiyatTuru, so both offer
            // identical choices.
            cbIndirimli.SelectedValuePath = "Deger";
            cbIndirimli.DisplayMemberPath = "Ozellik";
            cbIndirimli.ItemsSource = ozellikList;

            row11.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;

            var urunAdiBilgileri = new List<OzellikDeger>();
            urunAdiBilgileri.Add(new OzellikDeger { Ozellik = "Barkod Alanı", Deger = "Barcode" });
            urunAdiBilgileri.Add(new OzellikDeger { Ozellik = "Entegrasyon/Stok Kodu", Deger = "StockCode" });
            urunAdiBilgileri.Add(new OzellikDeger { Ozellik = "Stok Kodu", Deger = "ProductCode" });
            urunAdiBilgileri.Add(new OzellikDeger { Ozellik = "Tedarikci Stok Kodu", Deger = "SupplierStockCode" });
            urunAdiBilgileri.Add(new OzellikDeger { Ozellik = "Pazaryerine Gönderilen Barkod", Deger = "MarketPlaceStockCode" });
            urunAdiBilgileri.Add(new OzellikDeger { Ozellik = "Calderel Model Kodu", Deger = "AdditionalCode" });
            urunAdiBilgileri.Add(new OzellikDeger { Ozellik = "Üretici Kodu", Deger = "ManufacturerCode" });

            cbUrun.SelectedValuePath = "Deger";
            cbUrun.DisplayMemberPath = "Ozellik";
            cbUrun.ItemsSource = urunAdiBilgileri;
            // Index 0, value "Barcode", is the default; SettingInsertOrUpdate replaces it only
            // when a product-name field is stored.
            cbUrun.SelectedIndex = 0;

            // The save stores the number, which the barcode builder (CreateBarcodeV2) reads: 0 the
            // variant's own barcode, any other the variant's barcode of that barcode group.
            var barkodBilgileri = new List<OzellikDeger>();
            barkodBilgileri.Add(new OzellikDeger { Ozellik = "Barkod Alanı", Deger = "0" });
            barkodBilgileri.Add(new OzellikDeger { Ozellik = "Entegrasyon/Stok Kodu", Deger = "1" });
            barkodBilgileri.Add(new OzellikDeger { Ozellik = "Stok Kodu", Deger = "2" });
            barkodBilgileri.Add(new OzellikDeger { Ozellik = "Tedarikci Stok Kodu", Deger = "3" });
            barkodBilgileri.Add(new OzellikDeger { Ozellik = "Pazaryerine Gönderilen Barkod", Deger = "4" });
            barkodBilgileri.Add(new OzellikDeger { Ozellik = "Calderel Model Kodu", Deger = "5"});
            barkodBilgileri.Add(new OzellikDeger { Ozellik = "Üretici Kodu", Deger = "6"});
            barkodBilgileri.Add(new OzellikDeger { Ozellik = "Barkod,Entegrasyon/Stok Kodu", Deger = "7" });
            barkodBilgileri.Add(new OzellikDeger { Ozellik = "Barkod,Stok Kodu", Deger = "8" });
            barkodBilgileri.Add(new OzellikDeger { Ozellik = "Barkod,Tedarikci Stok Kodu", Deger = "9" });
            barkodBilgileri.Add(new OzellikDeger { Ozellik = "Barkod,Pazaryerine Gönderilen Barkod", Deger = "10" });

            // The stored integer BarkodTuru is matched through its string form, so 7 selects the
            // item whose Deger is "7".
            cbBarkodIcerigi.SelectedValuePath = "Deger";
            cbBarkodIcerigi.DisplayMemberPath = "Ozellik";
            cbBarkodIcerigi.ItemsSource = barkodBilgileri;

        }

        /// <summary>
        /// Copies stored LcwAyar values into the controls. It runs from the constructor and again
        /// after each completed save, so the form shows what was just written.
        /// </summary>
        void SettingInsertOrUpdate()
        {
            ayar = BL.Statik.GetAyarlar();
            // The licence box falls back to the LCW_LICENCE_KEY application code only when no
            // licence is stored and that code is present. Otherwise it shows the stored value,
            // even an empty one.
            if (string.IsNullOrEmpty(ayar.LcwAyar.LisansKodu) && SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == "LCW_LICENCE_KEY"))
            {
                txtLicenceKey.Text = SoldeVan.BL.Statik.UygulamaKodlar.FirstOrDefault(x => x.ApplicationCode == "LCW_LICENCE_KEY").LicenceCode;
            }
            else
            {
                txtLicenceKey.Text = ayar.LcwAyar.LisansKodu;
            }
            txtSupplierId.Text = ayar.LcwAyar.SupplierId;
            txtEksiStokAdedi.Text = ayar.LcwAyar.EksiStokAdedi.ToString();
            // KomisyonTipi 1 selects the fixed-amount radio and 2 the Devir radio. Any other
            // value, including the -1 written on save, clears both amount boxes and selects
            // rdbKomisyonSiz. Both types share the single KomisyonDegeri.
            if (ayar.LcwAyar.KomisyonTipi==1)
            {
                rdbTLKomisyon.IsChecked = true;
                txtTlKomisyoonTutari.Text=ayar.LcwAyar.KomisyonDegeri;
            }
            else if (ayar.LcwAyar.KomisyonTipi==2)
            {
                rdbDevirKomisyonu.IsChecked=true;
                txtDevirKomisyonu.Text=ayar.LcwAyar.KomisyonDegeri;
            }
            else
            {
                txtDevirKomisyonu.Text = "";
                txtTlKomisyoonTutari.Text = "";
                rdbTLKomisyon.IsChecked = false;
                rdbDevirKomisyonu.IsChecked = false;
                rdbKomisyonSiz.IsChecked = true;
            }
            // Stored values are matched by string. A value with no matching item leaves no
            // selection, and the save then keeps the stored value because SelectedValue is null.
            cbSatisFiyatTuru.SelectedValue = ayar.LcwAyar.SatisFiyatTuru.ToString();
            cbIndirimli.SelectedValue = ayar.LcwAyar.IndirimliFiyatTur.ToString();
            if (!string.IsNullOrEmpty(ayar.LcwAyar.UrunAdi))
                cbUrun.SelectedValue = ayar.LcwAyar.UrunAdi.ToString();


            // cbBarkodIcerigi is still selected when grdBarkod is collapsed, and the save writes
            // its value back either way.
            grdBarkod.Visibility = Statik.cokluBarkodAktif ? Visibility.Visible : Visibility.Collapsed;
            cbBarkodIcerigi.SelectedValue = ayar.LcwAyar.BarkodTuru.ToString();

            List<UrunAdiEslestir> mainProductAlanlari = new List<UrunAdiEslestir>
            {
                new UrunAdiEslestir { Name ="Ürün Adı", Value=0},
                new UrunAdiEslestir { Name ="Stok Kodu", Value=6},

            };

            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cbMainProductBasket, ayar.LcwAyar.ProductMainIdBuradaAktar, mainProductAlanlari);
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cbTedarikmarketAktif, ayar.LcwAyar.MarketPlaceAktif, null);
            chkKomisyonuGrupdanAl.IsChecked = ayar.LcwAyar.KomisyonMarketPlaceGrupdanAktar;
            chkEksiStokAdedi.IsChecked = ayar.LcwAyar.EksiStokAdediMarketPlaceGrupdanAktar; 
            cblsMultiselectStatues.SelectedValue = ayar.LcwAyar.OrderStatus.ToString();

            var lcwStatuses = new List<ComboBoxCheckBoxItem>();
            // Each status is ticked when its code occurs as a substring of the stored comma-joined
            // list, and the match is case-sensitive. Approved is matched as a whole entry, since
            // unapproved contains it.
            lcwStatuses.Add(new ComboBoxCheckBoxItem { Value = "created", Text = "Oluşturuldu", IsChecked = ayar.LcwAyar.OrderStatus.Contains("created") });
            lcwStatuses.Add(new ComboBoxCheckBoxItem { Value = "accepted", Text = "Sipariş Hazırlandı", IsChecked = ayar.LcwAyar.OrderStatus.Contains("accepted") });
            lcwStatuses.Add(new ComboBoxCheckBoxItem { Value = "invoiced", Text = "Fatura Oluşturuldu", IsChecked = ayar.LcwAyar.OrderStatus.Contains("invoiced") });
            lcwStatuses.Add(new ComboBoxCheckBoxItem { Value = "cancelled", Text = "İptal", IsChecked = ayar.LcwAyar.OrderStatus.Contains("cancelled") });
            lcwStatuses.Add(new ComboBoxCheckBoxItem { Value = "delivered", Text = "Ulaştırıldı", IsChecked = ayar.LcwAyar.OrderStatus.Contains("delivered") });
            lcwStatuses.Add(new ComboBoxCheckBoxItem { Value = "partiallyShipped", Text = "Kısmen Gönderim Yapıldı", IsChecked = ayar.LcwAyar.OrderStatus.Contains("partiallyShipped") });
            // Because the match is case-sensitive, a stored "partiallyShipped" does not tick
            // shipped: its capital S keeps "shipped" from occurring in it.
            lcwStatuses.Add(new ComboBoxCheckBoxItem { Value = "shipped", Text = "Gönderim Yapıldı", IsChecked = ayar.LcwAyar.OrderStatus.Contains("shipped") });
            lcwStatuses.Add(new ComboBoxCheckBoxItem { Value = "refunded", Text = "İade Edildi", IsChecked = ayar.LcwAyar.OrderStatus.Contains("refunded") });
            lcwStatuses.Add(new ComboBoxCheckBoxItem { Value = "returned", Text = "Müşteri Tarafından İade Edildi", IsChecked = ayar.LcwAyar.OrderStatus.Contains("returned") });
            lcwStatuses.Add(new ComboBoxCheckBoxItem { Value = "approved", Text = "Onaylandı", IsChecked = ayar.LcwAyar.OrderStatus.Split(',').Contains("approved") });
            lcwStatuses.Add(new ComboBoxCheckBoxItem { Value = "unapproved", Text = "Onaylanmadı", IsChecked = ayar.LcwAyar.OrderStatus.Contains("unapproved") });

            cblsMultiselectStatues.ItemsSource = lcwStatuses;

            // The caption counts entries in the stored string, so "created,cancelled" shows 2.
            // When nothing is stored, Text is left unchanged.
            if (!string.IsNullOrEmpty(ayar.LcwAyar.OrderStatus))
            {
                if (ayar.LcwAyar.OrderStatus.Split(',').Length > 0)
                {
                    cblsMultiselectStatues.Text = string.Format("{0} Sipariş Durumu Seçili", ayar.LcwAyar.OrderStatus.Split(',').Length);
                }
                else
                {
                    cblsMultiselectStatues.Text = "Sipariş Durumu Seçiniz";
                }
            }
            // These flags are stored as integers: 1 ticks the box, and any other value leaves it
            // unticked.
            chkLcwOtomatikHazirla.IsChecked = ayar.LcwAyar.SiparisOtomatikHazirla == 1;
            chkLcwOtomatikPaketle.IsChecked = ayar.LcwAyar.SiparisOtomatikPaketle == 1;
            chkFiyatOtomatikGuncelle.IsChecked = ayar.LcwAyar.FiyatGuncelle == 1;
            chkOrderStatusUpdate.IsChecked = ayar.LcwAyar.OrderStatusUpdate;

            chkKampanyaKoduOtomatikGuncelle.IsChecked = ayar.LcwAyar.KampanyaKoduGuncelle;
            // Runs after txtSupplierId has been filled, so it sees the stored id.
            chkCargoStatus();

        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // Only the LcwAyar fields assigned below are changed on the object read here; every
            // other field is saved as read.
            ayar = BL.Statik.GetAyarlar();
            // Both required fields are checked after trimming, so spaces alone count as empty. A
            // failed check returns before the button is disabled.
            if (string.IsNullOrEmpty(txtLicenceKey.Text.Trim()))
            {
                MessageBox.Show("Lisans  anahtarı girilmemiş !", "Lcw", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtLicenceKey.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtSupplierId.Text.Trim()))
            {
                MessageBox.Show("Tedarikçi Id Bilgisi Girilmemiş !", "Lcw", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtSupplierId.Focus();
                return;
            }

            // The button stays disabled and relabelled until one of the save paths below restores
            // it.
            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Ayarlar Kaydediliyor";

            // webSite is the baseline for the change check below. It is read before any field of
            // ayar is overwritten.
            var webSite = DBIslemleri.AyarSec();

            ayar.LcwAyar.LisansKodu = txtLicenceKey.Text.Trim();
            ayar.LcwAyar.SupplierId = txtSupplierId.Text.Trim();
            ayar.LcwAyar.FiyatGuncelle = chkFiyatOtomatikGuncelle.IsChecked.Value ? 1 : 0;
            // An empty box, or pasted text that is not a valid integer, saves as 0. The box accepts
            // digits only when typed.
            ayar.LcwAyar.EksiStokAdedi = !string.IsNullOrEmpty(txtEksiStokAdedi.Text) && int.TryParse(txtEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;


            // If none of the three radios is checked, KomisyonTipi and KomisyonDegeri keep the
            // values read above.
            if (rdbTLKomisyon.IsChecked.Value)
            {
                ayar.LcwAyar.KomisyonTipi = 1;
                ayar.LcwAyar.KomisyonDegeri = txtTlKomisyoonTutari.Text.Trim();
            }
            else if (rdbDevirKomisyonu.IsChecked.Value)
            {
                ayar.LcwAyar.KomisyonTipi = 2;
                ayar.LcwAyar.KomisyonDegeri = txtDevirKomisyonu.Text.Trim();
            }
            else if (rdbKomisyonSiz.IsChecked.Value)
            {
                ayar.LcwAyar.KomisyonTipi = -1;
                ayar.LcwAyar.KomisyonDegeri = "";
            }

            ayar.LcwAyar.SatisFiyatTuru = cbSatisFiyatTuru.SelectedValue?.ToString() ?? ayar.LcwAyar.SatisFiyatTuru;
            ayar.LcwAyar.UrunAdi = cbUrun.SelectedValue?.ToString() ?? ayar.LcwAyar.UrunAdi;
            ayar.LcwAyar.IndirimliFiyatTur = cbIndirimli.SelectedValue?.ToString() ?? ayar.LcwAyar.IndirimliFiyatTur;
            // Convert.ToInt32 turns a null SelectedValue into 0, so MarketPlaceAktif,
            // ProductMainIdBuradaAktar and BarkodTuru become 0 when their combo box is empty. A
            // string value such as "7" parses to 7.
            ayar.LcwAyar.MarketPlaceAktif = Convert.ToInt32(cbTedarikmarketAktif.SelectedValue);
            ayar.LcwAyar.KomisyonMarketPlaceGrupdanAktar = (bool)chkKomisyonuGrupdanAl.IsChecked;
            ayar.LcwAyar.EksiStokAdediMarketPlaceGrupdanAktar = (bool)chkEksiStokAdedi.IsChecked;
            ayar.LcwAyar.ProductMainIdBuradaAktar = Convert.ToInt32(cbMainProductBasket.SelectedValue);
            ayar.LcwAyar.SiparisOtomatikHazirla = chkLcwOtomatikHazirla.IsChecked.Value ? 1 : 0;
            ayar.LcwAyar.SiparisOtomatikPaketle = chkLcwOtomatikPaketle.IsChecked.Value ? 1 : 0;
            ayar.LcwAyar.OrderStatusUpdate = chkOrderStatusUpdate.IsChecked.Value;
            ayar.LcwAyar.BarkodTuru = Convert.ToInt32(cbBarkodIcerigi.SelectedValue);
            ayar.LcwAyar.KampanyaKoduGuncelle = chkKampanyaKoduOtomatikGuncelle.IsChecked.Value;

            // Statuses are joined in list order, not in click order. Ticking cancelled and then
            // created saves "created,cancelled"; ticking none saves an empty string.
            var lcwOrderStatuses = new List<string>();

            foreach (ComboBoxCheckBoxItem comboBoxCheckBoxItems in cblsMultiselectStatues.Items)
            {
                if (comboBoxCheckBoxItems.IsChecked)
                {
                    lcwOrderStatuses.Add(comboBoxCheckBoxItems.Value);
                }
            }
            ayar.LcwAyar.OrderStatus = string.Join(",", lcwOrderStatuses);
            List<EntegrasyonTipi> platformlar = new List<EntegrasyonTipi>();

            // Only these five price and stock fields lead to the transfer prompt. Changing
            // KomisyonDegeri from "5" to "7" prompts, while changing only the order statuses or
            // the barcode type does not. KomisyonDegeri is compared as text, so "5" and "5.0"
            // count as different.
            if (webSite.LcwAyar.EksiStokAdedi != ayar.LcwAyar.EksiStokAdedi ||
                webSite.LcwAyar.SatisFiyatTuru != ayar.LcwAyar.SatisFiyatTuru ||
                webSite.LcwAyar.IndirimliFiyatTur != ayar.LcwAyar.IndirimliFiyatTur ||
                webSite.LcwAyar.KomisyonDegeri != ayar.LcwAyar.KomisyonDegeri ||
                webSite.LcwAyar.KomisyonTipi != ayar.LcwAyar.KomisyonTipi)
            {
                // Yes queues the LcWaikiki platform for a full transfer. No only writes a log
                // entry, and the save then goes ahead without a transfer.
                if (MessageBox.Show("Pazaryerlerinde ürünlerin fiyat ve stok adetlerini güncellemek için otomatik aktarıma gönderilmesi gerekiyor? \nÖrneğin Satış Fiyatı Alışlı'dan Satışlı'ya çevirilmiş. \n\nDikkat !!! \n*Stok ve fiyatlandırıcı Stok modülü kullanılıyorsa stok güncelleştirmemek için onaylamayın. \n*Kapalı Tüm Pazaryerlerinden bu markete ait ürünler varsa onaylamayın. \nSorunuz varsa btc destek hattı ile iletişime geçebilirsiniz", "Lcw", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    platformlar.Add(EntegrasyonTipi.LcWaikiki);
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now, Code = "LcwAyar", Message = "Tüm Ürünler Aktarıma Gönderilmedi!" });
                }
            }
            // platformlar is non-empty only after a Yes above.
            if (platformlar.Count > 0)
            {
                BackgroundWorkers workers = BackgroundWorkers.GetInstense();
                // Both urunListelemeWorker and lcwAutoProductWorker must be idle. If either is
                // busy, the message is shown and none of the entered settings are persisted.
                if (!workers.urunListelemeWorker.IsBusy)
                {
                    if (!workers.lcwAutoProductWorker.IsBusy)
                    {
                        // Persists the settings, refreshes the web-service code, reloads the form,
                        // and marks AyarKayitEdildi for LcWaikiki. The worker starts last, with
                        // TumUrunler set and only this platform.
                        DBIslemleri.AyarKaydet(ayar, true);
                        BL.Statik.SetWebServisKodu();
                        SettingInsertOrUpdate();
                        var ayd = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.LcWaikiki);
                        ayd.PlatformTipi = EntegrasyonTipi.LcWaikiki;
                        ayd.Durum.AyarKayitEdildi = true;
                        DBIslemleri.AyarDurumKaydet(ayd);
                        btnSaveSettings.IsEnabled = true;
                        btnSaveSettings.Content = "Kaydet";

                        MainWindow.main.PopupShow("Tüm ürünleri otomatik olarak güncellemesi için aktarıma gönderildi!");
                        // RunWorkerAsync returns at once, so the transfer continues in the
                        // background after the handler ends.
                        workers.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel { TumUrunler = true, Platformlar = platformlar, OtomatikAktarim = false });
                    }
                    else
                    {
                        MessageBox.Show("Sistemde Ürün Gönderim İşlemi Devam Ediyor. Lütfen daha sonra tekrar deneyin.");
                        btnSaveSettings.IsEnabled = true;
                        btnSaveSettings.Content = "Kaydet";
                    }
                }
                else
                {
                    MessageBox.Show("Sistemde Ürün Gönderim İşlemi Devam Ediyor. Lütfen daha sonra tekrar deneyin.");
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Kaydet";
                }
            }
            else
            {
                // Same save steps as above but without a transfer. The success popup is modal, so
                // the handler waits for it to close before switching the timers.
                DBIslemleri.AyarKaydet(ayar, true);
                BL.Statik.SetWebServisKodu();
                SettingInsertOrUpdate();
                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = "Kaydet";
                var ayd = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.LcWaikiki);
                ayd.PlatformTipi = EntegrasyonTipi.LcWaikiki;
                ayd.Durum.AyarKayitEdildi = true;
                DBIslemleri.AyarDurumKaydet(ayd);
                new PopupWindow("Ayar Aktarıldı", "Ayarlarınız kayıt edilmiştir. Değiştirdiğiniz ayarlara göre ürünleri aktarabilirsiniz.", InfoStatus.Success).ShowDialog();
            }

            // Timer switching runs on every path that passes validation, including the busy-worker
            // path, and uses the values now in ayar. A TimeSpan of 60 minutes is one hour.
            if (ayar.LcwAyar.OrderStatusUpdate)
            {
                timers.timerLCWSipariDurumGuncelle.Interval = new TimeSpan(hours: 0, minutes: 60, seconds: 0);
                timers.timerLCWSipariDurumGuncelle.Start();
            }
            else
            {
                timers.timerLCWSipariDurumGuncelle.Stop();
            }

            if (ayar.LcwAyar.KampanyaKoduGuncelle)
            {
                timers.timerLCWCampaignCodeUpdate.Interval = new TimeSpan(hours: 0, minutes: 10, seconds: 0);
                timers.timerLCWCampaignCodeUpdate.Start();
            }
            else
            {
                timers.timerLCWCampaignCodeUpdate.Stop();
            }
        }

        private void btnCalderellHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Calderel Kurulum İşlemi", "Sistemden Calderel Lcwaikiki Ayarlarını seçin.\n\n\"Site Üyelerini web servisi ile üye listeleme izin ver\" yi  evet seçin.\n\n\"Ürünleri web servisi ile liste izin ver\" yi evet seçin.\n\n\"Siparişleri web servisi ile listeleme izin ver\" yi evet seçin.\n\n\"Web servisleri SSL(Güvenli Bağlantı) ile sunulsun\" u evet seçin.\n\nKaydet butonuna tıklayın.\n\n", InfoStatus.Help).ShowDialog();
        }
        /// <summary>
        /// Space does not raise PreviewTextInput in a WPF TextBox, so the digit filter below cannot
        /// catch it and it is blocked here.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rejects any typed text that contains a non-digit. "7" passes, while "-", "a" and "1.5"
        /// are refused, so negative or decimal values cannot be typed.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            var regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Clears any selection as soon as one is made, so the ticked statuses live only in each
        /// item's IsChecked. The second event this raises, with a null selection, changes nothing
        /// further.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }

        /// <summary>
        /// The clicked button's Name doubles as the help code. If no document is found, nothing is
        /// shown.
        /// </summary>
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            var help = SoldeVan.BL.Statik.GetHelpDocument(((Button)sender).Name);
            if (help != null)
            {
                MainWindow.main.PopupShow(help.HelpTitle, help.HelpDescription, InfoStatus.Help);
            }
        }

        /// <summary>
        /// Shows or hides each help button by its Active flag. HelpCode must equal the XAML name of
        /// a Button; codes without a named element are skipped, and unlisted buttons keep their
        /// XAML visibility.
        /// </summary>
        void Help()
        {
            var helpButtons = SoldeVan.BL.Statik.GetHelpDocumentList("BLAyarlarLcwAyariGor");
            if (helpButtons != null)
            {
                foreach (var helpBtn in helpButtons)
                {
                    Button button = (Button)this.FindName(helpBtn.HelpCode);
                    if (button!=null)
                    {
                        button.Visibility = helpBtn.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }

        /// <summary>
        /// Paints the supplier label, text and border black when an id is present; an empty id
        /// leaves the colours unchanged.
        /// </summary>
        private void chkCargoStatus()
        {
            if (!string.IsNullOrEmpty(txtSupplierId.Text))
            {
                lblSupplierId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#000000");
                txtSupplierId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#000000");
                txtSupplierId.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#000000");
            }
        }

        /// <summary>
        /// Recounts the ticked items on each change. Unlike the caption set at load time, this one
        /// shows the prompt text when zero items are ticked.
        /// </summary>
        private void chkLcwStatus_Checked(object sender, RoutedEventArgs e)
        {
            var selectedStatus = new List<string>();
            
            foreach (ComboBoxCheckBoxItem comboBoxCheckBoxItems in cblsMultiselectStatues.Items)
            {
                if (comboBoxCheckBoxItems.IsChecked)
                {
                    selectedStatus.Add(comboBoxCheckBoxItems.Value);
                }
            }

            if (selectedStatus.Count > 0)
            {
                cblsMultiselectStatues.Text = string.Format("{0} Sipariş Durumu Seçili", selectedStatus.Count);
            }
            else
            {
                cblsMultiselectStatues.Text = "Sipariş Durumu Seçiniz";
            }
        }

        /// <summary>
        /// Starts timerLcwSiparisHazirla as soon as the box is ticked, before any save.
        /// SiparisOtomatikHazirla is written only by the save handler, so the stored flag lags
        /// until Save is pressed.
        /// </summary>
        private void chkLcwOtomatikHazirla_Checked(object sender, RoutedEventArgs e)
        {
            var timers = MarketplaceTimers.GetInstense();
            timers.timerLcwSiparisHazirla.Start();
        }

        /// <summary>
        /// Stops the prepare timer immediately; the stored flag changes only on save.
        /// </summary>
        private void chkLcwOtomatikHazirla_Unchecked(object sender, RoutedEventArgs e)
        {
            var timers = MarketplaceTimers.GetInstense();
            timers.timerLcwSiparisHazirla.Stop();
        }

        /// <summary>
        /// Starts timerLcwSiparisPaketle as soon as the box is ticked. SiparisOtomatikPaketle is
        /// persisted only by the save handler.
        /// </summary>
        private void chkLcwOtomatikPaketle_Checked(object sender, RoutedEventArgs e)
        {
            var timers = MarketplaceTimers.GetInstense();
            timers.timerLcwSiparisPaketle.Start();
        }

        /// <summary>
        /// Stops the package timer immediately; the stored flag changes only on save.
        /// </summary>
        private void chkLcwOtomatikPaketle_Unchecked(object sender, RoutedEventArgs e)
        {
            var timers = MarketplaceTimers.GetInstense();
            timers.timerLcwSiparisPaketle.Stop();
        }
    }
}
