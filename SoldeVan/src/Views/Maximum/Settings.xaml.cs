/*
 * Lets the user view and edit the IsBank integration settings: licence code, company code, client
 * credentials, auth code, stock count, two price options, commission and two dropdown choices. The
 * constructor first fills the two price combo boxes with their options and then loads the stored
 * settings into the controls. That order matters, because a combo box can only show a saved
 * SelectedValue once its ItemsSource holds a matching Deger. The save button checks that the five
 * text fields are filled and that the licence passes. It then writes a fresh IsBankAyar built from
 * the controls, reloads the form, marks the Calderel settings status as saved and shows a
 * confirmation.
 */
namespace SoldeVan.Views.Maximum
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    using MarketPlace.Model;
    using MarketPlace.Tools;


    using SoldeVan.Views.Shared;

    /// <summary>
    /// Settings.xaml etkileşim mantığı
    /// </summary>
    public partial class Settings : UserControl
    {
        public Settings()
        {
            this.InitializeComponent();
            this.SetSettings();

            // SetValues is also called again after a save, to refresh the controls from the stored
            // settings.
            this.SetValues();
        }

        /// <summary>
        ///     Platform ayalrı açılır
        /// </summary>
        private void SetSettings()
        {
            List<BL.OzellikDeger> deger = new List<BL.OzellikDeger>();

            // Each option shows Ozellik and is matched and saved by Deger; these first eight use
            // the same text for both.
            deger = new List<BL.OzellikDeger>
            {
                new BL.OzellikDeger { Ozellik = "Fiyat Seçeneği 1", Deger = "Fiyat Seçeneği 1" },
                new BL.OzellikDeger { Ozellik = "Fiyat Seçeneği 2", Deger = "Fiyat Seçeneği 2" },
                new BL.OzellikDeger { Ozellik = "Fiyat Seçeneği 3", Deger = "Fiyat Seçeneği 3" },
                new BL.OzellikDeger { Ozellik = "Fiyat Seçeneği 4", Deger = "Fiyat Seçeneği 4" },
                new BL.OzellikDeger { Ozellik = "Fiyat Seçeneği 5", Deger = "Fiyat Seçeneği 5" },
                new BL.OzellikDeger { Ozellik = "Fiyat Seçeneği 6", Deger = "Fiyat Seçeneği 6" },
                new BL.OzellikDeger { Ozellik = "Fiyat Seçeneği 7", Deger = "Fiyat Seçeneği 7" },
                new BL.OzellikDeger { Ozellik = "Fiyat Seçeneği 8", Deger = "Fiyat Seçeneği 8" }
            };
            if (MarketPlace.Tools.Extends.WebSiteVersiyon >= new System.Version(8, 10, 5, 42))
            {
                deger.Add(new BL.OzellikDeger { Ozellik = "Fiyat Seçeneği 9", Deger = "Fiyat Seçeneği 9" });
                // The loop adds one entry per number from 7 to 20 whose Deger is the bare number,
                // e.g. end = 12 gives the text "Fiyat Seçeneği 12" with the value "12", unlike the
                // fixed entries, whose value is the full text.
                for (int end = 7; end < 21; end++)
                {
                    deger.Add(new BL.OzellikDeger { Ozellik = "Fiyat Seçeneği " + end, Deger = end.ToString() });
                }
            }

            this.cmbFiyat_Choices.SelectedValuePath = "Deger";
            this.cmbFiyat_Choices.DisplayMemberPath = "Ozellik";
            // Both price combo boxes are bound to the same list, so they offer identical options,
            // and their SelectedValue is read and written through the Deger string.
            this.cmbFiyat_Choices.ItemsSource = deger; this.cmbFiyat_IndirimliChoices.SelectedValuePath = "Deger";
            this.cmbFiyat_IndirimliChoices.DisplayMemberPath = "Ozellik";
            this.cmbFiyat_IndirimliChoices.ItemsSource = deger;
        }

        /// <summary>
        ///     Daha önceden kaydedilen ayarlar ekrana yansıtılır
        /// </summary>
        private void SetValues()
        {
            // Settings are fetched once here, and every control below is filled from
            // ayar.IsBankAyar.
            BLAyar ayar = BL.Statik.GetAyarlar();
            // With no saved licence code, the field falls back to the "Calderel" licence from the
            // licensing data, if there is one; otherwise it stays empty.
            if (string.IsNullOrEmpty(ayar.IsBankAyar.LisansKodu))
            {
                if (SoldeVan.BL.Statik.UygulamaKodlar != null)
                {
                    if (SoldeVan.BL.Statik.UygulamaKodlar.Any(c => c.ApplicationCode == "Calderel"))
                    {
                        // Any has already confirmed a match, so FirstOrDefault cannot return null
                        // here.
                        this.txtLisansKodu.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(c => c.ApplicationCode == "Calderel").FirstOrDefault().LicenceCode;
                    }
                }
            }
            else
            {
                this.txtLisansKodu.Text = ayar.IsBankAyar.LisansKodu;
            }

            this.txtAccountCodeCalderel.Text = ayar.IsBankAyar.CompanyCode;
            this.txtClientId.Text = ayar.IsBankAyar.ClientID;
            this.txtClientSecret.Text = ayar.IsBankAyar.ClientSecret;
            this.txtAccountAuthCode.Text = ayar.IsBankAyar.AuthCode;
            // The integer is shown as text; the save parses it back and stores 0 for anything that
            // is not an integer.
            this.txtEksiStokAdedi.Text = ayar.IsBankAyar.EksiStokAdedi.ToString();
            // If the saved string matches no Deger in the list, the combo box shows no selection.
            this.cmbFiyat_Choices.SelectedValue = ayar.IsBankAyar.FiyatTuru;
            this.cmbFiyat_IndirimliChoices.SelectedValue = ayar.IsBankAyar.IndirimliFiyat;
            // KomisyonTipi 1 selects the rate box and 0 the amount box, with the same
            // KomisyonDegeri string shown in either. Any other value, such as the -1 the save
            // writes for none, clears both boxes and checks the none button.
            if (ayar.IsBankAyar.KomisyonTipi == 1) //Oran
            {
                this.rdKomisyonOran.IsChecked = true;
                this.txtKomisyonOran.Text = ayar.IsBankAyar.KomisyonDegeri;
            }
            else if (ayar.IsBankAyar.KomisyonTipi == 0) //Tutar
            {
                this.rdKomisyonTutar.IsChecked = true;
                this.txtKomisyonTutar.Text = ayar.IsBankAyar.KomisyonDegeri;
            }
            else
            {
                this.txtKomisyonTutar.Text = "";
                this.txtKomisyonOran.Text = "";
                this.rdKomisyonOran.IsChecked = false;
                this.rdKomisyonTutar.IsChecked = false;
                this.rdKomisyonYok.IsChecked = true;
            }

            // Each helper receives the saved value; the second also gets an extra option with
            // Value 0.
            BL.CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(this.cmbMarketPlaceAktif, ayar.IsBankAyar.MarketPlaceAktif, null);

            BL.CalderelEslestirmeAlanlari.FillOzelAlanCombobox(
                this.cmbMalzemeBuradanAktar,
                ayar.IsBankAyar.MalzemeBuradanAktar,
                new List<BL.UrunAdiEslestir>
                    {
                        new BL.UrunAdiEslestir { Name = "Malzeme Altındaki Calderel Senkronizasyonu Alanları", Value = 0 }
                    });
        }

        /// <summary>
        ///     IsBank ayarları kaydedilir
        /// </summary>
        /// <param name="sender">
        ///     Sender
        /// </param>
        /// <param name="e">
        ///     E
        /// </param>
        private void btnSettingsSave_Click(object sender, RoutedEventArgs e)
        {
            // Required fields are checked in screen order. The first blank one, where spaces count
            // as blank after Trim, gets a warning and focus, and nothing further runs.
            if (string.IsNullOrEmpty(this.txtLisansKodu.Text.Trim()))
            {
                MessageBox.Show("Lisans Kodu Gerekli", "Ellevan", MessageBoxButton.OK, MessageBoxImage.Warning);
                this.txtLisansKodu.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txtAccountCodeCalderel.Text.Trim()))
            {
                MessageBox.Show("Firma Kodu Gerekli", "Ellevan", MessageBoxButton.OK, MessageBoxImage.Warning);
                this.txtAccountCodeCalderel.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txtClientId.Text.Trim()))
            {
                MessageBox.Show("Client Id Gerekli", "Ellevan", MessageBoxButton.OK, MessageBoxImage.Warning);
                this.txtClientId.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txtClientSecret.Text.Trim()))
            {
                MessageBox.Show("Client Secret Gerekli", "Ellevan", MessageBoxButton.OK, MessageBoxImage.Warning);
                this.txtClientSecret.Focus();
                return;
            }

            if (string.IsNullOrEmpty(this.txtAccountAuthCode.Text.Trim()))
            {
                MessageBox.Show("Auth Code Gerekli", "Ellevan", MessageBoxButton.OK, MessageBoxImage.Warning);
                this.txtAccountAuthCode.Focus();
                return;
            }
            //lisans Control

            // The store's licence package check must answer "success"; otherwise nothing is saved
            // and the answer's code is shown to the user.
            var lisans = BL.Statik.LisansKontrol();
            if (!BL.Statik.LisansGecerli(lisans))
            {
                // The null-conditional keeps the message from throwing when the check returns
                // null; the code part is then empty.
                MessageBox.Show("Lisans Kodunuz Doğrulanamadı. IP adresinizi ve Lisans Kodunuzu Entegrasyondan IP Ekle ve Lisans Ekle kısmından girdiğinizden emin olun.\nLisans Bilgisi: " + lisans?.Code, "Ellevan", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            BLAyar ayar = BL.Statik.GetAyarlar();

            // The button is disabled with a progress caption here and restored once the save and
            // reload below have run.
            this.btnSettingsSave.IsEnabled = false;
            this.btnSettingsSave.Content = "Ayarlar Kaydediliyor...";

            BLAyar gittigidiyorAyar = BL.DBIslemleri.AyarSec();
            // A new IsBankAyar replaces the stored one, so any of its fields not assigned below
            // take the new object's defaults instead of keeping earlier saved values.
            ayar.IsBankAyar = new IsBankAyar();
            ayar.IsBankAyar.LisansKodu = this.txtLisansKodu.Text;
            ayar.IsBankAyar.CompanyCode = this.txtAccountCodeCalderel.Text;
            ayar.IsBankAyar.ClientID = this.txtClientId.Text;
            ayar.IsBankAyar.ClientSecret = this.txtClientSecret.Text;
            ayar.IsBankAyar.AuthCode = this.txtAccountAuthCode.Text;
            // If none of the three radio buttons is checked, KomisyonTipi and KomisyonDegeri stay
            // as the new object left them. The none case saves -1 and an empty value, which
            // SetValues maps back to the none button.
            if (this.rdKomisyonOran.IsChecked.Value)
            {
                ayar.IsBankAyar.KomisyonTipi = 1;
                ayar.IsBankAyar.KomisyonDegeri = this.txtKomisyonOran.Text.Trim();
            }
            else if (this.rdKomisyonTutar.IsChecked.Value)
            {
                ayar.IsBankAyar.KomisyonTipi = 0;
                ayar.IsBankAyar.KomisyonDegeri = this.txtKomisyonTutar.Text.Trim();
            }
            else if (this.rdKomisyonYok.IsChecked.Value)
            {
                ayar.IsBankAyar.KomisyonTipi = -1;
                ayar.IsBankAyar.KomisyonDegeri = "";
            }

            // An empty box, or text that is not a valid integer (whitespace only included), saves 0.
            ayar.IsBankAyar.EksiStokAdedi = !string.IsNullOrEmpty(this.txtEksiStokAdedi.Text) && int.TryParse(this.txtEksiStokAdedi.Text, out var eksiStok) ? eksiStok : 0;

            // A combo box with no selection leaves its field at the new object's default, not at
            // the previously saved choice.
            if (this.cmbFiyat_Choices.SelectedValue != null)
            {
                ayar.IsBankAyar.FiyatTuru = this.cmbFiyat_Choices.SelectedValue.ToString();
            }

            if (this.cmbFiyat_IndirimliChoices.SelectedValue != null)
            {
                ayar.IsBankAyar.IndirimliFiyat = this.cmbFiyat_IndirimliChoices.SelectedValue.ToString();
            }

            if (this.cmbMalzemeBuradanAktar.SelectedValue != null)
            {
                // SelectedValue goes through Convert.ToInt32, so these two settings are stored as
                // integers; e.g. choosing the extra Value 0 option built in SetValues stores 0.
                ayar.IsBankAyar.MalzemeBuradanAktar = System.Convert.ToInt32(this.cmbMalzemeBuradanAktar.SelectedValue);
            }

            if (this.cmbMarketPlaceAktif.SelectedValue != null)
            {
                ayar.IsBankAyar.MarketPlaceAktif = System.Convert.ToInt32(this.cmbMarketPlaceAktif.SelectedValue);
            }

            // After storing, SetWebServisKodu runs and SetValues reloads the controls from
            // GetAyarlar, so the form shows what the settings now return, including 0 for an
            // unparsable stock count.
            BL.DBIslemleri.AyarKaydet(ayar, true);
            BL.Statik.SetWebServisKodu();
            this.SetValues();

            this.btnSettingsSave.IsEnabled = true;
            this.btnSettingsSave.Content = "Ayarları Kaydet";
            // The status record for the Calderel integration is fetched, its platform type is set
            // explicitly and its saved flag is raised, then it is stored back.
            AyarDurumModel gittigidiyorAyarDurum = BL.DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Calderel);
            gittigidiyorAyarDurum.PlatformTipi = EntegrasyonTipi.Calderel;
            gittigidiyorAyarDurum.Durum.AyarKayitEdildi = true;
            BL.DBIslemleri.AyarDurumKaydet(gittigidiyorAyarDurum);
            // ShowDialog blocks until the user closes the confirmation.
            PopupWindow popupWindow = new PopupWindow("Ayarlar", "Ayarlar kaydedilmiştir.", InfoStatus.Basarili);
            popupWindow.ShowDialog();
        }

        /// <summary>
        /// Shows modal guidance on getting the licence and the API key; nothing is read or changed.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow popupWindow = new PopupWindow("Lisans ve API Key Alma Hakkında Bilgi", "Uygulama Lisansını http://www.ellevan.com.tr/ entegrasyon sayfasından almalısınız." + System.Environment.NewLine + System.Environment.NewLine + "API key'inizi bildiriminize gönderilen linkle oluşturabilirsiniz.", InfoStatus.Bilgi);
            popupWindow.ShowDialog();
        }

        /// <summary>
        /// Shows modal guidance on where the company code and API password are found in the
        /// Calderel admin pages.
        /// </summary>
        private void btnCalderellHelp_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow popupWindow = new PopupWindow("Firma Kodu ve Api Şifresi Hakkında Bilgi", @"Api şifrenize, Calderel Admin > Entegrasyon > Yazılım Entegrasyonu > Util.asmx > GetWebServiceKeyToPlatform kısmından ulaşabilirsiniz.", InfoStatus.Bilgi);
            popupWindow.ShowDialog();
        }
    }
}
