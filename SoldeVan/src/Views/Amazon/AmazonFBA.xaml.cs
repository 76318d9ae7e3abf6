/*
 * Fetches Amazon FBA inventory summaries on a background worker and shows those with a positive
 * total quantity in grdFBAUrunler. Both list buttons share the same BackgroundWorker, and
 * isAmazonUrunList records which one started the current run. The completion handler only updates
 * the grid when that flag is false. Checkbox handlers copy check state onto each bound summary's
 * IsChecked, and CheckItem later reads checked rows from both the row checkboxes and those flags.
 */
using MarketPlace.Model.MarketplaceApi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Amazon
{
    /// <summary>
    /// Interaction logic for AmazonFBA.xaml
    /// </summary>
    public partial class AmazonFBA : UserControl
    {
        public AmazonFBA()
        {
            InitializeComponent();
            // The handlers are wired once here. DoWork runs off the UI thread, while
            // RunWorkerCompleted is raised back on the UI thread that called RunWorkerAsync, so it
            // may touch controls.
            UrunListele.DoWork += new DoWorkEventHandler(WorkerUrunListele_DoWork);
            UrunListele.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerUrunListele_RunWorkerCompleted);
            ayar = Statik.GetAyarlar();
            BindAdres();

        }
        MarketPlace.Model.BLAyar ayar { set; get; }
        AmazonApi api = new AmazonApi(MarketPlace.Model.EntegrasyonTipi.Amazon);
        BackgroundWorker UrunListele = new BackgroundWorker();
        /// <summary>
        /// Set just before each RunWorkerAsync call. False means the completed run was an FBA stock
        /// listing and its result should fill the grid.
        /// </summary>
        bool isAmazonUrunList;
        public void BindAdres()
        {

        }

        private void WorkerUrunListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (isAmazonUrunList == false)
            {
                // The button is re-enabled before the error check, so a failed fetch still allows
                // another try.
                btnFBAStokListele.IsEnabled = true;
                // A failed fetch is reported and the grid left as it is; reading e.Result would
                // rethrow that exception here on the UI thread.
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message);
                    return;
                }
                var result = (List<InventoryRespons.InventorySummary>)e.Result;
                // Where is lazy, so Count() and the grid each evaluate the filter over result. For
                // example, quantities 0, 3 and 5 give two rows, and all zeros gives the message
                // plus an empty grid.
                var urunler = result.Where(x => x.totalQuantity > 0);
                if (urunler.Count() <= 0)
                {
                    MessageBox.Show("Son veri alma tarihiyle Amazon FBA stoklu ürün bulunamadı.");
                }
                grdFBAUrunler.ItemsSource = urunler;

            }

        }

        private void WorkerUrunListele_DoWork(object sender, DoWorkEventArgs e)
        {
            // An exception thrown here is captured into e.Error for the completed handler instead
            // of crashing the worker thread.
            e.Result = api.FBAUrunList();
        }

        /// <summary>
        /// Ürünlerdeki checkboxslari günceller
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="dataGrid">checkboxin bulundugu dataGrid</param>
        private void checkboxControl(object sender, DataGrid dataGrid)
        {
            var check = sender as CheckBox;
            if (check == null)
                return;

            // Every grid item must be an InventorySummary, or the foreach cast throws.
            // IsChecked.Value also requires the header checkbox to hold true or false.
            foreach (InventoryRespons.InventorySummary result in dataGrid.Items)
                result.IsChecked = check.IsChecked.Value;


            // Refresh regenerates the rows so their checkboxes show the new IsChecked values.
            dataGrid.Items.Refresh();

        }
        private void chb_Urunler_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        private void chb_FBAUrunler_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            checkboxControl(sender, this.grdFBAUrunler);
        }

        private void btnSecilenleriAktar_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        private void chb_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            var chk = sender as CheckBox;

            // Each row checkbox's DataContext is the summary bound to that row.
            var item = (sender as FrameworkElement).DataContext as InventoryRespons.InventorySummary;

            item.IsChecked = chk.IsChecked.Value;
        }

        private List<InventoryRespons.InventorySummary> CheckItem(DataGrid dg)
        {
            var checkedItems = new List<InventoryRespons.InventorySummary>();
            for (int i = 0; i < dg.Items.Count; i++)
            {

                // When no CheckBox is found for a row, the else branch lets the item's own
                // IsChecked decide.
                var checkbox = Statik.FindChild<CheckBox>((DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(i), "CheckBox");

                if (checkbox != null && checkbox.IsChecked == true)
                {
                    var theMenu = dg.Items[i] as InventoryRespons.InventorySummary;
                    checkedItems.Add(theMenu);
                }
                else
                {
                    // An item is collected if either source is set. For example, an unchecked row
                    // checkbox with IsChecked true is still added.
                    var theMenu = dg.Items[i] as InventoryRespons.InventorySummary;
                    if (theMenu.IsChecked==true)
                    {
                        checkedItems.Add(theMenu);
                    }
                }
            }
            return checkedItems;
        }




        private void HelpClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // The help entry is looked up by the clicked button's Name, and a missing entry shows
            // nothing.
            HelpDocumentModel doc = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (doc == null) return;
            MainWindow.main.PopupShow(doc.HelpTitle, doc.HelpDescription, MarketPlace.Model.InfoStatus.Info);
        }

        private void btnAmazonListele_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The IsBusy guard ignores clicks during a run, since RunWorkerAsync throws on a busy
            // worker.
            if (UrunListele.IsBusy == false)
            {
                isAmazonUrunList = true;
                UrunListele.RunWorkerAsync();
            }
        }

        private void btnUrunGonderimi_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        private void btnFBAStokListele_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (UrunListele.IsBusy == false)
            {
                // False routes the result into the FBA grid in the completed handler.
                isAmazonUrunList = false;
                UrunListele.RunWorkerAsync();
            }
        }

        private void chb_CheckedUrun(object sender, System.Windows.RoutedEventArgs e)
        {
            var chk = sender as CheckBox;

            var item = (sender as FrameworkElement).DataContext as InventoryRespons.InventorySummary;

            // The row's bound summary keeps the check state, so it survives row regeneration and
            // is still seen by CheckItem.
            item.IsChecked = chk.IsChecked.Value;
        }

        private void btnFBAStokAktar_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        private void btnAdresKaydet_Click(object sender, System.Windows.RoutedEventArgs e)
        {
        }
    }
}
