/*
 * Shows a menu where clicking an item highlights it and loads a matching view into a dock panel.
 * The click handler restyles the menu first, then passes a newly created view to LoadContent.
 * LoadContent resizes the scroll viewer and replaces the panel's content. A static field holds the
 * most recently constructed instance.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.Views;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// StoreOperations.xaml etkileşim mantığı
    /// </summary>
    public partial class StoreOperations : UserControl
    {

        #region Variables
        internal static StoreOperations mainStoreOperationsHb;
        #endregion

        #region Constructor
        public StoreOperations()
        {
            // Set before InitializeComponent, so the static reference exists even while the XAML
            // is still loading.
            mainStoreOperationsHb = this;
            InitializeComponent();
            SayfaBoyutu();
        }
        #endregion


        public void LoadContent(UserControl userControl)
        {

            SayfaBoyutu();
            // Clearing first keeps exactly one hosted view, and the previous view instance is
            // dropped.
            DockPanel.Children.Clear();
            DockPanel.Children.Add(userControl);
        }


        #region Page Functions


        void SayfaBoyutu()
        {
            try
            {
                Console.WriteLine(secondGridStackPanel.ActualHeight);
                Console.WriteLine(DockPanel.ActualHeight);
                // If the stack panel is 300 and the dock panel is 500, the height becomes 450.
                // Before the first layout both heights are 0, so -50 is assigned; WPF rejects
                // negative heights, and the empty catch swallows the exception.
                if (secondGridStackPanel.ActualHeight <= DockPanel.ActualHeight)
                {
                    SecondScrollViewer.Height = DockPanel.ActualHeight - 50;
                }
                else
                {
                    SecondScrollViewer.Height = secondGridStackPanel.ActualHeight;
                }

            }
            catch
            {

            }
        }
        #endregion

        #region MenuButtons

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            var btnName = sender as MenuItem;
            // The highlight is applied even when the name matches none of the three branches
            // below.
            HighlightCurrentPage(btnName.Name);

            if (btnName.Name == "SupportRequests")
            {
                var askQuestions = new AskQuestions();

                LoadContent(askQuestions);
            }
            else if (btnName.Name == "Claims")
            {
                var claims = new Views.HepsiBurada.ClaimsDetail();

                LoadContent(claims);
            }
            else if (btnName.Name == "Notifications")
            {
                var notificationCenter = new NotificationCenter();

                LoadContent(notificationCenter);
            }
        }

        private void HighlightCurrentPage(string pageName)
        {

            // FindName returns null for an unknown name, so the menu styling is left unchanged.
            MenuItem menuItem = (MenuItem)this.FindName(pageName);
            if (menuItem != null)
            {
                DefaultItemsForeground();
                menuItem.Foreground = Brushes.Yellow;
                menuItem.BorderBrush = Brushes.Yellow;
                menuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }

        void DefaultItemsForeground()
        {
            // Every entry in MenuCollection must be a MenuItem, or the foreach cast throws.
            foreach (MenuItem item in MenuCollection.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }

        #endregion
    }
}
