/*
 * Lists Getir category pairings in a grid and starts background jobs from them. A private
 * BackgroundWorker reloads the grid: DoWork clears a cache column in the local GetirCategory table
 * and fetches pairings with an optional search text, and RunWorkerCompleted binds the list and
 * runs any search typed during the load. Transfer buttons gather the chosen rows and the filter
 * controls (date ranges, stock count bounds, comma-separated stock codes, brand ID) into a filter
 * model, then start shared workers taken from the BackgroundWorkers singleton. The product
 * transfer's completion handler summarises the returned log, reloads the grid and can open the log
 * view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using SoldeVan.Views.Shared.UserControls;

namespace SoldeVan.Views.Getir
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// The only loader for the grid. Every reload path checks IsBusy first, because
        /// BackgroundWorker throws InvalidOperationException when RunWorkerAsync is called while it
        /// is still running.
        /// </summary>
        BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Refilled from Statik.GetMarkalar each time the brand picker opens.
        /// </summary>
        private List<CalderelMarka> markalar = new List<CalderelMarka>();
        private static string sonarama = "";
        /// <summary>
        /// Holds at most one search text queued while the loader is busy. Each later keystroke
        /// overwrites it, so only the newest text runs. Null means nothing is queued.
        /// </summary>
        private string bekleyenArama;
        public CategoryPairings()
        {
            InitializeComponent();
            // The workers come from a shared singleton, so their state outlives this control.
            BackgroundWorkers workers = BackgroundWorkers.GetInstense();

            // Handlers are attached once here, and the same worker is reused for every reload.
            worker.DoWork += WorkerBindEslestirme_DoWork;
            worker.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;

            // A stock/price transfer started earlier can still be running on the shared worker, so
            // the button starts disabled while it is busy.
            if (workers.MagazaOmniProductStockPriceWorker.IsBusy)
            {
                btnTYStokFiyatAktar.IsEnabled = false;
                Statik.SetDurumLabel("Pazaryerine aktarım işlemi devam ediyor");
            }
        }
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the refresh button that KategoriListesiYenileClick disables. This runs on
            // every completion, including failed ones.
            btnKategoriListesiYenile.IsEnabled = true;
            // e.Result is the list produced in DoWork. It is read only when DoWork did not throw.
            if (e.Error == null) grdEslestirme.ItemsSource = (List<BLEslestirme>)e.Result;
            // Clears the status text that DoWork set.
            MainWindow.main.SetDurumLabel("");
            // IsBusy is already false when this handler runs, so the queued search can start here.
            // The field is cleared before the restart so that keystrokes during the new run queue
            // again.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                worker.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Runs off the UI thread. e.Argument is the search text. A parameterless RunWorkerAsync
        /// gives null, which is passed on as an empty string.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.SetDurumLabel("Eşleştirme cache temizleniyor lütfen bekleyiniz");
            // Runs before every load, whether it is a search or a plain refresh. The help popup
            // warns users that filtering clears this cache and can slow loading.
            DBLocal.SqlExec(@"UPDATE GetirCategory SET KategoriEslestirmeCacheTemizle = null");
            List<BLEslestirme> test = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Getir, 0, e.Argument != null ? e.Argument.ToString() : "", 0, "", 0);
            e.Result = test;
        }

        /// <summary>
        /// Deletes the chosen pairings one by one on the UI thread, then reloads the grid. If a
        /// load is already running, no reload is started and the grid keeps the deleted rows until
        /// the next one.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            var SilinecekEslestirmeler = GetirSecilenlerList(grdEslestirme);
            // GetirSecilenlerList falls back to the highlighted rows, so zero here means nothing
            // is ticked and nothing is selected.
            if (SilinecekEslestirmeler.Count == 0)
            {
                new PopupWindow("Mesaj", "Eşleştirme Seçilmedi..?", InfoStatus.Busy).ShowDialog();
                return;
            }
            if (MessageBox.Show(SilinecekEslestirmeler.Count + " adet eşleştirmeyi silmek istiyor musunuz?", "Bilgilendirme", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) return;

            btnSecilenleriSil.IsEnabled = false;
            foreach (var item in SilinecekEslestirmeler)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;

            if (!worker.IsBusy) worker.RunWorkerAsync();
        }

        /// <summary>
        /// Header checkbox handler. It writes the state onto every item in the grid's current view.
        /// Refresh then regenerates the rows so their checkboxes show the new value.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox chb = sender as CheckBox;
            if (chb == null) return;
            foreach (BLEslestirme item in grdEslestirme.Items)
            {
                item.IsChecked = chb.IsChecked.Value;
            }
            grdEslestirme.Items.Refresh();
        }
        /// <summary>
        /// Row checkbox handler. It copies the tick onto the bound row so GetirSecilenlerList can
        /// still find it when the row's container does not exist.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chb = sender as CheckBox;
            BLEslestirme model = ((CheckBox)sender).DataContext as BLEslestirme;
            model.IsChecked = chb.IsChecked.Value;
        }
        /// <summary>
        /// Opens a non-modal options window for the row's type and the row itself.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme Item = ((Button)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow secenekWindow = new EslestirmeSecenekWindow(Item.Tip, Item);
            secenekWindow.Show();
        }
        /// <summary>
        /// Single-row transfer. The clicked button is disabled and relabelled, and nothing in
        /// PazaryerineAktar restores it.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Aktarım...";
            BLEslestirme Item = ((Button)sender).DataContext as BLEslestirme;
            PazaryerineAktar(new List<BLEslestirme>() { Item });
        }
        /// <summary>
        /// Removing the handler before adding it again keeps this instance subscribed at most once,
        /// so a run never produces two summaries from the same view.
        /// </summary>
        private void PazaryerineAktar(List<BLEslestirme> eslestirmeler)
        {
            var getirWorker = BackgroundWorkers.GetInstense();
            getirWorker.GetirAutoProductMagazaWorker.RunWorkerCompleted -= TyV2Worker_RunWorkerCompleted;
            EntegrasyonTipi entegrasyonTipi = eslestirmeler.FirstOrDefault().Tip;
            int? stok = null;
            int? fiyat = null;
            EslestirmeUrunFiltreModel eslestirmeUrunFiltreModel = new EslestirmeUrunFiltreModel();
            eslestirmeUrunFiltreModel.EslesenKategori = eslestirmeler;

            // When the shared worker is busy, only a message is shown and nothing is queued.
            if (getirWorker.GetirAutoProductMagazaWorker.IsBusy == false)
            {

                // Non-numeric text stops the transfer with a message. An empty or blank box
                // leaves the bound null.
                if (!String.IsNullOrWhiteSpace(txtToplamStokAdetBaslangic.Text))
                {
                    int stokDegeri;
                    if (!int.TryParse(txtToplamStokAdetBaslangic.Text.Trim(), out stokDegeri))
                    {
                        new PopupWindow("Bilgi", "Toplam stok adedi sayısal olmalıdır.", InfoStatus.Busy).ShowDialog();
                        return;
                    }
                    stok = stokDegeri;
                }
                if (!String.IsNullOrWhiteSpace(txtToplamStokAdetBitis.Text))
                {
                    int stokDegeri;
                    if (!int.TryParse(txtToplamStokAdetBitis.Text.Trim(), out stokDegeri))
                    {
                        new PopupWindow("Bilgi", "Toplam stok adedi sayısal olmalıdır.", InfoStatus.Busy).ShowDialog();
                        return;
                    }
                    // fiyat carries the upper stock bound into ToplamStokAdediBitis. For example,
                    // boxes "10" and "50" give stok 10 and fiyat 50.
                    fiyat = stokDegeri;
                }

                // Each date bound is set only when a date is picked. Pickers left empty leave the
                // model's own defaults.
                if (dpEklemeTarihBaslangic.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.UrunFiltre.EklemeTarihBaslangic = dpEklemeTarihBaslangic.SelectedDate.Value;
                }
                if (dpEklemeTarihBitis.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.UrunFiltre.EklemeTarihBitis = dpEklemeTarihBitis.SelectedDate.Value;
                }
                if (dpGuncellemeTarihBaslangic.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.UrunFiltre.GuncellemeTarihBaslangic = dpGuncellemeTarihBaslangic.SelectedDate.Value;
                }
                if (dpGuncellemeTarihBitis.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.UrunFiltre.GuncellemeTarihBitis = dpGuncellemeTarihBitis.SelectedDate.Value;
                }

                eslestirmeUrunFiltreModel.UrunFiltre.ToplamStokAdediBaslangic = stok;
                eslestirmeUrunFiltreModel.UrunFiltre.ToplamStokAdediBitis = fiyat;

                if (!String.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                {
                    // Blank entries are dropped and the rest are trimmed. For example, " A1, ,B2,"
                    // becomes ["A1", "B2"].
                    eslestirmeUrunFiltreModel.UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',').Where(x => !String.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }

                // An empty brand box gives -1. btnSecimiKaldır_Click empties the box.
                eslestirmeUrunFiltreModel.UrunFiltre.MarkaID = !String.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1;


                // Re-enabled in TyV2Worker_RunWorkerCompleted.
                btnTYV2UrunAktar.IsEnabled = false;
                getirWorker.GetirAutoProductMagazaWorker.RunWorkerCompleted += TyV2Worker_RunWorkerCompleted;
                getirWorker.GetirAutoProductMagazaWorker.RunWorkerAsync(eslestirmeUrunFiltreModel);
            }
            else new PopupWindow("Bilgi", "Aktarım servisi şuanda meşgul, lütfen biraz sonra tekrar deneyiniz.", InfoStatus.Busy).ShowDialog();
        }
        private void TyV2Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // A failed or cancelled run makes the cast below throw, and the catch reports the
            // failure and skips the summary. A null result makes listLog null and skips the summary.
            BackgroundWorkers.GetInstense().GetirAutoProductMagazaWorker.RunWorkerCompleted -= TyV2Worker_RunWorkerCompleted;
            List<UrunAktarimLogModel> listLog = new List<UrunAktarimLogModel>();
            btnTYV2UrunAktar.IsEnabled = true;
            try
            {
                listLog = (List<UrunAktarimLogModel>)e.Result;
            }
            catch (Exception)
            {
                listLog = null;
                new PopupWindow("Bilgi", "Aktarım sırasında hatalar meydana geldi.", InfoStatus.Error).ShowDialog();
            }

            if (listLog != null)
            {
                try
                {
                    // The success text appears only when there are no failures and at least one
                    // success. For example, 3 passed and 0 failed shows Toplam 3. An empty log,
                    // with 0 of each, shows the error text.
                    int successCount = listLog.Where(x => x.Basarili == true).Count();
                    int errorCount = listLog.Where(x => x.Basarili == false).Count();
                    string successfulMessage = errorCount == 0 && successCount > 0
                          ? $"Aktarım işlemi tamamlandı.\r\n\r\n-Toplam : {successCount + errorCount}\r\n-Başarılı : {successCount}\r\n-Başarısız : {errorCount}\r\n"
                          : $"Aktarım sırasında hatalar meydana geldi.";

                    // The grid is reloaded before the dialog blocks, so fresh rows are loading
                    // while the user reads it.
                    if (!worker.IsBusy) worker.RunWorkerAsync();

                    if (MessageBox.Show(successfulMessage + "\r\n\r\nAktarım logu görmek ister misiniz?", "Bilgi", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
                    {
                        // The log view receives the EslestirmeID of each log entry.
                        var userControl = new ProductTransferLogs(listLog.Select(x => x.EslestirmeID).ToList());
                        MainWindow.main.LoadContent(userControl);
                    }
                }
                catch (Exception ex)
                {

                    // Errors while summarising or opening the log view are logged under code CP-4
                    // and not shown to the user.
                    Statik.TryCatchMakeLog(new MarketPlace.Model.TryCatchResultModel
                    {
                        IsError = true,
                        Code = "CP-4",
                        Message = "",
                        ErrorException = ex,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.MagazadanPazaryerine)
                    });
                }


            }
        }
        /// <summary>
        /// Opens the pairing editor for this row in the main window's content area.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme Item = ((Button)sender).DataContext as BLEslestirme;
            var kategoriEslestirWindow = new KategoriEslestirWindow(Item.Tip, Item);
            MainWindow.main.LoadContent(kategoriEslestirWindow);
        }
        private void btnTYV2UrunAktar_Click(object sender, RoutedEventArgs e)
        {
            var secilenler = GetirSecilenlerList(grdEslestirme);
            if (secilenler.Count == 0)
            {
                new PopupWindow("Mesaj", "Eşleştirme Seçilmedi..?", InfoStatus.Busy).ShowDialog();
                return;
            }
            PazaryerineAktar(secilenler);
        }
        /// <summary>
        /// Opens the same editor for the Getir type with no pairing passed in.
        /// </summary>
        private void btntyV2EslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            var kategoriEslestirWindow = new KategoriEslestirWindow(EntegrasyonTipi.Getir, null);
            MainWindow.main.LoadContent(kategoriEslestirWindow);
        }

        /// <summary>
        /// A row counts as chosen when its realised checkbox is ticked or, failing that, when its
        /// model's IsChecked is true. If nothing is chosen, the highlighted rows are returned
        /// instead. For example, 5 rows with none ticked and 2 highlighted gives those 2.
        /// </summary>
        private List<BLEslestirme> GetirSecilenlerList(DataGrid grdEslestirme)
        {
            List<BLEslestirme> eslestirmeListesi = new List<BLEslestirme>();

            for (int i = 0; i < grdEslestirme.Items.Count; i++)
            {
                CheckBox chb = Statik.FindChild<CheckBox>((DataGridRow)grdEslestirme.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (chb != null)
                {
                    if (chb.IsChecked == true)
                    {
                        BLEslestirme eslestirme = grdEslestirme.Items[i] as BLEslestirme;
                        eslestirmeListesi.Add(eslestirme);
                        continue;
                    }
                }

                BLEslestirme eslestirmePb = grdEslestirme.Items[i] as BLEslestirme;
                if (eslestirmePb.IsChecked) eslestirmeListesi.Add(eslestirmePb);
            }

            if (eslestirmeListesi.Count == 0) eslestirmeListesi = grdEslestirme.SelectedItems.Cast<BLEslestirme>().ToList();
            return eslestirmeListesi;
        }

        /// <summary>
        /// The button stays disabled until the current load completes. If a load is already
        /// running, this click starts nothing and the button comes back when that load finishes.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = false;
            if (!worker.IsBusy) worker.RunWorkerAsync();
        }

        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Typing starts a search when no load is running. Text typed during a load is
            // searched when that load completes.
            if (sonarama == "" || sonarama != txt.Text)
            {
                if (!worker.IsBusy) worker.RunWorkerAsync(txt.Text);
                else bekleyenArama = txt.Text;
            }
        }

        /// <summary>
        /// Stock/price transfer. It checks a separate product worker, the stock-code rule for some
        /// users and the store pairings, then builds the filter. Finally it starts
        /// MagazaOmniProductStockPriceWorker with the button and its original label inside param.
        /// </summary>
        private void btnTYStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            var getirWorker = BackgroundWorkers.GetInstense();
            if (getirWorker.getirAutoProductWorker.IsBusy)
            {
                new PopupWindow("Bilgi", "Önce Hangi kayıtları aktarmak istiyorsanız onu filtreleyiniz, sonra tekrar deneyiniz.", InfoStatus.Busy).ShowDialog();
                return;
            }

            if (string.IsNullOrEmpty(txtStokKodu.Text))
            {
                // Users whose name ends with "@opencart" must enter stock codes. A box holding
                // only spaces passes this check.
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("@opencart"))
                {
                    PopupWindow popupWindow55 = new PopupWindow("Mesaj", "En az Stok Kodunu filtreleyiniz.", InfoStatus.Busy);
                    popupWindow55.ShowDialog();
                    return;
                }
            }

            // Stops unless at least one Getir store pairing exists. Both null and an empty list
            // stop here.
            List<BLMagazaEslestirme> stockEslesenMagazalar = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre { EntegrasyonTipi = EntegrasyonTipi.Getir });

            if (stockEslesenMagazalar == null || stockEslesenMagazalar.Count == 0)
            {
                PopupWindow popupWindow = new PopupWindow("Mesaj", "Pazaryeri Mağaza eşleştirmeniz bulunmamaktadır.", InfoStatus.Error);
                popupWindow.ShowDialog();
                return;
            }

            // When the stock/price worker is busy, the click does nothing and no message is shown.
            if (getirWorker.MagazaOmniProductStockPriceWorker.IsBusy == false)
            {
                var param = new workerOmniProductStockPriceModel();
                param.IsButton = btnTYStokFiyatAktar; param.IsButtonBeforeText = btnTYStokFiyatAktar.Content.ToString();
                btnTYStokFiyatAktar.Content = "Aktarım...";
                int? stok = null;
                int? fiyat = null;

                if (!String.IsNullOrWhiteSpace(txtToplamStokAdetBaslangic.Text))
                {
                    int stokDegeri;
                    if (!int.TryParse(txtToplamStokAdetBaslangic.Text.Trim(), out stokDegeri))
                    {
                        // The label is restored here because the worker never starts on this path.
                        btnTYStokFiyatAktar.Content = param.IsButtonBeforeText;
                        new PopupWindow("Bilgi", "Toplam stok adedi sayısal olmalıdır.", InfoStatus.Busy).ShowDialog();
                        return;
                    }
                    stok = stokDegeri;
                }
                if (!String.IsNullOrWhiteSpace(txtToplamStokAdetBitis.Text))
                {
                    int stokDegeri;
                    if (!int.TryParse(txtToplamStokAdetBitis.Text.Trim(), out stokDegeri))
                    {
                        btnTYStokFiyatAktar.Content = param.IsButtonBeforeText;
                        new PopupWindow("Bilgi", "Toplam stok adedi sayısal olmalıdır.", InfoStatus.Busy).ShowDialog();
                        return;
                    }
                    fiyat = stokDegeri;
                }

                EslestirmeFiltreModel eslestirmeUrunFiltreModel = new EslestirmeFiltreModel();
                if (dpEklemeTarihBaslangic.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.EklemeTarihBaslangic = dpEklemeTarihBaslangic.SelectedDate.Value;
                }
                if (dpEklemeTarihBitis.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.EklemeTarihBitis = dpEklemeTarihBitis.SelectedDate.Value;
                }
                if (dpGuncellemeTarihBaslangic.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.GuncellemeTarihBaslangic = dpGuncellemeTarihBaslangic.SelectedDate.Value;
                }
                if (dpGuncellemeTarihBitis.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.GuncellemeTarihBitis = dpGuncellemeTarihBitis.SelectedDate.Value;
                }

                eslestirmeUrunFiltreModel.ToplamStokAdediBaslangic = stok;
                eslestirmeUrunFiltreModel.ToplamStokAdediBitis = fiyat;

                if (!String.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                {
                    eslestirmeUrunFiltreModel.StokKoduList = txtStokKodu.Text.Split(',').Where(x => !String.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }

                eslestirmeUrunFiltreModel.MarkaID = !String.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1;

                // Not re-enabled in this method. The constructor keeps the button disabled while
                // this worker is busy.
                btnTYStokFiyatAktar.IsEnabled = false;
                param.UrunFiltre = eslestirmeUrunFiltreModel; param.Platform = EntegrasyonTipi.Getir;
                getirWorker.MagazaOmniProductStockPriceWorker.RunWorkerAsync(param);
            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Bilgi", "Eşleştirme ekranında birden fazla filtreyi aynı anda kullanabilirsiniz.\r\nHerhangi bir fitreleme işlemi sonrası kategori eşleştirme cache temizlenecektir. Bu işlemden dolayı filtreleme sonrası bekleme süreciniz uzuyabilir.", InfoStatus.Busy).ShowDialog();
        }
        private void btnMagazaEslestir_Click(object sender, RoutedEventArgs e)
        {
            var magazaEslestirmeWindow = new MagazaEslestirmeWindow();
            magazaEslestirmeWindow.Show();
        }

        /// <summary>
        /// Runs the listing reload on a pool thread. After the await, execution continues on the UI
        /// thread to restore the button. An exception from the reload is rethrown at the await, and
        /// the lines after it do not run.
        /// </summary>
        private async void btnGetirListingYenile_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtStokKodu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("@opencart"))
                {
                    new PopupWindow("Mesaj", "En az Stok Kodunu filtreleyiniz.", InfoStatus.Busy).ShowDialog();
                    return;
                }
            }

            var stockEslesenMagazalar = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre { EntegrasyonTipi = EntegrasyonTipi.Getir });

            if (stockEslesenMagazalar == null || stockEslesenMagazalar.Count == 0)
            {
                PopupWindow popupWindow = new PopupWindow("Mesaj", "Pazaryeri Mağaza eşleştirmeniz bulunmamaktadır.", InfoStatus.Error);
                popupWindow.ShowDialog();
                return;
            }

            btnGetirListingYenile.IsEnabled = false;
            btnGetirListingYenile.Content = "Kategori Listesi Yenileniyor...";

            await Task.Factory.StartNew(() =>
            {
                new WorkerGetir().ProductListFilterReload();
            });

            btnGetirListingYenile.IsEnabled = true;
            // Restores a fixed label, not the text the button had before the click.
            btnGetirListingYenile.Content = "Listing Yenile";
        }

        /// <summary>
        /// Opens a modal brand picker with a fresh brand list. Only an ID above zero counts as a
        /// choice, and otherwise the previous brand stays.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            markalar = Statik.GetMarkalar();
            MarkaAraWindow markaAraWindow = new MarkaAraWindow(markalar);
            markaAraWindow.ShowDialog();

            if (markaAraWindow.SeciliMarka.ID > 0)
            {
                txtMarkaID.Text = markaAraWindow.SeciliMarka.ID.ToString();
                lblMarkaAdi.Visibility = Visibility.Visible;
                lblMarkaAdi.Content = markaAraWindow.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Emptying the ID makes transfers send -1. The label's text is left as it is and only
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
