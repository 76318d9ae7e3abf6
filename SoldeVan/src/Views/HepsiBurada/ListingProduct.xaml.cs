/*
 * Shows the HepsiBurada listings in a grid and opens or closes the selected ones for sale. One
 * background worker fetches the listings when the control is created and when refresh is clicked,
 * then binds them to the grid. A second worker sends the selected listings with an action argument
 * and summarizes the returned per-product log in a message box. The selection is stored in
 * checkedListingData on the UI thread before that worker starts, read by its DoWork and cleared
 * when it completes.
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
    /// Interaction logic for ListingProduct.xaml
    /// </summary>
    public partial class ListingProduct : UserControl
    {
        /// <summary>
        /// Used by both workers: HBListing fetches the grid data and HbListingOpenClose applies the
        /// open or close action.
        /// </summary>
        HepsiBuradaV2 hepsiBurada = new HepsiBuradaV2();
        BackgroundWorker workerBindProduct = new BackgroundWorker();
        /// <summary>
        /// Runs the open/close action; the IsBusy check in both sale buttons keeps a second request
        /// from starting while one is in flight.
        /// </summary>
        BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Listings to act on, written by the sale button handlers just before worker starts and
        /// replaced by an empty list in worker_RunWorkerCompleted.
        /// </summary>
        List<HepsiBuradaV2.ListingClass.Listing> checkedListingData = new List<HepsiBuradaV2.ListingClass.Listing>();
        public ListingProduct()
        {
            InitializeComponent();
            workerBindProduct.DoWork += workerBindProduct_DoWork;
            workerBindProduct.RunWorkerCompleted += workerBindProduct_RunWorkerCompleted;
            // The first fetch starts right away, so the grid stays empty until
            // workerBindProduct_RunWorkerCompleted binds the result.
            workerBindProduct.RunWorkerAsync();

            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
        }

        private void workerBindProduct_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.btnSatisAc.IsEnabled = true;
            this.btnSatisKapat.IsEnabled = true;
            // A faulted fetch leaves e.Result unreadable, so the grid is filled only when the
            // fetch succeeded.
            if (e.Error == null)
            {
                this.dataGrid.ItemsSource = (List<HepsiBuradaV2.ListingClass.Listing>)e.Result;
            }
            MainWindow.main.SetProccessInfo("");
        }

        private void workerBindProduct_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.SetProccessInfo("Hepsi Burada üzerindeki aktif ürünler listeleniyor");
            List<HepsiBuradaV2.ListingClass.Listing> result = hepsiBurada.HBListing();
            e.Result = result;

        }
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.btnSatisAc.IsEnabled = true;
            this.btnSatisKapat.IsEnabled = true;
            // Both labels are reset because either click handler may have replaced its button's
            // text with the processing text.
            this.btnSatisAc.Content = "Satışa Aç";
            this.btnSatisKapat.Content = "Satışı Kapat";
            checkedListingData = new List<HepsiBuradaV2.ListingClass.Listing>();
            List<UrunAktarimLogModel> result = new List<UrunAktarimLogModel>();
            // If worker_DoWork threw, reading e.Result throws; the catch leaves result as the
            // empty list created above, which reaches the generic error message below, while a
            // null returned by HbListingOpenClose skips the message entirely.
            try
            {
                result = (List<UrunAktarimLogModel>)e.Result;
            }
            catch (Exception ex)
            {
                
            }
            
            if (result!=null)
            {
               try
                {
                    int success = result.Where(x => x.Basarili == true).Count();
                    int fail = result.Where(x => x.Basarili == false).Count();
                    string messageResult = "";
                    // Example: 3 successes and 0 failures give the first message; 2 and 1 the
                    // second; 0 and 2 in a 2-item log the third; an empty log gives 0 and 0 and
                    // falls through to the generic message.
                    if (fail == 0 && success > 0)
                    {
                        messageResult = $"{success} adet ürünüz başarılı bir şekilde güncellendi!";
                    }
                    else if (success > 0 && fail > 0)
                    {
                        messageResult = $"{success} adet ürünüz başarılı bir şekilde güncellendi!" + "\r\n" + $"{fail} adet ürün güncellenirken hata alındı" + "\r\n" + "Detaylı hata içeriği için Hepsi Burada ile tablo aktarım modülünü kullanabilirsiniz.";
                    }
                    else
                    {
                        if (fail > 0 && fail == result.Count)
                        {
                            messageResult = $"{fail} adet ürün güncellenirken hata alındı! " + "\r\n" + "Detaylı hata içeriği için Hepsi Burada ile tablo aktarım modülünü kullanabilirsiniz.";
                        }
                        else
                        {
                            messageResult = "Ürünleriniz işlenirken beklenmedik hata ile karşılaşıldı.Lütfen Hepsi Burada ile tablo aktarım modülünü kullanınız.";
                        }
                    }
                    MessageBox.Show(messageResult, "Bilgilendirme", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                catch (Exception ex)
                {


                }

            }
            MainWindow.main.SetProccessInfo("");
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.SetProccessInfo("Ürünler HepsiBurada üzerinde beklenen aksiyona göre güncelleniyor");
            // The argument is the action text passed by the clicked button, satisAc or satisKapat,
            // handed unchanged to HbListingOpenClose.
            string openClose = e.Argument.ToString();
            List<UrunAktarimLogModel> result = hepsiBurada.HbListingOpenClose(checkedListingData, openClose);
            e.Result = result;
        }

        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox chkUnCheckAll = sender as CheckBox;
            if (chkUnCheckAll==null)
            {
                return;
            }
            // Every row's data item is updated, not only the visible ones, and Items.Refresh
            // redraws the rows so their checkboxes show the new IsChecked value.
            foreach (var item in this.dataGrid.Items)
            {
                ((HepsiBuradaV2.ListingClass.Listing)item).IsChecked = chkUnCheckAll.IsChecked.Value;
            }
    
            this.dataGrid.Items.Refresh();
        }
        /// <summary>
        /// Copies the row checkbox state into its bound listing so BindDataGridCheck can still read
        /// it when the row has no container.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            (((FrameworkElement)sender).DataContext as HepsiBuradaV2.ListingClass.Listing).IsChecked = chk.IsChecked.Value;
        }


        /// <summary>
        /// Collects the listings to act on: for each row it reads the checkbox in the row
        /// container, and when none is found or it is unchecked it falls back to the item's
        /// IsChecked flag, which chb_Checked and CheckUnCheckAll keep in sync. If nothing is
        /// checked, the grid's highlighted selection is used, so three rows with none checked and
        /// two highlighted return those two.
        /// </summary>
        private List<SoldeVan.BL.HepsiBuradaV2.ListingClass.Listing> BindDataGridCheck(DataGrid innerDataGrid)
        {
            List<HepsiBuradaV2.ListingClass.Listing> myData =  new List<HepsiBuradaV2.ListingClass.Listing>();
            for (int i = 0; i < innerDataGrid.Items.Count; i++)
            {
                // ContainerFromIndex returns null for rows with no generated container, such as
                // rows scrolled out of view under virtualization.
                var chkSelect = Statik.FindChild<CheckBox>(innerDataGrid.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "chb");
                if (chkSelect != null && chkSelect.IsChecked == true)
                {
                    SoldeVan.BL.HepsiBuradaV2.ListingClass.Listing gvData = innerDataGrid.Items[i] as SoldeVan.BL.HepsiBuradaV2.ListingClass.Listing;
                    myData.Add(gvData);
                }
                else
                {
                    HepsiBuradaV2.ListingClass.Listing gvData = innerDataGrid.Items[i] as SoldeVan.BL.HepsiBuradaV2.ListingClass.Listing;
                    if (gvData.IsChecked)
                    {
                        myData.Add(gvData);
                    }
                }
                              
            }
            if (myData.Count == 0)
            {
                myData = innerDataGrid.SelectedItems.Cast<SoldeVan.BL.HepsiBuradaV2.ListingClass.Listing>().ToList();
            }
            return myData;
        }
       

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow pw = new PopupWindow("Yardım", "Durdurulmuş ya da aktif olmayan ürünlerinizi Hepsi Burada üzerinde aksiyon alarak satışa açıp kapatabilirsiniz." +
                "\r\n" + "\r\n" + "Satışa kapatmak için ürünü seçip Hepsi Burada üzerindeki Satış Açık butonunu kullanın." +
                "\r\n" + "Satışa Açmak için ürünü seçip Hepsi Burada üzerindeki Satış Kapalı butonunu kullanın." +
                "\r\n" + "\r\n" +
                "Elinizde birden çok ürün var ise yapmak istediğiniz aksiyona göre listeden ilgilişi ürünleri seçip butonları kullanabilirsiniz.", InfoStatus.Hata);
            pw.ShowDialog();
        }

        /// <summary>
        /// Disables the clicked button and shows the processing text until
        /// worker_RunWorkerCompleted restores it; with no listing selected it shows an error and
        /// restores the button at once instead of starting the worker.
        /// </summary>
        private void btnSatisAc_Click(object sender, RoutedEventArgs e)
        {
            if (worker.IsBusy)
            {
                return;
            }
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = Statik.Dil[tlKey.BUTON_ISLENIYOR];
            List<SoldeVan.BL.HepsiBuradaV2.ListingClass.Listing> getData = BindDataGridCheck(this.dataGrid);
            if (getData.Count == 0)
            {
                var result = new PopupWindow(Statik.Dil[tlKey.HATA], "Herhangi bir ürün seçilmedi", InfoStatus.Hata).ShowDialog();
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = "Satışa Aç";
                return;
            }
            checkedListingData = getData;
            worker.RunWorkerAsync("satisAc");

        }

        private void btnSatisKapat_Click(object sender, RoutedEventArgs e)
        {
            if (worker.IsBusy)
            {
                return;
            }
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = Statik.Dil[tlKey.BUTON_ISLENIYOR];
            List<SoldeVan.BL.HepsiBuradaV2.ListingClass.Listing> getData = BindDataGridCheck(this.dataGrid);
            if (getData.Count == 0)
            {
                var result = new PopupWindow(Statik.Dil[tlKey.HATA], "Herhangi bir ürün seçilmedi", InfoStatus.Hata).ShowDialog();
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = "Satışı Kapat";
                return;
            }
            checkedListingData = getData;
            worker.RunWorkerAsync("satisKapat");
        }

        /// <summary>
        /// A refresh while the previous fetch is still running is ignored rather than queued, since
        /// RunWorkerAsync on a busy worker throws.
        /// </summary>
        private void btnListeYenile_Click(object sender, RoutedEventArgs e)
        {
            if (!workerBindProduct.IsBusy)
            {
                workerBindProduct.RunWorkerAsync();
            }
        }
    }
}
