using System.Windows;
using System.Windows.Controls;

namespace SoldeVan.Controls
{
    /// <summary>
    /// A confirmation dialog: shows the given question with Evet and Hayır buttons; after
    /// ShowDialog, UserClickedYes tells whether the user chose Evet. Closing the window any other
    /// way counts as Hayır.
    /// </summary>
    public class PopupWindowYesNo : Window
    {
        public bool UserClickedYes { get; private set; }

        public PopupWindowYesNo(string soru)
        {
            Title = soru;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            Button evet = new Button { Content = "Evet", Width = 80, Margin = new Thickness(0, 0, 8, 0), IsDefault = true };
            Button hayir = new Button { Content = "Hayır", Width = 80, IsCancel = true };
            evet.Click += (s, e) => { UserClickedYes = true; Close(); };
            hayir.Click += (s, e) => { UserClickedYes = false; Close(); };

            StackPanel butonlar = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            butonlar.Children.Add(evet);
            butonlar.Children.Add(hayir);

            StackPanel govde = new StackPanel { Margin = new Thickness(16) };
            govde.Children.Add(new TextBlock { Text = soru, Margin = new Thickness(0, 0, 0, 16), TextWrapping = TextWrapping.Wrap, MaxWidth = 400 });
            govde.Children.Add(butonlar);
            Content = govde;
        }
    }
}
