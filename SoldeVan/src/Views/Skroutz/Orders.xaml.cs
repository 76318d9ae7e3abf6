/*
 * Lists Skroutz orders for a date range and sends one checked order on to an approve or reject
 * dialog. Two BackgroundWorkers do the network calls off the UI thread. The first loads the order
 * list into the grid. The second fetches the selected order's detail, and its completion handler
 * opens SiparisOnaylaReddet. The handlers share state through fields. The checkbox handlers keep
 * at most one row in selected, and the approve or reject click stores its choice in
 * statusToSkroutz before starting the detail worker. The completion handler later reads that flag.
 */
using MarketPlace.Model.SkroutzModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Skroutz
{
    /// <summary>
    /// Interaction logic for Orders.xaml
    /// </summary>
    public partial class Orders : UserControl
    {
        A.SkroutzSiparisServisi _calderelManager = new A.SkroutzSiparisServisi();
        public Orders()
        {
            InitializeComponent();
            // Handlers are attached once here; the RunWorkerCompleted handlers run back on the UI
            // thread, so only they touch controls.
            SkroutzMPApiSiparisGetir.DoWork += WorkerSkroutzMPApiSiparisListele_DoWork;
            SkroutzMPApiSiparisGetir.RunWorkerCompleted += WorkerApiSiparisListele_RunWorkerCompleted;

            SkroutzSiparisGetir.DoWork += WorkerSkroutzSiparisListele_DoWork;
            SkroutzSiparisGetir.RunWorkerCompleted += WorkerSiparisListele_RunWorkerCompleted;

            // The default range is from this moment yesterday up to now, about the last 24 hours.
            dtpBaslangicTarih.SelectedDate = DateTime.Now.AddDays(-1);
            dtpBitisTarih.SelectedDate = DateTime.Now;
        }
        

        /// <summary>
        /// Order bound to the currently checked row, or null when no row is checked.
        /// </summary>
        SkroutzApiOrderModel selected;

        BackgroundWorkers bw = BackgroundWorkers.GetInstense();

        /// <summary>
        /// Runs on the UI thread, which is why controls can be updated here.
        /// </summary>
        private void WorkerApiSiparisListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
            btnSecilenleriOnayla.IsEnabled = true;
            btnSecilenleriReddet.IsEnabled = true;
            // e.Result is read only when the load did not fail; a failed load, or one that
            // returned no list, shows a message and leaves the grid as it was.
            if (e.Error != null || e.Result == null)
            {
                lblBilgi.Content = e.Error?.Message ?? $"Siparişler Listelenemedi, Tekrar Deneyin...";
                return;
            }
            var result = (List<SkroutzApiOrderModel>)e.Result;
            dtgSiparisListesi.ItemsSource = result;
            lblBilgi.Content = $"{result.Count} Adet Sipariş Listelendi...";
        }

        private void WorkerSiparisListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result after a failure would throw, so on an error result stays null and
            // the failure popup below is shown.
            var result = e.Error == null ? (SkroutzOrderModel)e.Result : null;
            btnListele.IsEnabled = true;
            btnSecilenleriOnayla.IsEnabled = true;
            btnSecilenleriReddet.IsEnabled = true;
            if (result?.order != null)
            {
                // Only an order with a non-empty code reaches the dialog; statusToSkroutz tells it
                // whether approve (true) or reject (false) was clicked.
                if (!string.IsNullOrEmpty(result.order.code))
                {
                    SiparisOnaylaReddet SiparisOnaylaReddet = new SiparisOnaylaReddet(result, statusToSkroutz);
                    SiparisOnaylaReddet.ShowDialog();
                    return;
                }
            }
            new PopupWindow("Başarısız", $"Skroutz Sistemine Sipariş Bilgileri Aktarılamadı, Tekrar Deneyin...", MarketPlace.Model.InfoStatus.Error).ShowDialog();
        }

        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            if (dtpBaslangicTarih.SelectedDate == null)
            {
                MessageBox.Show("Lütfen Başlangıç Tarihi Seçiniz");
                return;
            }
            // The buttons stay disabled while the list loads, and the completion handler enables
            // them again.
            btnListele.IsEnabled = false;
            btnSecilenleriOnayla.IsEnabled = false;
            btnSecilenleriReddet.IsEnabled = false;

            lblBilgi.Content = $"Siparişler Yükleniyor Lütfen Bekleyin...";
            SiparisListeRequestModel requestModel = new SiparisListeRequestModel()
            {
                dtBaslangicTarih = dtpBaslangicTarih.SelectedDate.Value
            };
            // The end date is optional; with none picked, dtBitisTarih keeps the request model's
            // default.
            if (dtpBitisTarih.SelectedDate != null)
                requestModel.dtBitisTarih = dtpBitisTarih.SelectedDate.Value;
            if (!SkroutzMPApiSiparisGetir.IsBusy)
                SkroutzMPApiSiparisGetir.RunWorkerAsync(requestModel);
        }
        /// <summary>
        /// Seçili siparişleri onaylar
        /// </summary>
        private void btnSecilenleriOnayla_Click(object sender, RoutedEventArgs e)
        {
            // Set before the worker starts so the completion handler passes "approve" to the
            // dialog; the reject handler sets false at the same point.
            statusToSkroutz = true;
            List<SkroutzApiOrderModel> siparisModelList = new List<SkroutzApiOrderModel>();
            // The one-item list only serves as the emptiness check, so with no checked row a
            // warning is shown and nothing runs.
            if (selected != null)
            {
                siparisModelList.Add(selected);
            }
            if (siparisModelList.Count == 0)
            {
                var popupSeciliUrun = new PopupWindow("Uyarı",
                                                      $"Onay bekleyen sipariş seçiniz",
                                                      MarketPlace.Model.InfoStatus.Error).ShowDialog();
                return;
            }
            if (!SkroutzSiparisGetir.IsBusy)
            {
                btnListele.IsEnabled = false;
                btnSecilenleriOnayla.IsEnabled = false;
                btnSecilenleriReddet.IsEnabled = false;
                // The order itself is the worker argument, and the detail worker reads its code.
                SkroutzSiparisGetir.RunWorkerAsync(selected);
            }
        }
        private void btnSecilenleriReddet_Click(object sender, RoutedEventArgs e)
        {
            statusToSkroutz = false;
            List<SkroutzApiOrderModel> siparisModelList = new List<SkroutzApiOrderModel>();
            if (selected != null)
            {
                siparisModelList.Add(selected);
            }
            if (siparisModelList.Count == 0)
            {
                var popupSeciliUrun = new PopupWindow("Uyarı",
                                                      $"Onay bekleyen sipariş seçiniz",
                                                      MarketPlace.Model.InfoStatus.Error).ShowDialog();
                return;
            }
            if (!SkroutzSiparisGetir.IsBusy)
            {
                btnListele.IsEnabled = false;
                btnSecilenleriOnayla.IsEnabled = false;
                btnSecilenleriReddet.IsEnabled = false;
                SkroutzSiparisGetir.RunWorkerAsync(selected);
            }
        }
        private void WorkerSkroutzSiparisListele_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread and touches no controls; an exception here arrives as
            // e.Error in the completion handler.
            A.SkroutzSiparisServisi calderelManager = new A.SkroutzSiparisServisi();
            var requestModel = (SkroutzApiOrderModel)e.Argument;
            e.Result = calderelManager.GetOrderDetail(requestModel.code);
        }
        private void WorkerSkroutzMPApiSiparisListele_DoWork(object sender, DoWorkEventArgs e)
        {
            A.SkroutzSiparisServisi calderelManager = new A.SkroutzSiparisServisi();
            var requestModel = (SiparisListeRequestModel)e.Argument;
            e.Result = calderelManager.GetSkroutzOrders(requestModel);
        }
        public BackgroundWorker SkroutzMPApiSiparisGetir = new BackgroundWorker();
        public BackgroundWorker SkroutzSiparisGetir = new BackgroundWorker();
        bool statusToSkroutz = true;
        /// <summary>
        /// Starts as a detached checkbox so the first check has something to uncheck without a null
        /// test.
        /// </summary>
        CheckBox lastcheckbox = new CheckBox();
        private void chb_Checked(object sender, RoutedEventArgs e)
        {            var cb = sender as CheckBox;
            // Unchecking the previous box can raise its Unchecked handler and clear selected,
            // which is why selected is assigned after this step. For example, with row A checked,
            // checking row B unchecks A, then sets selected to B.
            if (cb != lastcheckbox)
            {
                lastcheckbox.IsChecked = false;
            }
            selected = ((FrameworkElement)sender).DataContext as SkroutzApiOrderModel;
            lastcheckbox = cb;
        }
        private void chb_UnChecked(object sender, RoutedEventArgs e)
        {
            // Once cleared, approve and reject show the warning until another row is checked.
            selected = null;
        }
    }
}
