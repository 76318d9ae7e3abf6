/*
 * Implements a WPF navigation bar that highlights one menu item and swaps the main window's
 * content to a matching screen. The constructor and every click pass through SetActiveMenuItem,
 * which clears the styling of all items in Menus before underlining the chosen one. The shared
 * click handler branches on the sender's name. The two pairing items first require Vodafone
 * credentials in the settings and show a warning popup if either is missing. They then load the
 * pairing screen directly, or an Info screen whose buttons reach it through btnBrandOpen_Click or
 * btnCategoryOpen_Click.
 */
using MarketPlace.Model;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;

namespace SoldeVan.Views.Vodafone
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// The optional activeMenuName must match an element name from the XAML; null or empty
        /// leaves every item with its XAML styling.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            // This must run before SetActiveMenuItem, because FindName and Menus only resolve once
            // the XAML is loaded.
            InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName))
                SetActiveMenuItem(activeMenuName);
        }
        private void SetActiveMenuItem(string activeMenuName)
        {
            // An unknown name gives null, so nothing changes and the previous highlight stays; a
            // named element that is not a MenuItem makes the cast throw InvalidCastException.
            MenuItem item = (MenuItem)this.FindName(activeMenuName);
            if (item != null)
            {
                // The reset comes first so that exactly one item in Menus is highlighted, and the
                // yellow 4-unit bottom border acts as an underline.
                GeneralReset();
                item.Foreground = Brushes.Yellow;
                item.BorderBrush = Brushes.Yellow;
                item.BorderThickness = new System.Windows.Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var settings = Statik.GetAyarlar();
            // The handler must only be attached to MenuItems, since "as" yields null for other
            // senders and reading Name would then throw.
            MenuItem menuItem = sender as MenuItem;
            // Menu items are told apart by their x:Name; all three items share this handler.
            SetActiveMenuItem(menuItem.Name);
            // A name matching none of the three branches only moves the highlight and leaves the
            // content unchanged.
            if (menuItem.Name == nameof(btnSettings))
            {
                Settings overview = new Settings();
                SoldeVan.Views.Shared.MainWindow.main.LoadContent(overview);
            }
            else if (menuItem.Name == nameof(btnCategory))
            {
                // If either value is empty, a modal warning appears and the current content stays,
                // although the item has already been highlighted.
                if (string.IsNullOrEmpty(settings.VodafoneUsername) || string.IsNullOrEmpty(settings.VodafonePassword))
                {
                    Views.Shared.PopupWindow popupWindow = new Views.Shared.PopupWindow(Statik.Dil[tlKey.STR_INFO_TÜM_ÜLKELER_ICIN_BILGI_GIRMELISINIZ], Statik.Dil[tlKey.STR_EMPTY_GAINSOFT_AUTHENTICATION], InfoStatus.WARNING);
                    popupWindow.ShowDialog();
                }
                else
                {
                    var markas = DBLocal.SelectCalderelMarka(0, 0, "");
                    // The brand screen opens only if at least one record has a non-empty
                    // VodafoneValue; three records all with empty VodafoneValue lead to the Info
                    // screen instead.
                    if (markas != null && markas.Count > 0 && markas.Any(x => !string.IsNullOrEmpty(x.VodafoneValue)))
                    {
                        Views.Shared.MarkaEslestir markaEslestir = new Views.Shared.MarkaEslestir(EntegrasyonTipi.Vodafone);
                        SoldeVan.Views.Shared.MainWindow.main.LoadContent(markaEslestir);
                    }
                    else
                    {
                        // Both the main button and the help button route to btnBrandOpen_Click, so
                        // the user can still reach MarkaEslestir from here.
                        Views.Shared.Info info = new Views.Shared.Info(new BL.InfoWindowViewModel
                        {
                            Title = Statik.Dil[tlKey.STR_MARKA_BASLIK],
                            SubTitle = Statik.Dil[tlKey.STR_MARKA_ESLESTIR_BASLIK],
                            ClickButton = btnBrandOpen_Click,
                            ClickButtonContent = Statik.Dil[tlKey.STR_MARKA_GIT],
                            Content = Statik.Dil[tlKey.STR_MARKA_ESLESTIR_ALTBASLIK],
                            ClickHelpButton = btnBrandOpen_Click
                        });
                        SoldeVan.Views.Shared.MainWindow.main.LoadContent(info);
                    }
                }
            }
            else if (menuItem.Name == nameof(btnCategory2))
            {
                if (string.IsNullOrEmpty(settings.VodafoneUsername) || string.IsNullOrEmpty(settings.VodafonePassword))
                {
                    Views.Shared.PopupWindow popupWindow = new Views.Shared.PopupWindow(Statik.Dil[tlKey.STR_INFO_TÜM_ÜLKELER_ICIN_BILGI_GIRMELISINIZ], Statik.Dil[tlKey.STR_EMPTY_GAINSOFT_AUTHENTICATION], InfoStatus.WARNING);
                    popupWindow.ShowDialog();
                }
                else
                {
                    // A count of zero shows the Info screen, while any count above zero opens
                    // CategoryPairings directly.
                    if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.Vodafone) == 0)
                    {
                        Views.Shared.Info info = new Views.Shared.Info(new BL.InfoWindowViewModel
                        {
                            Title = Statik.Dil[tlKey.STR_MARKA_BASLIK],
                            SubTitle = Statik.Dil[tlKey.STR_CATEGORY_ESLESTIR_BASLIK],
                            ClickButton = btnCategoryOpen_Click,
                            ClickButtonContent = Statik.Dil[tlKey.STR_CATEGORY_GIT],
                            Content = Statik.Dil[tlKey.STR_CATEGORY_ESLESTIR_ALTBASLIK],
                            ClickHelpButton = btnCategoryOpen_Click
                        });
                        SoldeVan.Views.Shared.MainWindow.main.LoadContent(info);
                    }
                    else
                    {
                        CategoryPairings category = new CategoryPairings();
                        SoldeVan.Views.Shared.MainWindow.main.LoadContent(category);
                    }
                }
            }
        }
        private void GeneralReset()
        {
            // Each entry is cast to MenuItem, so any other control placed in Menus.Items would
            // throw here.
            foreach (MenuItem item in Menus.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new System.Windows.Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }
        /// <summary>
        /// Opens MarkaEslestir without the credential or record checks made in the click handler.
        /// </summary>
        private void btnBrandOpen_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Views.Shared.MarkaEslestir markaEslestir = new Views.Shared.MarkaEslestir(EntegrasyonTipi.Vodafone);
            SoldeVan.Views.Shared.MainWindow.main.LoadContent(markaEslestir);
        }
        /// <summary>
        /// Opens CategoryPairings without checking credentials or the pairing count.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            CategoryPairings category2 = new CategoryPairings();
            SoldeVan.Views.Shared.MainWindow.main.LoadContent(category2);
        }
    }
}
