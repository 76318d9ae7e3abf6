/*
 * A navigation bar for the FLO integration screens that highlights one top-level menu item and
 * swaps the main window's content when an item is clicked. A single click handler branches on the
 * clicked item's Name. The brand and category entries first require the FL merchant ID, username
 * and password in the stored settings. They then load either the matching screen or an Info panel
 * whose buttons lead to the prerequisite matching screen. Highlighting always clears every item in
 * MainMenu before styling the chosen one.
 */
using System.Linq;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MarketPlace.Model;

namespace SoldeVan.Views.Flo
{
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// A null or empty name leaves every item in its default XAML style. Otherwise the name
        /// must equal an element's x:Name so FindName can locate it.
        /// </summary>
        public NavigationBar(string activeMenuName = null) // Alt menü adını alacak parametre
        {
            InitializeComponent();

            if (!string.IsNullOrEmpty(activeMenuName))
            {
                HighlightMenuItem(activeMenuName);
            }
        }
        // Belirtilen alt menünün rengini değiştirme
        private void HighlightMenuItem(string menuName)
        {
            // If no element has this name, FindName gives null and nothing is reset or
            // highlighted.
            var menuItem = (MenuItem)FindName(menuName);

            if (menuItem != null)
            {
                // Resetting first keeps at most one item highlighted at a time.
                ResetAllMenuItems();
                menuItem.Foreground = System.Windows.Media.Brushes.Yellow;
                menuItem.BorderBrush = System.Windows.Media.Brushes.Yellow;
                // A 4-unit bottom-only border draws an underline beneath the active item.
                menuItem.BorderThickness = new System.Windows.Thickness(0, 0, 0, 4); // Alt border kalınlığı
            }
        }

        /// <summary>
        /// Shared by several menu items, which are told apart by sender Name. The item is
        /// highlighted before any check, so it stays highlighted even when a warning stops the
        /// navigation.
        /// </summary>
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // The settings are read once here and used by both credential checks below.
            var genelAyarlar = Statik.GetAyarlar();
            var menuItem = sender as MenuItem;
            HighlightMenuItem(menuItem.Name);
            if (menuItem.Name == "btnSettings")
            {
                Settings panel = new Settings();
                MainWindow.main.LoadContent(panel);
            }
            else if (menuItem.Name == "CategoryMenuItem")
            {
                // All three FL values are required; a merchant ID of 0 counts as missing. A
                // missing value shows a warning dialog and loads nothing.
                if (genelAyarlar.FLMerchantID == 0 || string.IsNullOrEmpty(genelAyarlar.FLUsername) || string.IsNullOrEmpty(genelAyarlar.FLPassword))
                {
                    PopupWindow popupWindow = new PopupWindow("Boş Alanlar", "Flo Alanlarını doldurunuz.", InfoStatus.Uyari);
                    popupWindow.ShowDialog();
                    return;
                }

                // Brand matching counts as done only if at least one local brand record has a
                // non-empty FLValue. A null list, an empty list, or all-empty values fall through
                // to the Info panel.
                var calderelMarkalar = DBLocal.SelectCalderelMarka();
                if (calderelMarkalar != null)
                {
                    if (calderelMarkalar.Count > 0)
                    {
                        if (calderelMarkalar.Any(t => !string.IsNullOrEmpty(t.FLValue)))
                        {
                            var marka = new MarkaEslestir(EntegrasyonTipi.FLO);
                            MainWindow.main.LoadContent(marka);
                            return;
                        }
                    }
                }
                
                // Both the main and help buttons of this panel open the brand matching screen
                // through btnBrandOpen_Click.
                Info panel = new Info(new InfoWindowViewModel()
                {
                    Title = "Uyarı",
                    SubTitle = "Devam edebilmek için marka eşleme yapmalısınız.",
                    ClickButton = new RoutedEventHandler(btnBrandOpen_Click),
                    ClickButtonContent = "Marka",
                    Content = "Marka eşleştirme yapmak için lütfen Marka butonuna bastığınızda, varsa tedarikçi panelinizdeki markaların listelendiği bir ekran açılacak, eğer tedarikçi panelinizde hesabınızda marka tanımlı değilse bu boş olarak gelecektir. Bu eşleştrimeyi sizin müşteri kod göstergelerinizden tedarikçi panelindeki markalara bağlamak için bir eşleştirme sekmesi açılacaktır. Her marka ve bunların alt markaları ile caldereldaki eşleştirmeleri aşağıdaki örnekteki gibi yapıp kaydetmeniz gerekir.\r\n\r\nÖrnek Marka Eşleme:Beymen -> Beymen'e , Beymen Classic -> Beymen Classic ,Beymen Club -> Beymen Club ",
                    ClickHelpButton = new RoutedEventHandler(btnBrandOpen_Click)
                });
                MainWindow.main.LoadContent(panel);
            }
            else if (menuItem.Name == "NewHomeMenuItem")
            {
                if (genelAyarlar.FLMerchantID == 0 || string.IsNullOrEmpty(genelAyarlar.FLUsername) || string.IsNullOrEmpty(genelAyarlar.FLPassword))
                {
                    PopupWindow popupWindow = new PopupWindow("Boş Alanlar", "Flo Alanlarını doldurunuz.", InfoStatus.Uyari);
                    popupWindow.ShowDialog();
                    return;
                }
                // With zero FLO pairings, a guidance panel is shown and the method returns, so
                // CategoryPairings is not loaded.
                if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.FLO) == 0)
                {
                    Info panel = new Info(new InfoWindowViewModel()
                    {
                        Title = "Uyarı",
                        SubTitle = "Devam edebilmek için kategori eşleme yapmalısınız.",
                        ClickButton = new RoutedEventHandler(btnCategoryOpen_Click),
                        ClickButtonContent = "Kategori",
                        Content = "Kateegori eşleştirme yapmak için lütfen kategori adı başlığındaki Kategori butonuna bastığınızda, varsa tedarikçi panelinizdeki kategorilerin listelendiği bir ekran açılacak, eğer tedarikçi panelinizde hesabınızda kategori tanımlı değilse bu boş olarak gelecektir. Bu eşleştrimeyi sizin müşteri kod göstergelerinizden tedarikçi panelindeki kategorilere bağlamak için bir eşleştirme sekmesi açılacaktır. Her tedarikçide kategori ağacı yapısı farklı olabilmektedir. Her ata kategori ile caldereldaki eşleştirmeleri aşağıdaki örnekteki gibi yapıp kaydetmeniz gerekir.\r\n\r\nÖrnek Kategori Eşleme:Giyim -> Tedarikçipaneldeki giyim -> Caldereldaki giyim kategorisi",
                        ClickHelpButton = new RoutedEventHandler(btnCategoryOpen_Click)
                    });
                    MainWindow.main.LoadContent(panel);
                    return;
                }
                // This is reached only when the credentials are set and at least one FLO pairing
                // exists.
                CategoryPairings categoryPairings = new CategoryPairings();
                MainWindow.main.LoadContent(categoryPairings);
            }
        }
        // Tüm alt menülerin varsayılan stilini geri yükleme
        private void ResetAllMenuItems()
        {
            // The foreach casts each entry to MenuItem, so every entry in MainMenu.Items must be a
            // MenuItem. This sets the transparent brush, zero border and white foreground that
            // HighlightMenuItem changes.
            foreach (MenuItem item in MainMenu.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }
        /// <summary>
        /// These handlers back the Info panel buttons. They open the screens directly, without
        /// rechecking credentials or changing the highlight.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            var marka = new MarkaEslestir(EntegrasyonTipi.FLO);
            MainWindow.main.LoadContent(marka);
        }
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            var categoryPairings = new CategoryPairings();
            MainWindow.main.LoadContent(categoryPairings);
        }
    }
}
