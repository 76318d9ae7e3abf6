/*
 * Loads, checks and saves the marketplace integration settings shown on this WPF page. The
 * constructor fills the price-type combo boxes first, then copies the settings object from
 * Statik.GetAyarlar into the controls, then shows or hides help buttons from the help list. Saving
 * first checks the credentials with a live test call, then copies the controls back into that
 * settings object and writes it to the database. If any price-related field differs from the copy
 * read before saving, the user is offered a product re-transfer on the shared product-listing
 * worker.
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
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Modanisa
{
    public partial class Settings : UserControl
    {
        public Settings()
        {
            // The order of these calls matters: the combo boxes get their options before the
            // stored selections are applied, so those values have items to match against.
            InitializeComponent();
            SettingsYukle();
            AyarlariYukle();
            YardimButonlariniAl();
        }

        /// <summary>
        /// Builds the option list shared by both price-type combo boxes and shows or hides the
        /// transfer checkbox, based on the web site version.
        /// </summary>
        private void SettingsYukle()
        {
            List<OzellikDeger> lstOzellikDeger = new List<OzellikDeger>();
            lstOzellikDeger = new List<OzellikDeger>();
            // The first entry is a placeholder, so a combo box with no stored value still has a
            // visible prompt.
            lstOzellikDeger.Add(new OzellikDeger { Ozellik = "Seçiniz", Deger = "Seçiniz.." });
            lstOzellikDeger.Add(new OzellikDeger { Ozellik = "Ürün Barkod", Deger = "2179" });
            lstOzellikDeger.Add(new OzellikDeger { Ozellik = "Ürün ID", Deger = "43722" });
            lstOzellikDeger.Add(new OzellikDeger { Ozellik = "Ürün İsmi", Deger = "2488" });
            lstOzellikDeger.Add(new OzellikDeger { Ozellik = "Ürün Ana Kategorisi", Deger = "31809" });
            lstOzellikDeger.Add(new OzellikDeger { Ozellik = "Ürün Kategorisi-2", Deger = "43398" });
            lstOzellikDeger.Add(new OzellikDeger { Ozellik = "Ürün Kategorisi-3", Deger = "43520" });
            lstOzellikDeger.Add(new OzellikDeger { Ozellik = "Ürün Kategorisi-4", Deger = "43602" });
            // Only web site versions at or above this one get the supplier option and the extra
            // feature options. With the loop running from 7 to 20, that adds 14 entries named by
            // their index, whose values are the index as text, so the list grows from 8 to 23
            // items.
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                lstOzellikDeger.Add(new OzellikDeger { Ozellik = "Ürün Tedarikçi", Deger = "UrunTedarikciID" });
                for (int i = 7; i < 21; i++)
                {
                    lstOzellikDeger.Add(new OzellikDeger { Ozellik = "Ürün Özellik"+i.ToString(), Deger = i.ToString() });
                }
            }
            
            cbSatisFiyatiTuru.SelectedValuePath = "Deger";
            cbSatisFiyatiTuru.DisplayMemberPath = "Ozellik";
            // The same list instance backs both combo boxes, so they always offer identical
            // options.
            cbSatisFiyatiTuru.ItemsSource = lstOzellikDeger;

            cbIndirimliFiyatTuru.SelectedValuePath = "Deger";
            cbIndirimliFiyatTuru.DisplayMemberPath = "Ozellik";
            cbIndirimliFiyatTuru.ItemsSource = lstOzellikDeger;

            // The checkbox is collapsed rather than hidden, so on older web site versions it takes
            // no layout space.
            cbPanelCalderelAktarilanPazaryerlerinAktarim.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
        }
        /// <summary>
        /// Copies every stored setting into the controls. It runs at startup and again after each
        /// save, so the page shows what was actually written.
        /// </summary>
        private void AyarlariYukle()
        {
            BLAyar ayarlar = Statik.GetAyarlar();

            // When no licence key is stored, the key is taken from the application-code list entry
            // with this code. The Any check beforehand makes the FirstOrDefault below non-null.
            if (string.IsNullOrEmpty(ayarlar.ModanisaLisansKey) && SoldeVan.BL.Statik.UygulamaKodlar != null && SoldeVan.BL.Statik.UygulamaKodlar.Any(i => i.ApplicationCode == "133315007"))
                txtLisansKey.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(i => i.ApplicationCode == "133315007").FirstOrDefault().LicenceCode;
            else
                txtLisansKey.Text = ayarlar.ModanisaLisansKey;

            txtUserName.Text = ayarlar.ModanisaUserName;
            txtPassword.Text = ayarlar.ModanisaPassword;
            cbSatisFiyatiTuru.SelectedValue = ayarlar.ModanisaSatisFiyatiTuru;
            cbIndirimliFiyatTuru.SelectedValue = ayarlar.ModanisaIndirimliFiyatTuru;
            cbPazaryeriAktarim.SelectedValue = ayarlar.ModanisaMarketplaceAktif;
            txtEksiStokAdedi.Text = ayarlar.ModanisaEksiStokAdedi.ToString();
            // The stored commission type picks the radio button: 1 fills the increase box and 2
            // fills the decrease box. Any other value clears both boxes and checks the fixed
            // option, which the save handler stores as -1.
            if (ayarlar.ModanisaKomisyonTipi == 1)
            {
                rdbtnKomisyonOranArtis.IsChecked = true;
                txtKomisyonOranArtis.Text = ayarlar.ModanisaKomisyonDegeri;
            }
            else if (ayarlar.ModanisaKomisyonTipi == 2)
            {
                rdbtnKomisyonOranAzalis.IsChecked = true;
                txtKomisyonOranAzalis.Text = ayarlar.ModanisaKomisyonDegeri;
            }
            else
            {
                txtKomisyonOranAzalis.Text = "";
                txtKomisyonOranArtis.Text = "";
                rdbtnKomisyonOranArtis.IsChecked = false;
                rdbtnKomisyonOranAzalis.IsChecked = false;
                rbtnSabitKomisyonLineKurDegistirme.IsChecked=true;
            }
            cbSatisFiyatiTuru.SelectedValue = ayarlar.ModanisaSatisFiyatiTuru.ToString();
            cbIndirimliFiyatTuru.SelectedValue = ayarlar.ModanisaIndirimliFiyatTuru.ToString();
            chkModanisaOtomatikSiparisDurumKontrolEt.IsChecked = ayarlar.ModanisaOtomatikSiparisDurumKontrolEt;

            List<ComboBoxCheckBoxItem> sourceList = new List<ComboBoxCheckBoxItem>();
            // The excluded order statuses are stored as one comma-joined string. Each option is
            // checked when that string contains its value; for example, "2179,43520" checks two
            // items.
            var siparisDurumlari = ayarlar.ModanisaIptalEdilmeyecekSiparisDurumlari;
            sourceList.Add(new ComboBoxCheckBoxItem() { Value = "2179", Text = "Yeni Sipariş", IsChecked = siparisDurumlari.Contains("2179") });
            sourceList.Add(new ComboBoxCheckBoxItem() { Value = "2488", Text = "Siparişiniz Hazırlanıyor", IsChecked = siparisDurumlari.Contains("2488") });
            sourceList.Add(new ComboBoxCheckBoxItem() { Value = "31809", Text = "Hazırlanmaya Başlandı", IsChecked = siparisDurumlari.Contains("31809") });
            sourceList.Add(new ComboBoxCheckBoxItem() { Value = "43398", Text = "Paket Hazırlama", IsChecked = siparisDurumlari.Contains("43398") });
            sourceList.Add(new ComboBoxCheckBoxItem() { Value = "43520", Text = "Kargoda", IsChecked = siparisDurumlari.Contains("43520") });
            sourceList.Add(new ComboBoxCheckBoxItem() { Value = "43602", Text = "Teslim edilmedi, depoya dönüş", IsChecked = siparisDurumlari.Contains("43602") });
            sourceList.Add(new ComboBoxCheckBoxItem() { Value = "43722", Text = "Depoda", IsChecked = siparisDurumlari.Contains("43722") });
            sourceList.Add(new ComboBoxCheckBoxItem() { Value = "43806", Text = "İade Edildi", IsChecked = siparisDurumlari.Contains("43806") });
            sourceList.Add(new ComboBoxCheckBoxItem() { Value = "43884", Text = "Teslim edildi", IsChecked = siparisDurumlari.Contains("43884") });
            sourceList.Add(new ComboBoxCheckBoxItem() { Value = "44000", Text = "Tamamlandı", IsChecked = siparisDurumlari.Contains("44000") });
            cmbCalderelSiparisIptalDurum.ItemsSource = sourceList;

            // The combo box text is a summary count rather than a selected item. With two items
            // checked it reads "2 Adet Seçim Yapıldı!".
            int secilenDurumSayisi = sourceList.Count(i => i.IsChecked);
            if (secilenDurumSayisi == 0)
                cmbCalderelSiparisIptalDurum.Text = "Seçiniz";
            else
                cmbCalderelSiparisIptalDurum.Text = $"{secilenDurumSayisi} Adet Seçim Yapıldı!";

            // Both combo boxes are filled by the shared helper with the stored value passed as the
            // selection. The product-code combo box also gets the two extra options listed here,
            // with values 0 and 6.
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cbPazaryeriAktarim, ayarlar.ModanisaMarketplaceAktif, null);
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cbUrunKodu, ayarlar.ModanisaUrunKodunuBuradanAktar, new List<UrunAdiEslestir>()
            {
                new UrunAdiEslestir { Name="Stok Koduna göre Getir", Value= 0 },
                new UrunAdiEslestir { Name="Calderel'taki Güncel Sekline Göre", Value= 6 }
            });
            chkModanisaKomisyonMarketplacelerdenAl.IsChecked = ayarlar.ModanisaKomisyonMarketPlaceGrupdanAktar;
            chkModanisaEksiStokMarketplacelerdenAl.IsChecked = ayarlar.ModanisaEksiStokAdediMarketPlaceGrupdanAktar;
            chkModanisaFiyatGuncelle.IsChecked = ayarlar.ModanisaFiyatGuncelle;

            // Runs last because it reads the user name and password boxes filled above.
            UygulamaLisanslariniGetir();
        }
        /// <summary>
        /// Validates the inputs, tests the credentials, saves, and then either offers a product
        /// re-transfer or reports success. Every early exit and the catch restore the button, which
        /// is disabled while the save runs.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayarlar = Statik.GetAyarlar();
            try
            {
                BtnAyarlariKaydet.IsEnabled = false;
                BtnAyarlariKaydet.Content = "Kaydediliyor...";

                // The required fields are checked in this order: licence key, user name, password.
                // The first empty one gets focus and stops the save.
                if (string.IsNullOrEmpty(txtLisansKey.Text))
                {
                    new PopupWindow("Bilgilendirme", "Lisans key bilgisi alanını boş bırakamazsınız.,", InfoStatus.Info).ShowDialog();
                    txtLisansKey.Focus();
                    BtnAyarlariKaydet.IsEnabled = true;
                    BtnAyarlariKaydet.Content = "Ayarları Kaydet";
                    return;
                }
                if (string.IsNullOrEmpty(txtUserName.Text))
                {
                    new PopupWindow("Bilgilendirme", "Kullanıcı adı alanını boş bırakamazsınız.,", InfoStatus.Info).ShowDialog();
                    txtUserName.Focus();
                    BtnAyarlariKaydet.IsEnabled = true;
                    BtnAyarlariKaydet.Content = "Ayarları Kaydet";
                    return;
                }
                if (string.IsNullOrEmpty(txtPassword.Text))
                {
                    new PopupWindow("Bilgilendirme", "Şifre alanını boş bırakamazsınız.,", InfoStatus.Info).ShowDialog();
                    txtPassword.Focus();
                    BtnAyarlariKaydet.IsEnabled = true;
                    BtnAyarlariKaydet.Content = "Ayarları Kaydet";
                    return;
                }


                BL.Modanisa md = new BL.Modanisa();
                // The connection test uses trimmed credentials. Any status other than 200 OK
                // aborts before anything is written and shows the response body to the user.
                var response = md.TestServis(txtUserName.Text.Trim(), txtPassword.Text.Trim());
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    new PopupWindow("Bilgilendirme", "Hatalı bağlantı bilgisi tespit edildi. Hiçbir şey kaydedilemedi!\r\n-> " + response.Content, InfoStatus.Error).ShowDialog();
                    BtnAyarlariKaydet.IsEnabled = true;
                    BtnAyarlariKaydet.Content = "Ayarları Kaydet";
                    return;
                }

                #region Post Müşterileri

                List<string> lstPostMusrtKodlar = new List<string>();
                // Collects the values of the checked order statuses. They are joined with commas
                // below, which is the same format AyarlariYukle reads back.
                foreach (ComboBoxCheckBoxItem item in cmbCalderelSiparisIptalDurum.Items)
                {
                    if (item.IsChecked)
                        lstPostMusrtKodlar.Add(item.Value);
                }

                #endregion Post Müşterileri

                // This copy is read from the database before the settings object is changed, so
                // the price-change check below compares against the values stored before this
                // save.
                var eskiAyar = DBIslemleri.AyarSec();

                ayarlar.ModanisaLisansKey = txtLisansKey.Text;
                ayarlar.ModanisaUserName = txtUserName.Text;
                ayarlar.ModanisaPassword = txtPassword.Text;
                // SelectedValue is null when nothing is selected; the stored price type is then kept.
                ayarlar.ModanisaSatisFiyatiTuru = cbSatisFiyatiTuru.SelectedValue?.ToString() ?? ayarlar.ModanisaSatisFiyatiTuru;
                ayarlar.ModanisaIndirimliFiyatTuru = cbIndirimliFiyatTuru.SelectedValue?.ToString() ?? ayarlar.ModanisaIndirimliFiyatTuru;
                ayarlar.ModanisaIptalEdilmeyecekSiparisDurumlari = string.Join(",", lstPostMusrtKodlar);
                ayarlar.ModanisaOtomatikSiparisDurumKontrolEt = chkModanisaOtomatikSiparisDurumKontrolEt.IsChecked.Value;
                ayarlar.ModanisaKomisyonMarketPlaceGrupdanAktar = chkModanisaKomisyonMarketplacelerdenAl.IsChecked.Value;
                ayarlar.ModanisaEksiStokAdediMarketPlaceGrupdanAktar = chkModanisaEksiStokMarketplacelerdenAl.IsChecked.Value;
                // Mirrors the mapping used when loading: increase is 1, decrease is 2, the fixed
                // option is -1. If no radio button is checked, the previous type and value stay
                // unchanged.
                if (rdbtnKomisyonOranArtis.IsChecked.Value)
                {
                    ayarlar.ModanisaKomisyonTipi = 1;
                    ayarlar.ModanisaKomisyonDegeri = txtKomisyonOranArtis.Text.Trim();
                }
                else if (rdbtnKomisyonOranAzalis.IsChecked.Value)
                {
                    ayarlar.ModanisaKomisyonTipi = 2;
                    ayarlar.ModanisaKomisyonDegeri = txtKomisyonOranAzalis.Text.Trim();
                }
                else if (rbtnSabitKomisyonLineKurDegistirme.IsChecked.Value)
                {
                    ayarlar.ModanisaKomisyonTipi = -1;
                    ayarlar.ModanisaKomisyonDegeri = "";
                }
                // If nothing is selected, SelectedValue is null and ToString throws. The catch
                // below then reports the error before anything is written.
                ayarlar.ModanisaMarketplaceAktif = Convert.ToInt32(cbPazaryeriAktarim.SelectedValue.ToString());
                // The input filters block non-digits and spaces while typing; an empty box, or
                // pasted text that is not a valid integer, saves 0.
                ayarlar.ModanisaEksiStokAdedi = !string.IsNullOrEmpty(txtEksiStokAdedi.Text) && int.TryParse(txtEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;
                ayarlar.ModanisaUrunKodunuBuradanAktar = Convert.ToInt32(cbUrunKodu.SelectedValue.ToString());
                ayarlar.ModanisaFiyatGuncelle = chkModanisaFiyatGuncelle.IsChecked.Value;

                // The settings are written here on every path that gets past the connection test,
                // whatever the user answers about the re-transfer below.
                DBIslemleri.AyarKaydet(ayarlar, true);
                Statik.SetWebServisKodu();
                AyarlariYukle();
                List<EntegrasyonTipi> aktarilacakPazaryerleri = new List<EntegrasyonTipi>();
                // A change to any of the five price fields (negative stock count, sale price type,
                // discounted price type, commission value or commission type) prompts for a
                // re-transfer. For example, changing the commission from "5" to "7" triggers the
                // question.
                if (eskiAyar.ModanisaEksiStokAdedi != ayarlar.ModanisaEksiStokAdedi || eskiAyar.ModanisaSatisFiyatiTuru != ayarlar.ModanisaSatisFiyatiTuru || eskiAyar.ModanisaIndirimliFiyatTuru != ayarlar.ModanisaIndirimliFiyatTuru || eskiAyar.ModanisaKomisyonDegeri != ayarlar.ModanisaKomisyonDegeri || eskiAyar.ModanisaKomisyonTipi != ayarlar.ModanisaKomisyonTipi)
                {
                    if (MessageBox.Show("Fiyat ayarlarında değişiklik yaptınız, bu değişikliğin yansıtılması için ürünleri yeniden aktarmak istiyormusunuz?", "Bilgilendirme", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        aktarilacakPazaryerleri.Add(EntegrasyonTipi.Modanisa);
                    }
                    else
                    {
                        // Declining the re-transfer only writes a notification log entry; the
                        // saved settings stay in place.
                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now,
                            Code = "StokSenkroNotify",
                            Message = "Modanisa Ayarlarınız kaydedildi!"
                        });
                    }
                }
                if (aktarilacakPazaryerleri.Count > 0)
                {
                    // The transfer starts only when neither the product-listing worker nor this
                    // marketplace's automatic product worker is busy.
                    var bw = BackgroundWorkers.GetInstense();
                    if (!bw.urunListelemeWorker.IsBusy && !bw.modanisaAutoProductWorker.IsBusy)
                    {
                        DBIslemleri.AyarKaydet(ayarlar, true);
                        Statik.SetWebServisKodu();
                        AyarlariYukle();
                        BtnAyarlariKaydet.IsEnabled = true;
                        BtnAyarlariKaydet.Content = "Ayarları Kaydet";
                        // Marks this platform's settings as saved, activates its menu item, then
                        // queues a transfer of all products to this platform only, flagged as not
                        // automatic.
                        var ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Modanisa);
                        ayarDurum.PlatformTipi = EntegrasyonTipi.Modanisa;
                        ayarDurum.Durum.AyarKayitEdildi = true;
                        DBIslemleri.AyarDurumKaydet(ayarDurum);
                        MainWindow.main.MenuItemActiveByText("Modanisa");
                        bw.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel { TumUrunler = true, Platformlar = aktarilacakPazaryerleri, OtomatikAktarim = false });
                    }
                    else
                    {
                        // When a worker is busy, the settings stay saved from the earlier write;
                        // only the product transfer is refused.
                        MessageBox.Show("Otomasyon metodlarından en az biri çalıştığı için şuanda ürünleri Modanisa'ya aktaramazsınız. Lütfen daha sonra tekrar deneyiniz.");
                        BtnAyarlariKaydet.IsEnabled = true;
                        BtnAyarlariKaydet.Content = "Ayarları Kaydet";
                    }
                }
                else
                {
                    // When no transfer is needed, the settings are saved, the platform is marked
                    // as configured, and a success popup is shown.
                    DBIslemleri.AyarKaydet(ayarlar, true);
                    Statik.SetWebServisKodu();
                    AyarlariYukle();
                    BtnAyarlariKaydet.IsEnabled = true;
                    BtnAyarlariKaydet.Content = "Ayarları Kaydet";
                    var ayarDurum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Modanisa);
                    ayarDurum.PlatformTipi = EntegrasyonTipi.Modanisa;
                    ayarDurum.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(ayarDurum);
                    new PopupWindow("Tebrikler", "Ayarlarınız başarı ile kaydedildi.", InfoStatus.Success).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends up here, which shows its message and
                // re-enables the button.
                new PopupWindow("Tebrikler", ex.Message, InfoStatus.Error).ShowDialog();
                BtnAyarlariKaydet.IsEnabled = true;
                BtnAyarlariKaydet.Content = "Ayarları Kaydet";
            }
        }
        /// <summary>
        /// Recounts the checked statuses each time a checkbox changes, so the summary text matches
        /// the one AyarlariYukle sets.
        /// </summary>
        private void cmbCalderelSiparisIptalDurum_Checked(object sender, RoutedEventArgs e)
        {
            List<string> lstPostMusrtKodlar = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cmbCalderelSiparisIptalDurum.Items)
            {
                if (item.IsChecked)
                    lstPostMusrtKodlar.Add(item.Value);
            }
            if (lstPostMusrtKodlar.Count > 0)
                cmbCalderelSiparisIptalDurum.Text = $"{lstPostMusrtKodlar.Count} Adet Seçim Yapıldı!";
            else
                cmbCalderelSiparisIptalDurum.Text = "Seçiniz";
        }

        /// <summary>
        /// Space is swallowed at the key stage, so it never reaches the numeric boxes that use this
        /// handler.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Space)
            {
                e.Handled = true;
            }
        }
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The pattern matches any non-digit, and marking the event handled rejects that input.
            // "5" passes, while "-" or "a" are refused, so negative values cannot be typed.
            var regVal = new Regex("[^0-9]+");
            e.Handled = regVal.IsMatch(e.Text);
        }
        /// <summary>
        /// The selection of the combo box that raised the event is cleared right away, so picking a
        /// row never leaves a selected item.
        /// </summary>
        void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = (ComboBox)sender;
            comboBox.SelectedItem = null;
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The clicked button's name is the key for its help text; if no entry is found,
            // nothing is shown.
            var helpText = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);

            if (helpText != null)
                MainWindow.main.PopupShow(helpText.HelpTitle, helpText.HelpDescription, InfoStatus.Info);
        }

        /// <summary>
        /// Each help entry names a control by its help code. A control that is found is shown or
        /// collapsed by the entry's Active flag; buttons without an entry keep their layout
        /// visibility.
        /// </summary>
        void YardimButonlariniAl()
        {
            var helpdata = SoldeVan.BL.Statik.GetHelpDocumentList("Modanisa");
            if (helpdata != null)
            {
                foreach (var helpitem in helpdata)
                {
                    Button btn = (Button)this.FindName(helpitem.HelpCode);
                    if (btn != null)
                    {
                        btn.Visibility = helpitem.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }
        /// <summary>
        /// Colours the user name and password labels and boxes only when both fields have text. The
        /// colours are never reset when either field is empty.
        /// </summary>
        void UygulamaLisanslariniGetir()
        {
            if (string.IsNullOrEmpty(txtUserName.Text) == false)
            {
                if (string.IsNullOrEmpty(txtPassword.Text) == false)
                {
                    lblUsername.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#06d6a0");
                    txtUserName.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#06d6a0");
                    txtUserName.BorderBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#06d6a0");
                    lblPassword.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#06d6a0");
                    txtPassword.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#06d6a0");
                    txtPassword.BorderBrush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom("#06d6a0");
                }
            }
        }
        /// <summary>
        /// Starts or stops the shared order-status timer to match the checkbox, so the change takes
        /// effect before the settings are saved.
        /// </summary>
        private void chkModanisaOtomatikSiparisDurumKontrolEt_Checked(object sender, RoutedEventArgs e)
        {
            MarketplaceTimers modanisaTimers = MarketplaceTimers.GetInstense();
            if (chkModanisaOtomatikSiparisDurumKontrolEt.IsChecked.Value == true)
                modanisaTimers.timerModanisaSiparisKontrol.Start();
            else
                modanisaTimers.timerModanisaSiparisKontrol.Stop();
        }
    }
}
