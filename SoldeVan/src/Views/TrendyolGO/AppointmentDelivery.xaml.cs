/*
 * Hosts one content control at a time inside `view`, swapping in a `WorkingStatus` or `TimeSlot`
 * control when a menu item is clicked and highlighting that item. Each content load first resizes
 * `viewPort` and then replaces `view`'s children. A static field keeps the most recently
 * constructed instance.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SoldeVan.Views.TrendyolGO
{
    /// <summary>
    /// AppointmentDelivery.xaml etkileşim mantığı
    /// </summary>
    public partial class AppointmentDelivery : UserControl
    {
        /// <summary>
        /// Reassigned on every construction, so it always points at the latest instance.
        /// </summary>
        internal static AppointmentDelivery mainListingHb = null;
        public AppointmentDelivery()
        {
            mainListingHb = this;
            InitializeComponent();
            UserControl_SizeChanged();
        }
        public void LoadContent(UserControl userControl)
        {
            // Runs before the swap, so it uses the `ActualHeight` values from the previous layout
            // pass, not the new content's.
            UserControl_SizeChanged();
            view.Children.Clear();
            view.Children.Add(userControl);
        }
        private void UserControl_SizeChanged()
        {
            try
            {
                Console.WriteLine(fiftyRightPanel.ActualHeight);
                Console.WriteLine(view.ActualHeight);
                // For example, if the panel is 300 and view is 500, `viewPort` becomes 450; if the
                // panel is 600, it becomes 600.
                if (fiftyRightPanel.ActualHeight <= view.ActualHeight)
                {
                    viewPort.Height = view.ActualHeight - 50;
                }
                else
                {
                    viewPort.Height = fiftyRightPanel.ActualHeight;
                }
            }
            catch
            {
            }

        }
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            MenuItem b = (sender as MenuItem);
            // The highlight is applied for any clicked item, even one whose name matches neither
            // branch below and so loads nothing.
            SelectButton(b.Name);

            if (b.Name == "WorkingStatusButton")
            {
                WorkingStatus workingStatus = new WorkingStatus();
                LoadContent(workingStatus);
            }
            else if (b.Name == "SlotsButton")
            {
                TimeSlot slots = new TimeSlot();
                LoadContent(slots);
            }
        }
        private void SelectButton(string buttonName)
        {
            // If the name isn't found, the current highlight is left unchanged.
            MenuItem targetMenuItem = (MenuItem)leftPointButtonsMenu.FindName(buttonName);


            if (targetMenuItem != null)
            {
                UnselectButtons();
                targetMenuItem.Foreground = Brushes.Yellow;
                targetMenuItem.BorderBrush = Brushes.Yellow;
                targetMenuItem.BorderThickness = new Thickness(0, 0, 0, 4);
            }
        }
        private void UnselectButtons()
        {
            // Every item is reset to white text with no border before one is highlighted.
            foreach (MenuItem item in leftPointButtonsMenu.Items)
            {
                item.BorderBrush = Brushes.Transparent;
                item.BorderThickness = new Thickness(0, 0, 0, 0);
                item.Foreground = Brushes.White;
            }
        }
    }
}
