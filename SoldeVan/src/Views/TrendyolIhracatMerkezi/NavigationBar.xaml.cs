/*
 * Provides a navigation bar that highlights one menu item and swaps the main window's content
 * according to which item was clicked. The constructor can highlight an item by name up front, and
 * menu clicks share one handler that highlights the sender and then routes on its Name. The
 * integration settings item opens whatever the stored ApiKey holds, while the other routed items
 * show a warning popup instead when it is empty. For the matching item, DBIslemleri.EslestirmeSay
 * decides between an Info view whose buttons lead to CategoryPairings and CategoryPairings itself.
 */
namespace SoldeVan.Views.TrendyolIhracatMerkezi
{
    using SoldeVan.BL;
    using SoldeVan.Views.Shared;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using MarketPlace.Model;

    /// <summary>
    /// NavigationBar.xaml etkileşim mantığı
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                SetActiveMenu(activeMenuName);
            }
        }

        private void SetActiveMenu(string menuName)
        {
            // An unknown name gives null and leaves the current highlight as it is, while an
            // element of that name that is not a MenuItem makes the cast throw.
            var menuItem = (MenuItem)this.FindName(menuName);
            if (menuItem != null)
            {
                // Clearing every item first keeps at most one item with the yellow bottom border.
                ResetMenuColors();

                menuItem.Foreground = Brushes.Yellow;
                menuItem.BorderBrush = Brushes.Yellow;
                menuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            BLAyar BLSetting = Statik.GetAyarlar();
            MenuItem clickedMenu = sender as MenuItem;
            // The highlight is applied before the ApiKey check, so a blocked item still shows as
            // active after the warning closes.
            SetActiveMenu(clickedMenu.Name);

            if (clickedMenu.Name == "btnEntegrasyonAyarlari")
            {
                Settings settingsView = new Settings();
                MainWindow.main.LoadContent(settingsView);
                return;
            }

            if (string.IsNullOrEmpty(BLSetting.TrendyolIhracatMerkeziAyar.ApiKey))
            {
                PopupWindow popup = new PopupWindow("Uyarı", "Trendyol Yurt Dışı ayarları girilmediğinden bu sayfaya erişemezsiniz.", InfoStatus.Warning);
                popup.ShowDialog();
                return;
            }

            // Names other than the two handled here only change the highlight and leave the loaded
            // content unchanged.
            if (clickedMenu.Name == "btnEslestirme")
            {
                // A count of zero opens the Info view, whose main and help buttons both run
                // btnCategoryOpen_Click.
                if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.TrendyolIhracatMerkezi) == 0)
                {
                    Info newView = new Info(new BL.InfoWindowViewModel()
                    {
                        Title = "Trendyol Yurt Dışı - Kategori Eşleştirme",
                        SubTitle = "Yukarıdaki butona tıklayarak Trendyol Yurt Dışı kategorilerini çekin ve Calderel kategorileri ile eşleştirin.",
                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "Trendyol Kategori",
                        Content = "Trendyol Api'sinden şu an kategorilerinizi çekemediniz. Yeniden denemek ister misiniz?",
                        ClickHelpButton = btnCategoryOpen_Click
                    });

                    MainWindow.main.LoadContent(newView);
                }
                else
                {
                    CategoryPairings newView = new CategoryPairings();
                    MainWindow.main.LoadContent(newView);
                }
            }
            else if (clickedMenu.Name == "btnPaketleri")
            {
                Packages newView = new Packages();
                MainWindow.main.LoadContent(newView);
            }
        }

        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            // Loads the brand view for this integration type without changing the highlighted
            // item.
            MarkaEslestir newView = new MarkaEslestir(EntegrasyonTipi.TrendyolIhracatMerkezi);
            MainWindow.main.LoadContent(newView);
        }

        private void ResetMenuColors()
        {
            // Only the items directly in menuNavigation are reset, and nested submenu items are
            // not visited.
            foreach (MenuItem item in menuNavigation.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            };
        }

        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            // Opens the pairing view directly, skipping the count check used by the menu handler.
            CategoryPairings newView = new CategoryPairings();
            MainWindow.main.LoadContent(newView);
        }
    }
}
