/*
 * Drives the Emag section's top menu: it highlights the chosen menu item and loads the matching
 * page into the shared main window's content area. A constructor argument can pre-highlight an
 * item by name. One click handler serves several menu items and branches on the sender's name.
 * When no Emag category pairings exist, the category item shows an info page instead of the
 * pairing page, and that page's buttons reach the pairing page through btnCategoryOpen_Click.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SoldeVan.Views.Emag;

public partial class NavigationBar : UserControl
{
    /// <summary>
    /// activeMenuName must match an x:Name in the XAML; null or empty leaves every item in its
    /// default look.
    /// </summary>
    public NavigationBar(string activeMenuName = null)
    {
        InitializeComponent();

        if (!string.IsNullOrEmpty (activeMenuName))
        {
            CheckActiveMenu(activeMenuName);
        }
    }

    void CheckActiveMenu(string menuName)
    {
        // FindName returns null for an unknown name, and the cast passes null through, so nothing
        // changes; a found element that is not a MenuItem throws InvalidCastException.
        var menu = (MenuItem)FindName(menuName);
        if (menu != null)
        {
            // Resetting all items first means only one item shows the yellow underline at a time.
            ClearActiveMenu();
            menu.Foreground = Brushes.Yellow;
            menu.BorderBrush = Brushes.Yellow;
            // Thickness is (left, top, right, bottom), so only the bottom edge gets a 4-unit
            // border, which acts as an underline.
            menu.BorderThickness = new(0,0,0,4);
        }
    }

    void ClearActiveMenu()
    {
        // The foreach cast requires every entry in menuNavigation.Items to be a MenuItem.
        foreach (MenuItem item in menuNavigation.Items)
        {
            item.BorderBrush = Brushes.Transparent;
            item.BorderThickness = new(0,0,0,0);
            item.Foreground = Brushes.White;
        }
    }

    private void btnSettings_Click(object sender, RoutedEventArgs e)
    {
        // The returned object supplies the Emag user name and password checked in the branches
        // below.
        var xml= BL.Statik.GetAyarlar();
        var x = sender as MenuItem;

        // The sender's Name picks both the highlighted item and the branch below, so each item's
        // x:Name must match one of the nameof checks.
        CheckActiveMenu(x.Name);
        if (x.Name == nameof (btnSettings))
        {
            Settings settings = new();
            Shared.MainWindow.main.LoadContent(settings);
        }

        else if (x.Name == nameof (btnCategory))
        {
            if(string.IsNullOrEmpty(xml.EmagAyar.UserName))
            {
                if(string.IsNullOrEmpty(xml.EmagAyar.Password))
                {
                    new Shared.PopupWindow("Ayarlar", "Emag ayarlarını yapmanız gereklidir!", MarketPlace.Model.InfoStatus.Info).ShowDialog();
                    return;
                }
            }

            //Kategori eşleştirmesi yapıldıysa kontrol edelim
            if (BL.DBIslemleri.EslestirmeSay(MarketPlace.Model.EntegrasyonTipi.Emag) == 0)
            {
                // A pairing count of zero for the Emag integration type leads here; any nonzero
                // count opens the pairing page directly.
                var info = new Shared.Info(new BL.InfoWindowViewModel
                {
                    Title = "Emag - Kategori Eşleştirme",
                    SubTitle = "Emag otomatik kategori eşleştirmesi için lütfen Kategori Eşleştirme sayfasını açınız!",
                    ClickButton = btnCategoryOpen_Click,
                    ClickButtonContent = "Eşleştirme Sayfasını Aç",
                    Content = "<TextBlock>Emag sipariş aktarım için Emag ve Calderel tarafındaki kategoriler eşleştirilmelidir. Seçilen kategorilerdeki ürünler caldereltaki kategori ve pazaryeri kategorilerine göre aktarılır. Eşleştirme adımlarını grafiklerle aşağıdaki butona tıklayarak öğrenebilirsiniz.</TextBlock>",
                    ClickHelpButton=btnCategoryOpen_Click, 
                });
                Shared.MainWindow.main.LoadContent(info);
            }
            else
            {
                CategoryPairings categoryPairings = new CategoryPairings();
                Shared.MainWindow.main.LoadContent(categoryPairings);
            }
        }
        else if (x.Name == nameof (btnSendAwb))
        {
            if (string.IsNullOrEmpty(xml.EmagAyar.UserName))
            {
                if (string.IsNullOrEmpty(xml.EmagAyar.Password))
                {
                    new Shared.PopupWindow("Ayarlar", "Emag ayarlarını yapmanız gereklidir!", MarketPlace.Model.InfoStatus.Info).ShowDialog();
                    return;
                }
            }
            SendAwb sendAwb = new SendAwb();
            Shared.MainWindow.main.LoadContent(sendAwb);
        }
    }

    /// <summary>
    /// The info page's main button and help button both use this handler, so either one opens the
    /// pairing page.
    /// </summary>
    private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
    {
        CategoryPairings categoryPairings = new CategoryPairings();
        Shared.MainWindow.main.LoadContent(categoryPairings);
    }
}
