/*
 * Renders a menu bar, marks one item as active and swaps the main window's content according to
 * the item clicked. The constructor can preselect an item by its XAML name. SetActiveMenu clears
 * the items in mainMenu through ResetMenuItems before styling the chosen one, so earlier
 * highlights are removed. For one menu item, the click handler checks the stored supplier ID and
 * API key, then the number of existing CicekSepeti pairings, before choosing between a popup, an
 * Info page and the CategoryPairings page.
 */
#pragma warning disable CS1591

namespace SoldeVan.Views.CicekSepeti
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    
    /// <summary>
    /// NavigationBar
    /// </summary>
    public partial class NavigationBar : System.Windows.Controls.UserControl
    {
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();
            
            // A null or empty name skips highlighting, so every item keeps its XAML styling.
            if (!String.IsNullOrEmpty(activeMenuName))
            {
                SetActiveMenu(activeMenuName);
            }
        }

        private void SetActiveMenu(string menuName)
        {
            // FindName searches this control's name scope; an unknown name gives null and nothing
            // is restyled.
            MenuItem menuItem = (MenuItem)this.FindName(menuName);

            if (menuItem != null)
            {
                // The reset runs only when a match was found, so a bad name leaves the current
                // highlight in place.
                ResetMenuItems();
                menuItem.Foreground = Brushes.Yellow;
                menuItem.BorderBrush = Brushes.Yellow;
                // Only the bottom edge gets a 4-unit border, drawn as a yellow underline.
                menuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            var settings = SoldeVan.BL.Statik.GetAyarlar();
            MenuItem menuItem = sender as MenuItem;
            SetActiveMenu(menuItem.Name);

            // An item whose name matches neither returned string is highlighted but loads nothing.
            if (menuItem.Name == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(91860))
            {
                Settings settingsPage = new Settings();
                Shared.MainWindow.main.LoadContent(settingsPage);
            }
            else if (menuItem.Name == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(92517))
            {
                // Either a zero supplier ID or an empty API key blocks navigation; the modal popup
                // appears and no page is loaded.
                if (settings.CSSupplierID == 0 || string.IsNullOrEmpty(settings.CSApiKey))
                {
                    new SoldeVan.Views.Shared.PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(190316), MarketPlace.Model.InfoStatus.Waiting).ShowDialog();
                }
                else
                {
                    // With no stored pairings, an Info page is loaded whose two buttons both lead
                    // to btnCategoryOpen_Click.
                    if (SoldeVan.BL.DBIslemleri.EslestirmeSay(MarketPlace.Model.EntegrasyonTipi.CicekSepeti) == 0)
                    {
                        SoldeVan.Views.Shared.Info info = new SoldeVan.Views.Shared.Info(new SoldeVan.BL.InfoWindowViewModel
                        {
                            Title = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(74348),
                            SubTitle = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(92538),
                            ClickButton = btnCategoryOpen_Click,
                            ClickButtonContent = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(92621),
                            Content = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(92648),
                            ClickHelpButton = btnCategoryOpen_Click
                        });
                        SoldeVan.Views.Shared.MainWindow.main.LoadContent(info);
                    }
                    else
                    {
                        CategoryPairings categoryPairings = new CategoryPairings();
                        SoldeVan.Views.Shared.MainWindow.main.LoadContent(categoryPairings);
                    }
                }
            }
        }

        private void ResetMenuItems()
        {
            foreach (MenuItem item in mainMenu.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings categoryPairings = new CategoryPairings();
            SoldeVan.Views.Shared.MainWindow.main.LoadContent(categoryPairings);
        }
    }
}
