/*
 * Lists marketplace orders for a date range and optional order number, and lets the user accept or
 * cancel the ones they pick. Two background workers do the slow calls off the UI thread: one
 * fetches orders and binds them to the grid, and the other sends an accept or cancel request and
 * then reloads the list through the same fetch path. While either worker runs, the list, accept
 * and cancel buttons stay disabled, and each completion handler enables them again. Selected
 * orders come from row checkboxes, the orders' IsChecked flags, and, when none are checked, the
 * grid's highlighted rows.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Fruugo
{
    using Fruugo = SoldeVan.BL.Fruugo;

    public partial class Orders : UserControl
    {
        /// <summary>
        /// Client object shared by both workers; its fetch and update calls run on worker threads.
        /// </summary>
        Fruugo fruugo = new Fruugo();
        /// <summary>
        /// Runs accept and cancel requests; its completion handler reloads the list.
        /// </summary>
        BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Runs the order fetch that fills the grid.
        /// </summary>
        BackgroundWorker workerBindOrder = new BackgroundWorker();
        public Orders()
        {
            this.InitializeComponent();
            workerBindOrder.DoWork += workerBindOrder_DoWork;
            workerBindOrder.RunWorkerCompleted += workerBindOrder_RunWorkerCompleted;
            // The default range runs from one day before the control opens to one day after, a
            // two-day window around now.
            dtBaslangicTarih.SelectedDate = DateTime.Now.AddDays(-1);
            dtBitisTarih.SelectedDate = DateTime.Now.AddDays(1);
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;

            // Filling the reasons here gives the combo a selection before the cancel button can
            // read SelectedValue.
            FillCancellationReason();
        }

        void FillCancellationReason()
        {
            var list = new List<ComboBoxCheckBoxItem>();

            // Value and Text are the same string, so the reason sent with a cancel is exactly the
            // text the user sees.
            list.Add(new ComboBoxCheckBoxItem { Value = "Item no longer available", Text = "Item no longer available" });
            list.Add(new ComboBoxCheckBoxItem { Value = "Incorrect pricing or product information", Text = "Incorrect pricing or product information" });
            list.Add(new ComboBoxCheckBoxItem { Value = "Out of stock or backordered", Text = "Out of stock or backordered" });
            list.Add(new ComboBoxCheckBoxItem { Value = "Requested By Marketplace", Text = "Requested By Marketplace" });
            list.Add(new ComboBoxCheckBoxItem { Value = "Can not ship or deliver to location", Text = "Can not ship or deliver to location" });
            list.Add(new ComboBoxCheckBoxItem { Value = "Order cancelled by customer", Text = "Order cancelled by customer" });

            // The paths must be set before ItemsSource, and SelectedIndex 0 after it, so that the
            // first reason is selected and resolves to its Value.
            cmbIptalNeden.SelectedValuePath = "Value";
            cmbIptalNeden.DisplayMemberPath = "Text";
            cmbIptalNeden.ItemsSource = list;
            cmbIptalNeden.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on the UI thread after the fetch, whether it succeeded or threw.
        /// </summary>
        private void workerBindOrder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Buttons are enabled first, so a failed fetch does not leave the form locked.
            btnListele.IsEnabled = true;
            btnSiparisIptal.IsEnabled = true;
            btnSiparisKabul.IsEnabled = true;
            // Result is read only when the fetch did not throw; otherwise the error is shown.
            if (e.Error != null)
                new PopupWindow("Hata", e.Error.Message, InfoStatus.UyariPrompt).Show();
            // Reading Result after the fetch has thrown would raise again, so the error case maps
            // to null here.
            Fruugo.OrderRespons sonuc = e.Error == null ? (Fruugo.OrderRespons)e.Result : null;
            dgOrders.ItemsSource = null;
            if (sonuc != null)
            {
                if (sonuc.payload != null)
                {
                    if (sonuc.payload.orders != null)
                    {
                        // The grid is cleared above, so an empty or missing result shows no rows.
                        if (sonuc.payload.orders.Count > 0)
                        {
                            dgOrders.ItemsSource = sonuc.payload.orders;
                        }

                    }
                }
            }
            // The count comes from the grid, so it reads 0 when nothing was bound.
            lblOrderCount.Text = dgOrders.Items.Count + " sipariş";
            lblOrderCount.Visibility = Visibility.Visible;
            // Clears the status text set when the fetch started.
            MainWindow.main.Durum("");
        }
        void workerBindOrder_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.Durum("Siparişler getiriliyor.");
            // The argument is the request model built by btnListele_Click; an exception from the
            // fetch reaches the completion handler as e.Error.
            SiparisListeRequestModel jr = (SiparisListeRequestModel)e.Argument;
            e.Result = fruugo.SiparisGetirFruugoModels(jr);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
            btnSiparisIptal.IsEnabled = true;
            btnSiparisKabul.IsEnabled = true;
            // This list is replaced by the cast below or set to null in the catch.
            List<WebResponse> sonuc = new List<WebResponse>();
            // A failed worker throws here when Result is read; the error is then shown instead.
            try
            {
                sonuc = (List<WebResponse>)e.Result;
            }
            catch (Exception)
            {
                sonuc = null;
                new PopupWindow("Hata", e.Error != null ? e.Error.Message : "", InfoStatus.UyariPrompt).Show();
            }
            if (sonuc != null)
            {
                try
                {
                    // Splits the results by their Hatali flag. For example, three results with two
                    // false and one true give the mixed message "2 … 1 …".
                    int iHer = sonuc.Where(a => a.Hatali == false).Count();
                    int iHedHer = sonuc.Where(a => a.Hatali == true).Count();
                    string mesaj = "";
                    if (iHedHer == 0 && iHer > 0)
                    {
                        mesaj = string.Format("Tüm siparişler güncellendi. ({0} sipariş)", iHer);

                    }
                    else if (iHer > 0 && iHedHer > 0)
                    {
                        mesaj = string.Format("{0} Sipariş güncellenmiştir. {1} sipariş güncellenirken hata oluşmuştur.", iHer, iHedHer);
                    }
                    else
                    {
                        // Only failures are left here; an empty result list falls to the branch
                        // that reports no order selected.
                        if (iHedHer > 0)
                        {
                            if (iHedHer == sonuc.Count)
                            {
                                mesaj = string.Format("Toplam {0} sipariş hatalıdır", iHedHer);
                            }
                        }
                        else
                        {
                            mesaj = "Hiçbir sipariş bilgisi seçilmedi.";
                        }
                    }
                    new PopupWindow("Sipariş bilgisi", mesaj, InfoStatus.Info).Show();
                }
                catch
                {
                }
            }
            // Reloading the list after every accept or cancel shows the updated order states;
            // btnListele_Click disables the three buttons again until the reload finishes, and it
            // does nothing if either date picker has been cleared.
            btnListele_Click(null, null);
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.Durum("Siparişler güncelleniyor.");
            // orderProccess is 0 for cancel and 1 for accept, as the two click handlers set it.
            _parametreler pr = (_parametreler)e.Argument;

            e.Result = fruugo.OrdersProccess(pr.order, pr.orderProccess, pr.cancellationReason);
        }

        /// <summary>
        /// Header checkbox handler that copies its state into every listed order's IsChecked flag.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;
            if (chb == null) return;

            foreach (Fruugo.OrderRespons.Order item in dgOrders.Items)
            {
                item.IsChecked = chb.IsChecked.Value;
            }
            // Refresh makes the rows show the flags just written to the items.
            dgOrders.Items.Refresh();
        }

        /// <summary>
        /// Keeps the order's IsChecked flag in step with its row checkbox, so selection can still
        /// be read from the item when the row's checkbox is not found.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chb = sender as CheckBox;
            ((Fruugo.OrderRespons.Order)((CheckBox)sender).DataContext).IsChecked = chb.IsChecked.Value;
        }

        /// <summary>
        /// Builds a new payload holding the orders the user picked; its orders list is never null.
        /// </summary>
        Fruugo.OrderRespons.Payload grd_Getir_SeciliSiparisler(System.Windows.Controls.DataGrid dgSiparisler)
        {
            Fruugo.OrderRespons.Payload oSecilenSiparisler = new Fruugo.OrderRespons.Payload();
            oSecilenSiparisler.orders = new List<Fruugo.OrderRespons.Order>();
            for (int i = 0; i < dgSiparisler.Items.Count; i++)
            {
                // The row container is looked up by index; if no checkbox value comes back, the
                // item's own flag is used instead.
                var chb = Statik.FindChild<CheckBox>((DataGridRow)dgSiparisler.ItemContainerGenerator.ContainerFromIndex(i), "chb")?.IsChecked;
                if (chb != null && chb.Value == true)
                {
                    var ff = dgSiparisler.Items[i] as Fruugo.OrderRespons.Order;
                    oSecilenSiparisler.orders.Add(ff);
                }
                else
                {
                    // Reached when the checkbox is unchecked or missing, so an order is taken if
                    // either its checkbox or its flag is set.
                    var gg = dgSiparisler.Items[i] as Fruugo.OrderRespons.Order;
                    if (gg.IsChecked == true)
                    {
                        oSecilenSiparisler.orders.Add(gg);
                    }
                }
            }
            // With nothing checked, the grid's highlighted rows are used. For example, two
            // highlighted rows and no ticks send those two orders.
            if (oSecilenSiparisler.orders.Count == 0)
            {
                var list = dgSiparisler.SelectedItems.Cast<Fruugo.OrderRespons.Order>().ToList();
                oSecilenSiparisler.orders.AddRange(list);
            }
            return oSecilenSiparisler;
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("F5 Tuşu", "F5 tuşu sipariş cancel ve kaydet butonu görünmüyorsa bilgilerin yenilenmesi için kullanılmaktadır.", InfoStatus.Info).ShowDialog();
        }

        /// <summary>
        /// Also called with null arguments after an accept or cancel, to reload the list.
        /// </summary>
        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            if (dtBaslangicTarih.SelectedDate == null || dtBitisTarih.SelectedDate == null)
            {
                new PopupWindow("Hata", "Tarih seçilmedi.", InfoStatus.UyariPrompt).Show();
                return;
            }
            // Disabling the buttons stops a second RunWorkerAsync while a worker is busy, which
            // BackgroundWorker rejects with an InvalidOperationException.
            btnListele.IsEnabled = false;
            btnSiparisIptal.IsEnabled = false;
            btnSiparisKabul.IsEnabled = false;
            SiparisListeRequestModel jr = new SiparisListeRequestModel();
            jr.dtBaslangicTarih = dtBaslangicTarih.SelectedDate.Value;
            jr.dtBitisTarih = dtBitisTarih.SelectedDate.Value;
            // The order number is trimmed and sent as an empty string when the box is blank.
            jr.SiparisNo = txtSiparisNo.Text.Trim();
            workerBindOrder.RunWorkerAsync(jr);
        }
        private void btnSiparisIptal_Click(object sender, RoutedEventArgs e)
        {
            Fruugo.OrderRespons.Payload osec = grd_Getir_SeciliSiparisler(dgOrders);
            // The whole request is refused if any line of any selected order has cancelledItems
            // above 0. For example, an order with one cancelled line out of two blocks it.
            if (osec.orders.Where(a => a.orderLines.Where(b => b.cancelledItems > 0).Count() > 0).ToList().Count() > 0)
            {
                var res = new PopupWindow("Dikkat", "Tüm satırları iptal edilmiş siparişler func seçilemez.", InfoStatus.UyariPrompt).ShowDialog();
                return;
            }
            if (osec.orders.Count > 0)
            {
                btnListele.IsEnabled = false;
                btnSiparisIptal.IsEnabled = false;
                btnSiparisKabul.IsEnabled = false;
                _parametreler pr = new _parametreler();
                pr.order = osec;
                // Sends the combo's Value string, which is the same as its displayed text.
                pr.cancellationReason = cmbIptalNeden.SelectedValue.ToString();
                pr.orderProccess = 0;
                worker.RunWorkerAsync(pr);
            }
            else
            {
                var res = new PopupWindow("Hata", "İşlem yapılacak sipariş seçilmedi.", InfoStatus.UyariPrompt).ShowDialog();
            }
        }
        private void btnSiparisKabul_Click(object sender, RoutedEventArgs e)
        {
            Fruugo.OrderRespons.Payload osec = grd_Getir_SeciliSiparisler(dgOrders);
            // The whole request is refused if any line of any selected order has pendingItems
            // equal to 0.
            if (osec.orders.Where(a => a.orderLines.Where(b => b.pendingItems == 0).Count() > 0).ToList().Count() > 0)
            {
                var res = new PopupWindow("Dikkat", "Tüm satırları kabul edilmiş siparişler func seçilemez.", InfoStatus.UyariPrompt).ShowDialog();
                return;
            }
            if (osec.orders.Count > 0)
            {
                btnListele.IsEnabled = false;
                btnSiparisIptal.IsEnabled = false;
                btnSiparisKabul.IsEnabled = false;
                _parametreler pr = new _parametreler();
                pr.order = osec;
                // No cancellation reason is set for accept, so that field keeps its default null.
                pr.orderProccess = 1;
                worker.RunWorkerAsync(pr);
            }
            else
            {
                var res = new PopupWindow("Hata", "İşlem yapılacak sipariş seçilmedi.", InfoStatus.UyariPrompt).ShowDialog();
            }
        }

        /// <summary>
        /// Bundles the payload, the action code and the reason into the single argument
        /// RunWorkerAsync accepts.
        /// </summary>
        private struct _parametreler
        {
            public Fruugo.OrderRespons.Payload order;
            public int orderProccess;
            public string cancellationReason;
        };
    }
}
