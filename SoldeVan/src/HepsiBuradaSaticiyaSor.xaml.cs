/*
 * Loads the seller question list through HepsiBuradaV2 on a BackgroundWorker, shows it in a grid
 * with a count, and opens an answer dialog for the selected question. The constructor and the
 * refresh button each disable the button before starting the worker, and the completion handler
 * enables it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SoldeVan.BL;
using System.Windows;
using System.Windows.Controls;
using MarketPlace.Model;
using ProductTransfer;

namespace SoldeVan
{
    /// <summary>
    /// HepsiBuradaSaticiyaSor.xaml etkileşim mantığı
    /// </summary>
    public partial class HepsiBuradaSaticiyaSor : Window
    {
        /// <summary>
        /// The constructor and the refresh button share this one worker, and RunWorkerAsync throws
        /// while it is busy, so the button stays disabled until a run completes.
        /// </summary>
        BackgroundWorker workerSoruListesi = new BackgroundWorker();
        public HepsiBuradaSaticiyaSor()
        {
            InitializeComponent();
            this.RefreshButton.IsEnabled = false;
            this.StatusLabel.Content = "Saticiya Sor yenileniyor.";

            workerSoruListesi.DoWork += WorkerSoruListesi_DoWork;
            workerSoruListesi.RunWorkerCompleted += WorkerSoruListesi_RunWorkerCompleted;
            workerSoruListesi.RunWorkerAsync();

        }


        private void WorkerSoruListesi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A load that threw leaves the grid as it was and shows its error message.
            if (e.Error == null)
                IssuesGrid.ItemsSource = e.Result as List<IssuesDatum>;
            // A null result clears the grid, so the count reads 0.
            StatusLabel.Content = e.Error == null ? string.Format("Sayı: {0}",IssuesGrid.Items.Count) : e.Error.Message;
            this.RefreshButton.IsEnabled = true;
        }

        private void WorkerSoruListesi_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs off the UI thread, and the returned list reaches the completion handler as
            // e.Result.
            e.Result = SoruListesiniGetir();
        }

        private List<IssuesDatum> SoruListesiniGetir() 
        {
            HepsiBuradaV2 hasMet = new HepsiBuradaV2();
            List<IssuesDatum> issue = new List<IssuesDatum>();
            WebResponse web = hasMet.GetIssues();

            // On failure the message box opens from the worker thread and the empty list is
            // returned, so the status shows "Sayı: 0" instead of an error.
            if (web.Hatali)
            {
                MessageBoxResult mb = MessageBox.Show("Soru Listesini Çekerken Bir Hata Oluştu" + web.Mesaj);
            }
            else
            {
                // If Model is not a List<IssuesDatum>, the `as` cast yields null.
                issue = web.Model as List<IssuesDatum>;
            }
            return issue;
        }



        private void btnAnswer_Click(object sender, RoutedEventArgs e)
        {
            // Accounts whose user name ends with this suffix get a message instead of the answer
            // dialog.
            if (CurrentSession.UserName.EndsWith("eticaret_entegrasyon"))
            {
                MessageBoxResult mb = MessageBox.Show("Demo Hesabına Bağlısınız, Bu Alan Görülememektedir.");

                return;
            }
            if (IssuesGrid.SelectedItem == null)
            {
                return;
            }
            HepsiBuradaSoruCevapla hepsiBuradaSoruCevapla = new HepsiBuradaSoruCevapla((IssuesDatum)IssuesGrid.SelectedItem);
            // Blocks until the answer window closes, and the grid is not reloaded afterwards.
            hepsiBuradaSoruCevapla.ShowDialog();
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            this.RefreshButton.IsEnabled = false;
            this.StatusLabel.Content = "Saticiya Sor yenileniyor.";
            workerSoruListesi.RunWorkerAsync();
        }
      
    }
}
