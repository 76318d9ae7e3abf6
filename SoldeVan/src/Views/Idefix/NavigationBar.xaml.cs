/*
 * Provides the Idefix section's top menu, which highlights the chosen item and swaps the main
 * window's content through MainWindow.main.LoadContent. The settings item always opens the
 * settings screen. The brand and category items first require a seller ID, API key and secret key,
 * and show an error popup if any is blank. If no prior matching work is found, they load an Info
 * screen instead of the target screen. Its buttons call btnBrandOpen_Click or
 * btnCategoryOpen_Click, which open that target screen directly.
 */
using MarketPlace.Model;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Idefix
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar
    {
        /// <summary>
        /// A null or empty name leaves every menu item in its XAML default style.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                FormSelectedStyling(activeMenuName);
            }
        }
        private void FormSelectedStyling(string senderName)
        {
            // FindName returns null for an unknown name, and the check below then skips styling.
            // An element with that name that is not a MenuItem would make the cast throw.
            MenuItem focusedSender = (MenuItem)FindName(senderName);
            if (focusedSender != null)
            {
                // Resetting first ensures only one item shows the yellow underline. Without it,
                // each previously clicked item would stay highlighted.
                ChangeListItemsStyle();//reset any chages made
                focusedSender.Foreground = Brushes.Yellow;
                focusedSender.BorderBrush = Brushes.Yellow;
                focusedSender.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }
        /// <summary>
        /// This single handler serves every menu item and branches on the sender's Name. The item
        /// is highlighted before any credential check, so it stays highlighted even when a popup
        /// then blocks navigation.
        /// </summary>
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayarlar = Statik.GetAyarlar();
            MenuItem menuItem = sender as MenuItem;
            FormSelectedStyling(menuItem.Name);// set selected menu style
            if (menuItem.Name == nameof(SettingsMenuItem))
            {
                Settings setting = new Settings();
                MainWindow.main.LoadContent(setting);
            }
            else if (menuItem.Name == nameof(BrandMenuItem))
            {
                // All three credentials must be non-blank; whitespace-only counts as missing.
                // ShowDialog blocks until the popup closes, and the return keeps the current
                // content.
                if (string.IsNullOrWhiteSpace(ayarlar.IdefixAyar.SatıcıID) || string.IsNullOrWhiteSpace(ayarlar.IdefixAyar.ApiKey) || string.IsNullOrWhiteSpace(ayarlar.IdefixAyar.SecretKey))
                {
                    PopupWindow popup = new PopupWindow(
                    "Bilgilerinizi Kontrol Ediniz",
                    "Lütfen ayar ekranında entegrasyon bilgilerini tam olarak giriniz.",
                    InfoStatus.Failure
                    );
                    popup.ShowDialog();
                    return;
                }
                var markaCount = DBLocal.SelectCalderelMarka();
                // A null or empty list falls through to the Info screen.
                if (markaCount!=null && markaCount.Count>0)
                {
                    // One record with a non-empty IdfxValue is enough. For example, with three
                    // records where only one has IdfxValue set, the matching screen opens
                    // directly.
                    var processedMarka = markaCount.Any(p => !string.IsNullOrEmpty(p.IdfxValue));
                    if (processedMarka)
                    {
                        MarkaEslestir brand = new MarkaEslestir(EntegrasyonTipi.Idefix);
                        MainWindow.main.LoadContent(brand);
                        return;
                    }
                }
                // The main button and the help button both use the same handler, so either one
                // opens the brand matching screen.
                Info firstloginInfo = new Info(
                    new InfoWindowViewModel
                    {
                        Title = "Devam Etmek Için!",
                        SubTitle = "Kategorilerin satışa açılması için Idefix Markalarını Satıcı Paneli üzerinden ekleyin. " +
                            "Markalarınız okey ise Markalarınızın Idefix Karşılıgını Bulun öğesini çalıştırın ve hepsini seçin.",
                        ClickButton = new RoutedEventHandler(btnBrandOpen_Click),
                        ClickButtonContent = "Markaları Bul",
                        Content = "",
                        ClickHelpButton = new RoutedEventHandler(btnBrandOpen_Click)
                    }
                ) ;
                MainWindow.main.LoadContent(firstloginInfo);
            }
            else if (menuItem.Name == nameof(CategoryMenuItem))
            {
                if (string.IsNullOrWhiteSpace(ayarlar.IdefixAyar.SatıcıID) || string.IsNullOrWhiteSpace(ayarlar.IdefixAyar.ApiKey) || string.IsNullOrWhiteSpace(ayarlar.IdefixAyar.SecretKey))
                {
                    PopupWindow popup = new PopupWindow(
                    "Bilgilerinizi Kontrol Ediniz",
                    "Lütfen ayar ekranında entegrasyon bilgilerini tam olarak giriniz.",
                    InfoStatus.Failure
                    );
                    popup.ShowDialog();
                    return;
                }
                // A count of zero Idefix pairings shows the guidance screen. Any positive count
                // goes straight to the pairing screen.
                if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.Idefix) == 0)
                {
                    Info firstloginInfo = new Info(
                    new InfoWindowViewModel
                    {
                        Title = "Devam Etmek Için!",
                        SubTitle = "Öncelikli olarak Kategori Eşleştirmeleri oluşturmanız gerekmektedir, " +
                            "eşleştirilmiş resimsiz aktif ürünler bulunması durumunda ürünleri gönderebilirsiniz.",
                        ClickButton = new RoutedEventHandler(btnCategoryOpen_Click),
                        ClickButtonContent = "Kategorilere Ayır",
                        Content = "",
                        ClickHelpButton = new RoutedEventHandler(btnCategoryOpen_Click)
                    }
                    );
                    MainWindow.main.LoadContent(firstloginInfo);
                    return;
                }
                CategoryPairings categoryPairings = new CategoryPairings();
                MainWindow.main.LoadContent(categoryPairings);
            }
        }
        /// <summary>
        /// Every item in MenuBar is cast to MenuItem and reset to a white foreground with a
        /// transparent, zero-width border. This undoes the highlight that FormSelectedStyling
        /// applies.
        /// </summary>
        void ChangeListItemsStyle()
        {
            foreach (MenuItem menuItem in MenuBar.Items)
            {
                menuItem.BorderBrush = Brushes.Transparent;
                menuItem.BorderThickness = new Thickness(0, 0, 0, 0);
                menuItem.Foreground = Brushes.White;
            }
        }
        /// <summary>
        /// This handler is wired to the Info screen's buttons. It skips the credential and count
        /// checks that the menu path performs.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings categoryPairings = new CategoryPairings();
            MainWindow.main.LoadContent(categoryPairings);
        }
        /// <summary>
        /// This handler is wired to the Info screen's buttons. Like the category handler, it loads
        /// the screen without re-checking credentials.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            MarkaEslestir brand = new MarkaEslestir(EntegrasyonTipi.Idefix);
            MainWindow.main.LoadContent(brand);
        }
    }
}
