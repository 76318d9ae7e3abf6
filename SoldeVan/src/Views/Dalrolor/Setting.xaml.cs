/*
 * Shows and saves the marketplace integration settings held in the shared settings object. The
 * constructor fills the two price-type combos first, loads the stored values into the controls,
 * shows or hides the help buttons, and then takes the shared timer holder. Saving checks the three
 * required text boxes and tests the credentials against the service. It then copies every control
 * back into the settings, stores them, and starts or stops the hourly order-status timer. The
 * order-status box is a list of checkable items. Their values are stored as one comma-joined
 * string, and the box caption shows how many are checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Web.Services.Description;
using System.ServiceModel.Configuration;
using System.Timers;
using static SoldeVan.BL.DBIslemleri;
using SoldeVan.BL;
using MarketPlace.Model;
using MarketPlace.Model.DalrolorModels;
using MarketPlace.Tools;
using static System.Collections.Specialized.BitVector32;

namespace SoldeVan.Views.Dalrolor
{
    /// <summary>
    /// Interaction logic for Setting.xaml
    /// </summary>
    public partial class Settings : UserControl
    {
        #region Global Değişkenler

        /// <summary>
        /// Settings object. It is reloaded from Statik.GetAyarlar in the constructor, in AyarYukle
        /// and at the start of each save, so a save writes onto the copy read at that moment.
        /// </summary>
        private BLAyar ayar;
        /// <summary>
        /// Shared timer holder from MarketplaceTimers.GetInstense. Only the save handler uses it,
        /// to start or stop the order-status timer.
        /// </summary>
        MarketplaceTimers mTimers;
        #endregion

        #region Constructor

        public Settings()
        {
            InitializeComponent();

            ayar = Statik.GetAyarlar();
            // Must run before AyarYukle, because the loader sets SelectedValue on both price
            // combos, and that only finds a match once their ItemsSource is set.
            PiyasaAktarAyarlari();
            AyarYukle();
            // HelpManager looks buttons up with FindName, so it needs the named elements that
            // InitializeComponent has already created.
            HelpManager();

            mTimers = MarketplaceTimers.GetInstense();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds one option list that backs both price-type combos. Each entry shows Ozellik and
        /// stores Deger as the selected value.
        /// </summary>
        private void PiyasaAktarAyarlari()
        {
            List<OzellikDeger> listCombo = new List<OzellikDeger>();
            listCombo.Add(new OzellikDeger { Ozellik = "Aktif Fiyat", Deger = "AktifFiyat" });
            listCombo.Add(new OzellikDeger { Ozellik = "PiyasaFiyati", Deger = "PiyasaFiyati" });
            listCombo.Add(new OzellikDeger { Ozellik = "AlisFiyati", Deger = "AlisFiyati" });
            listCombo.Add(new OzellikDeger { Ozellik = "SatisFiyati", Deger = "SatisFiyati" });
            listCombo.Add(new OzellikDeger { Ozellik = "SatisFiyati1", Deger = "SatisFiyati1" });
            listCombo.Add(new OzellikDeger { Ozellik = "SatisFiyati2", Deger = "SatisFiyati2" });
            listCombo.Add(new OzellikDeger { Ozellik = "SatisFiyati3", Deger = "SatisFiyati3" });
            listCombo.Add(new OzellikDeger { Ozellik = "SatisFiyati4", Deger = "SatisFiyati4" });

            //8.10.5.42 Versiyonundan sonrası fiyat kuralları
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 5, 42))
            {
                listCombo.Add(new OzellikDeger { Ozellik = "Puan Fiyatlandırma", Deger = "PuanFiyat" });

                // Adds 14 numbered rules, i = 7 through 20, whose stored value is just the number.
                // For example, "Fiyat Kuralı 7" stores "7".
                for (int i = 7; i < 21; i++)
                {
                    listCombo.Add(new OzellikDeger { Ozellik = "Fiyat Kuralı " + i.ToString(), Deger = i.ToString() });
                }
            }

            // With SelectedValuePath set to Deger, SelectedValue returns the stored string that
            // the save handler writes back.
            cb_satisFiyatTur.SelectedValuePath = "Deger";
            cb_satisFiyatTur.DisplayMemberPath = "Ozellik";
            cb_satisFiyatTur.ItemsSource = listCombo;

            // The same list instance backs this combo too. Selection is kept per combo, so the two
            // choices can differ.
            cb_indirimli_satisFiyatTur.SelectedValuePath = "Deger";
            cb_indirimli_satisFiyatTur.DisplayMemberPath = "Ozellik";
            cb_indirimli_satisFiyatTur.ItemsSource = listCombo;

            // The status-send grid appears only at or above a second, higher site version, and is
            // collapsed otherwise.
            grdComboStatusSend.Visibility = Extends.WebSiteVersiyon >= new Version(8, 11, 143, 10) ? Visibility.Visible : Visibility.Collapsed;
        }

        void AyarYukle()
        {
            // Settings are read again here, so the controls reflect whatever is stored at the time
            // of the call.
            ayar = Statik.GetAyarlar();

            // Falls back to the user's "Dalrolor" application licence only when no licence is
            // stored yet. A stored licence always wins.
            if (string.IsNullOrEmpty(ayar.DalrolorAyar.LisansKodu)
                && SoldeVan.BL.Statik.UygulamaKodlar != null
                && SoldeVan.BL.Statik.UygulamaKodlar.Any(x => x.ApplicationCode == "Dalrolor"))
            {
                txtLisansKodu.Text = SoldeVan.BL.Statik.UygulamaKodlar.FirstOrDefault(x => x.ApplicationCode == "Dalrolor").LicenceCode;
            }
            else
            {
                txtLisansKodu.Text = ayar.DalrolorAyar.LisansKodu;
            }

            txtEmail.Text = ayar.DalrolorAyar.Email;
            txtPassword.Text = ayar.DalrolorAyar.Password;
            txtEksiStokAdedi.Text = ayar.DalrolorAyar.EksiStokAdedi.ToString();

            // KomisyonTipi 1 means a percentage and 2 means a fixed amount. Any other stored
            // value, including the -1 that save writes, selects no commission and clears both
            // amount boxes.
            if (ayar.DalrolorAyar.KomisyonTipi == 1)
            {
                rdYuzdeUzerine.IsChecked = true;
                txtYuzdeUzerine.Text = ayar.DalrolorAyar.KomisyonDegeri;
            }
            else if (ayar.DalrolorAyar.KomisyonTipi == 2)
            {
                rdTlUzerine.IsChecked = true;
                txt_tlUzerine.Text = ayar.DalrolorAyar.KomisyonDegeri;
            }
            else
            {
                txt_tlUzerine.Text = "";
                txtYuzdeUzerine.Text = "";
                rdYuzdeUzerine.IsChecked = false;
                rdTlUzerine.IsChecked = false;
                rdKomisyonsuz.IsChecked = true;
            }

            // Stored values are matched as strings against Deger. A stored value missing from the
            // list leaves the combo unselected, for example rule "15" when the site version keeps
            // the numbered rules out of the list.
            cb_satisFiyatTur.SelectedValue = ayar.DalrolorAyar.SatisFiyatTuru.ToString();
            cb_indirimli_satisFiyatTur.SelectedValue = ayar.DalrolorAyar.IndirimliFiyatTur.ToString();
            cbByStatus.SelectedValue = ayar.DalrolorAyar.OrderStatus;

            List<ComboBoxCheckBoxItem> list = new List<ComboBoxCheckBoxItem>();
            // Each item is checked by a case-sensitive substring test on the comma-joined stored
            // string. For example, "Created,Approved" checks only Yeni and Onaylandı.
            list.Add(new ComboBoxCheckBoxItem { Value = "nulls", Text = "Boş Girilebilir", IsChecked = ayar.DalrolorAyar.OrderStatus.Contains("nulls") });
            list.Add(new ComboBoxCheckBoxItem { Value = "UnSupplied", Text = "Sipariş Hazırlanıyor", IsChecked = ayar.DalrolorAyar.OrderStatus.Contains("UnSupplied") });
            list.Add(new ComboBoxCheckBoxItem { Value = "Created", Text = "Yeni", IsChecked = ayar.DalrolorAyar.OrderStatus.Contains("Created") });
            list.Add(new ComboBoxCheckBoxItem { Value = "Approved", Text = "Onaylandı", IsChecked = ayar.DalrolorAyar.OrderStatus.Contains("Approved") });
            list.Add(new ComboBoxCheckBoxItem { Value = "Picking", Text = "Sipariş Hazırlanıyor", IsChecked = ayar.DalrolorAyar.OrderStatus.Contains("Picking") });
            list.Add(new ComboBoxCheckBoxItem { Value = "Shipping", Text = "Sipariş Kargoya Verildi", IsChecked = ayar.DalrolorAyar.OrderStatus.Contains("Shipping") });
            list.Add(new ComboBoxCheckBoxItem { Value = "Delivered", Text = "Teslim Edildi", IsChecked = ayar.DalrolorAyar.OrderStatus.Contains("Delivered") });
            list.Add(new ComboBoxCheckBoxItem { Value = "Undelivered", Text = "Teslim edilemedi", IsChecked = ayar.DalrolorAyar.OrderStatus.Contains("Undelivered") });
            list.Add(new ComboBoxCheckBoxItem { Value = "UnPacked", Text = "Sevk Edilmek İçin Hazır", IsChecked = ayar.DalrolorAyar.OrderStatus.Contains("UnPacked") });
            list.Add(new ComboBoxCheckBoxItem { Value = "NotArrived", Text = "Sevk Edilmek İçin Hazır", IsChecked = ayar.DalrolorAyar.OrderStatus.Contains("NotArrived") });
            list.Add(new ComboBoxCheckBoxItem { Value = "Cancelled", Text = "İptal Edildi", IsChecked = ayar.DalrolorAyar.OrderStatus.Contains("Cancelled") });
            cbByStatus.ItemsSource = list;

            if (!string.IsNullOrEmpty(ayar.DalrolorAyar.OrderStatus))
            {
                if (ayar.DalrolorAyar.OrderStatus.Split(',').Length > 0)
                {
                    // The caption counts the comma-separated parts, so "Created,Approved" gives "2
                    // Adet Seçildi". An empty stored string skips this block and leaves the
                    // caption unchanged.
                    cbByStatus.Text = $"{ayar.DalrolorAyar.OrderStatus.Split(',').Length} Adet Seçildi";
                }
                else
                {
                    cbByStatus.Text = "Hepsi";
                }
            }

            // Fills the stock-code field combo with the stored choice and passes an extra Barkod
            // entry with value 0.
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(CbStockCodeArea,
                                                             ayar.DalrolorAyar.StockCodeArea,
                                                             new List<UrunAdiEslestir>() { new UrunAdiEslestir { Name = "Barkod", Value = 0 } });

            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(CbMarketPlaceAktif, ayar.DalrolorAyar.MarketPlaceAktif);

            chkKomisyonMarketPlaceGrupdanAktar.IsChecked = ayar.DalrolorAyar.KomisyonMarketPlaceGrupdanAktar;
            chkEksiStokAdediMarketPlaceGrupdanAktar.IsChecked = ayar.DalrolorAyar.EksiStokAdediMarketPlaceGrupdanAktar;
            chkByStatusChange.IsChecked = ayar.DalrolorAyar.OrderStatusUpdate;

            // Runs last because it reads the email and password boxes filled above.
            CheckEmailPass();
        }

        /// <summary>
        /// The required-field checks and the credential test both return before any setting or the
        /// button changes, so a rejected save leaves everything as it was.
        /// </summary>
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            ayar = Statik.GetAyarlar();

            if (string.IsNullOrEmpty(txtLisansKodu.Text.Trim()))
            {
                MessageBox.Show("Lütfen lisans kodunu giriniz!", "Bilgi", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txtLisansKodu.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtEmail.Text.Trim()))
            {
                MessageBox.Show("Lütfen email giriniz!", "Bilgi", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txtEmail.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                MessageBox.Show("Lütfen şifre giriniz!", "Bilgi", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txtPassword.Focus();
                return;
            }


            // servis çağrılıyor
            var mdl = new BL.Dalrolor();
            // Credentials are tested against the service. A null result or an empty token stops
            // the save with an error popup.
            MarketPlace.Model.DalrolorModels.DalrolorToken token = mdl.TestServis(txtEmail.Text.Trim(), txtPassword.Text.Trim());

            if (token == null || string.IsNullOrEmpty(token.token))
            {
                new Shared.PopupWindow("Ayarları Güncelle", "Kullanıcı adı veya şifre geçersiz", InfoStatus.Hata).ShowDialog();
                return;
            }

            // The original caption is kept so it can be put back once the save finishes.
            var kaydetIcerik = btnSaveSettings.Content;
            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = "Kaydediliyor...";

            // Reads the stored settings before they are overwritten. The comparison further down
            // uses this copy to detect pricing changes.
            var eskiAyar = DBIslemleri.AyarSec();

            ayar.DalrolorAyar.LisansKodu = txtLisansKodu.Text.Trim();
            ayar.DalrolorAyar.Email = txtEmail.Text.Trim();
            ayar.DalrolorAyar.Password = txtPassword.Text.Trim();
            // An empty buffer, or text that is not a whole number (the input filter also lets
            // '.' and '-' through), becomes 0.
            ayar.DalrolorAyar.EksiStokAdedi = !string.IsNullOrEmpty(txtEksiStokAdedi.Text) && int.TryParse(txtEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;
            // If none of the three radios is checked, KomisyonTipi and KomisyonDegeri keep their
            // loaded values. Only the chosen option's text box is read, and the other is ignored.
            if (rdYuzdeUzerine.IsChecked.Value)
            {
                ayar.DalrolorAyar.KomisyonTipi = 1;
                ayar.DalrolorAyar.KomisyonDegeri = txtYuzdeUzerine.Text.Trim();

            }
            else if (rdTlUzerine.IsChecked.Value)
            {
                ayar.DalrolorAyar.KomisyonTipi = 2;
                ayar.DalrolorAyar.KomisyonDegeri = txt_tlUzerine.Text.Trim();


            }
            else if (rdKomisyonsuz.IsChecked.Value)
            {
                ayar.DalrolorAyar.KomisyonTipi = -1;
                ayar.DalrolorAyar.KomisyonDegeri = "";
            }

            // With no selection, the previous value is kept rather than writing null.
            ayar.DalrolorAyar.SatisFiyatTuru = cb_satisFiyatTur.SelectedValue?.ToString() ?? ayar.DalrolorAyar.SatisFiyatTuru;
            ayar.DalrolorAyar.IndirimliFiyatTur = cb_indirimli_satisFiyatTur.SelectedValue?.ToString() ?? ayar.DalrolorAyar.IndirimliFiyatTur;
            // Convert.ToInt32 turns a null SelectedValue into 0.
            ayar.DalrolorAyar.MarketPlaceAktif = Convert.ToInt32(CbMarketPlaceAktif.SelectedValue);
            ayar.DalrolorAyar.KomisyonMarketPlaceGrupdanAktar = chkKomisyonMarketPlaceGrupdanAktar.IsChecked.Value;
            ayar.DalrolorAyar.EksiStokAdediMarketPlaceGrupdanAktar = chkEksiStokAdediMarketPlaceGrupdanAktar.IsChecked.Value;
            ayar.DalrolorAyar.StockCodeArea = Convert.ToInt32(CbStockCodeArea.SelectedValue);
            ayar.DalrolorAyar.OrderStatusUpdate = chkByStatusChange.IsChecked.Value;

            // Collects the checked values in list order. With nothing checked, the stored string
            // becomes empty, and the next load then shows no items checked.
            List<string> list = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cbByStatus.Items)
            {
                if (item.IsChecked)
                {
                    list.Add(item.Value);
                }
            }

            ayar.DalrolorAyar.OrderStatus = string.Join(",", list);
            DBIslemleri.AyarKaydet(ayar, true);

            // The interval is one hour. Turning the option off stops the timer straight away.
            if (ayar.DalrolorAyar.OrderStatusUpdate)
            {
                mTimers.timerSiparisHBDurumGuncelle.Interval = new TimeSpan(1, 0, 0);
                mTimers.timerSiparisHBDurumGuncelle.Start();
            }
            else
            {
                mTimers.timerSiparisHBDurumGuncelle.Stop();
            }


            List<EntegrasyonTipi> aktarListesi = new List<EntegrasyonTipi>();

            // Only a change to negative stock, either price type, the commission value or the
            // commission type leads to the price transfer question.
            if (eskiAyar.DalrolorAyar.EksiStokAdedi != ayar.DalrolorAyar.EksiStokAdedi || eskiAyar.DalrolorAyar.SatisFiyatTuru != ayar.DalrolorAyar.SatisFiyatTuru || eskiAyar.DalrolorAyar.IndirimliFiyatTur != ayar.DalrolorAyar.IndirimliFiyatTur || eskiAyar.DalrolorAyar.KomisyonDegeri != ayar.DalrolorAyar.KomisyonDegeri || eskiAyar.DalrolorAyar.KomisyonTipi != ayar.DalrolorAyar.KomisyonTipi)
            {
                if (MessageBox.Show("Fiyatlarınızın günceli aktarılsın mı?", "Bilgi", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now, Code = "LOG_CODE", Message = "LOG_MESSAGE" });
                }
            }

            if (aktarListesi.Count > 0)
            {
                BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
            }

            btnSaveSettings.Content = kaydetIcerik;
            btnSaveSettings.IsEnabled = true;
        }

        #endregion

        #region Events

        private void btnCalderellHelp_Click(object sender, RoutedEventArgs e)
        {

            // Opens a modal popup with a fixed information text about the matching form.
            new Views.Shared.PopupWindow("Dalrolor Bilgisayar Entegrasyon Formu", "Hepsiburada Bilgisayar Entegrasyon formden Calderel sitenize bağlandığınızda Başlık Özelliği olarak Özellik1, Alt Başlık Özelliği olarak 'Bilgisayar İşlemci Tipi', 'Bilgisayar RAM' ve 'Bilgisayar Ekran Kartı' alanlarından seçtiğiniz ürünleri eşleştirebilirsiniz.Bilgisayar, dizüstü, tablet gibi ürünlerinizi eşleştirirken kullanmanız tavsiye edilir.Bu entegrasyon formu Hepsiburada.com sitesine aktareceğiniz ürünleri Hepsiburada anlayacağı şekilde bilgilendirmek için.", InfoStatus.Bilgi).ShowDialog();
        }

        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is rejected at key level, because the text-input filter below does not catch
            // it.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void Txt_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            // Rejects any character other than a digit, '.' or '-'. For example, typing "5" passes
            // and "a" is dropped. Pasted text does not go through this event.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[^0-9.-]");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox dc = (ComboBox)sender;
            // Clears the selection of whichever combo raised the event, so picking a row never
            // stays selected. Only the items' IsChecked flags carry the choice.
            dc.SelectedItem = null;
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            var ButtonClick = sender as Button;

            // The clicked button's Name is the help key. When no help entry comes back, nothing is
            // shown.
            var helpContent = SoldeVan.BL.Statik.GetHelpDocument(ButtonClick.Name);
            if (helpContent != null)
            {
                Views.Shared.MainWindow.main.PopupShow(helpContent.HelpTitle, helpContent.HelpDescription, InfoStatus.Bilgi);
            }

        }


        void HelpManager()
        {

            // Each help entry names an element by HelpCode. It is shown only when Active is true
            // and collapsed otherwise, and entries with no matching element are skipped.
            var helplist = SoldeVan.BL.Statik.GetHelpDocumentList("ayarlarekranı");
            if (helplist != null)
            {
                foreach (var item in helplist)
                {
                    Button button = (System.Windows.Controls.Button)FindName(item.HelpCode);
                    if (button != null)
                    {
                        button.Visibility = item.Active == true ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }

        }

        #endregion

        #region Renkli

        private void CheckEmailPass()
        {
            // Recolours the labels and boxes only when both email and password are non-empty. It
            // never resets colours, so empty fields keep their current look.
            if (!string.IsNullOrEmpty(txtEmail.Text))
            {
                if (!string.IsNullOrEmpty(txtPassword.Text))
                {
                    lblEmail.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#3dbf7a");
                    txtEmail.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#3dbf7a");
                    txtEmail.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#3dbf7a");
                    lblSifre.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#3dbf7a");
                    txtPassword.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#3dbf7a");
                    txtPassword.BorderBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#3dbf7a");
                }
            }
        }
        #endregion

        /// <summary>
        /// Recounts the checked items from scratch each time it runs. For example, three checked
        /// shows "3 Adet Seçildi", and none checked shows "Hepsi".
        /// </summary>
        private void chkByStatus_Checked(object sender, RoutedEventArgs e)
        {
            List<string> list = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cbByStatus.Items)
            {
                if (item.IsChecked)
                {
                    list.Add(item.Value);
                }
            }

            if (list.Count > 0)
            {
                cbByStatus.Text = $"{list.Count} Adet Seçildi";
            }
            else
            {
                cbByStatus.Text = "Hepsi";
            }
        }
    }
}
