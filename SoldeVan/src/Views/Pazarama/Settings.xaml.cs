/*
 * Loads the Pazarama settings held by Statik.GetAyarlar into the form and writes the edited values
 * back to the same settings object on save. The constructor fills both price combo boxes from
 * FiyatTurleri before SetValues runs. Saving needs a licence code, client ID and client secret. It
 * then persists the settings, starts or stops the two Pazarama timers to match the check boxes,
 * reloads the form and records that Pazarama settings were saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Pazarama
{
    /// <summary>
    /// Pazarama ayarları: API bilgileri, fiyat, komisyon ve stok alanları. Kayıt DBIslemleri.AyarKaydet
    /// ile yapılır, lisans ise ardından Statik.SetWebServisKodu ile denetlenir.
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
            // The lists are bound before SetValues, so the stored price keys can be matched when
            // SelectedItem is set.
            cmbFiyatTuru.ItemsSource = FiyatTurleri;
            cmbIndirimliFiyat.ItemsSource = FiyatTurleri;
            SetValues();
        }

        private void SetValues()
        {
            var ayar = Statik.GetAyarlar().PazaramaAyar;
            txtLisansKodu.Text = ayar.LisansKodu;
            txtClientId.Text = ayar.ClientID;
            txtClientSecret.Text = ayar.ClientSecret;
            txtEksiStokAdedi.Text = ayar.EksiStokAdedi.ToString();
            // A stored key that is not in FiyatTurleri leaves the combo box unselected, and a
            // later save then writes null for it.
            cmbFiyatTuru.SelectedItem = ayar.FiyatTuru;
            cmbIndirimliFiyat.SelectedItem = ayar.IndirimliFiyat;
            // 0 none, 1 percent, 2 fixed amount, as Helper.KomisyonTipDegerBul reads KomisyonTip.
            cmbKomisyonTipi.SelectedIndex = ayar.KomisyonTipi >= 0 && ayar.KomisyonTipi <= 2 ? ayar.KomisyonTipi : 0;
            txtKomisyonDegeri.Text = ayar.KomisyonDegeri;
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cmbMarketPlaceAktif, ayar.MarketPlaceAktif, null);
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cmbGrupKoduAlan, ayar.GrupKoduAlan,
                new List<UrunAdiEslestir> { new UrunAdiEslestir { Name = "Varyasyon Stok Kodu", Value = 0 } });
            txtBarkodPrefix.Text = ayar.BarkodPrefix;
            chkBarkodaGoreAktar.IsChecked = ayar.BarkodaGoreAktar;
            chkKomisyonGrup.IsChecked = ayar.KomisyonMarketPlaceGrupdanAktar;
            chkEksiStokGrup.IsChecked = ayar.EksiStokAdediMarketPlaceGrupdanAktar;
            chkFiyatGuncelle.IsChecked = ayar.FiyatGuncelle;
            chkOtomatikSiparisHazirla.IsChecked = ayar.OtomatikSiparisHazirla;
            chkOrderStatusUpdate.IsChecked = ayar.OrderStatusUpdate;
        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // Values are trimmed first, so a field holding only spaces counts as empty and blocks
            // the save.
            if (string.IsNullOrEmpty(txtLisansKodu.Text.Trim()) || string.IsNullOrEmpty(txtClientId.Text.Trim()) || string.IsNullOrEmpty(txtClientSecret.Text.Trim()))
            {
                MessageBox.Show("Lisans Kodu, Client Id ve Client Secret girilmelidir.", "UYARI", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            BLAyar ayarlar = Statik.GetAyarlar();
            var ayar = ayarlar.PazaramaAyar;
            ayar.LisansKodu = txtLisansKodu.Text.Trim();
            ayar.ClientID = txtClientId.Text.Trim();
            ayar.ClientSecret = txtClientSecret.Text.Trim();
            // Empty text, or text that does not parse (such as a number beyond Int32 range), is
            // stored as 0.
            ayar.EksiStokAdedi = !string.IsNullOrEmpty(txtEksiStokAdedi.Text) && int.TryParse(txtEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;
            ayar.FiyatTuru = cmbFiyatTuru.SelectedItem as string;
            ayar.IndirimliFiyat = cmbIndirimliFiyat.SelectedItem as string;
            // SelectedIndex is -1 when nothing is selected, and Math.Max turns that into 0.
            ayar.KomisyonTipi = Math.Max(cmbKomisyonTipi.SelectedIndex, 0);
            // With commission type 0 the value is blanked, so an old amount left in the text box
            // is not kept.
            ayar.KomisyonDegeri = ayar.KomisyonTipi == 0 ? "" : txtKomisyonDegeri.Text.Trim();
            // A null selection leaves the previously stored value in place instead of overwriting
            // it.
            if (cmbMarketPlaceAktif.SelectedValue != null)
                ayar.MarketPlaceAktif = Convert.ToInt32(cmbMarketPlaceAktif.SelectedValue);
            if (cmbGrupKoduAlan.SelectedValue != null)
                ayar.GrupKoduAlan = Convert.ToInt32(cmbGrupKoduAlan.SelectedValue);
            ayar.BarkodPrefix = txtBarkodPrefix.Text.Trim();
            ayar.BarkodaGoreAktar = chkBarkodaGoreAktar.IsChecked == true;
            ayar.KomisyonMarketPlaceGrupdanAktar = chkKomisyonGrup.IsChecked == true;
            ayar.EksiStokAdediMarketPlaceGrupdanAktar = chkEksiStokGrup.IsChecked == true;
            ayar.FiyatGuncelle = chkFiyatGuncelle.IsChecked == true;
            ayar.OtomatikSiparisHazirla = chkOtomatikSiparisHazirla.IsChecked == true;
            ayar.OrderStatusUpdate = chkOrderStatusUpdate.IsChecked == true;

            // The edits above were made through ayar, which was read from ayarlar.PazaramaAyar;
            // the whole ayarlar object is passed here.
            DBIslemleri.AyarKaydet(ayarlar, true);
            var timers = MarketplaceTimers.GetInstense();
            // The timers follow the check boxes at once, so a change takes effect without
            // reopening the screen.
            if (ayar.OtomatikSiparisHazirla) timers.timerPazaramaHazirla.Start(); else timers.timerPazaramaHazirla.Stop();
            if (ayar.OrderStatusUpdate)
            {
                // The interval is set to 10 minutes every time, just before the timer starts.
                timers.timerPazaramaSiparisDurumGuncelle.Interval = new TimeSpan(0, 10, 0);
                timers.timerPazaramaSiparisDurumGuncelle.Start();
            }
            else
                timers.timerPazaramaSiparisDurumGuncelle.Stop();
            Statik.SetWebServisKodu();
            // Rereading the settings makes the form show what was actually stored, for example an
            // empty commission value when the type is 0.
            SetValues();
            var durum = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Pazarama);
            // The platform type is set on the status record before it is saved, together with the
            // AyarKayitEdildi flag.
            durum.PlatformTipi = EntegrasyonTipi.Pazarama;
            durum.Durum.AyarKayitEdildi = true;
            DBIslemleri.AyarDurumKaydet(durum);
            new PopupWindow("Ayarlar Kaydedildi", "Ayarlarınız başarıyla kaydedildi.", InfoStatus.Success).ShowDialog();
        }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Any typed text that contains a non-digit is marked handled and rejected. For
            // example, "7" gets through, but "-" or "," does not, so negative or decimal values
            // cannot be typed.
            e.Handled = Regex.IsMatch(e.Text, "[^0-9]+");
        }
    }
}
