/*
 * Shows the Pazarama category pairings in a grid and starts product and stock/price transfers for
 * the chosen pairings. The list is loaded on a private BackgroundWorker that calls
 * DBIslemleri.EslestirmeSec with an optional search text. That worker's completion fills the grid
 * and then runs any search typed meanwhile. Transfers run on workers from the BackgroundWorkers
 * singleton, which keep running after the screen closes, so the screen reads their IsBusy state to
 * set its buttons and reloads the list when a product transfer completes. Both transfer paths
 * build their filter from the same date pickers, stock range boxes, comma-separated stock codes
 * and brand ID box.
 */
namespace SoldeVan.Views.Pazarama {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using MarketPlace.Model;
    using SoldeVan.BL;
    using SoldeVan.Views.Shared;
    
    
    /// <summary>
    /// CategoryPairings
    /// </summary>
    public partial class CategoryPairings : UserControl {
        
        /// <summary>
        /// Loads the pairing list off the UI thread, either with no argument for a full list or
        /// with search text. Outside the constructor and its own completion handler, callers check
        /// IsBusy first, because RunWorkerAsync on a busy BackgroundWorker throws
        /// InvalidOperationException.
        /// </summary>
        private BackgroundWorker workerBindEslestirme = new BackgroundWorker();
        
        /// <summary>
        /// Singleton holding the long-lived transfer workers; the stock/price handler fetches the
        /// same instance again.
        /// </summary>
        private BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
        
        /// <summary>
        /// Brand list fetched again each time the brand picker opens, then handed to the picker
        /// window.
        /// </summary>
        private List<CalderelMarka> markalar = new List<CalderelMarka>();
        
        /// <summary>
        /// Last search text sent to the loader. Being static, it is shared by every instance of
        /// this screen and keeps its value after the screen is closed.
        /// </summary>
        private static string sonarama = "";
        /// <summary>
        /// Search text typed while a load was running; null means nothing is waiting, and only the
        /// newest text is kept.
        /// </summary>
        private string bekleyenArama = null;
        
        /// <summary>
        /// Wires up the loader and starts the first unfiltered load at once. It then sets the
        /// transfer buttons from the shared workers' state, because a transfer started from an
        /// earlier instance of this screen may still be running.
        /// </summary>
        public CategoryPairings() {
            this.InitializeComponent();
            // The shared worker outlives this screen, so its handler is attached while the screen
            // is loaded and detached when it is unloaded.
            Loaded += (s, a) => {
                // Removing before adding keeps a single subscription when Loaded fires again for
                // the same instance, so one completed transfer does not trigger two reloads.
                backgroundWorkers.pazaramaWorker.RunWorkerCompleted -= PazaramaWorker_RunWorkerCompleted;
                backgroundWorkers.pazaramaWorker.RunWorkerCompleted += PazaramaWorker_RunWorkerCompleted;
                // Set again on every load, since a transfer may have finished while the screen was
                // unloaded and its completion handler was detached.
                btnSelectedProductMove.IsEnabled = !backgroundWorkers.pazaramaWorker.IsBusy;
            };
            Unloaded += (s, a) => backgroundWorkers.pazaramaWorker.RunWorkerCompleted -= PazaramaWorker_RunWorkerCompleted;
            workerBindEslestirme.DoWork += new DoWorkEventHandler(WorkerBindEslestirme_DoWork);
            workerBindEslestirme.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerBindEslestirme_RunWorkerCompleted);
            // Runs with no argument, so DoWork searches with an empty string and the full list is
            // shown.
            workerBindEslestirme.RunWorkerAsync();
            if (backgroundWorkers.pazaramaWorker.IsBusy) {
                btnSelectedProductMove.IsEnabled = false;
                MainWindow.main.SetStatus("Pazarama ürün aktarımı devam ediyor...");
            }
            // The stock/price button and its text are handed to the worker model when a run
            // starts, so here the screen only reflects a run already in progress.
            if (backgroundWorkers.OmniProductStockPriceWorker.IsBusy) {
                btnSelectedProductStokPriceMove.Content = "Aktarılıyor...";
                btnSelectedProductStokPriceMove.IsEnabled = false;
            }
        }
        
        /// <summary>
        /// Runs on the UI thread after each load: it re-enables refresh, shows the result and
        /// clears the status, then starts the newest waiting search, if any.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            btnRefreshCategoryList.IsEnabled = true;
            // Replaces the whole list, so IsChecked marks made before the reload are lost.
            // e.Result is read only when the load did not fail; a failed load leaves the list.
            if (e.Error == null) {
                listKategoriler.ItemsSource = (List<BLEslestirme>)e.Result;
            }
            MainWindow.main.SetStatus("");
            if (bekleyenArama != null) {
                string arama = bekleyenArama;
                bekleyenArama = null;
                // Recorded as the last search before starting, so a later key up with the same
                // text does not start it again.
                sonarama = arama;
                workerBindEslestirme.RunWorkerAsync(arama);
            }
        }
        
        /// <summary>
        /// A null argument becomes an empty search, and the other arguments to EslestirmeSec are
        /// the same for every load. An exception thrown here reaches the completion handler as
        /// e.Error.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e) {
            MainWindow.main.SetStatus("Pazarama kategori eşleştirmeleri yükleniyor...");
            string arama = e.Argument == null ? "" : e.Argument.ToString();
            List<BLEslestirme> eslestirmeler = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Pazarama, 0, arama, 0, "", 0);
            e.Result = eslestirmeler;
        }
        
        /// <summary>
        /// Asks for confirmation with the count shown, so three rows give "3 adet eşleştirme
        /// silinecek". It then deletes each pairing one at a time on the UI thread and reloads the
        /// full list if no load is running.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e) {
            List<BLEslestirme> seciliEslestirmeler = GetSeciliEslestirmeler(listKategoriler);
            // GetSeciliEslestirmeler falls back on highlighted rows, so this warning appears only
            // when nothing is checked and no row is highlighted.
            if (seciliEslestirmeler.Count == 0) {
                new PopupWindow("Uyarı", "Lütfen silinecek kayıtları seçiniz.", InfoStatus.Info).ShowDialog();
                return;
            }
            if (MessageBox.Show(string.Format("{0} adet eşleştirme silinecek. Emin misiniz?", seciliEslestirmeler.Count), "Onay", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) {
                return;
            }
            btnRemoveSelected.IsEnabled = false;
            foreach (BLEslestirme eslestirme in seciliEslestirmeler) {
                DBIslemleri.EslestirmeSil(eslestirme);
            }
            btnRemoveSelected.IsEnabled = true;
            if (!workerBindEslestirme.IsBusy) {
                workerBindEslestirme.RunWorkerAsync();
            }
        }
        
        /// <summary>
        /// Header checkbox handler: it writes its state to every item's IsChecked, then
        /// Items.Refresh rebuilds the rows so each row checkbox shows the new value.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e) {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox == null) {
                return;
            }
            foreach (BLEslestirme eslestirme in listKategoriler.Items) {
                eslestirme.IsChecked = checkBox.IsChecked.Value;
            }
            listKategoriler.Items.Refresh();
        }
        
        /// <summary>
        /// Keeps the row item's IsChecked in step with its checkbox. GetSeciliEslestirmeler reads
        /// that flag for rows whose checkbox it cannot find.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e) {
            CheckBox checkBox = sender as CheckBox;
            (((FrameworkElement)sender).DataContext as BLEslestirme).IsChecked = checkBox.IsChecked.Value;
        }
        
        /// <summary>
        /// Opens the options window for the clicked row without blocking this screen.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e) {
            BLEslestirme eslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow window = new EslestirmeSecenekWindow(eslestirme.Tip, eslestirme);
            window.Show();
        }
        
        /// <summary>
        /// Per-row transfer: it sends only this row's pairing through UrunAktar, and unlike the
        /// bulk button it needs no selection.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e) {
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Aktarılıyor...";
            BLEslestirme eslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;
            List<BLEslestirme> eslestirmeler = new List<BLEslestirme>();
            eslestirmeler.Add(eslestirme);
            UrunAktar(eslestirmeler);
            // UrunAktar returns at once, so the worker is busy here only when a transfer was
            // started or was already running. In that case the row button keeps its transfer text;
            // otherwise its earlier content comes back.
            if (!backgroundWorkers.pazaramaWorker.IsBusy) {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }
        
        /// <summary>
        /// Builds an EslestirmeUrunFiltreModel from the screen's filter controls and starts the
        /// shared Pazarama worker with it, or says a transfer is already running. Every check that
        /// can stop it runs before the worker starts, and the method returns without waiting for
        /// the transfer.
        /// </summary>
        private void UrunAktar(List<BLEslestirme> eslestirmeler) {
            // Users whose name ends in one particular domain suffix must enter stock codes; other
            // users may transfer with the field empty.
            if (string.IsNullOrEmpty(txtStokKodu.Text)) {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("@restricted.example")) {
                    new PopupWindow("Uyarı", "Stok kodu girmeden ürün aktarımı yapamazsınız.", InfoStatus.Info).ShowDialog();
                    return;
                }
            }
            int? toplamStokBaslangic = null;
            int? toplamStokBitis = null;
            // The chosen pairings go in EslesenKategori, while the product filters go in the
            // nested UrunFiltre.
            EslestirmeUrunFiltreModel filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori = eslestirmeler;
            if (!backgroundWorkers.pazaramaWorker.IsBusy) {
                if (!string.IsNullOrEmpty(txtToplamStokBaslangic.Text)) {
                    // Text that is not a number or is outside the Int32 range stops the transfer with a
                    // warning.
                    if (!int.TryParse(txtToplamStokBaslangic.Text.Trim(), out int toplamStokBaslangicDegeri)) { new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Info).ShowDialog(); return; }
                    toplamStokBaslangic = toplamStokBaslangicDegeri;
                }
                if (!string.IsNullOrEmpty(txtToplamStokBitis.Text)) {
                    if (!int.TryParse(txtToplamStokBitis.Text.Trim(), out int toplamStokBitisDegeri)) { new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Info).ShowDialog(); return; }
                    toplamStokBitis = toplamStokBitisDegeri;
                }
                // Each date bound is set only when a date is picked; an empty picker leaves that
                // field at whatever the model holds.
                if (dpEklemeStart.SelectedDate.HasValue) {
                    filtre.UrunFiltre.EklemeTarihBaslangic = dpEklemeStart.SelectedDate.Value;
                }
                if (dpEklemeEnd.SelectedDate.HasValue) {
                    filtre.UrunFiltre.EklemeTarihBitis = dpEklemeEnd.SelectedDate.Value;
                }
                if (dpGuncellemeStart.SelectedDate.HasValue) {
                    filtre.UrunFiltre.GuncellemeTarihBaslangic = dpGuncellemeStart.SelectedDate.Value;
                }
                if (dpGuncellemeEnd.SelectedDate.HasValue) {
                    filtre.UrunFiltre.GuncellemeTarihBitis = dpGuncellemeEnd.SelectedDate.Value;
                }
                if (dpYayinTarihBaslangic.SelectedDate.HasValue) {
                    filtre.UrunFiltre.YayinTarihBaslangic = dpYayinTarihBaslangic.SelectedDate.Value;
                }
                if (dpYayinTarihBitis.SelectedDate.HasValue) {
                    filtre.UrunFiltre.YayinTarihBitis = dpYayinTarihBitis.SelectedDate.Value;
                }
                filtre.UrunFiltre.ToplamStokAdediBaslangic = toplamStokBaslangic;
                filtre.UrunFiltre.ToplamStokAdediBitis = toplamStokBitis;
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim())) {
                    // Blank pieces are dropped and each code is trimmed, so " A1, ,B2 " becomes
                    // ["A1", "B2"].
                    filtre.UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }
                // An empty box gives -1, otherwise the box's number. The box is filled by
                // btnMarkaSec_Click and cleared by btnSecimiKaldır_Click.
                filtre.UrunFiltre.MarkaID = !string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1;
                // Re-enabled by PazaramaWorker_RunWorkerCompleted, or on the next Loaded if the
                // screen was unloaded meanwhile.
                btnSelectedProductMove.IsEnabled = false;
                backgroundWorkers.pazaramaWorker.RunWorkerAsync(filtre);
                return;
            }
            new PopupWindow("Bilgi", "Aktarım işlemi devam ediyor, lütfen bekleyiniz.", InfoStatus.Info).ShowDialog();
        }
        
        /// <summary>
        /// Opens the quick product matching window for the clicked row. An exception from building
        /// or showing it appears as an error popup instead of leaving the click handler.
        /// </summary>
        private void PazaramaHizliUrunEsleme_Click(object sender, RoutedEventArgs e) {
            try {
                PazaramaUrunEslestirme window = new PazaramaUrunEslestirme(((FrameworkElement)sender).DataContext as BLEslestirme);
                window.Show();
            } catch (Exception ex) {
                new PopupWindow("Hata", ex.Message, InfoStatus.Error).ShowDialog();
            }
        }
        
        /// <summary>
        /// Enables the button and reloads the list once a transfer ends. The handler is attached
        /// only while the screen is loaded.
        /// </summary>
        private void PazaramaWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            btnSelectedProductMove.IsEnabled = true;
            // Passes no search text, so the list comes back unfiltered even if the search box
            // holds text.
            if (!workerBindEslestirme.IsBusy) {
                workerBindEslestirme.RunWorkerAsync();
            }
        }
        
        /// <summary>
        /// Opens the pairing editor for the clicked row in the main window's content area.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e) {
            BLEslestirme eslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;
            KategoriEslestirWindow window = new KategoriEslestirWindow(eslestirme.Tip, eslestirme);
            MainWindow.main.LoadContent(window);
        }
        
        /// <summary>
        /// Bulk transfer: unlike the per-row button, it requires at least one chosen pairing.
        /// </summary>
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e) {
            List<BLEslestirme> seciliEslestirmeler = GetSeciliEslestirmeler(listKategoriler);
            if (seciliEslestirmeler.Count == 0) {
                new PopupWindow("Uyarı", "Lütfen aktarılacak kayıtları seçiniz.", InfoStatus.Info).ShowDialog();
                return;
            }
            UrunAktar(seciliEslestirmeler);
        }
        
        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e) {
            // With no pairing passed, the editor opens with only the Pazarama type.
            KategoriEslestirWindow window = new KategoriEslestirWindow(EntegrasyonTipi.Pazarama, null);
            MainWindow.main.LoadContent(window);
        }
        
        /// <summary>
        /// Collects the chosen pairings in grid order. A row counts when its row checkbox is found
        /// and checked; if no checkbox is found, the item's IsChecked flag decides instead.
        /// </summary>
        private List<BLEslestirme> GetSeciliEslestirmeler(DataGrid grid) {
            List<BLEslestirme> seciliEslestirmeler = new List<BLEslestirme>();
            for (int i = 0; i < grid.Items.Count; i++) {
                // When no checkbox named chb is found in the row, the item's own IsChecked flag
                // decides.
                CheckBox checkBox = Statik.FindChild<CheckBox>((DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (checkBox != null && checkBox.IsChecked.Value) {
                    seciliEslestirmeler.Add(grid.Items[i] as BLEslestirme);
                    continue;
                }
                BLEslestirme eslestirme = grid.Items[i] as BLEslestirme;
                if (eslestirme.IsChecked) {
                    seciliEslestirmeler.Add(eslestirme);
                }
            }
            // With nothing checked, the highlighted rows are used instead; for example, no checks
            // and two highlighted rows return those two.
            if (seciliEslestirmeler.Count == 0) {
                seciliEslestirmeler = grid.SelectedItems.Cast<BLEslestirme>().ToList();
            }
            return seciliEslestirmeler;
        }
        
        /// <summary>
        /// Starts the shared stock/price worker for the chosen pairings' category IDs. Nothing
        /// starts if Helper.StokFiyatCheck returns true or that worker is already busy, and in the
        /// busy case no message is shown.
        /// </summary>
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e) {
            List<BLEslestirme> seciliEslestirmeler = GetSeciliEslestirmeler(listKategoriler);
            // With nothing chosen this list is empty, and it is still passed to the check and the
            // filter.
            List<int> kategoriIdler = seciliEslestirmeler.Select(x => x.CalderelKategoriID).ToList();
            BackgroundWorkers workers = BackgroundWorkers.GetInstense();
            if (Helper.StokFiyatCheck(txtStokKodu.Text, workers.pazaramaAutoProductWorker, kategoriIdler)) {
                return;
            }
            if (!workers.OmniProductStockPriceWorker.IsBusy) {
                workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();
                // The button and its text from before the run go into the model handed to the
                // worker.
                model.IsButton = btnSelectedProductStokPriceMove;
                model.IsButtonBeforeText = btnSelectedProductStokPriceMove.Content.ToString();
                btnSelectedProductStokPriceMove.Content = "Aktarılıyor...";
                int? toplamStokBaslangic = null;
                int? toplamStokBitis = null;
                if (!string.IsNullOrEmpty(txtToplamStokBaslangic.Text)) {
                    // A bad number puts the saved button text back before the warning, since the
                    // label was already changed above.
                    if (!int.TryParse(txtToplamStokBaslangic.Text.Trim(), out int toplamStokBaslangicDegeri)) { btnSelectedProductStokPriceMove.Content = model.IsButtonBeforeText; new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Info).ShowDialog(); return; }
                    toplamStokBaslangic = toplamStokBaslangicDegeri;
                }
                if (!string.IsNullOrEmpty(txtToplamStokBitis.Text)) {
                    if (!int.TryParse(txtToplamStokBitis.Text.Trim(), out int toplamStokBitisDegeri)) { btnSelectedProductStokPriceMove.Content = model.IsButtonBeforeText; new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Info).ShowDialog(); return; }
                    toplamStokBitis = toplamStokBitisDegeri;
                }
                // Unlike in UrunAktar, this filter holds the category IDs directly and has no
                // publish-date bounds.
                EslestirmeFiltreModel filtre = new EslestirmeFiltreModel();
                if (dpEklemeStart.SelectedDate.HasValue) {
                    filtre.EklemeTarihBaslangic = dpEklemeStart.SelectedDate.Value;
                }
                if (dpEklemeEnd.SelectedDate.HasValue) {
                    filtre.EklemeTarihBitis = dpEklemeEnd.SelectedDate.Value;
                }
                if (dpGuncellemeStart.SelectedDate.HasValue) {
                    filtre.GuncellemeTarihBaslangic = dpGuncellemeStart.SelectedDate.Value;
                }
                if (dpGuncellemeEnd.SelectedDate.HasValue) {
                    filtre.GuncellemeTarihBitis = dpGuncellemeEnd.SelectedDate.Value;
                }
                filtre.UrunkartKategoriId = kategoriIdler;
                filtre.ToplamStokAdediBaslangic = toplamStokBaslangic;
                filtre.ToplamStokAdediBitis = toplamStokBitis;
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim())) {
                    filtre.StokKoduList = txtStokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }
                // Same brand rule as in UrunAktar: an empty box gives -1.
                filtre.MarkaID = !string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1;
                btnSelectedProductStokPriceMove.IsEnabled = false;
                model.UrunFiltre = filtre;
                model.Platform = EntegrasyonTipi.Pazarama;
                workers.OmniProductStockPriceWorker.RunWorkerAsync(model);
            }
        }
        
        /// <summary>
        /// Disables refresh until a load completes. If a load is already running, that load's
        /// completion re-enables the button instead.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e) {
            btnRefreshCategoryList.IsEnabled = false;
            if (!workerBindEslestirme.IsBusy) {
                workerBindEslestirme.RunWorkerAsync();
            }
        }
        
        private void TanimAra_KeyUp(object sender, KeyEventArgs e) {
            TextBox textBox = (TextBox)sender;
            // A search runs only when the text changed. Text typed while a load is running is
            // kept and searched when that load completes.
            if (sonarama == "" || sonarama != textBox.Text) {
                if (!workerBindEslestirme.IsBusy) {
                    sonarama = textBox.Text;
                    workerBindEslestirme.RunWorkerAsync(textBox.Text);
                } else {
                    // Overwrites any earlier waiting text, so typing a, ab and abc during one load
                    // runs a single search for abc.
                    bekleyenArama = textBox.Text;
                }
            }
        }
        
        private void btnHelp_Click(object sender, RoutedEventArgs e) {
            new PopupWindow("Yardım", "Eşleştirilen kategorilerdeki ürünleri filtreleyerek Pazarama'ya aktarabilirsiniz.", InfoStatus.Info).ShowDialog();
        }
        
        /// <summary>
        /// Fetches the brand list again each time and shows the picker modally. Only a picked brand
        /// with an ID above zero fills the brand box, shows its name and reveals the reset button.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e) {
            markalar = Statik.GetMarkalar();
            MarkaAraWindow window = new MarkaAraWindow(markalar);
            window.ShowDialog();
            if (window.SeciliMarka.ID > 0) {
                txtMarkaID.Text = window.SeciliMarka.ID.ToString();
                lblMarkaAdi.Visibility = Visibility.Visible;
                lblMarkaAdi.Content = window.SeciliMarka.Tanim.ToString();
                btnResetCalderelMarka.Visibility = Visibility.Visible;
            }
        }
        
        /// <summary>
        /// Clears the brand box, so the next transfer gets brand ID -1. The name label is hidden
        /// but keeps its text until the next pick replaces it.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e) {
            txtMarkaID.Text = "";
            lblMarkaAdi.Visibility = Visibility.Collapsed;
            btnResetCalderelMarka.Visibility = Visibility.Collapsed;
        }
    }
}
