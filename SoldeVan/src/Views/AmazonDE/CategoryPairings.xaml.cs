/*
 * Lists the AmazonDE category pairings in a grid and lets the user search, refresh and delete
 * them, open edit, option and transfer windows for a row, and start a stock and price transfer.
 * One BackgroundWorker loads the list through DBIslemleri.EslestirmeSec off the UI thread and
 * binds the result when it completes. The constructor starts the first load; refresh, delete and
 * search keystrokes start later loads only when the worker is idle. A search typed during a load
 * is held in bekleyenArama and run by the completion handler. Row selection combines ticked
 * checkboxes and item IsChecked flags, falls back to the grid's highlighted rows, and feeds both
 * deletion and the transfer's category filter.
 */
namespace SoldeVan.Views.AmazonDE
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using MarketPlace.Model;
    using SoldeVan.BL;
    using SoldeVan.Views.Shared;

    /// <summary>
    /// CategoryPairings.xaml etkileşim mantığı
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        public CategoryPairings()
        {
            InitializeComponent();

            // Handlers are attached before the first RunWorkerAsync so that the initial load binds
            // its result. That load has no argument, so it searches with empty text.
            workerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            workerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            workerBindEslestirme.RunWorkerAsync();
        }
        /// <summary>
        /// Static, so every instance of this control shares it. While it is empty, each keystroke
        /// in TanimAra_KeyUp starts or queues a search.
        /// </summary>
        private static string sonarama = "";
        /// <summary>
        /// Runs on the UI thread after each load. On error the grid keeps its previous items, but
        /// the refresh button and the status text are reset either way.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            RefreshCategoriesButton.IsEnabled = true;
            if (e.Error == null)
            {
                PairingsGrid.ItemsSource = (List<BLEslestirme>)e.Result;
            }


            MainWindow.main.SetTaskProses("");
            if (bekleyenArama != null)
            {
                // The pending text is cleared before restarting so that it runs only once. IsBusy
                // is already false inside this handler, so the restart does not throw. Only the
                // latest queued text survives, because each keystroke made during a load
                // overwrites it.
                var metin = bekleyenArama;
                bekleyenArama = null;
                workerBindEslestirme.RunWorkerAsync(metin);
            }
        }

        /// <summary>
        /// Shared by the initial load, refresh, post-delete reload and search, so at most one load
        /// runs at a time.
        /// </summary>
        BackgroundWorker workerBindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Search text waiting for the running load to finish; null when nothing is queued.
        /// </summary>
        private string bekleyenArama;

        /// <summary>
        /// Brand list last fetched by btnMarkaSec_Click.
        /// </summary>
        List<CalderelMarka> markalar = new List<CalderelMarka>();
        /// <summary>
        /// Runs on a pool thread. A null argument (constructor, refresh, delete) becomes empty
        /// search text. The list from EslestirmeSec goes into e.Result and is cast back to
        /// List&lt;BLEslestirme&gt; on completion.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.SetTaskProses(SoldeVan.BL.Helper.Lang(48044));
            var res = DBIslemleri.EslestirmeSec(EntegrasyonTipi.AmazonDE, 0, e.Argument != null ? e.Argument.ToString() : "", 0, "", 0);
            e.Result = res;
        }


        #region Kategori Eşleştirme Metodlar

        /// <summary>
        /// Deletes the selected pairings after an info popup for an empty selection and a yes/no
        /// confirmation showing the count.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {

            var selected = GetSelectedRows(PairingsGrid);
            if (selected.Count == 0)
            {
                PopupWindow message = new PopupWindow(SoldeVan.BL.Helper.Lang(6139), SoldeVan.BL.Helper.Lang(48340), InfoStatus.Info);

                message.ShowDialog();
                return;

            }

            if (MessageBox.Show(string.Format(SoldeVan.BL.Helper.Lang(49171), selected.Count), SoldeVan.BL.Helper.Lang(49282), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }

            // Rows are deleted with one EslestirmeSil call each, on the UI thread, while the
            // button is disabled.
            DeleteSelectedButton.IsEnabled = false;
            foreach (var item in selected)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            DeleteSelectedButton.IsEnabled = true;

            // The list is reloaded only when no load is already running.
            if (!workerBindEslestirme.IsBusy)
            {
                workerBindEslestirme.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Header checkbox handler: sets every grid item's IsChecked to the header's state.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox parent = sender as CheckBox;
            if (parent == null)
                return;

            foreach (BLEslestirme item in PairingsGrid.Items)
            {
                item.IsChecked = parent.IsChecked.Value;
            }
            // Refresh redraws the rows so their checkboxes show the flags just set on the items.
            PairingsGrid.Items.Refresh();

        }


        /// <summary>
        /// Copies the row checkbox state into its bound item. GetSelectedRows reads that flag when
        /// it cannot count the row's checkbox.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chb = sender as CheckBox;
            var ent = (sender as FrameworkElement).DataContext as BLEslestirme;
            ent.IsChecked = chb.IsChecked.Value;
        }

        /// <summary>
        /// Opens the pairing options window for this row, without blocking.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            var row = (sender as FrameworkElement).DataContext as BLEslestirme;
            EslestirmeSecenekWindow window = new EslestirmeSecenekWindow(row.Tip, row);
            window.Show();
        }

        /// <summary>
        /// Shows the category pairing editor for this row's type inside the main window.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            var row = (sender as FrameworkElement).DataContext as BLEslestirme;
            KategoriEslestirWindow window = new KategoriEslestirWindow(row.Tip, row);
            MainWindow.main.LoadContent(window);

        }
        #endregion
        #region OmniChannel Özellikleri
        /// <summary>
        /// A null row opens the same editor for a new AmazonDE pairing.
        /// </summary>
        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            KategoriEslestirWindow window = new KategoriEslestirWindow(EntegrasyonTipi.AmazonDE, null);
            MainWindow.main.LoadContent(window);
        }
        /// <summary>
        /// Walks every item by index. A row counts when its generated imgCheckbox is ticked or,
        /// failing that, when its item's IsChecked is true. A set flag therefore counts even when
        /// the box is unticked or not found. If nothing counts, the grid's highlighted rows are
        /// used; for example, no ticks and two highlighted rows give those two items.
        /// </summary>
        private List<BLEslestirme> GetSelectedRows(DataGrid dgBekleyenSiparisler)
        {
            List<BLEslestirme> list = new List<BLEslestirme>();
            for (int i = 0; i < dgBekleyenSiparisler.Items.Count; i++)
            {
                var checkBox = Statik.FindChild<CheckBox>((DataGridRow)dgBekleyenSiparisler.ItemContainerGenerator.ContainerFromIndex(i), "imgCheckbox");
                if (checkBox != null && checkBox.IsChecked == true)
                {
                    var item = dgBekleyenSiparisler.Items[i] as BLEslestirme;
                    list.Add(item);
                }
                else
                {
                    var item = dgBekleyenSiparisler.Items[i] as BLEslestirme;
                    if (item.IsChecked)
                    {
                        list.Add(item);
                    }
                }
            }
            if (list.Count == 0)
            {
                list = dgBekleyenSiparisler.SelectedItems.Cast<BLEslestirme>().ToList();
            }
            return list;
        }
        /// <summary>
        /// Builds a product filter from the selected rows' CalderelKategoriID values and the form
        /// fields, then hands it to the shared OmniProductStockPriceWorker. If
        /// Helper.StokFiyatCheck returns true, it stops before anything is built.
        /// </summary>
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {

            List<int> kategoriIds = GetSelectedRows(PairingsGrid).Select(p => p.CalderelKategoriID).ToList();

            var backgrounds = BackgroundWorkers.GetInstense();
            if (Helper.StokFiyatCheck(StockCodeTextBox.Text, backgrounds.amznDEAutoProductWorker, kategoriIds))
            {
                return;
            }

            // If the shared worker is already running, the click does nothing. The button and its
            // caption from before the change go into the model; this method restores the caption
            // only when a stock box holds no whole number.
            if (!backgrounds.OmniProductStockPriceWorker.IsBusy)
            {
                workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();
                model.IsButton = StockPriceTransferButton;
                model.IsButtonBeforeText = StockPriceTransferButton.Content.ToString();
                StockPriceTransferButton.Content = SoldeVan.BL.Helper.Lang(49179);
                int? stokAdetBaslangic = null, stokAdetBitis = null;
                int sayi;
                if (!string.IsNullOrEmpty(StockMinTextBox.Text))
                {
                    // Text that is not a whole number within Int32 restores the caption and stops
                    // the transfer.
                    if (!int.TryParse(StockMinTextBox.Text.Trim(), out sayi))
                    {
                        StockPriceTransferButton.Content = model.IsButtonBeforeText;
                        return;
                    }
                    stokAdetBaslangic = sayi;
                }
                if (!string.IsNullOrEmpty(StockMaxTextBox.Text))
                {
                    if (!int.TryParse(StockMaxTextBox.Text.Trim(), out sayi))
                    {
                        StockPriceTransferButton.Content = model.IsButtonBeforeText;
                        return;
                    }
                    stokAdetBitis = sayi;
                }

                // Date bounds are set only for pickers that have a date; the others keep the
                // filter's defaults.
                EslestirmeFiltreModel filtre = new EslestirmeFiltreModel();
                if (AddDateStartPicker.SelectedDate.HasValue)
                {
                    filtre.EklemeTarihBaslangic = AddDateStartPicker.SelectedDate.Value;
                }
                if (AddDateEndPicker.SelectedDate.HasValue)
                {
                    filtre.EklemeTarihBitis = AddDateEndPicker.SelectedDate.Value;
                }
                if (UpdateDateStartPicker.SelectedDate.HasValue)
                {
                    filtre.GuncellemeTarihBaslangic = UpdateDateStartPicker.SelectedDate.Value;
                }
                if (UpdateDateEndPicker.SelectedDate.HasValue)
                {
                    filtre.GuncellemeTarihBitis = UpdateDateEndPicker.SelectedDate.Value;
                }
                filtre.UrunkartKategoriId = kategoriIds;
                filtre.ToplamStokAdediBaslangic = stokAdetBaslangic;
                filtre.ToplamStokAdediBitis = stokAdetBitis;
                if (!string.IsNullOrEmpty(StockCodeTextBox.Text.Trim()))
                {
                    // Comma-separated codes are trimmed and blanks dropped: "A1, ,B2 " gives A1
                    // and B2.
                    filtre.StokKoduList = StockCodeTextBox.Text.Split(',').Where(p => !string.IsNullOrEmpty(p.Trim())).Select(p => p.Trim()).ToList();
                }
                // An empty brand box gives -1. The clear button writes "0", so a cleared brand
                // reaches the filter as 0. Non-numeric text makes Convert.ToInt32 throw a
                // FormatException.
                filtre.MarkaID = !string.IsNullOrEmpty(BrandIdTextBox.Text.Trim()) ? Convert.ToInt32(BrandIdTextBox.Text.Trim()) : -1;
                // The button is disabled here and not re-enabled in this class; the model carries
                // the button reference to the worker.
                StockPriceTransferButton.IsEnabled = false;

                model.UrunFiltre = filtre;
                model.Platform = EntegrasyonTipi.AmazonDE;
                backgrounds.OmniProductStockPriceWorker.RunWorkerAsync(model);
            }
        }
        /// <summary>
        /// Starts a full reload with no search text, ignoring the search box. If a load is running,
        /// no new load starts, but that load's completion still re-enables the button.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            RefreshCategoriesButton.IsEnabled = false;
            if (!workerBindEslestirme.IsBusy)
            {
                workerBindEslestirme.RunWorkerAsync();
            }
        }

        #endregion
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {

            PopupWindow message = new PopupWindow(SoldeVan.BL.Helper.Lang(48328), SoldeVan.BL.Helper.Lang(49247), InfoStatus.Info);

            message.ShowDialog();
            return;

        }

        /// <summary>
        /// Opens the Amazon transfer window for this row as a non-blocking window.
        /// </summary>
        private void AmazonAktar_Click(object sender, RoutedEventArgs e)
        {

            var row = (sender as FrameworkElement).DataContext as BLEslestirme;
            AmazonAktarimWindow window = new AmazonAktarimWindow(row, EntegrasyonTipi.AmazonDE);
            window.Show();
        }

        /// <summary>
        /// Reloads the brand list on each click and waits for the modal search window. Only a
        /// selected brand with a positive ID fills the brand box and shows its Tanim and the clear
        /// button; otherwise the fields keep their earlier values.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            markalar = Statik.GetMarkalar();
            MarkaAraWindow window = new MarkaAraWindow(markalar);
            window.ShowDialog();
            if (window.SeciliMarka.ID > 0)
            {
                BrandIdTextBox.Text = window.SeciliMarka.ID.ToString();
                BrandLabel.Visibility = Visibility.Visible;
                BrandLabel.Content = window.SeciliMarka.Tanim.ToString();
                ClearBrandButton.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Resets the brand to "0" and hides its label and clear button.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            BrandIdTextBox.Text = "0";
            BrandLabel.Visibility = Visibility.Collapsed;
            ClearBrandButton.Visibility = Visibility.Collapsed;

        }

        /// <summary>
        /// Runs on every key release, including keys that do not change the text, so such keys also
        /// start or queue a load.
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {

            var textbox = (TextBox)sender;

            // A keystroke that arrives while a load is running is kept and loaded once that load
            // finishes.
            if (sonarama == "")
            {
                if (!workerBindEslestirme.IsBusy)
                {
                    workerBindEslestirme.RunWorkerAsync(textbox.Text);
                }
                else
                {
                    bekleyenArama = textbox.Text;
                }
            }
            else if (sonarama != textbox.Text)
            {
                if (!workerBindEslestirme.IsBusy)
                {
                    workerBindEslestirme.RunWorkerAsync(textbox.Text);
                }
                else
                {
                    bekleyenArama = textbox.Text;
                }
            }


        }
    }
}
