/*
 * Loads the shared integration settings from Statik.GetAyarlar into this panel's controls, lets
 * the user edit them, and writes them back through DBIslemleri.AyarKaydet. The constructor first
 * fills the combo box sources, then copies the stored values into the controls, then sets
 * help-button and alert-mail visibility. Three save buttons each rewrite part of the same ayar
 * object: the general and mail-server settings, the Rabbit connection, and the alert mail address.
 * Checkbox handlers start and stop timers on the MarketplaceTimers instance. The alert address can
 * only be changed through a dialog that also records it as an integration parameter.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MaterialDesignThemes.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views;

namespace SoldeVan.Views.Shared
{


    /// <summary>
    /// Interaction logic for SharedSettings.xaml
    /// </summary>
    public partial class SharedSettings : UserControl
    {
        /// <summary>
        /// Settings object that every handler reads and overwrites in parts before passing it whole
        /// to DBIslemleri.AyarKaydet.
        /// </summary>
        BLAyar ayar;
        /// <summary>
        /// Timer holder from MarketplaceTimers.GetInstense; the mail checkbox handlers start and
        /// stop its timers.
        /// </summary>
        MarketplaceTimers timers;
        public SharedSettings()
        {
            // InitializeComponent must run before anything below, because every later step touches
            // named controls.
            InitializeComponent();
            timers = MarketplaceTimers.GetInstense();
            ayar = Statik.GetAyarlar();

            // Combo sources are filled before FillYonetimAyarlar, so that its SelectedValue
            // assignments have items to match against.
            ShowEslestirmeCombobox();
            FillYonetimAyarlar();
            UpdateHelpDocumentationView();
            UpdateMailBilgiVew();

            // The Rabbit tab shows when at least one of the three API flags is on and stays
            // collapsed when all three are off.
            tabRabbitAyar.Visibility = (Statik.TYGOApiAktif || Statik.GetirAktif || Statik.HBEXApiAktif) ? Visibility.Visible : Visibility.Collapsed;

            string alanAdi = Statik.AlanAdi.ToLower();
            if (alanAdi == "magaza1.example" || alanAdi == "magaza2.example" || alanAdi == "magaza3.example" || alanAdi == "magaza4.example" || alanAdi == "magaza5.example" || MarketPlace.Tools.Extends.WebSiteVersiyon >= new Version(8, 11, 359, 0))
            {
                spUrunAktiflikSitedenAl.Visibility = Visibility.Visible;
            }
        }

        private void ShowEslestirmeCombobox()
        {
            // Each mapping combo gets its list together with the stored int from ayar;
            // Convert.ToInt32 in btnSaveSettings_Click reads it back.
            CalderelEslestirmeAlanlari.FillUrunAdiEslestirCombobox(cmbUrunAdi, ayar.UrunAdiEslestir);
            CalderelEslestirmeAlanlari.FillUrunAdiEslestirCombobox(cmbAltBaslık, ayar.AltBaslikEslestir);
            // This combo gets one extra entry with Value 0 on top of the standard list.
            CalderelEslestirmeAlanlari.FillOzelAlanCombobox(cmbMarkaBuradanOzelAlanaGetir, ayar.TYMarkaBuradanAktar, new List<UrunAdiEslestir>() { new UrunAdiEslestir { Name = "Alandan Marka Getir", Value = 0 } });
            CalderelEslestirmeAlanlari.FillUrunAdiEslestirCombobox(cmbAciklama, ayar.UrunAciklamasiEslestir);
            List<OzellikDeger> ListComboBoxVarsayilanDil = new List<OzellikDeger>();
            // The empty entry comes first, so a stored empty VarsayilanDil has an item to select.
            ListComboBoxVarsayilanDil.Add(new OzellikDeger() { Ozellik = "", Deger = "" });
            ListComboBoxVarsayilanDil.Add(new OzellikDeger() { Ozellik = "Türkçe", Deger = "TR" });
            // Selecting by Deger makes SelectedValue the language code string ("" or "TR"), which
            // is what is stored and saved.
            cmbVarsayilanDil.SelectedValuePath = "Deger";
            cmbVarsayilanDil.DisplayMemberPath = "Ozellik";
            cmbVarsayilanDil.ItemsSource = ListComboBoxVarsayilanDil;
            // Servisler listesi
            List<OzellikDeger> servisSaglayicilar = new List<OzellikDeger>();
            // Each Deger is the BLMailAyar.Mail enum value written as a string, so the string
            // cases in cmbServisSaglayici_SelectionChanged and the ToString comparison in
            // FillYonetimAyarlar both work on these texts.
            servisSaglayicilar.Add(new OzellikDeger() { Ozellik = "Gmail", Deger = ((int)BLMailAyar.Mail.Gmail).ToString() });
            servisSaglayicilar.Add(new OzellikDeger() { Ozellik = "Hotmail/Outlook", Deger = ((int)BLMailAyar.Mail.Outlook).ToString() });
            servisSaglayicilar.Add(new OzellikDeger() { Ozellik = "Yandex", Deger = ((int)BLMailAyar.Mail.Yandex).ToString() });
            servisSaglayicilar.Add(new OzellikDeger() { Ozellik = "Yahoo", Deger = ((int)BLMailAyar.Mail.Yahoo).ToString() });
            servisSaglayicilar.Add(new OzellikDeger() { Ozellik = "Calderel", Deger = ((int)BLMailAyar.Mail.Calderel).ToString() });
            servisSaglayicilar.Add(new OzellikDeger() { Ozellik = "Turkticaret", Deger = ((int)BLMailAyar.Mail.Turkticaret).ToString() });
            servisSaglayicilar.Add(new OzellikDeger() { Ozellik = "Zoho", Deger = ((int)BLMailAyar.Mail.Zoho).ToString() });
            servisSaglayicilar.Add(new OzellikDeger() { Ozellik = "İhosting Mail", Deger = ((int)BLMailAyar.Mail.Ihosting).ToString() });
            servisSaglayicilar.Add(new OzellikDeger() { Ozellik = "İshosting Mail", Deger = ((int)BLMailAyar.Mail.Ishosting).ToString() });
            servisSaglayicilar.Add(new OzellikDeger() { Ozellik = "Guzel Mail", Deger = ((int)BLMailAyar.Mail.Guzel).ToString() });
            cmbServisSaglayici.SelectedValuePath = "Deger";
            cmbServisSaglayici.DisplayMemberPath = "Ozellik";
            cmbServisSaglayici.ItemsSource = servisSaglayicilar;
            // Default selection; FillYonetimAyarlar replaces it with the stored provider.
            cmbServisSaglayici.SelectedValue = "2";
        }
        private void FillYonetimAyarlar()
        {
            // Also pushes the stored language into Statik.SiteDili, so a re-fill after saving
            // keeps it in step with the combo.
            cmbVarsayilanDil.SelectedValue = ayar.VarsayilanDil;
            Statik.SiteDili = ayar.VarsayilanDil;
            cbMailGonderilsin.IsChecked = ayar.MailGonderilsin;
            txtGidecekMailAdres.Text = ayar.MailAyar.GidecekMailAdres;
            txtMailServer.Text = ayar.MailAyar.MailServer;
            txtMailServerPortu.Text = ayar.MailAyar.MailServerPort;
            cbSslAktif.IsChecked = ayar.MailAyar.SslAktif;
            txtMailKullaniciAdi.Text = ayar.MailAyar.MailKullaniciAdi;
            txtMailSifre.Text = ayar.MailAyar.MailSifre;
            txtMailGonderimSuresi.Text = ayar.MailAyar.MailGonderimSuresi.ToString();
            cbMailBilgilendirmeAktif.IsChecked = ayar.MailAyar.MailBilgilendirmeAktif;
            cbMailBilgilendirmeAktifStokFiyat.IsChecked = ayar.MailAyar.MailBilgilendirmeAktifStokFiyat;
            cbLocalDBKontrolEt.IsChecked = ayar.LocalDBSiparisKontrolEt;
            cbSiparisAktifUrunAktarilsin.IsChecked = ayar.SiparisAktifUrunAktarilsin;
            txtTelefonNo.Text = ayar.TelefonNo;
            cbKomisyonHesaplanacakMi.IsChecked = ayar.KomisyonHesaplaTLSonrasi;
            // The stored provider is selected by its int as a string. If no mail server is stored
            // yet, the picker falls back to "2".
            cmbServisSaglayici.SelectedValue = ayar.MailAyar.ServisSaglayici.ToString();
            if (ayar.MailAyar != null)
            { if (string.IsNullOrEmpty(ayar.MailAyar.MailServer)) cmbServisSaglayici.SelectedValue = "2"; }
            // Rabbit fields are filled even while the Rabbit tab is collapsed.
            txtHostName.Text = ayar.RabbitAyar.HostName;
            txtUserName.Text = ayar.RabbitAyar.UserName;
            txtPassword.Text = ayar.RabbitAyar.Password;
            txtVirtualHost.Text = ayar.RabbitAyar.VirtualHost;
            cbTelSifreGonderilsin.IsChecked = ayar.SmsGonderilsin;
            cbUrunAktiflikSitedenAl.IsChecked = ayar.UrunAktiflikSitedenAl;
        }
        private void UpdateMailBilgiVew()
        {
            txtAlertMessageEmail.Text = ayar.MailBilgilendirmeAyar.MailAddress;
            cbSendShutdownNotify.IsChecked = ayar.MailBilgilendirmeAyar.SendShutdownNotify;
            // With no stored alert address, the text box is editable and the update button hidden.
            // Once an address exists, the box is locked and changes go through btnMailUpdate_Click
            // and the dialog in CheckExistMailAddress.
            if (string.IsNullOrEmpty(ayar.MailBilgilendirmeAyar.MailAddress))
            {
                btnMailUpdate.Visibility = Visibility.Collapsed;
                txtAlertMessageEmail.IsEnabled = true;
            }
            else
            {
                btnMailUpdate.Visibility = Visibility.Visible;
                txtAlertMessageEmail.IsEnabled = false;
            }
        }
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The pattern matches any character that is not a digit, and setting Handled rejects
            // that keystroke. For example, typing "a" is blocked and "7" goes through.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"[^1234567890]");
            e.Handled = regex.IsMatch(e.Text);
        }
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            int gonderimSuresi = 1;
            // When parsing fails, TryParse sets gonderimSuresi to 0, so text that is not a number
            // is caught by the range check below.
            bool result = int.TryParse(txtMailGonderimSuresi.Text, out gonderimSuresi);

            // Accepted range is 1 to 120; "0", "121" or "abc" show the message and focus the box,
            // while "24" passes.
            if (gonderimSuresi < 1 || gonderimSuresi > 120)
            {
                System.Windows.MessageBox.Show("Mail Gönderim Süresi 1 ile 120 arasında olması gerekmektedir. (Varsayılan Değer 1)");
                txtMailGonderimSuresi.Focus();
                return;
            }
            // Convert.ToBoolean on a bool? reads an unset (null) IsChecked as false, and
            // Convert.ToInt32 reads a null SelectedValue as 0.
            ayar.MailGonderilsin = Convert.ToBoolean(cbMailGonderilsin.IsChecked);
            ayar.UrunAdiEslestir = Convert.ToInt32(cmbUrunAdi.SelectedValue);
            ayar.AltBaslikEslestir = Convert.ToInt32(cmbAltBaslık.SelectedValue);
            ayar.TYMarkaBuradanAktar = Convert.ToInt32(cmbMarkaBuradanOzelAlanaGetir.SelectedValue);
            ayar.UrunAciklamasiEslestir = Convert.ToInt32(cmbAciklama.SelectedValue);

            ayar.VarsayilanDil = cmbVarsayilanDil.SelectedValue.ToString();

            // A fresh BLMailAyar replaces the old one, so every mail field is taken from the
            // controls, not merged with earlier values.
            BLMailAyar mailAyar = new BLMailAyar();
            mailAyar.GidecekMailAdres = txtGidecekMailAdres.Text.Trim();
            mailAyar.MailServer = txtMailServer.Text.Trim();
            mailAyar.MailServerPort = txtMailServerPortu.Text.Trim();
            mailAyar.SslAktif = Convert.ToBoolean(cbSslAktif.IsChecked);
            mailAyar.MailKullaniciAdi = txtMailKullaniciAdi.Text.Trim();
            mailAyar.MailSifre = txtMailSifre.Text.Trim();
            mailAyar.MailGonderimSuresi = gonderimSuresi;
            mailAyar.MailBilgilendirmeAktif = Convert.ToBoolean(cbMailBilgilendirmeAktif.IsChecked);
            mailAyar.MailBilgilendirmeAktifStokFiyat = Convert.ToBoolean(cbMailBilgilendirmeAktifStokFiyat.IsChecked);
            mailAyar.ServisSaglayici = Convert.ToInt32(cmbServisSaglayici.SelectedValue);
            ayar.MailAyar = mailAyar;

            ayar.LocalDBSiparisKontrolEt = Convert.ToBoolean(cbLocalDBKontrolEt.IsChecked);
            ayar.SiparisAktifUrunAktarilsin = Convert.ToBoolean(cbSiparisAktifUrunAktarilsin.IsChecked);
            ayar.TelefonNo = txtTelefonNo.Text.Trim();
            ayar.KomisyonHesaplaTLSonrasi = Convert.ToBoolean(cbKomisyonHesaplanacakMi.IsChecked);
            ayar.SmsGonderilsin = Convert.ToBoolean(cbTelSifreGonderilsin.IsChecked);
            ayar.UrunAktiflikSitedenAl = Convert.ToBoolean(cbUrunAktiflikSitedenAl.IsChecked);
            // Only this save passes true; the Rabbit and alert-mail saves pass false.
            DBIslemleri.AyarKaydet(ayar, true);

            // Runs after the save, so the web service code is set from the settings just stored.
            Statik.SetWebServisKodu();

            // Reloads the controls and Statik.SiteDili from the updated ayar, so the panel shows
            // what was saved.
            FillYonetimAyarlar();

            // Records that the shared settings have been saved, with no platform type attached.
            DBIslemleri.AyarDurumKaydet(new AyarDurumModel
            {
                PlatformTipi = EntegrasyonTipi.Yok,
                OrtakAyarKayitEdildi = true,
                Durum = new AyarDurum()
            }); ;

            //UYARI MESAJI
            PopupWindow popUpWindow = new PopupWindow("Bilgi", "Ana güncellemeniz başarı ile kaydedildi.", MarketPlace.Model.InfoStatus.Success);
            popUpWindow.ShowDialog();
            // ShowDialog blocks, so the left menu is rebuilt only after the user closes the
            // confirmation.
            MainWindow.main.BindLeftMenu();
        }
        private void cbMailBilgilendirmeAktif_Checked(object sender, RoutedEventArgs e)
        {
            // The interval is taken from the saved MailAyar, not the text box, so an unsaved edit
            // to the send period has no effect here. Values of 0 or less become 1.
            int interval = ayar.MailAyar.MailGonderimSuresi;
            if (interval <= 0) interval = 1;
            // The value is read as hours; a stored 24 gives a 24-hour interval.
            timers.timerMailBilgilendir.Interval = new TimeSpan(interval, 0, 0);
            timers.timerMailBilgilendir.Start();
        }
        private void cbMailBilgilendirmeAktif_Unchecked(object sender, RoutedEventArgs e)
        {
            // Stops the timer without resetting its interval; the next check sets the interval
            // again.
            timers.timerMailBilgilendir.Stop();
        }
        private void cbMailBilgilendirmeAktifStokFiyat_Checked(object sender, RoutedEventArgs e)
        {
            // Stock/price alerts use a fixed 15-minute interval that does not depend on any
            // setting.
            timers.timerMailBilgilendirStokFiyat.Interval = new TimeSpan(0, 15, 0);
            timers.timerMailBilgilendirStokFiyat.Start();
        }
        private void cbMailBilgilendirmeAktifStokFiyat_Unchecked(object sender, RoutedEventArgs e)
        {
            timers.timerMailBilgilendirStokFiyat.Stop();
        }

        private void cmbServisSaglayici_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Switches on the provider's string value. Any value not listed below leaves the
            // fields and grid visibility as they are.
            switch (cmbServisSaglayici.SelectedValue.ToString())
            {
                // Only case "0" shows the password, application and port grids, and it restores
                // the server, port and SSL values from the stored MailAyar instead of fixed ones.
                case "0":
                    spMailSettingsSifreGrd.Visibility= Visibility.Visible;
                    gdMailSettingsBasvuruGrd.Visibility = Visibility.Visible;
                    gdMailSettingsPortGrd.Visibility = Visibility.Visible;
                    txtMailServerPortu.Text = ayar.MailAyar.MailServerPort;
                    txtMailServer.Text = ayar.MailAyar.MailServer;
                    cbSslAktif.IsChecked = ayar.MailAyar.SslAktif;
                    break;
                // The other cases hide those grids and fill in a fixed port, server and SSL flag,
                // overwriting whatever the user typed.
                case "1":
                    spMailSettingsSifreGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsBasvuruGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsPortGrd.Visibility = Visibility.Collapsed;
                    txtMailServerPortu.Text = "587";
                    txtMailServer.Text = "mail." + Statik.AlanAdi.Replace("www.", "");
                    cbSslAktif.IsChecked = false;
                    break;
                case "2":
                    spMailSettingsSifreGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsBasvuruGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsPortGrd.Visibility = Visibility.Collapsed;
                    txtMailServerPortu.Text = "587";
                    txtMailServer.Text = "smtp.zoho.com";
                    cbSslAktif.IsChecked = true;
                    break;
                case "3":
                    spMailSettingsSifreGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsBasvuruGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsPortGrd.Visibility = Visibility.Collapsed;
                    txtMailServerPortu.Text = "587";
                    txtMailServer.Text = "smtp.saglayici3.example";
                    cbSslAktif.IsChecked = true;
                    break;
                case "4":
                    spMailSettingsSifreGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsBasvuruGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsPortGrd.Visibility = Visibility.Collapsed;
                    txtMailServerPortu.Text = "465";
                    txtMailServer.Text = "smtpauth.ntsis.com";
                    cbSslAktif.IsChecked = false;
                    break;
                case "5":
                    spMailSettingsSifreGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsBasvuruGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsPortGrd.Visibility = Visibility.Collapsed;
                    txtMailServerPortu.Text = "587";
                    txtMailServer.Text = "smtp.yandex.com";
                    cbSslAktif.IsChecked = true;
                    break;
                case "6":
                    spMailSettingsSifreGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsBasvuruGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsPortGrd.Visibility = Visibility.Collapsed;
                    txtMailServerPortu.Text = "587";
                    txtMailServer.Text = "smtp.saglayici6.example";
                    cbSslAktif.IsChecked = false;
                    break;
                case "7":
                    spMailSettingsSifreGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsBasvuruGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsPortGrd.Visibility = Visibility.Collapsed;
                    txtMailServerPortu.Text = "587";
                    txtMailServer.Text = "mail." + Statik.AlanAdi.Replace("www.", "");
                    cbSslAktif.IsChecked = false;
                    break;
                case "8":
                    spMailSettingsSifreGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsBasvuruGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsPortGrd.Visibility = Visibility.Collapsed;
                    txtMailServerPortu.Text = "587";
                    txtMailServer.Text = "mail." + Statik.AlanAdi.Replace("www.", "");
                    cbSslAktif.IsChecked = true;
                    break;
                case "9":
                    spMailSettingsSifreGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsBasvuruGrd.Visibility = Visibility.Collapsed;
                    gdMailSettingsPortGrd.Visibility = Visibility.Collapsed;
                    txtMailServerPortu.Text = "587";
                    txtMailServer.Text = "smtp.saglayici9.example";
                    cbSslAktif.IsChecked = true;
                    break;

            }
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The clicked button's Name is used as the help code, so each help button must be
            // named after its help entry.
            var helpCode = (sender as Button).Name;

            HelpDocumentModel helpModel = Statik.GetHelpDocument(helpCode);
            // No popup is shown when there is no help document for the code.
            if(helpModel != null)
            {
                MainWindow.main.PopupShow(helpModel.HelpTitle, helpModel.HelpDescription, InfoStatus.Infos);
            }
        }

        private void UpdateHelpDocumentationView()
        {
            // Loads the help entries for this panel and shows or hides the control whose name
            // matches each HelpCode.
            var model = Statik.GetHelpDocumentList("PLATFORM_SHARED_SETTINGS");
            if(model != null)
               foreach(var item in model)
                {
                    // The named element is cast to Button, so a help code must name a Button or be
                    // absent from the panel. Codes with no matching element are skipped.
                    var button = (Button)this.FindName(item.HelpCode);
                    if(button != null)
                    button.Visibility = item.Active ?  Visibility.Visible :  Visibility.Collapsed;
                }
        }

        private void btnRabbitSettingsSave_Click(object sender, RoutedEventArgs e)
        {
            // Checks the fields in order and focuses the first one that is empty after trimming;
            // nothing is saved until all four are filled.
            if (string.IsNullOrEmpty(txtHostName.Text.Trim()))
            {
                System.Windows.MessageBox.Show("HostName Boş Olamaz.");
                txtHostName.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtUserName.Text.Trim()))
            {
                System.Windows.MessageBox.Show("UserName Boş Olamaz.");
                txtUserName.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                System.Windows.MessageBox.Show("Password Boş Olamaz.");
                txtPassword.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtVirtualHost.Text.Trim()))
            {
                System.Windows.MessageBox.Show("Virtual Host Boş Olamaz.");
                txtVirtualHost.Focus();
                return;
            }

            // A new BLRabbitAyar replaces the old one, with all four values trimmed.
            ayar.RabbitAyar = new BLRabbitAyar();
            ayar.RabbitAyar.HostName = txtHostName.Text.Trim();
            ayar.RabbitAyar.UserName = txtUserName.Text.Trim();
            ayar.RabbitAyar.Password = txtPassword.Text.Trim();
            ayar.RabbitAyar.VirtualHost = txtVirtualHost.Text.Trim();

            DBIslemleri.AyarKaydet(ayar, false);

            // Passes the new connection settings to the order queue view after the save, so it
            // uses them without a restart.
            MainWindow.main.SiparisKuyruklari.BindRabbitAyar(ayar.RabbitAyar);

            //UYARI MESAJI
            PopupWindow popUpWindow = new PopupWindow("Bilgi", "Ana güncellemeniz başarı ile kaydedildi.", MarketPlace.Model.InfoStatus.Success);
            popUpWindow.ShowDialog();
        }

        private void btnMailSettingsSave_Click(object sender, RoutedEventArgs e)
        {
            // A new settings object replaces the old one, so SendShutdownNotify always comes from
            // the checkbox.
            var settings = new BLMailNotificationSettings();
            settings.SendShutdownNotify = Convert.ToBoolean(cbSendShutdownNotify.IsChecked);

            // With no saved address yet, the typed text is passed into the dialog, and a cancelled
            // or rejected dialog aborts the save. With an address already saved, the locked box is
            // used as it is.
            if(string.IsNullOrEmpty(ayar.MailBilgilendirmeAyar.MailAddress))
                if (!CheckExistMailAddress(txtAlertMessageEmail.Text.Trim()))
                    return;
            // After a successful dialog, CheckExistMailAddress has already put the dialog's email
            // into this box, so that email is what gets stored.
            settings.MailAddress = txtAlertMessageEmail.Text.Trim();

            ayar.MailBilgilendirmeAyar = settings;
            DBIslemleri.AyarKaydet(ayar, false);
            // Refreshing the view locks the box and shows the update button once an address
            // exists.
            UpdateMailBilgiVew();

            //UYARI MESAJI
            PopupWindow popUpWindow = new PopupWindow("Bilgi", "Ana güncellemeniz başarı ile kaydedildi.", MarketPlace.Model.InfoStatus.Success);
            popUpWindow.ShowDialog();

            // For user names ending in "caldereldemo", the timer is left as it is.
            if (!SessionInfo.UserName.EndsWith("caldereldemo"))
            {
                // The program-is-on timer starts only when shutdown notification is on and an
                // address is set; otherwise it is stopped with true.
                if (ayar.MailBilgilendirmeAyar.SendShutdownNotify && !string.IsNullOrEmpty(settings.MailAddress))
                    timers.TimerSendProgramIsOnStart();
                else
                    timers.TimerSendProgramIsOnStop(true);
            }

        }

        private void btnMailUpdate_Click(object sender, RoutedEventArgs e)
        {
            // The return value is ignored. A successful dialog only updates the text box and the
            // integration record; ayar changes when btnMailSettingsSave_Click runs.
            CheckExistMailAddress();
        }

        /// <summary>
        /// Returns true only after the dialog reports the mail as saved. The join text prefills the
        /// dialog.
        /// </summary>
        private bool CheckExistMailAddress(string join = "")
        {
            // Demo users, whose user names end in "caldereldemo", get an info popup and false, and
            // no dialog opens.
            if (SessionInfo.UserName.EndsWith("caldereldemo"))
            {
                System.Nullable<bool> x = new PopupWindow("Bilgilendirme", "Plugin Demo olduğu için Mail Adresi Güncellenemez.", MarketPlace.Model.InfoStatus.Infos).ShowDialog();
                return false;
            }

            // The dialog decides whether the mail was saved; its mailSaved flag is checked here,
            // not the ShowDialog result.
            PopupWindowNotification window = new PopupWindowNotification(join);
            System.Nullable<bool> result = window.ShowDialog();

            if (window.mailSaved == false)
            {
                return false;
            }

            // Copies the confirmed address into the text box for the caller to read.
            txtAlertMessageEmail.Text = window.email;

            #region ENTEGRASYON GUNCELLEME
            // The integration code and field names come from the Statik.Dil lookups, so the remote
            // record and the local match below use the same keys.
            var entegra = new MarketPlace.Calderel.Custom.Entegrasyon
            {
                EntegrasyonKodu = Statik.Dil[tlKey.Entegrasyon_EntegrasyonKodu_EntegratorEmail],
                EklemeTarihi = DateTime.Now,
                TabloAlan = Statik.Dil[tlKey.Entegrasyon_TabloAlan_EntegratorMail],
                Tanim = Statik.Dil[tlKey.Entegrasyon_TabloAlan_EntegratorMail],
                AlanDeger = Statik.Dil[tlKey.Entegrasyon_TabloAlan_EntegratorMail],
                Deger = window.email
            };

            // Sends the address to the service before the in-memory list is updated.
            CalderelServis.SaveEntegrasyonId(entegra);

            // Keeps Statik.EntegrasyonParameters in step with the record just sent: an existing
            // entry with the same code and field gets the new value, and otherwise the new record
            // is added.
            if (Statik.EntegrasyonParameters.Any(t => t.EntegrasyonKodu == Statik.Dil[tlKey.Entegrasyon_EntegrasyonKodu_EntegratorEmail] && t.TabloAlan == Statik.Dil[tlKey.Entegrasyon_TabloAlan_EntegratorMail]))
            {
                // Uses the same predicate as the Any check above, so an entry is always found
                // here.
                var parameter = Statik.EntegrasyonParameters.FirstOrDefault(t => t.EntegrasyonKodu == Statik.Dil[tlKey.Entegrasyon_EntegrasyonKodu_EntegratorEmail] && t.TabloAlan == Statik.Dil[tlKey.Entegrasyon_TabloAlan_EntegratorMail]);
                parameter.Deger = window.email;
            }
            else
            {
                Statik.EntegrasyonParameters.Add(entegra);
            }
            #endregion ENTEGRASYON GUNCELLEME

            // Returning true lets btnMailSettingsSave_Click carry on and store the address in
            // ayar.
            return true;
        }
    }
}
