/*
 * Builds the Beymen integration's navigation bar, a menu whose clicked item is highlighted and
 * then loads a matching page into the main window. Each click goes through btnSettings_Click. It
 * first calls btnSelectMenu, which clears every item through unlockMenu and marks the clicked one,
 * then branches on the item's Name. Every branch except settings needs a non-empty Beymen API key
 * and password, or it shows a warning popup instead. The brand and category branches also check
 * local data first, and when nothing is found they show an Info page whose buttons open the
 * matching pairing page directly.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Beymen
{
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// activeMenuName is optional; null or empty leaves every item in its XAML-defined look.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();

            if (!string.IsNullOrEmpty(activeMenuName))
            {
                btnSelectMenu(activeMenuName);
            }
        }
        private void btnSelectMenu(string name)
        {
            // FindName searches this control's namescope, so an unknown name gives null and
            // nothing changes, while a name that belongs to a non-MenuItem element makes the
            // explicit cast throw.
            var selectMenu = (MenuItem)this.FindName(name);
            if (selectMenu != null)
            {
                // Clearing all items first keeps exactly one item highlighted, marked with yellow
                // text and a 4-pixel yellow bottom border.
                unlockMenu();
                selectMenu.Foreground = Brushes.Yellow;
                selectMenu.BorderBrush = Brushes.Yellow;
                selectMenu.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Settings are read on every click, so newly saved API credentials take effect without
            // rebuilding the bar.
            var blAyar = BL.Statik.GetAyarlar();
            var selectMenu = sender as MenuItem;
            // Highlighting happens before any credential check, so the clicked item stays marked
            // even when the warning popup stops navigation.
            btnSelectMenu(selectMenu.Name);
            if (selectMenu.Name == "btnBeymenSettings")
            {
                Settings s = new Settings();
                MainWindow.main.LoadContent(s);
            }
            else if (selectMenu.Name == "btnBeymenBrand")
            {
                // The key and the password must both be non-empty; either one missing blocks the
                // brand page.
                if (string.IsNullOrEmpty(blAyar.BeymenAyar.ApiKey) || string.IsNullOrEmpty(blAyar.BeymenAyar.ApiPassword))
                {
                    new PopupWindow("Uyarı", "Lütfen Api anahtar bilgilerini giriniz.", InfoStatus.Warning).ShowDialog();
                    return;
                }
                // The brand pairing page opens only if this list has at least one entry with a
                // non-empty BeymenValue. A null list, an empty list, or entries that all lack a
                // value fall through to the Info page below.
                var markaDetail = DBLocal.SelectCalderelMarka(0, 0, "");
                if (markaDetail != null && markaDetail.Count > 0)
                {
                    if (markaDetail.Any(x => !string.IsNullOrEmpty(x.BeymenValue)))
                    {
                        var page = new MarkaEslestir(EntegrasyonTipi.Beymen);
                        MainWindow.main.LoadContent(page);
                        return;
                    }
                }
                {
                    // Both the main button and the help button of this Info page open the brand
                    // pairing page through btnBrandOpen_Click.
                    Info page = new Info(new BL.InfoWindowViewModel()
                    {
                        Title = "Bilgi",
                        SubTitle = "Firmanıza Ait herhangi bir marka bulunmamaktadır.Firmanıza ait marka yok ise Beymen markaları listelenemez",
                        ClickButton = new RoutedEventHandler(btnBrandOpen_Click),
                        ClickButtonContent = "Markaları Getir",
                        Content = "Firmanıza ait marka yok ise,öncelikle listelemek için "
                    ,
                        ClickHelpButton = new RoutedEventHandler(btnBrandOpen_Click)
                    });
                    MainWindow.main.LoadContent(page);
                    return;
                }
            }
            else if (selectMenu.Name == "btnBeymenCategory")
            {

                if (string.IsNullOrEmpty(blAyar.BeymenAyar.ApiKey) || string.IsNullOrEmpty(blAyar.BeymenAyar.ApiPassword))
                {
                    new PopupWindow("Uyarı", "Lütfen Api anahtar bilgilerini giriniz.", InfoStatus.Warning).ShowDialog();
                    return;
                }
                // With zero Beymen pairings counted, an Info page is shown whose buttons still
                // lead to CategoryPairings. Otherwise CategoryPairings opens directly.
                if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.Beymen) == 0)
                {
                    Info page = new Info(new BL.InfoWindowViewModel()
                    {
                        Title = "Bilgi",
                        SubTitle = "Firmanızda herhangi bir üründe Beymen kategorisi seçili değil.",
                        ClickButton = new RoutedEventHandler(btnCategoryOpen_Click),
                        ClickButtonContent = "Kategoriyi eşleştir",
                        Content = "Beymen kategorileri listelenemez "
                    ,
                        ClickHelpButton = new RoutedEventHandler(btnCategoryOpen_Click)
                    });
                    MainWindow.main.LoadContent(page);
                    return;
                }
                else
                {
                    CategoryPairings page = new CategoryPairings();
                    MainWindow.main.LoadContent(page);
                }
                return;
            }


            else if (selectMenu.Name == "btnBeymenOrder")
            {
                if (string.IsNullOrEmpty(blAyar.BeymenAyar.ApiKey) || string.IsNullOrEmpty(blAyar.BeymenAyar.ApiPassword))
                {
                    new PopupWindow("Uyarı", "Lütfen Api anahtar bilgilerini giriniz.", InfoStatus.Warning).ShowDialog();
                    return;
                }
                var page = new Orders();
                MainWindow.main.LoadContent(page);
                return;
            }
            else if (selectMenu.Name == "btnBeymenProduct")
            {
                // Unlike the brand and category branches, orders and products need only the
                // credential check.
                if (string.IsNullOrEmpty(blAyar.BeymenAyar.ApiKey) || string.IsNullOrEmpty(blAyar.BeymenAyar.ApiPassword))
                {
                    new PopupWindow("Uyarı", "Lütfen Api anahtar bilgilerini giriniz.", InfoStatus.Warning).ShowDialog();
                    return;
                }
                ProductProcesses page = new ProductProcesses();
                MainWindow.main.LoadContent(page);
            }
        }
        private void unlockMenu()
        {
            // The foreach casts each item to MenuItem at runtime, so every entry in
            // menuNavigation.Items is expected to be a MenuItem.
            foreach (MenuItem menu in menuNavigation.Items)
            {
                menu.BorderBrush = Brushes.Transparent;
                menu.BorderThickness = new Thickness(0, 0, 0, 0);
                menu.Foreground = Brushes.White;
            }
        }
        /// <summary>
        /// Used as the Info page button handler; it opens brand pairing without repeating the
        /// credential or brand checks.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            var page = new MarkaEslestir(EntegrasyonTipi.Beymen);
            MainWindow.main.LoadContent(page);
        }

        /// <summary>
        /// Info page button handler for categories; it opens CategoryPairings without rechecking
        /// credentials or the pairing count.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            var page = new CategoryPairings();
            MainWindow.main.LoadContent(page);
        }
    }
}
