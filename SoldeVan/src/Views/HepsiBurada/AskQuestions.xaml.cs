/*
 * Loads the HepsiBurada question list off the UI thread and shows it in a grid. The constructor
 * and btnRefresh_Click each disable the refresh button, show a wait message and start the same
 * BackgroundWorker. DoWork returns SoruListesi's list through e.Result, and RunWorkerCompleted
 * binds it, shows the count and re-enables the button.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using MarketPlace.Model;
using ProductTransfer;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// Interaction logic for AskQuestions.xaml
    /// </summary>
    public partial class AskQuestions : UserControl
    {
        /// <summary>
        /// A single worker serves the first load and every refresh. Its handlers are attached once,
        /// in the constructor.
        /// </summary>
        private BackgroundWorker _soruListesiWorker = new BackgroundWorker();
        public AskQuestions()
        {
            InitializeComponent();

            RefreshButton.IsEnabled = false;
            StatusLabel.Content = "Sorular Hesaplanıyor...";
            _soruListesiWorker.DoWork += WorkerSoruListesi_DoWork;
            _soruListesiWorker.RunWorkerCompleted += WorkerSoruListesi_RunWorkerCompleted;
            _soruListesiWorker.RunWorkerAsync();
        }

        private void WorkerSoruListesi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs on the UI thread. If the as cast yields null, the grid is left empty and
            // the count shows 0.
            QuestionsGrid.ItemsSource = e.Result as List<IssuesDatum>;
            StatusLabel.Content = $"Cevapsız soru sayısı: { QuestionsGrid.Items.Count}";

            RefreshButton.IsEnabled = true;
        }

        private void WorkerSoruListesi_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = SoruListesi();
        }

        private List<IssuesDatum> SoruListesi()
        {
            HepsiBuradaV2 question = new HepsiBuradaV2();
            List<IssuesDatum> askList = new List<IssuesDatum>();

            WebResponse webResponse = question.GetIssues();
            if (webResponse.Hatali)
            {
                // SoruListesi runs on the worker thread, so the error popup is marshalled to the
                // UI thread with Dispatcher.Invoke. In that case askList stays the empty list
                // created above.
                bool? result = Dispatcher.Invoke(() => new PopupWindow("HepsiBurada Api - Soruları Çekme", "Soruları çekerken bir hata oluştu. " + webResponse.Mesaj, InfoStatus.Red).ShowDialog());
            }
            else
            {
                askList = webResponse.Model as List<IssuesDatum>;
            }

            return askList;
        }

        private void btnAnswer_Click(object sender, RoutedEventArgs e)
        {
            // Sessions whose user name ends in \restricteduser get only a notice and never reach
            // the answer dialog.
            if (CurrentSession.UserName.EndsWith(@"\restricteduser"))
            {
                bool? result = new PopupWindow("Ayarlar Sekmesi", "Bu yetkiye sahip değilsiniz.", InfoStatus.Blue).ShowDialog();
            }
            else
            {
                // The clicked button's DataContext is the question for its grid row. It is passed
                // to the modal answer window, which blocks until closed.
                HepsiBuradaSoruCevapla win = new HepsiBuradaSoruCevapla((IssuesDatum)((FrameworkElement)sender).DataContext);
                win.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // The button stays disabled until RunWorkerCompleted. This keeps RunWorkerAsync from
            // being called while the worker is still busy, which BackgroundWorker rejects.
            RefreshButton.IsEnabled = false;
            StatusLabel.Content = "Sorular Hesaplanıyor...";
            _soruListesiWorker.RunWorkerAsync();
        }
    }
}
