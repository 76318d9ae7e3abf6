/*
 * Hosts a WPF navigation bar that highlights the chosen menu item and loads the screen that item
 * leads to into the main window. All menu clicks go through one handler that branches on the
 * clicked item's Name. For every item except the settings one, that handler first checks the
 * stored Dordador API key and shows a warning popup if it is empty. The brand and category items
 * may show an Info prompt instead of their screen, and the prompt's buttons call back into the two
 * open handlers below. Highlighting depends on ResetAllMenus clearing the top-level items before
 * one is painted yellow.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using System.Linq;
using MarketPlace.Model;

namespace SoldeVan.Views.Dordador
{
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// activeMenuName must match an x:Name from the XAML; if it is null or empty, every item
        /// keeps its default style.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            // InitializeComponent has to run first so that FindName can resolve the named menu
            // items.
            InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                SetActiveMenu(activeMenuName);
            }
        }

        private void SetActiveMenu(string menuName)
        {
            // FindName returns null for an unknown name, and the check below then leaves the
            // highlighting unchanged.
            var menuItem = (MenuItem)this.FindName(menuName);
            if (menuItem != null)
            {
                // Clearing the other items first keeps only one item marked, and the 4-unit bottom
                // border works as an underline.
                ResetAllMenus();
                menuItem.Foreground = Brushes.Yellow;
                menuItem.BorderBrush = Brushes.Yellow;
                menuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Settings are read again on every click, so an API key saved on the Settings screen
            // applies on the next click without rebuilding the bar.
            var data = Statik.GetAyarlar();

            var clickedItem = sender as MenuItem;

            // The item is highlighted before any check, so it stays marked even when a warning
            // popup or prompt appears instead of its screen.
            SetActiveMenu(clickedItem.Name);

            if (clickedItem.Name == "mnuiSettings")
            {
                Settings settings = new Settings();
                MainWindow.main.LoadContent(settings);
            }
            else if (clickedItem.Name == "mnuiBrandSettings")
            {
                if (string.IsNullOrEmpty(data.DordadorAyar.ApiKey))
                {
                    new PopupWindow("Ayarlar", "Entegrasyon bilgileri girilmemiş.", InfoStatus.Warning).ShowDialog();
                    return;
                }
                var brands = DBLocal.SelectCalderelMarka(0, 0, "");
                if (brands != null)
                {
                    if (brands.Count > 0)
                    {
                        // Brand matching opens directly only when at least one brand has a
                        // DordadorValue; a null or empty list, or a list with no values, falls
                        // through to the prompt.
                        if (brands.Any(p => !string.IsNullOrEmpty(p.DordadorValue)))
                        {
                            MarkaEslestir be_file = new MarkaEslestir(EntegrasyonTipi.DORDADOR);
                            MainWindow.main.LoadContent(be_file);
                            return;
                        }
                    }
                }

                // Both buttons on this prompt lead to the brand matching screen through
                // btnBrandOpen_Click.
                Info info = new Info(new InfoWindowViewModel()
                {
                    Title = "Marka Eşleştirme",
                    SubTitle = "Tüm markaları eşleştirmeniz gerekmektedir.",
                    ClickButton = this.btnBrandOpen_Click,
                    ClickButtonContent = "Marka Eşleştirmesi Yap",
                    Content = "Eşleştirme işlemlerini yapmadan işlemlere devam edemezsiniz.",
                    ClickHelpButton = this.btnBrandOpen_Click
                });
                MainWindow.main.LoadContent(info);
                return;
            }
            else if (clickedItem.Name == "mnuiCategorySettings")
            {
                if (string.IsNullOrEmpty(data.DordadorAyar.ApiKey))
                {
                    new PopupWindow("Ayarlar", "Entegrasyon bilgileri girilmemiş.", InfoStatus.Warning).ShowDialog();
                    return;
                }
                // If EslestirmeSay returns zero for the Dordador integration, a prompt comes up
                // first; any other count opens CategoryPairings directly.
                if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.DORDADOR) == 0)
                {
                    Info info = new Info(new InfoWindowViewModel()
                    {
                        Title = "Marka Eşleştirme",
                        SubTitle = "Gerekirse eşleştirmeniz gerekmektedir.",
                        ClickButton = this.btnCategoryOpen_Click,
                        ClickButtonContent = "Kategori Eşleştirmesi Yap",
                        Content = "Eşleştirme sondan yapılıyor.",
                        ClickHelpButton = this.btnCategoryOpen_Click
                    });
                    MainWindow.main.LoadContent(info);
                    return;
                }
                CategoryPairings interval = new CategoryPairings();
                MainWindow.main.LoadContent(interval);
            }
            else if (clickedItem.Name == "mnuiSoru")
            {
                if (string.IsNullOrEmpty(data.DordadorAyar.ApiKey))
                {
                    new PopupWindow("Ayarlar", "Entegrasyon bilgileri girilmemiş.", InfoStatus.Warning).ShowDialog();
                    return;
                }
                var question = new AskQuestions();
                MainWindow.main.LoadContent(question);
            }
            else if (clickedItem.Name == "mnuiOrderShipping")
            {
                if (string.IsNullOrEmpty(data.DordadorAyar.ApiKey))
                {
                    new PopupWindow("Ayarlar", "Entegrasyon bilgileri girilmemiş.", InfoStatus.Warning).ShowDialog();
                    return;
                }
                var question = new OrderShipping();
                MainWindow.main.LoadContent(question);
            }
        }

        /// <summary>
        /// This handler is the target of both buttons on the brand prompt and opens the matching
        /// screen without repeating the API key or brand checks.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            MarkaEslestir be_file = new MarkaEslestir(EntegrasyonTipi.DORDADOR);
            MainWindow.main.LoadContent(be_file);
        }

        private void ResetAllMenus()
        {
            // Each entry in mainMenu.Items is cast to MenuItem, so the menu may hold only MenuItem
            // entries; only top-level items are reset.
            foreach (MenuItem menuItem in mainMenu.Items)
            {
                menuItem.BorderBrush = Brushes.Transparent;
                menuItem.BorderThickness = new Thickness(0, 0, 0, 0);
                menuItem.Foreground = Brushes.White;
            }
        }

        /// <summary>
        /// This handler is the target of both buttons on the category prompt and opens
        /// CategoryPairings without counting the matchings again.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings interval = new CategoryPairings();
            MainWindow.main.LoadContent(interval);
        }
    }
}
