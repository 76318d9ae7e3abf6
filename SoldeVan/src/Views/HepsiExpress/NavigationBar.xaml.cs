/*
 * Highlights the active entry of a menu bar and turns each menu click into a page or window.
 * btnSettings_Click first marks the clicked item active, then compares its Name with strings from
 * Helper.Lang to pick a destination. Most destinations load into MainWindow.main through
 * LoadContent, while the orders entry opens its own window. Every branch except the Lang(91860)
 * one first checks that HepsiExpressMerchantID in the Statik.GetAyarlar settings is set, and shows
 * a warning popup if it is not.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiExpress {
    public partial class NavigationBar : UserControl {
        /// <summary>
        /// The optional name picks an item to highlight at construction; null or empty leaves every
        /// item in its XAML style.
        /// </summary>
        public NavigationBar(string activeMenuName = null) {
            InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName)) {
                this.SetActiveMenu(activeMenuName);
            }
        }

        /// <summary>
        /// The cast throws if the name belongs to an element that is not a MenuItem, and an unknown
        /// name leaves every style unchanged. The reset runs before highlighting so only one item
        /// carries the yellow bottom border.
        /// </summary>
        private void SetActiveMenu(string menuName) {
            MenuItem item = (MenuItem)this.FindName(menuName);
            if (item != null) {
                this.ResetMenuStyles();
                item.Foreground = Brushes.Yellow;
                item.BorderBrush = Brushes.Yellow;
                item.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e) {
            MarketPlace.Model.BLAyar settings = Statik.GetAyarlar();
            MenuItem item = sender as MenuItem;
            // The highlight is applied before any check, so the item stays marked even when the
            // merchant check fails. A Name matching none of the Lang strings only changes the
            // highlight.
            this.SetActiveMenu(item.Name);

            if (item.Name == SoldeVan.BL.Helper.Lang(91860)) {
                Settings settingsPage = new Settings();
                MainWindow.main.LoadContent(settingsPage);
                return;
            }

            if (item.Name == SoldeVan.BL.Helper.Lang(92517)) {
                if (string.IsNullOrEmpty(settings.HepsiExpressMerchantID)) {
                    this.ShowMissingMerchantWarning();
                    return;
                }
                // A count of zero shows an info page whose main and help buttons both open
                // CategoryPairings, the same page a nonzero count loads directly.
                if (DBIslemleri.EslestirmeSay(MarketPlace.Model.EntegrasyonTipi.HepsiExpress) == 0) {
                    Info info = new Info(new InfoWindowViewModel() {
                        Title = SoldeVan.BL.Helper.Lang(74348),
                        SubTitle = SoldeVan.BL.Helper.Lang(92538),
                        ClickButton = new RoutedEventHandler(this.btnCategoryOpen_Click),
                        ClickButtonContent = SoldeVan.BL.Helper.Lang(92621),
                        Content = SoldeVan.BL.Helper.Lang(92648),
                        ClickHelpButton = new RoutedEventHandler(this.btnCategoryOpen_Click)
                    });
                    MainWindow.main.LoadContent(info);
                    return;
                }
                CategoryPairings pairings = new CategoryPairings();
                MainWindow.main.LoadContent(pairings);
                return;
            }

            if (item.Name == SoldeVan.BL.Helper.Lang(182408)) {
                if (string.IsNullOrEmpty(settings.HepsiExpressMerchantID)) {
                    this.ShowMissingMerchantWarning();
                    return;
                }
                // This is the only branch that opens a separate, non-modal window through Show
                // instead of replacing the main content.
                SiparisListesiHepsiBuradaWindow orders = new SiparisListesiHepsiBuradaWindow();
                orders.Show();
                return;
            }

            if (item.Name == SoldeVan.BL.Helper.Lang(182437)) {
                if (string.IsNullOrEmpty(settings.HepsiExpressMerchantID)) {
                    this.ShowMissingMerchantWarning();
                    return;
                }
                ReturnOrders returns = new ReturnOrders();
                MainWindow.main.LoadContent(returns);
                return;
            }

            if (item.Name == SoldeVan.BL.Helper.Lang(160539)) {
                if (string.IsNullOrEmpty(settings.HepsiExpressMerchantID)) {
                    this.ShowMissingMerchantWarning();
                    return;
                }
                AskQuestions questions = new AskQuestions();
                MainWindow.main.LoadContent(questions);
            }
        }

        private void ShowMissingMerchantWarning() {
            // ShowDialog blocks until the popup closes, so the caller's return runs afterwards.
            new PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(182266), MarketPlace.Model.InfoStatus.Warning).ShowDialog();
        }

        private void ResetMenuStyles() {
            // foreach casts each entry to MenuItem and throws on any other item type.
            foreach (MenuItem item in this.MainMenu.Items) {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        /// <summary>
        /// Used as both button handlers on the info page shown when no category pairings exist.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e) {
            CategoryPairings pairings = new CategoryPairings();
            MainWindow.main.LoadContent(pairings);
        }
    }
}
