/*
 * Shows marketplace products filtered by a listing status in a paged data grid. The user picks a
 * status in cmbStatus, whose handler stores its code in status. The refresh button starts
 * workerBindProduct, which fetches the whole list on a background thread into result. Its
 * completion handler shows the first page, sizes the reason column and writes the counts. The
 * paging buttons and the page-size combo all go through displayPagingData, which slices result
 * with Skip/Take using the shared currentPageIndex and recordsPerPage fields and toggles the
 * navigation buttons.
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

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// Interaction logic for ListingStatusProduct.xaml
    /// </summary>
    public partial class ListingStatusProduct : UserControl
    {
        HepsiBuradaV2 hepsiBurada = new HepsiBuradaV2();
        BackgroundWorker workerBindProduct = new BackgroundWorker();
        BackgroundWorker worker = new BackgroundWorker();

        List<HepsiBuradaV2.StatusProduct> urunler = new List<HepsiBuradaV2.StatusProduct>();
        /// <summary>
        /// Display-text and status-code pairs for cmbStatus: Ozellik is shown to the user and Deger
        /// is the code passed to the listing call.
        /// </summary>
        List<OzellikDeger> liste = new List<OzellikDeger>();
        /// <summary>
        /// One-based number of the page currently shown; displayPagingData reads and moves it.
        /// </summary>
        int currentPageIndex = 1;
        /// <summary>
        /// Page size; starts at 100 and is replaced by the page-size combo's value whenever the
        /// NumberOfRecords branch runs.
        /// </summary>
        int recordsPerPage = 100;
        /// <summary>
        /// The full list from the last successful fetch; every page is a Skip/Take slice of it.
        /// </summary>
        List<HepsiBuradaV2.StatusProduct> result = new List<HepsiBuradaV2.StatusProduct>();
        /// <summary>
        /// Status code sent with the next refresh; set only by cmbStatus_SelectionChanged.
        /// </summary>
        string status = string.Empty;
        public ListingStatusProduct()
        {
            InitializeComponent();

            liste.Add(new OzellikDeger { Ozellik = "İşlemde", Deger = "WAITING" });
            liste.Add(new OzellikDeger { Ozellik = "Bekliyor", Deger = "READY_TO_LIST" });
            liste.Add(new OzellikDeger { Ozellik = "Reddedilen", Deger = "UNLISTED" });
            liste.Add(new OzellikDeger { Ozellik = "Onaylanan", Deger = "LISTED" });
            liste.Add(new OzellikDeger { Ozellik = "Beklenmeyen Hata", Deger = "ERROR_FA" });
            liste.Add(new OzellikDeger { Ozellik = "Kategori Uyuşmazlığı", Deger = "ERROR_PAIR" });
            liste.Add(new OzellikDeger { Ozellik = "Kütüphane Uyuşmazlığı", Deger = "ERROR_LIBRARY" });
            liste.Add(new OzellikDeger { Ozellik = "Tekrar Bekliyor", Deger = "QUEUED5" });
            // The combo binds to the pairs, so SelectedValue yields the code while the text is
            // shown.
            cmbStatus.SelectedValuePath = "Deger";
            cmbStatus.DisplayMemberPath = "Ozellik";
            cmbStatus.ItemsSource = liste;
            cmbStatus.SelectedIndex = 0;

            workerBindProduct.DoWork += workerBindProduct_DoWork;
            workerBindProduct.RunWorkerCompleted += workerBindProduct_RunWorkerCompleted;

            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;

            cbNumberOfRecords.Items.Add("20");
            cbNumberOfRecords.Items.Add("50");
            cbNumberOfRecords.Items.Add("100");
            cbNumberOfRecords.Items.Add("200");
            cbNumberOfRecords.Items.Add("500");
            // The items are plain strings, so SelectedValue matches the item itself and selects
            // the "500" entry.
            cbNumberOfRecords.SelectedValue = "500";
        }

        private void workerBindProduct_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this handler on the thread that started it, so the UI
            // controls below can be touched directly.
            MainWindow.main.SetStatu("");
            // On a failed fetch the grid and counts are left as they were, and only the refresh
            // button is re-enabled.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Hata", MessageBoxButton.OK, MessageBoxImage.Error);
                Dispatcher.Invoke(new Action(UnLockScreen));
                return;
            }
            // A new fetch always restarts at page 1 with every navigation button enabled.
            currentPageIndex = 1;
            btnPrev.IsEnabled = true;
            btnFirst.IsEnabled = true;
            btnNext.IsEnabled = true;
            btnLast.IsEnabled = true;
            DGSiparisIslemleri.ItemsSource = result.Take(recordsPerPage);
            int itemsCount = (from item in result.Take(recordsPerPage) select item).Count();
            // Label shows rows on this page over the total, e.g. 230 results at 100 per page gives
            // "100/230".
            this.paging.Content = Convert.ToString(itemsCount) + '/' + Convert.ToString(result.Count);
            // Max throws on an empty sequence, so this checks first that at least one non-empty
            // reject reason exists.
            var maxreasonalan = result.Where(x => !string.IsNullOrEmpty(x.rejectReasonsMessage)).FirstOrDefault();
            if (result.Count > 0 && maxreasonalan != null)
            {
                var maxreasonaga = result.Where(x => !string.IsNullOrEmpty(x.rejectReasonsMessage)).Max(x => x.rejectReasonsMessage.Length);
                // The column gets about 6 units per character of the longest reason, e.g. 40
                // characters gives a width of 240.
                col0.Width = (maxreasonaga * 6);
                col0.MinWidth = (maxreasonaga * 6);
            }
            else
            {
                col0.MinWidth = 150;
                col0.Width = 150;
            }
            lblAdet.Content = String.Format("{0} durumunda {1} kayıt bulundu.",cmbStatus.Text,result.Count);
            Dispatcher.Invoke(new Action(UnLockScreen));
        }
        private void workerBindProduct_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so the button is disabled through the Dispatcher.
            Dispatcher.Invoke(new Action(LockScreen));
            MainWindow.main.SetStatu("Ürünler getiriliyor");
            // The result field is only replaced when this call returns; if it throws, the previous
            // list stays.
            result = hepsiBurada.HBStatusProductListing(status);
            e.Result = result;

        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {            
            // Tallies transfer log entries into a summary message.
            urunler = new List<HepsiBuradaV2.StatusProduct>();
            List<UrunAktarimLogModel> log = new List<UrunAktarimLogModel>();
            try
            {
                // Reading e.Result throws when the work failed, and a wrong type throws on the
                // cast; either way log stays the empty list, while a null result makes log null
                // and skips the message.
                log = (List<UrunAktarimLogModel>)e.Result;
            }
            catch (Exception)
            {
            }
            if (log != null)
            {
                try
                {
                    int basarili = log.Where(x => x.Basarili).Count();
                    int basarisiz = log.Where(x => !x.Basarili).Count();
                    string durum = "";
                    // Example: 3 successes and 0 failures gives the first message, 2 and 1 the
                    // mixed one, and 0 and 4 the all-failed one. The last branch is reached only
                    // for an empty log.
                    if (basarisiz == 0 && basarili > 0)
                    {
                        durum = String.Format("Toplam {0} aktarım başarı ile tamamlanmıştır.", basarili);
                    }
                    else if (basarili > 0 && basarisiz > 0)
                    {
                        durum = String.Format("{0} aktarım başarı ile tamamlanmıştır, {1} aktarım tamamlanamamıştır.", basarili, basarisiz);
                    }
                    else if (basarisiz > 0 && basarisiz == log.Count)
                    {
                        durum = String.Format("{0} aktarım tamamlanamadı. Daha sonra tekrar deneyiniz.", basarisiz);
                    }
                    else
                    {
                        durum = "Hiçbir işlem yapılmadı.";
                    }

                    MessageBox.Show(durum, "Aktarım Sonucu", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                catch { }
            }
            MainWindow.main.SetStatu("");
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Copies the header checkbox state onto every item of the grid's Items, which holds only
        /// the current page's slice.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox chbtumu = sender as CheckBox;

            if (chbtumu == null) return;

            foreach (var item in DGSiparisIslemleri.Items)
            {
                (item as HepsiBuradaV2.ListingClass.Listing).IsChecked = chbtumu.IsChecked.Value;
            }
            // Refresh redraws the rows so their checkboxes show the new flags.
            DGSiparisIslemleri.Items.Refresh();
        }

        /// <summary>
        /// Stores the row checkbox state on the bound item, so the flag lives on the data rather
        /// than only in the visual row.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chb = sender as CheckBox;
            (((CheckBox)sender).DataContext as HepsiBuradaV2.ListingClass.Listing).IsChecked = chb.IsChecked.Value;
        }

        /// <summary>
        /// A row counts as chosen if its checkbox is found and checked, or otherwise if its item's
        /// IsChecked flag is set.
        /// </summary>
        private List<HepsiBuradaV2.ListingClass.Listing> GetItems(DataGrid dt)
        {
            List<HepsiBuradaV2.ListingClass.Listing> secilenurunler = new List<HepsiBuradaV2.ListingClass.Listing>();
            for (int i = 0; i < dt.Items.Count; i++)
            {
                // ContainerFromIndex yields no row for rows not currently generated, so the item
                // flag is the fallback for them.
                CheckBox check = Statik.FindChild<CheckBox>((DataGridRow)dt.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (check != null && check.IsChecked.Value)
                {
                    HepsiBuradaV2.ListingClass.Listing item = dt.Items[i] as HepsiBuradaV2.ListingClass.Listing;
                    secilenurunler.Add(item);
                }
                else
                {
                    HepsiBuradaV2.ListingClass.Listing item = dt.Items[i] as HepsiBuradaV2.ListingClass.Listing;
                    if (item.IsChecked) { secilenurunler.Add(item); }
                }
            }
            // When nothing is checked, the grid's highlighted selection is used instead.
            if (secilenurunler.Count == 0)
            {
                secilenurunler = dt.SelectedItems.Cast<HepsiBuradaV2.ListingClass.Listing>().ToList();
            }
            return secilenurunler;
        }

        /// <summary>
        /// Paging actions passed to displayPagingData as ints, numbered 1 to 5.
        /// </summary>
        private enum exe
        {
            First = 1,
            Next,
            Prev,
            Last,
            NumberOfRecords,
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            displayPagingData((int)exe.First);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            displayPagingData((int)exe.Next);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            displayPagingData((int)exe.Prev);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            displayPagingData((int)exe.Last);
        }

        private void cbNumberOfRecords_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            displayPagingData((int)exe.NumberOfRecords);
        }

        /// <summary>
        /// Page slices are lazy Skip/Take queries over result, so the grid reads the list when it
        /// enumerates them.
        /// </summary>
        private void displayPagingData(int islem)
        {
            int count;
            switch (islem)
            {
                case (int)exe.First:

                    // Goes to page 1 by setting page 2 and stepping back through Prev, which also
                    // re-enables Next and Last.
                    currentPageIndex = 2;
                    displayPagingData((int)exe.Prev);
                    break;
                case (int)exe.Next:

                    btnPrev.IsEnabled = true;
                    btnFirst.IsEnabled = true;
                    // True when records may exist past the current page; otherwise this is the
                    // last page and Next and Last are disabled.
                    if (result.Count >= currentPageIndex * recordsPerPage)
                    {
                        // When the total is an exact multiple of the page size, the next slice is
                        // empty. The current page is then shown again without advancing, e.g. 200
                        // records at 100 per page on page 2 stays on page 2 with "200/200".
                        if ((from item in result.Skip((currentPageIndex * recordsPerPage)).Take(recordsPerPage)
                             select item).Count() == 0)
                        {
                            DGSiparisIslemleri.ItemsSource = null;
                            DGSiparisIslemleri.ItemsSource = result.Skip((currentPageIndex * recordsPerPage) - recordsPerPage).Take(recordsPerPage);
                            count = (currentPageIndex * recordsPerPage) + (from item in result.Skip((currentPageIndex * recordsPerPage)).Take(recordsPerPage)
                                                                           select item).Count();
                        }
                        else
                        {
                            DGSiparisIslemleri.ItemsSource = null;
                            DGSiparisIslemleri.ItemsSource = result.Skip((currentPageIndex * recordsPerPage)).Take(recordsPerPage);
                            // Example: 230 records at 100 per page on page 2 shows records
                            // 201-230, labels "230/230" and moves to page 3.
                            count = (currentPageIndex * recordsPerPage) + (from item in result.Skip((currentPageIndex * recordsPerPage)).Take(recordsPerPage)
                                                                           select item).Count();
                            currentPageIndex = currentPageIndex + 1;
                        }
                        paging.Content = Convert.ToString(count) + '/' + Convert.ToString(result.Count);
                    }
                    else
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    break;

                case (int)exe.Prev:

                    btnNext.IsEnabled = true;
                    btnLast.IsEnabled = true;
                    if (currentPageIndex > 1)
                    {
                        // Example: from page 3 of 230 records this shows records 101-200 and the
                        // label "200/230".
                        currentPageIndex = currentPageIndex - 1;

                        DGSiparisIslemleri.ItemsSource = null;
                        if (currentPageIndex == 1)
                        {
                            DGSiparisIslemleri.ItemsSource = result.Take(recordsPerPage);
                            count = (from item in result.Take(recordsPerPage)
                                     select item).Count();
                            paging.Content = Convert.ToString(count) + '/' + Convert.ToString(result.Count);
                        }
                        else
                        {
                            DGSiparisIslemleri.ItemsSource = result.Skip(((currentPageIndex - 1) * recordsPerPage)).Take(recordsPerPage);
                            count = Math.Min(currentPageIndex * recordsPerPage, result.Count);
                            paging.Content = Convert.ToString(count) + '/' + Convert.ToString(result.Count);
                        }
                    }
                    else
                    {
                        // Already on page 1, so stepping back is disabled.
                        btnPrev.IsEnabled = false;
                        btnFirst.IsEnabled = false;
                    }
                    break;

                case (int)exe.Last:

                    // Integer division puts the index one page before the last and lets Next show
                    // it. For 230 records at 100, 2 becomes page 3. For 50 records, 0 makes Next
                    // show the first page labelled "50/50".
                    currentPageIndex = result.Count / recordsPerPage;
                    this.displayPagingData((int)exe.Next);
                    break;

                case (int)exe.NumberOfRecords:

                    currentPageIndex = 1;
                    // The combo holds strings, so the selected text is converted to the new page
                    // size and paging restarts at page 1.
                    recordsPerPage = Convert.ToInt32(cbNumberOfRecords.SelectedItem);
                    DGSiparisIslemleri.ItemsSource = null;
                    DGSiparisIslemleri.ItemsSource = result.Take(recordsPerPage);
                    count = (from item in result.Take(recordsPerPage)
                             select item).Count();
                    paging.Content = Convert.ToString(count) + '/' + Convert.ToString(result.Count);
                    btnPrev.IsEnabled = true;
                    btnFirst.IsEnabled = true;
                    btnNext.IsEnabled = true;
                    btnLast.IsEnabled = true;
                    break;
            }
        }

        private void btnListeYenile_Click(object sender, RoutedEventArgs e)
        {
            // RunWorkerAsync throws if the worker is still running, so a click during a fetch is
            // ignored.
            if (!workerBindProduct.IsBusy)
            {
                workerBindProduct.RunWorkerAsync();
            }
        }

        private void LockScreen()
        {
            btnListeYenile.IsEnabled = false;
        }
        private void UnLockScreen() { btnListeYenile.IsEnabled = true; }

        private void cmbStatus_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only stores the code; the grid reloads when the refresh button is pressed.
            status = cmbStatus.SelectedValue.ToString();
        }
    }
}
