/*
 * Hosts the HepsiBurada listing screens: clicking a menu item creates the child control chosen by
 * the item's Name and puts it in dpHbListe, after all menu items are reset to white and the
 * clicked one is highlighted in yellow. The constructor stores the instance in a static field and
 * sizes the scroll viewer.
 */
using System;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// Interaction logic for Listing.xaml
    /// </summary>
    public partial class Listing : UserControl
    {
        /// <summary>
        /// Overwritten by every constructed instance, so it refers to the most recently created
        /// Listing.
        /// </summary>
        internal static Listing mainListingHb;
        public Listing()
        {
            mainListingHb = this;
            InitializeComponent();
            SetDockPanelListeleme();
        }

        public void LoadContent(UserControl userControl)
        {
            SetDockPanelListeleme();
            // Clearing first keeps only one child screen in the panel at a time.
            this.dpHbListe.Children.Clear();
            this.dpHbListe.Children.Add(userControl);
        }

        /// <summary>
        /// Sizes the scroll viewer to the taller of SpListelemeAnaForm and dpHbListe minus 50. In
        /// the constructor no layout has run yet, so both ActualHeights are 0 and the else branch
        /// would assign -50; WPF rejects a negative Height with an exception, which the empty catch
        /// swallows, leaving Height unchanged.
        /// </summary>
        private void SetDockPanelListeleme()
        {
            try
            {
                Console.WriteLine(this.SpListelemeAnaForm.ActualHeight);
                Console.WriteLine(this.dpHbListe.ActualHeight);
                if (this.SpListelemeAnaForm.ActualHeight>this.dpHbListe.ActualHeight)
                {
                    this.svDpListeleme.Height = this.SpListelemeAnaForm.ActualHeight;
                }
                else
                {
                    this.svDpListeleme.Height = this.dpHbListe.ActualHeight-50;
                }
                
            }
            catch (Exception )
            {
                
            }
        }
        private void btnSettings_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MenuItem btnSettings = sender as MenuItem;
            // The item's Name picks both the highlight and the child control; a name matching none
            // of the three is highlighted but loads nothing.
            ChangeButtonColor(btnSettings.Name);
            if (btnSettings.Name == "btn_HBListele")
            {
                ListingProduct listingProduct = new ListingProduct();
                LoadContent(listingProduct);
            }
            else if (btnSettings.Name == "btn_HBDurumGüncelleme")
            {
                ListingStatusProduct hBStatusAnaForm = new ListingStatusProduct();
                LoadContent(hBStatusAnaForm);
            }
            else if (btnSettings.Name == "btn_hbUrunSilme")
            {
                var hbUrunSilme = new DeletingProductList();
                LoadContent(hbUrunSilme);

            }
        }
        private void ChangeButtonColor(string btnInnerCode)
        {
            MenuItem menuButton = (MenuItem)this.FindName(btnInnerCode);
            if (menuButton != null)
            {
                RefreshButtonColor();
                menuButton.Foreground = System.Windows.Media.Brushes.Yellow;
                menuButton.BorderBrush = System.Windows.Media.Brushes.Yellow;
                menuButton.BorderThickness = new System.Windows.Thickness(0, 0, 0, 4);
            }

        }
        private void RefreshButtonColor()
        {
            // Each menu entry is cast to MenuItem, so a non-MenuItem entry in the menu would throw
            // InvalidCastException here.
            foreach (MenuItem fe in this.menuPazaryeriListeleme.Items)
            {
                fe.BorderBrush = System.Windows.Media.Brushes.Transparent;
                fe.BorderThickness = new System.Windows.Thickness(0, 0, 0, 0);
                fe.Foreground = System.Windows.Media.Brushes.White;
            }
        }
    }
}
