/*
 * Loads working-status items from TrendyolGOV2 on a background worker and shows them in a grid
 * sorted by Id, newest first. A toggle on each row switches that item between OPEN and CLOSE, then
 * starts a reload. The constructor starts the first load. If a load is already running when a
 * toggle is clicked, reloadPending is set so that the completed handler starts another load.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MarketPlace.Model.TrendyolGOModels.Response;
using SoldeVan.BL;

namespace SoldeVan.Views.TrendyolGO
{
    public partial class WorkingStatus : UserControl
    {
        private readonly TrendyolGOV2 _Trendyol;
        private readonly BackgroundWorker worker = null;
        /// <summary>
        /// Set and cleared only on the UI thread, by the click handler and the completed handler.
        /// </summary>
        private bool reloadPending;
        public WorkingStatus()
        {
            InitializeComponent();

            this._Trendyol = new TrendyolGOV2();

            worker = new BackgroundWorker();
            worker.DoWork += WorkerWorkingStatus_DoWork;
            worker.RunWorkerCompleted += WorkerWorkingStatus_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        private void WorkerWorkingStatus_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised on the UI thread that started the worker, so the grid can be set here; DoWork
            // runs on a pool thread and must not touch controls. A load that threw leaves the
            // grid as it was; a reload asked for during the load still runs.
            if (reloadPending)
            {
                reloadPending = false;
                worker.RunWorkerAsync();
            }
            if (e.Error != null) { return; }
            List<WorkingStatusItem> items = (List<WorkingStatusItem>)e.Result;
            statusGrid.ItemsSource = items;
        }

        private void WorkerWorkingStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = SetDataSource();
        }

        private void tgglWorkingStatusChange_Click(object sender, RoutedEventArgs e)
        {
            WorkingStatusItem selectedWorkingStatus = ((FrameworkElement)sender).DataContext as WorkingStatusItem;
            // Any status other than exactly "OPEN", including null, becomes "OPEN"; for example,
            // "CLOSE" becomes "OPEN".
            string newStatus = selectedWorkingStatus.WorkingStatus == "OPEN" ? "CLOSE" : "OPEN";
            // Runs on the UI thread and returns before any reload is requested.
            this._Trendyol.UpdateWorkingStatus(selectedWorkingStatus.Id, new MarketPlace.Model.TrendyolGOModels.Request.WorkingStatusUpdateRequest(newStatus));
            // Calling RunWorkerAsync on a busy worker throws InvalidOperationException, so a
            // toggle clicked during a load is deferred instead.
            if (worker.IsBusy)
                reloadPending = true;
            else
                worker.RunWorkerAsync();
        }

        private List<WorkingStatusItem> SetDataSource()
        {
            var cargoCompanies = this._Trendyol.GetWorkingStatus();
            // A null response, Data or Items yields an empty list, so the grid is cleared rather
            // than failing.
            var result = cargoCompanies?.Data?.Items ?? new List<WorkingStatusItem>();
            // For example, Ids 3, 7 and 5 are shown as 7, 5, 3.
            return result.OrderByDescending(x => x.Id).ToList();
        }
    }
}
