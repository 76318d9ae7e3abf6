/*
 * Loads the Etsy integration settings into this form, validates and saves them, and runs Etsy's
 * browser-based OAuth sign-in with PKCE. The constructor fills the combo boxes first, then the
 * stored settings, then the help buttons. Authorisation opens Chrome through Selenium and starts a
 * timer that polls the browser URL. When the URL carries the returned code, GetToken swaps it for
 * a token and saves the token. The save button refuses to store anything until that authorisation
 * flag is set, and it checks the shop id against the API. If pricing-related values changed, it
 * can queue a full product re-listing on a background worker.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using RestSharp;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using SoldeVan.BL;
using SoldeVan.Properties;
using SoldeVan.Views.Shared;
using System.Collections.Generic;
using MarketPlace.Model.MarketplaceApi;

namespace SoldeVan.Views.Etsy
{
    /// <summary>
    /// EtsySettings.xaml etkileşim mantığı
    /// </summary>
    public partial class Settings : UserControl
    {
        /// <summary>
        /// Chrome session opened by AuthButton; Timer_Tick reads its URL and GetToken quits it.
        /// </summary>
        IWebDriver _driver;
        /// <summary>
        /// One timer per form. AuthButton re-attaches its handler each time, and GetToken or a
        /// failing tick stops it.
        /// </summary>
        DispatcherTimer _timer = new DispatcherTimer();
        readonly string _clientId = SoldeVan.Properties.Resources.ClientId;
        readonly string _accessTokenUrl = SoldeVan.Properties.Resources.Access_Token_Url;
        /// <summary>
        /// Random value sent as the OAuth state parameter; GetToken rejects any callback whose
        /// state differs from it.
        /// </summary>
        string _code = "";
        /// <summary>
        /// PKCE secret kept between AuthButton, which sends only its challenge, and GetToken, which
        /// sends the verifier itself in the token request.
        /// </summary>
        string _code_verifier = "";
        SoldeVan.BL.Etsy _etsy = new SoldeVan.BL.Etsy();
        readonly EntegrasyonTipi _platform = EntegrasyonTipi.Etsy;
        #region Constructor ve ComboBox
        public Settings()
        {
            InitializeComponent();
            // The combo lists must exist before FillSettings sets their SelectedValue, otherwise
            // the stored value would have no item to match.
            FillComboBoxes();
            FillSettings();
            FillHelpDocument();
        }
        void FillComboBoxes()
        {
            List<OzellikDeger> SatisfiyatTur;

            // Each entry's Deger is what gets stored in SatisFiyatTuru, not its position in the
            // list. For example, the second parameter entry stores "3" and the third stores "2".
            SatisfiyatTur = new List<OzellikDeger>();
            SatisfiyatTur.Add(new OzellikDeger() { Ozellik = SoldeVan.Properties.Resources.cmb_default, Deger = SoldeVan.Properties.Resources.cmb_default_value });
            SatisfiyatTur.Add(new OzellikDeger() { Ozellik = SoldeVan.Properties.Resources.cmb_param_sf1, Deger = "1" });
            SatisfiyatTur.Add(new OzellikDeger() { Ozellik = SoldeVan.Properties.Resources.cmb_param_sf2, Deger = "3" });
            SatisfiyatTur.Add(new OzellikDeger() { Ozellik = SoldeVan.Properties.Resources.cmb_param_sf3, Deger = "2" });
            SatisfiyatTur.Add(new OzellikDeger() { Ozellik = SoldeVan.Properties.Resources.cmb_param_sf4, Deger = "4" });
            SatisfiyatTur.Add(new OzellikDeger() { Ozellik = SoldeVan.Properties.Resources.cmb_param_sf5, Deger = "5" });
            SatisfiyatTur.Add(new OzellikDeger() { Ozellik = SoldeVan.Properties.Resources.cmb_param_sf6, Deger = "6" });
            SatisfiyatTur.Add(new OzellikDeger() { Ozellik = SoldeVan.Properties.Resources.cmb_param_sf7, Deger = "7" });
            SatisfiyatTur.Add(new OzellikDeger() { Ozellik = SoldeVan.Properties.Resources.cmb_param_sf8, Deger = "8" });
            // Extra price sources are offered only when the web site version is at least the one
            // given here.
            if (Extends.WebSiteVersiyon >= new Version("8.10.5.42"))
            {
                SatisfiyatTur.Add(new OzellikDeger() { Ozellik = SoldeVan.Properties.Resources.cmb_param_sf9, Deger = Statik.Dil[tlKey.Marka] });
                // Adds 14 entries with values "7" to "20". Values "7" and "8" therefore appear
                // twice in this list.
                for (int i = 7; i < 21; i++)
                {
                    SatisfiyatTur.Add(new OzellikDeger() { Ozellik = SoldeVan.Properties.Resources.ozelalan + i, Deger = i.ToString() });
                }
            }

            cmbSatisFiyatTuru.SelectedValuePath = MarketPlace.Model.Resources.Deger;
            cmbSatisFiyatTuru.DisplayMemberPath = MarketPlace.Model.Resources.Ozellik;
            cmbSatisFiyatTuru.ItemsSource = SatisfiyatTur;

            List<OzellikDeger> EtsyCheckBoxList = new List<OzellikDeger>();
            EtsyCheckBoxList.Add(new OzellikDeger { Ozellik = SoldeVan.Properties.Resources.cmb_default, Deger = SoldeVan.Properties.Resources.cmb_default_value });
            // The first entry is the default placeholder. Saving is refused while it stays
            // selected, so the user must pick one of the available languages.
            EtsyCheckBoxList.AddRange(Statik.kullanilabilirDiller.Select(c => new OzellikDeger { Ozellik = c, Deger = c }).ToList());
            cmb_ListingDil.SelectedValuePath = MarketPlace.Model.Resources.Deger;
            cmb_ListingDil.DisplayMemberPath = MarketPlace.Model.Resources.Ozellik;
            cmb_ListingDil.ItemsSource = EtsyCheckBoxList;
            cmb_ListingDil.SelectedValue = SoldeVan.Properties.Resources.cmb_default_value;

            // The stock follower area appears only for web site versions at or above this one.
            grdStockFollower.Visibility = Extends.WebSiteVersiyon >= new Version("8.11.143.10") ? Visibility.Visible : Visibility.Collapsed;
        }
        #endregion
        private void FillSettings()
        {
            BLAyar ayar = Statik.GetAyarlar();

            // When no licence code is stored for Etsy, the form pre-fills the code of the
            // "Web_Entegratör" application if the loaded application codes include one. Otherwise
            // it shows the stored value, which may be empty.
            if (string.IsNullOrEmpty(ayar.EtsyAyar.LisansKodu) && SoldeVan.BL.Statik.UygulamaKodlar != null)
            {
                if (SoldeVan.BL.Statik.UygulamaKodlar.Any(a => a.ApplicationCode == "Web_Entegratör"))
                {
                    txb_LisansKodu.Text = SoldeVan.BL.Statik.UygulamaKodlar.Where(e => e.ApplicationCode == "Web_Entegratör").FirstOrDefault().LicenceCode;
                }
                else
                {
                    txb_LisansKodu.Text = ayar.EtsyAyar.LisansKodu;
                }
            }
            else
            {
                txb_LisansKodu.Text = ayar.EtsyAyar.LisansKodu;
            }
            txtSellerID.Text = ayar.EtsyAyar.shopId;
            txt_StokAdedi.Text = ayar.EtsyAyar.EksiStokAdedi.ToString();

            // KomisyonTipi 1 selects the first commission option and 2 the second. Any other
            // stored value, including the -1 written by save, clears both text boxes and selects
            // the "no commission" option.
            if (ayar.EtsyAyar.KomisyonTipi == 1)
            {
                cmb_yuzde.IsChecked = true;
                txtKomisyonYuzde.Text = ayar.EtsyAyar.KomisyonDegeri;
            }
            else if (ayar.EtsyAyar.KomisyonTipi == 2)
            {
                cmb_tlcomission.IsChecked = true;
                txt_tlcomission.Text = ayar.EtsyAyar.KomisyonDegeri;
            }
            else
            {
                txt_tlcomission.Text = "";
                txtKomisyonYuzde.Text = "";
                cmb_yuzde.IsChecked = false;
                cmb_tlcomission.IsChecked = false;
                cmb_komisyonkullanma.IsChecked = true;
            }

            // The stored value is matched against the Deger strings built in FillComboBoxes. A
            // value with no matching item leaves nothing selected.
            cmbSatisFiyatTuru.SelectedValue = ayar.EtsyAyar.SatisFiyatTuru.ToString();
            cmb_ListingDil.SelectedValue = !string.IsNullOrEmpty(ayar.EtsyAyar.Dil) ? ayar.EtsyAyar.Dil : SoldeVan.Properties.Resources.cmb_default_value;
            CalderelEslestirmeAlanlari.FillMarketPlaceAktifCombobox(cmbMarketPlaceAktif, ayar.EtsyAyar.MarketPlaceAktif, null);
            chkKomisyonCalderelGrupdanAktar.IsChecked = ayar.EtsyAyar.KomisyonMarketPlaceGrupdanAktar;
            chkEksiStokAdediCalderelGrupdanAktar.IsChecked = ayar.EtsyAyar.EksiStokAdediMarketPlaceGrupdanAktar;
            chk_GuncelleCikar.IsChecked = ayar.EtsyAyar.UrunBilgileriGuncelleme;

            // Only turns the button green. A false flag leaves whatever background it already has.
            if (ayar.EtsyAyar.Yetkilendirme)
            {
                btnEtsyAuth.Background = System.Windows.Media.Brushes.Green;
            }

            TextBoxRenk();
        }

        #region Kaydet
        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            BLAyar ayar = Statik.GetAyarlar();
            // Checks run in order: licence code, shop id, stored authorisation flag, listing
            // language, then a live shop id call. The first check that fails returns without
            // saving.
            if (string.IsNullOrEmpty(txb_LisansKodu.Text.Trim()))
            {
                MessageBox.Show(SoldeVan.Properties.Resources.ErrorMessageLicence, SoldeVan.Properties.Resources.ErrorCaption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txb_LisansKodu.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtSellerID.Text.Trim()))
            {
                MessageBox.Show(SoldeVan.Properties.Resources.ErrorMessageEtsySellerId, SoldeVan.Properties.Resources.ErrorCaption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                txtSellerID.Focus();
                return;
            }

            // Reads the flag from saved settings, not from the form. It becomes true only after
            // GetToken has stored a token.
            if (!ayar.EtsyAyar.Yetkilendirme)
            {
                MessageBox.Show(SoldeVan.Properties.Resources.ErrorMessageEtsyAuth, SoldeVan.Properties.Resources.ErrorCaption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                btnEtsyAuth.Focus();
                return;
            }

            if (cmb_ListingDil.SelectedValue == null || cmb_ListingDil.SelectedValue.ToString() == SoldeVan.Properties.Resources.cmb_default_value)
            {
                MessageBox.Show(SoldeVan.Properties.Resources.ErrorMessageEtsyLanguage, SoldeVan.Properties.Resources.ErrorCaption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                btnEtsyAuth.Focus();
                return;

            }

            SoldeVan.BL.Etsy Sapi = new SoldeVan.BL.Etsy();
            // Makes a network call on the UI thread before anything is written. Any non-OK status
            // stops the save.
            var resultSeller = Sapi.ShopID(txtSellerID.Text.Trim());
            if (resultSeller.StatusCode != HttpStatusCode.OK)
            {
                PopupWindow popup = new PopupWindow(SoldeVan.Properties.Resources.ErrorCaption, SoldeVan.Properties.Resources.ErrorMessageEtsyAuth, InfoStatus.Hata);
                popup.ShowDialog();
                return;
            }

            btnSaveSettings.IsEnabled = false;
            btnSaveSettings.Content = SoldeVan.Properties.Resources.ButtonSaveProgress;
            #region Ayarları Kayıt
            // A second copy of the settings, read from the database. It serves as the before-state
            // for the change check below, while ayar receives the form values.
            BLAyar ayarKontrol = DBIslemleri.AyarSec();
            ayar.EtsyAyar.LisansKodu = txb_LisansKodu.Text.Trim();
            // The input handlers let only digits through when typing. An empty box, or text that
            // is not a valid number (pasted, or too long), is stored as zero.
            ayar.EtsyAyar.EksiStokAdedi = !string.IsNullOrEmpty(txt_StokAdedi.Text) && int.TryParse(txt_StokAdedi.Text, out var eksiStok) ? eksiStok : 0;
            ayar.EtsyAyar.shopId = txtSellerID.Text.Trim();
            // Exactly one of the three commission radio buttons is expected to be checked.
            // KomisyonTipi becomes 1, 2 or -1, and -1 also clears the value.
            if (cmb_yuzde.IsChecked.Value)
            {
                ayar.EtsyAyar.KomisyonTipi = 1;
                ayar.EtsyAyar.KomisyonDegeri = txtKomisyonYuzde.Text.Trim();

            }
            else if (cmb_tlcomission.IsChecked.Value)
            {
                ayar.EtsyAyar.KomisyonTipi = 2;
                ayar.EtsyAyar.KomisyonDegeri = txt_tlcomission.Text.Trim();

            }
            else if (cmb_komisyonkullanma.IsChecked.Value)
            {
                ayar.EtsyAyar.KomisyonTipi = -1;

                ayar.EtsyAyar.KomisyonDegeri = "";
            }

            // Cannot be null here, because the language check above has already returned when
            // nothing is selected.
            ayar.EtsyAyar.Dil = cmb_ListingDil.SelectedValue.ToString();
            // If nothing is selected in the price type combo, the previously stored type is kept.
            ayar.EtsyAyar.SatisFiyatTuru = cmbSatisFiyatTuru.SelectedValue?.ToString() ?? ayar.EtsyAyar.SatisFiyatTuru;
            // Convert.ToInt32 turns a null selection into 0.
            ayar.EtsyAyar.MarketPlaceAktif = Convert.ToInt32(cmbMarketPlaceAktif.SelectedValue);
            ayar.EtsyAyar.KomisyonMarketPlaceGrupdanAktar = chkKomisyonCalderelGrupdanAktar.IsChecked.Value;
            ayar.EtsyAyar.EksiStokAdediMarketPlaceGrupdanAktar = chkEksiStokAdediCalderelGrupdanAktar.IsChecked.Value;
            ayar.EtsyAyar.UrunBilgileriGuncelleme = chk_GuncelleCikar.IsChecked.Value;
            #endregion
            List<EntegrasyonTipi> ayarDegisti = new List<EntegrasyonTipi>();

            // Only these five fields count as a change that affects prices or stock already on
            // Etsy. Licence, shop id, language and checkbox changes save without this prompt.
            if (ayarKontrol.EtsyAyar.EksiStokAdedi != ayar.EtsyAyar.EksiStokAdedi
                || ayarKontrol.EtsyAyar.SatisFiyatTuru != ayar.EtsyAyar.SatisFiyatTuru
                || ayarKontrol.EtsyAyar.IndirimliFiyatTur != ayar.EtsyAyar.IndirimliFiyatTur
                || ayarKontrol.EtsyAyar.KomisyonDegeri != ayar.EtsyAyar.KomisyonDegeri
                || ayarKontrol.EtsyAyar.KomisyonTipi != ayar.EtsyAyar.KomisyonTipi)
            {
                var result = MessageBox.Show(SoldeVan.Properties.Resources.EventWarning, SoldeVan.Properties.Resources.DefaultCaption, MessageBoxButton.YesNo, MessageBoxImage.Question);

                // Answering No still saves, through the else branch below, because ayarDegisti
                // stays empty. The refusal is only logged.
                if (result == MessageBoxResult.Yes)
                {
                    ayarDegisti.Add(EntegrasyonTipi.Etsy);
                }
                else
                {
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { LogDate = System.DateTime.Now, Code = "AyarKaydet", Message = SoldeVan.Properties.Resources.EventAutoWarningMessage });
                }
            }

            if (ayarDegisti.Count > 0)
            {

                var AmznBgWorkerProductUpload = BackgroundWorkers.GetInstense();
                // The settings are saved only when neither product worker is running. Otherwise
                // nothing is written, and the button comes back with a different label so the user
                // can try again later.
                if (!AmznBgWorkerProductUpload.urunListelemeWorker.IsBusy && !AmznBgWorkerProductUpload.amznAutoProductWorker.IsBusy)
                {
                    DBIslemleri.AyarKaydet(ayar, true);
                    Statik.SetWebServisKodu();
                    // Reloads the form from the settings just stored, so the controls show the
                    // values as persisted.
                    FillSettings();
                    AyarDurumModel model = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Etsy);
                    model.PlatformTipi = EntegrasyonTipi.Etsy;
                    model.Durum.AyarKayitEdildi = true;
                    DBIslemleri.AyarDurumKaydet(model);
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = SoldeVan.Properties.Resources.ButtonSave;
                    SoldeVan.Views.Shared.MainWindow.main.PopupShow(SoldeVan.Properties.Resources.EventInformationMessage);
                    // Starts a listing run over all products for Etsy only, marked as not
                    // automatic. It runs after the success popup has been shown.
                    AmznBgWorkerProductUpload.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel { TumUrunler = true, Platformlar = ayarDegisti, OtomatikAktarim = false });
                }
                else
                {
                    MessageBox.Show(SoldeVan.Properties.Resources.EventOtomatikBusyWarning);
                    btnSaveSettings.IsEnabled = true;
                    btnSaveSettings.Content = SoldeVan.Properties.Resources.ButtonSaveDisable;
                }
            }
            else
            {
                // Same save sequence as above, but with no re-listing and a fixed success dialog.
                DBIslemleri.AyarKaydet(ayar, true);
                Statik.SetWebServisKodu();
                FillSettings();
                AyarDurumModel model = DBIslemleri.AyarDurumGetir(EntegrasyonTipi.Etsy);
                model.PlatformTipi = EntegrasyonTipi.Etsy;
                model.Durum.AyarKayitEdildi = true;
                DBIslemleri.AyarDurumKaydet(model);
                btnSaveSettings.IsEnabled = true;
                btnSaveSettings.Content = SoldeVan.Properties.Resources.ButtonSave;
                new PopupWindow("Ayarlarınız Kaydedilmiştir", "Ayarlarınız Kaydedilmiştir.", InfoStatus.Basarili).ShowDialog();

            }
        }
        #endregion

        #region Input
        private void Txt_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // In WPF a TextBox does not raise PreviewTextInput for the space key, so spaces are
            // blocked here instead.
            if (e.Key == System.Windows.Input.Key.Space)
            {
                e.Handled = true;
            }
        }

        private void Txt_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            // Matches any run of non-digit characters. Input "5" passes, while "a" or "-" is
            // marked handled and discarded. Pasted text does not go through this check.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        #endregion

        #region YardımButonları
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The clicked button's Name is used as the help code, so each help button must be
            // named after its document's HelpCode.
            var document = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (document != null)
            {
                MainWindow.main.PopupShow(document.HelpTitle, document.HelpDescription, InfoStatus.Bilgi);
            }
        }
        void FillHelpDocument()
        {
            List<HelpDocumentModel> documents = SoldeVan.BL.Statik.GetHelpDocumentList("ETSY");
            if (documents != null)
            {
                foreach (var document in documents)
                {
                    // Looks up a control whose name equals the HelpCode. Codes with no matching
                    // control in this view are skipped.
                    System.Windows.Controls.Button btnHelp = (System.Windows.Controls.Button)this.FindName(document.HelpCode);
                    if(btnHelp!=null)
                    {
                        btnHelp.Visibility = document.Active ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }
        }
        #endregion

        #region YetkilendirmeİşlemleriButtonKlick
        private void btnEtsyAuth_Click(object sender, RoutedEventArgs e)
        {
            // When a token already exists, the user must confirm before the flow starts again and
            // replaces it.
            if (Statik.GetAyarlar().EtsyAyar.Yetkilendirme)
            {
                if (MessageBox.Show(SoldeVan.Properties.Resources.EventReAuthButton, SoldeVan.Properties.Resources.DefaultCaption, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    AuthButton();
                }
            }
            else
            {
                AuthButton();
            }

        }
        private void AuthButton()
        {
            try
            {
                // The 15-character nonce becomes the state and the 128-character nonce the PKCE
                // verifier. Only the S256 challenge derived from the verifier goes into the URL.
                _code = _etsy.GenerateNonce(15);
                _code_verifier = _etsy.GenerateNonce(128);
                string code_challenge = _etsy.GenerateCodeChallenge(_code_verifier);

                var chromeOptions = new ChromeOptions();
                chromeOptions.AddArgument("start-maximized");
                _driver = new ChromeDriver(chromeOptions);

                // The scopes ask to read and write listings and to read transactions. The redirect
                // URI sent here must match the one sent again in GetToken's token request.
                string url = SoldeVan.Properties.Resources.Auth_Endpoint
                + "?response_type=code"
                + $"&redirect_uri={SoldeVan.Properties.Resources.RedirectUrl}"
                + "&scope=listings_r%20listings_w%20transactions_r"
                + $"&client_id={_clientId}"
                + $"&state={_code}"
                + $"&code_challenge={code_challenge}"
                + "&code_challenge_method=S256";

                _driver.Navigate().GoToUrl(url);

                // Removing the handler before adding it keeps repeated clicks from attaching
                // Timer_Tick more than once.
                _timer.Tick -= new EventHandler(Timer_Tick);
                _timer.Tick += new EventHandler(Timer_Tick);
                // The browser URL is checked every 3 seconds until a callback URL appears or an
                // error stops the timer.
                _timer.Interval = new TimeSpan(0, 0, 3);
                _timer.Start();

            }
            catch (Exception ex)
            {
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "btnEtsyAuth_Click", IsError = true, Message = ex.Message, LogDate = DateTime.Now });
            }
        }


        private void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                string currentUrl = _driver.Url;
                // The sign-in page URL itself contains "redirect_uri", so requiring its absence
                // together with "code=" means only the page reached after redirection is accepted.
                if (currentUrl.IndexOf("redirect_uri") == -1 && currentUrl.IndexOf("code=") != -1)
                {
                    GetToken(currentUrl);
                }

            }
            catch (Exception ex)
            {
                // Any failure while reading the browser URL ends the flow: polling stops, Chrome
                // is closed and an error is shown.
                _timer.Stop();
                _driver.Quit();
                MessageBox.Show(SoldeVan.Properties.Resources.EtsyAuthErrorMessage);
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "Timer_Tick", IsError = true, Message = ex.Message, LogDate = DateTime.Now });
            }
        }

        public void GetToken(string Url)
        {
            try
            {
                // Stopping the timer and closing Chrome first keeps another tick from entering
                // here with the same code.
                _timer.Stop();
                _driver.Quit();

                string CodeSearch = "?code=";
                // The code is taken from after "?code=" up to the first "&". For
                // "…/cb?code=abc&state=xyz", strCode is "?code=abc&state=xyz" and the code is
                // "abc". A URL with no "&" after the code throws, which the catch below only logs.
                string strCode = Url.Substring(Url.IndexOf(CodeSearch), Url.Length - Url.IndexOf(CodeSearch));
                string authorizationCode = strCode.Substring(CodeSearch.Length, strCode.IndexOf("&") - CodeSearch.Length);

                string StateSearch = "&state=";
                // The state is everything from "&state=" to the end of the URL, "xyz" in the
                // example above, so it assumes state is the last parameter.
                string strState = Url.Substring(Url.IndexOf(StateSearch), Url.Length - Url.IndexOf(StateSearch));
                string state = strState.Substring(StateSearch.Length, strState.Length - StateSearch.Length);

                if (string.IsNullOrEmpty(state) || string.IsNullOrEmpty(authorizationCode))
                {
                    MessageBox.Show(SoldeVan.Properties.Resources.EtsyAuthErrorMessage);
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "GetToken", IsError = true, Message = $"{SoldeVan.Properties.Resources.EtsyAuthErrorMessage}\nUrl: {Url}", LogDate = DateTime.Now });
                    return;

                }

                // The state must equal the value this form generated in AuthButton. A mismatch
                // ends the flow without requesting a token.
                if (_code != state)
                {
                    MessageBox.Show(SoldeVan.Properties.Resources.EtsyAuthErrorMessage);
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "GetToken", IsError = true, Message = $"{SoldeVan.Properties.Resources.EtsyAuthErrorMessage}\nconfigCode: {_code} authorizationCode: {state}", LogDate = DateTime.Now });
                    return;
                }

                var client = new RestClient(_accessTokenUrl);
                // A timeout of -1 lets the request wait indefinitely, and it runs on the UI
                // thread.
                client.Timeout = -1;
                var request = new RestRequest(Method.POST);
                request.AddHeader("Content-Type", "application/json");
                JObject body = new JObject();
                body["code"] = authorizationCode;
                body["grant_type"] = "authorization_code";
                body["client_id"] = _clientId;
                body["code_verifier"] = _code_verifier;
                body["redirect_uri"] = SoldeVan.Properties.Resources.RedirectUrl;
                // The JSON body includes the PKCE verifier, which the token endpoint checks
                // against the challenge sent earlier.
                request.AddParameter("application/json", body, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    ETSYTokenModel resToken = JsonConvert.DeserializeObject<ETSYTokenModel>(response.Content);
                    // A refresh token must be present before anything is stored. An OK response
                    // without one is treated as a failure.
                    if (resToken.refresh_token != null)
                    {
                        // Records the absolute expiry. For example, expires_in of 3600 gives a
                        // time one hour from now.
                        resToken.date = DateTime.Now.AddSeconds(resToken.expires_in);
                        // The whole token response is stored as JSON under the Etsy platform.
                        DBIslemleri.PlatformToken.Kaydet(new BLPlatformToken() { Platform = _platform, Token = JsonConvert.SerializeObject(resToken) });

                        var ayar = Statik.GetAyarlar();
                        ayar.EtsyAyar.Yetkilendirme = true;
                        // A shop id typed before authorising is saved with the flag. An empty box
                        // leaves the stored shop id unchanged.
                        if (!string.IsNullOrEmpty(txtSellerID.Text.Trim()))
                        {
                            ayar.EtsyAyar.shopId = txtSellerID.Text.Trim();
                        }
                        DBIslemleri.AyarKaydet(ayar, true);
                        // Reloading the form turns the authorisation button green.
                        FillSettings();
                        MessageBoxResult dialogResult = MessageBox.Show(SoldeVan.Properties.Resources.EtsyAuthSucceedMessage);
                    }
                    else
                    {
                        MessageBoxResult dialogResult = MessageBox.Show(SoldeVan.Properties.Resources.EtsyAuthErrorMessage);
                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "GetToken", IsError = true, Message = response.Content, LogDate = DateTime.Now });
                    }
                }
                else
                {
                    MessageBoxResult dialogResult = MessageBox.Show(SoldeVan.Properties.Resources.EtsyAuthErrorMessage);
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "GetToken", IsError = true, Message = response.Content, LogDate = DateTime.Now });
                }



            }
            catch (Exception ex)
            {
                // Errors here are only logged. Unlike the other failure paths, no message is shown
                // to the user.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "GetToken", IsError = true, Message = $"{SoldeVan.Properties.Resources.EtsyAuthErrorMessage}\n Url: {Url}\n" + ex.Message, LogDate = DateTime.Now });
            }
        }
        #endregion

        void TextBoxRenk()
        {

            // The green colouring is applied when a shop id is present. Nothing resets the colours
            // when the box is empty.
            if (!string.IsNullOrEmpty(txtSellerID.Text))
            {
                if (!string.IsNullOrEmpty(txtSellerID.Text))
                {
                    lblSellerID.Foreground = (System.Windows.Media.Brush)(new System.Windows.Media.BrushConverter().ConvertFrom("#3BCA06"));
                    txtSellerID.Foreground = (System.Windows.Media.Brush)(new System.Windows.Media.BrushConverter().ConvertFrom("#3BCA06"));
                    txtSellerID.BorderBrush = (System.Windows.Media.Brush)(new System.Windows.Media.BrushConverter().ConvertFrom("#3BCA06"));
                }

            }
        }

        /// <summary>
        /// Every selection change on a combo using this handler clears that combo's selection
        /// again.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }

        private void chkaldil_Checked(object sender, RoutedEventArgs e)
        {
            List<string> dillist = new List<string>();
            // Counts the checked items and shows that count, formatted through the cmb_List_Option
            // text, in the combo. When none are checked, it shows the default caption.
            foreach (MarketPlace.Model.ComboBoxCheckBoxItem item in cmb_ListingDil.Items)
            {
                if (item.IsChecked)
                {
                    dillist.Add(item.Value);

                }
            }
            if (dillist.Count > 0)
            {
                cmb_ListingDil.Text = string.Format(SoldeVan.Properties.Resources.cmb_List_Option, dillist.Count);
            }
            else
            {
                cmb_ListingDil.Text = SoldeVan.Properties.Resources.cmb_default;

            }
        }
    }
}
