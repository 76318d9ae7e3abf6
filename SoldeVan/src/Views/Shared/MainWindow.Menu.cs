using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MarketPlace.Model;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// The left menu of marketplaces and the window-wide resets around it.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The marketplace opened from the left menu; None when none is.
        /// </summary>
        private EntegrasyonTipi currentMarketplace = EntegrasyonTipi.None;

        /// <summary>
        /// The marketplace whose settings the info page's buttons open: the one opened from the
        /// left menu.
        /// </summary>
        private EntegrasyonTipi activeMarketPlace
        {
            get { return currentMarketplace; }
        }

        /// <summary>
        /// One entry per left-menu button, by the button's Name (Platform).
        /// </summary>
        private List<MarketplaceDurumModel> MarketplaceDurumList
        {
            get { return marketplaceDurumList; }
        }

        /// <summary>
        /// The left-menu buttons: Name (an EntegrasyonTipi member's name, or the Platform text the
        /// upgrade notice knows) and the display name carried in CommandParameter.
        /// </summary>
        private static readonly string[,] leftMenuPazaryerleri =
        {
            { "Trendyol", "Trendyol" }, { "Hepsiburada", "Hepsiburada" }, { "N11", "N11" }, { "Amazon", "Amazon" },
            { "AmazonDE", "Amazon DE" }, { "CicekSepeti", "ÇiçekSepeti" }, { "TrendyolGo", "Trendyol Go" },
            { "TrendyolIhracat", "Trendyol İhracat" }, { "Idefix", "İdefix" }, { "Pazarama", "Pazarama" },
            { "PttAVM", "PttAVM" }, { "Akakce", "Akakçe" }, { "Dalrolor", "Dalrolor" }, { "Flo", "Flo" },
            { "Modanisa", "Modanisa" }, { "LcWaikiki", "LC Waikiki" }, { "Boyner", "Boyner" }, { "Beymen", "Beymen" },
            { "Vodafone", "Vodafone" }, { "Getir", "Getir" }, { "HepsiExpress", "HepsiExpress" },
            { "HepsiGlobal", "HepsiGlobal" }, { "Hopi", "Hopi" }, { "Hopishop", "Hopishop" }, { "AliExpress", "AliExpress" },
            { "Emag", "eMAG" }, { "Fruugo", "Fruugo" }, { "Etsy", "Etsy" }, { "Skroutz", "Skroutz" },
            { "Dordador", "Dordador" }, { "Radium", "Radium" }, { "BradeNex", "BradeNex" }, { "Maximum", "Maximum" },
        };

        /// <summary>
        /// Builds the left menu: one button per marketplace, whose Name btnLeftMenu_Click switches
        /// on, and the campaign module's button. Called again after the shared settings are saved.
        /// </summary>
        public void BindLeftMenu()
        {
            stackPanelIndexes.Children.Clear();
            marketplaceDurumList.Clear();
            StackPanel pazaryerleri = new StackPanel();
            for (int i = 0; i < leftMenuPazaryerleri.GetLength(0); i++)
            {
                string ad = leftMenuPazaryerleri[i, 0];
                Button button = LeftMenuButton(ad, leftMenuPazaryerleri[i, 1]);
                button.Click += btnLeftMenu_Click;
                pazaryerleri.Children.Add(button);
                marketplaceDurumList.Add(new MarketplaceDurumModel { Platform = ad, ShortPlatform = ad, IsEnabled = true });
            }
            Button kampanya = LeftMenuButton("Kampanya", "Kampanya");
            kampanya.Click += btnKampanya_Click;
            pazaryerleri.Children.Add(kampanya);
            stackPanelIndexes.Children.Add(pazaryerleri);
        }

        private static Button LeftMenuButton(string ad, string baslik)
        {
            return new Button
            {
                Name = ad,
                Content = baslik,
                CommandParameter = baslik,
                HorizontalContentAlignment = HorizontalAlignment.Left,
                Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#efeff0"),
                Margin = new Thickness(0, 1, 0, 1)
            };
        }

        /// <summary>
        /// Opens the campaign module: its navigation bar and its settings page.
        /// </summary>
        private void btnKampanya_Click(object sender, RoutedEventArgs e)
        {
            ArayuzVarsayilan();
            ((Button)sender).Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF007BFF");
            Menu.Content = ((Button)sender).CommandParameter.ToString();
            MenuItem.Children.Add(new Campaign.NavigationBarCampaign());
            LoadContent(new Campaign.CampaignSettings());
        }

        private void ButtonColorReset()
        {
            HakkındaSetActiveMenuItem();
        }

        /// <summary>
        /// Clears the side panel of the top menu's screens and their highlight.
        /// </summary>
        private void ResetLeftMenu()
        {
            contentPanel.Children.Clear();
            SetFormatDefault();
        }

        /// <summary>
        /// Adds the progress bar of the opened marketplace's work to the progress panel.
        /// </summary>
        private void AddProgressBar(EntegrasyonTipi entegrasyonTipi)
        {
            ProgressPanel.Children.Add(new ProgressBar { Tag = entegrasyonTipi, Height = 4, Minimum = 0, Maximum = 100 });
        }

        /// <summary>
        /// Puts the window back to its start: no marketplace open, no navigation bar, no highlight.
        /// </summary>
        private void ArayuzVarsayilan()
        {
            Menu.Content = string.Empty;
            ButtonColorReset();
            ResetLeftMenu();
            MenuItem.Children.Clear();
            ProgressPanel.Children.Clear();
            currentMarketplace = EntegrasyonTipi.None;
        }

        private void AramaCookieleriniTemizle()
        {
            HelpSearchBox.Text = string.Empty;
        }

        /// <summary>
        /// Clears the marketplace headers for a screen that belongs to no marketplace.
        /// </summary>
        private void textEmpty()
        {
            Menu.Content = string.Empty;
            lblMarketPlace.Content = string.Empty;
        }

        /// <summary>
        /// Highlights the given top-menu item alone.
        /// </summary>
        private void SetColor(MenuItem page)
        {
            SetFormatDefault();
            if (page != null && page.Header is WrapPanel)
                SetFormatIsActive(page);
        }

        /// <summary>
        /// A top-menu screen is open: no left-menu marketplace stays highlighted.
        /// </summary>
        private void SetFormatChange()
        {
            ButtonColorReset();
            MenuItem.Children.Clear();
            ProgressPanel.Children.Clear();
            currentMarketplace = EntegrasyonTipi.None;
        }

        private void MenuFocusableChanged()
        {
            Control_SizeChanged();
        }

        private void OfflineControl()
        {
            if (!NetworkInterface.GetIsNetworkAvailable())
                MessageBox.Show("İnternet bağlantısı bulunamadı; pazaryeri işlemleri çalışmayacaktır.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// Opens the announcements when unread ones are waiting.
        /// </summary>
        private void NotificationKontrol()
        {
            if (DBLocal.GetHaberSayi() > 0)
                menuDuyuru_Click(this, new RoutedEventArgs());
        }

        /// <summary>
        /// Status text from the background work; callable from any thread.
        /// </summary>
        public void SetDurumLabel(string mesaj)
        {
            Dispatcher.Invoke(() => lblDurum.Content = mesaj);
        }

        /// <summary>
        /// A short notice of a finished job (code, text and its duration in seconds).
        /// </summary>
        public class slayt
        {
            public string Code { get; set; }
            public string Message { get; set; }
            public int SureSaniye { get; set; }
        }

        /// <summary>
        /// Shows the notice's text in the status line; callable from any thread, and ignored while
        /// the main window does not exist yet.
        /// </summary>
        public static void SlaytGoster(slayt bildirim)
        {
            main?.SetDurumLabel(bildirim.Message);
        }

    }
}
