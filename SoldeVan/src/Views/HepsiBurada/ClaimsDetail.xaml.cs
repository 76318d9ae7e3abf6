/*
 * Lists HepsiBurada claims for a chosen status and date range, fetching them on a BackgroundWorker
 * so the UI stays responsive. The list button reads the filters, checks that both dates are set,
 * and starts the worker with a SiparisListeRequestModel. The worker calls HepsiBuradaV2, and its
 * completion handler fills the grid and shows the row count. Each row's answer button opens a
 * reply dialog for that claim.
 */
using MarketPlace.Model.MarketplaceApi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SoldeVan.BL;
using static SoldeVan.BL.HepsiBuradaV2;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// ClaimsDetail.xaml etkileşim mantığı
    /// </summary>
    public partial class ClaimsDetail : UserControl
    {
        /// <summary>
        /// Shared by every list request, so a second RunWorkerAsync while one is running would
        /// throw; the list button is disabled until completion to prevent that.
        /// </summary>
        BackgroundWorker WorkerSoruListesi = new BackgroundWorker();
        public ClaimsDetail()
        {
            InitializeComponent();
            // Defaults to a window from yesterday to tomorrow, e.g. opened on the 10th it queries
            // the 9th through the 11th.
            dpBaslangic.SelectedDate = DateTime.Now.AddDays(-1);
            dpBitis.SelectedDate = DateTime.Now.AddDays(1);
            WorkerSoruListesi.DoWork += WorkerSoruListesi_DoWork;
            WorkerSoruListesi.RunWorkerCompleted += WorkerSoruListesi_RunWorkerCompleted;
            InitStatus();
        }

        void InitStatus()
        {
            // Each entry pairs a display label (Ozellik) with the status code (Deger) sent to the
            // API.
            var ds = new List<OzellikDeger>();
            ds.Add(new OzellikDeger { Ozellik = "Müşteri Defterine Yazıldı", Deger = "WaitingInAction" });
            ds.Add(new OzellikDeger { Ozellik = "İade Başvurusu", Deger = "WaitingFreightInfo" });
            ds.Add(new OzellikDeger { Ozellik = "Satıcı Onayladı", Deger = "AcceptedBySeller" });
            ds.Add(new OzellikDeger { Ozellik = "Satıcı Onayından Otomatik Onaya", Deger = "AutomaticStatusChangeByAcceptedBySeller" });
            ds.Add(new OzellikDeger { Ozellik = "Müşteri Onaylaması Bekleniyor", Deger = "WaitingForCustomerIntervention" });
            ds.Add(new OzellikDeger { Ozellik = "Sürece Devam", Deger = "WaitingForCustomerToApplyFurther" });
            ds.Add(new OzellikDeger { Ozellik = "Tüm Türler", Deger = "" });
            cbStatus.SelectedValuePath = "Deger";
            cbStatus.DisplayMemberPath = "Ozellik";
            cbStatus.ItemsSource = ds;
            // Selecting the first entry up front gives SelectedValue a value when the list button
            // reads it.
            cbStatus.SelectedIndex = 0;
        }

        private void WorkerSoruListesi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an exception the grid is cleared, and the as-cast also yields null if the result
            // is not a claim list.
            dgTaleplistesi.ItemsSource = e.Error == null ? e.Result as List<ClaimsRespons> : null;
            
            // Counts items after binding, so it reads 0 when the grid was cleared.
            lblTalepListesi.Content = $"Toplam {dgTaleplistesi.Items.Count}";
            btnhbTaleplistele.IsEnabled = true;
        }

        private void WorkerSoruListesi_DoWork(object sender, DoWorkEventArgs e)
        {
            SiparisListeRequestModel models = e.Argument as SiparisListeRequestModel;
            // Runs off the UI thread; the result reaches the completed handler through e.Result.
            e.Result = GetTalepListesi(models);
        }


        List<ClaimsRespons> GetTalepListesi(SiparisListeRequestModel models)
        {
            var HB = new HepsiBuradaV2();
            List<ClaimsRespons> result = new List<ClaimsRespons>();
            // Only the date part is sent, in yyyy-MM-dd form; the caller guarantees both dates
            // have values.
            var res = HB.GetTalepListesi(models.Status, models.dtBaslangicTarih.Value.ToString("yyyy-MM-dd"), models.dtBitisTarih.Value.ToString("yyyy-MM-dd"));
            // When the API reports an error, the message is shown and an empty list is returned
            // rather than null.
            if (res.Hatali)
            {
                MessageBox.Show("Hatalı Durum Alomdase", res.Mesaj);
                return result;
            }
            result = res.Model as List<ClaimsRespons>;
            return result;

        }

        private void btnAnswer_Click(object sender, RoutedEventArgs e)
        {
            // The claim comes from the row whose button raised the click.
            var claim = (ClaimsRespons)((FrameworkElement)sender).DataContext;
            HepsiBuradaTalepCevapla sw = new HepsiBuradaTalepCevapla(claim);
            sw.ShowDialog();
        }

        private void btnhbTaleplistele_Click(object sender, RoutedEventArgs e)
        {
            btnhbTaleplistele.IsEnabled = false;
            // The label stays on this text until the completed handler replaces it with the count.
            lblTalepListesi.Content = "lütfen bekleyin talepler çekiliyor!";
            SiparisListeRequestModel FilterValues = new SiparisListeRequestModel
            {

            };
            FilterValues.Status = cbStatus.SelectedValue.ToString();
            if (!dpBaslangic.SelectedDate.HasValue || !dpBitis.SelectedDate.HasValue)
            {
                var result = new PopupWindow("Eksik Alan!", "Sorgulama İçin Lütfen tarihleri seçiniz.", MarketPlace.Model.InfoStatus.Error).ShowDialog();
                // Re-enabled here because the worker never starts on this path.
                btnhbTaleplistele.IsEnabled = true;
                return;
            }

            FilterValues.dtBaslangicTarih = dpBaslangic.SelectedDate.Value;
            FilterValues.dtBitisTarih = dpBitis.SelectedDate.Value;

            WorkerSoruListesi.RunWorkerAsync(FilterValues);
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            var bt = (sender as Button);
            // The help entry is looked up by the clicked button's Name; no popup appears when none
            // is found.
            var tu = SoldeVan.BL.Statik.GetHelpDocument(bt.Name);
            if (tu != null)
            {
                MainWindow.main.PopupShow(tu.HelpTitle, tu.HelpDescription, MarketPlace.Model.InfoStatus.Error);
            }
        }

        
    }
}
