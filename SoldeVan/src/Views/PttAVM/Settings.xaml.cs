/*
 * Loads the stored marketplace settings into the form's controls, checks and saves the user's
 * edits, and can then start a full product listing run. The constructor fills the combo item lists
 * before AyarListele selects values in them. AyarListele also reads two integration parameters,
 * UrunKoduBuradanAktar and VaryasyonAyriUrunAktar, from the Statik.EntegrasyonParameters cache or
 * from CalderelServis, and locks their controls once a value exists. Saving checks the required
 * fields and tests the connection, then copies the controls into ayarlar. It compares the stock
 * and price fields with the copy from DBIslemleri.AyarSec and, if any changed and the user agrees,
 * saves and starts urunListelemeWorker.
 */
namespace SoldeVan.Views.PttAVM
{
    using MarketPlace.Model;
    using MarketPlace.Model.MarketplaceApi;
    using MarketPlace.Calderel.Custom;
    using MarketPlace.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using SoldeVan.BL;
    using SoldeVan.Views.Shared;

    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// Reloaded through Statik.GetAyarlar in the constructor, at the start of AyarListele and
        /// at the start of the save click, so each of those starts from a fresh instance.
        /// </summary>
        private BLAyar ayarlar;
        /// <summary>
        /// Used here only to test the entered credentials before saving.
        /// </summary>
        private BL.PttAVM pttAVM = new BL.PttAVM();
        private MarketplaceTimers marketplaceTimers;

        /// <summary>
        /// The order matters: CmbColumnBind must fill the combo item lists before AyarListele sets
        /// SelectedValue on cmbSatisFiyat and cmbUrunKodu, so that the stored keys have items to
        /// match.
        /// </summary>
        public Settings()
        {
            InitializeComponent();
            ayarlar = Statik.GetAyarlar();
            CmbColumnBind();
            AyarListele();
            YardimButonlariniAyarla();
            marketplaceTimers = MarketplaceTimers.GetInstense();
        }

        #region Events
        /// <summary>
        /// Builds two lists of OzellikDeger. Ozellik is the key stored in the settings
        /// (SelectedValuePath) and Deger is the text shown (DisplayMemberPath).
        /// </summary>
        private void CmbColumnBind()
        {
            List<OzellikDeger> CmbMarketPlaceAktif = new List<OzellikDeger>();

            #region Ürün Bilgileri
            CmbMarketPlaceAktif = new List<OzellikDeger>();
            CmbMarketPlaceAktif.Add(new OzellikDeger() { Ozellik = "UrunID", Deger = "ID" });
            CmbMarketPlaceAktif.Add(new OzellikDeger() { Ozellik = "StokKodu", Deger = "Stok Kodu" });
            CmbMarketPlaceAktif.Add(new OzellikDeger() { Ozellik = "UrunAdi", Deger = "Urun Adı" });
            CmbMarketPlaceAktif.Add(new OzellikDeger() { Ozellik = "Barkod", Deger = "Barkod" });
            CmbMarketPlaceAktif.Add(new OzellikDeger() { Ozellik = "GTIN", Deger = "GTIN" });
            CmbMarketPlaceAktif.Add(new OzellikDeger() { Ozellik = "UrunKodu", Deger = "Ürün Kodu" });
            CmbMarketPlaceAktif.Add(new OzellikDeger() { Ozellik = "YapimAsamasinda", Deger = "Yapım Aşamasında" });
            CmbMarketPlaceAktif.Add(new OzellikDeger() { Ozellik = "SpotUrunu", Deger = "Spot Ürününü" });

            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                CmbMarketPlaceAktif.Add(new OzellikDeger() { Ozellik = "UrunSayfaAdresi", Deger = "Ürün Link" });
                ////Özellik 7 den 20 ye kadar
                for (int i = 7; i < 21; i++)
                {
                    // The loop runs i = 7 through 20, adding 14 entries with keys UrunOzellik7 to
                    // UrunOzellik20, each shown only as its number.
                    CmbMarketPlaceAktif.Add(new OzellikDeger() { Ozellik = "UrunOzellik" + i.ToString(), Deger = i.ToString() });
                }
            }

            // The key selected here is what the save click stores in SatisFiyatTuru.
            cmbSatisFiyat.SelectedValuePath = "Ozellik";
            cmbSatisFiyat.DisplayMemberPath = "Deger";
            cmbSatisFiyat.ItemsSource = CmbMarketPlaceAktif;
            #endregion

            #region Fiyat
            List<OzellikDeger> lstFiyatListele = new List<OzellikDeger>();
            lstFiyatListele.Add(new OzellikDeger() { Ozellik = "UrunID", Deger = "ID" });
            lstFiyatListele.Add(new OzellikDeger() { Ozellik = "StokKodu", Deger = "Stok Kodu" });
            lstFiyatListele.Add(new OzellikDeger() { Ozellik = "Barkod", Deger = "Barkod" });
            lstFiyatListele.Add(new OzellikDeger() { Ozellik = "GTIN", Deger = "GTIN" });
            cmbUrunKodu.SelectedValuePath = "Ozellik";
            cmbUrunKodu.DisplayMemberPath = "Deger";
            cmbUrunKodu.ItemsSource = lstFiyatListele;
            // Barkod is the default, but the save click rejects Barkod, so the user must pick
            // another value unless AyarListele loads a stored one.
            cmbUrunKodu.SelectedValue = "Barkod";
            #endregion

            this.pnlVaryasyon.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Copies the settings and the two cached integration parameters into the controls. It is
        /// called again after each successful save, so the form shows the state that was just
        /// stored.
        /// </summary>
        private void AyarListele()
        {
            ayarlar = Statik.GetAyarlar();
            // A stored LisansKodu wins. Only when it is empty and UygulamaKodlar holds an entry
            // with ApplicationCode "PTTAVM" is that entry's LicenceCode shown. Otherwise the
            // stored value, possibly empty, is shown.
            if (string.IsNullOrEmpty(ayarlar.PttAVMAyar.LisansKodu)
                && SoldeVan.BL.Statik.UygulamaKodlar != null
                && SoldeVan.BL.Statik.UygulamaKodlar.Any(c => c.ApplicationCode == "PTTAVM"))
            {
                txtLisansKodu.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(c => c.ApplicationCode == "PTTAVM").FirstOrDefault().LicenceCode;
            }
            else
                txtLisansKodu.Text = ayarlar.PttAVMAyar.LisansKodu;

            string urunKodu = string.Empty;
            // The cache is checked first. SingleOrDefault throws if the cache ever holds two
            // matching entries.
            if (Statik.EntegrasyonParameters.Any(c => c.EntegrasyonKodu == "PTTAVM" && c.TabloAlan == "UrunKoduBuradanAktar"))
            {
                urunKodu = Statik.EntegrasyonParameters.Where(c => c.EntegrasyonKodu == "PTTAVM" && c.TabloAlan == "UrunKoduBuradanAktar").SingleOrDefault().Deger;
            }
            else
            {
                // On a cache miss the value is asked from CalderelServis by these key fields. A
                // non-empty answer is cached with Deger set, so later calls skip the service. An
                // empty answer is not cached, so the service is asked again next time.
                Entegrasyon ent = new Entegrasyon();
                ent.EntegrasyonKodu = "PTTAVM";
                ent.TabloAlan = "UrunKoduBuradanAktar";
                ent.AlanDeger = "UrunKoduBuradanAktar";
                ent.Tanim = "UrunKoduBuradanAktar";
                urunKodu = CalderelServis.SelectEntegrasyonId(ent);
                if (!string.IsNullOrEmpty(urunKodu))
                {
                    ent.Deger = urunKodu;
                    Statik.EntegrasyonParameters.Add(ent);
                }
            }

            string varAyri = string.Empty;
            // Same cache-then-service lookup as above, with the condition written the other way
            // round.
            if (!Statik.EntegrasyonParameters.Any(c => c.EntegrasyonKodu == "PTTAVM" && c.TabloAlan == "VaryasyonAyriUrunAktar"))
            {
                Entegrasyon ent = new Entegrasyon();
                ent.EntegrasyonKodu = "PTTAVM";
                ent.TabloAlan = "VaryasyonAyriUrunAktar";
                ent.AlanDeger = "VaryasyonAyriUrunAktar";
                ent.Tanim = "VaryasyonAyriUrunAktar";
                varAyri = CalderelServis.SelectEntegrasyonId(ent);
                if (!string.IsNullOrEmpty(varAyri))
                {
                    ent.Deger = varAyri;
                    Statik.EntegrasyonParameters.Add(ent);
                }
            }
            else
            {
                varAyri = Statik.EntegrasyonParameters.Where(c => c.EntegrasyonKodu == "PTTAVM" && c.TabloAlan == "VaryasyonAyriUrunAktar").SingleOrDefault().Deger;
            }
            // Once a product-code value exists, the combo shows it and is disabled, and the value
            // goes into ayarlar. The user can no longer change it from this form.
            if (!string.IsNullOrEmpty(urunKodu))
            {
                cmbUrunKodu.SelectedValue = urunKodu;
                cmbUrunKodu.IsEnabled = false;
                ayarlar.PttAVMAyar.UrunKoduBuradanAktar = urunKodu;
            }
            if (!string.IsNullOrEmpty(varAyri))
            {
                // Only the exact string "True" checks the box. "False", "true" or any other text
                // leaves it unchecked but still disabled.
                cbxVariantTasi.IsChecked = varAyri == "True";
                cbxVariantTasi.IsEnabled = false;
                ayarlar.PttAVMAyar.VaryasyonAyriUrunAktar = varAyri == "True";
            }

            // A ShopId of 0 is treated as unset, so the box stays empty on a first setup.
            if (ayarlar.PttAVMAyar.ShopId != 0)
            {
                txtShopId.Text = ayarlar.PttAVMAyar.ShopId.ToString();
            }
            txtKullaniciAdi.Text = ayarlar.PttAVMAyar.Username;
            txtSifre.Text = ayarlar.PttAVMAyar.Password;
            txtEksiStokAdedi.Text = ayarlar.PttAVMAyar.EksiStokAdedi.ToString();
            // Type 1 fills txtKomisyonDegeri and type 2 fills txtDesiGoreKomisyonDegeri. Any other
            // value, including the -1 the save click writes for rdbYok, clears both boxes and
            // checks rdbYok.
            if (ayarlar.PttAVMAyar.KomisyonTipi == 1)
            {
                rdbKomisyonYuzVer.IsChecked = true;
                txtKomisyonDegeri.Text = ayarlar.PttAVMAyar.KomisyonDegeri;
            }
            else if (ayarlar.PttAVMAyar.KomisyonTipi == 2)
            {
                rdbKomisyonTlVer.IsChecked = true;
                txtDesiGoreKomisyonDegeri.Text = ayarlar.PttAVMAyar.KomisyonDegeri;
            }
            else
            {
                txtDesiGoreKomisyonDegeri.Text = "";
                txtKomisyonDegeri.Text = "";
                rdbKomisyonYuzVer.IsChecked = false;
                rdbKomisyonTlVer.IsChecked = false;
                rdbYok.IsChecked = true;
            }
            cmbSatisFiyat.SelectedValue = ayarlar.PttAVMAyar.SatisFiyatTuru.ToString();
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cmbMarketPlaceAktif, ayarlar.PttAVMAyar.MarketPlaceAktif, null);
            cbKomisyonTasi.IsChecked = ayarlar.PttAVMAyar.KomisyonMarketPlaceGrupdanAktar;
            cbEksiStokTasi.IsChecked = ayarlar.PttAVMAyar.EksiStokAdediMarketPlaceGrupdanAktar;
            // Runs last because it reads the text boxes filled above.
            AlanRenkleriniAyarla();
        }

        /// <summary>
        /// Validates, tests the connection, copies the controls into ayarlar and saves, optionally
        /// starting a full product listing when stock or price settings changed.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // Reloading discards anything AyarListele copied into the previous instance. Fields
            // this form doesn't edit keep the values GetAyarlar returns.
            ayarlar = Statik.GetAyarlar();
            // The checks run in order. The first empty field gets a warning and focus, and nothing
            // is saved.
            if (string.IsNullOrEmpty(txtLisansKodu.Text.Trim()))
            {
                MessageBox.Show("Calderel Lisans kodunu girmelisiniz..!", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtLisansKodu.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(txtShopId.Text.Trim()))
            {
                MessageBox.Show("ShopId de giriniz..!", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtShopId.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(txtKullaniciAdi.Text.Trim()))
            {
                var result = MessageBox.Show("Kullanıcı bilgileri olmadan devam edemezsiniz..!", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtKullaniciAdi.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(txtSifre.Text.Trim()))
            {
                MessageBox.Show("Kullanıcı bilgileri olmadan devam edemezsiniz..!", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtSifre.Focus();
                return;
            }
            else if (cmbUrunKodu.SelectedValue?.ToString() == "Barkod")
            {
                var result = MessageBox.Show("PTTAVM Pazaryeri Ayarlarında Ürün Kodu Barkod olamaz.! Lütfen Diğer Seçeneklerden Birini Seçiniz..!", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
                cmbUrunKodu.Focus();
                return;
            }

            // The credentials are tested before any state changes. On failure the method returns
            // with the button still enabled.
            if (!pttAVM.TestConnect(txtKullaniciAdi.Text, txtSifre.Text))
            {
                new PopupWindow("Bağlantı Hatası", "Caldereltan PTTAVM ye Bağlanılamadı. Ayarlarınızı kontrol ediniz..!", InfoStatus.ic_face).ShowDialog();
                return;
            }
            // The button stays disabled while saving. Each branch below re-enables it and resets
            // its text.
            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Kaydediliyor..";
            //Eski ayarları çekelim.
            BLAyar eskiAyar = DBIslemleri.AyarSec();

            // The eskiAyar copy read just above from DBIslemleri.AyarSec, before any control is
            // copied in, is the baseline for the change check further down.
            ayarlar.PttAVMAyar.LisansKodu = txtLisansKodu.Text.Trim();
            if (!string.IsNullOrEmpty(txtShopId.Text.Trim()))
            {
                // The check above already guarantees the text is not empty.
                ayarlar.PttAVMAyar.ShopId = Convert.ToInt32(txtShopId.Text.Trim());
            }
            ayarlar.PttAVMAyar.Username = txtKullaniciAdi.Text.Trim();
            ayarlar.PttAVMAyar.Password = txtSifre.Text.Trim();
            // An empty box counts as 0. Only digits can be typed into it; pasted text or a value
            // too large for an int also counts as 0.
            ayarlar.PttAVMAyar.EksiStokAdedi = !string.IsNullOrEmpty(txtEksiStokAdedi.Text) && int.TryParse(txtEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;

            // The first checked radio button wins. If none is checked, KomisyonTipi and
            // KomisyonDegeri keep their loaded values.
            if (rdbKomisyonYuzVer.IsChecked.Value)
            {
                ayarlar.PttAVMAyar.KomisyonTipi = 1;
                ayarlar.PttAVMAyar.KomisyonDegeri = txtKomisyonDegeri.Text.Trim();
            }
            else if (rdbKomisyonTlVer.IsChecked.Value)
            {
                ayarlar.PttAVMAyar.KomisyonTipi = 2;
                ayarlar.PttAVMAyar.KomisyonDegeri = txtDesiGoreKomisyonDegeri.Text.Trim();
            }
            else if (rdbYok.IsChecked.Value)
            {
                ayarlar.PttAVMAyar.KomisyonTipi = -1;
                ayarlar.PttAVMAyar.KomisyonDegeri = "";
            }
            // SelectedValue is null when nothing is selected; the stored price type is then kept.
            ayarlar.PttAVMAyar.SatisFiyatTuru = cmbSatisFiyat.SelectedValue?.ToString() ?? ayarlar.PttAVMAyar.SatisFiyatTuru;
            // Convert.ToInt32 turns a null SelectedValue into 0.
            ayarlar.PttAVMAyar.MarketPlaceAktif = Convert.ToInt32(cmbMarketPlaceAktif.SelectedValue);
            ayarlar.PttAVMAyar.KomisyonMarketPlaceGrupdanAktar = cbKomisyonTasi.IsChecked.Value;
            ayarlar.PttAVMAyar.EksiStokAdediMarketPlaceGrupdanAktar = cbEksiStokTasi.IsChecked.Value;
            ayarlar.PttAVMAyar.UrunKoduBuradanAktar = cmbUrunKodu.SelectedValue?.ToString() ?? ayarlar.PttAVMAyar.UrunKoduBuradanAktar;
            ayarlar.PttAVMAyar.VaryasyonAyriUrunAktar = cbxVariantTasi.IsChecked.Value;

            // Each parameter is sent to the service only if it is not already cached. This check
            // matches on AlanDeger and the next one on TabloAlan; entries created in this file set
            // both fields to the same string. The new entry is not added to the cache here.
            // AyarListele, called after saving, fetches and caches it.
            if (!Statik.EntegrasyonParameters.Any(c => c.EntegrasyonKodu == "PTTAVM" && c.AlanDeger == "VaryasyonAyriUrunAktar"))
            {
                CalderelServis.SaveEntegrasyonId(new Entegrasyon()
                {
                    EntegrasyonKodu = "PTTAVM",
                    TabloAlan = "VaryasyonAyriUrunAktar",
                    AlanDeger = "VaryasyonAyriUrunAktar",
                    Tanim = "VaryasyonAyriUrunAktar",
                    Deger = ayarlar.PttAVMAyar.VaryasyonAyriUrunAktar ? "True" : "False",
                });

            }
            if (!Statik.EntegrasyonParameters.Any(c => c.EntegrasyonKodu == "PTTAVM" && c.TabloAlan == "UrunKoduBuradanAktar"))
            {
                CalderelServis.SaveEntegrasyonId(new Entegrasyon()
                {
                    EntegrasyonKodu = "PTTAVM",
                    TabloAlan = "UrunKoduBuradanAktar",
                    AlanDeger = "UrunKoduBuradanAktar",
                    Tanim = "UrunKoduBuradanAktar",
                    Deger = ayarlar.PttAVMAyar.UrunKoduBuradanAktar,
                });

            }
            // Holds the platforms to re-list. Only PTTAVM is ever added here.
            List<EntegrasyonTipi> entegrasyonStokTip = new List<EntegrasyonTipi>();
            // Only these five fields trigger the question. For example, changing EksiStokAdedi
            // from 0 to 5 asks, while changing only the password does not. IndirimliFiyatTur is
            // not edited in this form, so it differs only when GetAyarlar and AyarSec return
            // different values.
            if (
              eskiAyar.PttAVMAyar.EksiStokAdedi != ayarlar.PttAVMAyar.EksiStokAdedi ||
              eskiAyar.PttAVMAyar.SatisFiyatTuru != ayarlar.PttAVMAyar.SatisFiyatTuru ||
              eskiAyar.PttAVMAyar.IndirimliFiyatTur != ayarlar.PttAVMAyar.IndirimliFiyatTur ||
              eskiAyar.PttAVMAyar.KomisyonDegeri != ayarlar.PttAVMAyar.KomisyonDegeri ||
              eskiAyar.PttAVMAyar.KomisyonTipi != ayarlar.PttAVMAyar.KomisyonTipi
              )
            {
                
                var result = MessageBox.Show($"Calderel üzerinde stok ve fiyat hesaplamalarını PTTAVM Ayarlarınıza göre  güncellemek istiyormusunuz? ", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result == MessageBoxResult.Yes)
                {
                    entegrasyonStokTip.Add(EntegrasyonTipi.PTTAVM);
                }
                else
                {
                    // Choosing No only writes a log entry. The save itself still runs in the
                    // plain-save branch below.
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now, Code = "Stop", Message = "Pttavm Ayarlar Hakkında - PTTAVM Ayarlarına Göre Calderel Sistemi Stok ve Fiyat Kontrolleri Yapmak istemiyor." });
                }
            }

            if (entegrasyonStokTip.Count > 0)
            {
                BackgroundWorkers w = BackgroundWorkers.GetInstense();
                // The save and the listing run go ahead only when both workers are idle. If either
                // is busy, nothing is saved, a message is shown and the button is re-enabled.
                if (!w.urunListelemeWorker.IsBusy && !w.pttavmWorker.IsBusy)
                {
                    // Stores the settings, calls Statik.SetWebServisKodu, then refreshes the form
                    // through AyarListele, which re-reads GetAyarlar and locks the parameter
                    // controls.
                    DBIslemleri.AyarKaydet(this.ayarlar, true);
                    Statik.SetWebServisKodu();
                    AyarListele();
                    // Marks settings as saved in the PTTAVM status record, so the same status is
                    // kept whichever branch saves.
                    AyarDurumModel ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.PTTAVM);
                    ayarDurum.PlatformTipi = EntegrasyonTipi.PTTAVM;
                    ayarDurum.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(ayarDurum);
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Kaydet";
                    // A notification is shown instead of a popup. RunWorkerAsync returns at once
                    // and the listing of all products runs in the background.
                    MainWindow.main.BildirimGoster("Ayarlar Kaydediliyor... ");

                    w.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel { TumUrunler = true, Platformlar = entegrasyonStokTip, OtomatikAktarim = false, });

                }
                else
                {
                    var result = MessageBox.Show($"Arp bitmeden tekrar aktarım yapamazsınız..!");
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Kaydet";
                }
            }
            else
            {
                // Same save steps as the worker branch but without a listing run, ending with a
                // confirmation popup.
                DBIslemleri.AyarKaydet(this.ayarlar, true);
                Statik.SetWebServisKodu();
                AyarListele();
                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = "Kaydet";
                AyarDurumModel ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.PTTAVM);
                ayarDurum.PlatformTipi = EntegrasyonTipi.PTTAVM;
                ayarDurum.Durum.AyarKayitEdildi = true;
                DBIslemleri.AyarDurumKaydet(ayarDurum);
                new PopupWindow("Ayarlar Kaydedildi..!", "", InfoStatus.ic_check_circle).ShowDialog();
            }
        }

        /// <summary>
        /// Shows fixed help text in a modal popup.
        /// </summary>
        private void btnPTTAVMHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("PTTAVM", "PTTAVM ve Calderel tarafındaki ayarları düzenleyebilirsiniz. Bu sayede yaptığınız değişikliklerin pazaryerindeki yansıma şeklini ayarlayabilirsiniz. Ör. ,ile girilen fiyatlarda, . ile giriş yapmanız gerekiyor. PTTAVM Destek Hattı : 444 15 44, https://pttavm.com/yardim/soru-sor/", InfoStatus.ic_help).ShowDialog();
        }

        /// <summary>
        /// Shows fixed help text in a modal popup.
        /// </summary>
        private void btnCalderellHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Calderel", "PTTAVM ve Calderel tarafındaki ayarları düzenleyebilirsiniz. Bu sayede yaptığınız değişikliklerin pazaryerindeki yansıma şeklini ayarlayabilirsiniz. Ör. ,ile girilen fiyatlarda, . ile giriş yapmanız gerekiyor. Calderel Destek Hattı : 0000 000 00 00, destek@yazilim.example", InfoStatus.ic_help).ShowDialog();
        }

        /// <summary>
        /// Blocks the Space key, which a TextBox handles without raising PreviewTextInput, so
        /// Txt_PreviewTextInput alone would let spaces through.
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
            // The pattern matches any run of non-digits, so input such as "5" passes while "5a",
            // "," or "." is rejected as a whole.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The clicked button's Name is the help code, so each help button's name must equal a
            // HelpCode. When no document is found, nothing is shown.
            var help = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (help != null)
                MainWindow.main.PopupShow(help.HelpTitle, help.HelpDescription, InfoStatus.ic_help);
        }

        /// <summary>
        /// Shows or collapses each help button whose name matches a HelpCode of this platform's
        /// help documents, by its Active flag. Codes with no element of that name are skipped.
        /// </summary>
        private void YardimButonlariniAyarla()
        {
            var helps = SoldeVan.BL.Statik.GetHelpDocumentList(EntegrasyonTipi.PTTAVM.ToString());
            if (helps != null)
            {
                foreach (HelpDocumentModel item in helps)
                {
                    Button btnSmsApiHelp = (Button)this.FindName(item.HelpCode);
                    if (btnSmsApiHelp != null)
                        btnSmsApiHelp.Visibility = item.Active ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Only when ShopId, user name and password are all non-empty are their labels, text and
        /// borders set to one shared colour. Otherwise nothing is changed, and no branch resets the
        /// colours.
        /// </summary>
        private void AlanRenkleriniAyarla()

        {
            if (!string.IsNullOrEmpty(txtShopId.Text))
            {

                if (!string.IsNullOrEmpty(txtKullaniciAdi.Text))
                {

                    if (!string.IsNullOrEmpty(txtSifre.Text))
                    {
                        this.lblShopId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#d7dbdd");
                        this.txtShopId.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#d7dbdd");
                        this.txtShopId.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#d7dbdd");

                        this.lblKullaniciAdi.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#d7dbdd");
                        this.txtSifre.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#d7dbdd");
                        this.txtSifre.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#d7dbdd");

                        this.lblSifre.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#d7dbdd");
                        this.txtKullaniciAdi.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#d7dbdd");
                        this.txtKullaniciAdi.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#d7dbdd");
                    }
                }
            }

        }
        #endregion

    }
}
