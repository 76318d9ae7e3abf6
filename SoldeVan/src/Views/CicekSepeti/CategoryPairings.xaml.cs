/*
 * Runs the screen that lists CicekSepeti category pairings and sends the products in the chosen
 * pairings to the marketplace. A private BackgroundWorker loads the pairing list, either in full
 * or filtered by typed search text, and fills the grid. Delete, refresh and both transfer actions
 * start that load again. Product transfer and stock/price transfer run on workers held by the
 * shared BackgroundWorkers instance, so other screens can keep them busy. Both transfers read the
 * same filter controls (stock range, dates, stock codes, brand) and take their rows from
 * GetCheckedRows. The completion handler of the shared product worker is attached only while this
 * control is loaded.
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

namespace SoldeVan.Views.CicekSepeti
{
    public partial class CategoryPairings
    {
        /// <summary>
        /// Loads the pairing list off the UI thread. Its argument is the search text, or none for
        /// an unfiltered load. Only one run can be active at a time, so every caller checks IsBusy
        /// first or queues the text in bekleyenArama.
        /// </summary>
        private readonly BackgroundWorker wokerBindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Shared instance, so IsBusy on its workers also reflects transfers started from other
        /// screens.
        /// </summary>
        private BackgroundWorkers bgTicRunner = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Refilled from Statik.GetMarkalar on each brand button click and handed to the brand
        /// search window.
        /// </summary>
        private List<CalderelMarka> lCalderelMarka = new List<CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();
            // Subscribes to a shared worker's completion; the handler is detached when this control
            // unloads and attached again when it loads.
            bgTicRunner.csWorker.RunWorkerCompleted += OmniWorker_RunWorkerCompleted;
            // The handler is removed before it is added, so a load that follows the constructor's
            // subscription, or a reload after Unloaded, leaves exactly one subscription.
            Loaded += (s, e) =>
            {
                bgTicRunner.csWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;
                bgTicRunner.csWorker.RunWorkerCompleted += OmniWorker_RunWorkerCompleted;
                // Reflects transfers that started or finished while this control was unloaded.
                btnUrunAktar.IsEnabled = !bgTicRunner.csWorker.IsBusy;
            };
            Unloaded += (s, e) => bgTicRunner.csWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;
            wokerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            wokerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The first load has no argument, so DoWork searches with empty text.
            wokerBindEslestirme.RunWorkerAsync();


            // A product transfer started elsewhere may still be running, so the transfer button
            // starts disabled and the status bar says why.
            if (bgTicRunner.csWorker.IsBusy)
            {
                btnUrunAktar.IsEnabled = false;
                MainWindow.main.SetStatusBarText(Statik.Dil[tlKey.C218Mesaj_50]);
            }
            // Same for the stock/price worker: the button shows the in-progress label and stays
            // disabled.
            if (bgTicRunner.OmniProductStockPriceWorker.IsBusy)
            {
                btnStokFiyatAktar.Content = Statik.Dil[tlKey.C218Mesaj_51];
                btnStokFiyatAktar.IsEnabled = false;
            }
        }
        /// <summary>
        /// Static, so it is shared by every instance of this screen. TanimAra_KeyUp compares it
        /// with the search box text.
        /// </summary>
        static string sonarama = "";
        /// <summary>
        /// Newest search text typed while a load was running; null means nothing is waiting. A
        /// later key release overwrites it, so only the last text is searched.
        /// </summary>
        string bekleyenArama = null;
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the refresh button that KategoriListesiYenileClick disabled, even when
            // the load failed.
            btnListeyiAktar.IsEnabled = true;
            // Runs on the UI thread, so the grid can be set here. The list replaces the previous
            // one, which clears all check marks. e.Result is read only when DoWork did not throw.
            if (e.Error == null)
                dataGrid.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.SetStatusBarText("");
            // The field is cleared before the queued search starts, so that search is not queued
            // again when it completes.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                wokerBindEslestirme.RunWorkerAsync(arama);
            }
        }


        /// <summary>
        /// Runs on the worker thread. The result is handed back through e.Result instead of
        /// touching the grid here.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.SetStatusBarText(Statik.Dil[tlKey.C218Mesaj_20]);
            // With no argument, as in the first load and the refreshes, the search text is empty.
            string arama = e.Argument == null ? "" : e.Argument.ToString();
            // Only the search text varies; the integration type and the other arguments are fixed
            // for this screen.
            var data = DBIslemleri.EslestirmeSec(EntegrasyonTipi.CicekSepeti, 0, arama, 0, "", 0);
            e.Result = data;
        }
        /// <summary>
        /// Deletes the chosen pairings after a confirmation, then reloads the list.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            var models = GetCheckedRows(dataGrid);
            
            if (models.Count == 0)
            {
                new PopupWindow("Uyarı", "Seçili kategori yok ", InfoStatus.Info).ShowDialog();
                return;
            }
            if (MessageBox.Show($"Seçilen {models.Count} kategori eşleştirmesini silmek istediğinize eminmisiniz.", "Kategori Eşleştirme", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }
            btnSecilenleriSil.IsEnabled = false;
            // Deletions run one by one on the UI thread, so the screen waits until all are done.
            models.ForEach(r => DBIslemleri.EslestirmeSil(r));
            btnSecilenleriSil.IsEnabled = true;
            // If a load is already running, no second load is started.
            if (!wokerBindEslestirme.IsBusy)
            {
                wokerBindEslestirme.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Header checkbox: writes its state into every item the grid currently shows, including
        /// rows that have no generated container.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var chkBox = sender as CheckBox;

            if (chkBox == null)
                return;

            foreach (var item in dataGrid.Items)
                (item as BLEslestirme).IsChecked = chkBox.IsChecked.Value ? true : false;

            // Refresh makes the row checkboxes show the new IsChecked values.
            dataGrid.Items.Refresh();
        }
        /// <summary>
        /// Copies a row checkbox into its bound item, so GetCheckedRows can still find the row
        /// after its container is recycled.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var chkBox = sender as CheckBox;

            if (chkBox == null)
                return;

            BLEslestirme git = (sender as FrameworkElement).DataContext as BLEslestirme;
            git.IsChecked = chkBox.IsChecked.Value ? true : false;
        }

        /// <summary>
        /// Opens the options window for this row without blocking the screen.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme item = (sender as FrameworkElement).DataContext as BLEslestirme;
            EslestirmeSecenekWindow win = new EslestirmeSecenekWindow(item.Tip, item);
            win.Show();
        }
        /// <summary>
        /// Sends one row's products. The button is disabled and relabelled before the call.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = Statik.Dil[tlKey.C218Mesaj_21];
            BLEslestirme item = (sender as FrameworkElement).DataContext as BLEslestirme;
            List<BLEslestirme> lst = new List<BLEslestirme>();
            lst.Add(item);
            PazaryeriUrunEslestirmeWorker(lst);
            // If the call started the shared worker, the button keeps its disabled state and
            // waiting label. If validation stopped the call, or the worker was already busy, the
            // old label and state come back.
            if (!bgTicRunner.csWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }
        /// <summary>
        /// Builds a product filter from the screen's controls and the given pairings, then starts
        /// the shared product worker with it. Nothing starts if that worker is already busy.
        /// </summary>
        void PazaryeriUrunEslestirmeWorker(List<BLEslestirme> urnList)
        {
            BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
            var entegrasyonTipi = urnList.FirstOrDefault().Tip;
            // They stay null when their box is empty.
            int? stokAdetBas = null;
            int? stokAdetBit = null;
            EslestirmeUrunFiltreModel model = new EslestirmeUrunFiltreModel();
            model.EslesenKategori = urnList;
            if (!backgroundWorkers.csWorker.IsBusy)
            {
                // Text that is not a whole number, such as a typed "abc", ends the click with a
                // message.
                int stokSayi;
                if (!string.IsNullOrEmpty(txtSatokAdediBaslangic.Text))
                {
                    if (!int.TryParse(txtSatokAdediBaslangic.Text.Trim(), out stokSayi))
                    {
                        new PopupWindow("Uyarı", "Stok adedi sayı olmalıdır", InfoStatus.Info).ShowDialog();
                        return;
                    }
                    stokAdetBas = stokSayi;
                }

                if (!string.IsNullOrEmpty(txtSatokAdediBitis.Text))
                {
                    if (!int.TryParse(txtSatokAdediBitis.Text.Trim(), out stokSayi))
                    {
                        new PopupWindow("Uyarı", "Stok adedi sayı olmalıdır", InfoStatus.Info).ShowDialog();
                        return;
                    }
                    stokAdetBit = stokSayi;
                }

                // A date bound is set only when a date is picked; otherwise the model keeps its
                // default.
                if (eklemeTarihBaslangic.SelectedDate != null)
                    model.UrunFiltre.EklemeTarihBaslangic = eklemeTarihBaslangic.SelectedDate.Value;

                if (eklemeTarihBitis.SelectedDate != null)
                    model.UrunFiltre.EklemeTarihBitis = eklemeTarihBitis.SelectedDate.Value;

                if (guncellemeTarihBaslangic.SelectedDate != null)
                    model.UrunFiltre.GuncellemeTarihBaslangic = guncellemeTarihBaslangic.SelectedDate.Value;

                if (guncellemeTarihBitis.SelectedDate != null)
                    model.UrunFiltre.GuncellemeTarihBitis = guncellemeTarihBitis.SelectedDate.Value;

                if (yayinTarihBaslangic.SelectedDate != null)
                    model.UrunFiltre.YayinTarihBaslangic = yayinTarihBaslangic.SelectedDate.Value;

                if (yayinTarihBitis.SelectedDate != null)
                    model.UrunFiltre.YayinTarihBitis = yayinTarihBitis.SelectedDate.Value;

                model.UrunFiltre.ToplamStokAdediBaslangic = stokAdetBas;
                model.UrunFiltre.ToplamStokAdediBitis = stokAdetBit;

                // Comma-separated codes are trimmed and blank entries dropped, so " A1, ,B2 "
                // gives ["A1", "B2"].
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    model.UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',')
                            .Where(s => !string.IsNullOrEmpty(s.Trim()))
                            .Select(s => s.Trim()).ToList();

                // An empty brand box sends -1; a filled one such as "12" sends 12.
                model.UrunFiltre.MarkaID = Convert.ToInt32(!string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1);


                // Stays disabled until OmniWorker_RunWorkerCompleted turns it back on.
                btnUrunAktar.IsEnabled = false;
                // Completion comes back to OmniWorker_RunWorkerCompleted through the subscription
                // set up on load.
                backgroundWorkers.csWorker.RunWorkerAsync(model);
            }
            else
            {
                var popUyarı = new PopupWindow(Statik.Dil[tlKey.C218Mesaj_52], Statik.Dil[tlKey.C218Mesaj_23], InfoStatus.Info);
                popUyarı.ShowDialog();
            }
        }

        /// <summary>
        /// Runs when the shared product worker finishes, including runs started from another screen
        /// while this one is loaded.
        /// </summary>
        private void OmniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnUrunAktar.IsEnabled = true;

            // Reloads the list unless a load is already running.
            if (!wokerBindEslestirme.IsBusy)
            {
                wokerBindEslestirme.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Opens the pairing editor for this row in the main window's content area.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme item = (sender as FrameworkElement).DataContext as BLEslestirme;
            KategoriEslestirWindow win = new KategoriEslestirWindow(item.Tip, item);
            MainWindow.main.LoadContent(win);
        }
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // A blank stock code is refused only for user names ending in "tortedex". Other users
            // may transfer every product in the checked categories.
            if (string.IsNullOrEmpty(txtStokKodu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("tortedex"))
                {
                    var popUyarı = new PopupWindow("Uyarı", Statik.Dil[tlKey.C218Mesaj_53], InfoStatus.Info);
                    popUyarı.ShowDialog();
                    return;
                }
            }

            // Transfers need at least one checked or selected row.
            var models = GetCheckedRows(dataGrid);
            if (models.Count == 0)
            {
                var popUyarı = new PopupWindow("Uyarı", Statik.Dil[tlKey.C218Mesaj_54], InfoStatus.Info);
                popUyarı.ShowDialog();
                return;
            }

            PazaryeriUrunEslestirmeWorker(models);
        }

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // Passing null opens the editor for a new pairing.
            KategoriEslestirWindow win = new KategoriEslestirWindow(EntegrasyonTipi.CicekSepeti, null);
            MainWindow.main.LoadContent(win);
        }
        /// <summary>
        /// Walks the grid in order. A row counts when its generated checkbox is checked, or
        /// otherwise when its item's IsChecked is true; this covers rows whose container is null.
        /// If nothing counts, the highlighted rows are used instead. Example: three rows, none
        /// checked, two highlighted, gives those two.
        /// </summary>
        private List<BLEslestirme> GetCheckedRows(DataGrid grd)
        {
            List<BLEslestirme> selectedItems = new List<BLEslestirme>();

            for (int i = 0; i < grd.Items.Count; i++)
            {

                CheckBox chk = Statik.FindChild<CheckBox>(grd.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "chbEslestir");

                if (chk != null && chk.IsChecked == true)
                {
                    BLEslestirme itam = grd.Items[i] as BLEslestirme;
                    selectedItems.Add(itam);
                }
                else
                {
                    BLEslestirme itam = grd.Items[i] as BLEslestirme;
                    if (itam.IsChecked)
                        selectedItems.Add(itam);
                }
            }
            if (selectedItems.Count == 0)
                selectedItems = grd.SelectedItems.Cast<BLEslestirme>().ToList();

            return selectedItems;
        }

        /// <summary>
        /// Starts the stock/price transfer for the chosen rows' category IDs. If
        /// Helper.StokFiyatCheck returns true, the click stops there. If the worker is busy,
        /// nothing happens and no message is shown.
        /// </summary>
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            var models = GetCheckedRows(dataGrid);
            List<int> dbUrukartId = models.Select(r => r.CalderelKategoriID).ToList();
            BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
            if (Helper.StokFiyatCheck(txtStokKodu.Text, backgroundWorkers.csAutoProductWorker, dbUrukartId))
                return;

            if (!backgroundWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                workerOmniProductStockPriceModel WParameter = new workerOmniProductStockPriceModel();
                // The worker receives the button and its old label.
                WParameter.IsButton = btnStokFiyatAktar;
                WParameter.IsButtonBeforeText = btnStokFiyatAktar.Content.ToString();
                // The label changes before validation, so each failed check below puts the old
                // label back.
                btnStokFiyatAktar.Content = Statik.Dil[tlKey.C218Mesaj_51];

                int? stokAdetBas = null;
                int? stokAdetBit = null;
                int stokSayi;
                if (!string.IsNullOrEmpty(txtSatokAdediBaslangic.Text))
                {
                    if (!int.TryParse(txtSatokAdediBaslangic.Text.Trim(), out stokSayi))
                    {
                        btnStokFiyatAktar.Content = WParameter.IsButtonBeforeText;
                        new PopupWindow("Uyarı", "Stok adedi sayı olmalıdır", InfoStatus.Info).ShowDialog();
                        return;
                    }
                    stokAdetBas = stokSayi;
                }

                if (!string.IsNullOrEmpty(txtSatokAdediBitis.Text))
                {
                    if (!int.TryParse(txtSatokAdediBitis.Text.Trim(), out stokSayi))
                    {
                        btnStokFiyatAktar.Content = WParameter.IsButtonBeforeText;
                        new PopupWindow("Uyarı", "Stok adedi sayı olmalıdır", InfoStatus.Info).ShowDialog();
                        return;
                    }
                    stokAdetBit = stokSayi;
                }

                EslestirmeFiltreModel model = new EslestirmeFiltreModel();
                if (eklemeTarihBaslangic.SelectedDate != null)
                    model.EklemeTarihBaslangic = eklemeTarihBaslangic.SelectedDate.Value;

                if (eklemeTarihBitis.SelectedDate != null)
                    model.EklemeTarihBitis = eklemeTarihBitis.SelectedDate.Value;

                if (guncellemeTarihBaslangic.SelectedDate != null)
                    model.GuncellemeTarihBaslangic = guncellemeTarihBaslangic.SelectedDate.Value;

                if (guncellemeTarihBitis.SelectedDate != null)
                    model.GuncellemeTarihBitis = guncellemeTarihBitis.SelectedDate.Value;

                model.UrunkartKategoriId = dbUrukartId;
                model.ToplamStokAdediBaslangic = stokAdetBas;
                model.ToplamStokAdediBitis = stokAdetBit;

                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    model.StokKoduList = txtStokKodu.Text.Split(',')
                            .Where(s => !string.IsNullOrEmpty(s.Trim()))
                            .Select(s => s.Trim()).ToList();

                // Same brand rule as the product transfer: empty gives -1.
                model.MarkaID = Convert.ToInt32(!string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1);

                // Disabled only after every check has passed.
                btnStokFiyatAktar.IsEnabled = false;
                WParameter.UrunFiltre = model;
                WParameter.Platform = EntegrasyonTipi.CicekSepeti;
                backgroundWorkers.OmniProductStockPriceWorker.RunWorkerAsync(WParameter);
            }
        }
        /// <summary>
        /// Disabled here and re-enabled when a load completes, including a load that was already
        /// running when clicked.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnListeyiAktar.IsEnabled = false;
            if (!wokerBindEslestirme.IsBusy)
            {
                wokerBindEslestirme.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Starts a search on every key release. Text typed while a search is running is kept and
        /// searched when that search ends.
        /// </summary>
        private void TanimAra_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // While sonarama is empty, every key release passes this check.
            if (sonarama == "" || sonarama != txt.Text)
            {
                if (!wokerBindEslestirme.IsBusy)
                {
                    wokerBindEslestirme.RunWorkerAsync(txt.Text);
                }
                else
                {
                    // Searched by WorkerBindEslestirme_RunWorkerCompleted once the current load
                    // ends.
                    bekleyenArama = txt.Text;
                }
            }
        }
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            var popUyarı = new PopupWindow(Statik.Dil[tlKey.C218Mesaj_44], Statik.Dil[tlKey.C218Mesaj_55], InfoStatus.Info);
            popUyarı.ShowDialog();
        }

        /// <summary>
        /// Opens the brand search window as a modal dialog over a freshly loaded brand list.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            lCalderelMarka = Statik.GetMarkalar();
            MarkaAraWindow markaAraWindow = new MarkaAraWindow(lCalderelMarka);
            markaAraWindow.ShowDialog();
            // An ID above zero means a brand was picked. Its ID goes into txtMarkaID, which both
            // transfers read.
            if (markaAraWindow.SeciliMarka.ID > 0)
            {
                txtMarkaID.Text = markaAraWindow.SeciliMarka.ID.ToString();
                lblMarkaAdi.Visibility = Visibility.Visible;
                lblMarkaAdi.Content = markaAraWindow.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Emptying txtMarkaID makes both transfers send -1. The label keeps its text but is
        /// hidden.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            txtMarkaID.Text = "";
            lblMarkaAdi.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
