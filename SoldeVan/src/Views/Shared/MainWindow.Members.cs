/*
 * Gives the many method names that screens and background jobs call, and funnels each into one of
 * a few helpers. Mesgul, PopupMesaj and the menu lookups wrap their work in Dispatcher.Invoke, and
 * the status text goes through SetDurumLabel, which does the same. That way a caller on any thread
 * touches the controls only on the UI thread, and waits until the change is made. PlatformDurum
 * and SonGuncelleme only build a text, so they end up in the same status label as the plain
 * messages. The left-menu methods find buttons among the StackPanels that BindLeftMenu puts into
 * stackPanelIndexes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MarketPlace.Model;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// What the screens and the background work show through MainWindow.main, under the names
    /// they call: a status text on the status bar (an empty text clears it), the same with the
    /// busy bar beside it, the message popup, a marketplace's last update and its left-menu button.
    /// Each is callable from any thread.
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>The signed-in user's login window (its UserName).</summary>
        internal static LoginWindow user
        {
            // Nothing is stored here. It reads the slot that the LoginWindow constructor fills, so
            // it gives the most recently created login window.
            get { return Statik.Formlar.Login; }
        }

        /// <summary>Status text with the busy bar, shown while the text isn't empty.</summary>
        private void Mesgul(string mesaj)
        {
            // Dispatcher.Invoke runs the body on the UI thread and blocks the caller until it has
            // run. Called from the UI thread itself, it runs at once.
            Dispatcher.Invoke(() =>
            {
                lblDurum.Content = mesaj;
                // Null and empty both hide the bar, and any other text shows it, even spaces. For
                // example, Mesgul("Yükleniyor") shows the text with the bar, and Mesgul("") clears
                // the text and hides the bar.
                prgDurum.Visibility = string.IsNullOrEmpty(mesaj) ? Visibility.Collapsed : Visibility.Visible;
            });
        }

        /// <summary>The message popup with the text; an empty text closes it.</summary>
        private void PopupMesaj(string mesaj)
        {
            Dispatcher.Invoke(() =>
            {
                // An empty text only closes the popup. Any other text goes to PopupShow with an
                // empty title and the Info status.
                if (string.IsNullOrEmpty(mesaj))
                    InfoPopup.IsOpen = false;
                else
                    PopupShow(mesaj, "", InfoStatus.Info);
            });
        }

        /// <summary>A marketplace's status: its name and the text.</summary>
        private void PlatformDurum(EntegrasyonTipi tip, string mesaj)
        {
            // The text GetStringValue2 gives for the type comes first, then ": " and the message.
            // The result lands in the shared status label, so the next status message replaces it.
            SetDurumLabel(tip.GetStringValue2() + ": " + mesaj);
        }

        /// <summary>A marketplace's last update, which its job has just stamped.</summary>
        private void SonGuncelleme(EntegrasyonTipi tip, string etiket)
        {
            // The stamp is the local time at the call. Trim removes the leading space when the
            // label is empty: "" gives just the date and time, while "Ürün" gives "Ürün" followed
            // by a space and the date and time.
            PlatformDurum(tip, (etiket + " " + DateTime.Now.ToString("dd.MM.yyyy HH:mm")).Trim());
        }

        /// <summary>
        /// Every name from here to WriteConsole writes only the status text through SetDurumLabel.
        /// None of them shows the busy bar or a popup, even those named for loading, dialogs,
        /// windows or logs.
        /// </summary>
        public void SetStatus(string mesaj) { SetDurumLabel(mesaj); }
        public void setStatus(string mesaj) { SetDurumLabel(mesaj); }
        public void SetStatu(string mesaj) { SetDurumLabel(mesaj); }
        public void SetStatusBarText(string mesaj) { SetDurumLabel(mesaj); }
        public void ChangeStatus(string mesaj) { SetDurumLabel(mesaj); }
        public void ChangeStatusMessage(string mesaj) { SetDurumLabel(mesaj); }
        public void WriteToStatus(string mesaj) { SetDurumLabel(mesaj); }
        public void Durum(string mesaj) { SetDurumLabel(mesaj); }
        public void DurumYaz(string mesaj) { SetDurumLabel(mesaj); }
        public void DurumMesajiGoster(string mesaj) { SetDurumLabel(mesaj); }
        public void DurumMesajiGuncelle(string mesaj) { SetDurumLabel(mesaj); }
        public void AppDurumGoster(string mesaj) { SetDurumLabel(mesaj); }
        public void SetMessage(string mesaj) { SetDurumLabel(mesaj); }
        public void SetMessageContent(string mesaj) { SetDurumLabel(mesaj); }
        public void ShowMessage(string mesaj) { SetDurumLabel(mesaj); }
        public void showMessage(string mesaj) { SetDurumLabel(mesaj); }
        public void viewMessage(string mesaj) { SetDurumLabel(mesaj); }
        public void ShowInfoMessage(string mesaj) { SetDurumLabel(mesaj); }
        public void LoadInfoMessage(string mesaj) { SetDurumLabel(mesaj); }
        public void LoadSuccessMessage(string mesaj) { SetDurumLabel(mesaj); }
        public void ShowNotification(string mesaj) { SetDurumLabel(mesaj); }
        public void BildirimGoster(string mesaj) { SetDurumLabel(mesaj); }
        public void Notice(string mesaj) { SetDurumLabel(mesaj); }
        public void Info(string mesaj) { SetDurumLabel(mesaj); }
        public void KontrolEt(string mesaj) { SetDurumLabel(mesaj); }
        public void TopMesaj(string mesaj) { SetDurumLabel(mesaj); }
        public void Silent_Message(string mesaj) { SetDurumLabel(mesaj); }
        public void ShowInBottomAppBar(string mesaj) { SetDurumLabel(mesaj); }
        public void ShowMainContentDialog(string mesaj) { SetDurumLabel(mesaj); }
        public void ShowWindow(string mesaj) { SetDurumLabel(mesaj); }
        public void ShowLoading(string mesaj) { SetDurumLabel(mesaj); }
        public void header(string mesaj) { SetDurumLabel(mesaj); }
        public void SetPlatformHeader(string mesaj) { SetDurumLabel(mesaj); }
        public void LabelMenuYazdir(string mesaj) { SetDurumLabel(mesaj); }
        public void ProccessName(string mesaj) { SetDurumLabel(mesaj); }
        public void ProccessText(string mesaj) { SetDurumLabel(mesaj); }
        public void SetMainTab(string mesaj) { SetDurumLabel(mesaj); }
        public void SiparisAliniyor(string mesaj) { SetDurumLabel(mesaj); }
        public void lblCalisiyor_SiparisAktar(string mesaj) { SetDurumLabel(mesaj); }
        public void Log(string mesaj) { SetDurumLabel(mesaj); }
        public void SetLog(string mesaj) { SetDurumLabel(mesaj); }
        public void SetLogLabel(string mesaj) { SetDurumLabel(mesaj); }
        public void WriteLog(string mesaj) { SetDurumLabel(mesaj); }
        public void WriteConsole(string mesaj) { SetDurumLabel(mesaj); }

        /// <summary>
        /// These twelve names go through Mesgul, so they also show the busy bar. An empty text
        /// clears the label and hides the bar.
        /// </summary>
        public void SetProgress(string mesaj) { Mesgul(mesaj); }
        public void ShowProgress(string mesaj) { Mesgul(mesaj); }
        public void SetProccessInfo(string mesaj) { Mesgul(mesaj); }
        public void SetTaskProses(string mesaj) { Mesgul(mesaj); }
        public void SetIsBusy(string mesaj) { Mesgul(mesaj); }
        public void BusyContentString(string mesaj) { Mesgul(mesaj); }
        public void Loading(string mesaj) { Mesgul(mesaj); }
        public void LoadingText(string mesaj) { Mesgul(mesaj); }
        public void SetLoading(string mesaj) { Mesgul(mesaj); }
        public void loadingShow(string mesaj) { Mesgul(mesaj); }
        public void ShowSplashPage(string mesaj) { Mesgul(mesaj); }
        public void BeymenYukleniyor(string mesaj) { Mesgul(mesaj); }

        /// <summary>
        /// These are the only names that reach the message popup.
        /// </summary>
        public void PopupInfo(string mesaj) { PopupMesaj(mesaj); }
        public void PopupBilgi(string mesaj) { PopupMesaj(mesaj); }
        public void PopupShowInfo(string mesaj) { PopupMesaj(mesaj); }

        /// <summary>
        /// These names add the marketplace prefix to the status text. platformdanUrunCekStart
        /// passes its filter text as the message and starts no work itself.
        /// </summary>
        public void IslemSonuUIGuncelle(EntegrasyonTipi tip, string mesaj) { PlatformDurum(tip, mesaj); }
        public void AktarimDurumGuncelle(EntegrasyonTipi tip, string mesaj) { PlatformDurum(tip, mesaj); }
        public void UpdateStatuOtoUrunDurum(EntegrasyonTipi tip, string mesaj) { PlatformDurum(tip, mesaj); }
        public void LoadPlatformInfo(EntegrasyonTipi tip, string mesaj) { PlatformDurum(tip, mesaj); }
        public void RefreshDataByPazaryeri(EntegrasyonTipi tip, string mesaj) { PlatformDurum(tip, mesaj); }
        public void platformdanUrunCekStart(EntegrasyonTipi tip, string filtre) { PlatformDurum(tip, filtre); }

        /// <summary>
        /// Each of these stamps the current time after the label and shows it with the marketplace
        /// prefix. Nothing is kept per marketplace.
        /// </summary>
        public void SonGuncellemeTarihiGuncelle(EntegrasyonTipi tip, string etiket) { SonGuncelleme(tip, etiket); }
        public void sonGuncellemeTarihiGuncelle(EntegrasyonTipi tip, string etiket) { SonGuncelleme(tip, etiket); }
        public void SonGuncellemeTarihiGoster(EntegrasyonTipi tip, string etiket) { SonGuncelleme(tip, etiket); }
        public void SetSonGuncellemeLabel(EntegrasyonTipi tip, string etiket) { SonGuncelleme(tip, etiket); }
        public void SonUrunListe(EntegrasyonTipi tip, string etiket) { SonGuncelleme(tip, etiket); }
        public void UrunSayisiGuncelleTemelBilgiler(EntegrasyonTipi tip, string etiket) { SonGuncelleme(tip, etiket); }

        /// <summary>
        /// After a marketplace's job: the window takes the saved settings again and shows the
        /// marketplace's last update.
        /// </summary>
        public void InitAyar(EntegrasyonTipi tip)
        {
            // The settings are reloaded before the stamp, so whatever the job saved is already in
            // Ayarlar when the status appears.
            Ayarlar = Statik.GetAyarlar();
            // An empty label leaves just the marketplace name and the time.
            SonGuncelleme(tip, "");
        }

        /// <summary>
        /// The marketplace's left-menu button (named after it) in the given look; "default" is the
        /// neutral one.
        /// </summary>
        public void ButtonDurumDuzenle(EntegrasyonTipi tip, string durum)
        {
            Dispatcher.Invoke(() =>
            {
                // Buttons are matched by Name, which BindLeftMenu sets from the first column of
                // its table. If no button has the type's name, or durum is anything other than the
                // default constant, nothing changes.
                Button button = LeftMenuButtons().FirstOrDefault(b => b.Name == tip.ToString());
                // The default look is the same background that LeftMenuButton gives a new button.
                if (button != null && durum == MarketPlace.Model.Text.Baglantilar.UYE_IMAGE_STATUS_DEFAULT)
                    button.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#efeff0");
            });
        }

        /// <summary>Highlights the left-menu button showing the text, alone.</summary>
        public void MenuItemActiveByText(string baslik)
        {
            Dispatcher.Invoke(() =>
            {
                // ButtonColorReset runs first. The match is on Content, the display title, not
                // Name: for example "Amazon DE" finds the button named AmazonDE. The highlight
                // colour is the same value as ColorUtil.PRIMARY_COLOR.
                ButtonColorReset();
                Button button = LeftMenuButtons().FirstOrDefault(b => (b.Content as string) == baslik);
                if (button != null)
                    button.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF007BFF");
            });
        }

        private System.Collections.Generic.IEnumerable<Button> LeftMenuButtons()
        {
            // Only buttons directly inside StackPanels that are children of stackPanelIndexes are
            // found. BindLeftMenu puts all of its buttons, Kampanya included, into one such panel.
            // The query is lazy and reads the current children, so callers enumerate it inside
            // Dispatcher.Invoke.
            return stackPanelIndexes.Children.OfType<StackPanel>().SelectMany(p => p.Children.OfType<Button>());
        }

        /// <summary>The screen's current step, under the key-like text the window's labels take.</summary>
        public void SetIslemAdimi(string adim)
        {
            // The step goes on lblMarketPlace, which textEmpty clears for screens that belong to
            // no marketplace. The text is shown as given; TitleHelper is not applied.
            Dispatcher.Invoke(() => lblMarketPlace.Content = adim);
        }
    }
}
