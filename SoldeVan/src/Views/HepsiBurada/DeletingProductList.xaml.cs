/*
 * Lists marketplace products by a chosen status in a paged grid and sends delete requests for the
 * ones the user picks, using two BackgroundWorkers so the service calls run off the UI thread. A
 * load fills totalItemList, and its completion handler shows the first page and sizes the
 * reject-reason column. The Pagination method then shows slices of that list. A delete takes the
 * checked rows from the current page, stores them in statusprds for the delete worker, reports the
 * outcome in a message box and then starts a reload. The status combo only sets the filter; the
 * refresh button starts the load.
 */
using SoldeVan.BL;
using System;
using System.Windows;
using System.Windows.Controls;
using MarketPlace.Model;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiBurada
{
    public partial class DeletingProductList : UserControl
    {
        /// <summary>
        /// One service instance shared by the load worker and the delete worker.
        /// </summary>
        HepsiBuradaV2 HbV2 = new HepsiBuradaV2();

        BackgroundWorker workerBindProduct = new BackgroundWorker();
        BackgroundWorker workerDelete = new BackgroundWorker();

        /// <summary>
        /// Products chosen for deletion; the delete button's handler fills it before starting
        /// workerDelete, and the delete completion handler empties it.
        /// </summary>
        List<HepsiBuradaV2.StatusProduct> statusprds = new List<HepsiBuradaV2.StatusProduct>();

        /// <summary>
        /// Status choices for cmbStatus: Ozellik is the text shown and Deger is the value sent as
        /// the status filter.
        /// </summary>
        List<OzellikDeger> items = new List<OzellikDeger>();

        /// <summary>
        /// One-based number of the page now shown; Pagination's Next and Previous cases move it and
        /// use it to compute slice offsets.
        /// </summary>
        int pageNumber = 1;
        /// <summary>
        /// Page size, replaced by the value picked in cbNumberOfRecords whenever Pagination(5)
        /// runs.
        /// </summary>
        int numberOfRecords = 100;
        /// <summary>
        /// Full result of the last load; each page is a Skip/Take slice of this list, so paging
        /// never calls the service again.
        /// </summary>
        List<HepsiBuradaV2.StatusProduct> totalItemList = new List<HepsiBuradaV2.StatusProduct>();
        /// <summary>
        /// Status value passed to the next load; it changes only when cmbStatus's selection
        /// changes.
        /// </summary>
        string productSellerStatus = string.Empty;
        public DeletingProductList()
        {
            InitializeComponent();

            items.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.HB_progress_status_1], Deger = Statik.Dil[tlKey.HB_progress_status_4] });
            items.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.HB_progress_status_2], Deger = Statik.Dil[tlKey.HB_progress_status_5] });
            items.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.HB_progress_status_7], Deger = Statik.Dil[tlKey.HB_progress_status_8] });
            items.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.HB_progress_status_9], Deger = Statik.Dil[tlKey.HB_progress_status_11] });
            items.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.HB_progress_status_12], Deger = Statik.Dil[tlKey.HB_progress_status_13] });
            items.Add(new OzellikDeger { Ozellik = Statik.Dil[tlKey.HB_progress_status_14], Deger = Statik.Dil[tlKey.HB_progress_status_15] });
            // The paths are set before ItemsSource so the combo shows Ozellik and SelectedValue
            // returns Deger.
            cmbStatus.SelectedValuePath = "Deger";
            cmbStatus.DisplayMemberPath = "Ozellik";
            cmbStatus.ItemsSource = items;
            cmbStatus.SelectedIndex = 0;

            #region BackgroundWorker
            //BackgroundWorker
            workerBindProduct.DoWork += new DoWorkEventHandler(workerBindProduct_DoWork);
            workerBindProduct.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerBindProduct_RunWorkerCompleted);

            workerDelete.DoWork += new DoWorkEventHandler(workerDelete_DoWork);
            workerDelete.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerDelete_RunWorkerCompleted);
            #endregion

            cbNumberOfRecords.Items.Add("30");
            cbNumberOfRecords.Items.Add("50");
            cbNumberOfRecords.Items.Add("100");
            cbNumberOfRecords.Items.Add("200");
            cbNumberOfRecords.Items.Add("500");

            // The largest option is selected by default; Pagination(5) reads SelectedItem when
            // this combo's selection changes, so the string values must parse as integers.
            cbNumberOfRecords.SelectedValue = "500";
        }

        /// <summary>
        /// Runs after the load worker finishes. On error it shows the message, turns the refresh
        /// button back on and leaves the grid unchanged; otherwise it resets to the first page of
        /// totalItemList.
        /// </summary>
        private void workerBindProduct_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MainWindow.main.viewMessage("");
            if (e.Error != null)
            {
                MainWindow.main.viewMessage(e.Error.Message);
                this.Dispatcher.Invoke(() => btnListeYenile.IsEnabled = true);
                return;
            }
            // A fresh load always starts at page one, whatever page was shown before.
            pageNumber = 1;
            grdStatusProduct.ItemsSource = totalItemList.Take(numberOfRecords);
            int rowSize = totalItemList.Take(numberOfRecords).Count();
            // Label reads shown/total, for example 500/1250 with a page size of 500.
            lblAksiyonBekleyenUrunListesi.Content = rowSize + "/" + totalItemList.Count;

            if (totalItemList.Count > 0)
            {
                // Sizes the reject-reason column at six units per character of the longest
                // message, so a 40-character message gives a width of 240. When no message is
                // present or the list is empty, the width falls back to 150.
                if (totalItemList.Where(d => !string.IsNullOrEmpty(d.rejectReasonsMessage)).FirstOrDefault() != null)
                {
                    double maxRejectLength = totalItemList.Where(d => !string.IsNullOrEmpty(d.rejectReasonsMessage)).Max(d => d.rejectReasonsMessage.Length);
                    clnRejectDescription.Width = maxRejectLength * 6;
                    clnRejectDescription.MinWidth = maxRejectLength * 6;
                }
                else
                {
                    clnRejectDescription.MinWidth = 150;
                    clnRejectDescription.Width = 150;
                }
            }
            else
            {
                clnRejectDescription.MinWidth = 150;
                clnRejectDescription.Width = 150;
            }

            // The header combines the status text now shown in cmbStatus with the loaded count.
            lblHeader.Content = string.Format(Statik.Dil[tlKey.Başlık_11], cmbStatus.Text, totalItemList.Count);

            this.Dispatcher.Invoke(() => btnListeYenile.IsEnabled = true);
        }

        /// <summary>
        /// Runs on a worker thread, so the button is reached through the Dispatcher. The loaded
        /// list is written straight to totalItemList, which the completion handler reads instead of
        /// e.Result.
        /// </summary>
        private void workerBindProduct_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Dispatcher.Invoke(() => btnListeYenile.IsEnabled = false);
            MainWindow.main.viewMessage(Statik.Dil[tlKey.HB_Deleting_2]);
            totalItemList = HbV2.HBStatusProductListing(productSellerStatus);
            e.Result = totalItemList;
        }

        /// <summary>
        /// Clears the pending selection, turns both buttons back on and picks one of four messages
        /// from the per-item outcomes.
        /// </summary>
        private void workerDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            statusprds = new List<HepsiBuradaV2.StatusProduct>();
            MainWindow.main.viewMessage("");
            this.Dispatcher.Invoke(() => { btnListeYenile.IsEnabled = true; btnAksiyonBekleyenUrunSil.IsEnabled = true; });


            List<WebResponse> webres = new List<WebResponse>();
            // Reading e.Result throws when the worker failed. That case is swallowed and webres
            // stays an empty list, so the final branch shows the generic failure message. A null
            // result skips the message box entirely.
            try
            {
                webres = (List<WebResponse>)e.Result;
            }
            catch (Exception)
            {

            }
            if (webres != null)
            {
                try
                {
                    // tip1 counts responses without the Hatali flag and tip2 counts those with it.
                    int tip1 = webres.Where(l => l.Hatali == false).Count();
                    int tip2 = webres.Where(l => l.Hatali == true).Count();
                    string message = "";

                    // Cases: all flagged clear (for example 5 and 0) gives the accepted message; a
                    // mix (3 and 2) gives the accepted message plus the failed count; all flagged
                    // (0 and 5) gives a request-sent message; no responses at all gives the
                    // generic failure message.
                    if (tip2 == 0 && tip1 > 0)
                    {
                        message =
                        $"Seçtiğiniz {tip1} adet aksiyon bekleyen ürün silme isteği gönderildi. İşleminiz sistemimiz tarafından kabul edildi. Aksiyon bekleyen ürünler listesine tekrardan baktığınızda bu ürün işlemlerinizin devam ettiğini görebilirsiniz. Aksiyon bekleyen ürün listeniz havuzunuzdaki tüm ürünleri kapsamaktadır. Bu sebeple aksiyon bekleyen Ürün listenizdeki ürün sayısı eksilse dahi halen silme işlemleriniz devam ederken Çıktı alabileceğiniz tüm ürün listeniz havuzunuzdaki sıfır ve değişiklikli ürünlerin listesini kapsayacaktır. Bu nedenle bu işlemleriniz devam etmektedir ve birkaç dakika beklemeniz gerekmektedir. Aksiyon bekleyen ürünler listesine epey bir süre sonra yenileme butonu ile güncellenmiş ürün listenizi alabileceksiniz.";
                    }
                    else if (tip1 > 0 && tip2 > 0)
                    {
                        message =
                        $"Seçtiğiniz {tip1} adet aksiyon bekleyen ürün silme isteği gönderildi. İşleminiz sistemimiz tarafından kabul edildi. Aksiyon bekleyen ürünler listesine tekrardan baktığınızda bu ürün işlemlerinizin devam ettiğini görebilirsiniz. Aksiyon bekleyen ürün listeniz havuzunuzdaki tüm ürünleri kapsamaktadır. Bu sebeple aksiyon bekleyen Ürün listenizdeki ürün sayısı eksilse dahi halen silme işlemleriniz devam ederken Çıktı alabileceğiniz tüm ürün listeniz havuzunuzdaki sıfır ve değişiklikli ürünlerin listesini kapsayacaktır. Bu ürünlerden {tip2} adet ürünü silerken hata aldık. Bu nedenle bu işlemleriniz devam etmektedir ve birkaç dakika beklemeniz gerekmektedir. Aksiyon bekleyen ürünler listesine epey bir süre sonra yenileme butonu ile güncellenmiş ürün listenizi alabileceksiniz.";
                    }
                    else
                    {
                        if (tip2 > 0 && tip2 == webres.Count)
                        {
                            message = $"Seçtiğiniz {tip2} adet ürün için silme isteği gönderilmiştir. Lütfen aksiyon bekleyen ürünler listesine daha sonra enileme ile bakınız, diğer işlemlerinizi engellememek için aksiyon bekleyen ürünleri silerken diğer sekmelerdeki bütün işlemler yapmayınız.";
                        }
                        else
                        {
                            message = "Üzgünüz seçmiş olduğunuz ürünler silinirken bir hata oluştu, lütfen daha sonra tekrardan deneyiniz.";
                        }
                    }

                    System.Windows.MessageBox.Show(message, "Silme Bilgilendirmesi", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                catch
                {
                }
            }

            // The list is reloaded whatever the outcome, including an empty or unreadable result,
            // unless a load is already running.
            if (!workerBindProduct.IsBusy)
                workerBindProduct.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread and sends every product in statusprds in one call; the returned
        /// responses become e.Result for the completion handler.
        /// </summary>
        private void workerDelete_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.viewMessage("Hepsiburada silme işlemleri işleniyor...");
            string id = e.Argument.ToString();

            var resWeb = HbV2.HbDeletingProducts(statusprds);
            e.Result = resWeb;
        }

        #region CheckBox Event Area

        /// <summary>
        /// Header checkbox handler. It sets IsChecked on every item of the current page only,
        /// because the grid's Items hold just the page slice. It then refreshes the rows so their
        /// checkboxes show the new values.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var chbx = sender as CheckBox;

            if (chbx == null)
                return;

            foreach (var prd in grdStatusProduct.Items)
            {
                ((HepsiBuradaV2.StatusProduct)prd).IsChecked = chbx.IsChecked.Value;
            }

            grdStatusProduct.Items.Refresh();
        }

        /// <summary>
        /// Copies a row checkbox's state into its bound product, so GetCheckedList can still find
        /// it when no checkbox is found for that row.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox current = sender as CheckBox;
            ((HepsiBuradaV2.StatusProduct)((FrameworkElement)sender).DataContext).IsChecked = current.IsChecked.Value;
        }

        /// <summary>
        /// Collects the products to delete from the grid's current page. A row counts when its
        /// checkbox is found and ticked, or else when its item's IsChecked flag is set. If nothing
        /// qualifies, the grid's highlighted rows are used instead, so the result can be empty only
        /// when nothing is ticked or selected.
        /// </summary>
        private List<HepsiBuradaV2.StatusProduct> GetCheckedList(DataGrid dataGrid)
        {
            List<HepsiBuradaV2.StatusProduct> selectedItems = new List<HepsiBuradaV2.StatusProduct>();
            for (int i = 0; i < dataGrid.Items.Count; i++)
            {
                CheckBox ch = Statik.FindChild<CheckBox>((DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(i), "chb_checkBoxState");
                if (ch != null)
                {
                    if (ch.IsChecked.Value)
                    {
                        HepsiBuradaV2.StatusProduct item = dataGrid.Items[i] as HepsiBuradaV2.StatusProduct;
                        selectedItems.Add(item);
                        continue;
                    }
                }

                HepsiBuradaV2.StatusProduct statusProduct = dataGrid.Items[i] as HepsiBuradaV2.StatusProduct;
                if (statusProduct.IsChecked)
                {
                    selectedItems.Add(statusProduct);
                }
            }

            if (selectedItems.Count == 0)
            {
                selectedItems = dataGrid.SelectedItems.Cast<HepsiBuradaV2.StatusProduct>().ToList();
            }

            return selectedItems;
        }
        #endregion

        #region Pagination Area

        private void btnFirst_Click(object sender, EventArgs e)
        {
            Pagination(1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Pagination(2);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            Pagination(3);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            Pagination(4);
        }

        private void cbNumberOfRecords_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Pagination(5);
        }

        /// <summary>
        /// Paging dispatcher: 1 first, 2 next, 3 previous, 4 last, 5 page-size change. buttonIndex
        /// is then reused to hold the last item number shown on the label.
        /// </summary>
        private void Pagination(int buttonIndex)
        {
            switch (buttonIndex)
            {
                // First page is done by setting the page to 2 and stepping back once through the
                // previous case, which lands on page 1.
                case 1:
                    pageNumber = 2;
                    Pagination(3);
                    return;
                case 2:
                    btnPrev.IsEnabled = true;
                    btnFirst.IsEnabled = true;
                    // Next, with 1250 items, 500 per page and page 1: the 500 remaining items from
                    // offset 500 are shown, the label reads 1000/1250 and the page becomes 2. From
                    // page 3, 1250 is less than 1500, so Next and Last are disabled instead.
                    if (totalItemList.Count >= ((pageNumber * numberOfRecords)))
                    {
                        // When the next offset is exactly the end (1000 items, page 2), the
                        // current page is shown again and pageNumber does not advance.
                        if (totalItemList.Skip((pageNumber * numberOfRecords)).Take(numberOfRecords).Count() == 0)
                        {
                            grdStatusProduct.ItemsSource = null;
                            grdStatusProduct.ItemsSource = totalItemList.Skip((pageNumber * numberOfRecords) - numberOfRecords).Take(numberOfRecords);
                            buttonIndex = ((pageNumber * numberOfRecords) + totalItemList.Skip((pageNumber * numberOfRecords)).Take(numberOfRecords).Count());
                        }
                        else
                        {
                            grdStatusProduct.ItemsSource = null;
                            grdStatusProduct.ItemsSource = totalItemList.Skip((pageNumber * numberOfRecords)).Take(numberOfRecords);
                            buttonIndex = ((pageNumber * numberOfRecords) + totalItemList.Skip((pageNumber * numberOfRecords)).Take(numberOfRecords).Count());
                            pageNumber++;
                        }

                        lblAksiyonBekleyenUrunListesi.Content = buttonIndex + "/" + totalItemList.Count;
                    }
                    else
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }

                    return;
                // Previous, with page 3 of 500-item pages: the page becomes 2 and items 501 to
                // 1000 are shown, with the label capped by the total through Math.Min. At page 1,
                // the Previous and First buttons are disabled instead.
                case 3:
                    btnNext.IsEnabled = true;
                    btnLast.IsEnabled = true;
                    if (pageNumber > 1)
                    {
                        pageNumber--;

                        grdStatusProduct.ItemsSource = null;

                        if (pageNumber == 1)
                        {
                            grdStatusProduct.ItemsSource = totalItemList.Take(numberOfRecords);
                            buttonIndex = totalItemList.Take(numberOfRecords).Count();

                            lblAksiyonBekleyenUrunListesi.Content = buttonIndex + "/" + totalItemList.Count;
                            return;
                        }
                        else
                        {
                            grdStatusProduct.ItemsSource = totalItemList.Skip((pageNumber * numberOfRecords) - numberOfRecords).Take(numberOfRecords);
                            buttonIndex = Math.Min((pageNumber * numberOfRecords), totalItemList.Count);

                            lblAksiyonBekleyenUrunListesi.Content = buttonIndex + "/" + totalItemList.Count;
                        }

                        return;
                    }
                    else
                    {
                        btnPrev.IsEnabled = false;
                        btnFirst.IsEnabled = false;
                    }

                    return;
                // Last sets the page to the whole-page count and moves next once. With 1250 items
                // and 500 per page, the page is set to 2, then items 1001 to 1250 are shown and
                // the page becomes 3.
                case 4:
                    pageNumber = (totalItemList.Count / numberOfRecords);
                    Pagination(2);
                    return;
                // A page-size change always returns to page one and re-enables all four paging
                // buttons.
                case 5:
                    pageNumber = 1;
                    numberOfRecords = Convert.ToInt32(cbNumberOfRecords.SelectedItem);

                    grdStatusProduct.ItemsSource = null;
                    grdStatusProduct.ItemsSource = totalItemList.Take(numberOfRecords);
                    buttonIndex = totalItemList.Take(numberOfRecords).Count();
                    lblAksiyonBekleyenUrunListesi.Content = buttonIndex + "/" + totalItemList.Count;
                    btnNext.IsEnabled = true;
                    btnLast.IsEnabled = true;
                    btnPrev.IsEnabled = true;
                    btnFirst.IsEnabled = true;

                    return;
            }
        }
        #endregion

        /// <summary>
        /// The IsBusy guard stops a second load from starting while one is running.
        /// </summary>
        private void btnListeYenile_Click(object sender, RoutedEventArgs e)
        {
            if (!workerBindProduct.IsBusy)
                workerBindProduct.RunWorkerAsync();

        }

        /// <summary>
        /// Only stores the filter; the list reloads when the refresh button is pressed.
        /// </summary>
        private void cmbStatus_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            productSellerStatus = cmbStatus.SelectedValue.ToString();
        }

        /// <summary>
        /// Disables the delete button and collects the chosen products. If there are none, it shows
        /// an error popup and restores the button.
        /// </summary>
        private void btnAksiyonBekleyenUrunSil_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            btn.IsEnabled = false;
            btn.Content = "Deleting...";

            List<HepsiBuradaV2.StatusProduct> catcheds = GetCheckedList(grdStatusProduct);

            if (catcheds.Count == 0)
            {
                PopupWindow popup = new PopupWindow("ERROR", "No selected product found ..", InfoStatus.Error);
                popup.ShowDialog();
                btn.IsEnabled = true;
                btn.Content = "Delete";
                return;
            }
            // statusprds must be set before the worker starts, because workerDelete_DoWork reads
            // it on the worker thread.
            statusprds = catcheds;
            this.Dispatcher.Invoke(() => { btnListeYenile.IsEnabled = false; btnAksiyonBekleyenUrunSil.IsEnabled = false; });

            // RunWorkerAsync returns at once, so the caption is restored right away while the
            // buttons stay disabled until the delete completion handler turns them back on.
            workerDelete.RunWorkerAsync("HbDeletingProducts");
            btn.Content = "Delete";
        }
    }
}
