/*
 * Lists system log entries, querying them on a BackgroundWorker. The constructor takes optional
 * filters and loads at once only when a start date is given. The list button drops the code,
 * filter type and error filters and queries by the two date pickers alone. LoadLogs stores the
 * dates in fields that DoWork reads, then disables the button while the query runs. The completion
 * handler shows the entries newest first with a count, or the error message, and always re-enables
 * the button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MarketPlace.Model;
using ProductTransfer;

namespace SoldeVan.Views.Shared.UserControls
{
    public partial class SystemLogs : UserControl
    {
        private DateTime? startDate;
        private DateTime? endDate;
        private FiltreTipi? filterType;
        private bool? isError;
        private readonly BackgroundWorker logWorker = new BackgroundWorker();
        private string code = "";

        public SystemLogs(DateTime? startDate = null, DateTime? endDate = null, FiltreTipi? filterType = null, string code = "", bool? isError = null)
        {
            InitializeComponent();
            this.startDate = startDate;
            this.endDate = endDate;
            this.filterType = filterType;
            this.code = code;
            this.isError = isError;
            logWorker.DoWork += WorkerSistemLogListele_DoWork;
            logWorker.RunWorkerCompleted += WorkerSistemLogListele_RunWorkerCompleted;
            // Only the pickers get the defaults (seven days back to one day ahead); the date
            // fields stay as passed.
            startDatePicker.SelectedDate = this.startDate ?? DateTime.Now.AddDays(-7);
            endDatePicker.SelectedDate = this.endDate ?? DateTime.Now.AddDays(1);
            if (startDate.HasValue)
            {
                LoadLogs(this.startDate, this.endDate);
            }
        }

        private void btnSistemLogListele_Click(object sender, RoutedEventArgs e)
        {
            code = "";
            // default(FiltreTipi) is the enum's zero value, so filterType becomes non-null rather
            // than cleared.
            filterType = default(FiltreTipi);
            isError = null;
            startDate = startDatePicker.SelectedDate;
            endDate = endDatePicker.SelectedDate;
            LoadLogs(startDate, endDate);
        }

        private void WorkerSistemLogListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Showing the error in the count label and re-enabling the button lets the user retry.
            if (e.Error != null)
            {
                countLabel.Content = e.Error.Message;
                listButton.IsEnabled = true;
                return;
            }
            var logs = (List<ErrorLog.ErrorLogEntry>)e.Result;
            logGrid.ItemsSource = logs.OrderByDescending(x => x.LogDate);
            // Lang(82544) acts as a format string whose placeholder receives the entry count.
            countLabel.Content = string.Format(SoldeVan.BL.Helper.Lang(82544), logs.Count);
            listButton.IsEnabled = true;
        }

        private void WorkerSistemLogListele_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and reads the fields set by LoadLogs before
            // RunWorkerAsync.
            List<ErrorLog.ErrorLogEntry> logs = SoldeVan.BL.DBIslemleri.SelectErrorLogs(startDate, endDate, code, filterType, isError);
            e.Result = logs;
        }

        private void LoadLogs(DateTime? start, DateTime? end)
        {
            // A request made while a query is running is dropped, and its dates are not stored.
            if (!logWorker.IsBusy)
            {
                listButton.IsEnabled = false;
                countLabel.Content = SoldeVan.BL.Helper.Lang(82685);
                startDate = start;
                endDate = end;
                logWorker.RunWorkerAsync();
            }
        }
    }
}
