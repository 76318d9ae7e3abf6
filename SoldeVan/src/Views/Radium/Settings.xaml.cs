/*
 * Runs the Radium settings screen: the constructor fills both price-type combos from a fixed key
 * list and then loads the stored settings into the controls. Saving needs a licence key, user name
 * and password, and checks the login with Radium before anything is written. It then copies every
 * control into the settings object and persists it. It starts or stops the two Radium timers to
 * match their checkboxes, refreshes the web service code, reloads the form and marks the Radium
 * settings status as saved.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Radium
{
    /// <summary>
    /// Radium ayarları. Giriş bilgileri BLRadium.CheckLogin ile denenir, sonra DBIslemleri.AyarKaydet
    /// ile kaydedilir ve lisans Statik.SetWebServisKodu ile denetlenir.
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// The price keys that BLUrunAktarim.FiyatTuruHesapla understands.
        /// </summary>
        private static readonly string[] FiyatTurleri = new[] { "Fiyat1", "Fiyat1Kdv", "IndirimliFiyat" }
            .Concat(Enumerable.Range(1, 20).Select(i => "UyeTipiFiyat" + i)).ToArray();

        public Settings()
        {
            InitializeComponent();
            // ItemsSource is set before SetValues so the SelectedItem assignments there can match
            // a stored key against these items.
            cmbSatisFiyatiTuru.ItemsSource = FiyatTurleri;
            cmbIndirimliFiyatTuru.ItemsSource = FiyatTurleri;
            SetValues();
        }

        private void SetValues()
        {
            BLAyar ayar = Statik.GetAyarlar();
            txtLisansKodu.Text = ayar.RadiumLisansKey;
            txtUserName.Text = ayar.RadiumUserName;
            txtPassword.Password = ayar.RadiumPassword;
            cmbSatisFiyatiTuru.SelectedItem = ayar.RadiumSatisFiyatiTuru;
            cmbIndirimliFiyatTuru.SelectedItem = ayar.RadiumIndirimliFiyatTuru;
            // A stored commission type outside 0 to 2, such as 5 or -1, falls back to the first
            // entry instead of leaving the combo without a selection.
            cmbKomisyonTipi.SelectedIndex = ayar.RadiumKomisyonTipi >= 0 && ayar.RadiumKomisyonTipi <= 2 ? ayar.RadiumKomisyonTipi : 0;
            txtKomisyonDegeri.Text = ayar.RadiumKomisyonDegeri;
            txtBarkodPrefix.Text = ayar.RadiumBarkodPrefix;
            txtOrderSource.Text = ayar.RAOrderSource;
            txtSiparisSaatAraligi.Text = ayar.RadiumSiparisSaatAraligi.ToString();
            chkStokKodunaGoreAktar.IsChecked = ayar.RAStokKodunaGoreAktar == 1;
            chkKomisyonGrup.IsChecked = ayar.RAKomisyonMarketPlaceGrupdanAktar;
            chkEksiStokGrup.IsChecked = ayar.RAEksiStokAdediMarketPlaceGrupdanAktar;
            chkKampanyaKoduAktar.IsChecked = ayar.RAMarketplaceKampanyaKoduAktar;
            chkOtomatikSiparisAktar.IsChecked = ayar.RAOtomatikSiparisAktar;
            chkStatuKargoGuncelle.IsChecked = ayar.RadiumStatuKargoBilgiGuncelle;
        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtLisansKodu.Text.Trim()) || string.IsNullOrEmpty(txtUserName.Text.Trim()) || string.IsNullOrEmpty(txtPassword.Password))
            {
                MessageBox.Show("Lisans Kodu, Kullanıcı Adı ve Şifre girilmelidir.", "UYARI", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // The login is checked before the settings are read or changed, so a failed check
            // returns with the stored settings untouched.
            var login = new global::A.BLRadium().CheckLogin(txtUserName.Text.Trim(), txtPassword.Password);
            if (login.Status != HttpStatusCode.OK)
            {
                new PopupWindow("Radium Giriş Bilgileri Doğrulanamadı", "Hata Detayı : " + login.Mesaj, InfoStatus.Error).ShowDialog();
                return;
            }
            BLAyar ayar = Statik.GetAyarlar();
            ayar.RadiumLisansKey = txtLisansKodu.Text.Trim();
            ayar.RadiumUserName = txtUserName.Text.Trim();
            ayar.RadiumPassword = txtPassword.Password;
            ayar.RadiumSatisFiyatiTuru = cmbSatisFiyatiTuru.SelectedItem as string;
            ayar.RadiumIndirimliFiyatTuru = cmbIndirimliFiyatTuru.SelectedItem as string;
            // SelectedIndex is -1 when nothing is selected, and Math.Max turns that into type 0.
            ayar.RadiumKomisyonTipi = Math.Max(cmbKomisyonTipi.SelectedIndex, 0);
            // Type 0 carries no value, so with type 0 and the text "5" an empty string is stored.
            ayar.RadiumKomisyonDegeri = ayar.RadiumKomisyonTipi == 0 ? "" : txtKomisyonDegeri.Text.Trim();
            ayar.RadiumBarkodPrefix = txtBarkodPrefix.Text.Trim();
            ayar.RAOrderSource = txtOrderSource.Text.Trim();
            // Empty text is stored as 0; "24" is stored as 24.
            ayar.RadiumSiparisSaatAraligi = string.IsNullOrEmpty(txtSiparisSaatAraligi.Text) ? 0 : Convert.ToInt32(txtSiparisSaatAraligi.Text);
            ayar.RAStokKodunaGoreAktar = chkStokKodunaGoreAktar.IsChecked == true ? 1 : 0;
            ayar.RAKomisyonMarketPlaceGrupdanAktar = chkKomisyonGrup.IsChecked == true;
            ayar.RAEksiStokAdediMarketPlaceGrupdanAktar = chkEksiStokGrup.IsChecked == true;
            ayar.RAMarketplaceKampanyaKoduAktar = chkKampanyaKoduAktar.IsChecked == true;
            ayar.RAOtomatikSiparisAktar = chkOtomatikSiparisAktar.IsChecked == true;
            ayar.RadiumStatuKargoBilgiGuncelle = chkStatuKargoGuncelle.IsChecked == true;

            DBIslemleri.AyarKaydet(ayar, true);
            var timers = MarketplaceTimers.GetInstense();
            // The timers follow the new checkbox values as soon as the settings are saved.
            if (ayar.RAOtomatikSiparisAktar) timers.timerRadiumSiparisAktar.Start(); else timers.timerRadiumSiparisAktar.Stop();
            if (ayar.RadiumStatuKargoBilgiGuncelle) timers.timerRadiumStatuKargoBilgileriGuncelle.Start(); else timers.timerRadiumStatuKargoBilgileriGuncelle.Stop();
            Statik.SetWebServisKodu();
            // Reloading reads back the settings as stored, so the fields show the trimmed values
            // and the cleared commission value.
            SetValues();
            // The status record is stamped with the platform type before being saved, in case the
            // record that was read back does not carry it.
            var durum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Radium);
            durum.PlatformTipi = EntegrasyonTipi.Radium;
            durum.Durum.AyarKayitEdildi = true;
            DBIslemleri.AyarDurumKaydet(durum);
            new PopupWindow("Ayarlar Kaydedildi", "Ayarlarınız başarıyla kaydedildi.", InfoStatus.Success).ShowDialog();
        }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Setting Handled drops the typed text, so any input that contains a non-digit, such
            // as "a" or "-", is rejected and only digits reach the box.
            e.Handled = Regex.IsMatch(e.Text, "[^0-9]+");
        }
    }
}
