/*
 * A window shows one issue record (number, subject, dates, status, product, order number and
 * conversation grid), filled once in the constructor from the object passed in. The answer handler
 * checks and confirms the typed reply, then sends it through BL.HepsiBuradaV2.SendIssueMessage
 * using the stored issue number and reports the result. Other handlers copy the order number to
 * the clipboard and pass a conversation's attached links to Process.Start.
 */
using MarketPlace.Model;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for HepsiBuradaSoruCevapla.xaml
    /// </summary>
    public partial class HepsiBuradaSoruCevapla : Window
    {
        /// <summary>
        /// Set only in the constructor and read by every handler.
        /// </summary>
        BL.IssuesDatum issuesDatum;
        public HepsiBuradaSoruCevapla(BL.IssuesDatum issue)
        {
            InitializeComponent();
            this.issuesDatum = issue;

            // With a null issue the labels keep their XAML defaults.
            if (issuesDatum != null)
            {
                lblIssuesNumber.Content = issuesDatum.issueNumber.ToString();
                lblSubject.Content = issuesDatum.subject.description;
                lblCreatedAt.Content = issuesDatum.createdAt.ToString("dd.MM.yyyy");
                lblExporeDate.Content = issuesDatum.expireDate.ToString("dd.MM.yyyy");
                lblStatus.Content = issuesDatum.status;
                lblProductName.Content = issuesDatum.product.name;
                lblStockCode.Content = issuesDatum.product.stockCode;
                dgConvections.ItemsSource = issuesDatum.conversations;
                lblOrderNumber.Content = issuesDatum.orderNumber;
                // A null or empty order number hides materialLabel, while lblOrderNumber still
                // receives the value.
                if (String.IsNullOrEmpty(issuesDatum.orderNumber))
                    materialLabel.Visibility = Visibility.Collapsed;
            }
        }

        private void btnAnswer_Click(object sender, RoutedEventArgs e)
        {
            // Trimming makes a whitespace-only reply count as empty; the same trimmed text is what
            // gets sent.
            if (string.IsNullOrEmpty(txtAnswer.Text.Trim()))
            {
                MessageBoxResult result = MessageBox.Show("Lütfen cevap yazınız!");
                return;
            }

            MessageBoxResult res = MessageBox.Show($"Cevabınız ileteilecektir, emin misiniz?", "Onay", MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (res == MessageBoxResult.No)
                return;


            BL.HepsiBuradaV2 hepsiBurada = new BL.HepsiBuradaV2();
            var _p = hepsiBurada.SendIssueMessage(issuesDatum.issueNumber, txtAnswer.Text.Trim());

            // The Hatali flag decides the outcome, and Mesaj is appended to the error text.
            if (_p.Hatali)
            {
                MessageBoxResult result = MessageBox.Show($"Cevap Gönderilirken bir problemler yaşandı. {_p.Mesaj}");
                return;
            }
            else
            {
                MessageBoxResult result = MessageBox.Show($"Cevabınız başarılı bir şekilde iletildi!","Bilgi",MessageBoxButton.OK,MessageBoxImage.Information);
                return;
            }
        }

        private void copyOrderNumber_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Clipboard.SetText(lblOrderNumber.Content.ToString());
        }

        private void btnEkDosya_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.Button btn = (System.Windows.Controls.Button)sender;
            // The button's CommandParameter is compared as a string against conversation ids.
            string _p = btn.CommandParameter.ToString();

            if (issuesDatum.conversations.Any(x => x.id == _p))
            {
                // Only the first conversation with that id is used; a null or empty file list
                // falls through to the error message.
                if (issuesDatum.conversations.Where(x => x.id == _p).FirstOrDefault().files != null)
                    if (issuesDatum.conversations.Where(x => x.id == _p).FirstOrDefault().files.Count > 0)
                    {
                        foreach (string x in issuesDatum.conversations.Where(x => x.id == _p).FirstOrDefault().files)
                        {
                            try
                            {
                                // Only absolute http or https links are opened, and any exception
                                // is swallowed so the remaining links are still tried.
                                if (Uri.TryCreate(x, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                                    System.Diagnostics.Process.Start(uri.AbsoluteUri);
                            }
                            catch { }
                        }
                        // Returns once the list is non-empty, even if no link qualified.
                        return;
                    }
            }

            MessageBoxResult result = MessageBox.Show("Bir Problem Oluştu! Bu Mesaj Ekli Değil!");

        }
    }
}
