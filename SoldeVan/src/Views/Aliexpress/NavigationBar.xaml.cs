/*
 * Draws the AliExpress section's menu bar and sends menu clicks to screens shown in the main
 * window's content area. The constructor and each click pass a menu item name to ChangeMenuColor,
 * which clears every item's highlight and then marks the chosen item with yellow text and a
 * 4-pixel bottom border. The settings item opens its screen directly. The categories item first
 * needs ALApiKey and ALApiScreet to be set and EslestirmeSay to report at least one AliExpress
 * pairing; if either check fails, it shows a warning popup or an Info page instead.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Aliexpress
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// A null or empty activeMenuName leaves every item in its XAML default look, and a name
        /// that matches no element is ignored by ChangeMenuColor.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                ChangeMenuColor(activeMenuName);
            }
        }

        private void ChangeMenuColor(string menuName)
        {
            // FindName searches the control's XAML namescope. If it returns null, the reset and
            // highlight are both skipped and the previous selection stays. A match that is not a
            // MenuItem makes this cast throw.
            var menu = (MenuItem)this.FindName(menuName);
            if (menu != null)
            {
                ResetAllMenuColors();
                menu.Foreground = Brushes.Yellow;

                // border property added for selected menu
                menu.BorderBrush = Brushes.Yellow;
                menu.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayarlar = BL.Statik.GetAyarlar();
            var selectedMenu = sender as MenuItem;

            // The highlight is applied before the checks below, so the categories item stays
            // marked even when a popup or Info page appears instead of the pairing screen.
            ChangeMenuColor(selectedMenu.Name);
            if (selectedMenu.Name == "btnSettings")
            {
                Settings settings = new Settings();
                MainWindow.main.LoadContent(settings);

                return;
            }
            if (selectedMenu.Name == "ucSettingsCategories")
            {
                //Popup window if no api exist or open new window about category pairings.
                if (string.IsNullOrEmpty(ayarlar.ALApiKey) || string.IsNullOrEmpty(ayarlar.ALApiScreet))
                {
                    PopupWindow popupWindow = new PopupWindow("Uyarı", "Aliexpress Api Bilgileri Girilmedi", MarketPlace.Model.InfoStatus.Warning);
                    popupWindow.ShowDialog();

                    return;
                }

                // With zero pairings, both buttons on the Info page call btnCategoryOpen_Click,
                // which opens the pairing screen without repeating this count check.
                if (BL.DBIslemleri.EslestirmeSay(MarketPlace.Model.EntegrasyonTipi.AliExpress) == 0) //Eslestirme yoksa uyarı
                {
                    Info info = new Info(new BL.InfoWindowViewModel
                    {
                        Title = "Bilgi",
                        SubTitle = "Dranoren Aliexpress Entegrasyonunda Senkronizasyon isleminin çalışması için Kategori Eşleştirmeleri arayüz üzerinden yapılmalıdır.",

                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "Kategori Eşleştirmeleri",

                        Content = "Kategori Eşleştirmeleri \"Kategori Eşleştirmeleri\" menüsü altında arayüzden yapılıp kaydedilir. \n Ardından Entegre Et düğmesi ile Calderel'daki kategoriler aliexpress'e aktarılır. \n Bu adımdan sonra Çözüm üreticiye aktarılırken ürunler Aliexpress'de kategorilerle eşleştirileceklerdir.",
                        ClickHelpButton = btnCategoryOpen_Click,
                    });
                    MainWindow.main.LoadContent(info);

                    return;
                }

                //Eslestirme varsa devam et ve kategori eşleştirme açılsın
                CategoryPairings categoryPairings = new CategoryPairings();
                MainWindow.main.LoadContent(categoryPairings);
            }
        }

        private void ResetAllMenuColors()
        {
            // The foreach casts each entry to MenuItem, so every item in menuBar must be one.
            // White text with no border is the unselected look that ChangeMenuColor builds on.
            foreach (MenuItem menuItem in menuBar.Items)
            {
                menuItem.BorderBrush = Brushes.Transparent;
                menuItem.BorderThickness = new Thickness(0, 0, 0, 0);
                menuItem.Foreground = Brushes.White;
            }
        }

        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings categoryPairings = new CategoryPairings();
            MainWindow.main.LoadContent(categoryPairings);
        }
    }
}
