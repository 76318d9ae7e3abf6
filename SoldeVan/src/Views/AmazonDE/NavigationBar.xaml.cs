/*
 * Top navigation for the Amazon DE module: one shared click handler highlights the clicked menu
 * item and picks the screen to load into the main window from that item's Name. Every screen
 * except settings needs a saved MerchantID in the AmazonDE settings; without it a warning popup
 * appears and nothing is loaded. The category-pairing and barcode-exemption entries first check
 * whether any data exists. If none does, they show an Info page whose buttons lead on to the same
 * editor the menu opens once data exists.
 */
using MarketPlace.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.Views.AmazonDE;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.AmazonDE
{
    /// <summary>
    /// Interaction logic for NavigationBar.xaml
    /// </summary>
    public partial class NavigationBar : UserControl
    {
        /// <summary>
        /// Created together with the bar and used only to read barcode exemptions when that menu
        /// item is chosen.
        /// </summary>
        AmazonHelperDE helper = new AmazonHelperDE();
        /// <summary>
        /// A host can pass the x:Name of a menu item so it is highlighted from the start; null or
        /// empty leaves every item in its XAML style.
        /// </summary>
        public NavigationBar(string activeMenuName = null)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(activeMenuName))
            {
                setActiveMenu(activeMenuName);
            }
        }

        private void setActiveMenu(string menuName)
        {
            // FindName returns null for an unknown name, which leaves the current highlight
            // unchanged; a match that is not a MenuItem throws on the cast.
            MenuItem menuItem = (MenuItem)this.FindName(menuName);

            if (menuItem != null)
            {
                // Clearing every item first keeps a single highlighted item among menuMain's
                // direct children, marked by yellow text and a 4-pixel bottom border.
                ResetSecondMenu();
                menuItem.Foreground = Brushes.Yellow;
                menuItem.BorderBrush = Brushes.Yellow;
                menuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Settings are read on every click, so a MerchantID saved on the settings screen takes
            // effect without recreating the bar.
            MarketPlace.Model.BLAyar ayarlar = Statik.GetAyarlar();
            MenuItem clickedMenuItem = sender as MenuItem;
            // Highlighting happens before the checks below. An item therefore stays highlighted
            // even when a popup refuses to open its screen, and a name that matches no branch is
            // highlighted without loading anything.
            setActiveMenu(clickedMenuItem.Name);
            // The branches compare against XAML element names; if an item is renamed in XAML but
            // not here, clicking it only highlights it.
            if (clickedMenuItem.Name == "btnMenuAmazonDEAyar")
            {
                Settings view = new Settings();
                MainWindow.main.LoadContent(view);
            }
            else if (clickedMenuItem.Name == "btnMenuAmazonDEEslestirme")
            {
                if (string.IsNullOrEmpty(ayarlar.AmazonDEAyar.MerchantID))
                {
                    new PopupWindow("Hata!", "Bu menüyü görüntülemek için Amazon Ayarlar ekranından modül ayarlarınızı kayıt etmelisiniz", InfoStatus.Warning).ShowDialog();
                    return;
                }
                else if (DBIslemleri.EslestirmeSay(EntegrasyonTipi.AmazonDE) == 0)
                {
                    // Both the main button and the help button on this page open the pairing
                    // editor.
                    Info view = new Info(new InfoWindowViewModel()
                    {
                        Title = "Bilgilendirme",
                        SubTitle = "Siparişler sisteme yansıtılmadan önce kategori eşleştirmelerini otomatik yapmanız gerekiyor.",
                        ClickButton = btnCategoryOpen_Click,
                        ClickButtonContent = "Kategori Eşleştir",
                        Content = "Calderel ve XXXXX arasında kategori eşleştirmelerinin yapılması şarttır. Eğer bu eşleştirmeyi yapmayacaksanız, sipariş aktarma işleminde sipariş üzerindeki kategori ID alanına eşleştirmesini yapmak istediğiniz kategorinin Calderel'deki kategori ID'sini görüntülenen sipariş ürünlerinden birisini kopyalayarak 'Kategori ID' hanesine siz girmelisiniz. Kısaca eşleştirmeyi siz kendiniz de siparişler bölümüden yapabilmektesiniz.",
                        ClickHelpButton = btnCategoryOpen_Click
                    });
                    MainWindow.main.LoadContent(view);
                }
                else
                {
                    CategoryPairings view = new CategoryPairings();
                    MainWindow.main.LoadContent(view);
                }
            }
            else if (clickedMenuItem.Name == "btnMenuAmazonDEMuafiyetler")
            {
                if (string.IsNullOrEmpty(ayarlar.AmazonDEAyar.MerchantID))
                {
                    new PopupWindow("Hata!", "Bu menüyü görüntülemek için Amazon Ayarlar ekranından modül ayarlarınızı kayıt etmelisiniz", InfoStatus.Warning).ShowDialog();
                    return;
                }
                AmazonBarkodMuafiyeti muafiyetler = helper.GetMuafiyetler();
                // The editor is skipped only when nothing is defined, meaning a null result or
                // both Markalar and Turler empty; one non-empty list is enough to open
                // BarcodeExemption.
                if (muafiyetler == null || (muafiyetler.Markalar.Count == 0 && muafiyetler.Turler.Count == 0))
                {
                    Info view = new Info(new InfoWindowViewModel()
                    {
                        Title = "Bilgilendirme",
                        SubTitle = "Amazon üzerindeki barkoda sahip olan markaları yada ürünleri eğer barkod muafiyetlerine tanımlamazsanız, Amazon üzerinde eksiksiz ve doğru bir listeleme yapamazsınız !",
                        ClickButton = btnbarcodeExemption_Click,
                        ClickButtonContent = "Barkod Muafiyetleri",
                        Content = "Amazon marketpace'de, gerçek orijinal barkodlu bir ürünlerin satışını Amazon üzerinde marketplace satıcıları için bir standart olarak talep etmektedir. Amazon markalardan bir takım veriler talep etmektedir. Bu veriler istendikçe satıcılar http://brandregistry.amazon.com/ BRD sistemine etki etmek zorunda kalmaktadır. Bu hedef de amaç Amazon müşterilerimizin gerçek alım yapmış oldukları ürünlerin gerçek orijinal olduğunu garanti edebilmek içindir. Amazon'un hedeflediği bu fakat markalar ile tam olarak anlaşamadığından satıcılarımız bu konuda, servis(http://support.example/url-10203) taleplerinde Barkodsuz ürünlerimizi listelenmesine izin verilmedi yada bu BRD sistemi üzerinden bize bildirilmedi diye, bir sonuç çıkmamaktadır. Bu nedenle bize bildirilmiş yada onaylanmış markalar eğer barkodsuz ürünler talep ediyor ise siz Barkod Muafiyetleri üzerinden barkodsuz ürünlerimizi markalarını ve ürün kategori_id'lerini girerek Bu muafiyet marka(ları) ile kategorisine ait, barkodsuz ürünlerinizi Amazon üzerinde listeleyebilirsiniz. Bu temel amacı anlamayan satıcılar ürünlerinin Amazon üzerinde indekslenmesi ve arama motorlarında yeterli derecede, yukarıda gösterilmemesinden yüzen dert yanarlar ve bu sebepler üzerine, amazon da satış hacimlerinde sarsıcı düşüşler gözlemlerler.",
                        ClickHelpButton = btnbarcodeExemption_Click
                    });
                    MainWindow.main.LoadContent(view);
                }
                else
                {
                    BarcodeExemption view = new BarcodeExemption();
                    MainWindow.main.LoadContent(view);
                }
            }
            else if (clickedMenuItem.Name == "btnMenuAmazonDEExpressPaketler")
            {
                // The express, FBA and messaging entries need only the MerchantID check before
                // their screen is loaded.
                if (string.IsNullOrEmpty(ayarlar.AmazonDEAyar.MerchantID))
                {
                    new PopupWindow("Hata!", "Bu menüyü görüntülemek için Amazon Ayarlar ekranından modül ayarlarınızı kayıt etmelisiniz", InfoStatus.Warning).ShowDialog();
                    return;
                }
                else
                {
                    EasyShip view = new EasyShip();
                    MainWindow.main.LoadContent(view);
                }
            }
            else if (clickedMenuItem.Name == "btnMenuAmazonDEFBAPaketler")
            {
                if (string.IsNullOrEmpty(ayarlar.AmazonDEAyar.MerchantID))
                {
                    new PopupWindow("Hata!", "Bu menüyü görüntülemek için Amazon Ayarlar ekranından modül ayarlarınızı kayıt etmelisiniz", InfoStatus.Warning).ShowDialog();
                    return;
                }
                else
                {
                    AmazonFBA view = new AmazonFBA();
                    MainWindow.main.LoadContent(view);
                }
            }
            else if (clickedMenuItem.Name == "btnMenuMessaging")
            {
                if (string.IsNullOrEmpty(ayarlar.AmazonDEAyar.MerchantID))
                {
                    new PopupWindow("Hata!", "Bu menüyü görüntülemek için Amazon Ayarlar ekranından modül ayarlarınızı kayıt etmelisiniz", InfoStatus.Warning).ShowDialog();
                    return;
                }
                else
                {
                    Messasing view = new Messasing();
                    MainWindow.main.LoadContent(view);
                }
            }
        }

        private void ResetSecondMenu()
        {
            // The loop casts every direct item of menuMain to MenuItem, so any other element
            // placed there would throw.
            foreach (MenuItem childItem in menuMain.Items)
            {
                // Restores a transparent border, zero thickness and white text, undoing exactly
                // what setActiveMenu applies.
                childItem.BorderBrush = Brushes.Transparent;
                childItem.BorderThickness = new Thickness(0, 0, 0, 0);
                childItem.Foreground = Brushes.White;
            }
        }

        /// <summary>
        /// Target of the pairing Info page buttons; it opens the editor and leaves the highlight as
        /// the menu click set it.
        /// </summary>
        private void btnCategoryOpen_Click(object sender, RoutedEventArgs e)
        {
            CategoryPairings view = new CategoryPairings();
            MainWindow.main.LoadContent(view);
        }

        /// <summary>
        /// Does the same for the barcode-exemption Info page, opening the editor without checking
        /// the exemptions again.
        /// </summary>
        private void btnbarcodeExemption_Click(object sender, RoutedEventArgs e)
        {
            BarcodeExemption view = new BarcodeExemption();
            MainWindow.main.LoadContent(view);
        }
    }
}
