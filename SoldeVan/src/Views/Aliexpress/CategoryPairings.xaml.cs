/*
 * A WPF screen that lists the Aliexpress category pairings and starts product and stock/price
 * transfers for the rows the user picks. The list is loaded off the UI thread by
 * workerBindEslestirme through DBIslemleri.EslestirmeSec and is reloaded after a search, a
 * refresh, a deletion or a finished product transfer. Picked rows come from
 * GetDataGridCheckBoxItems, which falls back to the grid's highlighted rows when none are checked.
 * AktarimGetirVeTasi and btnOmniStokFiyatAktar_Click read the same filter boxes (date pickers,
 * stock count range, comma-separated stock codes, brand ID) into filter models. They then hand the
 * work to alWorker or OmniProductStockPriceWorker on the BackgroundWorkers instance, so a job can
 * still be running when this screen is opened again.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Aliexpress
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Starts the first load with no argument, which DoWork turns into an empty search. It then
        /// disables the transfer buttons if a shared job is already running, because this fresh
        /// instance cannot see a job started elsewhere.
        /// </summary>
        public CategoryPairings()
        {
            InitializeComponent();



            // alWorker is shared through BackgroundWorkers.GetInstense and outlives this screen, so
            // the handler is attached while the screen is loaded and detached when it is unloaded.
            Loaded += (s, a) =>
            {
                backgroundWorkers.alWorker.RunWorkerCompleted -= ALWorker_RunWorkerCompleted;
                backgroundWorkers.alWorker.RunWorkerCompleted += ALWorker_RunWorkerCompleted;
                btnOmniUrunAktar.IsEnabled = !backgroundWorkers.alWorker.IsBusy;
            };
            Unloaded += (s, a) => backgroundWorkers.alWorker.RunWorkerCompleted -= ALWorker_RunWorkerCompleted;
            // The load worker belongs to this instance, so its handlers are attached once here and
            // never detached.
            workerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            workerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            workerBindEslestirme.RunWorkerAsync();

            // alWorker was started before this screen was built, so the button stays locked and
            // the loading text is shown until ALWorker_RunWorkerCompleted runs.
            if (backgroundWorkers.alWorker.IsBusy)
            {
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.LoadingText(SoldeVan.BL.Helper.Lang(165078));
            }
            // Same check for the stock/price job: the button keeps its busy text and stays
            // disabled while that shared worker runs.
            if (backgroundWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = SoldeVan.BL.Helper.Lang(91407);
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }
        /// <summary>
        /// Static, so one value is shared by every instance of this control; TanimAra_KeyUp
        /// compares the typed text against it.
        /// </summary>
        private static string sonarama = "";
        /// <summary>
        /// Search text typed while a load was running; null means nothing is waiting.
        /// </summary>
        private string bekleyenArama;
        /// <summary>
        /// Re-enables the refresh button and clears the loading text whether the load succeeded or
        /// failed. A BackgroundWorker is no longer busy when RunWorkerCompleted is raised, so the
        /// waiting search can be started from here.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = true;
            // RunWorkerCompleted is raised on the UI thread, so the grid can be bound here. e.Result
            // is read only when DoWork did not throw; a failed load leaves the grid as it was.
            if (e.Error == null)
                dgrEslestirme.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.LoadingText("");
            if (bekleyenArama != null)
            {
                // The pending text is cleared before the restart, so a key pressed during the next
                // load queues a fresh search instead of repeating this one.
                string arama = bekleyenArama;
                bekleyenArama = null;
                workerBindEslestirme.RunWorkerAsync(arama);
            }
        }
        BackgroundWorker workerBindEslestirme = new BackgroundWorker();
        BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();

        /// <summary>
        /// Runs on a pool thread. The argument is the search text from TanimAra_KeyUp or the
        /// waiting search; the other starts pass none, and null becomes an empty string.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {

            MainWindow.main.LoadingText(SoldeVan.BL.Helper.Lang(159998));
            EntegrasyonTipi tip = EntegrasyonTipi.Aliexpress;
            int ID = 0;
            // The type is fixed to Aliexpress and the other filter arguments are fixed zeros and
            // empty strings, so only the search text changes between loads.
            var result = DBIslemleri.EslestirmeSec(tip, ID, e.Argument == null ? "" : e.Argument.ToString(), 0, "", 0);



            e.Result = result;
        }
        /// <summary>
        /// Deletes the picked pairings after a Yes/No question, then reloads the list. If a load is
        /// already running, no second load is started.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> selected = GetDataGridCheckBoxItems(dgrEslestirme);

            if (selected.Count == 0)
            {
                var dialog = new PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(90489), InfoStatus.Warning).ShowDialog();
                return;
            }

            MessageBoxResult messageBoxResult = MessageBox.Show(string.Format(SoldeVan.BL.Helper.Lang(90572), selected.Count), SoldeVan.BL.Helper.Lang(90683), MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (messageBoxResult == MessageBoxResult.No)
            {
                return;
            }
            btnSecilenleriSil.IsEnabled = false;
            // Each pairing is deleted with its own call on the UI thread, so the window does not
            // respond until the whole loop ends.
            foreach (BLEslestirme item in selected)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;
            if (!workerBindEslestirme.IsBusy)
            {
                workerBindEslestirme.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The header check box sets IsChecked on every item in the grid. Refresh rebuilds the rows
        /// so their check boxes show the new value.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox == null)
            {
                return;
            }
            foreach (var item in dgrEslestirme.Items)
            {
                ((BLEslestirme)item).IsChecked = checkBox.IsChecked.Value;
            }
            dgrEslestirme.Items.Refresh();
        }

        /// <summary>
        /// Copies a row check box into its item. GetDataGridCheckBoxItems then still finds the row
        /// when its container has been virtualized away.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;

            ((BLEslestirme)((FrameworkElement)sender).DataContext).IsChecked = checkBox.IsChecked.Value;
        }

        /// <summary>
        /// Opens the option window for the clicked row without blocking this screen.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme eslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow window = new EslestirmeSecenekWindow(eslestirme.Tip, eslestirme);
            window.Show();
        }

        /// <summary>
        /// Transfers only the clicked row by wrapping it in a one-item list. This row button is
        /// disabled and relabelled before the transfer starts.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Ürünler Listeleniyor, Lütfen Bekleyin...";
            BLEslestirme eslestirme =  ((FrameworkElement)sender).DataContext as BLEslestirme ;
            List<BLEslestirme> liste = new List<BLEslestirme>();
            liste.Add(eslestirme);
            AktarimGetirVeTasi(liste);
        }

        /// <summary>
        /// Builds an EslestirmeUrunFiltreModel from the filter boxes and runs it on the shared
        /// alWorker. Unset date pickers leave their filter fields untouched. Callers pass a
        /// non-empty list: btnOmniUrunAktar_Click checks the count and PazaryerineAktarClick passes
        /// one row.
        /// </summary>
        private void AktarimGetirVeTasi(List<BLEslestirme> eslesenKategoriListesi)
        {
            EntegrasyonTipi platform = eslesenKategoriListesi.FirstOrDefault().Tip;
            int? toplamStokAdediBitis = null;
            int? toplamStokAdediBaslangic = null;
            EslestirmeUrunFiltreModel eslestirmeUrunFiltreModel = new EslestirmeUrunFiltreModel();
            eslestirmeUrunFiltreModel.EslesenKategori = eslesenKategoriListesi;
            if (!backgroundWorkers.alWorker.IsBusy)
            {
                // Text that is not a number or is outside the Int32 range stops the transfer and
                // focuses that box. An empty box leaves the bound null, which means no limit.
                if (!StokAdediOku(txtToplamStokAdediStart, out toplamStokAdediBaslangic) || !StokAdediOku(txtToplamStokAdediEnd, out toplamStokAdediBitis))
                {
                    return;
                }
                if (txtAddDateStart.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.UrunFiltre.EklemeTarihBaslangic = txtAddDateStart.SelectedDate.Value;
                }
                if (txtAddDateEnd.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.UrunFiltre.EklemeTarihBitis = txtAddDateEnd.SelectedDate.Value;
                }
                if (txtUpdateDateStart.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.UrunFiltre.GuncellemeTarihBaslangic = txtUpdateDateStart.SelectedDate.Value;
                }
                if (txtUpdateDateEnd.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.UrunFiltre.GuncellemeTarihBitis = txtUpdateDateEnd.SelectedDate.Value;
                }
                if (dtpIADBas.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.UrunFiltre.YayinTarihBaslangic = dtpIADBas.SelectedDate.Value;
                }
                if (dtpIADbit.SelectedDate.HasValue)
                {
                    eslestirmeUrunFiltreModel.UrunFiltre.YayinTarihBitis = dtpIADbit.SelectedDate.Value;
                }

                eslestirmeUrunFiltreModel.UrunFiltre.ToplamStokAdediBaslangic = toplamStokAdediBaslangic;
                eslestirmeUrunFiltreModel.UrunFiltre.ToplamStokAdediBitis = toplamStokAdediBitis;
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                {
                    // Empty parts are dropped and the rest are trimmed, e.g. "A1, ,B2 " becomes
                    // ["A1","B2"].
                    eslestirmeUrunFiltreModel.UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }
                // An empty brand box gives -1; otherwise the box holds the ID written by
                // btnMarkaSec_Click, e.g. "42" gives 42.
                eslestirmeUrunFiltreModel.UrunFiltre.MarkaID = string.IsNullOrEmpty(txtMARKA.Text.Trim()) ? -1 : Convert.ToInt32(txtMARKA.Text.Trim());
                // Re-enabled by ALWorker_RunWorkerCompleted while this screen is loaded.
                btnOmniUrunAktar.IsEnabled = false;
                backgroundWorkers.alWorker.RunWorkerAsync(eslestirmeUrunFiltreModel);
            }
            else
            {
                // A product transfer is already running on the shared worker, so only a warning is
                // shown and nothing is queued.
                var dialog = new PopupWindow(SoldeVan.BL.Helper.Lang(164830), SoldeVan.BL.Helper.Lang(90768), InfoStatus.Warning).ShowDialog();
            }
        }

        /// <summary>
        /// Reads an optional stock count bound. Blank text returns true with null, "  25 " returns
        /// true with 25, and "abc" returns false after moving focus to that box.
        /// </summary>
        private static bool StokAdediOku(TextBox textBox, out int? deger)
        {
            deger = null;
            string metin = textBox.Text.Trim();
            if (string.IsNullOrEmpty(metin))
            {
                return true;
            }
            int sayi;
            if (!int.TryParse(metin, out sayi))
            {
                textBox.Focus();
                return false;
            }
            deger = sayi;
            return true;
        }

        /// <summary>
        /// Attached only while the screen is loaded. Re-enables the transfer button and reloads the
        /// list so the pairings reflect the finished transfer.
        /// </summary>
        private void ALWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;

            if (!workerBindEslestirme.IsBusy)
            {
                workerBindEslestirme.RunWorkerAsync();
            }

        }

        /// <summary>
        /// Replaces the main content with the pairing editor for the clicked row.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme eslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;

            KategoriEslestirWindow kategoriEslestirWindow = new KategoriEslestirWindow(eslestirme.Tip, eslestirme);
            MainWindow.main.LoadContent(kategoriEslestirWindow);
        }



        /// <summary>
        /// For user names ending in "_fcv3" a stock code must be entered before anything else is
        /// checked; all users must then pick at least one pairing.
        /// </summary>
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // The text is not trimmed here, so a box holding only spaces passes this check.
            if (string.IsNullOrEmpty(txtStokKodu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("_fcv3"))
                {
                    var dialog2 = new PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(90873), InfoStatus.Warning).ShowDialog();
                    return;
                }
            }
            List<BLEslestirme> selected = GetDataGridCheckBoxItems(dgrEslestirme);
            if (selected.Count == 0)
            {
                var dialog2 = new PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(91303), InfoStatus.Warning).ShowDialog();
                return;
            }
            AktarimGetirVeTasi(selected);

        }

        /// <summary>
        /// Opens the editor with no pairing, which starts a new Aliexpress pairing.
        /// </summary>
        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            KategoriEslestirWindow eslestirWindow = new KategoriEslestirWindow(EntegrasyonTipi.Aliexpress, null);
            MainWindow.main.LoadContent(eslestirWindow);
        }
        /// <summary>
        /// For each grid item, reads the check box named "chb" in its row. Rows without a generated
        /// container give null, and then the item's own IsChecked decides. If nothing is checked,
        /// the highlighted rows are returned instead, e.g. zero checked and two highlighted gives
        /// those two.
        /// </summary>
        private List<BLEslestirme> GetDataGridCheckBoxItems(DataGrid dataGrid)
        {
            List<BLEslestirme> SelectedItems = new List<BLEslestirme>();

            for (int i = 0; i < dataGrid.Items.Count; i++)
            {
                CheckBox chb = Statik.FindChild<CheckBox>(dataGrid.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "chb");
                if (chb != null && chb.IsChecked == true)
                {
                    var SelectedItem = dataGrid.Items[i] as BLEslestirme;
                    SelectedItems.Add(SelectedItem);
                    continue;
                }
                var NormalItem = dataGrid.Items[i] as BLEslestirme;
                if (NormalItem.IsChecked)
                {
                    SelectedItems.Add(NormalItem);
                }

            }
            if (SelectedItems.Count == 0)
            {
                SelectedItems = dataGrid.SelectedItems.Cast<BLEslestirme>().ToList();
            }
            return SelectedItems;
        }

        /// <summary>
        /// Starts the stock/price job for the products in the picked pairings' category IDs.
        /// Nothing happens when that worker is already busy.
        /// </summary>
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {

            List<int> EslesenUrunCalderelKategoriIdList = GetDataGridCheckBoxItems(dgrEslestirme).Select(x => x.CalderelKategoriID).ToList();
            BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
            // A true result from Helper.StokFiyatCheck ends the click before any button state is
            // changed.
            if (Helper.StokFiyatCheck(txtStokKodu.Text, backgroundWorkers.alAutoProductWorker, EslesenUrunCalderelKategoriIdList))
            {
                return;
            }
            if (!backgroundWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                // The model carries the button and its current text along with the filter.
                workerOmniProductStockPriceModel workerOmniProductStockPriceModel = new workerOmniProductStockPriceModel();
                workerOmniProductStockPriceModel.IsButton = btnOmniStokFiyatAktar;
                workerOmniProductStockPriceModel.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = SoldeVan.BL.Helper.Lang(91407);

                int? toplamStokAdediBaslangic = null;
                int? toplamStokAdediBitis = null;
                // Because of the short-circuit, an invalid start box stops the check before the
                // end box is read, and focus stays on the first bad box. The saved text is put
                // back because the button was relabelled above.
                if (!StokAdediOku(txtToplamStokAdediStart, out toplamStokAdediBaslangic) || !StokAdediOku(txtToplamStokAdediEnd, out toplamStokAdediBitis))
                {
                    btnOmniStokFiyatAktar.Content = workerOmniProductStockPriceModel.IsButtonBeforeText;
                    return;
                }
                // This filter takes category IDs rather than pairing objects and has no
                // publish-date bounds, unlike the product transfer filter.
                EslestirmeFiltreModel urunFiltreModel = new EslestirmeFiltreModel();
                if (txtAddDateStart.SelectedDate.HasValue)
                {
                    urunFiltreModel.EklemeTarihBaslangic = txtAddDateStart.SelectedDate.Value;
                }
                if (txtAddDateEnd.SelectedDate.HasValue)
                {
                    urunFiltreModel.EklemeTarihBitis = txtAddDateEnd.SelectedDate.Value;
                }
                if (txtUpdateDateStart.SelectedDate.HasValue)
                {
                    urunFiltreModel.GuncellemeTarihBaslangic = txtUpdateDateStart.SelectedDate.Value;
                }
                if (txtUpdateDateEnd.SelectedDate.HasValue)
                {
                    urunFiltreModel.GuncellemeTarihBitis = txtUpdateDateEnd.SelectedDate.Value;
                }
                urunFiltreModel.UrunkartKategoriId = EslesenUrunCalderelKategoriIdList;
                urunFiltreModel.ToplamStokAdediBaslangic = toplamStokAdediBaslangic;
                urunFiltreModel.ToplamStokAdediBitis = toplamStokAdediBitis;
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                {
                    urunFiltreModel.StokKoduList = txtStokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }

                urunFiltreModel.MarkaID = string.IsNullOrEmpty(txtMARKA.Text.Trim()) ? -1 : Convert.ToInt32(txtMARKA.Text.Trim());

                btnOmniStokFiyatAktar.IsEnabled = false;
                workerOmniProductStockPriceModel.UrunFiltre = urunFiltreModel;

                workerOmniProductStockPriceModel.Platform = EntegrasyonTipi.Aliexpress;
                backgroundWorkers.OmniProductStockPriceWorker.RunWorkerAsync(workerOmniProductStockPriceModel);
            }



        }

        /// <summary>
        /// Disabled until WorkerBindEslestirme_RunWorkerCompleted; if a load is already running,
        /// that load's completion re-enables it.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = false;
            if (!workerBindEslestirme.IsBusy)
            {

                workerBindEslestirme.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on every key release in the search box, so each keystroke can start a load.
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // A search starts only when the text differs from sonarama. Text typed while a load
            // is running is searched when that load completes.
            if (sonarama == "" || sonarama != textBox.Text)
            {
                if (!workerBindEslestirme.IsBusy)
                {
                    workerBindEslestirme.RunWorkerAsync(textBox.Text);
                }
                else
                {
                    // Overwrites any earlier waiting text, so only the latest text is searched
                    // after the running load ends.
                    bekleyenArama = textBox.Text;
                }
            }

        }

        /// <summary>
        /// Shows a help popup and blocks until it is closed.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow(SoldeVan.BL.Helper.Lang(164867), SoldeVan.BL.Helper.Lang(91515), InfoStatus.Warning).ShowDialog();
        }

        /// <summary>
        /// Reloaded from Statik.GetMarkalar on each brand button click.
        /// </summary>
        List<CalderelMarka> markalar = new List<CalderelMarka>();
        /// <summary>
        /// A picked brand with an ID above zero writes its ID into txtMARKA, where the transfer
        /// methods read it as MarkaID. An ID of zero or less keeps the previous choice.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            markalar = Statik.GetMarkalar();
            MarkaAraWindow markaAraWindow = new MarkaAraWindow(markalar);
            markaAraWindow.ShowDialog();
            if (markaAraWindow.SeciliMarka.ID > 0)
            {
                txtMARKA.Text = markaAraWindow.SeciliMarka.ID.ToString();
                lblMARKA.Visibility = Visibility.Visible;
                lblMARKA.Content = markaAraWindow.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Clearing the box makes the next transfer send MarkaID -1. The label is only hidden, and
        /// btnMarkaSec_Click sets a new name on the next pick.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            txtMARKA.Text = "";
            lblMARKA.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
