using System.Windows;
using System.Windows.Controls;

namespace SoldeVan.Views.Shared.UserControls
{
    /// <summary>
    /// The order-tracking bar's marketplace order list: hosts the body of PazaryeriSiparisListesiWindow
    /// (list a marketplace's orders, send the selected ones to the store) inside the main window.
    /// The window keeps its handlers; it is closed without ever being shown.
    /// </summary>
    public class MarketplaceOrders : UserControl
    {
        public MarketplaceOrders()
        {
            var window = new PazaryeriSiparisListesiWindow();
            var body = (UIElement)window.Content;
            window.Content = null;
            window.Close();
            Content = body;
        }
    }
}
