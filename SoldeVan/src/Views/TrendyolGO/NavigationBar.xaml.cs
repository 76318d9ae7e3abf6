/*
 * Runs the WPF menu bar for the TrendyolGO section. It highlights the chosen menu item and asks
 * the main window to show the page for that item. The constructor can preselect an item by name.
 * One shared click handler picks a page from the clicked item's Name. For the commission entry, it
 * first checks the stored supplier settings and existing brand matches, then opens either the
 * brand matching page, an info page or a popup.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.TrendyolGO
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// If activeMenuName is null or empty, every item keeps its look from the XAML.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                SelectMenu(activeMenuName);
            }
        }

        private void SelectMenu(string _menuName)
        {
            // FindName returns null for an unknown name, so an unmatched name leaves the current
            // highlight as it was.
            MenuItem menuItem = (MenuItem)FindName(_menuName);
            if (menuItem != null)
            {
                // The reset runs first so that only one item ever shows yellow text and a 4-pixel
                // yellow bottom border.
                DesignMenuReset();
                menuItem.Foreground = Brushes.Yellow;
                menuItem.BorderBrush = Brushes.Yellow;
                menuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            MarketPlace.Model.BLAyar ayar = Statik.GetAyarlar();
            MenuItem menuItem = sender as MenuItem;
            // The item is highlighted before the branches run, so a name matching no branch is
            // still highlighted but loads no page.
            SelectMenu(menuItem.Name);
            if (menuItem.Name == "menuSettings")
            {
                Settings systemSettings = new Settings();
                MainWindow.main.LoadContent(systemSettings);
            }
            else if (menuItem.Name == "menuCommissionInfo")
            {
                // All three values must be present: a nonzero supplier ID and a non-empty username
                // and password. Otherwise the handler only shows the popup below.
                if (ayar.TYGOSupplierID != 0 && (!string.IsNullOrEmpty(ayar.TYGOUsername) && !string.IsNullOrEmpty(ayar.TYGOPassword)))
                {
                    // The matching page opens only if at least one brand row has a non-empty
                    // TyGOValue. A null list, an empty list, or rows with no such value fall
                    // through to the info page.
                    var responseBrands = DBLocal.SelectCalderelMarka(0, 0, "");
                    if (responseBrands != null)
                    {
                        if (responseBrands.Count > 0)
                        {
                            if (responseBrands.Any(i => !string.IsNullOrEmpty(i.TyGOValue)))
                            {
                                MarkaEslestir markaEslestir = new MarkaEslestir(MarketPlace.Model.EntegrasyonTipi.TrendyolGO);
                                MainWindow.main.LoadContent(markaEslestir);
                                return;
                            }
                        }
                    }
                    // Both buttons on this info page call btnBrandOpen_Click, which opens the
                    // brand page without checking for matches again.
                    Info information = new Info(new InfoWindowViewModel()
                    {
                        Title = "Henüz bir marka eşleştirmesi yapmadınız.",
                        SubTitle = "Trendyol.com'daki markaların listelendiği nested listview ögesindeki markalar ile entegrasyon yapmakta olduğunuz sistemdeki markaları aşağıda listelenen 'Marka Listesi' bölümünden eşleştiriniz.",
                        ClickButton = btnBrandOpen_Click,
                        ClickButtonContent = "Marka Eşleştirme Sayfasını Aç",
                        Content = "Marka eşleştirmelerinizi güncel tutmak hem komisyon hesaplamalarınızın doğru hesaplanması hem de sistemdeki sağlıklı marka isimlendirme standartlarınız için önemlidir.",
                        ClickHelpButton = btnBrandOpen_Click
                    });
                    MainWindow.main.LoadContent(information);
                }
                else
                {
                    new PopupWindow("Bilgi", "Tedarikçi bilgilerinizi girmediniz.", MarketPlace.Model.InfoStatus.Info).ShowDialog();
                }
            }
            else if (menuItem.Name == "btnCategories")
            {
                CategoryPairings categories = new CategoryPairings();
                MainWindow.main.LoadContent(categories);
            }
            else if (menuItem.Name == "menuLoadSchedule")
            {
                AppointmentDelivery appointmentDelivery = new AppointmentDelivery();
                MainWindow.main.LoadContent(appointmentDelivery);
            }
        }

        private void DesignMenuReset()
        {
            foreach (MenuItem item in menu.Items)
            {
                // These values restore the unselected look that SelectMenu overrides.
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            // Opens the same page as the btnCategories branch but leaves the menu highlight
            // unchanged.
            CategoryPairings categoryPairings = new CategoryPairings();
            MainWindow.main.LoadContent(categoryPairings);
        }

        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            // Leaves the menu highlight unchanged, unlike the branch in btnSettings_Click that
            // opens this page.
            MarkaEslestir markaEslestir = new MarkaEslestir(MarketPlace.Model.EntegrasyonTipi.TrendyolGO);
            MainWindow.main.LoadContent(markaEslestir);
        }
    }
}
