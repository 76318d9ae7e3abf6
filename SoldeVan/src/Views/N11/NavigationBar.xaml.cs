/*
 * Builds the N11 section's menu bar, highlights the clicked menu item and loads the matching
 * screen into the main window's content area. One shared click handler reads the clicked item's
 * Name. It highlights that item through SetActiveMenu, which first resets every item via
 * ClearAllMenuColors. It then loads Settings, CategoryPairings or Orders into MainWindow.main. The
 * pairing and order screens open only when both the N11 API key and the secret are set; otherwise
 * a popup explains the setup steps.
 */
using System.Windows;
using System.Windows.Controls;
using SoldeVan.Views.Shared;
using MarketPlace.Model;
using SoldeVan.BL; 

namespace SoldeVan.Views.N11
{
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// The optional name must match an element name declared in the XAML; an unknown name
        /// leaves every item in its default colours.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();

            // Eğer activeMenuName parametre olarak gönderilmide, onu aktif menü olarak ayarla
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                SetActiveMenu(activeMenuName);
            }
        }

        // Aktif menüyü ayarlamak için bir metod ekliyoruz
        private void SetActiveMenu(string activeMenuName)
        {
            // FindName returns null for an unknown name, which skips all styling, while an element
            // that exists but is not a MenuItem makes the cast throw.
            var activeMenuItem = (MenuItem)this.FindName(activeMenuName);  // Dinamik olarak buluyoruz
            if (activeMenuItem != null)
            {
                // Tüm menü öğelerinin vurgusunu temizle
                ClearAllMenuColors();

                // Yellow text plus a 4-pixel bottom border marks the active item;
                // ClearAllMenuColors resets exactly these three properties on every item.
                activeMenuItem.Foreground = System.Windows.Media.Brushes.Yellow;

                // Aktif menüye border ekleyerek stil uygula
                activeMenuItem.BorderBrush = System.Windows.Media.Brushes.Yellow;
                activeMenuItem.BorderThickness = new System.Windows.Thickness(0, 0, 0, 4);  // Alt border kalınlığını artırarak vurgu yapıyoruz
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // The settings are read before branching because both the pairing branch and the order
            // branch check the N11 key and secret.
            MarketPlace.Model.BLAyar ayarlar = Statik.GetAyarlar();//N11 Ayarları kontrolü için

            MenuItem menu = sender as MenuItem;
            // Highlighting happens before the key checks, so the item stays highlighted even when
            // a popup appears instead of the new screen.
            SetActiveMenu(menu.Name);  // Hangi menünün aktif olduğunu dinamik olarak ayarlıyoruz
            if (menu.Name == nameof(btnSettings))
            {
                Settings set = new Settings();
                MainWindow.main.LoadContent(set);
            }
            else if (menu.Name == nameof(CategoryPairing))
            {
                if (string.IsNullOrEmpty(ayarlar.N11ApiKey) || string.IsNullOrEmpty(ayarlar.N11SecretKey))
                {
                    bool? result = new PopupWindow(Statik.Dil[tlKey.N11_EntegrasyonAyarlari_Bilgi_StartMessage],
                    Statik.Dil[tlKey.OK_Adimlar], InfoStatus.Bilgi).ShowDialog();
                }
                else
                {
                    // A pairing count of zero shows an Info screen whose two buttons both lead to
                    // btnCategoryOpen_Click; any other count opens CategoryPairings straight away.
                    if (DBIslemleri.EslestirmeSay(MarketPlace.Model.EntegrasyonTipi.N11) == 0)
                    {
                        var info = new Info(new InfoWindowViewModel()
                        {
                            Title = "Kategori Eşleştirme",
                            SubTitle = "Kategori Eşleştirmeleri Seçilmemiş",
                            ClickButton = btnCategoryOpen_Click,
                            ClickButtonContent = "Eşleştirme Ekranında Aç",
                            Content = "N11 Kategori Eşleştirmeleri Seçilmemiş. Seçmek için eşleştirme ekranını açın.",
                            ClickHelpButton = btnCategoryOpen_Click
                        });
                        MainWindow.main.LoadContent(info);
                        return;
                    }
                    CategoryPairings cat = new CategoryPairings();
                    MainWindow.main.LoadContent(cat);
                }
            }
            else if (menu.Name == nameof(Orders))
            {
                if (string.IsNullOrEmpty(ayarlar.N11ApiKey) || string.IsNullOrEmpty(ayarlar.N11SecretKey))//Api Bilgileri boş mu 
                {
                    bool? result = new PopupWindow(Statik.Dil[tlKey.N11_EntegrasyonAyarlari_Bilgi_StartMessage],
                    Statik.Dil[tlKey.OK_Adimlar], InfoStatus.Bilgi).ShowDialog();
                }
                else
                {
                    Orders cat = new Orders();
                    MainWindow.main.LoadContent(cat);
                }
            }
        }
        private void ClearAllMenuColors()
        {
            // The foreach casts each entry of MenuName.Items to MenuItem, so every item in that
            // menu has to be a MenuItem; white text with a transparent, zero-thickness border is
            // the unhighlighted look.
            foreach (MenuItem item in MenuName.Items)
            {
                // Kenarlık ve yazı rengini varsayılan yap
                item.BorderBrush = System.Windows.Media.Brushes.Transparent;
                item.BorderThickness = new System.Windows.Thickness(0, 0, 0, 0);
                item.Foreground = System.Windows.Media.Brushes.White;
            }
        }
        /// <summary>
        /// Opens the pairing screen without the key or count checks done in btnSettings_Click; it
        /// is reached from the Info screen's buttons.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings cat = new CategoryPairings();
            MainWindow.main.LoadContent(cat);
        }
    }
}
