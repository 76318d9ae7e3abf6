/*
 * Shows the Pazarama section's navigation bar, highlights the clicked menu item and loads the
 * matching page into the shared main window. One click handler picks the page by the clicked
 * MenuItem's Name. Settings opens with no checks. The other four pages first need a non-empty
 * Pazarama client ID and secret from the stored settings. Brand and category pairing also check
 * that their prerequisite data exists. If it does not, an info page is shown instead, and its
 * buttons lead to the two small handlers at the end, which open the pairing pages directly.
 */
using MarketPlace.Model;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace SoldeVan.Views.Pazarama
{
    /// <summary>
    /// NavigationBar.xaml sınıfı için etkileşim mantığı
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// activeMenuName must match the x:Name of a MenuItem in the XAML. A null or empty value
        /// leaves every item in its default look.
        /// </summary>
        public NavigationBar(string activeMenuName=null)
        {
            // This must run before SetActive, because FindName can only resolve names after the
            // XAML tree is built.
            InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                SetActive(activeMenuName);
            }

        }

        private void SetActive(string name)
        {
            // An unknown name returns null and is ignored below. A name that resolves to an
            // element other than a MenuItem makes this direct cast throw InvalidCastException.
            MenuItem _activeMenu = (MenuItem)this.FindName(name);

            if (_activeMenu != null)
            {
                // Clearing all items first keeps at most one item highlighted, marked by yellow
                // text and a 4-unit bottom border.
                SetPassive();
                _activeMenu.Foreground = System.Windows.Media.Brushes.Yellow;
                _activeMenu.BorderBrush = System.Windows.Media.Brushes.Yellow;
                _activeMenu.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // The settings are read again on every click, so newly saved API credentials take
            // effect without reloading the bar.
            var ayar = BL.Statik.GetAyarlar();
            var btn = sender as MenuItem;
            // The item is highlighted before any credential check, so it stays highlighted even
            // when a popup below stops navigation.
            SetActive(btn.Name);
            if (btn.Name == "Settings")
            {
                Settings _SettingsController = new Settings();

                Shared.MainWindow.main.LoadContent(_SettingsController);
            }
            else if (btn.Name == "BrandPairing")
            {

                // An empty value in either field stops here. The modal popup blocks until it is
                // dismissed, and no page is loaded.
                if (string.IsNullOrEmpty(ayar.PazaramaAyar.ClientID) || string.IsNullOrEmpty(ayar.PazaramaAyar.ClientSecret))
                {
                    new Shared.PopupWindow("Hata", "Lütfen Önce API Bilgilerinizi Giriniz", InfoStatus.error).ShowDialog();
                    return;
                }
                var markalar = BL.DBLocal.SelectCalderelMarka(0, 0, "");
                // The brand page opens only when at least one returned brand has a non-empty
                // MaximumValue. A null list, or one where every value is empty, goes to the info
                // page instead.
                if (markalar != null && markalar.Any(x => !string.IsNullOrEmpty(x.MaximumValue)))
                {
                    var _BrandPairings = new Shared.MarkaEslestir(EntegrasyonTipi.Pazarama);
                    Shared.MainWindow.main.LoadContent(_BrandPairings);
                }
                else
                {
                    // Both the main button and the help button of this info page call
                    // btnBrandOpen_Click, so the user can still reach brand pairing from here.
                    var info = new Shared.Info(new BL.InfoWindowViewModel
                    {
                        Title = "Hata",
                        SubTitle = "Pazaramadaki Markaları Çektiniz mi, Çektiyseniz Calderel Markalarınız Pazarama Button dan Çekmiş Misiniz",
                        ClickButton = new RoutedEventHandler(btnBrandOpen_Click),
                        ClickButtonContent = "Marka Eşleştirme",
                        Content = "  Öncelikle ürünlerinizde Pazarama Dan Çekilen Markaları Calderel Markalarından Eşleştirmeniz Gerekmektedir. Öncelikle Marka eşleştirme Tabı Pazarama Dan Çekilen Markaları Caldereldan Çektikten Sonra açılmaktadır. Markaları Pazaramadan çekmek için Aşağıda bulunan Buttondan Çekebilirsiniz.",
                        ClickHelpButton = new RoutedEventHandler(btnBrandOpen_Click)
                    });
                    Shared.MainWindow.main.LoadContent(info);
                }
            }
            else if (btn.Name == "CategoryPairings")
            {
                if (string.IsNullOrEmpty(ayar.PazaramaAyar.ClientID) || string.IsNullOrEmpty(ayar.PazaramaAyar.ClientSecret))
                {
                    new Shared.PopupWindow("Hata", "Lütfen Önce API Bilgilerinizi Giriniz", InfoStatus.error).ShowDialog();
                    return;
                }
                // A Pazarama pairing count of zero shows an info page in place of the category
                // page. Its buttons call btnCategoryOpen_Click.
                if (BL.DBIslemleri.EslestirmeSay(EntegrasyonTipi.Pazarama) == 0)
                {
                    var info = new Shared.Info(new BL.InfoWindowViewModel
                    {
                        Title = "Hata",
                        SubTitle = "Pazaramadaki Kategorileri Çektiniz mi, Çektiyseniz Calderel Kategorilerinizi Pazarama Button dan Çekmiş Misiniz",
                        ClickButton = new RoutedEventHandler(btnCategoryOpen_Click),
                        ClickButtonContent = "Kategori Eşleştirme",
                        Content = "  Öncelikle ürünlerinizde bulunan Pazarama Kategorileri Calderel kategorilerine göre Eşleştirerek güncelleme de Pazaramada bulunan Kategorilere göre Ürünlerin Kategori Eşleştirmesi Gerçekleşecektir. Öncelikli olarak Kategori eşleştirmeyi Yapmanız gerkemektedir. Kategorileri Çekmek için Aşağıda Bulunan Button dan Pazaramadaki Kategorileri Çekebilirsiniz.",
                        ClickHelpButton = new RoutedEventHandler(btnCategoryOpen_Click)
                    });
                    Shared.MainWindow.main.LoadContent(info);
                }
                else
                {
                    CategoryPairings _CategoryPairings = new CategoryPairings();
                    Shared.MainWindow.main.LoadContent(_CategoryPairings);
                }
            }

            else if (btn.Name == "AskQuestions")
            {
                // This uses the same credential gate as the pairing pages, and the questions page
                // has no further prerequisite.
                if (string.IsNullOrEmpty(ayar.PazaramaAyar.ClientID) || string.IsNullOrEmpty(ayar.PazaramaAyar.ClientSecret))
                {
                    new Shared.PopupWindow("Hata", "Lütfen Önce API Bilgilerinizi Giriniz", InfoStatus.error).ShowDialog();
                    return;
                }
                AskQuestions askQuestions = new AskQuestions();
                Shared.MainWindow.main.LoadContent(askQuestions);
            }
            else if (btn.Name == "OrderCancelRequest")
            {
                // Cancel requests need only the credential gate before their page is loaded.
                if (string.IsNullOrEmpty(ayar.PazaramaAyar.ClientID) || string.IsNullOrEmpty(ayar.PazaramaAyar.ClientSecret))
                {
                    new Shared.PopupWindow("Hata", "Lütfen Önce API Bilgilerinizi Giriniz", InfoStatus.error).ShowDialog();
                    return;
                }
                OrderCancelRequest orderCancelRequest = new OrderCancelRequest();
                Shared.MainWindow.main.LoadContent(orderCancelRequest);
            }

        }

        private void SetPassive()
        {
            // Each entry of Menu.Items is cast to MenuItem, so any other kind of child in the menu
            // would throw here.
            foreach (MenuItem item in Menu.Items)
            {
                item.BorderBrush = System.Windows.Media.Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = System.Windows.Media.Brushes.White;
            }
        }

        /// <summary>
        /// Opens category pairing with no credential or count check. The info page's buttons reach
        /// it.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings _CategoryPairings = new CategoryPairings();

            Shared.MainWindow.main.LoadContent(_CategoryPairings);
        }
        /// <summary>
        /// Opens brand pairing with no credential or MaximumValue check. The brand info page's
        /// buttons reach it.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            var _BrandPairings = new Shared.MarkaEslestir(EntegrasyonTipi.Pazarama);
            Shared.MainWindow.main.LoadContent(_BrandPairings);
        }
    }
}
