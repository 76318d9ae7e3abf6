/*
 * Builds a UserControl from an InfoWindowViewModel by copying its title, subtitle and text into
 * named controls and wiring its handlers to the two buttons. When a sale URL is present, the main
 * button gets a second handler that opens that URL, plus green and white colours.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Info.xaml etkileşim mantığı
    /// </summary>
    public partial class Info : UserControl
    {
        /// <summary>
        /// Stays empty unless a sale URL is given, and is read only by BtnBrand_Click, which is
        /// attached only in that case.
        /// </summary>
        private string BtnBrand_clickUrl = "";
        public Info(InfoWindowViewModel infoWindowViewModel)
        {
            InitializeComponent();
            this.Title.Content = infoWindowViewModel.Title;
            this.SubTitle.Content = infoWindowViewModel.SubTitle;
            this.TextContent.Text = infoWindowViewModel.Content;

            // This handler is attached before BtnBrand_Click, so on a click the view model's
            // handler runs first.
            this.BtnClick.Click += infoWindowViewModel.ClickButton;
            this.BtnClick.Content = infoWindowViewModel.ClickButtonContent;

            this.BtnHelp.Click += infoWindowViewModel.ClickHelpButton;

            if (!infoWindowViewModel.IsInfo)
                this.BtnHelp.Visibility = System.Windows.Visibility.Collapsed;

            if (!string.IsNullOrEmpty(infoWindowViewModel.SaleUrl))
            {
                this.BtnClick.Click += BtnBrand_Click;
                BtnBrand_clickUrl = infoWindowViewModel.SaleUrl;
                this.BtnClick.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#3fd48f");
                this.BtnClick.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#ffffff");
            }

            // Visibility is set last, so a button styled for a sale can still be collapsed.
            this.BtnClick.Visibility = infoWindowViewModel.ButtonIsVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        private void BtnBrand_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(BtnBrand_clickUrl);
        }
    }
}
