/*
 * Drives the LC Waikiki section's top menu: it highlights the active item and, on a click, loads
 * the matching page into the main window's content area. Highlighting always clears every item in
 * Menu1 first, so only one item looks selected at a time. Before opening the category or product
 * pages, the click handler checks that a supplier id is saved and that the needed brand or
 * category mappings exist. If a check fails, it shows an error popup or an Info page instead,
 * whose buttons lead to the missing step through the two small open handlers at the end.
 */
using MarketPlace.Model;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using static SoldeVan.BL.Statik;

namespace SoldeVan.Views.LcWaikiki
{
    /// <summary>
    /// NavigationBar.xaml etkileşim mantığı
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// Hangi menu açıksa o menuyu vurgulamak için parametre ile gönderilmiştir.
        /// </summary>
        /// <param name="activeMenuName"></param>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();
            // Without a name, no item is highlighted and all items keep the styling set in XAML.
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                BorderFocusedMenu(activeMenuName);
            }
        }
        private void BorderFocusedMenu(string name)
        {
            // FindName looks the name up among the named elements of this control's XAML, so an
            // unknown name or an element that is not a MenuItem does nothing, and the earlier
            // highlight stays in place.
            if (FindName(name) is MenuItem selectedItem)
            {
                MenuItemReset();
                //Mevcut menu item'a seçili olduğunu belli etmek için kenarlık renklendiriliyor.
                selectedItem.Foreground = Brushes.Yellow;
                selectedItem.BorderBrush = Brushes.Yellow;
                // Only the bottom edge gets a border, four units thick, which draws an underline
                // below the selected item.
                selectedItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        /// <summary>
        /// Tıklama ile menulerin hangisine gidileceğini ayırt eder. Gerekli pageyi yükler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // The settings are loaded before branching, even for the Settings button, which does
            // not use them.
            BLAyar ayar = GetAyarlar();
            MenuItem b = sender as MenuItem;
            // The clicked item is highlighted before any check runs, so it stays highlighted even
            // when a popup or Info page is shown instead.
            BorderFocusedMenu(b.Name);
            if (b.Name == nameof(btnSettings)) //Ayarlar
            {
                Settings Settings = new Settings();
                MainWindow.main.LoadContent(Settings);
                return;
            }
            else if (b.Name == nameof(btnCategories)) //Kategori Eşleştir
            {
                if (string.IsNullOrEmpty(ayar.LcwAyar.SupplierId))
                {
                    PopupWindow iw = new PopupWindow("Uyarı", "Eşleştirme yapabilmek için Lçwaikiki kullanıcı bilgilerinizi girin", InfoStatus.Error);
                    iw.ShowDialog();
                    return;
                }
                else
                {
                    var markalar = DBLocal.SelectCalderelMarka();
                    // At least one brand row must carry a non-empty LcwValue. For example, three
                    // brand rows that all have empty LcwValue still lead to the Info page below.
                    if (markalar != null && markalar.Count > 0 && markalar.Any(x => !string.IsNullOrEmpty(x.LcwValue)))
                    {
                        MarkaEslestir MarkaEslestir = new MarkaEslestir(EntegrasyonTipi.Lcwaikiki);
                        MainWindow.main.LoadContent(MarkaEslestir);
                        return;
                    }

                    // Both the main button and the help button on this page open brand mapping.
                    Info infoPage = new Info(new InfoWindowViewModel
                    {
                        Title = "Bilgilendirme",
                        SubTitle = "Eşleştirme yapmak için önce ilgili Marka eşleştirmesini yapın.",
                        ClickButton = btnBrandOpen_Click,
                        ClickButtonContent = "Marka Eşleştirmeye Git",
                        Content = "Marka eşleştirmesi bulunamadı.",
                        ClickHelpButton = btnBrandOpen_Click
                    });
                    MainWindow.main.LoadContent(infoPage);
                    return;
                }
            }
            else if (b.Name == nameof(btnProductSync)) //Ürün Aktar
            {
                if (string.IsNullOrEmpty(ayar.LcwAyar.SupplierId))
                {
                    PopupWindow iw = new PopupWindow("Uyarı", "Aktarım yapabilmek için Lçwaikiki kullanıcı bilgilerinizi girin", InfoStatus.Error);
                    iw.ShowDialog();
                    return;
                }
                // A count of zero sends the user to category mapping first. Any positive count
                // lets the user continue.
                if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.Lcwaikiki) == 0)
                {
                    Info infoPage = new Info(new InfoWindowViewModel
                    {
                        Title = "Bilgilendirme",
                        SubTitle = "Aktarım yapmak için önce ilgili kategori eşleştirmesini yapın.",
                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "Kategori Eşleştirmeye Git",
                        Content = "Eşleştirme bulunamadı.",
                        ClickHelpButton = btnCategoryOpen_Click
                    });
                    MainWindow.main.LoadContent(infoPage);
                    return;
                }
                // With a supplier id and at least one mapping, this button also opens the category
                // pairings page.
                CategoryPairings CategoryPairings = new CategoryPairings();
                MainWindow.main.LoadContent(CategoryPairings);
                return;
            }
        }

        /// <summary>
        /// Açılan ekrandaki menuleri pasif yapar.
        /// </summary>
        private void MenuItemReset()
        {
            //Border'slar silinir.
            foreach (MenuItem itm in Menu1.Items)
            {
                // Every entry in Menu1.Items must be a MenuItem, because the foreach cast fails on
                // any other item type.
                itm.BorderBrush = Brushes.Transparent;
                itm.BorderThickness = new Thickness(0, 0, 0, 0);
                itm.Foreground = Brushes.White;
            }
        }

        /// <summary>
        /// Used as the Info page's callback when no category mappings exist.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings sayfa = new CategoryPairings();
            MainWindow.main.LoadContent(sayfa);
        }
        /// <summary>
        /// Used as the Info page's callback when no brand mapping has an LcwValue.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            MarkaEslestir sayfa = new MarkaEslestir(EntegrasyonTipi.Lcwaikiki);
            MainWindow.main.LoadContent(sayfa);
        }
    }
}
