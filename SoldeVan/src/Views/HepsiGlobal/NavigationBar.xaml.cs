/*
 * Navigation bar for the Hepsi Global screens: it highlights the chosen menu item and swaps the
 * main window's content. The constructor can preselect an item by its XAML name. The click handler
 * resets every item's styling, highlights the clicked item, then branches on its name. Settings
 * opens directly. The category item first checks for a stored bearer token and existing pairings,
 * then shows either a guidance page or the pairing screen.
 */
using MarketPlace.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiGlobal
{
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

            // An unknown name makes FindName return null and nothing changes, but a named element
            // that is not a MenuItem makes the cast throw.
            MenuItem menuItem = (MenuItem)this.FindName(menuName);
            if (menuItem != null)
            {
                // Reset first so that only one item stays yellow.
                ResetActiveMenu();

                // Seçili olan menüyü sarı yap
                menuItem.Foreground = Brushes.Yellow;

                // Seçili olan menüyü alt kenarlık ile de vurgula
                menuItem.BorderBrush = Brushes.Yellow;
                menuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {


            // Settings are read for every click, though only the category branch uses them.
            BLAyar ayar = BL.Statik.GetAyarlar();

            MenuItem menuItem = sender as MenuItem;
            // The highlight is applied before any check, so the category item stays highlighted
            // even when the warning below returns early.
            SetActiveMenu(menuItem.Name);

            if (menuItem.Name == "btnSettings")
            {
                Settings control = new Settings();
                MainWindow.main.LoadContent(control);
            }
            else if (menuItem.Name == "mCategory")
            {
                // With a null or empty token, a modal warning is shown and the current content is
                // kept.
                if (string.IsNullOrEmpty(ayar.HepsiGlobalBearerToken))
                {
                    PopupWindow popupWindow = new PopupWindow("Uyarı", "Lütfen öncelikli olarak Hepsi Global  hesabınıza bağlanın.", InfoStatus.Message);
                    popupWindow.ShowDialog();
                    return;
                }

                // With no Hepsi Global pairings, an info page opens whose main and help buttons
                // both lead to the pairing screen.
                if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.HepsiGlobal) == 0)
                {
                    InfoWindowViewModel infoView = new InfoWindowViewModel()
                    {
                        Title = "Kategori",
                        SubTitle = "Hepsi Global platformu ile entegre olabilmeniz için kategori eşleştirmesi yapmanız gerekmektedir. Lütfen kategorileri eşleştirin.",
                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "Kategori Aç",
                        Content = "Bu sayfada Calderel üzerinden yapmış olduğunuz her kategoriyi Hepsi Global kategorileri ile eşleştirebilirsiniz.",
                        ClickHelpButton = btnCategoryOpen_Click
                    };

                    Info info = new Info(infoView);
                    MainWindow.main.LoadContent(info);
                }
                else
                {
                    CategoryPairings categoryPairings = new CategoryPairings();
                    MainWindow.main.LoadContent(categoryPairings);
                }


            }
        }

        private void ResetActiveMenu()
        {
            // Each item is cast to MenuItem, so any other item type in the menu would throw here.
            foreach (MenuItem otherMenu in menuNavigation.Items)
            {
                otherMenu.BorderBrush = Brushes.Transparent;
                otherMenu.BorderThickness = new Thickness(0, 0, 0, 0);
                otherMenu.Foreground = Brushes.White;
            }
        }

   
        /// <summary>
        /// Opens the same screen as the category branch's else case.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings categoryPairings = new CategoryPairings();
            MainWindow.main.LoadContent(categoryPairings);
        }
    }
}
