/*
 * Lists marketplace orders for a date range and cancels the ones the user selects, with each
 * remote call run on its own BackgroundWorker so the UI stays responsive. A listing request built
 * from the two date pickers goes through workerBindOrder to productManager.OpenOrder, and the
 * returned items become the grid's rows. Cancelling gathers rows from the checkboxes, or from the
 * grid selection when none is ticked, and sends them through worker to productManager.OrderCancel.
 * When cancelling completes, the success and failure counts are shown and the list is reloaded.
 * Both workers share the one productManager instance.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// Interaction logic for OrderCancel.xaml
    /// </summary>
    public partial class OrderCancel : UserControl
    {
        HepsiBuradaV2 productManager = new HepsiBuradaV2();
        BackgroundWorker workerBindOrder = new BackgroundWorker();
        BackgroundWorker worker = new BackgroundWorker();
        public OrderCancel()
        {
            InitializeComponent();
            // These handlers must be attached before btnListele_Click runs below, or the first
            // listing would start with no DoWork handler.
            this.workerBindOrder.DoWork += new DoWorkEventHandler(workerBindOrder_DoWork);
            this.workerBindOrder.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerBindOrder_RunWorkerCompleted);
            // The default range runs from yesterday to tomorrow, so orders from roughly the last
            // day are loaded when the control opens.
            dtStart.SelectedDate = DateTime.Now.AddDays(-1);
            dtLimit.SelectedDate = DateTime.Now.AddDays(1);
            btnListele_Click(null, null);

            this.worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        void workerBindOrder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
            // On failure the previous ItemsSource is kept, so the count below describes the old
            // rows.
            if (e.Error == null)
                grid.ItemsSource = ((HepsiBuradaV2.OrderRespons)e.Result).items;
            lblCount.Text = grid.Items.Count.ToString() + "Adet Sipariş bulundu";
           lblCount.Visibility = Visibility.Visible;
            // Clears the status text that DoWork set while the listing was in progress.
            MainWindow.main.showMessage("");
        }

        void workerBindOrder_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.showMessage("Siparişler listeleniyor. Lütfen Bekleyiniz...");
            BL.SiparisListeRequestModel start =(SiparisListeRequestModel)e.Argument;
            e.Result = productManager.OpenOrder(start);

        }


        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
          
            List<MarketPlace.Model.WebResponse> webResponses = new List<MarketPlace.Model.WebResponse>();
            try {
                // Reading e.Result throws when DoWork failed; the empty catch then leaves the
                // empty list in place.
                webResponses = (List<MarketPlace.Model.WebResponse>)e.Result;
            } catch {

            }
            if (webResponses != null) {
                try
                {
                    // Example: three responses with one Hatali give success 2 and error 1, which
                    // selects the partial-success message.
                    int success = webResponses.Where(x => x.Hatali == false).Count();
                    int error = webResponses.Where(x => x.Hatali == true).Count();
                    string texts = "";
                    if (error == 0 && success > 0) {
                        texts =string.Format("Siparişler İptal Edildi({0} Adet Sipariş )",success);
                    }
                    else if (success > 0 && error > 0) {
                        texts = string.Format("Siparişler İptal Edildi({0} Adet Sipariş)  Ama {1} adet Sipariş İptal edilemedi", success,error);
                    }else {
                        // When success is 0, every response is an error, so this branch applies
                        // whenever error is above zero. The generic text appears only for an empty
                        // list, for example after a failed call.
                        if (error > 0 && error == webResponses.Count)
                        {
                            texts = string.Format("Siparişler İptal edilemedi({0} Adet Sipariş)", error);
                        }
                        else {
                            texts = "Siparişler İptal edilemedi";
                        }
                    }
                    System.Windows.MessageBoxResult result = MessageBox.Show(texts, "Bilgi",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                }
                catch
                {

                }
            }
          // Reloads the grid so it reflects the state after cancelling, whatever the outcome.
          btnListele_Click(null, null);
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.showMessage("Seçilen siparişler iptal ediliyor. Lütfen Bekleyiniz...");
            HepsiBuradaV2.OrderRespons vmRequest = (HepsiBuradaV2.OrderRespons)e.Argument;
            e.Result = productManager.OrderCancel(vmRequest);

        }

        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            // CheckBox oldugunu dogruluyoruz
            var checkBox = sender as CheckBox;
            if (checkBox == null)
            {
                return;
            }
            // Sets the flag on every item, including rows that are not rendered, and Refresh
            // redraws the rows that are.
            foreach (HepsiBuradaV2.OrderRespons.Item item in grid.Items)
            {
                item.IsChecked = checkBox.IsChecked.Value;
            }

            grid.Items.Refresh();
        }
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var checkBox = sender as CheckBox;
            (((FrameworkElement)sender).DataContext as Package).IsChecked = checkBox.IsChecked.Value;
        }


        /// <summary>
        /// Builds the cancel request from ticked checkboxes and falls back to highlighted rows.
        /// Example: with five rows and rows 1 and 3 ticked, it returns two items. With nothing
        /// ticked and two rows highlighted, it returns those two.
        /// </summary>
        HepsiBuradaV2.OrderRespons appendDataGridRowSelected(DataGrid stockGrid)
        {
            HepsiBuradaV2.OrderRespons orderRespons = new HepsiBuradaV2.OrderRespons();

            for (int i = 0; i < stockGrid.Items.Count; i++)
            {
                // ContainerFromIndex returns null for rows the grid has not generated, so elets is
                // null and the item's own IsChecked flag decides instead.
                var elets = Statik.FindChild<CheckBox>((DataGridRow)stockGrid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (elets != null && elets.IsChecked.GetValueOrDefault())
                {
                    HepsiBuradaV2.OrderRespons.Item order = (HepsiBuradaV2.OrderRespons.Item)stockGrid.Items[i];
                    orderRespons.items.Add(order);
                }
                else
                {
                    HepsiBuradaV2.OrderRespons.Item ıtemss = (HepsiBuradaV2.OrderRespons.Item)stockGrid.Items[i];
                    if (ıtemss.IsChecked)
                    {
                        orderRespons.items.Add(ıtemss);

                    }
                }
            }
            // The selection fallback applies only when no checkbox or flag matched.
            if (orderRespons.items.Count == 0)
            {
                var orderRespon = stockGrid.SelectedItems.Cast<HepsiBuradaV2.OrderRespons.Item>().ToList();
                orderRespons.items.AddRange(orderRespon);
            }
            return orderRespons;
        }



        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow(Statik.Dil[tlKey.HELP_ORDERVIEW], "İade Onayla",
                 InfoStatus.HELP).ShowDialog();
        }

        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            SiparisListeRequestModel start = new SiparisListeRequestModel();
            // Both pickers need a date, because .Value on an empty nullable DateTime throws
            // InvalidOperationException.
            start.dtBaslangicTarih = this.dtStart.SelectedDate.Value;
            start.dtBitisTarih = this.dtLimit.SelectedDate.Value;
            // A click while a listing is still running is ignored rather than queued.
            if (!this.workerBindOrder.IsBusy)
                this.workerBindOrder.RunWorkerAsync(start);

        }

        private void btnSiparisIptal_Click(object sender, RoutedEventArgs e)
        {
            HepsiBuradaV2.OrderRespons OrderRespons = appendDataGridRowSelected(grid);
            if (OrderRespons.items.Count > 0)
            {
                // While a cancel is in progress, a further click does nothing and shows no
                // message.
                if (!this.worker.IsBusy)
                    this.worker.RunWorkerAsync(OrderRespons);

            }
            else
            {
                new PopupWindow("Lütfen bir ya da birden fazla sipariş seçiniz !!", "Uyarı",
            InfoStatus.WARRNING).ShowDialog();
            }
        }
   
    }

}
