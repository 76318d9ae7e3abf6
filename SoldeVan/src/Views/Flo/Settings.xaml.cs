/*
 * Fills the Flo settings fields from the stored settings when it opens. On save it checks that the
 * required fields are filled and tests the credentials, and it stops at the first failure. It then
 * copies the fields onto the stored settings object, reloads the fields, and marks the Flo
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

namespace SoldeVan.Views.Flo
{
    /// <summary>
    /// Flo ayarları. Bilgiler önce BL.Flo.TestServis ile denenir, sonra DBIslemleri.AyarKaydet ile
    /// kaydedilir ve lisans Statik.SetWebServisKodu ile denetlenir.
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// The price keys that BLUrunAktarim.FiyatTuruHesapla understands; Flo's transfer also
        /// reads "DegisiklikYok" (leave the price unchanged).
        /// </summary>
        private static readonly string[] FiyatTurleri = new[] { "DegisiklikYok", "Fiyat1", "Fiyat1Kdv", "IndirimliFiyat" }
            .Concat(Enumerable.Range(1, 20).Select(i => "UyeTipiFiyat" + i)).ToArray();

        /// <summary>
        /// The combo sources are set before SetValues so that assigning SelectedItem from a stored
        /// string can find a matching entry in the list.
        /// </summary>
        public Settings()
        {
            InitializeComponent();
            cmbFiyatTuru.ItemsSource = FiyatTurleri;
            cmbIndirimliFiyat.ItemsSource = FiyatTurleri;
            SetValues();
        }

        private void SetValues()
        {
            BLAyar ayar = Statik.GetAyarlar();
            txtLisansKodu.Text = ayar.FLLisansKey;
            txtMerchantId.Text = ayar.FLMerchantID.ToString();
            txtUsername.Text = ayar.FLUsername;
            txtPassword.Password = ayar.FLPassword;
            txtEksiStokAdedi.Text = ayar.FLEksiStokAdedi.ToString();
            cmbFiyatTuru.SelectedItem = ayar.FLFiyatTuru;
            cmbIndirimliFiyat.SelectedItem = ayar.FLIndirimliFiyat;
            // Only commission types 0 to 2 are shown as stored. For example, a stored 5 shows
            // index 0.
            cmbKomisyonTipi.SelectedIndex = ayar.FLKomisyonTipi >= 0 && ayar.FLKomisyonTipi <= 2 ? ayar.FLKomisyonTipi : 0;
            txtKomisyonDegeri.Text = ayar.FLKomisyonDegeri;
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cmbMarketPlaceAktif, ayar.FLMarketPlaceAktif, null);
            txtPrefix.Text = ayar.FLPrefix;
            chkBarkodaGoreAktar.IsChecked = ayar.FLBarkodaGoreAktar;
            chkKomisyonGrup.IsChecked = ayar.FLKomisyonMarketPlaceGrupdanAktar;
            chkEksiStokGrup.IsChecked = ayar.FLEksiStokAdediMarketPlaceGrupdanAktar;
        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // The three text fields count as empty when they hold only spaces, because they are
            // trimmed. The password is checked as typed.
            if (string.IsNullOrEmpty(txtLisansKodu.Text.Trim()) || string.IsNullOrEmpty(txtMerchantId.Text.Trim())
                || string.IsNullOrEmpty(txtUsername.Text.Trim()) || string.IsNullOrEmpty(txtPassword.Password))
            {
                MessageBox.Show("Lisans Kodu, Satıcı Id, Kullanıcı Adı ve Şifre girilmelidir.", "UYARI", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // The credentials are tried before anything is stored; the service can answer 200 and
            // still refuse them, which TestServis reports as Unauthorized.
            var test = new BL.Flo().TestServis(txtMerchantId.Text.Trim(), txtUsername.Text.Trim(), txtPassword.Password);
            // Saving goes on only when the test is not flagged as failed and also returned OK.
            if (test.Hatali || test.Status != HttpStatusCode.OK)
            {
                new PopupWindow("Flo Bilgileri Doğrulanamadı", "Hata Detayı : " + test.Mesaj, InfoStatus.Error).ShowDialog();
                return;
            }
            // The edits are applied to the stored settings object, so settings this screen does
            // not show keep their values.
            BLAyar ayar = Statik.GetAyarlar();
            ayar.FLLisansKey = txtLisansKodu.Text.Trim();
            ayar.FLMerchantID = Convert.ToInt32(txtMerchantId.Text.Trim());
            ayar.FLUsername = txtUsername.Text.Trim();
            ayar.FLPassword = txtPassword.Password;
            // Empty or non-numeric text stores 0. For example, "abc" gives 0 and "7" gives 7.
            ayar.FLEksiStokAdedi = !string.IsNullOrEmpty(txtEksiStokAdedi.Text) && int.TryParse(txtEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;
            ayar.FLFiyatTuru = cmbFiyatTuru.SelectedItem as string;
            ayar.FLIndirimliFiyat = cmbIndirimliFiyat.SelectedItem as string;
            // With nothing selected, SelectedIndex is -1, which is stored as type 0.
            ayar.FLKomisyonTipi = Math.Max(cmbKomisyonTipi.SelectedIndex, 0);
            // Type 0 stores an empty commission value, so a value is kept only for types 1 and 2.
            ayar.FLKomisyonDegeri = ayar.FLKomisyonTipi == 0 ? "" : txtKomisyonDegeri.Text.Trim();
            // With no selection, the previously stored value stays.
            if (cmbMarketPlaceAktif.SelectedValue != null)
                ayar.FLMarketPlaceAktif = Convert.ToInt32(cmbMarketPlaceAktif.SelectedValue);
            ayar.FLPrefix = txtPrefix.Text.Trim();
            ayar.FLBarkodaGoreAktar = chkBarkodaGoreAktar.IsChecked == true;
            ayar.FLKomisyonMarketPlaceGrupdanAktar = chkKomisyonGrup.IsChecked == true;
            ayar.FLEksiStokAdediMarketPlaceGrupdanAktar = chkEksiStokGrup.IsChecked == true;

            DBIslemleri.AyarKaydet(ayar, true);
            Statik.SetWebServisKodu();
            // The fields are refilled after the save, so the screen shows the values as they are
            // now stored.
            SetValues();
            var durum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Flo);
            // The platform type is set on the loaded status before the saved flag is written back.
            durum.PlatformTipi = EntegrasyonTipi.Flo;
            durum.Durum.AyarKayitEdildi = true;
            DBIslemleri.AyarDurumKaydet(durum);
            new PopupWindow("Ayarlar Kaydedildi", "Ayarlarınız başarıyla kaydedildi.", InfoStatus.Success).ShowDialog();
        }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Marking the event handled blocks the input whenever it contains any non-digit. For
            // example, "5" goes through and "5a" is blocked.
            e.Handled = Regex.IsMatch(e.Text, "[^0-9]+");
        }
    }
}
