/*
 * Shows a modal warning about an Amazon transfer error for one product. It displays the error
 * code, a short group number from ScantoErrCode, a cropped description and a suggested action from
 * CozumGetir, then sizes the window to the opened dialog host. Clicking the message copies the
 * full, uncropped description to the clipboard, and clicking the suggestion copies the suggestion
 * text.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace SoldeVan
{
    /// <summary>
    /// AmazonAktarimUyariWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class AmazonAktarimUyariWindow : Window
    {

        /// <summary>
        /// Holds the product passed in; it is set only when that product is non-null, and the
        /// message click handler reads its full error description.
        /// </summary>
        MarketPlace.Model.AmazonUrunler _yeniUrun;
        public AmazonAktarimUyariWindow(MarketPlace.Model.AmazonUrunler urun)
        {
            InitializeComponent();
            // With a null product, every control keeps its XAML defaults and _yeniUrun stays
            // unset.
            if (urun!=null)
            {


                _yeniUrun = urun;

                // For example, code "90020" shows "90020: Hata 10", while a code not in the table
                // shows "… Hata " with nothing after it.
                txtErrorCode.Text = urun.AmazonErrorCode + ": Hata " + ScantoErrCode(urun.AmazonErrorCode);
                // Only the first part of the description is shown (CropLetter with 250); the full
                // text stays available through the click-to-copy handler.
                txtHataMesaj.Text = BL.Statik.CropLetter(urun.AmazonErrorDesc,250) + " ...Detay için tıklayınız";
                txtCozum.Text = CozumGetir(urun.AmazonErrorCode);
                wrapIcon.Kind = MaterialDesignThemes.Wpf.PackIconKind.WarningCircleOutline;
                wrapIcon.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#c93b3b"); ;
                uyari.IsOpen = true;
                // Window size is taken from the open dialog host's measured size.
                uyari.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                // Measuring against infinite space puts no limit on the content, so DesiredSize is
                // its natural size, and the window takes exactly that size.
                this.Width = uyari.DesiredSize.Width;
                this.Height = uyari.DesiredSize.Height;
            }


        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Several codes share a group number: 90010, 90020 and 90040 give "10", 90060 and 90070
        /// give "60", and 90080 and 90090 give "80". Any other code, including null, falls to
        /// default and gives an empty string.
        /// </summary>
        string ScantoErrCode(string code)
        {
            string strReturn = "";
            switch (code)
            {
                case "90001":
                    strReturn = "1";
                    break;
                case "90002":
                    strReturn = "2";
                    break;
                case "90009":
                    strReturn = "9";
                    break;

                case "90010":
                    strReturn = "10";
                    break;
                case "90020":
                    strReturn = "10";
                    break;
                case "90040":
                    strReturn = "10";
                    break;
                case "90060":
                    strReturn = "60";
                    break;

                case "90070":
                    strReturn = "60";
                    break;
                case "90080":
                    strReturn = "80";
                    break;
                case "90090":
                    strReturn = "80";
                    break;
                case "10022":
                    strReturn = "22";
                    break;
                case "10023":
                    strReturn = "23";
                    break;

             
              
                default:
                    strReturn = "";
                    break;

            }
            return strReturn;
        }


        /// <summary>
        /// All ten listed 9xxxx codes return the same "matched on Amazon" text, 10022 and 10023
        /// return the manual-integration advice, and any other code returns an empty string, which
        /// leaves the suggestion box blank.
        /// </summary>
        string CozumGetir(string code)
        {
            string strReturn = "";
            switch (code)
            {
                case "90001":
                    strReturn = "Amazon'da eşleşti";
                    break;
                case "90002":
                    strReturn = "Amazon'da eşleşti";
                    break;
                case "90009":
                    strReturn = "Amazon'da eşleşti";
                    break;

                case "90010":
                    strReturn = "Amazon'da eşleşti";
                    break;
                case "90020":
                    strReturn = "Amazon'da eşleşti";
                    break;
                case "90040":
                    strReturn = "Amazon'da eşleşti";
                    break;
                case "90060":
                    strReturn = "Amazon'da eşleşti";
                    break;

                case "90070":
                    strReturn = "Amazon'da eşleşti";
                    break;
                case "90080":
                    strReturn = "Amazon'da eşleşti";
                    break;
                case "90090":
                    strReturn = "Amazon'da eşleşti";
                    break;
                case "10022":
                    strReturn = "Marketplace ile alakalı sorun var,manuel ürün entegratosyonu yapılmalıdır";
                    break;
                case "10023":
                    strReturn = "Marketplace ile alakalı sorun var,manuel ürün entegratosyonu yapılmalıdır";
                    break;



                default:
                    strReturn = "";
                    break;

            }
            return strReturn;
        }

        private void txtHataMesaj_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Copies the full description from the stored product rather than the cropped text
            // shown in the box.
            Clipboard.SetText(_yeniUrun.AmazonErrorDesc);
            var rslt = MessageBox.Show("Hata mesajı panoya kopyalandı", "Bilgi", MessageBoxButton.OK, MessageBoxImage.Information);

        }

        private void txtCozum_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Copies whatever the suggestion box currently shows and displays the same
            // confirmation text as the error-message click.
            Clipboard.SetText(txtCozum.Text);
            var rslt = MessageBox.Show("Hata mesajı panoya kopyalandı", "Bilgi", MessageBoxButton.OK, MessageBoxImage.Information);

        }
    }
}
