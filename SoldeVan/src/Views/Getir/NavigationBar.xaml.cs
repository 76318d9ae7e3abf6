/*
 * Provides the Getir section's menu bar. The menu item named in the constructor, or the item that
 * was clicked, is highlighted, and the matching page is loaded into the main window through
 * MainWindow.main.LoadContent. The category pairing and product pages open only when the stored
 * settings hold a non-empty MagazaId.
 */
using MarketPlace.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Getir
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        public NavigationBar(string activeMenuName = null)
        {
            this.InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                SetActiveMenu(activeMenuName);
            }
        }

        private void SetActiveMenu(string activeMenuName)
        {
            // FindName gives null for an unknown name, so nothing changes in that case. A named
            // element that is not a MenuItem makes the cast throw.
            MenuItem activeMenu = (MenuItem)FindName(activeMenuName);
            if (activeMenu != null)
            {
                // All styles are cleared first, so only one entry in menuNavigation keeps the
                // yellow underline.
                ResetMenuStyles();
                activeMenu.Foreground = Brushes.Yellow;
                activeMenu.BorderBrush = Brushes.Yellow;
                activeMenu.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            BLAyar ayar = Statik.GetAyarlar();
            MenuItem btn = sender as MenuItem;
            // The item is highlighted before the MagazaId check, so it stays highlighted even when
            // the error popup returns early.
            SetActiveMenu(btn.Name);

            // The branch depends on the element names declared in the XAML, so a renamed menu item
            // falls through with no page loaded.
            if (btn.Name == "btnSettings")
            {
                Settings statusPage = new Settings();
                MainWindow.main.LoadContent(statusPage);
            }
            else if (btn.Name == "btnCategoryPairings")
            {
                // The popup is modal, so the user must close it before the current page can be
                // used again.
                if (string.IsNullOrEmpty(ayar.GetirAyar.MagazaId))
                {
                    PopupWindow popup = new PopupWindow("Hata!", "Lütfen önce Mağaza ID'yi kaydedin!", InfoStatus.Error);
                    popup.ShowDialog();
                    return;
                }

                CategoryPairings category = new CategoryPairings();
                MainWindow.main.LoadContent(category);
            }
            else if (btn.Name == "btnProductProcesses")
            {
                if (string.IsNullOrEmpty(ayar.GetirAyar.MagazaId))
                {
                    PopupWindow popup = new PopupWindow("Hata!", "Lütfen önce Mağaza ID'yi kaydedin!", InfoStatus.Error);
                    popup.ShowDialog();
                    return;
                }

                ProductProcesses productProcesses = new ProductProcesses();
                MainWindow.main.LoadContent(productProcesses);
            }
        }

        private void ResetMenuStyles()
        {
            // Every entry in Items is cast to MenuItem by the foreach statement.
            foreach (MenuItem item in menuNavigation.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        /// <summary>
        /// Unlike the branch in btnSettings_Click, this handler skips both the MagazaId check and
        /// the highlight.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings categoryPairings = new CategoryPairings();
            MainWindow.main.LoadContent(categoryPairings);
        }

        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            MarkaEslestir marka = new MarkaEslestir(EntegrasyonTipi.getir);
            MainWindow.main.LoadContent(marka);
          
        }
    }
}
