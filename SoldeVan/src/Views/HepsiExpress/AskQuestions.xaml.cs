/*
 * Loads question issues from the HepsiBuradaV2 service on a background worker and shows them in a
 * grid with a total count. The constructor and the refresh button start the same worker, and both
 * disable the refresh button until the completed handler turns it back on. Each row's answer
 * button opens an answer dialog for that row's item, unless the signed-in user name ends with "*".
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using MarketPlace.Model;
using ProductTransfer;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiExpress
{
    /// <summary>
    /// Interaction logic for AskQuestions.xaml
    /// </summary>
    public partial class AskQuestions : UserControl
    {
        #region Global Variable
        /// <summary>
        /// One worker serves the first load and every refresh; its handlers are attached only once,
        /// in the constructor.
        /// </summary>
        readonly BackgroundWorker _worker = new BackgroundWorker();
        #endregion

        #region Constructor
        public AskQuestions()
        {
            InitializeComponent();
            // Stays disabled while loading, so a second RunWorkerAsync cannot start on a busy
            // worker, which BackgroundWorker rejects with an exception.
            RefreshButton.IsEnabled = false;
            StatusLabel.Content = "Yükleniyor...";
            _worker.DoWork += WorkerSoruListesi_DoWork;
            _worker.RunWorkerCompleted += WorkerSoruListesi_RunWorkerCompleted;
            _worker.RunWorkerAsync();
        }
        #endregion

        #region Event

        /// <summary>
        /// Runs on the UI thread, so it can set controls; a null result leaves the grid empty and
        /// the count at zero.
        /// </summary>
        private void WorkerSoruListesi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            QuestionsGrid.ItemsSource = e.Result as List<IssuesDatum>;
            StatusLabel.Content = $"Toplam {QuestionsGrid.Items.Count} adet bulunmuştur.";
            RefreshButton.IsEnabled = true;
        }

        private void WorkerSoruListesi_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetDataOrderList();
        }

        #endregion

        #region Method
        private List<IssuesDatum> GetDataOrderList()
        {
            var hepsiBuradaApiServices = new HepsiBuradaV2();
            var list = new List<IssuesDatum>();
            var response = hepsiBuradaApiServices.GetIssues();
            if (response.Hatali)
            {
                // DoWork runs off the UI thread, so the error popup goes through the dispatcher;
                // the empty list is then returned.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    var popupWindow = new PopupWindow("Hata", "Soru Listesi Çekilirken bir Hata Oluştu:" + response.Mesaj,
                        InfoStatus.Error);
                    popupWindow.ShowDialog();
                });
            }
            else
            {
                list = response.Model as List<IssuesDatum>;
            }
            return list;
        }
        #endregion

        private void btnAnswer_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentSession.UserName.EndsWith("*"))
            {
                var popupWindow = new PopupWindow("Bilgi", "Deneme hesapları soru cevaplayamazlar.",
                    InfoStatus.Warning);
                popupWindow.ShowDialog();
                return;
            }

            // The clicked button's DataContext is its grid row's item.
            var hepsiBuradaSoruCevapla = new HepsiBuradaSoruCevapla((IssuesDatum)((FrameworkElement)sender).DataContext);
            hepsiBuradaSoruCevapla.ShowDialog();
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            RefreshButton.IsEnabled = false;
            StatusLabel.Content = "Yükleniyor...";
            _worker.RunWorkerAsync();
        }
    }
}
