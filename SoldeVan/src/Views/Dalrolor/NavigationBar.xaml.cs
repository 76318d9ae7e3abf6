/*
 * Highlights one menu item of the navigation bar and swaps the main window's content when an item
 * is clicked. The constructor highlights an initial item by name, and the click handler
 * re-highlights the clicked item before choosing a view. For the category item it checks stored
 * credentials and brand matches first, so the user sees a warning dialog, a brand-matching prompt
 * or the category pairing screen. Highlighting always resets the items of mMain before styling the
 * chosen one.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Dalrolor
{
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// A null or empty name leaves every item in the style the markup gives it.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                SetMenuStyle(activeMenuName);
            }
        }

        /// <summary>
        /// If no element has this name, the current highlight is kept, because clearing only
        /// happens once the item is found; an element that is found but is not a MenuItem makes the
        /// cast throw.
        /// </summary>
        private void SetMenuStyle(string menuName)
        {
            MenuItem activeMenuItem = (MenuItem)FindName(menuName);
            if (activeMenuItem != null)
            {
                ClearMenuStyle();
                activeMenuItem.Foreground = Brushes.Yellow;
                activeMenuItem.BorderBrush = Brushes.Yellow;
                activeMenuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        /// <summary>
        /// Expects to be attached to MenuItem elements, since the item's Name decides which view is
        /// loaded.
        /// </summary>
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Settings are read before the branch even though only the category item uses them.
            var ayarlar = BL.Statik.GetAyarlar();
            var item = sender as MenuItem;
            SetMenuStyle(item.Name);
            if (item.Name == "mnuGeneral")
            {
                Settings settings = new Settings();
                MainWindow.main.LoadContent(settings);
            }
            else if (item.Name == "mnuCategory")
            {
                // Both the email and the password must be filled; if either is empty, a warning
                // dialog is shown and the clicked item stays highlighted.
                if (string.IsNullOrEmpty(ayarlar.DalrolorAyar.Email) || string.IsNullOrEmpty(ayarlar.DalrolorAyar.Password))
                {
                    new PopupWindow("Kategori", "Kategori eşleme yapabilmek için ayarlar sayfasından bilgileriniz girilmelidir", MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                }
                else
                {
                    var brandList = BL.DBLocal.SelectCalderelMarka(0, 0, "");
                    // An empty list or one where no entry has a DalrolorValue both count as
                    // unmatched, so the brand prompt is shown instead of the category screen.
                    if (brandList == null || brandList.Count <= 0 || !brandList.Any(cc => !string.IsNullOrEmpty(cc.DalrolorValue)))
                    {
                        // Both buttons of this prompt are wired to btnBrandOpen_Click.
                        Info info = new Info(new BL.InfoWindowViewModel
                        {
                            Title = "Marka",
                            SubTitle = "Marka eşleme yapılmalı",
                            ClickButton = btnBrandOpen_Click,
                            ClickButtonContent = "Eşleme Yap",
                            Content = "Dalrolor  kategorileri ile ürünlerinizi aktarabilmek için Pazaryerinizdeki markalarla Calderel veritabanınızdaki markaları eşleştirmeniz gereklidir. Ürünlerinizi aktarırken seçilen markaya göre Calderel veritabanındaki hangi markanın kullanılacağı kararlaştırılır.",
                            ClickHelpButton = btnBrandOpen_Click,
                        });
                        MainWindow.main.LoadContent(info);
                    }
                    else
                    {
                        CategoryPairings container = new CategoryPairings();
                        MainWindow.main.LoadContent(container);
                    }
                }
            }
        }

        private void ClearMenuStyle()
        {
            // Each entry of mMain.Items is cast to MenuItem, so any other kind of entry there
            // would throw.
            foreach (MenuItem item in mMain.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        /// <summary>
        /// Opens the pairing screen directly, skipping the credential and brand checks and leaving
        /// the highlight unchanged.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings container = new CategoryPairings();
            MainWindow.main.LoadContent(container);
        }

        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
