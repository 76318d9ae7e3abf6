using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.BradeNex
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// Navigasyon çubuğunu oluşturur
        /// </summary>
        /// <param name="activeMenuName">Hangi menü'nün aktif olarak set edileceğini belirleyen parametre.
        /// Eğer null bırakılırsa veya tanımlanmamış bir menü girilirse hiçbir menü aktif olmaz</param>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();

            if (!String.IsNullOrEmpty(activeMenuName))
                PerformActive(activeMenuName);
        }

        /// <summary>
        /// Menünün pasif hale gelirken renginin beyaz yapar.
        /// Uygulama ilk çalıştığına varsayılan tüm menüler pasiftir. Dilediğiniz sekmeye tıkladığınızda o aktif olur. Diğerleri pasif olurur
        /// </summary>
        private void SetMenuNotActive()
        {
            // The foreach cast assumes every Items entry is a MenuItem; adding a Separator or
            // other element to the Menu would throw here.
            foreach (MenuItem item in this.menuNavigation.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White; //Menu pasif olduysa yazı rengini beyaza çek
            }
        }

        /// <summary>
        /// Menünün aktif hale gelirken renginin sary yapar.
        /// Constructor'dan ve menü tıklamalarından çağırılır.
        /// Eğer isim uyuşmazlığı varsa menülerde değişiklik yapılmaz.
        /// </summary>
        /// <param name="activeMenuName">Aktif olmasını istediğiniz menünün ismi</param>
        private void PerformActive(string activeMenuName)
        {
            // FindName looks up by x:Name, so activeMenuName must match a name in
            // NavigationBar.xaml such as "menuItemBrand"; an unknown name returns null and leaves
            // every item unchanged.
            MenuItem _menuItem = (MenuItem)this.FindName(activeMenuName);
            if (_menuItem != null)
            {
                // Reset every item first so only one item is yellow at a time.
                SetMenuNotActive();
                _menuItem.Foreground = Brushes.Yellow;
                _menuItem.BorderBrush = Brushes.Yellow;
                // A bottom-only 4 px border draws the underline under the active item.
                _menuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Settings are read on every click, so changes saved in the Settings view apply to the
            // next navigation.
            BLAyar _ayarlar = Statik.GetAyarlar();
            // All three menu items share this handler, so sender is always one of them; the cast
            // relies on that and branching uses the x:Name values.
            MenuItem _menuItem = sender as MenuItem;

            // Highlighting runs before any check, so the clicked item stays yellow even when the
            // credential popup stops navigation.
            PerformActive(_menuItem.Name); //Secilen menu setting'lerdeyse butonun sarı olmasını saglar


            if (_menuItem.Name == nameof(menuItemSettings))
            {
                Settings _viewSetting = new Settings();

                MainWindow.main.LoadContent(_viewSetting);
            }
            else if (_menuItem.Name == nameof(menuItemBrand))
            {
                // Settings count as incomplete when SFMerchantID is 0 or SFToken or SFProvider is
                // null or empty; the warning dialog is modal and the method returns with no page
                // loaded, though the Brand item is already highlighted.
                if (_ayarlar.SFMerchantID == 0 || string.IsNullOrEmpty(_ayarlar.SFToken) || string.IsNullOrEmpty(_ayarlar.SFProvider))
                {
                    PopupWindow _popupview = new PopupWindow("BradeNex Ayarlarınız Eksik!", "Marka eşleştirme işlemi gerçekleştiremiyoruz. Sefa Ayarlarınızı kontrol edin", InfoStatus.Warning);
                    _ = _popupview.ShowDialog();
                    return; //METHODDAN ÇIK!! HİÇBİR GEÇERLİ SAYFA AÇILMAZ
                }


                List<CalderelMarka> _markalar = DBLocal.SelectCalderelMarka();
                // The list must be non-null, non-empty and hold at least one entry with a
                // non-empty sfValue; otherwise the Info guidance page loads instead of
                // MarkaEslestir.
                if (_markalar != null && _markalar.Count > 0/*Calderel markaları içinde Sefa eslestirmesi yapılmış değer varsa devam yapılabilir*/ && _markalar.Any(p => !string.IsNullOrEmpty(p.sfValue) /*sfValue kolonu boş ise eşleştirme yapılmamış halidir!!*/))
                {
                    MarkaEslestir _viewMarka = new MarkaEslestir(EntegrasyonTipi.BradeNex);
                    MainWindow.main.LoadContent(_viewMarka);
                }
                else
                {
                    Info _notMarkaExist = new Info(new SoldeVan.BL.InfoWindowViewModel
                    {
                        Title = "Eşleştirme Bulunamadı!",
                        SubTitle = "Marka sayfasına gidebilmek için eşleştirilecek Calderel'da bir marka bulunması gerekmektedir. Calderel'da bir marka bulamadık. Lütfen Calderel hesabınıza giriş yapın ve Ürün kategorileri > Marka Yönetimi menüsünden ekleme yapınız",
                        ClickButton = new RoutedEventHandler(btnBrandOpen_Click),
                        ClickButtonContent = "Calderel Marka Sayfası'na git",
                        Content = "Daha önceki ayarlarınıza göre Marka eşleştirmesi yapılmamış. Tekrar Calderel Marka sayfasına gidip Marka ekleme yapın.",
                        ClickHelpButton=btnBrandOpen_Click
                    });
                    MainWindow.main.LoadContent(_notMarkaExist);
                }
            }

            else if (_menuItem.Name == nameof(menuItemCategory))
            {
                // Same credential check as the brand branch, repeated here because each branch
                // returns on its own; the popup text is the same as the brand one.
                if (_ayarlar.SFMerchantID == 0 || string.IsNullOrEmpty(_ayarlar.SFToken) || string.IsNullOrEmpty(_ayarlar.SFProvider))
                {
                    PopupWindow _popupview = new PopupWindow("BradeNex Ayarlarınız Eksik!", "Marka eşleştirme işlemi gerçekleştiremiyoruz. Sefa Ayarlarınızı kontrol edin", InfoStatus.Warning);
                    _ = _popupview.ShowDialog();
                    return; //METHODDAN ÇIK!! HİÇBİR GEÇERLİ SAYFA AÇILMAZ
                }

                // Zero eşleştirme count for BradeNex shows the guidance page instead of
                // CategoryPairings; any non-zero count opens the pairing page.
                if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.BradeNex) == 0)
                {
                    Info infoView = new Info(new SoldeVan.BL.InfoWindowViewModel
                    {
                        Title = "Kategori Eşleştirme Kısmı",
                        SubTitle = "Bu sayfada Caldereldaki kategorilerin, Sefa'daki ilgili kategorilere eşleştirmesini yapacaksınız. Ancak Calderel'da eşleştirilecek bir kategori verisi bulamadık. Lütfen Calderel'da Kategoriler kısmından bir kategori bulunuz",
                        Content = "Eğer Calderel deposunda stoğu olan ürün kategorileri varsa Envanter Yönetimi > Envanter Senkron gidiniz. Bu senkron ile birlikte Kategoriler gelecektir. Bundan sonra Kategori eşleştirme işlemini yapabileceksiniz.",
                        ClickButton = new RoutedEventHandler(btnCategoryOpen_Click),
                        ClickButtonContent = "Senkron ayarlara git",
                        ClickHelpButton=btnCategoryOpen_Click
                    });
                    MainWindow.main.LoadContent(infoView);
                }
                else
                {
                    CategoryPairings InfoView = new CategoryPairings();
                    MainWindow.main.LoadContent(InfoView);
                }
            }
        }

        /// <summary>
        /// Used by the Info page buttons; opens the brand page directly, skipping the credential
        /// and data checks.
        /// </summary>
        private void btnBrandOpen_Click(object sender, RoutedEventArgs e)
        {
            MarkaEslestir _viewMarka = new MarkaEslestir(EntegrasyonTipi.BradeNex);
            MainWindow.main.LoadContent(_viewMarka);
        }

        /// <summary>
        /// Opens CategoryPairings directly, with no eşleştirme count check.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings InfoView = new CategoryPairings();
            MainWindow.main.LoadContent(InfoView);
        }
    }
}
