/*
 * Top menu for the HepsiBurada screens. One shared click handler maps each menu item's x:Name to a
 * view and passes it to MainWindow.main.LoadContent. ActiveMenu and ResetMenus move the yellow
 * highlight to the chosen item. Every destination except settings is blocked until an HBMerchantID
 * is configured. The category screen also needs at least one stored HepsiBurada matching;
 * otherwise an Info screen is loaded whose buttons lead to the same pairing view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// activeMenuName should match the x:Name of a MenuItem in the XAML, so the bar shows that
        /// item highlighted as soon as it appears. A null or empty value leaves every item in its
        /// default style.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();

            if (!string.IsNullOrEmpty(activeMenuName))
            {
                ActiveMenu(activeMenuName);
            }

            // Each bar that is built replaces the static Listing.mainListingHb with a new Listing
            // instance.
            Listing.mainListingHb = new Listing();
        }

        //Sayfa açılınca aktif menünün seçili olarak gözükmesini sağlıyor
        void ActiveMenu(string menuName)
        {
            // FindName returns null for an unknown name. In that case nothing changes, not even
            // the reset of the other items.
            MenuItem menuItem = (MenuItem)FindName(menuName);

            if (menuItem != null)
            {
                // Resetting first removes the previous highlight, so only the new item shows
                // yellow text and a 4-pixel bottom border.
                ResetMenus();
                menuItem.Foreground = Brushes.Yellow;
                menuItem.BorderBrush = Brushes.Yellow;
                menuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Settings are read on every click, even for menuSettings, which does not use them.
            var _ayar = Statik.GetAyarlar();
            MenuItem clickedButton = sender as MenuItem;
            // Highlighting happens before the checks below. So when navigation is blocked by the
            // merchant ID popup, the clicked item is still marked active while the previous
            // content stays loaded.
            ActiveMenu(clickedButton.Name);

            // Dispatch compares the clicked item's x:Name. A name that matches none of the
            // branches only changes the highlight. Settings is the only destination that skips the
            // HBMerchantID check.
            if (clickedButton.Name == "menuSettings")
            {
                Settings set = new Settings();
                MainWindow.main.LoadContent(set);
            }
            else if (clickedButton.Name == "menuCategory")
            {
                // Every branch below repeats this guard. A null or empty HBMerchantID shows a
                // modal notice and loads no new content.
                if (string.IsNullOrEmpty(_ayar.HBMerchantID))
                {
                    bool? result = new PopupWindow("Ayarlar Sekmesi", "Mağaza entegrasyon ilişkilerinizi tamamlayın.", InfoStatus.Blue).ShowDialog();
                }
                else
                {
                    // EslestirmeSay returns a count for the HepsiBurada integration type. When it
                    // is 0, an explanatory Info screen is loaded instead of CategoryPairings; any
                    // other count opens the pairing view directly.
                    if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.HepsiBurada) == 0)
                    {
                        // Both the action button and the help button of this Info screen are wired
                        // to btnCategoryOpen_Click, so either one opens CategoryPairings.
                        Info winCategoryMatch = new Info(new InfoWindowViewModel()
                        {
                            Title = "Entegre ettiğiniz servis üzerinden kategoriler çekilmemiş veya Calderel mağaza sisteminiz üzerinde kategori tanımlarınız bulunamadı!",
                            SubTitle = "Kategori eşleştirmek adına öncelikle websitenizde bulunan tüm kategorileri çekin. Hepsi Burada üzerinde bulunan hazır kategorileri çekin.",
                            ClickButton = new RoutedEventHandler(btnCategoryOpen_Click),
                            ClickButtonContent = "Kategorileri Aktar",
                            Content = "Mağaza kategori ilişkilerinizi tamamlayın.",
                            ClickHelpButton = new RoutedEventHandler(btnCategoryOpen_Click)
                        });

                        MainWindow.main.LoadContent(winCategoryMatch);
                    }
                    else
                    {
                        CategoryPairings cat = new CategoryPairings();
                        MainWindow.main.LoadContent(cat);
                    };
                }
            }
            else if (clickedButton.Name == "menuDashboard")
            {
                if (string.IsNullOrEmpty(_ayar.HBMerchantID))
                {
                    bool? result = new PopupWindow("Ayarlar Sekmesi", "Mağaza entegrasyon ilişkilerinizi tamamlayın.", InfoStatus.Blue).ShowDialog();
                }
                else
                {
                    Dashboard dsb = new Dashboard();
                    MainWindow.main.LoadContent(dsb);
                }
            }
            else if (clickedButton.Name == "menuListing")
            {
                if (string.IsNullOrEmpty(_ayar.HBMerchantID))
                {
                    bool? result = new PopupWindow("Ayarlar Sekmesi", "Mağaza entegrasyon ilişkilerinizi tamamlayın.", InfoStatus.Blue).ShowDialog();
                }
                else
                {
                    Listing listing = new Listing();
                    MainWindow.main.LoadContent(listing);
                }
            }
            else if (clickedButton.Name == "menuOrder")
            {
                if (string.IsNullOrEmpty(_ayar.HBMerchantID))
                {
                    bool? result = new PopupWindow("Ayarlar Sekmesi", "Mağaza entegrasyon ilişkilerinizi tamamlayın.", InfoStatus.Blue).ShowDialog();
                }
                else
                {
                    Order order = new Order();
                    MainWindow.main.LoadContent(order);
                }
            }
            else if (clickedButton.Name == "menuProductList")
            {
                if (string.IsNullOrEmpty(_ayar.HBMerchantID))
                {
                    bool? result = new PopupWindow("Ayarlar Sekmesi", "Mağaza entegrasyon ilişkilerinizi tamamlayın.", InfoStatus.Blue).ShowDialog();
                }
                else
                {
                    ListingStatusProduct list = new ListingStatusProduct();
                    MainWindow.main.LoadContent(list);
                }
            }
            else if (clickedButton.Name == "menuCampain")
            {
                if (string.IsNullOrEmpty(_ayar.HBMerchantID))
                {
                    bool? result = new PopupWindow("Ayarlar Sekmesi", "Mağaza entegrasyon ilişkilerinizi tamamlayın.", InfoStatus.Blue).ShowDialog();
                }
                else
                {
                    Campain campain = new Campain();
                    MainWindow.main.LoadContent(campain);
                }
            }
            else if (clickedButton.Name == "menuStore")
            {
                if (string.IsNullOrEmpty(_ayar.HBMerchantID))
                {
                    bool? result = new PopupWindow("Ayarlar Sekmesi", "Mağaza entegrasyon ilişkilerinizi tamamlayın.", InfoStatus.Blue).ShowDialog();
                }
                else
                {
                    StoreOperations storeOperations = new StoreOperations();
                    MainWindow.main.LoadContent(storeOperations);
                }

            }
            else if (clickedButton.Name == "menuBuyBox")
            {
                if (string.IsNullOrEmpty(_ayar.HBMerchantID))
                {
                    bool? result = new PopupWindow("Ayarlar Sekmesi", "Mağaza entegrasyon ilişkilerinizi tamamlayın.", InfoStatus.Blue).ShowDialog();
                }
                else
                {
                    BuyBox bb = new BuyBox();
                    MainWindow.main.LoadContent(bb);
                }
            }
        }

        //Butonların rengini default eder
        void ResetMenus()
        {
            // Every entry in MainMenu.Items is cast to MenuItem and set back to white text with a
            // transparent, zero-width border.
            foreach (MenuItem item in MainMenu.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            // Handler for the Info screen's buttons. It loads the pairing view without checking
            // the merchant ID or the matching count again, and it does not change the menu
            // highlight.
            CategoryPairings cat = new CategoryPairings();
            MainWindow.main.LoadContent(cat);
        }
    }
}
