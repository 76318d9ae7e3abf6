/*
 * Drives a marketplace integration's navigation bar, where one shared click handler marks the
 * clicked menu item and then loads a view into the main window based on that item's name. The
 * settings item opens at once. Every other item first needs a supplier ID, username and password
 * in the stored settings. The brand and category items also check for existing matching data, and
 * show an Info panel whose buttons open the matching editor when none is found. Highlight state
 * lives only on the menu items themselves.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Trendyol
{
    /// <summary>
    /// NavigationBar.xaml etkileşim mantığı
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// activeMenuName is the x:Name of a menu item in the XAML; null or empty skips
        /// highlighting entirely.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();

            if (!string.IsNullOrEmpty(activeMenuName))
            {
                ActiveMenu(activeMenuName);
            }
        }

        private void ActiveMenu(string menuName)
        {
            // FindName returns null for an unknown name, so nothing changes; the cast throws if
            // the name belongs to an element that is not a MenuItem.
            var menu = (MenuItem)this.FindName(menuName);

            if (menu != null)
            {
                // Resetting every item first keeps exactly one item highlighted at a time.
                AllClearHighLight();

                menu.Foreground = Brushes.Yellow;
                menu.BorderBrush = Brushes.Yellow;
                // A 4-unit bottom border acts as an underline under the active item.
                menu.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            var settings = Statik.GetAyarlar();

            var menu = sender as MenuItem;

            // Highlighting happens before the credential check, so the clicked item stays marked
            // even when the error popup stops navigation.
            ActiveMenu(menu.Name);

            if (menu.Name == "btnSettings")
            {
                Settings salesSettings = new Settings();
                Shared.MainWindow.main.LoadContent(salesSettings);
                return;
            }
            // A supplier ID of 0 counts as missing, just like empty credentials.
            if (settings.TYSupplierID == 0 || string.IsNullOrEmpty(settings.TYUsername) || string.IsNullOrEmpty(settings.TYPassword))
            {
                new PopupWindow("Ayarların Eksikliği", "Entegrasyon yapılabilmesi için, satıcı bilgileri doğru doldurulmalıdır.", MarketPlace.Model.InfoStatus.Error).ShowDialog();
                return;
            }
            if (menu.Name== "btnBrandEslestirme")
            {
                var markalar=DBLocal.SelectCalderelMarka(0, 0, "");
                // The brand editor opens only if at least one stored brand has a non-empty
                // TyValue; three brands with empty TyValue values lead to the Info panel instead.
                if (markalar != null && markalar.Count>0 && markalar.Any(d => !string.IsNullOrEmpty(d.TyValue)))
                {
                    MarkaEslestir marka = new MarkaEslestir(MarketPlace.Model.EntegrasyonTipi.Trendyol);
                    Shared.MainWindow.main.LoadContent(marka);
                    return;
                }
                else
                {
                    // Both the action button and the help button call btnBrandOpen_Click, so
                    // either one opens the brand editor.
                    Info info = new Info(new BL.InfoWindowViewModel()
                    {
                        Title="Marka Eşleştirme",
                        SubTitle="Yayın yapılabilmesi için markaların eşleştirilmesi gerekmektedir.",
                        ClickButton= btnBrandOpen_Click,
                        ClickButtonContent="Marka Eşleştirme",
                        Content= "Marka eşleştirme ile ilgili yardım almak için yardım butonuna tıklayınız.",
                        ClickHelpButton= btnBrandOpen_Click
                    });
                    Shared.MainWindow.main.LoadContent(info);
                    return;
                }
            }
            else if(menu.Name== "btnCategoryEslestirme")
            {
                // A count of 0 means no category pairings exist yet for this integration type, so
                // the Info panel is shown instead of the editor.
                if(DBIslemleri.EslestirmeSay(MarketPlace.Model.EntegrasyonTipi.Trendyol)==0)
                {
                    Info category = new Info(new BL.InfoWindowViewModel()
                    {
                        Title = "Marka Eşleştirme",
                        SubTitle = "Yayın yapılabilmesi için kategorilerin eşleştirilmesi gerekmektedir.",
                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "Kategori Eşleştirme",
                        Content = "Kategori eşleştirme ile ilgili yardım almak için yardım butonuna tıklayınız.",
                        ClickHelpButton = btnCategoryOpen_Click
                    });
                    Shared.MainWindow.main.LoadContent(category);
                    return;
                }
                else
                {
                    CategoryPairings pairing=new CategoryPairings();
                    Shared.MainWindow.main.LoadContent(pairing);
                }
            }
        
            else if(menu.Name== "btnOrderUpdate")
            {
                OrderStatusProccess statusProccess = new OrderStatusProccess();
                Shared.MainWindow.main.LoadContent(statusProccess);
            }
            else if(menu.Name== "btnReturnedOrder")
            {
                ReturnOrders orders=new ReturnOrders();
                Shared.MainWindow.main.LoadContent(orders);
            }
            else if(menu.Name== "btnCargorPrint")
            {
                CommonLabel label=new CommonLabel();
                Shared.MainWindow.main.LoadContent(label);
            }
        }

        private void AllClearHighLight()
        {
            // The loop casts each item to MenuItem, so any other kind of item in menuNavigation
            // would throw here.
            foreach (MenuItem item in menuNavigation.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        /// <summary>
        /// Opens the brand editor directly, without the settings or matching checks done in the
        /// shared handler.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            MarkaEslestir marka = new MarkaEslestir(MarketPlace.Model.EntegrasyonTipi.Trendyol);
            Shared.MainWindow.main.LoadContent(marka);
        }

        /// <summary>
        /// Opens the category editor directly, without the pairing count check.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings pairing = new CategoryPairings();
            Shared.MainWindow.main.LoadContent(pairing);
        }
    }
}
