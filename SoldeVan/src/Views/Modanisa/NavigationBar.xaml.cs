/*
 * A navigation bar for the Modanisa screens. It highlights one menu item and, on click, replaces
 * the main window's content with the settings, orders, brand pairing or category pairing view.
 * Brand and Category first require a stored Modanisa user name and password, and stop with a
 * warning popup if either is empty. Each of those two then opens its pairing view directly if
 * existing data allows it. Otherwise it shows an info screen whose buttons open that same pairing
 * view.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SoldeVan.Views.Modanisa
{
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// NavigationBar'ı başlatır ve menü öğelerinden birini seçilmiş gibi işaretler.
        /// </summary>
        /// <param name="activeMenuName">
        /// Menü öğesinin adı (ör. "Brand", "Category"). Null ise hiçbir menü vurgulanmaz.
        /// </param>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();

            // A null or empty name skips highlighting entirely, so every item keeps the look
            // defined in XAML and no reset happens.
            if (!String.IsNullOrEmpty(activeMenuName))
            {
                SetActiveMenu(activeMenuName);
            }
        }
        /// <summary>
        /// Belirtilen menü öğesini aktif (seçili) olarak işaretler.
        /// Diğer menü öğelerini sıfırlar.
        /// </summary>
        /// <param name="menuName">Menü öğesinin Name property'si</param>
        private void SetActiveMenu(string menuName)
        {
            // FindName returns object, and the cast throws if the named element is not a MenuItem.
            // If no element has that name, the result is null and nothing changes, not even the
            // reset.
            MenuItem active = (MenuItem)this.FindName(menuName);
            if (active != null)
            {
                // Clearing every item first keeps at most one item highlighted at a time.
                ResetMenuStyles();
                active.Foreground = Brushes.Yellow;
                active.BorderBrush = Brushes.Yellow;
                // Only the bottom edge gets thickness, so the active item shows a 4-unit yellow
                // underline.
                active.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Settings are read on every click, but only the Brand and Category branches use them.
            var ayar = BL.Statik.GetAyarlar();
            var _item = sender as MenuItem;
            // Highlighting happens before any branch runs, so the clicked item stays highlighted
            // even when a credential check returns early.
            SetActiveMenu(_item.Name);

            if (_item.Name == "Setting")
            {
                Views.Modanisa.Settings _window = new Views.Modanisa.Settings();
                Shared.MainWindow.main.LoadContent(_window);
            }
            else if (_item.Name == "Order")
            {
                Views.Modanisa.Orders _window = new Views.Modanisa.Orders();
                Shared.MainWindow.main.LoadContent(_window);
            }
            else if (_item.Name == "Brand")
            {
                // Both values must be non-empty; if either is missing, the popup is shown modally
                // and the content stays unchanged.
                if (String.IsNullOrEmpty(ayar.ModanisaUserName) || String.IsNullOrEmpty(ayar.ModanisaPassword))
                {
                    var _popup = new Shared.PopupWindow(
                        title: "Uyarı",
                        content: "Modanisa kullanıcı adı / API anahtarı boş olamaz.",
                        type: MarketPlace.Model.InfoStatus.Warning);
                    _popup.ShowDialog();
                    return;
                }
                var bls = BL.DBLocal.SelectCalderelMarka(0, 0, "");
                // The pairing view opens directly only when the list is non-null, non-empty and
                // holds at least one entry with a non-empty ModanisaValue; for example, two brands
                // that both have empty values lead to the info screen instead.
                if (bls != null && bls.Count > 0 && bls.Any(x => !String.IsNullOrEmpty(x.ModanisaValue)))
                {
                    Shared.MarkaEslestir _window = new Shared.MarkaEslestir(MarketPlace.Model.EntegrasyonTipi.Modanisa);
                    Shared.MainWindow.main.LoadContent(_window);
                }
                else
                {
                    // Both the main and help buttons point to btnBrandOpen_Click, so the user can
                    // still reach brand pairing from this screen.
                    var _viewModel = new BL.InfoWindowViewModel
                    {
                        Title = "Bilgilendirme",
                        SubTitle = "Marka Eşleştirmesi",
                        ClickButton = new RoutedEventHandler(btnBrandOpen_Click),
                        ClickButtonContent = "Marka Eşleştir",
                        Content = "Eşleştirme işlemi yapmadan önce, lütfen Calderel üzerinden marka alan özelliklerinizi eklediğinizden emin olunuz.",
                        ClickHelpButton = new RoutedEventHandler(btnBrandOpen_Click),
                    };
                    var _window = new Shared.Info(_viewModel);
                    Shared.MainWindow.main.LoadContent(_window);
                }
            }
            else if (_item.Name == "Category")
            {
                if (String.IsNullOrEmpty(ayar.ModanisaUserName) || String.IsNullOrEmpty(ayar.ModanisaPassword))
                {
                    var _popup = new Shared.PopupWindow(
                        title: "Uyarı",
                        content: "Modanisa kullanıcı adı / API anahtarı boş olamaz.",
                        type: MarketPlace.Model.InfoStatus.Warning);
                    _popup.ShowDialog();
                    return;
                }
                // A count of zero shows the info screen; any positive count opens the category
                // pairing view directly.
                if (BL.DBIslemleri.EslestirmeSay(MarketPlace.Model.EntegrasyonTipi.Modanisa) == 0)
                {
                    var _viewModel = new BL.InfoWindowViewModel
                    {
                        Title = "Bilgilendirme",
                        SubTitle = "Kategori Eşleştirmesi",
                        ClickButton = new RoutedEventHandler(btnCategoryOpen_Click),
                        ClickButtonContent = "Kategori Eşleştir",
                        Content = "Eşleştirme işlemi yapmadan önce, lütfen Calderel üzerinden kategori alan özelliklerinizi doldurduğunuzdan emin olunuz.",
                        ClickHelpButton = new RoutedEventHandler(btnCategoryOpen_Click),
                    };
                    var _window = new Shared.Info(_viewModel);
                    Shared.MainWindow.main.LoadContent(_window);
                }
                else
                {
                    Views.Modanisa.CategoryPairings _window = new Views.Modanisa.CategoryPairings();
                    Shared.MainWindow.main.LoadContent(_window);
                }
            }
        }
        private void ResetMenuStyles()
        {
            // Each entry in NavigationMenu.Items is cast to MenuItem, so a non-MenuItem entry
            // would make this loop throw.
            foreach (MenuItem item in NavigationMenu.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0);
                item.Foreground = Brushes.White;
            }
        }
        /// <summary>
        /// Opens the same brand pairing view as the Brand branch, with no credential or data check
        /// of its own.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            Shared.MarkaEslestir _window = new Shared.MarkaEslestir(MarketPlace.Model.EntegrasyonTipi.Modanisa);
            Shared.MainWindow.main.LoadContent(_window);
        }

        /// <summary>
        /// Opens the category pairing view without re-checking the pairing count.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            Views.Modanisa.CategoryPairings _window = new Views.Modanisa.CategoryPairings();
            Shared.MainWindow.main.LoadContent(_window);
        }
    }
}
