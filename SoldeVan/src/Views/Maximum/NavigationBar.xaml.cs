/*
 * Handles clicks on the navigation menu by first clearing the highlight from every menu item, then
 * marking the clicked item with a yellow foreground and bottom border. It then loads a view into
 * the main window, chosen by the clicked item's Name. The settings item loads Settings. The
 * category item first counts Trendyol pairings through DBIslemleri. When that count is zero, it
 * shows an Info view whose two buttons lead to CategoryPairings through btnCategoryOpen_Click.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Maximum
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        public NavigationBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared click handler for menu items; a sender whose Name matches neither branch is only
        /// highlighted, and no view is loaded.
        /// </summary>
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Clearing every item before highlighting keeps exactly one item marked as selected.
            AllUnselect();
            var menu = sender as MenuItem;
            menu.Foreground = Brushes.Yellow;
            menu.BorderBrush = Brushes.Yellow;
            // Only the bottom edge is 4 units thick, which draws an underline beneath the clicked
            // item.
            menu.BorderThickness = new Thickness(0, 0, 0, 4);
            if(menu.Name == "btnSettings")
            {
                Views.Maximum.Settings settings = new Settings();
                MainWindow.main.LoadContent(settings);
            }
            else if(menu.Name == "btnCategoryOpen")
            {
                // A count of zero means no Trendyol pairings exist, so the Info view is shown
                // instead of an empty pairings screen.
                if (DBIslemleri.EslestirmeSay(MarketPlace.Model.EntegrasyonTipi.Trendyol) == 0)
                {
                    Views.Shared.Info info = new Views.Shared.Info(new InfoWindowViewModel()
                    {
                        Title = "Kategori Bulunamadı.",
                        SubTitle = "Trendyol Kategorileri Bulunmuyor.\nKategori için Trendyol Ayarları menüsüne giderek, eşleme yapabilirsiniz.\nYahut Seçili ürünlerin kategorilerini yönetebilirsiniz.",
                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "KATEGORİ AÇ",
                        Content = "?",
                        ClickHelpButton = btnCategoryOpen_Click
                    });
                    MainWindow.main.LoadContent(info);
                }
                else
                {
                    Views.Maximum.CategoryPairings categoryPairings = new CategoryPairings();
                    MainWindow.main.LoadContent(categoryPairings);
                }
            }
        }

        private void AllUnselect()
        {
            // Each entry in navMenu.Items is cast to MenuItem and reset to a transparent,
            // zero-width border with white text.
            foreach (MenuItem menu in navMenu.Items)
            {
                menu.BorderBrush = Brushes.Transparent;
                menu.BorderThickness = new Thickness(0, 0, 0, 0);
                menu.Foreground = Brushes.White;
            }
        }

        /// <summary>
        /// Both Info buttons route here, so CategoryPairings opens without the pairing count being
        /// checked again.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            Views.Maximum.CategoryPairings categoryPairings = new CategoryPairings();
            MainWindow.main.LoadContent(categoryPairings);
        }
    }
}
