/*
 * Hosts the Amazon section's top menu bar, highlighting one menu item at a time and swapping the
 * main window's content for the page a clicked item stands for. A single click handler branches on
 * the clicked item's Name, and most branches first check that the settings hold an AZMerchantID.
 * Category pairing and barcode exemptions also check that their data exists. When it is missing,
 * an Info page offers a button whose handler opens the target page directly.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Amazon
{
    /// <summary>
    /// NavigationBar.xaml etkileşim mantığı
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// Belongs to this bar instance and is used only to fetch barcode exemption data.
        /// </summary>
        AmazonHelper amazonHelper = new AmazonHelper();
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();

            // A null or empty name leaves every item in its XAML default look, since the reset in
            // ChangeMenusActivity never runs.
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                ActiveMenu(activeMenuName);
            }
        }

        //İstenilen menu elemanının, yapısına kavuşması için kullanılan bir method
        private void ActiveMenu(string name)
        {
            // A name that FindName cannot resolve gives null, so nothing is reset or highlighted.
            var item = (MenuItem)this.FindName(name);
            if (item != null)
            {
                // The reset must come first; otherwise the previously active item would keep its
                // yellow style next to the new one.
                ChangeMenusActivity();
                item.Foreground = Brushes.Yellow;
                item.BorderBrush = Brushes.Yellow;
                // The active item gets a 4-unit bottom border, and ChangeMenusActivity sets it
                // back to zero.
                item.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        //Menuler arasinda dolasmaya yariyor
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Settings are read again on every click, so a merchant ID saved on the Settings page
            // applies to the next click without rebuilding the bar.
            MarketPlace.Model.BLAyar ayar = Statik.GetAyarlar();
            // This handler assumes it is attached only to MenuItem controls, because
            // clickedButton.Name is read with no null check.
            MenuItem clickedButton = sender as MenuItem;
            // The item is highlighted before any guard runs, so it stays highlighted even when a
            // guard below returns without loading a page. A name matching no branch also gets
            // highlighted and loads nothing.
            ActiveMenu(clickedButton.Name);

            #region ClickEvents

            if (clickedButton.Name == "btnSettingsItem")
            {
                // Settings is the only page that opens without the AZMerchantID check.
                Settings settings = new Settings();
                MainWindow.main.LoadContent(settings);
            }

            #region Product Manegement
            else if (clickedButton.Name == "btnCategory")
            {
                if (string.IsNullOrEmpty(ayar.AZMerchantID))
                {
                    // ShowDialog blocks until the popup closes. Its result is never read, and the
                    // handler then returns without changing the content.
                    bool? popUp = new PopupWindow("Amazon Bağlantı Hatası",
                    "İşlem yapmak için öncelikle Amazon hesabı bağlamalısınız.",
                    MarketPlace.Model.InfoStatus.Warning).ShowDialog();

                    return;
                }
                // A zero count for the Amazon integration type sends the user to the Info page
                // instead of the pairing page.
                if (DBIslemleri.EslestirmeSay(MarketPlace.Model.EntegrasyonTipi.Amazon) == 0)
                {
                    // Both the main button and the help button open CategoryPairings through
                    // btnCategoryOpen_Click.
                    var infoWindow = new Info(new InfoWindowViewModel
                    {
                        Title = "Hata",
                        SubTitle = "Kategori eşleştirme öncesinde kategorileri aktarmanız gerekiyor",
                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "Kategorileri Aktar",
                        Content = "Anladım",
                        ClickHelpButton = btnCategoryOpen_Click
                    });

                    MainWindow.main.LoadContent(infoWindow);
                    return;
                }
                CategoryPairings categoryPairings = new CategoryPairings();
                MainWindow.main.LoadContent(categoryPairings);
            }
            else if (clickedButton.Name == "btnbarcodeExemption")
            {
                if (string.IsNullOrEmpty(ayar.AZMerchantID))
                {
                    bool? popUp = new PopupWindow("Amazon Bağlantı Hatası",
                    "İşlem yapmak için öncelikle Amazon hesabı bağlamalısınız.",
                    MarketPlace.Model.InfoStatus.Warning).ShowDialog();

                    return;
                }
                var muaf = amazonHelper.GetMuafiyetler();

                // The Info page appears only when no data is returned or both lists are empty. For
                // example, with Markalar at 0 and Turler at 3, BarcodeExemption opens.
                if (muaf == null || (muaf.Markalar.Count == 0 && muaf.Turler.Count == 0))
                {
                    var infoWindow = new Info(new InfoWindowViewModel
                    {
                        Title = "Hata",
                        SubTitle = "Barkod muafiyetleri öncesinde aktarım yapmanız gerekiyor",
                        ClickButton = btnbarcodeExemption_Click,
                        ClickButtonContent = "Barkod Muafiyetleri Aktar",
                        Content = "Anladım",
                        ClickHelpButton = btnbarcodeExemption_Click
                    });

                    MainWindow.main.LoadContent(infoWindow);
                    return;
                }

                BarcodeExemption barcodeExemption = new BarcodeExemption();
                MainWindow.main.LoadContent(barcodeExemption);
            }

            #endregion

            #region Other Operations

            else if (clickedButton.Name == "btnEasyShip")
            {
                if (string.IsNullOrEmpty(ayar.AZMerchantID))
                {
                    bool? popUp = new PopupWindow("Amazon Bağlantı Hatası",
                    "İşlem yapmak için öncelikle Amazon hesabı bağlamalısınız.",
                    MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                    return;
                }
                EasyShip easyShip = new EasyShip();
                MainWindow.main.LoadContent(easyShip);
            }
            else if (clickedButton.Name == "btnProductsAvailableFBA")
            {
                {
                    if (string.IsNullOrEmpty(ayar.AZMerchantID))
                    {
                        bool? popUp = new PopupWindow("Amazon Bağlantı Hatası",
                        "İşlem yapmak için öncelikle Amazon hesabı bağlamalısınız.",
                        MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                        return;
                    }
                    AmazonFBA amazonFBA = new AmazonFBA();
                    MainWindow.main.LoadContent(amazonFBA);
                }
            }
            else if (clickedButton.Name == "btnMessaging")
            {
                if (string.IsNullOrEmpty(ayar.AZMerchantID))
                {
                    bool? popUp = new PopupWindow("Amazon Bağlantı Hatası",
                    "İşlem yapmak için öncelikle Amazon hesabı bağlamalısınız.",
                    MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                    return;
                }
                Messasing messasing = new Messasing();
                MainWindow.main.LoadContent(messasing);
            }
            else if (clickedButton.Name == "btnBuyBox")
            {
                if (string.IsNullOrEmpty(ayar.AZMerchantID))
                {
                    bool? popUp = new PopupWindow("Amazon Bağlantı Hatası",
                    "İşlem yapmak için öncelikle Amazon hesabı bağlamalısınız.",
                    MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                    return;
                }
                BuyBox buyBox = new BuyBox();
                MainWindow.main.LoadContent(buyBox);
            }
            #endregion
            #endregion
        }

        // Menudeki bütün buttonların aktifliklerini kaldırıyor
        private void ChangeMenusActivity()
        {
            // Only the direct Items of MyMenu are reset, and each one is cast to MenuItem.
            foreach (MenuItem item in MyMenu.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        #region Info Window Methods
        /// <summary>
        /// Loads the page straight away without repeating the merchant ID or count checks, since it
        /// is reached only from the Info page.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings categoryPairings = new CategoryPairings();
            MainWindow.main.LoadContent(categoryPairings);
        }
        /// <summary>
        /// Runs from the Info page's buttons and loads BarcodeExemption without fetching the
        /// exemption data again.
        /// </summary>
        private void btnbarcodeExemption_Click(object sender, RoutedEventArgs e)
        {
            BarcodeExemption barcodeExemption = new BarcodeExemption();
            MainWindow.main.LoadContent(barcodeExemption);
        }
        #endregion
    }
}
