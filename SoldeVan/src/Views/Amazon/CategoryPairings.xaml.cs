/*
 * Shows the Amazon category pairings in a grid and lets the user reload, search, delete, edit and
 * open them, and start a stock and price export. One private BackgroundWorker loads the list
 * through DBIslemleri.EslestirmeSec off the UI thread, and its completion handler fills the grid.
 * The constructor, the refresh button, deletes and the search box all start that worker, but only
 * when it is idle. Text typed during a load is queued and searched afterwards. The export reads
 * the selected rows' category IDs, date pickers, stock range, stock codes and brand into a filter,
 * then hands it to the shared OmniProductStockPriceWorker.
 */
using MarketPlace.Model;
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Amazon
{
    /// <summary>
    /// CategoryPairings.xaml etkileşim mantığı
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Shared by the initial load, refresh, delete and search, so every caller checks IsBusy
        /// first, since RunWorkerAsync on a running worker throws.
        /// </summary>
        private System.ComponentModel.BackgroundWorker _bw = new System.ComponentModel.BackgroundWorker();

        public CategoryPairings()
        {

            // The first load starts here with no argument, so DoWork searches with an empty
            // string.
            InitializeComponent();

            //get data asnyc background cw
            _bw.DoWork += WorkerBindEslestirme_DoWork;
            // The completion handler runs on the UI thread, so it is where the grid and buttons
            // are touched.
            _bw.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            _bw.RunWorkerAsync();
        }
        static string sonarama = "";
        /// <summary>
        /// Holds only the latest text typed while a load was running; later keystrokes overwrite
        /// earlier ones, and null means nothing is waiting.
        /// </summary>
        private string bekleyenArama;
        /// <summary>
        /// Only filled by the brand picker, which reloads it on each click.
        /// </summary>
        private List<CalderelMarka> _list = new List<CalderelMarka>();
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Re-enabled even on error, so a failed load can be retried with the refresh button.
            KategoriListesiYenile.IsEnabled = true;
            if (e.Error == null)
                dgrEslestirmeler.ItemsSource = (List<BLEslestirme>)e.Result;
            SoldeVan.Views.Shared.MainWindow.main.Loading("");
            // IsBusy is already false when this handler runs, so a queued search can be started
            // straight away; the field is cleared first so it runs only once.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                _bw.RunWorkerAsync(arama);
            }
        }
        private void WorkerBindEslestirme_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            SoldeVan.Views.Shared.MainWindow.main.Loading(Statik.Dil[tlKey.applicationsCount]);
            EntegrasyonTipi p = EntegrasyonTipi.Amazon;
            int s = 0;
            // A null argument, as from the constructor, refresh or delete, becomes an empty
            // search, so those calls ignore the text in the search box.
            string arama = e.Argument?.ToString() ?? "";
            List<BLEslestirme> liste = DBIslemleri.EslestirmeSec(p, s, arama);
            e.Result = liste;
        }
        #region event
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> listesecilenler = GetSelectedRows(dgrEslestirmeler);
            if (listesecilenler.Count == 0)
            {
                // The popup is only a warning; its result is not used.
                bool? result = new PopupWindow("warning", Statik.Dil[tlKey.selectProduct], InfoStatus.Warning).ShowDialog();
            }
            else if (MessageBox.Show(string.Format(Statik.Dil[tlKey.deleteProduct], listesecilenler.Count), Statik.Dil[tlKey.deleteProducts], MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }
            else
            {
                // Deletes run one row at a time on the UI thread, and the button is disabled while
                // they run.
                btnSecilenleriSil.IsEnabled = false;
                foreach (BLEslestirme model in listesecilenler)
                {
                    DBIslemleri.EslestirmeSil(model);
                }
                btnSecilenleriSil.IsEnabled = true;
                // After deleting, the grid is reloaded only if no load is running, so the removed
                // rows disappear on the next completed load.
                if (!_bw.IsBusy)
                    _bw.RunWorkerAsync();
            }
        }
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb == null) return;
            foreach (BLEslestirme item in dgrEslestirmeler.Items)
            {
                // Sets the model flag on every row, including rows that have no visual container,
                // which GetSelectedRows falls back to.
                item.IsChecked = cb.IsChecked.Value;
            }
            // Redraws the rows so their checkboxes show the new flags.
            dgrEslestirmeler.Items.Refresh();
        }

        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            BLEslestirme model = cb.DataContext as BLEslestirme;
            // Keeps the model flag in step with the row checkbox, so the selection survives when
            // the row's container is not available.
            model.IsChecked = cb.IsChecked.Value;
        }

        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme eslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;
            // Opens a non-modal options window for the pairing in the clicked row, passing its
            // type and the pairing itself.
            EslestirmeSecenekWindow ew = new EslestirmeSecenekWindow(eslestirme.Tip,eslestirme);
            ew.Show(); 
        }

        #region type actions
        private void AmazonAktar_Click(object sender, RoutedEventArgs e)
        {
            AmazonAktarimWindow taw = new AmazonAktarimWindow((sender as FrameworkElement).DataContext as BLEslestirme, EntegrasyonTipi.Amazon);
            taw.Show();
        }
        #endregion

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // Passing null opens the pairing window for a new pairing, while Edit_Click passes an
            // existing one.
            KategoriEslestirWindow kew = new KategoriEslestirWindow(EntegrasyonTipi.Amazon, null);
            SoldeVan.Views.Shared.MainWindow.main.LoadContent(kew);
        }

        /// <summary>
        /// Builds the selection in three steps: the row's checkbox if its container exists,
        /// otherwise the model's IsChecked flag, and if nothing is found, the grid's highlighted
        /// rows. For example, with no boxes ticked and two rows highlighted, those two rows are
        /// returned.
        /// </summary>
        private List<BLEslestirme> GetSelectedRows(DataGrid grid)
        {
            List<BLEslestirme> eslestirmelist = new List<BLEslestirme>();
            for (int i = 0; i < grid.Items.Count; i++)
            {
                // ContainerFromIndex gives null for rows that have not been generated, so
                // FindChild is expected to return null and the else branch reads the model.
                CheckBox CellContent = Statik.FindChild<CheckBox>((DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (CellContent != null && CellContent.IsChecked == true)
                {
                    BLEslestirme bl = grid.Items[i] as BLEslestirme;
                    eslestirmelist.Add(bl);
                }
                else
                {
                    BLEslestirme bl = grid.Items[i] as BLEslestirme;
                    if (bl.IsChecked)
                    {
                        eslestirmelist.Add(bl);
                    }
                }
            }
            if(eslestirmelist.Count==0)
            {
                eslestirmelist = grid.SelectedItems.Cast<BLEslestirme>().ToList();
            }
            return eslestirmelist;
        }

        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> listesecilenler = GetSelectedRows(dgrEslestirmeler);
            // The category IDs of the selected rows become the category filter; with no selection
            // this is an empty list.
            List<int> liste = listesecilenler.Select(x => x.CalderelKategoriID).ToList();


            BackgroundWorkers bw = BackgroundWorkers.GetInstense();

            // When the check returns true, the export stops before the button or filter are
            // touched.
            if (Helper.StokFiyatCheck(txbStokKodlari.Text, bw.amznAutoProductWorker,liste))
                return;
            // If an export is already running, the click does nothing.
            if (!bw.OmniProductStockPriceWorker.IsBusy)
            {
                workerOmniProductStockPriceModel product = new workerOmniProductStockPriceModel();
                product.IsButton = btnOmniStokFiyatAktar;
                product.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = Statik.Dil[tlKey.UpdatePrducts];
                // Null means no bound on that side: a start of "10" and an empty end gives only a
                // lower limit of 10.
                int? toplaStokAdediGreaterThanEqual = null;
                int? toplaStokAdediLessThanEqual = null;
                // When a stock box has text, it must be an integer. Otherwise the caption is
                // restored and the export stops.
                if (!String.IsNullOrEmpty(txbStokBaslangic.Text))
                {
                    if (!int.TryParse(txbStokBaslangic.Text.Trim(), out int stokBaslangic)) { btnOmniStokFiyatAktar.Content = product.IsButtonBeforeText; return; }
                    toplaStokAdediGreaterThanEqual = stokBaslangic;
                }
                if (!String.IsNullOrEmpty(txbStokBitis.Text))
                {
                    if (!int.TryParse(txbStokBitis.Text.Trim(), out int stokBitis)) { btnOmniStokFiyatAktar.Content = product.IsButtonBeforeText; return; }
                    toplaStokAdediLessThanEqual = stokBitis;
                }

                EslestirmeFiltreModel filtre = new EslestirmeFiltreModel();
                if (dpFirstDateBaslangic.SelectedDate.HasValue)
                    filtre.EklemeTarihBaslangic = dpFirstDateBaslangic.SelectedDate.Value;
                if (dpFirstDateBitis.SelectedDate.HasValue)
                    filtre.EklemeTarihBitis = dpFirstDateBitis.SelectedDate.Value;
                if (dpLastDateBaslangic.SelectedDate.HasValue)
                    filtre.GuncellemeTarihBaslangic = dpLastDateBaslangic.SelectedDate.Value;
                if (dpLastDateBitis.SelectedDate.HasValue)
                    filtre.GuncellemeTarihBitis = dpLastDateBitis.SelectedDate.Value;

                // Date filters are set only for pickers that have a value; the others keep the
                // model's defaults.
                filtre.UrunkartKategoriId = liste;

                filtre.ToplamStokAdediBaslangic = toplaStokAdediGreaterThanEqual;
                filtre.ToplamStokAdediBitis = toplaStokAdediLessThanEqual;

                if (!String.IsNullOrEmpty(txbStokKodlari.Text.Trim()))
                {
                    // Splits on commas, drops blank parts and trims the rest, so "A01, ,B02 "
                    // becomes A01 and B02.
                    filtre.StokKoduList = txbStokKodlari.Text.Split(new char[] { ',' }).Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).ToList();
                }
                // An empty brand box gives -1, and the brand picker fills this box.
                filtre.MarkaID = Convert.ToInt32(!String.IsNullOrEmpty(txbMarkaID.Text.Trim())?Convert.ToInt32(txbMarkaID.Text.Trim()):-1);

                (sender as Button).IsEnabled = false;
                // The button, its old caption and the filter travel with the model to the worker.
                product.UrunFiltre = filtre;
                product.Platform = EntegrasyonTipi.Amazon;
                bw.OmniProductStockPriceWorker.RunWorkerAsync(product);

            }
        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            var eslestirme = (sender as FrameworkElement).DataContext as BLEslestirme;
            // Opens the same pairing window as the new-pairing button, but with the clicked row's
            // pairing and type.
            KategoriEslestirWindow kew = new KategoriEslestirWindow(eslestirme.Tip, eslestirme);
            SoldeVan.Views.Shared.MainWindow.main.LoadContent(kew);
        }

        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            // Stays disabled until the current or new load completes, since the completion handler
            // re-enables it.
            KategoriListesiYenile.IsEnabled = false;
            if (!_bw.IsBusy)
            {
                _bw.RunWorkerAsync();
            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            // The dialog's result is discarded.
            _ = new PopupWindow("tip", Statik.Dil[tlKey.categoryPairingHelpInfo], InfoStatus.Warning).ShowDialog();
        }
        #endregion

        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            _list = Statik.GetMarkalar();
            MarkaAraWindow markaaraWindow = new MarkaAraWindow(_list);
            markaaraWindow.ShowDialog();
            // Only a positive ID is taken as a choice; otherwise the brand fields stay as they
            // were.
            if (markaaraWindow.SeciliMarka.ID > 0)
            {
                txbMarkaID.Text = markaaraWindow.SeciliMarka.ID.ToString();
                lblSecilenMarka.Visibility = Visibility.Visible;
                lblSecilenMarka.Content = markaaraWindow.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // Emptying the box makes the export's brand filter -1 again; the label is only hidden,
            // not cleared.
            txbMarkaID.Text = "";
            lblSecilenMarka.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
        private void TanimAra_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (sonarama != "" && sonarama == tb.Text)
            {
                return;
            }

            // Typing during a load does not start a second run; the text waits in bekleyenArama
            // for the completion handler.
            if (!_bw.IsBusy)
            {
                _bw.RunWorkerAsync(tb.Text);
            }
            else
            {
                // Text typed while a load is running is searched when that load completes.
                bekleyenArama = tb.Text;
            }
        }
    }
}
