/*
 * Lists the saved Trendyol category pairings in a grid and starts product and stock/price
 * transfers for the pairings the user ticks. A private BackgroundWorker loads the list through
 * DBIslemleri.EslestirmeSec off the UI thread, and its completion handler binds the grid and runs
 * any search typed while the load was running. The transfer buttons collect rows through
 * GetCheckedItems, build a filter model from the quantity, date, stock code and brand fields, and
 * start tyV2Worker or OmniProductStockPriceWorker on the BackgroundWorkers instance from
 * GetInstense. While the control is loaded, a finished tyV2Worker run re-enables the buttons and
 * reloads the list. Every RunWorkerAsync call is guarded by IsBusy, because a BackgroundWorker
 * throws if it is started while running.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Properties;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Trendyol
{
    public partial class CategoryPairings : UserControl
    {
        private static string sonarama = "";
        /// <summary>
        /// Search text typed while a load was running; null means nothing is pending. Each key
        /// release during a load overwrites it, so only the latest text is searched afterwards.
        /// </summary>
        private string bekleyenArama = null;
        /// <summary>
        /// Belongs to this control only and does nothing but load the pairings list; every search,
        /// refresh, delete and finished transfer goes through it.
        /// </summary>
        private BackgroundWorker WorkerBindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Shared instance whose workers keep running when this screen is closed, which is why the
        /// constructor and Loaded handler read their IsBusy state.
        /// </summary>
        BackgroundWorkers bLWorkers = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Brand list for the picker, reloaded on each click of the brand button.
        /// </summary>
        private List<CalderelMarka> markalar = new List<CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();

            #region Worker RunWorker Settings prop

            // The shared worker outlives this screen, so the handler is attached while the screen
            // is loaded and detached when it is unloaded.
            Loaded += (s, a) =>
            {
                // Removing before adding keeps exactly one subscription when Loaded fires more
                // than once, so one finished run does not reload the list twice.
                bLWorkers.tyV2Worker.RunWorkerCompleted -= TyV2Worker_RunWorkerCompleted;
                bLWorkers.tyV2Worker.RunWorkerCompleted += TyV2Worker_RunWorkerCompleted;
                btnTYV2UrunAktar.IsEnabled = !bLWorkers.tyV2Worker.IsBusy;
            };
            Unloaded += (s, a) => bLWorkers.tyV2Worker.RunWorkerCompleted -= TyV2Worker_RunWorkerCompleted;

            WorkerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            WorkerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The list loads as soon as the control is built. With no argument the search text is
            // empty, so every saved Trendyol pairing is listed.
            WorkerBindEslestirme.RunWorkerAsync();

            #endregion
            #region Durum Çubuğu işlemleri
            // A transfer started from an earlier instance of this screen may still be running, so
            // the button state and status text are restored from the worker.
            if (bLWorkers.tyV2Worker.IsBusy)
            {
                btnTYV2UrunAktar.IsEnabled = false;
                Statik.SetDurumLabel(Properties.Resources.Trendyol_worker_Baslatilmistir_karmasik_urunler);
            }
            // The caption is set to the working text here without storing the old caption, since
            // that is kept only in the model built by btnTYStokFiyatAktar_Click.
            if (bLWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                btnTYStokFiyatAktar.Content = Properties.Resources.Calisiliyor;
                btnTYStokFiyatAktar.IsEnabled = false;
            }
            #endregion
        }
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the refresh button that KategoriListesiYenileClick disabled; on success
            // the status text is cleared by passing an empty string.
            btnKategoriListesiYenile.IsEnabled = true;
            // DoWork always sets Result to the list from EslestirmeSec. e.Result is read only when
            // DoWork did not throw; a failed load keeps the rows and shows its error message.
            if (e.Error == null)
                dgrdEslestirmeler.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.AppDurumGoster(e.Error == null ? "" : e.Error.Message);
            // IsBusy is already false when RunWorkerCompleted is raised, so the pending search can
            // be started from inside this handler.
            if (bekleyenArama != null)
            {
                // The pending text is copied and cleared before the restart so that a key release
                // during the new load can queue its own text.
                string arama = bekleyenArama;
                bekleyenArama = null;
                WorkerBindEslestirme.RunWorkerAsync(arama);
            }
        }
        /// <summary>
        /// Kayıtlı Eşleştirmeler sayfasıdır.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.AppDurumGoster($"Kategori Eşleştirmeleri listeleniyor!");
            // Sends a vacuum statement to the local database before every load, including each
            // search started from a key release.
            DBLocal.SqlExec($@"vacuum;");
            var tipi = EntegrasyonTipi.Trendyol;
            var kategoriID = 0;
            // Started with no argument from the constructor, refresh, delete and transfer
            // completion, so the text is "" and the full list comes back.
            string arama = (e.Argument == null) ?
                "" : e.Argument.ToString();
            // The type is fixed to Trendyol and the search text is the only argument that changes
            // between calls.
            var items = DBIslemleri.EslestirmeSec(tipi,
                kategoriID, arama, 0, "", 0);
            e.Result = items;
        }
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // Ticked rows first; with none ticked, the rows highlighted in the grid are used
            // instead.
            var items = GetCheckedItems(dgrdEslestirmeler);
            if (items.Count == 0)
            {
                new PopupWindow(Properties.Resources.Uyari, "Sistem", InfoStatus.Info).ShowDialog();
                return;
            }
            // The dialog has only Yes and No, so any answer other than No goes on to delete.
            var result = MessageBox.Show($"{items.Count} Kayıt Silinecek\nOnaylıyor musunuz ?", "Silme", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (result == MessageBoxResult.No)
                return;
            btnSecilenleriSil.IsEnabled = false;
            // Each pairing is deleted in turn on the UI thread, so the screen stays blocked until
            // the whole loop ends.
            foreach (var item in items)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;
            // If a load is already running, no new one is started here.
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var checkbox = sender as CheckBox;

            if (checkbox == null)
                return;

            // Sets the flag on every item, including rows not currently drawn; Refresh then
            // rebuilds the view so the row checkboxes show the new value.
            foreach (BLEslestirme item in dgrdEslestirmeler.Items)
            {
                item.IsChecked = checkbox.IsChecked.Value;

            }
            dgrdEslestirmeler.Items.Refresh();
        }
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var checkbox = sender as CheckBox;
            (((FrameworkElement)sender).DataContext as BLEslestirme).IsChecked = checkbox.IsChecked.Value;

        }
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            var item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            // Opens the options window for this row's pairing without blocking the screen.
            var eslesecenek = new EslestirmeSecenekWindow(item.Tip, item);
            eslesecenek.Show();

        }
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            // The caption is saved so it can be put back if no transfer starts.
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = Properties.Resources.Baslatilmistir;
            var item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            List<BLEslestirme> result = new List<BLEslestirme>();
            // Sends just this row's pairing through the same path as the bulk transfer button.
            result.Add(item);

            WorkerCalistir(result);
            // The caption and enabled state are restored only when tyV2Worker is idle after
            // WorkerCalistir, meaning it returned without starting, for example on a non-numeric
            // quantity.
            if (!bLWorkers.tyV2Worker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }

        }
        private void WorkerCalistir(List<BLEslestirme> onayliEslestirmeler)
        {
            // Callers pass at least one pairing: the bulk button checks the count and the row
            // button passes its own item.
            var Platform = onayliEslestirmeler.FirstOrDefault().Tip;
            int? startDate = null;
            int? finishDate = null;
            EslestirmeUrunFiltreModel EslestirmeUrunFiltreModel = new EslestirmeUrunFiltreModel();
            // The filter model carries the chosen pairings together with the product filters
            // filled in below.
            EslestirmeUrunFiltreModel.EslesenKategori = onayliEslestirmeler;
            if (!bLWorkers.tyV2Worker.IsBusy)
            {
                // The quantity boxes must hold whole numbers; other text shows a warning and
                // starts no transfer. Empty leaves the bound null, so that end of the range stays
                // open.
                if (!string.IsNullOrEmpty(tb_startQuantity.Text))
                {
                    if (!int.TryParse(tb_startQuantity.Text.Trim(), out int startDateDegeri)) { new PopupWindow(Properties.Resources.Uyari, "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    startDate = startDateDegeri;
                }

                if (!string.IsNullOrEmpty(tb_finishQuantity.Text))
                {
                    if (!int.TryParse(tb_finishQuantity.Text.Trim(), out int finishDateDegeri)) { new PopupWindow(Properties.Resources.Uyari, "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    finishDate = finishDateDegeri;
                }

                // A date picker left empty leaves the filter's own default for that bound.
                if (dp_ts_startDate.SelectedDate.HasValue)
                    EslestirmeUrunFiltreModel.UrunFiltre.EklemeTarihBaslangic = dp_ts_startDate.SelectedDate.Value;

                if (dp_ts_finishDate.SelectedDate.HasValue)
                    EslestirmeUrunFiltreModel.UrunFiltre.EklemeTarihBitis = dp_ts_finishDate.SelectedDate.Value;

                if (dp_us_startDate.SelectedDate.HasValue)
                    EslestirmeUrunFiltreModel.UrunFiltre.GuncellemeTarihBaslangic = dp_us_startDate.SelectedDate.Value;

                if (dp_us_finishDate.SelectedDate.HasValue)
                    EslestirmeUrunFiltreModel.UrunFiltre.GuncellemeTarihBitis = dp_us_finishDate.SelectedDate.Value;


                if (dp_Ys_startDate.SelectedDate.HasValue)
                    EslestirmeUrunFiltreModel.UrunFiltre.YayinTarihBaslangic = dp_Ys_startDate.SelectedDate.Value;

                if (dp_YsfinishDate.SelectedDate.HasValue)
                    EslestirmeUrunFiltreModel.UrunFiltre.YayinTarihBitis = dp_YsfinishDate.SelectedDate.Value;

                EslestirmeUrunFiltreModel.UrunFiltre.ToplamStokAdediBaslangic = startDate;
                EslestirmeUrunFiltreModel.UrunFiltre.ToplamStokAdediBitis = finishDate;

                // Splits on commas, drops blank pieces and trims the rest: "A1, ,B2" gives "A1", "
                // " and "B2", and the result is ["A1", "B2"].
                if (!string.IsNullOrEmpty(tb_stockCodeList.Text.Trim()))
                    EslestirmeUrunFiltreModel.UrunFiltre.StokKoduList = tb_stockCodeList.Text.Split(',').Where(w => !string.IsNullOrEmpty(w.Trim())).Select(p => p.Trim()).ToList();


                // An empty box gives -1. btnSecimiKaldır sets the box to "0", so after clearing a
                // brand the value sent is 0 rather than -1.
                EslestirmeUrunFiltreModel.UrunFiltre.MarkaID = !string.IsNullOrEmpty(tb_markaID.Text.Trim()) ?
                    Convert.ToInt32(tb_markaID.Text.Trim()) : -1;

                // Stays disabled until TyV2Worker_RunWorkerCompleted re-enables it.
                btnTYV2UrunAktar.IsEnabled = false;
                bLWorkers.tyV2Worker.RunWorkerAsync(EslestirmeUrunFiltreModel);
            }
            else
            {
                // Shown when a transfer from this or an earlier screen instance is still running;
                // the filter fields are not read.
                var popupInfo = new PopupWindow("Aktarma işlemi zaten devam ediyor,tamamlandıktan sonra tekrar deneyiniz!", "Trendyol", InfoStatus.Info).ShowDialog();
                return;
            }
        }
        private void TyV2Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs only while the control is loaded; it re-enables both buttons and reloads the
            // list, unless a load is already running.
            btnTYV2UrunAktar.IsEnabled = true;
            btnKategoriListesiYenile.IsEnabled = true;
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            var item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            // Opens the pairing editor in the main content area with this row's type and pairing.
            var eslestir = new KategoriEslestirWindow(item.Tip, item);
            MainWindow.main.LoadContent(eslestir);
        }

        private void btnTYV2UrunAktar_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(tb_stockCodeList.Text))
            {
                // With the stock code box empty, a user whose name ends in "-Select" gets a notice
                // and no transfer; entering stock codes skips this check.
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("-Select"))
                {
                    var popupInfo = new PopupWindow(Properties.Resources.Uyari, "Select sürümü ile sınırsız aktarım yapabilirsiniz!", InfoStatus.Info).ShowDialog();
                    return;
                }
            }
            var items = GetCheckedItems(dgrdEslestirmeler);

            if (items.Count == 0)
            {
                var popupInfo = new PopupWindow(Properties.Resources.Uyari, "Lütfen Aktarma İçin Eşleştirme Seçilmelidir(Listeden veya Seçenek Butonundan)", InfoStatus.Info).ShowDialog();
                return;
            }
            WorkerCalistir(items);
        }

        private void btntyV2EslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // Opens the same editor with EntegrasyonTipi.TrendyolV2 and no existing pairing.
            var eslestir = new KategoriEslestirWindow(EntegrasyonTipi.TrendyolV2, null);
            MainWindow.main.LoadContent(eslestir);
        }
        private List<BLEslestirme> GetCheckedItems(DataGrid dt)
        {
            List<BLEslestirme> items = new List<BLEslestirme>();
            for (int i = 0; i < dt.Items.Count; i++)
            {
                // ContainerFromIndex returns null for rows that have not been generated, such as
                // those scrolled out of view, so the checkbox search can come back empty.
                CheckBox checkBox = Statik.FindChild<CheckBox>(dt.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "chb");
                if (checkBox != null && checkBox.IsChecked.Value)
                {
                    BLEslestirme model = dt.Items[i] as BLEslestirme;
                    items.Add(model);
                }
                else
                {
                    // With no drawn checkbox, or an unticked one, the item's own IsChecked flag
                    // decides, as set by chb_Checked or CheckUnCheckAll.
                    BLEslestirme model = dt.Items[i] as BLEslestirme;
                    if (model.IsChecked)
                    {
                        items.Add(model);
                    }
                }
            }
            // Only when nothing is ticked do the highlighted rows count: two highlighted rows and
            // no ticks return those two rows.
            if (items.Count==0)
            {
              items=  dt.SelectedItems.Cast<BLEslestirme>().ToList();
            }
            return items;
        }



        private void btnTYStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            var items = GetCheckedItems(dgrdEslestirmeler);
            // The category IDs of the chosen pairings go into the filter as UrunkartKategoriId and
            // are also passed to the check below.
            var categoryIds = items.Select(s => s.CalderelKategoriID).ToList();
            var background= BackgroundWorkers.GetInstense();
            // A true result from the check stops here without starting the worker.
            if (Helper.StokFiyatCheck(tb_stockCodeList.Text, background.trdyAutoProductWorker,categoryIds))
            {
                return;
            }
            // When the worker is already running, the click does nothing and shows no message.
            if (!background.OmniProductStockPriceWorker.IsBusy)
            {
              
                // The model carries the button and its earlier caption along with the filter into
                // the worker's argument.
                workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();
                model.IsButton = btnTYStokFiyatAktar;
                model.IsButtonBeforeText = btnTYStokFiyatAktar.Content.ToString();
                btnTYStokFiyatAktar.Content = Properties.Resources.Calisiliyor;

                int? startDate = null;
                int? finishDate = null;
                // Text that is not a whole number puts the caption back, shows a warning and
                // starts nothing.
                if (!string.IsNullOrEmpty(tb_startQuantity.Text))
                {
                    if (!int.TryParse(tb_startQuantity.Text.Trim(), out int startDateDegeri)) { btnTYStokFiyatAktar.Content = model.IsButtonBeforeText; new PopupWindow(Properties.Resources.Uyari, "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    startDate = startDateDegeri;
                }

                if (!string.IsNullOrEmpty(tb_finishQuantity.Text))
                {
                    if (!int.TryParse(tb_finishQuantity.Text.Trim(), out int finishDateDegeri)) { btnTYStokFiyatAktar.Content = model.IsButtonBeforeText; new PopupWindow(Properties.Resources.Uyari, "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    finishDate = finishDateDegeri;
                }

                // Unlike WorkerCalistir, this filter takes category IDs instead of pairings and
                // has no publication date bounds.
                EslestirmeFiltreModel EslestirmeFiltreModel = new EslestirmeFiltreModel();

                if (dp_ts_startDate.SelectedDate.HasValue)
                    EslestirmeFiltreModel.EklemeTarihBaslangic = dp_ts_startDate.SelectedDate.Value;

                if (dp_ts_finishDate.SelectedDate.HasValue)
                    EslestirmeFiltreModel.EklemeTarihBitis = dp_ts_finishDate.SelectedDate.Value;

                if (dp_us_startDate.SelectedDate.HasValue)
                    EslestirmeFiltreModel.GuncellemeTarihBaslangic = dp_us_startDate.SelectedDate.Value;

                if (dp_us_finishDate.SelectedDate.HasValue)
                    EslestirmeFiltreModel.GuncellemeTarihBitis = dp_us_finishDate.SelectedDate.Value;


                EslestirmeFiltreModel.UrunkartKategoriId = categoryIds;
                EslestirmeFiltreModel.ToplamStokAdediBaslangic = startDate;
                EslestirmeFiltreModel.ToplamStokAdediBitis = finishDate;

                if (!string.IsNullOrEmpty(tb_stockCodeList.Text.Trim()))
                    EslestirmeFiltreModel.StokKoduList = tb_stockCodeList.Text.Split(',').Where(w => !string.IsNullOrEmpty(w.Trim())).Select(p => p.Trim()).ToList();

                EslestirmeFiltreModel.MarkaID = !string.IsNullOrEmpty(tb_markaID.Text.Trim()) ?
                        Convert.ToInt32(tb_markaID.Text.Trim()) : -1;

                // The button is disabled only once every input has been read, so the early returns
                // above leave it usable.
                btnTYStokFiyatAktar.IsEnabled = false;

                model.UrunFiltre = EslestirmeFiltreModel;
                // This worker gets EntegrasyonTipi.Trendyol, the type the pairings are listed under.
                model.Platform = EntegrasyonTipi.Trendyol;
                background.OmniProductStockPriceWorker.RunWorkerAsync(model);
            }

        }
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            // If a load is already running, its completion handler re-enables this button.
            btnKategoriListesiYenile.IsEnabled = false;
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }

        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {

            // Only shows a fixed notice and starts nothing.
            var popupInfo = new PopupWindow("Genel ürün stok aktarımı silindi", "Bilgi", InfoStatus.Info).ShowDialog();
        }

        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            var txtArama = (TextBox)sender;
            // A search runs on each key release while no load is in progress. Text typed during a
            // load is searched when that load completes.
            if (sonarama == "" || sonarama != txtArama.Text)
            {

                if (!WorkerBindEslestirme.IsBusy)
                {
                    WorkerBindEslestirme.RunWorkerAsync(txtArama.Text);
                }
                else
                {
                    // A busy worker cannot take a second run, so the text waits for
                    // WorkerBindEslestirme_RunWorkerCompleted.
                    bekleyenArama = txtArama.Text;
                }
            }

        }

        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            // Brands are fetched again each time the picker opens.
            markalar = Statik.GetMarkalar();

            MarkaAraWindow markaAraWindow = new MarkaAraWindow(markalar);

            markaAraWindow.ShowDialog();
            // The dialog is modal, so SeciliMarka is read after it closes; an ID of 0 or less
            // leaves the brand box and label unchanged.
            if (markaAraWindow.SeciliMarka.ID > 0)
            {
                tb_markaID.Text = markaAraWindow.SeciliMarka.ID.ToString();
                lblMarkaTanim.Visibility = Visibility.Visible;
                lblMarkaTanim.Content = markaAraWindow.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            tb_markaID.Text = "0";
            // Hides the brand name and this button again until a brand is picked.
            lblMarkaTanim.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Kategori zorunlu özelliklelri getirme
        /// </summary>
        private void btnZorunluGor_Click(object sender, RoutedEventArgs e)
        {
            // Shown through MainWindow.main.LoadContent in the same way as the pairing editor, for
            // the TrendyolV2 type.
            var eslestir = new KategoriZorunluOzellikWindow(EntegrasyonTipi.TrendyolV2);
            MainWindow.main.LoadContent(eslestir);
        }
    }
}
