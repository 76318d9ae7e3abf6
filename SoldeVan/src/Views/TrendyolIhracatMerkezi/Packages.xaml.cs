/*
 * Lists packages for a chosen date range through a shared background worker, shows them in a grid
 * with a count, and exports the listed packages to an .xls file. The list button checks both
 * dates, turns the buttons off and starts the worker with a PackageListRequest. The completion
 * handler binds the result to the grid and turns export on only when the list is not empty. Export
 * reads the packages back from the grid, lets the user pick a file and passes a table of selected
 * fields to BLExcelExport.
 */
using MarketPlace.Model;
using MarketPlace.Model.TrendyolIhracatMerkeziModels;
using MarketPlace.Model.TrendyolIhracatMerkeziModels.Request;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Collections.Generic;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using Microsoft.Win32;

namespace SoldeVan.Views.TrendyolIhracatMerkezi
{
    /// <summary>
    /// Interaction logic for Packages.xaml
    /// </summary>
    public partial class Packages : UserControl
    {
        /// <summary>
        /// Taken from BackgroundWorkers.GetInstense rather than created per control, so a listing
        /// started earlier may still be running when this control is loaded again.
        /// </summary>
        private BackgroundWorkers workers;
        public Packages()
        {
            workers = BackgroundWorkers.GetInstense();
            InitializeComponent();
            // The worker comes from a shared instance, so this handler is attached while the
            // screen is loaded and detached when it is unloaded.
            Loaded += (s, a) =>
            {
                workers.TrendyolIhracatMerkeziPaketListele.RunWorkerCompleted -= WorkerPaketListele_RunWorkerCompleted;
                workers.TrendyolIhracatMerkeziPaketListele.RunWorkerCompleted += WorkerPaketListele_RunWorkerCompleted;
                // Calling RunWorkerAsync on a busy BackgroundWorker throws
                // InvalidOperationException, so the button stays off while a listing is still in
                // progress.
                btnListele.IsEnabled = !workers.TrendyolIhracatMerkeziPaketListele.IsBusy;
            };
            Unloaded += (s, a) => workers.TrendyolIhracatMerkeziPaketListele.RunWorkerCompleted -= WorkerPaketListele_RunWorkerCompleted;
            // The default range runs from one day before the current moment to one day after it.
            dateBas.SelectedDate = DateTime.Now.AddDays(-1);
            dateBit.SelectedDate = DateTime.Now.AddDays(1);
            // Export stays off until a completed listing returns at least one package.
            btnExcelAktar.IsEnabled = false;

        }

        private void WorkerPaketListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                new BL.TrendyolIhracatMerkezi();
                // When the worker failed, reading e.Result throws, and the catch below handles it.
                // A result of another type gives null here.
                var response = e.Result as List<TrendyolPackage>;
                dtgPackages.ItemsSource = response;
                // This turns export on without conditions. The branch below then sets it again
                // based on whether the list has any items.
                ButtonEnabled(true);
                // The label is set from response.Count before the any-check, so a null or non-list
                // result throws here and the catch re-enables the list button and shows the
                // error.
                lblPackageCount.Content = string.Format(Statik.Dil[tlKey.PackageCountInfo], response.Count);
                if (response.Any())
                {
                    btnExcelAktar.IsEnabled = true;
                }
                else
                {
                    btnExcelAktar.IsEnabled = false;
                }

            }
            catch (Exception ex)
            {
                btnListele.IsEnabled = true;
                btnExcelAktar.IsEnabled = false;
                // The worker's own error is shown first, because the exception caught here is then
                // the one raised by reading e.Result, not the original failure.
                new PopupWindow("Dikkat", (e.Error ?? ex).Message, InfoStatus.Information).ShowDialog();
            }
        }

        /// <summary>
        /// Nothing is awaited, so the whole handler runs synchronously on the UI thread.
        /// </summary>
        private async void btnListele_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (dateBas.SelectedDate == null)
                {
                    new PopupWindow("Dikkat", "Başlangıç tarihi girilmedi.", InfoStatus.Information).ShowDialog();
                }
                else if (dateBit.SelectedDate == null)
                {
                    new PopupWindow("Dikkat", "Bitiş tarihi girilmedi.", InfoStatus.Information).ShowDialog();
                }
                else
                {
                    lblPackageCount.Content = "Paketler Listeleniyor...";
                    // Both buttons stay off until the completion handler or its catch turns them
                    // back on, which keeps a second listing from starting.
                    ButtonEnabled(false);
                    PackageListRequest selectedData = new PackageListRequest
                    {
                        startDate = dateBas.SelectedDate.Value,
                        endDate = dateBit.SelectedDate.Value
                    };
                    // The request reaches the worker's DoWork handler as its argument.
                    workers.TrendyolIhracatMerkeziPaketListele.RunWorkerAsync(selectedData);                                      
                }
            }
            catch (Exception ex)
            {
                new PopupWindow("Dikkat", ex.Message, InfoStatus.Information).ShowDialog();
            }

        }

        /// <summary>
        /// Passing true turns both buttons on and passing false turns both off.
        /// </summary>
        public void ButtonEnabled(bool isEnable)
        {
            btnListele.IsEnabled = isEnable;
            if (!isEnable)
            {
                btnExcelAktar.IsEnabled = false;
            }
            else
            {
                btnExcelAktar.IsEnabled = true;
            }
        }

        private void btnExcelAktar_Click(object sender, RoutedEventArgs e)
        {
            // The packages come from the grid, so they are whatever the last completed listing
            // bound there.
            var orders = dtgPackages.ItemsSource as List<TrendyolPackage>;
            if (orders.Any())
            {
                // The projection sets which nine package fields are handed to ConvertToDataTable,
                // and in what order.
                var toExcelList = orders.Select(x => new
                {
                    boutiqueId = x.boutiqueId,
                    trackingNumber = x.trackingNumber,
                    status = x.status,
                    totalPrice = x.totalPrice,
                    totalBuyingPrice = x.totalBuyingPrice,
                    currency = x.currency,
                    partnerId = x.partnerId,
                    creationDate = x.creationDate,
                    lastModifiedDate = x.lastModifiedDate
                }).ToList();

                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = "Excel documents (.xls)|*.xls"
                };

                bool? result = saveFileDialog.ShowDialog();
                // ShowDialog returns a nullable bool. Only true, meaning the user confirmed a file
                // name, writes the file. Cancelling does nothing.
                if (result == true)
                {
                    // The second argument is the localized text stored under
                    // tlKey.PackageListDataTable.
                    BLExcelExport.DonwloadExcel(Statik.ConvertToDataTable(toExcelList), Statik.Dil[tlKey.PackageListDataTable], saveFileDialog.FileName);
                    MessageBox.Show("Excel indirme işlemi tamamlandı.", "Bilgi", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            else
            {
                bool? result = new PopupWindow("Bilgi", "Kayıt bulunamadı.", InfoStatus.Information).ShowDialog();
            }
        }

        private void WorkerSiparisListele_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void WorkerSiparisListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
    }
}
