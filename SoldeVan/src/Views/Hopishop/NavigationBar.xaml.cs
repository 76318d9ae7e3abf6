/*
 * Runs the navigation bar of the Hopi section: it highlights the chosen menu item and swaps the
 * main window's content. One click handler routes by the clicked item's Name. The brand and
 * category items first check the stored Hopi token and show an error popup if it is empty.
 * Otherwise each opens its matching screen directly or an Info page whose buttons lead there.
 * Highlighting depends on ClearStyles resetting every MainMenu item before one item is restyled.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
namespace SoldeVan.Views.Hopishop
{
    /// <summary>
    /// NavigationBar.xaml etkileşim mantığı
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// activeMenuName must match an x:Name from the XAML; null or empty leaves every item in
        /// its default style.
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
            // FindName returns null for an unknown name, in which case no style changes.
            MenuItem activeItem = (MenuItem)this.FindName(menuName);
            if (activeItem != null)
            {
                // All items are reset first so that only one item keeps the yellow text and the
                // 4-pixel bottom border.
                ClearStyles();
                activeItem.Foreground = Brushes.Yellow;
                activeItem.BorderBrush = Brushes.Yellow;
                activeItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayar = Statik.GetAyarlar();
            var item = sender as MenuItem;
            // The item is highlighted before any token check, so it stays highlighted even when a
            // popup stops the navigation.
            SetActiveMenu(item.Name);
            if (item.Name == "btnHopiSettings")
            {
                Settings settings = new Settings();
                MainWindow.main.LoadContent(settings);
            }
            else if (item.Name == "btnBrands")
            {
                if (string.IsNullOrEmpty(ayar.HopiToken))
                {
                    PopupWindow popupWindow = new PopupWindow("Hopi", "Marka Eşleştirme", InfoStatus.errorInfo);
                    popupWindow.ShowDialog();
                    return;

                }
                // A null or empty result falls through to the Info page, as does a list in which
                // every HopiValue is empty.
                var tbl_HopiMarkalar = DBLocal.SelectCalderelMarka(0, 0, "");
                if (tbl_HopiMarkalar != null && tbl_HopiMarkalar.Count > 0)
                {
                    // One record with a non-empty HopiValue is enough to open the brand matching
                    // screen directly.
                    if(tbl_HopiMarkalar.Any(c=>!string.IsNullOrEmpty(c.HopiValue)))
                    {
                        MarkaEslestir markaeslestir = new MarkaEslestir(EntegrasyonTipi.Hopi);
                        MainWindow.main.LoadContent(markaeslestir);
                        return;
                    }
                    
                }
                // Both the main button and the help button call btnBrandOpen_Click, so either one
                // reaches the brand matching screen.
                Info info1 = new Info(new InfoWindowViewModel
                {
                    Title = "Hopi",
                    SubTitle = "Marka Eşleştirme",
                    ClickButton = btnBrandOpen_Click,
                    ClickButtonContent = "Eşleştirme Ekranına Gitmek İçin Tıklayın",
                    Content = "Hopi ve Calderel Marka Verileri Aktarıldı Ancak Tedarikçilerinizde de Markalar Bulunuyor.\nEşleştirmeler Yapıldığında Otomatik Veriler Ürün Sisteminize Aktarılacak",
                    ClickHelpButton = btnBrandOpen_Click,
                });
                MainWindow.main.LoadContent(info1);
                     
            }
            else if (item.Name == "btnCategory")
            {
                if (string.IsNullOrEmpty(ayar.HopiToken))
                {
                    PopupWindow popupWindow = new PopupWindow("Hopi", "Marka Eşleştirme", InfoStatus.errorInfo);
                    popupWindow.ShowDialog();
                    return;

                }
                // A count of zero shows an Info page whose buttons open CategoryPairings; any
                // other count opens CategoryPairings directly.
                if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.Hopi) == 0)
                {
                    Info info1 = new Info(new InfoWindowViewModel
                    {
                        Title = "Hopi",
                        SubTitle = "Kategori Eşleştirme",
                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "Eşleştirme Ekranına Gitmek İçin Tıklayın",
                        Content = "CalderelHopi Otomatik Eşleştirme Yaptı.\nKontrol Ederek Ürün Aktarında Sorun Yaşamamak\nİçin Eşleştirmelerinizi Kontrol Edin",
                        ClickHelpButton = btnCategoryOpen_Click,
                    });
                    MainWindow.main.LoadContent(info1);
                }
                else
                {
                    CategoryPairings categoryPairings = new CategoryPairings();
                    MainWindow.main.LoadContent(categoryPairings);
                }
            }

        }

        private void ClearStyles()
        {
            // Each entry of MainMenu.Items is cast to MenuItem and gets white text with no border.
            foreach (MenuItem item in MainMenu.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        /// <summary>
        /// Passed to the brand Info page as its button callbacks; it loads the same screen as the
        /// direct brand path.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            MarkaEslestir markaeslestir = new MarkaEslestir(EntegrasyonTipi.Hopi);
            MainWindow.main.LoadContent(markaeslestir);
        }

        /// <summary>
        /// Passed to the category Info page as its button callbacks; it loads the same screen as
        /// the nonzero-count path.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings categoryPairings = new CategoryPairings();
            MainWindow.main.LoadContent(categoryPairings);
        }
    }
}
