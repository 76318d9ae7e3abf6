/*
 * A WPF user control with a menu that swaps views into a content dock panel or opens an order-list
 * window. Each menu click first highlights the clicked item, then acts on its Name. Views are
 * shown through LoadContent, which resizes the scroll viewer from the current menu and panel
 * heights before replacing the panel's child.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// Order.xaml etkileşim mantığı
    /// </summary>
    public partial class Order : UserControl
    {
        public Order()
        {
            InitializeComponent();
            SetScrollViewerHeight();


        }

        public void LoadContent(UserControl userControl)
        {
            SetScrollViewerHeight();
            // Clearing first keeps the dock panel holding only the newly loaded view.
            this.dockPanelContent.Children.Clear();
            this.dockPanelContent.Children.Add(userControl);
        }
        private void SetScrollViewerHeight()
        {
            try
            {
                Console.WriteLine(stackPanelMenu.ActualHeight);
                Console.WriteLine(dockPanelContent.ActualHeight);




                // The scroll viewer is sized from the taller element, e.g. menu 300 and panel 500
                // give 450, while menu 600 and panel 500 give 600.
                if (stackPanelMenu.ActualHeight <= dockPanelContent.ActualHeight)
                {
                    scrollViewerContent.Height = dockPanelContent.ActualHeight - 50;


                }
                else
                {
                    scrollViewerContent.Height = stackPanelMenu.ActualHeight;
                }
            }


            catch
            {

            }


        }
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;

            // FindName only finds items named in this control's XAML, so an unnamed item gets no
            // highlight.
            SetMenuSelectedItemUI(item.Name);

            if (item.Name == "mnuChangeCargoCompany") //Cargo
            {
                ChangeCargoCompany c = new ChangeCargoCompany();
                this.LoadContent(c);
            }
            else if (item.Name == "mnuOrderCancel") //İptal Et
            {
                OrderCancel c = new OrderCancel();
                this.LoadContent(c);
            }
            else if (item.Name == "btnOrderList") //Siparişler
            {
                // This choice opens a new window on each click instead of loading into the dock
                // panel.
                SiparisListesiHepsiBuradaWindow siparisListesiHepsiBuradaWindow = new SiparisListesiHepsiBuradaWindow();
                siparisListesiHepsiBuradaWindow.Show();
            }
            else if (item.Name == "mnuReturnOrders")
            {
                ReturnOrders c = new ReturnOrders();
                this.LoadContent(c);
            }

        }

        private void SetMenuSelectedItemUI(string itemName)
        {


            MenuItem menu = (MenuItem)this.FindName(itemName);
            if (menu != null)
            {
                SetAllSettingsNormal();
                menu.Foreground = Brushes.Yellow;
                menu.BorderBrush = Brushes.Yellow;
                menu.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }
        private void SetAllSettingsNormal()
        {
            // The foreach casts every top-level item to MenuItem, so any other item type would
            // throw here.
            foreach (MenuItem item in this.menuMain.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }

        }
    }
}
