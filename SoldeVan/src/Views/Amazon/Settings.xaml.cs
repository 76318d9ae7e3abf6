/*
 * Runs the Amazon integration settings page: it fills the choice lists, loads the stored settings
 * into the controls, writes them back on save, and runs seller authorization. The constructor
 * fills the combo boxes before SetAyarlar selects values in them. Saving copies every control into
 * the settings object and may start a background listing run for all products. Authorization opens
 * a Chrome window, polls its address every three seconds, and hands the callback address to
 * GetToken. The fields driver, timer and state are shared by YeniYetkilendirme, Timer_Tick and
 * GetToken.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Configuration;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views.Shared;
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using Timer = System.Windows.Threading.DispatcherTimer;
using System.Net;
using Newtonsoft.Json;
using RestSharp;

namespace SoldeVan.Views.Amazon
{
    using MarketPlace.Calderel.Custom;
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// Chrome session opened by YeniYetkilendirme. Timer_Tick reads its address, and GetToken
        /// or the tick's catch block quits it.
        /// </summary>
        IWebDriver driver;
        /// <summary>
        /// A dispatcher timer, so Timer_Tick runs on the UI thread and can touch controls and show
        /// message boxes directly.
        /// </summary>
        Timer timer = new Timer();
        /// <summary>
        /// Random value sent in the consent address. GetToken compares the returned state with it,
        /// and each new authorization overwrites it.
        /// </summary>
        string state = "";
        /// <summary>
        /// Shared timers instance. Only the save handler uses it, to start or stop the order-status
        /// timer.
        /// </summary>
        MarketplaceTimers tm;
        /// <summary>
        /// Supplies the app id, client id, client secret, token address and the random state used
        /// in the authorization flow.
        /// </summary>
        AmazonApi manager = new AmazonApi(EntegrasyonTipi.Amazon);
        readonly EntegrasyonTipi type = EntegrasyonTipi.Amazon;
        /// <summary>
        /// InitializeComponent must run first because the named controls exist only after it.
        /// OzellikleriEkle must run before SetAyarlar, because assigning SelectedValue finds
        /// nothing in a combo box that has no ItemsSource yet.
        /// </summary>
        public Settings()
        {
            InitializeComponent();
            OzellikleriEkle();
            SetAyarlar();
            EkleHelpButtons();
            tm = MarketplaceTimers.GetInstense();
        }
        /// <summary>
        /// Deger holds either a price field name or a numeric string. That string is what
        /// SelectedValue returns and what the save handler stores. Without the version gate there
        /// are 8 entries; with it there are 23.
        /// </summary>
        private void OzellikleriEkle()
        {
            List<OzellikDeger> ucTutar = new List<OzellikDeger>();
            ucTutar = new List<OzellikDeger>();
            ucTutar.Add(new OzellikDeger { Ozellik = "Ürün Fiyatı", Deger = "UrunFiyati" });
            ucTutar.Add(new OzellikDeger { Ozellik = "Liste Fiyatı", Deger = "ListeFiyati" });
            ucTutar.Add(new OzellikDeger { Ozellik = "Perakende Satış Fiyatı", Deger = "PerakendeSatisFiyati" });
            ucTutar.Add(new OzellikDeger { Ozellik = "Doviz 1 Satış Fiyatı", Deger = "Dotax1_SatisFiyati" });
            ucTutar.Add(new OzellikDeger { Ozellik = "Doviz 2 Satış Fiyatı", Deger = "Dotax2_SatisFiyati" });
            ucTutar.Add(new OzellikDeger { Ozellik = "Doviz 3 Satış Fiyatı", Deger = "Dotax3_SatisFiyati" });
            ucTutar.Add(new OzellikDeger { Ozellik = "Doviz 4 Satış Fiyatı", Deger = "Dotax4_SatisFiyati" });
            ucTutar.Add(new OzellikDeger { Ozellik = "Doviz 5 Satış Fiyatı", Deger = "Dotax5_SatisFiyati" });
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                ucTutar.Add(new OzellikDeger { Ozellik = "Komisyon Fiyatı", Deger = "KomisyonFiyati" });
                // i runs from 7 to 20 inclusive, adding 14 entries, "Fiyat 7" with Deger "7"
                // through "Fiyat 20" with Deger "20".
                for (int i = 7; i < 21; i++)
                {
                    ucTutar.Add(new OzellikDeger { Ozellik = "Fiyat " + i, Deger = i.ToString() });
                }
            }
            cbTeklifFiyatTur.SelectedValuePath = "Deger";
            cbTeklifFiyatTur.DisplayMemberPath = "Ozellik";
            // Both price combo boxes share this one list instance, so they offer identical
            // choices.
            cbTeklifFiyatTur.ItemsSource = ucTutar;
            cbIndirimliFiyat.SelectedValuePath = "Deger";
            cbIndirimliFiyat.DisplayMemberPath = "Ozellik";
            cbIndirimliFiyat.ItemsSource = ucTutar;

            // Matching options: Deger is "1" for barcode, "2" for stock code and "0" for product
            // card/variation id.
            List<OzellikDeger> debiKredi = new List<OzellikDeger>();
            debiKredi = new List<OzellikDeger>();
            debiKredi.Add(new OzellikDeger { Ozellik = "Barkod", Deger = "1" });
            debiKredi.Add(new OzellikDeger { Ozellik = "Stok Kodu", Deger = "2" });
            debiKredi.Add(new OzellikDeger { Ozellik = "Ürün Kartı ID - Varyasyon ID", Deger = "0" });
            cbBarkodEslestir.SelectedValuePath = "Deger";
            cbBarkodEslestir.DisplayMemberPath = "Ozellik";
            cbBarkodEslestir.ItemsSource = debiKredi;
            // Defaults to the first entry (barcode) until SetAyarlar selects the stored or
            // service-provided value.
            cbBarkodEslestir.SelectedIndex = 0;


            RptBarkoduEsitle.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
            RBtnUcTutarliIndirim.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 213, 10) ? Visibility.Visible : Visibility.Collapsed;
            // This checks the panel's visibility at this moment, before SetAyarlar sets it from
            // Statik.cokluBarkodAktif. If the panel is collapsed now, cbBarkodDonusum gets no
            // items.
            if (pnlCokluBarkod.Visibility == Visibility.Visible)
            {
                List<OzellikDeger> barkodTuru = new List<OzellikDeger>();
                // Deger runs "0" to "10" across 11 entries. The stored AZBarkodTuru integer is
                // matched through its ToString.
                barkodTuru.Add(new OzellikDeger { Ozellik = "Ürün Fiyatı(Ür.Fa)", Deger = "0" });
                barkodTuru.Add(new OzellikDeger { Ozellik = "Web İndirimli(CHGS)", Deger = "1" });
                barkodTuru.Add(new OzellikDeger { Ozellik = "Perakende Satış(Per.Sat)", Deger = "2" });
                barkodTuru.Add(new OzellikDeger { Ozellik = "Liste Fiyat(Liste)", Deger = "3" });
                barkodTuru.Add(new OzellikDeger { Ozellik = "Doviz 1(Dotx1)", Deger = "4" });
                barkodTuru.Add(new OzellikDeger { Ozellik = "Doviz 2(Dotx2)", Deger = "5" });
                barkodTuru.Add(new OzellikDeger { Ozellik = "Doviz 3(Dotx3)", Deger = "6" });
                barkodTuru.Add(new OzellikDeger { Ozellik = "Doviz 4(Dotx4)", Deger = "7" });
                barkodTuru.Add(new OzellikDeger { Ozellik = "Doviz 5(Dotx5)", Deger = "8" });
                barkodTuru.Add(new OzellikDeger { Ozellik = "Fiyat 7(F7)", Deger = "9" });
                barkodTuru.Add(new OzellikDeger { Ozellik = "Fiyat 8(F8)", Deger = "10" });
                cbBarkodDonusum.SelectedValuePath = "Deger";
                cbBarkodDonusum.DisplayMemberPath = "Ozellik";
                cbBarkodDonusum.ItemsSource = barkodTuru;
            }
        }
        /// <summary>
        /// Pushes the current settings into the controls. It also resolves the integration id
        /// ("armut") from the cached parameters or from the service. It is called from the
        /// constructor, after every successful save and after a token is obtained, so it must be
        /// able to run repeatedly.
        /// </summary>
        private void SetAyarlar()
        {
            BLAyar ayarlar = Statik.GetAyarlar();
            string armut = string.Empty;

            List<Entegrasyon> liste = Statik.EntegrasyonParameters;
            // When the id is not cached, the service is asked. The result is cached only when it
            // is non-empty, so an empty answer means the service is asked again on the next call.
            if (!liste.Any(i => i.EntegrasyonKodu == "AZ" && i.TabloAlan == "ENTEGRASYON_ID"))
            {
                Entegrasyon item = new Entegrasyon();
                item.EntegrasyonKodu = "AZ";
                item.TabloAlan = "ENTEGRASYON_ID";
                item.AlanDeger = "ENTEGRASYON_ID";
                item.Tanim = "ENTEGRASYON_ID";
                armut = CalderelServis.SelectEntegrasyonId(item);
                if (!string.IsNullOrEmpty(armut))
                {
                    item.Deger = armut;
                    Statik.EntegrasyonParameters.Add(item);
                }
            }
            else
            {
                // Any has just confirmed at least one entry exists, so Deger is read from a real
                // item. SingleOrDefault throws if two matching entries are cached.
                armut = Statik.EntegrasyonParameters.Where(i => i.EntegrasyonKodu == "AZ" && i.TabloAlan == "ENTEGRASYON_ID").SingleOrDefault().Deger;
            }

            #region MARKET PLACE POP-UP
            // An empty stored licence key falls back to the licence code of the "AZ" application
            // entry, when that list is present.
            if (string.IsNullOrEmpty(ayarlar.AZLisansKey) && SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any(i => i.ApplicationCode == "AZ"))
            {
                txtLisansKey.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(i => i.ApplicationCode == "AZ").FirstOrDefault().LicenceCode;
            }
            else
            {
                txtLisansKey.Text = ayarlar.AZLisansKey;
            }
            #endregion

            #region EĞER Eğer ki Amazon üzerinden seçili ürünün Stok Adedi, bayi aktarımda belirlenen rakamdan küçük veya eşit ise, PLATFORM üzerinden seçili ürünü pasife alırsa
            txtEksiStokAdedi.Text = ayarlar.AZEksiStokAdedi.ToString();
            #endregion
            #region KOMİSYON
            // Type 1 means a fixed amount and 2 means a rate. Any other value, including the -1
            // the save handler writes, selects the predefined-commission option and clears both
            // text boxes.
            if (ayarlar.AZKomisyonTipi == 1)//Miktar
            {
                rbKomisyonMiktar.IsChecked = true;
                txtKomisyonMiktar.Text = ayarlar.AZKomisyonDegeri;
            }
            else if (ayarlar.AZKomisyonTipi == 2)//Oran
            {
                rbKomisyonOran.IsChecked = true;
                txtKomisyonOran.Text = ayarlar.AZKomisyonDegeri;
            }
            else
            {
                txtKomisyonOran.Text = string.Empty;
                txtKomisyonMiktar.Text = string.Empty;
                rbKomisyonMiktar.IsChecked = false;
                rbKomisyonOran.IsChecked = false;
                rbKomisyonTanimli.IsChecked = true;
            }
            #endregion
            #region BARKODA GÖRE AKTAR
            cbBarkodEslestir.SelectedValue = ayarlar.AZBarkodaGoreAktar;
            // A non-empty id from the service overrides the stored choice and locks the combo box.
            // It is also written into the settings object, where Convert.ToInt32 throws if the
            // text is not numeric.
            if (!string.IsNullOrEmpty(armut))
            {
                cbBarkodEslestir.SelectedValue = armut;
                cbBarkodEslestir.IsEnabled = false;
                ayarlar.AZBarkodaGoreAktar = Convert.ToInt32(armut);
            }
            #endregion
            #region FİYAT
            // These values are strings matching a Deger, e.g. "UrunFiyati" or "12". If none
            // matches, the selection stays null and the save handler keeps the stored type.
            cbTeklifFiyatTur.SelectedValue = ayarlar.AZFiyatTuru.ToString();
            cbIndirimliFiyat.SelectedValue = ayarlar.AZIndirimliFiyat.ToString();
            #endregion
            #region PLATFORMDA AKTİFLEŞTİR
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(drpMarketPlaceAktif, ayarlar.AZMarketPlaceAktif);
            #endregion
            #region MARKA
            // Besides the stored selection, the brand list gets an extra "--Boş Gönder--" item
            // whose Value is 0.
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(drpMarka, ayarlar.AZMarkaAlani, new List<UrunAdiEslestir> { new UrunAdiEslestir { Name = "--Boş Gönder--", Value = 0 } });
            #endregion
            #region MENŞEİ
            CalderelEslestirmeAlanlari.FillMenseiCombobox(drpMensei, ayarlar.AZMensei);
            #endregion
            #region PARAMETRELER
            chbKomisyon.IsChecked = ayarlar.AZKomisyonMarketPlaceGrupdanAktar;
            chbEksiStok.IsChecked = ayarlar.AZEksiStokAdediMarketPlaceGrupdanAktar;
            #endregion
            #region TESLİMAT
            txtTeslimat.Text = ayarlar.AZTeslimatSuresi.ToString();
            #endregion
            #region MERCHANT
            // The button is only turned green here. An empty merchant id leaves whatever
            // background the button already has.
            if (ayarlar.AZMerchantID != "")
            {
                btnAmazonAuth.Background = System.Windows.Media.Brushes.Green;
            }

            #endregion
            #region AMAZON SİPARİŞ KONTROL
            // Only a stored value of exactly 1 checks the box, matching the 1/0 the save handler
            // writes.
            chbAmazonOtomatikSiparisStatuGuncelle.IsChecked = ayarlar.AmazonOtomatikSiparisStatuGuncelle == 1;
            #endregion
            #region ÇOKLU BARKOD
            if (Statik.cokluBarkodAktif)
            {
                pnlCokluBarkod.Visibility = Visibility.Visible;
            }
            else
            {
                pnlCokluBarkod.Visibility = Visibility.Collapsed;
            }
            #endregion

            // This works only if cbBarkodDonusum was filled in OzellikleriEkle. Otherwise there is
            // no item to match.
            cbBarkodDonusum.SelectedValue = ayarlar.AZBarkodTuru.ToString();
        }
        /// <summary>
        /// form, from Statik.GetAyarlar, receives the edits. ayarlar, from DBIslemleri.AyarSec, is
        /// the stored copy used to detect price, stock and commission changes. Validation happens
        /// before the button is disabled, so early returns leave it usable.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            BLAyar form = Statik.GetAyarlar();
            if (string.IsNullOrEmpty(txtLisansKey.Text.Trim()))
            {
                System.Windows.MessageBox.Show("Lütfen aktif bir lisans anahtarı giriniz!", "Uyarı!", MessageBoxButton.OK, MessageBoxImage.Warning);
                txtLisansKey.Focus();
                return;
            }
            // Convert.ToInt32 returns 0 for a null SelectedValue, so an empty selection does not
            // trigger this warning.
            if (Convert.ToInt32(cbBarkodEslestir.SelectedValue) == -1)
            {
                var result = System.Windows.MessageBox.Show("Di dema me, li ser datayên bi Barkodan ve nîne.! Ger ew ne barkod be wê tiştek pêş nekeve.!\nMalumatên Bi Koda Stokê Têxe Platformê.!\n\n---------------------------------------------------------\n\n\nEn az bir barkodlu bilginiz yoktur, en az bir barkodlu bilgi olmaması ENTEGRE ÇALIŞMAZ!Ürünlerin ,FİYAT/STOK STOK KOD ZORUNLUDUR!", "Uyarı!", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;

            }
            // Each of the three completion paths below re-enables the button and restores its
            // "Kaydet" label.
            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Lütfen Bekleyin...";
            BLAyar ayarlar = DBIslemleri.AyarSec();


            form.AZLisansKey = txtLisansKey.Text.Trim();
            // An empty field, or text that is not a valid integer, saves as 0.
            form.AZEksiStokAdedi = !string.IsNullOrEmpty(txtEksiStokAdedi.Text) && int.TryParse(txtEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;

            // If none of the three options is checked, the commission type and value keep whatever
            // the settings object already held.
            if (rbKomisyonMiktar.IsChecked.Value)
            {
                form.AZKomisyonTipi = 1;
                form.AZKomisyonDegeri = txtKomisyonMiktar.Text.Trim();
            }
            else if (rbKomisyonOran.IsChecked.Value)
            {
                form.AZKomisyonTipi = 2;
                form.AZKomisyonDegeri = txtKomisyonOran.Text.Trim();
            }
            else if (rbKomisyonTanimli.IsChecked.Value)
            {
                // -1 marks the predefined commission. SetAyarlar maps any value other than 1 or 2
                // back to this option.
                form.AZKomisyonTipi = -1;
                form.AZKomisyonDegeri = "";
            }

            // SelectedValue is null when no price type is selected; the stored type is then kept.
            form.AZFiyatTuru = cbTeklifFiyatTur.SelectedValue?.ToString() ?? form.AZFiyatTuru;
            form.AZIndirimliFiyat = cbIndirimliFiyat.SelectedValue?.ToString() ?? form.AZIndirimliFiyat;

            // Convert.ToInt32 turns a null SelectedValue into 0, so an unselected list saves as 0.
            form.AZMarketPlaceAktif = Convert.ToInt32(drpMarketPlaceAktif.SelectedValue);
            form.AZMensei = Convert.ToInt32(drpMensei.SelectedValue);
            form.AZTeslimatSuresi = !string.IsNullOrEmpty(txtTeslimat.Text) ? Convert.ToInt32(txtTeslimat.Text.Trim()) : 0;
            form.AZMarkaAlani = Convert.ToInt32(drpMarka.SelectedValue);
            form.AZKomisyonMarketPlaceGrupdanAktar = chbKomisyon.IsChecked.Value;
            form.AZEksiStokAdediMarketPlaceGrupdanAktar = chbEksiStok.IsChecked.Value;

            // The string Deger ("0", "1" or "2") is converted to the stored integer.
            form.AZBarkodaGoreAktar = Convert.ToInt32(cbBarkodEslestir.SelectedValue);
            form.AZBarkodTuru = Convert.ToInt32(cbBarkodDonusum.SelectedValue);
            #region AMAZON OTOMATİK STATÜ GÜNCELLEME
            form.AmazonOtomatikSiparisStatuGuncelle = chbAmazonOtomatikSiparisStatuGuncelle.IsChecked.Value ? 1 : 0;
            // The timer is a shared instance, so this takes effect app-wide immediately, even
            // before the settings are written. When enabled, it ticks every ten minutes.
            if (form.AmazonOtomatikSiparisStatuGuncelle == 1)
            {
                tm.timerAmazonSiparisDurumGuncelle.Interval = new TimeSpan(0, 10, 0);
                tm.timerAmazonSiparisDurumGuncelle.Start();
            }
            else
            {
                tm.timerAmazonSiparisDurumGuncelle.Stop();
            }
            #endregion
            // Platforms for the listing run. It holds Amazon only if the user answers Yes to the
            // change prompt.
            List<EntegrasyonTipi> urunListelemeList = new List<EntegrasyonTipi>();
            // SetAyarlar caches the id with "ENTEGRASYON_ID" in both TabloAlan and AlanDeger, so
            // either check finds it. The SetAyarlar call after saving fetches and caches the id,
            // and later loads then lock the matching combo box.
            if (!Statik.EntegrasyonParameters.Any(i => i.EntegrasyonKodu == "AZ" && i.AlanDeger == "ENTEGRASYON_ID"))
            {
                WebServisResponse response = CalderelServis.SaveEntegrasyonId(new Entegrasyon { EntegrasyonKodu = "AZ", TabloAlan = "ENTEGRASYON_ID", AlanDeger = "ENTEGRASYON_ID", Tanim = "ENTEGRASYON_ID", Deger = form.AZBarkodaGoreAktar.ToString() });
            }
            // Only these five fields trigger the prompt. Changes to brand, origin, delivery time
            // or matching save without asking.
            if ((ayarlar.AZEksiStokAdedi != form.AZEksiStokAdedi)
                || (ayarlar.AZFiyatTuru != form.AZFiyatTuru)
                || (ayarlar.AZIndirimliFiyat != form.AZIndirimliFiyat)
                || (ayarlar.AZKomisyonDegeri != form.AZKomisyonDegeri)
                || (ayarlar.AZKomisyonTipi != form.AZKomisyonTipi))
            {
                var result = System.Windows.MessageBox.Show("Amazon'da kullandığınız Fiyat,Stok veya Komisyon değişimi yapılmıştır, ürünlerin güncel kalitesi için ürünlerinizin platformlarda güncellenmesini isterseniz. İsterseniz Ürünleri Güncelleyebilirsiniz. \nÜrünlerinizin Amazon Platformunda Fiyat, Stok, Komisyon Güncellemesi yapılması için \"Evet\" butonuna tıklayın. \nTabii ki \"Hayır\" Butonuna basıp, Daha sonra manuel olarak akıllı ürün listeleme sayfasından, Amazon işlem yapabilirsiniz.", "Uyarı!", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result == MessageBoxResult.Yes)
                {
                    urunListelemeList.Add(EntegrasyonTipi.Amazon);
                }
                else { SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now, Code = "UPDATE_PROCESS", Message = "KULLANICI PLATFORM ÜZERİNDEKİ ÜRÜNLERİ GÜNCELLEME İŞLEMİNİ REDDETTİ" }); }
            }
            if (urunListelemeList.Count > 0)
            {
                BackgroundWorkers bw = BackgroundWorkers.GetInstense();
                // When either worker is busy, the else branch returns without calling AyarKaydet,
                // so none of the edits are stored.
                if (!bw.urunListelemeWorker.IsBusy && !bw.amznAutoProductWorker.IsBusy)
                {
                    // Saves, refreshes the web service code, reloads the controls and marks the
                    // Amazon settings as saved, all before the listing worker is started.
                    DBIslemleri.AyarKaydet(form, true);
                    Statik.SetWebServisKodu();
                    SetAyarlar();
                    AyarDurumModel item = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Amazon);
                    item.PlatformTipi = EntegrasyonTipi.Amazon;
                    item.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(item);
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Kaydet";
                    MainWindow.main.PopupShow("Ayarlar Kaydedildi, Ürünler Platformlara Listelenmek Üzere Yola Koyuldu.");
                    // TumUrunler true lists all products, and OtomatikAktarim false marks the run
                    // as user-started.
                    bw.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel { TumUrunler = true, Platformlar = urunListelemeList, OtomatikAktarim = false });
                }
                else
                {
                    MessageBoxResult r = System.Windows.MessageBox.Show("Ürünleriniz Aktarım Sırasındadır, Ayarlar Sadece Yeni Ürünleriniz İçin Uygulanacaktır. Mevcut Aktarımınız Bitiminde Tekrar Deneyiniz.");
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = "Kaydet";
                    return;
                }

            }
            else
            {
                // The same save sequence as the listing branch, without starting a worker. An
                // informational dialog is shown modally.
                DBIslemleri.AyarKaydet(form, true);
                Statik.SetWebServisKodu();
                SetAyarlar();
                AyarDurumModel item = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Amazon);
                item.PlatformTipi = EntegrasyonTipi.Amazon;
                item.Durum.AyarKayitEdildi = true;
                DBIslemleri.AyarDurumKaydet(item);
                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = "Kaydet";
                new PopupWindow("Ayarlarınız Kaydedilmiştir. Ayarlarınızın platformlarda geçerli olabilmesi için bütün ürünlerinizi güncellemeliyiz, manuel olarak işlem yapmak için Amazon tarafındaki Ürün Listeleme sayfasında Listelenen Ürünlerimiz bölümünden, listelenmiş ürünlerinizin ayarlarını özelleştirerek, aktarıma dahil edebilirsiniz.", "Bilgi", InfoStatus.Info).ShowDialog();
            }

        }
        /// <summary>
        /// Blocks the space key.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only numbers and "," allowed from keyboard.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {

            // The pattern matches any run of characters other than digits and commas, and a match
            // rejects the input. For example, "5" and "," pass while "a", "." and "-" are
            // rejected. Each input is checked on its own, so "1,,2" can still be typed.
            System.Text.RegularExpressions.Regex reg = new Regex(@"([^\d\,])+");
            e.Handled = reg.IsMatch(e.Text);
        }

        private void btnAmazonMuafiyetAyari_Click(object sender, RoutedEventArgs e)
        {
            // Opened non-modally, so the settings page stays usable while the window is open.
            AmazonMuafiyetAyarlariWindow w = new AmazonMuafiyetAyarlariWindow(EntegrasyonTipi.Amazon);
            w.Show();
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The help code is the clicked button's name. Any sender that is not a Button makes
            // the cast null, and Name then throws. If no document is found, nothing is shown.
            HelpDocumentModel document = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (document != null)
            {
                MainWindow.main.PopupShow(document.HelpTitle, document.HelpDescription, InfoStatus.Document);
            }
        }

        private void EkleHelpButtons()
        {

            var list = SoldeVan.BL.Statik.GetHelpDocumentList("Amazon");
            if (list != null)
            {
                foreach (HelpDocumentModel item in list)
                {
                    // Each help document names a control. Codes that match no element are skipped,
                    // and Active decides whether the button is shown.
                    Button btn = (Button)this.FindName(item.HelpCode);
                    if (btn != null)
                    {
                        btn.Visibility = item.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }

        private void btnAmazonAuth_Click(object sender, RoutedEventArgs e)
        {
            // With a merchant id already stored, re-authorization needs the user's confirmation;
            // otherwise it starts at once.
            if (Statik.GetAyarlar().AZMerchantID != "")
            {
                if (System.Windows.MessageBox.Show("Entegrasyonu, yeniden aktif etmek istiyor musunuz?", "Uyarı!", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    YeniYetkilendirme();
                }
            }
            else
            {
                YeniYetkilendirme();
            }
        }

        private void YeniYetkilendirme()
        {
            try
            {
                // A new state is generated for every attempt, so only the callback of the latest
                // window can match in GetToken.
                state = manager.StateRandomString(15);
                ChromeOptions options = new ChromeOptions();
                options.AddArgument("--disable-gpu");
                // The driver field is reassigned here, and only Timer_Tick's catch block or
                // GetToken quits it.
                driver = new ChromeDriver(options);
                var url = "https://sellercentral.amazon.com/apps/authorize/consent?application_id=" + manager.appId + "&state=" + state;

                driver.Navigate().GoToUrl(url);
                // Removing the handler before adding it keeps exactly one subscription, so
                // repeated authorizations do not poll several times per tick.
                timer.Tick -= new EventHandler(Timer_Tick);
                timer.Tick += new EventHandler(Timer_Tick);
                timer.Interval = new TimeSpan(0, 0, 3);
                timer.Start();
            }
            catch (Exception ex)
            {
                // Failures here are only logged; no message is shown to the user.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{
                    Code = "AUTH_URL_ACCESSED",
                    IsError = true,
                    Message = ex.Message,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
            }


        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Every three seconds the browser's current address is read, and work continues
                // only once it lacks the marker text and contains "seller_id=".
                string urlll = driver.Url;
                if (urlll.IndexOf("URL_MARKER_PLACEHOLDER") == -1)
                {
                    if (urlll.IndexOf("seller_id=") != -1)
                    {
                        GetToken(urlll);
                    }
                }
            }
            catch (Exception ex)
            {
                // GetToken catches its own exceptions, so this block handles failures while
                // reading the driver's address. It ends polling and closes the browser.
                timer.Stop();
                driver.Quit();
                System.Windows.MessageBox.Show("Hata oluştu, lütfen tekrar deneyiniz!");
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{
                    Code = "TIMER_PENDING",
                    IsError = true,
                    Message = ex.Message,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
                return;
            }

        }

        /// <summary>
        /// Parses the callback address, checks the state, and exchanges the code for tokens. Timer
        /// and browser are stopped first, so polling ends whatever happens. Each parameter must
        /// follow "&amp;", not "?"; otherwise IndexOf gives -1 and Substring throws into the catch
        /// block. For example,
        /// "…?seller_id=S&amp;spapi_oauth_code=ABC&amp;state=s1&amp;selling_partner_id=P9" yields
        /// "ABC", "s1" and "P9".
        /// </summary>
        public void GetToken(string Url)
        {

            try
            {
                timer.Stop();
                driver.Quit();
                string strCode = $@"&spapi_oauth_code=";
                string spapi_oauth_code = Url.Substring(Url.IndexOf(strCode), Url.Length - Url.IndexOf(strCode));
                // The value runs from the end of the 18-character key to the next "&". In the
                // example, "ABC" occupies positions 18–20 with "&" at 21, giving length 3. A code
                // with no following "&" makes the length negative and throws.
                string spapi_oauth_code_result = spapi_oauth_code.Substring(strCode.Length, spapi_oauth_code.IndexOf("&", strCode.Length) - strCode.Length);


                strCode = $@"&state=";
                // This local state shadows the field, so the comparison below uses this.state for
                // the generated value.
                string state = Url.Substring(Url.IndexOf(strCode), Url.Length - Url.IndexOf(strCode));
                string state_result = state.Substring(strCode.Length, state.IndexOf("&", strCode.Length) - strCode.Length);

                strCode = $@"&selling_partner_id=";
                string selling_partner_id = Url.Substring(Url.IndexOf(strCode), Url.Length - Url.IndexOf(strCode));
                // The partner id is taken to the end of the address, so selling_partner_id must be
                // the last parameter or later parameters become part of it.
                string selling_partner_id_result = selling_partner_id.Substring(strCode.Length, selling_partner_id.Length - strCode.Length);
                if (string.IsNullOrEmpty(selling_partner_id_result) || string.IsNullOrEmpty(state_result) || string.IsNullOrEmpty(spapi_oauth_code_result))
                {
                    System.Windows.MessageBox.Show("Hata oluştu, lütfen tekrar deneyiniz!");

                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{
                        Code = "TOKEN-THROW",
                        IsError = true,
                        Message = "GELEN URL Eksik :" + Url,
                        LogDate = DateTime.Now,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                    });
                }
                else
                {
                    // A state that differs from the generated one stops the flow before any token
                    // request, logging both values.
                    if (this.state != state_result)
                    {
                        System.Windows.MessageBox.Show("Hata oluştu, lütfen tekrar deneyiniz!");


                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{
                            Code = "TOKEN-THROW",
                            IsError = true,
                            Message = "Driver Üzerinden Generate Edilen State=" + this.state + " gelen state=" + state_result,
                            LogDate = DateTime.Now,
                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                        });
                    }
                    else
                    {
                        RestClient client = new RestClient(manager.TokenAddress);
                        client.Timeout = -1;
                        var request = new RestRequest(Method.POST);
                        request.AddHeader("Content-Type", "application/json");
                        // An authorization-code grant body holding the code, client id and client
                        // secret. Null properties are omitted.
                        var body = JsonConvert.SerializeObject(new AuthCodeTokenRequest() { code = spapi_oauth_code_result, grant_type = "authorization_code", client_id = manager.ClientId, client_secret = manager.ClientSecret }, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Newtonsoft.Json.Formatting.Indented });
                        request.AddParameter("application/json", body, ParameterType.RequestBody);
                        IRestResponse response = client.Execute(request);
                        // Only status 200 counts as a response. Any other status shows an error
                        // and logs the response body.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            AmazonTokenModel result = JsonConvert.DeserializeObject<AmazonTokenModel>(response.Content);

                            // Success is decided by the presence of a refresh token in the parsed
                            // body.
                            if (result.refresh_token != null)
                            {
                                // The expiry is stored as an absolute time. For example, an
                                // expires_in of 3600 gives a tokenTime one hour from now.
                                result.tokenTime = DateTime.Now.AddSeconds(Convert.ToInt32(result.expires_in));

                                // The whole token model is stored as JSON under the Amazon
                                // platform type. The seller id is then written to the database and
                                // to the in-memory settings before the controls are reloaded.
                                DBIslemleri.PlatformToken.Kaydet(new BLPlatformToken { Platform = type, Token = Newtonsoft.Json.JsonConvert.SerializeObject(result) });
                                DBIslemleri.SetAmazonSellerId(selling_partner_id_result);
                                Statik.Ayarlar.AZMerchantID = selling_partner_id_result;
                                SetAyarlar();
                                System.Windows.MessageBoxResult mes = System.Windows.MessageBox.Show("İşlem başarıyla gerçekleşmiştir.");
                            }
                            else
                            {
                                System.Windows.MessageBoxResult mes = System.Windows.MessageBox.Show("Hata oluştu, lütfen tekrar deneyiniz!");
                                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{
                                    Code = "TOKEN-THROW",
                                    IsError = true,
                                    Message = response.Content,
                                    LogDate = DateTime.Now,
                                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                                });
                            }

                        }
                        else
                        {
                            System.Windows.MessageBox.Show("Hata oluştu, lütfen tekrar deneyiniz!");
                            SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{
                                Code = "TOKEN-THROW",
                                IsError = true,
                                Message = response.Content,
                                LogDate = DateTime.Now,
                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                            });
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Unexpected failures, including malformed addresses, are only logged with the
                // address. No message box is shown.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{
                    Code = "TOKEN-THROW",
                    IsError = true,
                    Message = "TOKEN ALINMASI DARALTIILAN URL=" + Url + " Gecelen hata :" + ex.Message,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                });
            }
        }
    }
}
