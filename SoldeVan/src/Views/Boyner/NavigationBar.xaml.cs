/*
 * A WPF menu bar for the Boyner integration that highlights one menu item and loads the page that
 * item leads to. The constructor can highlight an item by name. A click re-highlights the clicked
 * item and then compares its Name with localized strings from Statik.Dil to choose settings, brand
 * matching or category matching. The two matching branches first check the Boyner credentials and
 * whether matching data exists. When no data exists, they show an Info page whose buttons lead to
 * the matching page. All pages are shown through MainWindow.main.LoadContent.
 */
using MarketPlace.Model;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using MarketPlace.Tools;


namespace SoldeVan.Views.Boyner
{
    public partial class NavigationBar : UserControl
    {
        // Constructor ile hangi menü seçili olduğunu alacağız
        public NavigationBar(string activeMenuName = null)
        {
            // InitializeComponent must run first, because FindName and navigationMenu only reach
            // elements once the XAML has built them.
            InitializeComponent();

            // Eğer bir aktif menü belirtilmişse, onu vurgulayalım
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                SetActiveMenu(activeMenuName);
            }
        }

        // Aktif menüyü ayarlayan metot
        private void SetActiveMenu(string activeMenuName)
        {
            // FindName returns null when no element has this name, so an unknown name changes
            // nothing and the current highlighting stays.
            MenuItem activeMenu = (MenuItem)this.FindName(activeMenuName);
            if (activeMenu != null)
            {
                // Tüm menü öğelerinin rengini ve alt çizgisini kaldır
                ResetMenuItems();

                // Aktif menü öğesinin rengini sarı yap
                activeMenu.Foreground = Brushes.Yellow;

                // Aktif menü öğesine alt sarı çizgi ekle
                activeMenu.BorderBrush = Brushes.Yellow;
                // Thickness takes left, top, right and bottom, so only the bottom edge gets 4
                // units, which draws an underline.
                activeMenu.BorderThickness = new Thickness(0, 0, 0, 4); // Alt çizgi kalınlığı
            }
        }
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayarlar = Statik.GetAyarlar();
            MenuItem btn = sender as MenuItem;
            // The item is highlighted before any check, so it stays highlighted even when a
            // warning popup stops the navigation.
            SetActiveMenu(btn.Name);


            // These branches run only when the item's Name equals the localized text. A click that
            // matches none of them only changes the highlight.
            if (btn.Name == Statik.Dil[tlKey.Hesap])
            {
                Settings page = new Settings(); //Ayar sayfasını yükle.
                MainWindow.main.LoadContent(page);
            }

            else if (btn.Name == Statik.Dil[tlKey.Marka_E_T_E_M_E])
            {
                // Brand matching needs all three values, but the category branch below checks only
                // the key and the secret.
                if (string.IsNullOrEmpty(ayarlar.BoynerAyar.ApiKey) ||
                    string.IsNullOrEmpty(ayarlar.BoynerAyar.ApiSecret) ||
                    string.IsNullOrEmpty(ayarlar.BoynerAyar.SupplierId))
                {
                    // ShowDialog blocks until the popup closes, and nothing is loaded afterwards.
                    new PopupWindow(Statik.Dil[tlKey.UYARI], Statik.Dil[tlKey.WayFairAPIBilgileriniysdsddgirdiynz], InfoStatus.Uyari).ShowDialog();
                }
                else
                {
                    var marka = DBLocal.SelectCalderelMarka(0, 0, "");
                    // A null list, an empty list, or a list where every BoynerValue is empty leads
                    // to the Info page. For example, three brands with one filled BoynerValue open
                    // MarkaEslestir.
                    if (marka != null && marka.Count > 0 && marka.Any(x=>!string.IsNullOrEmpty(x.BoynerValue)))
                    {
                        var page = new MarkaEslestir(EntegrasyonTipi.Boyner);
                        MainWindow.main.LoadContent(page);
                    }
                    else
                    {
                        // Both buttons route to btnBrandOpen_Click, which opens the brand page
                        // without repeating these checks.
                        Info info = new Info(new SoldeVan.BL.InfoWindowViewModel() //Boş olduğu için marka eşleşme sayfasına gitmek için uyarı.
                        {
                            Title = Statik.Dil[tlKey.Geri_Dn],
                            SubTitle = Statik.Dil[tlKey.pilikleriTamamlayn],
                            ClickButton = btnBrandOpen_Click,
                            ClickButtonContent = Statik.Dil[tlKey.Marka_E_T_E_M_E],
                            Content = Statik.Dil[tlKey.pilikleriniTamamlayarak],
                            ClickHelpButton = btnBrandOpen_Click
                        });
                        MainWindow.main.LoadContent(info);
                    }
                }
            }
            else if (btn.Name == Statik.Dil[tlKey.Kategori_E_T_E_M_E])
            {
                if (string.IsNullOrEmpty(ayarlar.BoynerAyar.ApiKey) || string.IsNullOrEmpty(ayarlar.BoynerAyar.ApiSecret))
                {
                    new PopupWindow(Statik.Dil[tlKey.UYARI], Statik.Dil[tlKey.WayFairAPIBilgileriniysdsddgirdiynz], InfoStatus.Uyari).ShowDialog();
                }
                else
                {
                    // A count of zero shows the guidance page, and any other count opens
                    // CategoryPairings directly.
                    if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.Boyner) == 0)
                    {
                        Info info = new Info(new SoldeVan.BL.InfoWindowViewModel()
                        {
                            Title = Statik.Dil[tlKey.Geri_Dn],
                            SubTitle = Statik.Dil[tlKey.AnnaKategoriEleStirmesayfasGitmekineakuyarsayfasGned],
                            ClickButton = btnCategoryOpen_Click,
                            ClickButtonContent = Statik.Dil[tlKey.Kategori_E_T_E_M_E],
                            Content = Statik.Dil[tlKey.AnnaKategoriEleStirmesayfasGitmekinstndenayar],
                            ClickHelpButton = btnCategoryOpen_Click
                        });
                        MainWindow.main.LoadContent(info);
                    }
                    else
                    {
                        var page = new CategoryPairings(); //Kategori eşleme sayfasına git.
                        MainWindow.main.LoadContent(page);
                    }
                }
            }
        }

        // Tüm menü öğelerinin görünümünü eski haline getiren metot
        private void ResetMenuItems()
        {
            // The foreach casts each entry to MenuItem, so every item in navigationMenu must be a
            // MenuItem or the cast throws.
            foreach (MenuItem item in navigationMenu.Items)
            {
                item.BorderBrush = Brushes.Transparent; // Alt çizgi rengini kaldır
                item.BorderThickness = new Thickness(0, 0, 0, 0); // Alt çizgi kalınlığını sıfırla
                // White is the unselected look. SetActiveMenu relies on this reset so that only
                // one item stays yellow.
                item.Foreground = Brushes.White; // Rengi eski haline döndür
            }
        }
        /// <summary>
        /// Used as both button handlers on the category Info page, and it loads the page without
        /// checking credentials or counts.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            var page = new CategoryPairings(); //Kategori eşleme sayfasına git.
            MainWindow.main.LoadContent(page);
        }

        /// <summary>
        /// Used as both button handlers on the brand Info page, and it opens MarkaEslestir for
        /// Boyner with no further checks.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            var page = new MarkaEslestir(EntegrasyonTipi.Boyner);
            MainWindow.main.LoadContent(page);
        }
    }
}
