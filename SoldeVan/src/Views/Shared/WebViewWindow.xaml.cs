/*
 * Window that navigates its embedded browser to the given URL on creation and closes itself when
 * its close menu entry is clicked.
 */
using System.Windows;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Interaction logic for WebViewWindow.xaml
    /// </summary>
    public partial class WebViewWindow : Window
    {
        public WebViewWindow(string loadUrl)
        {
            InitializeComponent();

            webBrowser.Navigate(loadUrl);
        }

        private void menuClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
