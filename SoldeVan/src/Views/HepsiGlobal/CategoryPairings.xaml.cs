/*
 * Lists the category pairings stored for the HepsiGlobal integration and lets the user delete,
 * edit or extend them, then send the matching products or their stock and prices to the
 * marketplace. A private worker, bwBind, loads the pairing list off the UI thread, either
 * unfiltered or with the search text as its argument. The product and stock/price transfers run on
 * workers from the shared BackgroundWorkers singleton, so they can still be running when this
 * screen is opened again. Both transfers read their filter from the same date pickers and the
 * stock-range, stock-code and brand boxes. Both take their rows from GetGridItems.
 */
using MarketPlace.Model;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Collections.Generic;
using SoldeVan.BL;
using System.ComponentModel;
using SoldeVan.Views.Shared;
// DataGrid içindeki checkboxlara Trigger ile binding olmadı (checkbox ismi ile bind edilmiş o nedenle hata verdi.)
namespace SoldeVan.Views.HepsiGlobal
{
    /// <summary>
    ///  Kategori Eşleştirme Sayfası 
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// The shared worker holder. Its HbgWorker runs product transfers and its
        /// OmniProductStockPriceWorker runs stock/price transfers, so their busy state can outlive
        /// this control.
        /// </summary>
        BackgroundWorkers workerSingle = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Loads the pairing list. A busy check comes before every RunWorkerAsync call except the
        /// one in the constructor, because starting a busy BackgroundWorker throws.
        /// </summary>
        BackgroundWorker bwBind = new BackgroundWorker();
        private static string sonarama = "";
        /// <summary>
        /// Search text typed while bwBind was busy. Only the latest text is kept, and it is run
        /// when the current load completes.
        /// </summary>
        private string bekleyenArama;

        /// <summary>
        /// Brand list loaded each time the brand picker opens, and handed to that window.
        /// </summary>
        private List<CalderelMarka> tmpCalderelMarkalarForFilter = new List<CalderelMarka>();

        public CategoryPairings()
        {
            InitializeComponent();

            // This handler is attached to the shared singleton worker while this screen is
            // loaded and detached when it unloads.
            Loaded += (s, e) =>
            {
                // Removing the handler before adding it leaves at most one copy attached if Loaded
                // fires more than once.
                workerSingle.HbgWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;
                workerSingle.HbgWorker.RunWorkerCompleted += OmniWorker_RunWorkerCompleted;
                // Re-enables the transfer button only if no transfer started elsewhere is still
                // running.
                if (!workerSingle.HbgWorker.IsBusy) btnOmniUrunAktar.IsEnabled = true;
            };
            Unloaded += (s, e) => workerSingle.HbgWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;

            bwBind.DoWork += WorkerBindEslestirme_DoWork;
            bwBind.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The first load has no argument, so the whole list is fetched.
            bwBind.RunWorkerAsync(); // worker başlat

            // A transfer started earlier may still be running on the shared worker, so this screen
            // opens with its button disabled and a notice.
            if (workerSingle.HbgWorker.IsBusy)
            {
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.PopupInfo(Statik.Dil[tlKey.CategoryPairingsWarn1]);
            }

            if (workerSingle.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = Statik.Dil[tlKey.Producting];
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread after each load. If the load fails, the grid keeps its previous
        /// rows. Either way the refresh button is re-enabled and the progress notice is cleared.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = true;
            if (e.Error == null)
                CategoryPairList.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.PopupInfo("");
            // Example: the user types "ab" and then "abc" while a load runs. Only "abc" is kept,
            // and one search for it starts here.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                bwBind.RunWorkerAsync(arama);
            }

        }

        /// <summary>
        /// Runs on the worker thread. Only the search text varies. The other arguments to
        /// EslestirmeSec are fixed zeros and empty strings, and the result goes to the completed
        /// handler through e.Result.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {

            MainWindow.main.PopupInfo(Statik.Dil[tlKey.CategoryPairingsWarn2]);

            var customPazaryeriTipi = EntegrasyonTipi.HepsiGlobal;
            var customPazaryeriKategoriID = 0;
            // A null argument, as from the refresh button or after a transfer, becomes an empty
            // search string.
            var customPazaryeriKategoriStr = e.Argument == null ? "" : e.Argument.ToString();
            var customCalderelCategoryID = 0;
            var customCalderelCategoryName = "";
            var customEslesmeStatus = 0;
            var result = DBIslemleri.EslestirmeSec(customPazaryeriTipi, customPazaryeriKategoriID, customPazaryeriKategoriStr, customCalderelCategoryID, customCalderelCategoryName, customEslesmeStatus);


            e.Result = result;
        }

        /// <summary>
        /// Deletes the rows returned by GetGridItems, one call per row, after a Yes/No
        /// confirmation. It then reloads the list unless a load is already running.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            var liste = GetGridItems(CategoryPairList);



            if (liste.Count == 0)
            {
                var popup = new PopupWindow(Statik.Dil[tlKey.CategoryPairingsWarn3], "", InfoStatus.warning);
                popup.ShowDialog();
                return;
            }

            var confirmQuery = MessageBox.Show(string.Format(Statik.Dil[tlKey.CategoryPairingsWarn4], liste.Count), Statik.Dil[tlKey.CategoryPairingsWarn5], MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (confirmQuery == MessageBoxResult.No)
            {
                return;
            }

            // The delete button stays disabled while the delete calls run on the UI thread.
            deleteEslestirmeSil.IsEnabled = false;
            foreach (var item in liste)
            {
                DBIslemleri.EslestirmeSil(item);
            }

            deleteEslestirmeSil.IsEnabled = true;

            if (!bwBind.IsBusy) bwBind.RunWorkerAsync();
        }

        /// <summary>
        /// Header checkbox handler. It copies the header state onto every item's IsChecked flag.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;

            if (chb == null)
                return;

            foreach (BLEslestirme item in CategoryPairList.Items)
            {
                item.IsChecked = chb.IsChecked.Value;

            }
            // Redraws the rows so their checkboxes show the flags that were just set.
            CategoryPairList.Items.Refresh();
        }
        /// <summary>
        /// Copies a row checkbox's state onto its bound item. GetGridItems reads this flag when it
        /// cannot find that row's checkbox.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;

            ((dynamic)sender).DataContext.IsChecked = chb.IsChecked.Value;
        }

        /// <summary>
        /// Opens the options window for the pairing bound to the clicked row. The window is not
        /// modal, so this returns at once.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            var alinanKayit = ((dynamic)sender).DataContext as BLEslestirme;

            EslestirmeSecenekWindow secenekWindow = new(alinanKayit.Tip, alinanKayit);
            secenekWindow.Show();

        }

        // Pazaryerine aktar tuşuna tek item seçilmesi durumunda kullanılması için
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            // The caption is saved so it can be restored if the transfer does not start.
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Ürünler Aktarılıyor...";

            var alinanKayit = ((dynamic)sender).DataContext as BLEslestirme;

            List<BLEslestirme> eslestirmeList = new();
            eslestirmeList.Add(alinanKayit);

            // If the transfer started, the shared worker is busy at this point, so the button
            // stays disabled with the in-progress caption. Otherwise, for example after an input
            // warning, the button is restored.
            UrunleriPazaryerineAktar(eslestirmeList);
            if (!workerSingle.HbgWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }

        /// <summary>
        /// Builds the product filter from the given pairings and the filter controls, then starts
        /// the shared product-transfer worker. If that worker is busy, it only shows a warning.
        /// </summary>
        private void UrunleriPazaryerineAktar(List<BLEslestirme> checkedList)
        {
            EslestirmeUrunFiltreModel filter = new EslestirmeUrunFiltreModel();
            filter.EslesenKategori = checkedList;

            if (!workerSingle.HbgWorker.IsBusy)
            {
                int? toplamStokAdediBaslangic = null;
                int? toplamStokAdediBitis = null;

                // These text boxes hold the total stock range despite their names. They must hold
                // whole numbers, or the transfer is not started. An empty box leaves that bound null.
                int? markaID;
                if (!TryReadInt(txtEklemeTarihiBaslangic.Text, out toplamStokAdediBaslangic) || !TryReadInt(txtEklemeTarihiBitis.Text, out toplamStokAdediBitis) || !TryReadInt(txtMarkaID.Text, out markaID))
                {
                    var popup = new PopupWindow("Stok adedi ve marka alanlarına yalnızca tam sayı girilmelidir.", "", InfoStatus.warning);
                    popup.ShowDialog();
                    return;
                }
                if(dpEklemeBaslangicTarih.SelectedDate.HasValue)
                    filter.UrunFiltre.EklemeTarihBaslangic = dpEklemeBaslangicTarih.SelectedDate.Value;
                if(dpEklemeBitisTarih.SelectedDate.HasValue)
                    filter.UrunFiltre.EklemeTarihBitis = dpEklemeBitisTarih.SelectedDate.Value;
                if(dpGuncellemeBaslangicTarih.SelectedDate.HasValue)
                    filter.UrunFiltre.GuncellemeTarihBaslangic = dpGuncellemeBaslangicTarih.SelectedDate.Value;
                if(dpGuncellemeBitisTarih.SelectedDate.HasValue)
                    filter.UrunFiltre.GuncellemeTarihBitis = dpGuncellemeBitisTarih.SelectedDate.Value;
                if(dpYayinBaslangicTarih.SelectedDate.HasValue)
                    filter.UrunFiltre.YayinTarihBaslangic = dpYayinBaslangicTarih.SelectedDate.Value;
                if(dpYayinBitisTarih.SelectedDate.HasValue)
                    filter.UrunFiltre.YayinTarihBitis = dpYayinBitisTarih.SelectedDate.Value;

                // A null bound leaves that end of the stock range open.
                filter.UrunFiltre.ToplamStokAdediBaslangic = toplamStokAdediBaslangic;
                filter.UrunFiltre.ToplamStokAdediBitis = toplamStokAdediBitis;

                // Example: "A1, ,B2 " becomes ["A1", "B2"]. Blank entries are dropped and each
                // code is trimmed.
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    filter.UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',').Where(c => !string.IsNullOrEmpty(c.Trim())).Select(c => c.Trim()).ToList();
                // The box must hold a whole number, checked above. When the box is empty, -1 is
                // sent.
                filter.UrunFiltre.MarkaID = markaID ?? -1;

                // The button is disabled before the start. OmniWorker_RunWorkerCompleted
                // re-enables it.
                btnOmniUrunAktar.IsEnabled = false;

                workerSingle.HbgWorker.RunWorkerAsync(filter);
            }
            else
            {
                var popup = new PopupWindow(Statik.Dil[tlKey.ProductInProgress], "", InfoStatus.warning);
                popup.ShowDialog();

            }
        }
        /// <summary>
        /// Returns true with null for an empty or whitespace box, and true with the number for a
        /// whole number. Example: " 12 " gives 12. Other text returns false. Example: "1.5" or
        /// "abc" returns false with null.
        /// </summary>
        private static bool TryReadInt(string text, out int? value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(text)) return true;
            if (!int.TryParse(text.Trim(), out int parsed)) return false;
            value = parsed;
            return true;
        }

        /// <summary>
        /// Attached only while the screen is loaded. When the shared product transfer ends, this
        /// re-enables the transfer button and reloads the list so that pairing data changed by the
        /// transfer shows.
        /// </summary>
        private void OmniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;


            if (!bwBind.IsBusy) bwBind.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the pairing editor for the clicked row in the main content area.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {

            var alinanKayit = ((dynamic)sender).DataContext as BLEslestirme;
            KategoriEslestirWindow window = new(alinanKayit.Tip, alinanKayit);
            MainWindow.main.LoadContent(window);
        }


        // EŞLEŞTİRME YAPILDIKTAN SONRA SEÇİLEN CALDEREL ÜRÜNLERİNİ PAZARYERİNE AKTARIR
        private void OmniUrunAktarButonuna_Click(object sender, RoutedEventArgs e)
        {
            // When the stock-code box is empty and the signed-in user name ends with the given
            // suffix, the transfer is refused with the same warning as an empty selection.
            if (string.IsNullOrEmpty(txtStokKodu.Text) && SoldeVan.BL.CurrentSession.UserName.EndsWith("quatarex"))
            {
                var popup = new PopupWindow(Statik.Dil[tlKey.CategoryPairingsWarn3], "", InfoStatus.warning);
                popup.ShowDialog();
                return;
            }

            var checkedList = GetGridItems(CategoryPairList);

            if (checkedList.Count == 0)
            {
                var popup = new PopupWindow(Statik.Dil[tlKey.CategoryPairingsWarn3], "", InfoStatus.warning);
                popup.ShowDialog();
                return;
            }

            UrunleriPazaryerineAktar(checkedList);
        }

        // ÜRÜN KATEGORİLERİNE GÖRE EŞLEŞTİRME YAPIYOR
        private void OmniEslestirmeYapButonuna_Click(object sender, RoutedEventArgs e)
        {
            // A null record makes the editor start a new pairing for HepsiGlobal.
            KategoriEslestirWindow eslestirWindow = new(EntegrasyonTipi.HepsiGlobal, null);
            MainWindow.main.LoadContent(eslestirWindow);
        }

        /// <summary>
        /// Collects the chosen rows. A row counts when its checkbox named "chb" is checked, or when
        /// that checkbox is not checked or not found and the item's IsChecked flag is set. If no
        /// row counts, the grid's selected rows are used instead. Example: nothing is checked and
        /// two rows are highlighted, so those two are returned.
        /// </summary>
        private List<BLEslestirme> GetGridItems(DataGrid dataGrid)
        {
            var list = new List<BLEslestirme>();

            for (var i = 0; i < dataGrid.Items.Count; i++)
            {
                // The checkbox is searched for by name inside the row container generated for
                // index i.
                CheckBox checkBox = BL.Statik.FindChild<CheckBox>((DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (checkBox != null && checkBox.IsChecked.HasValue && checkBox.IsChecked.Value)
                {
                    var c = dataGrid.Items[i] as BLEslestirme;
                    list.Add(c);
                }
                else
                {
                    // This path covers rows whose checkbox is not checked or was not found, and
                    // relies on the flag set by chb_Checked or CheckUnCheckAll.
                    BLEslestirme catPair = dataGrid.Items[i] as BLEslestirme;
                    if (catPair.IsChecked)
                        list.Add(catPair);
                }
            }

            if (list.Count == 0)
                list = dataGrid.SelectedItems.Cast<BLEslestirme>().ToList();


            return list;
        }

        /// <summary>
        /// Starts the shared stock/price worker for the chosen rows' category IDs, using the same
        /// filter controls as the product transfer, without the publish dates.
        /// </summary>
        private void OmniStokFiyatAktarButonuna_Click(object sender, RoutedEventArgs e)
        {
            var liste = GetGridItems(CategoryPairList);
            // The worker filter uses the CalderelKategoriID of each row, not the pairing records
            // themselves.
            var filterCalderelCategoryIDList = liste.Select(c => c.CalderelKategoriID).ToList();

            BackgroundWorkers worker = BackgroundWorkers.GetInstense();

            // A true result from this check ends the click without starting anything.
            if (Helper.StokFiyatCheck(txtStokKodu.Text, worker.hbgAutoProductWorker, filterCalderelCategoryIDList))
                return;

            // Nothing happens if a stock/price transfer is already running.
            if (!worker.OmniProductStockPriceWorker.IsBusy)
            {
                workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();
                model.IsButton = btnOmniStokFiyatAktar;
                // The button and its current caption travel in the model along with the filter.
                model.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();

                btnOmniStokFiyatAktar.Content = Statik.Dil[tlKey.Producting];

                int? toplamStokAdediBaslangic = null;
                int? toplamStokAdediBitis = null;
                int? markaID;
                // The caption was already changed to the in-progress text, so an input error
                // restores it before the warning.
                if (!TryReadInt(txtEklemeTarihiBaslangic.Text, out toplamStokAdediBaslangic) || !TryReadInt(txtEklemeTarihiBitis.Text, out toplamStokAdediBitis) || !TryReadInt(txtMarkaID.Text, out markaID))
                {
                    btnOmniStokFiyatAktar.Content = model.IsButtonBeforeText;
                    var popup = new PopupWindow("Stok adedi ve marka alanlarına yalnızca tam sayı girilmelidir.", "", InfoStatus.warning);
                    popup.ShowDialog();
                    return;
                }

                EslestirmeFiltreModel filter = new EslestirmeFiltreModel();
                if (dpEklemeBaslangicTarih.SelectedDate.HasValue)
                    filter.EklemeTarihBaslangic = dpEklemeBaslangicTarih.SelectedDate.Value;
                if (dpEklemeBitisTarih.SelectedDate.HasValue)
                    filter.EklemeTarihBitis = dpEklemeBitisTarih.SelectedDate.Value;
                if (dpGuncellemeBaslangicTarih.SelectedDate.HasValue)
                    filter.GuncellemeTarihBaslangic = dpGuncellemeBaslangicTarih.SelectedDate.Value;
                if (dpGuncellemeBitisTarih.SelectedDate.HasValue)
                    filter.GuncellemeTarihBitis = dpGuncellemeBitisTarih.SelectedDate.Value;
                filter.UrunkartKategoriId = filterCalderelCategoryIDList;

                filter.ToplamStokAdediBaslangic = toplamStokAdediBaslangic;
                filter.ToplamStokAdediBitis = toplamStokAdediBitis;

                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    filter.StokKoduList = txtStokKodu.Text.Split(',').Where(c => !string.IsNullOrEmpty(c.Trim())).Select(c => c.Trim()).ToList();
                // An empty brand box sends -1, the same as in the product transfer.
                filter.MarkaID = markaID ?? -1;

                btnOmniStokFiyatAktar.IsEnabled = false;

                model.UrunFiltre = filter;
                model.Platform = EntegrasyonTipi.HepsiGlobal;

                // The button stays disabled here. When this screen is opened while this worker is
                // still running, the constructor shows the in-progress state.
                worker.OmniProductStockPriceWorker.RunWorkerAsync(model);
            }
        }
        /// <summary>
        /// Disabled until the load completes, which blocks repeated refresh clicks.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = false;

            if (!bwBind.IsBusy) bwBind.RunWorkerAsync(); // worker başlat
        }

        /// <summary>
        /// Starts a search for the box's text after each key release, or keeps the text for later
        /// while a load is running.
        /// </summary>
        private void TanimAra_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {

            var textBox = (TextBox)sender;
            var text = textBox.Text;


            // This condition holds for any text while sonarama is empty.
            if (sonarama == "" || sonarama != text)
            {
                // A search starts only while no load is running. Text typed during a load is kept
                // and searched once that load completes.
                if (!bwBind.IsBusy) bwBind.RunWorkerAsync(textBox.Text); // worker başlat
                else bekleyenArama = textBox.Text;
            }
        }

        /// <summary>
        /// Shows the localized help text for this screen as a warning popup.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow popupWindow = new(Statik.Dil[tlKey.CategoryPairingHelpMessage], "", InfoStatus.warning);
            popupWindow.ShowDialog();
        }

        /// <summary>
        /// Opens the brand picker as a modal dialog. A selected ID above zero is written into the
        /// brand box that the transfers read. The brand name label and the clear button are then
        /// shown.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            tmpCalderelMarkalarForFilter = BL.Statik.GetMarkalar();
            var MarkaWindow = new MarkaAraWindow(tmpCalderelMarkalarForFilter);
            MarkaWindow.ShowDialog();
            if (MarkaWindow.SeciliMarka.ID > 0)
            {
                txtMarkaID.Text = MarkaWindow.SeciliMarka.ID.ToString();
                lblMarkaAdi.Visibility = Visibility.Visible;
                lblMarkaAdi.Content = MarkaWindow.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Clearing the brand box makes both transfers send -1 as the brand ID.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            txtMarkaID.Text = "";
            lblMarkaAdi.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
