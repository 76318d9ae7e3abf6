/*
 * Lists the category pairings of one integration type in a grid and lets the user search, refresh,
 * delete, edit and export them. A private BackgroundWorker loads the list off the UI thread. Its
 * completion handler binds the rows and then runs any search typed during the load. Product export
 * and stock/price updates run on shared workers taken from a singleton. Each is fed a filter built
 * from the stock, date, stock code and brand inputs plus the chosen pairings. While the control is
 * loaded, a finished export re-enables its button and reloads the list.
 */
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

namespace SoldeVan.Views.TrendyolIhracatMerkezi
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>

    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Private loader for the pairing list. At most one load runs at a time, so every caller
        /// checks IsBusy or waits for completion before starting it.
        /// </summary>
        BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Shared holder of the long-running export workers. They are not owned by this control and
        /// can still be running when it is created or unloaded.
        /// </summary>
        BackgroundWorkers backGroundWorkers = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Last search text sent to the loader. Being static, it is shared by every instance of
        /// this control and survives after one is closed.
        /// </summary>
        static string sonarama = "";
        /// <summary>
        /// Search text typed while a load was running. Only the latest such text is kept, and null
        /// means nothing is waiting.
        /// </summary>
        private string bekleyenArama = null;
        /// <summary>
        /// Brand list, refilled each time the brand picker opens.
        /// </summary>
        private List<CalderelMarka> markalar = new List<CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();

            // The shared export worker outlives this control, so the handler is attached while the
            // control is loaded and detached when it is unloaded. It re-enables the button and
            // reloads the list when an export finishes.
            Loaded += (s, a) =>
            {
                // Removing before adding keeps exactly one subscription even if Loaded fires more
                // than once.
                backGroundWorkers.TrendyolIhracatMerkeziWorker.RunWorkerCompleted -= TrendyolIhracatMerkeziWorker_RunWorkerCompleted;
                backGroundWorkers.TrendyolIhracatMerkeziWorker.RunWorkerCompleted += TrendyolIhracatMerkeziWorker_RunWorkerCompleted;
                // Mirrors the export worker's state, so the button stays disabled while an export
                // started earlier is still running.
                btnOmniUrunAktar.IsEnabled = !backGroundWorkers.TrendyolIhracatMerkeziWorker.IsBusy;
            };
            Unloaded += (s, a) => backGroundWorkers.TrendyolIhracatMerkeziWorker.RunWorkerCompleted -= TrendyolIhracatMerkeziWorker_RunWorkerCompleted;

            worker.DoWork += WorkerBindEslestirme_DoWork;
            worker.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // Initial load runs with no argument, which DoWork turns into an empty search text.
            worker.RunWorkerAsync();

            // An export started from an earlier instance may still be running. The button then
            // shows the updating text until the completion handler re-enables it.
            if (backGroundWorkers.TrendyolIhracatMerkeziWorker.IsBusy)
            {
                btnOmniUrunAktar.Content = Statik.Dil[tlKey.guncelleniyor];
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.SetPlatformHeader(Statik.Dil[tlKey.Trendyol_Ihracat_Merkezi]);
            }
            if (backGroundWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = Statik.Dil[tlKey.guncelleniyor];
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread once the load has finished. By then the worker is no longer busy,
        /// which is why a pending search can be started here.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the refresh button that KategoriListesiYenileClick disabled.
            btnKategoriYenile.IsEnabled = true;
            // The result is the list built in DoWork. It is read only when DoWork did not throw;
            // a failed load keeps the rows and shows its error message.
            if (e.Error == null)
                dgTanimlamalar.ItemsSource = (List<BLEslestirme>)e.Result;

            // Clears the "loading" header set in DoWork, or replaces it with the load error.
            MainWindow.main.SetPlatformHeader(e.Error == null ? "" : e.Error.Message);
            // Starts the text that arrived during the load. For example, if "a" started a load and
            // "ab" was typed before it finished, "ab" is searched now and recorded as the last
            // search.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                sonarama = arama;
                worker.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Runs on the background thread. The argument is the search text; refreshes, deletions and
        /// finished exports pass none.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.SetPlatformHeader(Statik.Dil[tlKey.yukleniyor]);

            // Only the search text varies here; the other filter arguments are fixed at 0 or
            // empty.
            var list = DBIslemleri.EslestirmeSec(EntegrasyonTipi.TrendyolIhracatMerkezi, 0, e.Argument != null ? e.Argument.ToString() : "", 0, "", 0);

            e.Result = list;
        }

        /// <summary>
        /// Deletes each selected pairing one by one on the UI thread after a yes/no confirmation
        /// that shows the count, then reloads the list.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            var list = GetSelecteds(dgTanimlamalar);
            if (list.Count == 0)
            {
                new PopupWindow(Statik.Dil[tlKey.uyari], Statik.Dil[tlKey.secilenurunyok], InfoStatus.Error).ShowDialog();
                return;
            }
            if (MessageBox.Show(string.Format(Statik.Dil[tlKey.adetsilmekistediginizeeminmisiniz], list.Count), Statik.Dil[tlKey.soru], MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;
            btnSecilenleriSil.IsEnabled = false;
            foreach (var item in list)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;

            // The reload is skipped when a load is already running.
            if (!worker.IsBusy)
                worker.RunWorkerAsync();
        }

        /// <summary>
        /// Header checkbox handler. It writes the header's state into every row item; Refresh then
        /// redraws the rows so their checkboxes show the new flags.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb == null)
                return;
            foreach (BLEslestirme item in dgTanimlamalar.Items)
            {
                item.IsChecked = cb.IsChecked.Value;
            }
            dgTanimlamalar.Items.Refresh();
        }


        /// <summary>
        /// Copies a row checkbox's state into its item's IsChecked, which GetSelecteds falls back
        /// on for rows whose checkbox it cannot find.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;
            (((CheckBox)sender).DataContext as BLEslestirme).IsChecked = chb.IsChecked.Value;
        }

        /// <summary>
        /// Opens the option pairing window for the clicked row without blocking the list.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            var eslestirme = (((Button)sender).DataContext as BLEslestirme);

            EslestirmeSecenekWindow eslestirmeSecenekWindow = new EslestirmeSecenekWindow(eslestirme.Tip, eslestirme);
            eslestirmeSecenekWindow.Show();
        }

        /// <summary>
        /// Exports just the clicked row's pairing through the same path as the bulk export button.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = Statik.Dil[tlKey.guncelleniyor];
            var eslestirme = (((Button)sender).DataContext as BLEslestirme);
            List<BLEslestirme> list = new List<BLEslestirme>();
            list.Add(eslestirme);
            UpdateSelectedMarketplace(list);
            // The button is restored only when the export worker is idle after the call, for
            // example when validation stopped the export. If the export started, or another one
            // was already running, the button stays disabled with the updating text.
            if (!backGroundWorkers.TrendyolIhracatMerkeziWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }

        /// <summary>
        /// Builds the export filter from the inputs and starts the shared export worker, or warns
        /// when that worker is already running. Any failed check returns before the worker starts,
        /// leaving the export button as it was.
        /// </summary>
        private void UpdateSelectedMarketplace(List<BLEslestirme> SeciliTanimlamalar)
        {
            var EslestirmeTuru = SeciliTanimlamalar.FirstOrDefault().Tip;
            int? stokMin = null, stokMax = null;
            EslestirmeUrunFiltreModel filtre = new EslestirmeUrunFiltreModel();
            // The chosen pairings travel inside the filter, so the worker knows which categories
            // to export.
            filtre.EslesenKategori = SeciliTanimlamalar;
            if (!backGroundWorkers.TrendyolIhracatMerkeziWorker.IsBusy)
            {
                // Non-numeric text or a value outside the int range shows a warning and stops the
                // export. An empty box leaves the bound as null, meaning no limit.
                if (!string.IsNullOrEmpty(txtStokMin.Text) && txtStokMin.Text.Length > 0)
                {
                    if (!int.TryParse(txtStokMin.Text.Trim(), out int stokMinDegeri)) { new PopupWindow(Statik.Dil[tlKey.uyari], "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    stokMin = stokMinDegeri;
                }

                if (!string.IsNullOrEmpty(txtStokMax.Text) && txtStokMax.Text.Length > 0)
                {
                    if (!int.TryParse(txtStokMax.Text.Trim(), out int stokMaxDegeri)) { new PopupWindow(Statik.Dil[tlKey.uyari], "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    stokMax = stokMaxDegeri;
                }

                // Each date bound is set only when its picker has a value, so an empty picker
                // leaves that bound at the model's default.
                if (dateEklemeBaslangic.SelectedDate.HasValue)
                    filtre.UrunFiltre.EklemeTarihBaslangic = dateEklemeBaslangic.SelectedDate.Value;
                if (dateEklemeBitis.SelectedDate.HasValue)
                    filtre.UrunFiltre.EklemeTarihBitis = dateEklemeBitis.SelectedDate.Value;
                if (dateGuncellemeBaslangic.SelectedDate.HasValue)
                    filtre.UrunFiltre.GuncellemeTarihBaslangic = dateGuncellemeBaslangic.SelectedDate.Value;
                if (dateGuncellemeBitis.SelectedDate.HasValue)
                    filtre.UrunFiltre.GuncellemeTarihBitis = dateGuncellemeBitis.SelectedDate.Value;
                if (dateYayinTarihBaslangic.SelectedDate.HasValue)
                    filtre.UrunFiltre.YayinTarihBaslangic = dateYayinTarihBaslangic.SelectedDate.Value;
                if (dateYayinTarihBitis.SelectedDate.HasValue)
                    filtre.UrunFiltre.YayinTarihBitis = dateYayinTarihBitis.SelectedDate.Value;

                // A whitespace-only stock box also fails, since it is not empty but trims to an
                // empty string that TryParse rejects.
                filtre.UrunFiltre.ToplamStokAdediBaslangic = stokMin;
                filtre.UrunFiltre.ToplamStokAdediBitis = stokMax;

                // Comma-separated codes are trimmed and blanks dropped. For example, " A1, ,B2"
                // becomes ["A1", "B2"].
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    filtre.UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                if (!string.IsNullOrEmpty(txtMarkaId.Text.Trim()) && !int.TryParse(txtMarkaId.Text.Trim(), out _)) { new PopupWindow(Statik.Dil[tlKey.uyari], "Marka ID sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                // TryParse has already accepted the text, so Convert cannot fail here. An empty
                // box gives -1, while "0" (set by btnSecimiKaldır_Click) gives 0.
                filtre.UrunFiltre.MarkaID = !string.IsNullOrEmpty(txtMarkaId.Text.Trim()) ? Convert.ToInt32(txtMarkaId.Text.Trim()) : -1;

                // Disabled until TrendyolIhracatMerkeziWorker_RunWorkerCompleted runs.
                btnOmniUrunAktar.IsEnabled = false;

                backGroundWorkers.TrendyolIhracatMerkeziWorker.RunWorkerAsync(filtre);


            }
            else
            {
                new PopupWindow(Statik.Dil[tlKey.uyari], Statik.Dil[tlKey.TrendyolIhracatMerkeziWorkerCalisiyor], InfoStatus.Error).ShowDialog();
            }

        }

        /// <summary>
        /// Attached only while the control is loaded. It re-enables the export button and reloads
        /// the list with an empty search so the grid reflects the export.
        /// </summary>
        private void TrendyolIhracatMerkeziWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;

            if (!worker.IsBusy)
                worker.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the category pairing editor for the clicked row inside the main window's content
        /// area.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            var eslestirme = (((Button)sender).DataContext as BLEslestirme);

            KategoriEslestirWindow window = new KategoriEslestirWindow(eslestirme.Tip, eslestirme);
            MainWindow.main.LoadContent(window);
        }

        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // With no stock codes entered, a user whose name ends with the text stored under that
            // dictionary key is stopped from exporting everything.
            if (string.IsNullOrEmpty(txtStokKodu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith(Statik.Dil[tlKey.paxAuthorizeCode]))
                {
                    new PopupWindow(Statik.Dil[tlKey.uyari], Statik.Dil[tlKey.tumUrunleriGondermeUyarisi], InfoStatus.Error).ShowDialog();
                    return;
                }
            }

            // Nothing is exported unless at least one pairing is chosen.
            var SeciliTanimlamalar = GetSelecteds(dgTanimlamalar);

            if (SeciliTanimlamalar.Count == 0)
            {
                new PopupWindow(Statik.Dil[tlKey.uyari], Statik.Dil[tlKey.aktarilacakUrunSecin], InfoStatus.Error).ShowDialog();
                return;
            }
            UpdateSelectedMarketplace(SeciliTanimlamalar);
        }



        /// <summary>
        /// Opens the pairing editor empty, to create a new pairing for this integration type.
        /// </summary>
        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            KategoriEslestirWindow eslestir = new KategoriEslestirWindow(EntegrasyonTipi.TrendyolIhracatMerkezi, null);
            MainWindow.main.LoadContent(eslestir);

        }
        /// <summary>
        /// Collects the chosen pairings in grid order, and the result is never null. A row counts
        /// when its "chbSec" checkbox is ticked. Otherwise its item's IsChecked flag decides, which
        /// also covers rows whose checkbox is not found, such as rows without a generated
        /// container.
        /// </summary>
        private List<BLEslestirme> GetSelecteds(DataGrid dataGrid)
        {

            List<BLEslestirme> SeciliTanimlamalar = new List<BLEslestirme>();
            for (int i = 0; i < dataGrid.Items.Count; i++)
            {
                var checkBox = Statik.FindChild<CheckBox>(dataGrid.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "chbSec");
                if (checkBox?.IsChecked == true)
                {
                    BLEslestirme eslestirmeler = dataGrid.Items[i] as BLEslestirme;
                    SeciliTanimlamalar.Add(eslestirmeler);
                }
                else
                {
                    BLEslestirme eslestirmeler = dataGrid.Items[i] as BLEslestirme;
                    if (eslestirmeler.IsChecked)
                        SeciliTanimlamalar.Add(eslestirmeler);
                }
            }
            // Falls back to the highlighted rows only when nothing is ticked. For example, with no
            // ticks and two rows highlighted, those two are returned.
            if (SeciliTanimlamalar.Count == 0)
            {
                SeciliTanimlamalar = dataGrid.SelectedItems.Cast<BLEslestirme>().ToList();
            }
            return SeciliTanimlamalar;
        }

        /// <summary>
        /// Starts the shared stock/price worker for products in the chosen pairings' categories.
        /// Unlike the export, it sends no pairings and no publication dates.
        /// </summary>
        private async void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            var SeciliTanimlamalar = GetSelecteds(dgTanimlamalar);


            var TrendyolIhracatMerkeziKategoriList = SeciliTanimlamalar.Select(x => x.CalderelKategoriID).ToList();


            // When the helper returns true, the click ends before any input is read or the button
            // changes.
            if (Helper.StokFiyatCheck(txtStokKodu.Text, backGroundWorkers.TrendyolIhracatMerkeziAutoProductWorker, TrendyolIhracatMerkeziKategoriList))
                return;

            // When the worker is already running, the click does nothing and shows no message.
            if (!backGroundWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                // The model carries the button and its earlier caption along with the job. Each
                // validation failure below puts that caption back before warning.
                workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();
                model.IsButton = btnOmniStokFiyatAktar;
                model.IsButtonBeforeText= btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = Statik.Dil[tlKey.guncelleniyor];


                int? stokMin = null, stokMax = null;



                if (!string.IsNullOrEmpty(txtStokMin.Text) && txtStokMin.Text.Length > 0)
                {
                    if (!int.TryParse(txtStokMin.Text.Trim(), out int stokMinDegeri)) { btnOmniStokFiyatAktar.Content = model.IsButtonBeforeText; new PopupWindow(Statik.Dil[tlKey.uyari], "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    stokMin = stokMinDegeri;
                }

                if (!string.IsNullOrEmpty(txtStokMax.Text) && txtStokMax.Text.Length > 0)
                {
                    if (!int.TryParse(txtStokMax.Text.Trim(), out int stokMaxDegeri)) { btnOmniStokFiyatAktar.Content = model.IsButtonBeforeText; new PopupWindow(Statik.Dil[tlKey.uyari], "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    stokMax = stokMaxDegeri;
                }

                EslestirmeFiltreModel filtre = new EslestirmeFiltreModel();

                if (dateEklemeBaslangic.SelectedDate.HasValue)
                    filtre.EklemeTarihBaslangic = dateEklemeBaslangic.SelectedDate.Value;
                if (dateEklemeBitis.SelectedDate.HasValue)
                    filtre.EklemeTarihBitis = dateEklemeBitis.SelectedDate.Value;
                if (dateGuncellemeBaslangic.SelectedDate.HasValue)
                    filtre.GuncellemeTarihBaslangic = dateGuncellemeBaslangic.SelectedDate.Value;
                if (dateGuncellemeBitis.SelectedDate.HasValue)
                    filtre.GuncellemeTarihBitis = dateGuncellemeBitis.SelectedDate.Value;

                // Category IDs of the chosen pairings. This list is empty when nothing was chosen.
                filtre.UrunkartKategoriId = TrendyolIhracatMerkeziKategoriList;
                filtre.ToplamStokAdediBaslangic = stokMin;
                filtre.ToplamStokAdediBitis = stokMax;
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    filtre.StokKoduList = txtStokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();

                if (!string.IsNullOrEmpty(txtMarkaId.Text.Trim()) && !int.TryParse(txtMarkaId.Text.Trim(), out _)) { btnOmniStokFiyatAktar.Content = model.IsButtonBeforeText; new PopupWindow(Statik.Dil[tlKey.uyari], "Marka ID sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                // As in the export, an empty brand box becomes -1.
                filtre.MarkaID = !string.IsNullOrEmpty(txtMarkaId.Text.Trim()) ? Convert.ToInt32(txtMarkaId.Text.Trim()) : -1;
                // The button is disabled only after every check has passed.
                btnOmniStokFiyatAktar.IsEnabled = false;

                model.UrunFiltre = filtre;
                model.Platform = EntegrasyonTipi.TrendyolIhracatMerkezi;
                backGroundWorkers.OmniProductStockPriceWorker.RunWorkerAsync(model);

            }
        }

        /// <summary>
        /// The button stays disabled until a load completes. If a load is already running, that
        /// load's completion re-enables it.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnKategoriYenile.IsEnabled = false;
            if (!worker.IsBusy)
                worker.RunWorkerAsync();
        }


        /// <summary>
        /// Shows the pairing help text in a popup.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow(Statik.Dil[tlKey.uyari], Statik.Dil[tlKey.tanimlamalarUyari], InfoStatus.Error).ShowDialog();
        }

        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, so keys that leave the text unchanged start no new
            // search.
            var textBox = (TextBox)sender;
            // Starts a search only when the text differs from the last one searched. Text typed
            // while a load is running is searched when that load completes.
            if (sonarama == "" || sonarama != textBox.Text)
            {
                if (!worker.IsBusy)
                {
                    sonarama = textBox.Text;
                    worker.RunWorkerAsync(textBox.Text);
                }
                else
                {
                    bekleyenArama = textBox.Text;
                }
            }
        }

        /// <summary>
        /// Refills the brand list and opens the picker modally. A selected ID above 0 fills the
        /// brand box and shows its name and the clear button; otherwise nothing changes.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            markalar = Statik.GetMarkalar();

            MarkaAraWindow window = new MarkaAraWindow(markalar);
            window.ShowDialog();

            if (window.SeciliMarka.ID > 0)
            {
                txtMarkaId.Text = window.SeciliMarka.ID.ToString();
                lblMarkaTanim.Visibility = Visibility.Visible;
                lblMarkaTanim.Content = window.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Sets the box to "0" rather than leaving it empty, so later filters receive MarkaID 0
        /// instead of -1. The label's text stays; only the label is hidden.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            txtMarkaId.Text = "0";
            lblMarkaTanim.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
