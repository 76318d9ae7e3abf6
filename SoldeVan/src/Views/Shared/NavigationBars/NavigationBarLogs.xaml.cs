/*
 * Logs navigation bar. The constructor highlights the entry whose name matches the given string.
 * Each click clears every entry's highlight, highlights the clicked one and loads the matching log
 * page into the main window through MainWindow.main.LoadContent. A highlight is a yellow
 * foreground with a 4-pixel bottom border.
 */
using MarketPlace.Tools;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.Views.Shared.UserControls;

namespace SoldeVan.Views.Shared.NavigationBars
{
    /// <summary>
    /// Interaction logic for NavigationBarLogs.xaml
    /// </summary>
    public partial class NavigationBarLogs : UserControl
    {
        public NavigationBarLogs(string activeMenuName = "")
        {
            InitializeComponent();

            // An empty or null name leaves every entry unhighlighted; matching is an exact,
            // case-sensitive comparison with each item's Name.
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                foreach (MenuItem item in menu.Items)
                {
                    if (item.Name == activeMenuName)
                    {
                        item.Foreground = Brushes.Yellow;
                        item.BorderBrush = Brushes.Yellow;
                        item.BorderThickness = new Thickness(0, 0, 0, 4);
                    }
                }
            }
        }

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            // The reset runs before the new highlight so only the clicked entry stays marked;
            // reversing the order would clear the clicked entry too.
            RemoveBorderAllMenu();

            var menu = sender as MenuItem;
            menu.Foreground = Brushes.Yellow;
            menu.BorderBrush = Brushes.Yellow;
            menu.BorderThickness = new Thickness(0, 0, 0, 4);

            if (menu.Name == "menuProductTransferLogs")
            {
                var page = new ProductTransferLogs(null);
                MainWindow.main.LoadContent(page);
            }
            else if (menu.Name == "menuSystemLogs")
            {
                var page = new SystemLogs(null, null, null, "", null);
                MainWindow.main.LoadContent(page);
            }
        }

        /// <summary>
        /// Returns every entry to the plain style of white text and no border.
        /// </summary>
        private void RemoveBorderAllMenu()
        {
            foreach (MenuItem item in menu.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }
    }
}
