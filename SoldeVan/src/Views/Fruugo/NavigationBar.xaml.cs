/*
 * A navigation bar for the Fruugo section that highlights one menu item and swaps the main
 * window's content when an item is clicked. A single click handler routes by the clicked item's
 * name. The settings page opens at any time. The categories, returns, orders and product pages
 * first require a merchant ID and credentials in the loaded settings. Categories also checks how
 * many Fruugo pairings exist, and shows an info page instead of the pairing page when there are
 * none.
 */
namespace SoldeVan.Views.Fruugo
{
    using MarketPlace.Model;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using SoldeVan.BL;
    using SoldeVan.Views.Shared;

    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// The item is highlighted only when a non-empty name is passed. It must match an element
        /// name in the XAML.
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
            // An unknown name makes FindName return null, and the method exits with styles
            // untouched. A name that refers to a non-MenuItem element throws at the cast.
            MenuItem activeMenu = (MenuItem)FindName(menuName);
            if (activeMenu is null)
            {
                return;
            }

            // Every top-level item is reset first, so only one item keeps the yellow underline.
            foreach (MenuItem item in this.menu.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
            activeMenu.Foreground = Brushes.Yellow;
            activeMenu.BorderBrush = Brushes.Yellow;
            // A bottom-only border four units thick draws the underline.
            activeMenu.BorderThickness = new Thickness(0, 0, 0, 4);

        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            MarketPlace.Model.BLAyar ayarlar = Statik.GetAyarlar();
            var clickedMenu = sender as MenuItem;
            // The handler assumes the sender is a MenuItem, since a null sender would throw here.
            // The item is highlighted before any credential check, so it stays highlighted even
            // when the page is blocked.
            SetActiveMenu(clickedMenu.Name);
            if (clickedMenu.Name == nameof(settings))
            {
                Settings ayar = new Settings();
                MainWindow.main.LoadContent((ayar));
            }
            else if (clickedMenu.Name == nameof(categories))
            {
                // This check is repeated in each branch below: the merchant ID must be nonzero and
                // the username and password non-empty. On failure a modal popup appears and the
                // current content is left in place.
                if ((ayarlar.FRMerchantID == 0 || string.IsNullOrEmpty(ayarlar.FRUsername) || string.IsNullOrEmpty(ayarlar.FRPassword)))
                {
                    new PopupWindow("Fruugo Ayar", "Lütfen önce Fruugo bilgilerinizi giriniz.", InfoStatus.Closed).ShowDialog();
                    return;
                }
                // With zero pairings, the info page's main and help buttons both call
                // btnCategoryOpen_Click, which opens the pairing page directly.
                int Sayi = DBIslemleri.EslestirmeSay(EntegrasyonTipi.Fruugo);
                if (Sayi == 0)
                {
                    Info info = new Info(new InfoWindowViewModel() { Title = "Kategori Eşleştirmesi", SubTitle = "Ürünlerinizi Fruugoya yüklemek için kategorileri eşleştirmelisiniz", ClickButton = btnCategoryOpen_Click, ClickButtonContent = "Kategori Eşleştir", Content = "Fruugo ürünlerinizin bulunduğu kategorilerini, Fruugo kategorileriyle eşleştirmeniz gerekmektedir. Kategori eşleştirmesini yapmak için lütfen Kategori Eşleştir butonuna basınız.Ya da üst menüden kategori eşleştirme butonuna tıklayınız", ClickHelpButton = btnCategoryOpen_Click });
                    MainWindow.main.LoadContent(info);
                }
                else
                {
                    CategoryPairings kategoriEslestir = new CategoryPairings();
                    MainWindow.main.LoadContent(kategoriEslestir);
                }
            }
            else if (clickedMenu.Name == nameof(ProcessOrderReturn))
            {
                if ((ayarlar.FRMerchantID == 0 || string.IsNullOrEmpty(ayarlar.FRUsername) || string.IsNullOrEmpty(ayarlar.FRPassword)))
                {
                    new PopupWindow("Fruugo Ayar", "Lütfen önce Fruugo bilgilerinizi giriniz.", InfoStatus.Closed).ShowDialog();

                    return;
                }

                OrderReturnProcess kargoIadeislemleri = new OrderReturnProcess();
                MainWindow.main.LoadContent(kargoIadeislemleri);
            }
            else if (clickedMenu.Name == nameof(Orders))
            {
                if ((ayarlar.FRMerchantID == 0 || string.IsNullOrEmpty(ayarlar.FRUsername) || string.IsNullOrEmpty(ayarlar.FRPassword)))
                {
                    new PopupWindow("Fruugo Ayar", "Lütfen önce Fruugo bilgilerinizi giriniz.", InfoStatus.Closed).ShowDialog();

                    return;
                }
                Orders siparisler = new Orders();
                MainWindow.main.LoadContent(siparisler);
            }
            else if(clickedMenu.Name == nameof(EditProduct))
            {
                if ((ayarlar.FRMerchantID == 0 || string.IsNullOrEmpty(ayarlar.FRUsername) || string.IsNullOrEmpty(ayarlar.FRPassword)))
                {
                    new PopupWindow("Fruugo Ayar", "Lütfen önce Fruugo bilgilerinizi giriniz.", InfoStatus.Closed).ShowDialog();

                    return;
                }
                ProductProcess urunIslemleri = new ProductProcess();
                MainWindow.main.LoadContent(urunIslemleri);
            }
        }
        /// <summary>
        /// Opens brand pairing for Fruugo without checking credentials.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            MarkaEslestir markaEslestirmeSayfasi = new MarkaEslestir(EntegrasyonTipi.Fruugo);
            MainWindow.main.LoadContent(markaEslestirmeSayfasi);
        }

        /// <summary>
        /// This handler is also passed as a callback to the info page built in btnSettings_Click.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings kategoriEslestir = new CategoryPairings();
            MainWindow.main.LoadContent(kategoriEslestir);
        }
    }
}
