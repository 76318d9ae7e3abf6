/*
 * Provides the Radium navigation bar, which highlights one menu item and replaces the main
 * window's content when an item is clicked. The constructor and the shared click handler both go
 * through SetActiveMenu, which clears every top-level item with ResetMenuStyles and then marks the
 * chosen one. The click handler branches on the clicked item's Name. Every branch except miAyarlar
 * needs a stored RadiumUserName and RadiumPassword and otherwise shows a modal popup and stops.
 * Each page is shown by handing it to MainWindow.main.LoadContent.
 */
using MarketPlace.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Radium
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// activeMenuName is the XAML name of a menu item; null or empty leaves every item with its
        /// XAML styling.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();

            if (!string.IsNullOrEmpty(activeMenuName))
            {
                // This runs after InitializeComponent because FindName only finds elements that
                // the XAML has already created.
                SetActiveMenu(activeMenuName);
            }
        }

        /// <summary>
        /// Menünün varsayılan style'ına ek olarak dinamik stilleri kullanmak istersek, 
        /// reset metodu ile tüm menüleri önce resetlememiz/temizlememiz gerekir
        /// </summary>
        private void SetActiveMenu(string activeMenuName)
        {
            // FindName returns null for an unknown name, which leaves all styles untouched; an
            // element that exists but is not a MenuItem makes the cast throw.
            MenuItem activeMenuItem = (MenuItem)this.FindName(activeMenuName);

            if (activeMenuItem != null)
            {
                // Clearing all items first keeps exactly one item highlighted, so the previously
                // active item does not stay yellow.
                ResetMenuStyles();
                activeMenuItem.Foreground = Brushes.Yellow;
                activeMenuItem.BorderBrush = Brushes.Yellow;
                activeMenuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Settings are read once per click, before branching, and are shared by the credential
            // checks in each branch.
            BLAyar ayar = Statik.GetAyarlar();
            var selectedMenu = sender as MenuItem;
            // The highlight is applied before any credential check, so an item whose page is
            // refused still appears active.
            SetActiveMenu(selectedMenu.Name);

            if (selectedMenu.Name == "miAyarlar")
            {
                var page = new Settings();
                MainWindow.main.LoadContent(page);
            }
            else if (selectedMenu.Name == "miKategoriEslestirme")
            {
                if (string.IsNullOrEmpty(ayar.RadiumUserName) || string.IsNullOrEmpty(ayar.RadiumPassword))
                {
                    // ShowDialog blocks until the popup closes; the return then leaves the current
                    // content in place.
                    var popup = new PopupWindow("Geçersiz Giriş", "Lütfen giriş bilgilerini dükkanınıza göre güncelledikten sonra menülere erişim sağlayınız..", InfoStatus.Informations).ShowDialog();
                    return;
                }
                MarketPlace.Model.EntegrasyonTipi brand = MarketPlace.Model.EntegrasyonTipi.Radium;
                // When no Radium pairings are stored, an Info page is shown whose main and help
                // buttons both open CategoryPairings through btnCategoryOpen_Click; any non-zero
                // count opens CategoryPairings directly.
                if (DBIslemleri.EslestirmeSay(brand) == 0)
                {
                    var page = new Info(new InfoWindowViewModel()
                    {
                        Title = "Kategori Eşleştirme",
                        SubTitle = "Eşleştirme Tanımı Yapılmamış!",
                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "Eşleştirme Yap",
                        Content = "Henüz kategori eşleştirme tanımı yapmamışsınız. Ürünlerinizi Radium platformuna aktarabilmek için kategori eşleştirmelerinizi tamamlayınız.",
                        ClickHelpButton = btnCategoryOpen_Click
                    });
                    MainWindow.main.LoadContent(page);
                }
                else
                {
                    var page = new CategoryPairings();
                    MainWindow.main.LoadContent(page);
                }
            }
            else if (selectedMenu.Name == "miOrders")
            {
                if (string.IsNullOrEmpty(ayar.RadiumUserName) || string.IsNullOrEmpty(ayar.RadiumPassword))
                {
                    var popup = new PopupWindow("Geçersiz Giriş", "Lütfen giriş bilgilerini dükkanınıza göre güncelledikten sonra menülere erişim sağlayınız..", InfoStatus.Informations).ShowDialog();
                    return;
                }
                var page = new Orders();
                MainWindow.main.LoadContent(page);
            }
            else if (selectedMenu.Name == "miStockList")
            {
                if (string.IsNullOrEmpty(ayar.RadiumUserName) || string.IsNullOrEmpty(ayar.RadiumPassword))
                {
                    var popup = new PopupWindow("Geçersiz Giriş", "Lütfen giriş bilgilerini dükkanınıza göre güncelledikten sonra menülere erişim sağlayınız..", InfoStatus.Informations).ShowDialog();
                    return;
                }
                var page = new StockCheck();
                MainWindow.main.LoadContent(page);
            }
            else if (selectedMenu.Name == "miReturnList")

            {
                if (string.IsNullOrEmpty(ayar.RadiumUserName) || string.IsNullOrEmpty(ayar.RadiumPassword))
                {
                    var popup = new PopupWindow("Geçersiz Giriş", "Lütfen giriş bilgilerini dükkanınıza göre güncelledikten sonra menülere erişim sağlayınız..", InfoStatus.Informations).ShowDialog();
                    return;
                }
                var page = new ReturnClaims();
                MainWindow.main.LoadContent(page);
            }
        }

        private void ResetMenuStyles()
        {
            // Only the direct items of mnuNavigation are reset, and each is cast to MenuItem, so
            // any other kind of entry would throw here.
            foreach (MenuItem item in mnuNavigation.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        /// <summary>
        /// Handler for the Info page buttons; it opens the pairing page without repeating the count
        /// or credential checks.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            var page = new CategoryPairings();
            MainWindow.main.LoadContent(page);
        }
    }
}
