/*
 * Shows the Hopi category mappings in a grid and starts product and stock/price transfers for the
 * mappings the user picks. A per-instance BackgroundWorker loads the mappings through
 * DBIslemleri.EslestirmeSec. It runs first from the constructor and again after deletes,
 * refreshes, searches and finished product transfers, and its completion handler fills the grid
 * and starts at most one queued search. Product transfers go through urunYukle onto the shared
 * HopiWorker, and stock/price transfers go onto the shared OmniProductStockPriceWorker. Both read
 * the same stock, date, stock code and brand filter controls, and GetCheckedRows decides which
 * mappings an action applies to.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Hopishop
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Loads the mapping list for this screen only. Every reload checks IsBusy first, because
        /// RunWorkerAsync on a running BackgroundWorker throws.
        /// </summary>
        System.ComponentModel.BackgroundWorker WorkerBindEslestirme = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// A single shared instance whose workers keep running when this control is closed. The
        /// IsBusy checks in the constructor and Loaded restore the button state for a transfer that
        /// is still running.
        /// </summary>
        BackgroundWorkers workers = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Refilled from Statik.GetMarkalar each time the brand picker opens.
        /// </summary>
        private List<MarketPlace.Model.CalderelMarka> MarkaList = new List<CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();
            // HopiWorker comes from the shared BackgroundWorkers instance, which outlives this
            // control. The completion handler is attached while the screen is loaded and detached
            // when it is unloaded, so a finished transfer only updates a screen that is shown.
            Loaded += CategoryPairings_Loaded;
            Unloaded += CategoryPairings_Unloaded;
            // The first load starts here with no argument, so DoWork searches with an empty filter
            // text.
            WorkerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            WorkerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            WorkerBindEslestirme.RunWorkerAsync();
            // A product transfer started from an earlier instance of the screen may still be
            // running, so the transfer button starts disabled and the status bar says so.
            if (workers.HopiWorker.IsBusy)
            {
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.SetStatus("Hopi Ürünler Aktarılıyor...");

            }
            if (workers.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = "Hopi Stok/Fiyat Aktarılıyor...";
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }
        static string sonarama = "";
        /// <summary>
        /// Holds at most one search text typed while a load was running, and null when none is
        /// waiting. A newer key press overwrites it, so only the latest text is searched.
        /// </summary>
        private string bekleyenArama;

        private void CategoryPairings_Loaded(object sender, RoutedEventArgs e)
        {
            workers.HopiWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;
            workers.HopiWorker.RunWorkerCompleted += OmniWorker_RunWorkerCompleted;
            // Re-enables the product transfer button that the constructor disabled if the shared
            // transfer finished while this screen was not shown.
            if (!workers.HopiWorker.IsBusy) btnOmniUrunAktar.IsEnabled = true;
        }

        private void CategoryPairings_Unloaded(object sender, RoutedEventArgs e)
        {
            workers.HopiWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;
        }
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Re-enables the refresh button that KategoriListesiYenileClick disabled.
            btnKategoriListesiYenile.IsEnabled = true;
            // When the load fails, the grid keeps its previous rows and only the status is
            // cleared.
            if (e.Error == null)
            {
                dgKategoriEslestir.ItemsSource = e.Result as List<BLEslestirme>;
            }
            MainWindow.main.SetStatus("");
            // The pending search starts only after this load has finished, because the worker
            // can't be restarted while it is busy. For example, typing "ab" and then "abc" during
            // a load runs a single search for "abc" here.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                WorkerBindEslestirme.RunWorkerAsync(arama);
            }
        }

        private void WorkerBindEslestirme_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            MainWindow.main.SetStatus("Kategori eşleştirmeleri çekiliyor...");

            // The list is always filtered to Hopi mappings. Only the search text varies between
            // calls, and a null argument from the plain reloads becomes an empty string.
            var filter = EntegrasyonTipi.Hopi;
            var filterType = 0;
            var filterText = e.Argument != null ? e.Argument.ToString() : "";
            List<BL.BLEslestirme> result = DBIslemleri.EslestirmeSec(filter, filterType, filterText, 0, "", 0);

            // The result is passed back through e.Result, and the completion handler sets it as
            // the grid's ItemsSource.
            e.Result = result;
        }

        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // With no checked rows, GetCheckedRows falls back to the rows highlighted in the grid.
            var items = GetCheckedRows(dgKategoriEslestir);
            if (items.Count == 0)
            {
                PopupWindow popup = new PopupWindow("", "Lütfen silmek için Tedarikçi/Mağaza Kategorisi Seçiniz!", InfoStatus.Warning);
                popup.ShowDialog();
                return;
            }

            if (MessageBox.Show(string.Format("Seçtiğiniz {0} adet eşleştirmeyi silmek istediğinize eminmisiniz?", items.Count
                ), "Eşleştirme Silme", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }
            btnSecilenleriSil.IsEnabled = false;
            // The deletes run one by one on the UI thread, so the button stays disabled until all
            // of them have returned.
            foreach (var eslestirme in items)
            {
                DBIslemleri.EslestirmeSil(eslestirme);
            }
            btnSecilenleriSil.IsEnabled = true;
            // If a load is already running, no second one is queued, and the grid shows whatever
            // that load returned.
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var ch = sender as CheckBox;
            if (ch == null) return;

            // The flag is written to every bound item, including rows whose containers are not
            // realized. Refreshing then makes the visible checkboxes show the new value.
            foreach (BL.BLEslestirme item in dgKategoriEslestir.Items)
            {
                item.IsChecked = ch.IsChecked.Value;
            }

            dgKategoriEslestir.Items.Refresh();
        }

        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            (((FrameworkElement)sender).DataContext as BLEslestirme).IsChecked = cb.IsChecked.Value;
        }



        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme bLEslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;

            // Opens the options window for this row's mapping, passing the mapping's own
            // integration type.
            EslestirmeSecenekWindow ew = new EslestirmeSecenekWindow(bLEslestirme.Tip, bLEslestirme);
            ew.Show();
        }
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            // The button is disabled and relabelled while the single-row transfer is prepared.
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Yükleniyor...";

            BLEslestirme bLEslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;
            List<BLEslestirme> list = new List<BLEslestirme> { bLEslestirme };
            urunYukle(list);
            // The original content comes back here only when HopiWorker is idle after urunYukle,
            // for example when a stock field failed to parse. When a transfer started or one was
            // already running, the button stays disabled with its loading text.
            if (!workers.HopiWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }
        private void urunYukle(List<BLEslestirme> item)
        {
            // Reads the type from the first mapping, which throws when the list is empty. The
            // callers pass either one row or a list they have already checked for being empty.
            EntegrasyonTipi tip = item.FirstOrDefault().Tip;
            int? BaslangicStok = null; int? BitisStok = null;
            EslestirmeUrunFiltreModel eslestirmeUrunFiltreModel = new EslestirmeUrunFiltreModel();
            // The selected mappings travel inside the filter model to HopiWorker, together with
            // the product filter built below.
            eslestirmeUrunFiltreModel.EslesenKategori = item;
            if (!workers.HopiWorker.IsBusy)
            {

                // Both stock bounds are optional. A non-numeric entry shows a warning and no
                // worker starts.
                int stok;
                if (!string.IsNullOrWhiteSpace(txtStokSayısı.Text))
                {
                    if (!int.TryParse(txtStokSayısı.Text.Trim(), out stok))
                    {
                        PopupWindow popupStok = new PopupWindow("", "Lütfen geçerli bir stok sayısı giriniz", InfoStatus.Warning);
                        popupStok.ShowDialog();
                        return;
                    }
                    BaslangicStok = stok;
                }

                if (!string.IsNullOrWhiteSpace(txtBitisStokSayısı.Text))
                {
                    if (!int.TryParse(txtBitisStokSayısı.Text.Trim(), out stok))
                    {
                        PopupWindow popupStok = new PopupWindow("", "Lütfen geçerli bir stok sayısı giriniz", InfoStatus.Warning);
                        popupStok.ShowDialog();
                        return;
                    }
                    BitisStok = stok;
                }
                // Each date bound is optional and is set only when its picker has a value.
                if (tarihEklenme1.SelectedDate != null) eslestirmeUrunFiltreModel.UrunFiltre.EklemeTarihBaslangic = ((DateTime)tarihEklenme1.SelectedDate);
                if (tarihEklenme2.SelectedDate != null) eslestirmeUrunFiltreModel.UrunFiltre.EklemeTarihBitis = ((DateTime)tarihEklenme2.SelectedDate);
                if (tarihGuncelleme1.SelectedDate != null) eslestirmeUrunFiltreModel.UrunFiltre.GuncellemeTarihBaslangic = ((DateTime)tarihGuncelleme1.SelectedDate);
                if (tarihGuncelleme2.SelectedDate != null) eslestirmeUrunFiltreModel.UrunFiltre.GuncellemeTarihBitis = ((DateTime)tarihGuncelleme2.SelectedDate);
                if (tarihUrunOlusturma1.SelectedDate != null) eslestirmeUrunFiltreModel.UrunFiltre.YayinTarihBaslangic = ((DateTime)tarihUrunOlusturma1.SelectedDate);
                if (tarihUrunOlusturma2.SelectedDate != null) eslestirmeUrunFiltreModel.UrunFiltre.YayinTarihBitis = ((DateTime)tarihUrunOlusturma2.SelectedDate);

                // A blank stock field leaves its bound null. For example, "5" and blank give a
                // start of 5 with no end.
                eslestirmeUrunFiltreModel.UrunFiltre.ToplamStokAdediBaslangic = BaslangicStok;
                eslestirmeUrunFiltreModel.UrunFiltre.ToplamStokAdediBitis = BitisStok;
                if (!string.IsNullOrEmpty(txtUrunAra.Text.Trim()))
                {
                    // Splits the comma-separated stock codes, trims them and drops empty entries.
                    // For example, "A1, ,B2 " becomes ["A1", "B2"].
                    eslestirmeUrunFiltreModel.UrunFiltre.StokKoduList = txtUrunAra.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }

                if (string.IsNullOrEmpty(txtMarkaId.Text.Trim()))
                {
                    // -1 is what the model receives when no brand is chosen.
                    eslestirmeUrunFiltreModel.UrunFiltre.MarkaID = -1;
                }
                else
                {
                    eslestirmeUrunFiltreModel.UrunFiltre.MarkaID = Convert.ToInt32(txtMarkaId.Text.Trim());
                }

                // This is re-enabled by OmniWorker_RunWorkerCompleted, which only runs while the
                // handler is attached during Loaded.
                btnOmniUrunAktar.IsEnabled = false;
                workers.HopiWorker.RunWorkerAsync(eslestirmeUrunFiltreModel);
            }
            else
            {
                PopupWindow popup = new PopupWindow("", "Bir ürün aktarım işlemi devam ediyor bittiğinden sonra aktarım yapın", InfoStatus.Warning);
                popup.ShowDialog();
            }
        }
        private void OmniWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BL.BLEslestirme bl = ((FrameworkElement)sender).DataContext as BL.BLEslestirme;
            // Replaces the main content with the mapping editor for this row's type and mapping.
            MainWindow.main.LoadContent(new Shared.KategoriEslestirWindow(bl.Tip, bl));
        }
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // With an empty stock code search, user names ending in "@ornek.kullanici" are stopped
            // before anything else is checked.
            if (string.IsNullOrEmpty(txtUrunAra.Text))
            {
                if (Statik.UserName.EndsWith("@ornek.kullanici"))
                {
                    PopupWindow popup = new PopupWindow("", "Sadece tek bir ürün aktarabilirsiniz.", InfoStatus.Warning);
                    popup.ShowDialog();
                    return;
                }
            }

            List<BLEslestirme> filteredList = GetCheckedRows(dgKategoriEslestir);
            if (filteredList.Count == 0)
            {
                PopupWindow popup = new PopupWindow("", "Lütfen en az bir adet kategori eşleştirme seçiniz", InfoStatus.Warning);
                popup.ShowDialog();
                return;
            }
            urunYukle(filteredList);
        }
        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // A null mapping opens the editor for a new Hopi mapping.
            KategoriEslestirWindow ke = new KategoriEslestirWindow(EntegrasyonTipi.Hopi, null);
            MainWindow.main.LoadContent(ke);
        }

        private List<BLEslestirme> GetCheckedRows(DataGrid grid)
        {
            List<BLEslestirme> filteredList = new List<BLEslestirme>();
            // A row's container is only available when the row is realized, so an item counts as
            // chosen when either its found checkbox is checked or its own IsChecked flag is true.
            for (int i = 0; i < grid.Items.Count; i++)
            {
                CheckBox cb = Statik.FindChild<CheckBox>((DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (cb != null && cb.IsChecked.Value)
                {
                    BLEslestirme bLEslestirme = grid.Items[i] as BLEslestirme;
                    filteredList.Add(bLEslestirme);
                }
                else
                {
                    BLEslestirme bLEslestirme = grid.Items[i] as BLEslestirme;
                    if (bLEslestirme.IsChecked)
                    {
                        filteredList.Add(bLEslestirme);
                    }
                }
            }
            // When nothing is checked, the grid's selected rows are used instead. For example,
            // with no checks and two highlighted rows, those two mappings are returned.
            if (filteredList.Count == 0)
            {
                filteredList = grid.SelectedItems.Cast<BLEslestirme>().ToList();
            }
            return filteredList;
        }
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> eslestirmeler = GetCheckedRows(dgKategoriEslestir);
            List<int> calderelKategoriIdList = eslestirmeler.Select(s => s.CalderelKategoriID).ToList();
            // Another reference to the same shared instance, shadowing the field inside this
            // method.
            BackgroundWorkers workers = BackgroundWorkers.GetInstense();
            // When Helper.StokFiyatCheck returns true, the method stops before any model is built.
            if (Helper.StokFiyatCheck(txtUrunAra.Text, workers.hopiStockPriceWorker, calderelKategoriIdList))
            {
                return;
            }
            if (!workers.OmniProductStockPriceWorker.IsBusy)
            {
                BL.workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();
                // The button and its previous text travel in the model to the stock/price worker.
                model.IsButton = btnOmniStokFiyatAktar;
                model.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = "Hopi Stok/Fiyat Aktarılıyor...";
                int? BaslangicStok = null; int? BitisStok = null;
                int stok;
                // Both stock fields are parsed once here only to validate them. Because validation
                // passed, the Convert.ToInt32 calls below are given text that already parsed.
                if ((!string.IsNullOrWhiteSpace(txtStokSayısı.Text) && !int.TryParse(txtStokSayısı.Text.Trim(), out stok))
                    || (!string.IsNullOrWhiteSpace(txtBitisStokSayısı.Text) && !int.TryParse(txtBitisStokSayısı.Text.Trim(), out stok)))
                {
                    // The label was changed before validation, so it is put back before the
                    // warning is shown.
                    btnOmniStokFiyatAktar.Content = model.IsButtonBeforeText;
                    PopupWindow popupStok = new PopupWindow("", "Lütfen geçerli bir stok sayısı giriniz", InfoStatus.Warning);
                    popupStok.ShowDialog();
                    return;
                }
                if (!string.IsNullOrWhiteSpace(txtStokSayısı.Text))
                {
                    BaslangicStok = Convert.ToInt32(txtStokSayısı.Text.Trim());
                }

                if (!string.IsNullOrWhiteSpace(txtBitisStokSayısı.Text))
                {
                    BitisStok = Convert.ToInt32(txtBitisStokSayısı.Text.Trim());
                }
                EslestirmeFiltreModel filterModel = new EslestirmeFiltreModel();
                if (tarihEklenme1.SelectedDate != null) filterModel.EklemeTarihBaslangic = ((DateTime)tarihEklenme1.SelectedDate);
                if (tarihEklenme2.SelectedDate != null) filterModel.EklemeTarihBitis = ((DateTime)tarihEklenme2.SelectedDate);
                if (tarihGuncelleme1.SelectedDate != null) filterModel.GuncellemeTarihBaslangic = ((DateTime)tarihGuncelleme1.SelectedDate);
                if (tarihGuncelleme2.SelectedDate != null) filterModel.GuncellemeTarihBitis = ((DateTime)tarihGuncelleme2.SelectedDate);
                // Filtering is by the mappings' CalderelKategoriID values. With no checked or
                // selected row this list is empty.
                filterModel.UrunkartKategoriId = calderelKategoriIdList;
                filterModel.ToplamStokAdediBaslangic = BaslangicStok;
                filterModel.ToplamStokAdediBitis = BitisStok;
                if (!string.IsNullOrEmpty(txtUrunAra.Text.Trim()))
                {
                    filterModel.StokKoduList = txtUrunAra.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }
                if (string.IsNullOrEmpty(txtMarkaId.Text.Trim()))
                {
                    filterModel.MarkaID = -1;
                }
                else
                {
                    filterModel.MarkaID = Convert.ToInt32(txtMarkaId.Text.Trim());
                }

                // Disabled only after validation passes, so a rejected input leaves the button
                // usable.
                btnOmniStokFiyatAktar.IsEnabled = false;
                model.UrunFiltre = filterModel;
                // The platform is set explicitly, which tells the shared worker this is a Hopi
                // transfer.
                model.Platform = EntegrasyonTipi.Hopi;
                workers.OmniProductStockPriceWorker.RunWorkerAsync(model);
            }
        }
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            // Stays disabled until WorkerBindEslestirme's completion handler runs, including when
            // a load that was already running finishes.
            btnKategoriListesiYenile.IsEnabled = false;
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // sonarama is static and never assigned here, so it stays "" and every key press
            // triggers a reload. When a reload is already running, the latest text is kept and
            // searched once that reload completes.
            if (sonarama == "" || sonarama != tb.Text)
            {
                if (!WorkerBindEslestirme.IsBusy)
                {
                    WorkerBindEslestirme.RunWorkerAsync(tb.Text);
                }
                else
                {
                    bekleyenArama = tb.Text;
                }
            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow popup = new PopupWindow("", "Tedarikçi/Mağaza kategorilerine sol menüden ulaşabilirsiniz.", InfoStatus.Warning);
            popup.ShowDialog();
        }
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            // The brand list is fetched again each time the picker opens.
            MarkaList = Statik.GetMarkalar();
            MarkaAraWindow markaAraWindow = new MarkaAraWindow(MarkaList);
            markaAraWindow.ShowDialog();
            // Only a brand with a positive ID replaces the current choice, so closing the picker
            // otherwise keeps the previous brand.
            if (markaAraWindow.SeciliMarka.ID > 0)
            {
                // Both transfer handlers read this field when they build MarkaID.
                txtMarkaId.Text = markaAraWindow.SeciliMarka.ID.ToString();
                lblMarka.Visibility = Visibility.Visible;
                lblMarka.Content = markaAraWindow.SeciliMarka.Tanim.ToString();
                btnMarkaKaldır.Visibility = Visibility.Visible;
            }
        }

        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // An empty brand field makes the next transfer send MarkaID -1.
            txtMarkaId.Text = "";
            lblMarka.Visibility = Visibility.Collapsed;
            btnMarkaKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
