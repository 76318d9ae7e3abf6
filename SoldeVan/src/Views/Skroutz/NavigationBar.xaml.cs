/*
 * Top menu for the Skroutz views that highlights the clicked item and loads the matching view into
 * the main window. Each click handler calls SetActiveMenu, which resets every item in
 * menuNavigation through CleanActive before styling the chosen one, so only one item looks active
 * at a time. Opening orders is refused with an error popup until settings, and a token inside
 * them, have been saved.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Skroutz
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// Passing a menu item's XAML name lets the host start with that item highlighted; null or
        /// empty leaves every item in its default style.
        /// </summary>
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
            // A name that matches no element makes FindName return null, and the current highlight
            // is kept unchanged.
            var selectBtn = (MenuItem)this.FindName(menuName);
            if (selectBtn != null)
            {
                CleanActive();
                selectBtn.Foreground = Brushes.Yellow;
                selectBtn.BorderBrush = Brushes.Yellow;
                // The 4-unit bottom border is the underline that marks the active item.
                selectBtn.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayar = Statik.GetAyarlar();
            var btn = sender as MenuItem;
            SetActiveMenu(btn.Name);
            if (btn.Name == "btnSettings")
            {
                var view = new Settings();
                MainWindow.main.LoadContent(view);
            }
        }

        private void CleanActive()
        {
            foreach (MenuItem item in menuNavigation.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        private void btnOrders_Click(object sender, RoutedEventArgs e)
        {
            var ayar = Statik.GetAyarlar();

            // Both checks run before SetActiveMenu, so a refused click leaves the previously
            // active item highlighted.
            if (ayar == null)
            {
                var popup = new PopupWindow("Uyarı", "Skroutz Ayar Bilgileriniz Henüz Kaydedilmemiş", MarketPlace.Model.InfoStatus.Error).ShowDialog();
                return;
            }
            else if (string.IsNullOrEmpty(ayar.SkroutzAyar.SkroutzToken))
            {
                var popup = new PopupWindow("Uyarı", "Skroutz Token Bilginiz Henüz Kaydedilmemiş", MarketPlace.Model.InfoStatus.Error).ShowDialog();
                return;
            }
            var btn = sender as MenuItem;
            SetActiveMenu(btn.Name);

            if (btn.Name == "btnOrders")
            {
                var view = new Orders();
                MainWindow.main.LoadContent(view);
            }
        }
    }
}
