/*
 * Order-tracking navigation bar that highlights an entry on creation and on click, and loads the
 * order page tied to the clicked entry into the main window. The accounting report entry's
 * visibility is decided once in the constructor from StaticVariables.activePlatforms, so later
 * changes to that list do not show or hide it. Clicks reset all entries to white with no border
 * before marking the clicked one, keeping a single entry highlighted.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.Views.Shared.UserControls;

namespace SoldeVan.Views.Shared.NavigationBars
{
    /// <summary>
    /// Interaction logic for NavigationBarOrderTracking.xaml
    /// </summary>
    public partial class NavigationBarOrderTracking : UserControl
    {
        /// <summary>
        /// Highlights the entry named by activeMenuName, then shows the accounting report entry
        /// only when an active platform is Ptt or CalderelCollect.
        /// </summary>
        public NavigationBarOrderTracking(string activeMenuName = "")
        {
            InitializeComponent();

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

            // Hidden by default, so an empty platform list leaves it collapsed; the loop below
            // only ever switches it on.
            menuAccountingReport.Visibility = Visibility.Collapsed;

            for (int i = 0; i < StaticVariables.activePlatforms.Count; i++)
            {
                // Platforms are compared through their combobox values rather than directly, and
                // the loop stops at the first match.
                var value = StaticVariables.activePlatforms[i].GetComboboxValue();
                if (value == EntegrasyonTipi.PttAVM.GetComboboxValue() || value == EntegrasyonTipi.Calderel.GetComboboxValue())
                {
                    menuAccountingReport.Visibility = Visibility.Visible;
                    break;
                }
            }
        }

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            RemoveBorderAllMenu();

            // The handler assumes the sender is one of this bar's MenuItem entries.
            var menu = sender as MenuItem;
            menu.Foreground = Brushes.Yellow;
            menu.BorderBrush = Brushes.Yellow;
            menu.BorderThickness = new Thickness(0, 0, 0, 4);

            // A name matching no branch only moves the highlight and loads nothing.
            if (menu.Name == "menuNotOrderTransfers")
            {
                var page = new NotOrderTransfers();
                MainWindow.main.LoadContent(page);
            }
            else if (menu.Name == "menuOrderCancelTransfers")
            {
                var page = new OrderCancel();
                // These pages report through pageVisible whether they can be shown; when it is
                // false an error popup appears instead and the current content stays in place.
                if (page.pageVisible)
                    MainWindow.main.LoadContent(page);
                else
                    new PopupWindow("Hata", "Talep ettiğiniz sayfa bulunamadı", InfoStatus.Error).Show();
            }
            else if (menu.Name == "menuOrderInvoiceLinkTransfers")
            {
                var page = new OrderInvoiceLink();
                if (page.pageVisible)
                    MainWindow.main.LoadContent(page);
                else
                    new PopupWindow("Hata", "Talep ettiğiniz sayfa bulunamadı", InfoStatus.Error).Show();
            }
            else if (menu.Name == "menuMarketplaceOrderList")
            {
                var page = new MarketplaceOrders();
                MainWindow.main.LoadContent(page);
            }
            else if(menu.Name == "menuAccountingReport")
            {
                var page = new AccountingReport();
                MainWindow.main.LoadContent(page);
            }
        }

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
