/*
 * Shows a message popup with a title, a text and an icon chosen from the status, then opens its
 * dialog. The window closes when its button is clicked or when a DoubleAnimation that reports to
 * this class finishes.
 */
using MarketPlace.Model;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// PopupWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class PopupWindow : Window
    {
        public PopupWindow(string title, string content, InfoStatus type)
        {
            InitializeComponent();

            txtTitle.Text = title;

            txtContent.Text = content;

            // Success and Failure get grey icons and Warning a red one; any other status keeps the
            // icon set in the XAML.
            switch (type)
            {
                case InfoStatus.Success:
                    icon.Kind = MaterialDesignThemes.Wpf.PackIconKind.Check;
                    icon.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#b3b4b5");
                    break;
                case InfoStatus.Failure:
                    icon.Kind = MaterialDesignThemes.Wpf.PackIconKind.Times;
                    icon.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#b3b4b5");
                    break;
                case InfoStatus.Warning:
                    icon.Kind = MaterialDesignThemes.Wpf.PackIconKind.Warning;
                    icon.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#CC0605");
                    break;
            }

            // Gives the window the dialog's current rendered size before the dialog is opened.
            this.Width = dialog.ActualWidth;
            this.Height = dialog.ActualHeight;

            dialog.IsOpen = true;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closing here lets the popup dismiss itself when the animation ends, with no click
        /// needed.
        /// </summary>
        private void DoubleAnimation_Completed(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
