/*
 * A WPF navigation bar that marks one menu item as active and switches the main window's content
 * when items are clicked. The constructor or a click passes an item name to the highlight routine,
 * which resets every item in menuBar to white text with no border and then gives the chosen item
 * yellow text and a 4-pixel bottom border. The shared click handler loads Settings for
 * btnSettings. For btnCategoryMatching it checks Etsy authorization and the stored category
 * pairings before loading either an info screen or the pairing view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using MarketPlace.Model;

namespace SoldeVan.Views.Etsy
{
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// A null or empty name skips highlighting, so every item keeps its XAML styling.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            this.InitializeComponent();

            if (!string.IsNullOrEmpty(activeMenuName))
            {
                HighlightActiveMenu(activeMenuName);
            }
        }

        private void HighlightActiveMenu(string menuName)
        {
            // FindName looks up the XAML x:Name; a name that matches nothing gives null, and the
            // current highlight is left as it is.
            MenuItem activeMenuItem = (MenuItem)this.FindName(menuName);

            if (activeMenuItem != null)
            {
                // Resetting first ensures only the chosen item carries the yellow highlight.
                ResetMenuColors();
                activeMenuItem.Foreground = Brushes.Yellow;
                activeMenuItem.BorderBrush = Brushes.Yellow;
                activeMenuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayarlar = Statik.GetAyarlar();

            MenuItem clickedMenuItem = sender as MenuItem;
            // The bar is highlighted before routing, so the clicked item stays marked even when
            // the authorization check returns early.
            HighlightActiveMenu(clickedMenuItem.Name);

            //Ayarlar butonu tıklandığında
            if (clickedMenuItem.Name == nameof(btnSettings))
            {
                ///Yönlendirme işlemi yapılıyor
                var window = new Settings();
                MainWindow.main.LoadContent(window);
            }
            else if (clickedMenuItem.Name == nameof(btnCategoryMatching))
            {
                ///TOKEN KONTROLÜNÜ YAPALIM VE O FIRMAYA AİT TOKEN VARMI KONTROL EDELİM.
                if (!ayarlar.EtsyAyar.Yetkilendirme)
                {
                    //Token veya firmanın bilgisi olmadığında
                    if (string.IsNullOrEmpty(ayarlar.EtsyAyar.shopId))
                    {
                        // The popup appears only when authorization is off and shopId is empty;
                        // with a shopId set, the flow goes on to the pairing check.
                        bool? result = new PopupWindow("Yetki Hatası", "Yönlendirilmeyi tamamlamamışsınız. Size uyarı bildiriminin geldiği e-posta adresindeki " +
                         "yetkilendirme bağlantısı kısmına tıklayarak, Etsy hesabınız ile yetkilendirmesini sağlayabilirsiniz.", InfoStatus.Info).ShowDialog();
                        return;
                    }
                }

                // A count of zero category pairings shows an explanatory screen instead of the
                // pairing view.
                if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.UrunKategorisi) == 0)
                {
                    var info = new Views.Shared.Info(new InfoWindowViewModel()
                    {
                        Title = "Ürün Kategori Eşleştirmesi",
                        SubTitle = "Etsy marketi üzerindeki kategorilerinizi Calderel ürünlerindeki kategorilerinize eşleştirmeniz gerekmektedir.",
                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "Kategori Eşleştirmesi",
                        Content = " Etsy ile ürün aktarmak istiyorsanız, öncelikli olarak belirlediğiniz calderel ürün kategorilerinizi, Etsy üzerindeki kategorileriniz ile eşleştirmeniz gerekmektedir.",
                        ClickHelpButton = btnCategoryOpen_Click
                    });
                    MainWindow.main.LoadContent(info);
                }
                else
                {
                    var window = new CategoryPairings();
                    MainWindow.main.LoadContent(window);
                }
            }
        }
        private void ResetMenuColors()
        {
            // Only direct items of menuBar are reset, and each is cast to MenuItem.
            foreach (MenuItem item in menuBar.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        /// <summary>
        /// Passed as both the main and help button actions of the info screen, so either button
        /// opens the pairing view.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            var window = new CategoryPairings();
            MainWindow.main.LoadContent(window);
        }
    }
}
