/*
 * Hosts a menu bar over a content area: clicking a menu item underlines it in yellow and, when its
 * name matches the localized text from Lang(151527), swaps a new CargoBulkTransaction view into
 * contentHost. The static field exposes the most recently constructed instance.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ProductTransfer;

namespace SoldeVan.Views.Shared.UserControls
{
    public partial class BulkTransactions : UserControl
    {
        internal static BulkTransactions mainBulkTransactionHb;

        public BulkTransactions()
        {
            // Set before InitializeComponent, so the static reference exists even while the XAML
            // is still loading.
            mainBulkTransactionHb = this;
            InitializeComponent();
        }

        public void LoadContent(UserControl userControl)
        {
            // Clearing first keeps at most one hosted view at a time.
            contentHost.Children.Clear();
            contentHost.Children.Add(userControl);
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            var menuItem = sender as MenuItem;
            HighlightMenuItem(menuItem.Name);
            if (menuItem.Name == SoldeVan.BL.Helper.Lang(151527))
            {
                var cargoBulkTransaction = new CargoBulkTransaction();
                LoadContent(cargoBulkTransaction);
            }
        }

        private void HighlightMenuItem(string name)
        {
            // Looks the item up by its XAML name; unknown names leave every item's styling
            // untouched.
            var menuItem = (MenuItem)FindName(name);
            if (menuItem != null)
            {
                // Resetting first ensures only the clicked item stays highlighted.
                ResetMenuItems();
                menuItem.Foreground = Brushes.Yellow;
                menuItem.BorderBrush = Brushes.Yellow;
                menuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void ResetMenuItems()
        {
            // Every entry in mainMenu.Items is cast to MenuItem.
            foreach (MenuItem item in mainMenu.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0);
                item.Foreground = Brushes.White;
            }
        }
    }
}
