/*
 * Lists the category pairings of the Maximum integration in a grid and lets the user search,
 * check, delete and edit them, and send their products or their stock and price data to the
 * marketplace. The grid is filled by a private BackgroundWorker: its DoWork queries the database,
 * and its completion handler binds the result and starts any search typed in the meantime. Product
 * and stock/price transfers run on shared workers taken from BackgroundWorkers.GetInstense(), so
 * one may already be running when this screen is built. The transfer completion handler is
 * attached on load and in each transfer request, and detached on unload. GetChechedItems gathers
 * checked pairings from row checkboxes and model flags, falling back to the grid selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using SoldeVan.Views.Shared.UserControls;

namespace SoldeVan.Views.Maximum
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings
    {
        /// <summary>
        /// Private worker that loads the pairing list. Its argument is the search text, or none for
        /// an unfiltered load. Only one load can run at a time, so callers elsewhere check IsBusy
        /// first or queue the text in bekleyenArama.
        /// </summary>
        BackgroundWorker worker = new BackgroundWorker();
        public CategoryPairings()
        {
            InitializeComponent();

             // Handlers are wired before the first RunWorkerAsync so the initial load's completion
             // reaches worker_RunWorkerCompleted. The first load runs without a search argument.
             worker.DoWork += new DoWorkEventHandler(worker_DoWork);
             worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
             worker.RunWorkerAsync();

            // The transfer workers are shared, so a product transfer or stock/price run may
            // already be busy here. The checks below set the buttons and the status label to
            // match.
            var bv = BackgroundWorkers.GetInstense();
            // The transfer worker's completion handler is detached when this screen unloads and
            // attached again when it loads, so a closed screen does not keep answering it.
            Loaded += (s, a) =>
            {
                bv.isBankWorker.RunWorkerCompleted -= maximumMobilWorker_RunWorkerCompleted;
                bv.isBankWorker.RunWorkerCompleted += maximumMobilWorker_RunWorkerCompleted;
                // The worker's state is read again on every load, since a transfer may have
                // started or finished while the screen was not shown.
                btnOmniUrunAktar.IsEnabled = !bv.isBankWorker.IsBusy;
            };
            Unloaded += (s, a) => bv.isBankWorker.RunWorkerCompleted -= maximumMobilWorker_RunWorkerCompleted;
            if (bv.isBankWorker.IsBusy)
            {
                btnOmniUrunAktar.IsEnabled = false;
                Statik.SetDurumLabel("Eşleştirilmiş bütün ürünler pazaryerine aktarılıyor");
            }
            if (bv.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = "Stok/Fiyat Bilgileri Aktarılıyor";
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }


        static string sonarama = "";
        /// <summary>
        /// Search text typed while a load was running. Only the latest such text is kept, and the
        /// completion handler consumes it. Null means nothing is waiting.
        /// </summary>
        string bekleyenArama = null;
        /// <summary>
        /// Runs on the UI thread when a load ends, whether it succeeded or failed, so the refresh
        /// button is re-enabled and the status cleared in both cases.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = true;
            // The result comes back as a list; any other type leaves the grid empty. e.Result is
            // read only when the load did not fail; a failed load leaves the grid as it was.
            if (e.Error == null)
                dgEslestirme.ItemsSource = e.Result as List<BLEslestirme>;
            MainWindow.main.SetStatus("");
            if (bekleyenArama != null)
            {
                // The pending text is cleared before the new load starts, so that load's own
                // completion does not run it a second time. Inside its completion handler the
                // worker is no longer busy, so starting it again here is allowed.
                string arama = bekleyenArama;
                bekleyenArama = null;
                worker.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Runs on a background thread and leaves the grid alone; it only queries the database and
        /// hands the list back through e.Result.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.SetStatus("Eşleştirilen kategoriler listeleniyor..");
            var pazar = EntegrasyonTipi.Maximum;
            var sonId = 0;
            var arama = "";
            // A null argument, as in the initial load, a refresh, or a reload after a delete or
            // transfer, becomes an empty search.
            if (e.Argument != null)
                arama = e.Argument.ToString();
            // Always lists Maximum pairings from the start (last ID 0).
            var eslestirilenlerListesi = DBIslemleri.EslestirmeSec(pazar, sonId, arama);
            e.Result = eslestirilenlerListesi;
        }

        /// <summary>
        /// Deletes the checked pairings one by one on the UI thread after a yes/no confirmation,
        /// then reloads the grid.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            var eslesenKategoriler = GetChechedItems(dgEslestirme);
            if (eslesenKategoriler.Count == 0)
            {
                new PopupWindow("Bilgi", "Lütfen En az Bir Eşleştirme Seçin", InfoStatus.Info).ShowDialog();
                return;
            }

            // The count in the prompt is the number of pairings GetChechedItems collected. When no
            // box is checked, that is the grid selection.
            var sonuc = System.Windows.MessageBox.Show(string.Format("Toplam {0} adet seçili eşleştirme böümü mevcut. Seçili Eşleştirme Bölümlerini Silmek İstiyor musunuz?", eslesenKategoriler.Count), "Eşleştirmeleri Sil", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
            if (sonuc == System.Windows.MessageBoxResult.No)
                return;

            btnSecilenleriSil.IsEnabled = false;
            foreach (var item in eslesenKategoriler)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;
            // The reload starts only if no load is running. A load already in progress is not
            // repeated afterwards.
            if (!worker.IsBusy) worker.RunWorkerAsync();
        }

        /// <summary>
        /// Handler for the header checkbox. It sets the IsChecked flag on every item bound to the
        /// grid, not only the rows on screen, then refreshes the rows so their checkboxes redraw
        /// with the new values.
        /// </summary>
        private void CheckUnCheckAll(object sender, System.Windows.RoutedEventArgs e)
        {
            var c = sender as CheckBox;
            if (c == null)
                return;
            foreach (BLEslestirme eslestirme in dgEslestirme.Items)
            {
                eslestirme.IsChecked = c.IsChecked.Value;
            }
            dgEslestirme.Items.Refresh();
        }

        /// <summary>
        /// Copies a row checkbox's state onto its bound model. GetChechedItems falls back to this
        /// flag for rows where no checked checkbox is found, so the two must stay in step.
        /// </summary>
        private void chb_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            var c = sender as CheckBox;
            var selectedRow = (((CheckBox)sender).DataContext as BLEslestirme);
            selectedRow.IsChecked = c.IsChecked.Value;
        }

        private void SecenekEslestirClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // Opens the options window for the clicked row's pairing without blocking this screen.
            var model = ((System.Windows.FrameworkElement)sender).DataContext as BLEslestirme;
            var window = new EslestirmeSecenekWindow(model.Tip, model);
            window.Show();

        }
        /// <summary>
        /// Transfers the products of the single pairing in the clicked row. The row's button is
        /// disabled and relabelled first, yet ProductTransferQuery may still refuse the request if
        /// a transfer is already running.
        /// </summary>
        private void PazaryerineAktarClick(object sender, System.Windows.RoutedEventArgs e)
        {
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Ürünler Aktarılıyor.";
            var item = ((System.Windows.FrameworkElement)sender).DataContext as BLEslestirme;
            var liste = new List<BLEslestirme>();
            liste.Add(item);
            ProductTransferQuery(liste);
        }

        /// <summary>
        /// Ürünleri Pazaryerine aktar
        /// </summary>
        /// <param name="eslesenKategoriler"></param>
        private void ProductTransferQuery(List<BLEslestirme> eslesenKategoriler)
        {
            // Removing and then adding keeps at most one subscription of this screen's handler,
            // even though Loaded also attaches it.
            var bankWorker = BackgroundWorkers.GetInstense();
            bankWorker.isBankWorker.RunWorkerCompleted -= maximumMobilWorker_RunWorkerCompleted;
            bankWorker.isBankWorker.RunWorkerCompleted += maximumMobilWorker_RunWorkerCompleted;

            // Precondition: the list must hold at least one item, because FirstOrDefault on an
            // empty list yields null and reading Tip would throw. Both callers pass a non-empty
            // list.
            var pazaryeri = eslesenKategoriler.FirstOrDefault().Tip;
            // The stock range stays null here, so the product transfer never filters by total
            // stock.
            int? stokBas = null;
            int? stokSon = null;
            EslestirmeUrunFiltreModel _UrunFiltre = new EslestirmeUrunFiltreModel();
            _UrunFiltre.EslesenKategori = eslesenKategoriler;

            if (!bankWorker.isBankWorker.IsBusy)
            {
                //Ürün Filtreleri
                if (txtEklemeTarihBas.SelectedDate.HasValue)
                    _UrunFiltre.UrunFiltre.EklemeTarihBaslangic = txtEklemeTarihBas.SelectedDate.Value;
                if (txtEklemeTarihSon.SelectedDate.HasValue)
                    _UrunFiltre.UrunFiltre.EklemeTarihBitis = txtEklemeTarihSon.SelectedDate.Value;
                if (txtGuncellemeTarihBas.SelectedDate.HasValue)
                    _UrunFiltre.UrunFiltre.GuncellemeTarihBaslangic = txtGuncellemeTarihBas.SelectedDate.Value;
                if (txtGuncellemeTarihSon.SelectedDate.HasValue)
                    _UrunFiltre.UrunFiltre.GuncellemeTarihBitis = txtGuncellemeTarihSon.SelectedDate.Value;
                if (txtYayinTarihBas.SelectedDate.HasValue)
                    _UrunFiltre.UrunFiltre.YayinTarihBaslangic = txtYayinTarihBas.SelectedDate.Value;
                if (txtYayinTarihSon.SelectedDate.HasValue)
                    _UrunFiltre.UrunFiltre.YayinTarihBitis = txtYayinTarihSon.SelectedDate.Value;
                _UrunFiltre.UrunFiltre.ToplamStokAdediBaslangic = stokBas;
                _UrunFiltre.UrunFiltre.ToplamStokAdediBitis = stokSon;
                // Stock codes are comma-separated, trimmed, with blank pieces dropped, so " A1,
                // ,B2 " gives ["A1","B2"]. Text of spaces only leaves the list unset, while text
                // of commas only yields an empty list.
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    _UrunFiltre.UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',').Where(p => !string.IsNullOrEmpty(p.Trim())).Select(w => w.Trim()).ToList();
                
                // The bulk transfer button stays disabled until
                // maximumMobilWorker_RunWorkerCompleted, or a later Loaded, enables it again.
                btnOmniUrunAktar.IsEnabled = false;
                //Pazaryerine ürünleri aktarma
                bankWorker.isBankWorker.RunWorkerAsync(_UrunFiltre);
            }
            else
            {
                // A request made while a transfer is running is refused with a message, not
                // queued.
                new PopupWindow("Bilgi", "Pazaryerine Ürün Post Etme işlemi zaten devam ediyor. \nÖnce mevcut olanın tamamlanmasını lütfen bekleyin.", InfoStatus.Info).ShowDialog();
            }
        }

        /// <summary>
        /// Shows the outcome of a product transfer, reloads the grid and offers to open the
        /// transfer log for the pairings involved.
        /// </summary>
        void maximumMobilWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            List<UrunAktarimLogModel> logs = new List<UrunAktarimLogModel>();

            btnOmniUrunAktar.IsEnabled = true;
            // A failed transfer is logged and reported by the shared handler on isBankWorker;
            // its result is not read here.
            if (e.Error != null)
            {
                return;
            }
            try
            {
                // A null Result leaves logs null and skips the summary. If the cast throws, or
                // Result itself throws as it does for a cancelled run, logs stays the empty list
                // and the summary reports zero products.
                logs = (List<UrunAktarimLogModel>)e.Result;
            }
            catch (Exception ex)
            {

            }
            if (logs != null)
            {
                try
                {
                    // Example: 8 log rows with 6 successes give "Eşleşen 8 üründen 6 ... 2 ...".
                    // The all-success message needs no failures and at least one success, so an
                    // empty list gets the counted message with 0, 0 and 0.
                    var basarili = logs.Where(w => w.Basarili).Count();
                    var basarisiz = logs.Where(w => w.Basarili == false).Count();
                    var message = basarisiz == 0 && basarili > 0 ?
                        "Eşleştirilen tüm ürünler pazaryerinde başarıyla kaydedildi" :
                        string.Format("Eşleşen {0} üründen {1} adedi alana kaydedilmiş, {2} adedi ise mobil fiyat listesine aktarılamamıştır.", basarili + basarisiz, basarili, basarisiz);

                    if (!worker.IsBusy)
                        worker.RunWorkerAsync();

                    if (System.Windows.MessageBox.Show(message + " \nLog Sayfasına gitmek ister misiniz?", "Bilgi", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Asterisk) == System.Windows.MessageBoxResult.Yes)
                    {
                        // Each log row contributes its EslestirmeID, so the log page receives one
                        // ID per row, repeats included.
                        var p = new ProductTransferLogs(logs.Select(s => s.EslestirmeID).ToList());
                        MainWindow.main.LoadContent(p);
                    }
                }
                catch (Exception ex)
                {
                    // Failures while summarising or navigating are written to the log and not
                    // shown to the user.
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ LogDate = System.DateTime.Now, IsError = true, Code = "PazarYeridenAktarilanUrunlerWin", Message = "", ErrorException = ex, Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Calderel) });
                }
            }
        }


        private void Edit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Opens the pairing editor for the clicked row inside the main window's content area.
            var model = ((System.Windows.FrameworkElement)sender).DataContext as BLEslestirme;

            var window = new KategoriEslestirWindow(model.Tip, model);
            MainWindow.main.LoadContent(window);
        }

        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // When no stock codes are typed, users whose user name ends with that domain may not
            // run a full transfer. Entering stock codes skips this check.
            if (string.IsNullOrEmpty(txtStokKodu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("ornekmagaza.example"))
                {
                    var a = new PopupWindow("Bilgi", "Örnekmağaza tarafından bu işleme izin verilmemektedir.", InfoStatus.Info);
                    a.ShowDialog();
                    return;
                }
            }

            // An empty result here means nothing is checked and nothing is selected, since
            // GetChechedItems falls back to the selection.
            var eslesenKategoriler = GetChechedItems(dgEslestirme);
            if (eslesenKategoriler.Count == 0)
            {
                var a = new PopupWindow("Bilgi", "Hiç bir eşleştirme ayarı seçilmemiş.", InfoStatus.Info);
                a.ShowDialog();
                return;
            }

            ProductTransferQuery(eslesenKategoriler);

        }

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // A null model opens the editor for a new Maximum pairing.
            var window = new KategoriEslestirWindow(EntegrasyonTipi.Maximum, null);
            MainWindow.main.LoadContent(window);
        }

        /// <summary>
        /// Collects the grid's pairings that count as checked, in grid order. For each item it
        /// looks for the checkbox named "cell_ı" in the row's container. When no checked checkbox
        /// is found for a row, the row still counts if its model's IsChecked flag is set.
        /// </summary>
        private List<BLEslestirme> GetChechedItems(DataGrid dg)
        {
            List<BLEslestirme> checkedItems1 = new List<BLEslestirme>();

            int i = 0;
            while (i < dg.Items.Count)
            {
                CheckBox chb = Statik.FindChild<CheckBox>(dg.ItemContainerGenerator.ContainerFromIndex(i) as System.Windows.Controls.DataGridRow, "cell_ı");
                if (chb != null && chb.IsChecked == true)
                {
                    var model = dg.Items[i] as BLEslestirme;
                    checkedItems1.Add(model);
                }
                else
                {
                    var model = dg.Items[i] as BLEslestirme;
                    if (model.IsChecked)
                    {
                        checkedItems1.Add(model);
                    }
                }
                i++;
            }

            // Fallback: with nothing checked, the rows selected in the grid are used instead.
            if (checkedItems1.Count == 0)
                checkedItems1 = dg.SelectedItems.Cast<BLEslestirme>().ToList();

            return checkedItems1;
        }

        /// <summary>
        /// Starts the shared stock/price worker for the checked pairings, filtered by dates, stock
        /// range and stock codes.
        /// </summary>
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            // The filter receives each pairing's CalderelKategoriID, not its pairing ID.
            var seciliEslestirmeIdleri = GetChechedItems(dgEslestirme).Select(s => s.CalderelKategoriID).ToList();

            var backgroundWorkers = BackgroundWorkers.GetInstense();
            // The helper gets the stock code text, the auto-product worker and the IDs. A true
            // result ends the click here and nothing is started.
            var filtrelersorunvar = SoldeVan.BL.Helper.StokFiyatCheck(txtStokKodu.Text, backgroundWorkers.isBankAutoProductWorker, seciliEslestirmeIdleri);
            if (filtrelersorunvar)
            {
                return;
            }
            else
            {
                //Arka Plan Stok İşlemi Çalışmıyorsa
                if (!backgroundWorkers.OmniProductStockPriceWorker.IsBusy)
                {
                    // Reached only when the stock/price worker is idle; when it is busy the click
                    // does nothing. The button and its caption from before the change travel with
                    // the arguments.
                    var args = new workerOmniProductStockPriceModel();
                    args.IsButton = btnOmniStokFiyatAktar;
                    args.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                    btnOmniStokFiyatAktar.Content = "Stok/Fiyat Bilgileri Aktarılıyor";
                    //Filtreleri Doldur
                    int? stokKoduMin = null, stokKoduMax = null;
                    // The range boxes must hold whole numbers; other text puts the caption back
                    // and stops here with a warning.
                    if (!string.IsNullOrEmpty(txtStokKoduMin.Text)) { if (!int.TryParse(txtStokKoduMin.Text.Trim(), out int stokKoduMinDegeri)) { btnOmniStokFiyatAktar.Content = args.IsButtonBeforeText; new PopupWindow("Bilgi", "Stok adedi sayısal olmalıdır.", InfoStatus.Info).ShowDialog(); return; } stokKoduMin = stokKoduMinDegeri; }
                    // Example: " 12 " parses to 12 after trimming, an empty box leaves the bound
                    // null, and "1.5" shows the warning.
                    if (!string.IsNullOrEmpty(txtStokKoduMax.Text)) { if (!int.TryParse(txtStokKoduMax.Text.Trim(), out int stokKoduMaxDegeri)) { btnOmniStokFiyatAktar.Content = args.IsButtonBeforeText; new PopupWindow("Bilgi", "Stok adedi sayısal olmalıdır.", InfoStatus.Info).ShowDialog(); return; } stokKoduMax = stokKoduMaxDegeri; }

                    // Unlike the product transfer, this filter carries no publish date range.
                    EslestirmeFiltreModel _UrunFiltre = new EslestirmeFiltreModel();
                    if (txtEklemeTarihBas.SelectedDate.HasValue)
                        _UrunFiltre.EklemeTarihBaslangic = txtEklemeTarihBas.SelectedDate.Value;
                    if (txtEklemeTarihSon.SelectedDate.HasValue)
                        _UrunFiltre.EklemeTarihBitis = txtEklemeTarihSon.SelectedDate.Value;
                    if (txtGuncellemeTarihBas.SelectedDate.HasValue)
                        _UrunFiltre.GuncellemeTarihBaslangic = txtGuncellemeTarihBas.SelectedDate.Value;
                    if (txtGuncellemeTarihSon.SelectedDate.HasValue)
                        _UrunFiltre.GuncellemeTarihBitis = txtGuncellemeTarihSon.SelectedDate.Value;
                    _UrunFiltre.UrunkartKategoriId = seciliEslestirmeIdleri;
                    _UrunFiltre.ToplamStokAdediBaslangic = stokKoduMin;
                    _UrunFiltre.ToplamStokAdediBitis = stokKoduMax;

                    if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                        _UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',').Where(p => !string.IsNullOrEmpty(p.Trim())).Select(w => w.Trim()).ToList();

                    btnOmniStokFiyatAktar.IsEnabled = false;

                    args.UrunFiltre = _UrunFiltre;
                    // The run is tagged OmniChannel, not Maximum.
                    args.Platform = EntegrasyonTipi.OmniChannel;
                    backgroundWorkers.OmniProductStockPriceWorker.RunWorkerAsync(args);
                }
            }

        }

        /// <summary>
        /// Reloads the whole list without the search text. The button is disabled even when a load
        /// is already running, and that load's completion enables it again.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, System.Windows.RoutedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = false;
            if (!worker.IsBusy)
                worker.RunWorkerAsync();
        }

        #region TextBox Filter
        /// <summary>
        /// The box's current text is passed as the worker argument, so the grid shows pairings
        /// matching what was typed.
        /// </summary>
        private void TanimAra_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            var c = (TextBox)sender;
            // A load runs only when the worker is idle; text typed during a load is kept and
            // searched when that load completes.
            if (sonarama == "" || sonarama != c.Text)
            {
                if (!worker.IsBusy)
                    worker.RunWorkerAsync(c.Text);
                else
                    bekleyenArama = c.Text;
            }
        }
        #endregion

  

        /// <summary>
        /// Shows a modal help message about the filter fields.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow popupWindow = new PopupWindow("Bilgi", "İşaretli eşleştirmeyi Pazaryeri Ürün listesi sayfasında hangi filtreler ile göstermek istiyorsanız, filtreleri doldurarak, arama ara butonuna basarak siz filtreleri doldurmanıza gerek kalmadan direkt ürünlerinizi çekmiş oluyorsunuz.", InfoStatus.Info);
            popupWindow.ShowDialog();
        }
    }
}
