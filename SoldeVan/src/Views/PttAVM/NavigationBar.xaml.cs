/*
 * Shows the PttAVM navigation bar, highlights the active menu item and loads the matching view
 * into the main window when an item is clicked. The constructor and the click handler both use the
 * highlighting routine. That routine first resets every item in menuNavigation to white with no
 * border, then marks the chosen item yellow with a bottom border. Clicking the category-map item
 * checks the stored PttAVM settings and the number of saved pairings before choosing a view. The
 * brand and category handlers load their views directly through MainWindow.main.
 */
using SoldeVan.BL;
using System.Windows;
using System.Media;
using System.Windows.Controls;
using SoldeVan.Views.Shared;
using MarketPlace.Model;

namespace SoldeVan.Views.PttAVM
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// activeMenuName should match an x:Name in the XAML; null or empty leaves every item with
        /// its XAML colors.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            // Must run before highlighting, because FindName only resolves elements once the XAML
            // has been loaded.
            InitializeComponent();

            if (!string.IsNullOrEmpty(activeMenuName))
            {
                ChangeColorsAndSetActiveMenu(activeMenuName);
            }
        }

        private void ChangeColorsAndSetActiveMenu(string menuName)
        {
            // An unknown name returns null and nothing changes, but a named element that is not a
            // MenuItem makes this cast throw.
            MenuItem activeMenuItem = (MenuItem)this.FindName(menuName);
            if (activeMenuItem != null)
            {
                // Resetting every item first keeps exactly one item highlighted.
                SetMenuDefaults();

                activeMenuItem.Foreground = System.Windows.Media.Brushes.Yellow;
                activeMenuItem.BorderBrush = System.Windows.Media.Brushes.Yellow;
                // Only the bottom edge gets thickness, drawing a 4-pixel underline.
                activeMenuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            BLAyar ayar = Statik.GetAyarlar();
            MenuItem senderControl = sender as MenuItem;
            // The item is highlighted before its name is checked, so a name that matches neither
            // branch is still highlighted but loads nothing.
            ChangeColorsAndSetActiveMenu(senderControl.Name);

            if (senderControl.Name == "btnSettings")
            {
                Settings settings = new Settings();
                MainWindow.main.LoadContent(settings);
            }
            else if (senderControl.Name == "btnCategoryMap")
            {

                // A shop id of 0, or an empty username or password, shows a modal warning and
                // returns without changing the content.
                if (ayar.PttAVMAyar.ShopId == 0 || string.IsNullOrEmpty(ayar.PttAVMAyar.Username) || string.IsNullOrEmpty(ayar.PttAVMAyar.Password))
                {
                    PopupWindow dialog = new PopupWindow("Sistem Mesajı", "Kategori eşleştirme için lütfen ayarlardan PTT AVM'yi yapılandırın.", InfoStatus.Warn);
                    dialog.ShowDialog();
                    return;
                }

                // With no saved PttAVM pairings, an info page opens whose main and help buttons
                // both lead to the category screen; otherwise the category screen opens directly.
                if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.PttAVM) == 0)
                {
                    Info InfoControl = new Info(new BL.InfoWindowViewModel()
                    {
                        Title = "Önemli Uyarılar",
                        SubTitle = "Öncelikle PTT AVM Kategori, Özellik ve Marka bilgilerini kayıt altına almamız gerekiyor.",
                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "Kategori bilgisine giriş yap",
                        Content = "Kategori, özellik ve marka bilgisi yapabilmeniz için PTT AVM tarafından gerekli bilgileri alabilmemiz gerekiyor. PTT AVM ilk olarak kategori ve özellik bilgilerini almalıyız. İşlemler tamamlandıktan sonra marka eşleştirmesine geçmeniz gerekmektedir. Kategori bilgileri nedeniyle eşleştirme işlemi daha önceden yapılmış ise, bilgileri güncellemek istediğiniz zaman kategori ekranına giriniz ve siz 'PTT AVM Kategori bilgisini güncelle' tuşuna basınız.",
                        ClickHelpButton = btnCategoryOpen_Click
                    });
                    MainWindow.main.LoadContent(InfoControl);
                }
                else
                {
                    CategoryPairings CP = new CategoryPairings();
                    MainWindow.main.LoadContent(CP);
                }

            }
        }

        private void SetMenuDefaults()
        {
            // Each entry is cast to MenuItem, so any other item type in menuNavigation throws
            // here.
            foreach (MenuItem item in menuNavigation.Items)
            {
                item.BorderBrush = System.Windows.Media.Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = System.Windows.Media.Brushes.White;
            }
        }

        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            // Opens brand pairing for PttAVM without changing which item is highlighted.
            MarkaEslestir markaEslestir = new MarkaEslestir(EntegrasyonTipi.PttAVM);
            MainWindow.main.LoadContent(markaEslestir);
        }

        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            // Also serves as the callback for both buttons on the info page built in
            // btnSettings_Click.
            CategoryPairings categoryMatching = new CategoryPairings();
            MainWindow.main.LoadContent(categoryMatching);
        }
    }
}
