/*
 * Shows category pairings in a grid where the user can search, delete, edit or create them, and
 * sends products or stock and price lists for the chosen rows. The grid is filled by
 * workerBindEslestirme, which clears orphaned pairing-product rows and loads the list off the UI
 * thread. Deletes, searches, refreshes and finished uploads all run it again. Uploads go to
 * workers held by the object returned from BackgroundWorkers.GetInstense, so a run can still be
 * going after this screen closes. Rows are chosen through ChceckedListGet, and both upload paths
 * read the same stock, date, stock-code and brand inputs.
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

namespace SoldeVan.Views.Vodafone
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        public CategoryPairings()
        {
            InitializeComponent();
            // Later handlers fetch the same object again, so every check and start in this class
            // works on the same worker instances.
            BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
            // The upload worker outlives this screen, so its handler is attached while the screen
            // is loaded and detached when it is unloaded.
            Loaded += (s, a) =>
            {
                // Removing the handler before adding it keeps a single subscription if Loaded
                // fires more than once. Without this, TyV2Worker_RunWorkerCompleted would run
                // twice for each finished upload.
                backgroundWorkers.VodafoneWorker.RunWorkerCompleted -= TyV2Worker_RunWorkerCompleted;
                backgroundWorkers.VodafoneWorker.RunWorkerCompleted += TyV2Worker_RunWorkerCompleted;
                // The button state is read again each time the screen is shown, so it matches
                // whether an upload is still running.
                btnTyV2UrunAktar.IsEnabled = !backgroundWorkers.VodafoneWorker.IsBusy;
            };
            Unloaded += (s, a) => backgroundWorkers.VodafoneWorker.RunWorkerCompleted -= TyV2Worker_RunWorkerCompleted;
            // workerBindEslestirme is set by a field initializer, which runs before the
            // constructor body, so it already exists here. The first load passes no argument, and
            // DoWork turns that into an empty search text.
            workerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            workerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            workerBindEslestirme.RunWorkerAsync();   //Eşleştirme tablosunu güncelliyor

            if (backgroundWorkers.VodafoneWorker.IsBusy)
            {
                btnTyV2UrunAktar.IsEnabled = false;
                Statik.SetDurumLabel("Ürünler listesi güncelleniyor. İşleminiz bitene kadar ürünler sayfasını açamazsınız");
            }
            if (backgroundWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                btnTYStokFiyatAktar.Content = "Stok Fiyat Listesi Aktarılıyor";
                btnTYStokFiyatAktar.IsEnabled = false;
            }
        }
        static string sonarama = "";
        /// <summary>
        /// Holds at most one search text waiting for the running load to finish. Null means nothing
        /// is waiting, and each new keystroke during a load overwrites the previous text.
        /// </summary>
        private string bekleyenArama = null;
        /// <summary>
        /// BackgroundWorker raises this on the context that called RunWorkerAsync. All calls here
        /// come from UI handlers, so the grid and buttons are updated on their own thread.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This re-enables the pairing button that KategoriListesiYenileClick disables. It
            // happens whether the load succeeded or failed.
            btntyV2EslestirmeYap.IsEnabled = true;
            // e.Result is read only when DoWork did not throw; a failed load keeps the rows and
            // shows its error message.
            if (e.Error == null)
                dgKategoriler.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.DurumYaz(e.Error == null ? "" : e.Error.Message);
            // IsBusy is already false while this handler runs, so the waiting search can start at
            // once. For example, if "a", "ab" and "abc" are typed during one load, only "abc" is
            // searched next.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                workerBindEslestirme.RunWorkerAsync(arama);
            }
        }

        BackgroundWorker workerBindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Runs on a worker thread. The search text arrives as e.Argument, and the loaded list goes
        /// back through e.Result to WorkerBindEslestirme_RunWorkerCompleted.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.DurumYaz(MarketPlace.Model.Strings.KategoriEslestirmeleriGuncelleniyor);
            // Deletes pairing-product rows whose parent pairing no longer exists, so each reload
            // also cleans up after earlier deletes.
            DBLocal.SqlExec("Delete from EslestirmeUrun where EslestirmeID not in (Select ID from Eslestirme)");
            // Only the search text varies between calls. A null argument, as in a refresh or after
            // a delete, searches with "" and so drops any text typed into the search box.
            List<BLEslestirme> eslestirmeListesi = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Vodafone, 0, e.Argument != null ? e.Argument.ToString() : "", 0, "", 0);
            e.Result = eslestirmeListesi;
        }

        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // Checked rows are used if there are any. Otherwise the grid's highlighted rows are
            // used, so a plain row selection can also be deleted.
            List<BLEslestirme> eslestirmeListesi = ChceckedListGet(dgKategoriler);
            if (eslestirmeListesi.Count == 0)
            {
                new PopupWindow(MarketPlace.Model.Strings.Uyari, MarketPlace.Model.Strings.EslestirmeSecilmedi, InfoStatus.Warn).ShowDialog();
                return;
            }

            if (MessageBox.Show(string.Format(MarketPlace.Model.Strings.EslestirmeSilmeOnay, eslestirmeListesi.Count), MarketPlace.Model.Strings.Onay, MessageBoxButton.YesNo, MessageBoxImage.Question) == System.Windows.MessageBoxResult.No)
            {
                return;
            }
            // Deletes run one after another on the UI thread, and the button stays disabled only
            // for the length of this loop.
            btnSecilenleriSil.IsEnabled = false;
            foreach (var item in eslestirmeListesi)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;
            // If a load is already running, no new one starts. The grid then shows that load's
            // result, which may have been read before these deletes.
            if (!workerBindEslestirme.IsBusy)
            {
                workerBindEslestirme.RunWorkerAsync();   //Eşleştirme tablosunu güncelliyor
            }
        }
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox c = sender as CheckBox;
            if (c == null)
                return;
            // Items holds only the rows currently in the grid, so "check all" after a search marks
            // only the rows found by that search.
            foreach (BLEslestirme item in dgKategoriler.Items)
            {
                item.IsChecked = c.IsChecked.Value;
            }
            // Refresh makes the row checkboxes show the new IsChecked values set on the items.
            dgKategoriler.Items.Refresh();
        }
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox c = sender as CheckBox;
            // Copying the checkbox state into the item keeps it after the row container is
            // recycled. ChceckedListGet reads that stored value when it cannot find the checkbox.
            BLEslestirme line = ((CheckBox)sender).DataContext as BLEslestirme;
            line.IsChecked = c.IsChecked.Value;
        }
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme secilenSatir = ((Button)sender).DataContext as BLEslestirme;

            // The option window is opened without blocking, so this screen stays usable while it
            // is open.
            EslestirmeSecenekWindow esw = new EslestirmeSecenekWindow(secilenSatir.Tip, secilenSatir);
            esw.Show();
        }
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            // The original button text is kept so it can be put back if no upload starts.
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = Strings.Isleniyor;
            BLEslestirme secilenSatir = ((Button)sender).DataContext as BLEslestirme;
            List<BLEslestirme> bLEslestirmes = new List<BLEslestirme>();
            bLEslestirmes.Add(secilenSatir);
            secilenUrunleriGonder(bLEslestirmes);
            // If secilenUrunleriGonder started the worker, IsBusy is true here and the button
            // keeps its busy text. It is restored only when nothing started, for example after a
            // non-numeric stock value or when an upload was already running.
            if (!BackgroundWorkers.GetInstense().VodafoneWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }
        private void secilenUrunleriGonder(List<BLEslestirme> eslestirmeListesi)
        {
            EntegrasyonTipi platform = eslestirmeListesi.FirstOrDefault().Tip;
            int? StokAdediBaslangic = null;
            int? StokAdediBitis = null;
            EslestirmeUrunFiltreModel urunFiltre = new EslestirmeUrunFiltreModel();
            urunFiltre.EslesenKategori = eslestirmeListesi;
            BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();

            // Only one upload runs at a time on the shared worker. If it is busy, nothing is read
            // from the inputs and a notice is shown instead.
            if (!backgroundWorkers.VodafoneWorker.IsBusy)
            {
                if (!string.IsNullOrEmpty(txtBaslangicStok.Text))
                {
                    // Non-numeric text in a stock box shows a warning and stops the upload before
                    // the worker starts.
                    if (!int.TryParse(txtBaslangicStok.Text.Trim(), out int StokAdediBaslangicDegeri)) { new PopupWindow(Strings.Uyari, "Stok adedi sayısal olmalıdır.", InfoStatus.Warn).ShowDialog(); return; }
                    StokAdediBaslangic = StokAdediBaslangicDegeri;
                }
                if (!string.IsNullOrEmpty(txtBitisStok.Text))
                {
                    if (!int.TryParse(txtBitisStok.Text.Trim(), out int StokAdediBitisDegeri)) { new PopupWindow(Strings.Uyari, "Stok adedi sayısal olmalıdır.", InfoStatus.Warn).ShowDialog(); return; }
                    StokAdediBitis = StokAdediBitisDegeri;
                }
                // Each date filter is set only when its picker has a value. Pickers left empty
                // leave the model's own values in place.
                if (dpEklemeTarihBaslangic.SelectedDate != null)
                {
                    urunFiltre.UrunFiltre.EklemeTarihBaslangic = (DateTime)dpEklemeTarihBaslangic.SelectedDate;
                }
                if (dpEklemeTarihBitis.SelectedDate != null)
                {
                    urunFiltre.UrunFiltre.EklemeTarihBitis = (DateTime)dpEklemeTarihBitis.SelectedDate;
                }
                if (dpGuncellemeTarihBaslangic.SelectedDate != null)
                {
                    urunFiltre.UrunFiltre.GuncellemeTarihBaslangic = (DateTime)dpGuncellemeTarihBaslangic.SelectedDate;
                }
                if (dpGuncellemeTarihBitis.SelectedDate != null)
                {
                    urunFiltre.UrunFiltre.GuncellemeTarihBitis = (DateTime)dpGuncellemeTarihBitis.SelectedDate;
                }
                if (dpYayinTarihBaslangic.SelectedDate != null)
                {
                    urunFiltre.UrunFiltre.YayinTarihBaslangic = (DateTime)dpYayinTarihBaslangic.SelectedDate;
                }
                if (dpYayinTarihBitis.SelectedDate != null)
                {
                    urunFiltre.UrunFiltre.YayinTarihBitis = (DateTime)dpYayinTarihBitis.SelectedDate;
                }
                urunFiltre.UrunFiltre.ToplamStokAdediBaslangic = StokAdediBaslangic;
                urunFiltre.UrunFiltre.ToplamStokAdediBitis = StokAdediBitis;
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                {
                    // Splits on commas, trims each part and drops empty ones. For example, " A1,
                    // ,B2 " gives ["A1", "B2"].
                    urunFiltre.UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',').Where(q => !string.IsNullOrEmpty(q.Trim())).Select(q => q.Trim()).ToList();
                }
                // An empty brand box gives -1, and "42" gives 42. The box is normally filled with
                // an ID by btnMarkaSec_Click.
                urunFiltre.UrunFiltre.MarkaID = Convert.ToInt32(!string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1);
                // TyV2Worker_RunWorkerCompleted turns this button back on, but only while the
                // screen is loaded and the handler is attached.
                btnTyV2UrunAktar.IsEnabled = false;
                backgroundWorkers.VodafoneWorker.RunWorkerAsync(urunFiltre);
            }
            else
            {
                new PopupWindow("Bilgi", "Ürünler listesi güncelleniyor. İşleminiz bitene kadar ürünler sayfasını açamazsınız", InfoStatus.Warn).ShowDialog();
            }
        }
        /// <summary>
        /// Runs when an upload finishes. It reloads the grid so the pairing rows show the state
        /// after the upload, unless a load is already running.
        /// </summary>
        private void TyV2Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnTyV2UrunAktar.IsEnabled = true;
            btntyV2EslestirmeYap.IsEnabled = true;
            if (!workerBindEslestirme.IsBusy)
            {
                workerBindEslestirme.RunWorkerAsync();   //Eşleştirme tablosunu güncelliyor
            }
        }
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme stokSatir = ((Button)sender).DataContext as BLEslestirme;
            // The editor opens on the chosen row and is passed to MainWindow.main.LoadContent.
            KategoriEslestirWindow kategoriEslestir = new KategoriEslestirWindow(stokSatir.Tip, stokSatir);
            MainWindow.main.LoadContent(kategoriEslestir);
        }
        private void btnTYV2UrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // Users whose name ends with this suffix must enter at least one stock code before
            // they can send products.
            if (string.IsNullOrEmpty(txtStokKodu.Text) && MainWindow.user.UserName.EndsWith("@customer.example"))
            {
                new PopupWindow(Strings.Uyari, Strings.UrunAktariUyarisi, InfoStatus.Warn).ShowDialog();
                return;
            }
            List<BLEslestirme> eslestirmeListesi = ChceckedListGet(dgKategoriler);
            if (eslestirmeListesi.Count == 0)
            {
                new PopupWindow(Strings.Uyari, Strings.EslestirmeSecilmedi, InfoStatus.Warn).ShowDialog();
                return;
            }
            secilenUrunleriGonder(eslestirmeListesi);
        }
        private void btntyV2EslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // Passing null instead of a row opens the editor for a new pairing.
            KategoriEslestirWindow kategoriEslestir = new KategoriEslestirWindow(EntegrasyonTipi.Vodafone, null);
            MainWindow.main.LoadContent(kategoriEslestir);
        }
        private List<BLEslestirme> ChceckedListGet(DataGrid dataGrid)
        {
            List<BLEslestirme> eslestirmeListesi = new List<BLEslestirme>();

            for (int i = 0; i < dataGrid.Items.Count; i++)
            {
                // ContainerFromIndex returns null for rows that have no container, such as rows
                // scrolled out of view under virtualization. Then no checkbox is found and the
                // else branch is used.
                CheckBox cb = Statik.FindChild<CheckBox>(dataGrid.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "chb");
                if (cb != null && cb.IsChecked == true)
                {
                    var secilenSatir = dataGrid.Items[i] as BLEslestirme;
                    eslestirmeListesi.Add(secilenSatir);
                }
                else
                {
                    // For rows without a live checkbox, the IsChecked value stored on the item by
                    // chb_Checked or CheckUnCheckAll is used.
                    var secilenSatir = dataGrid.Items[i] as BLEslestirme;
                    if (secilenSatir.IsChecked)
                    {
                        eslestirmeListesi.Add(secilenSatir);
                    }
                }
            }
            // Checked rows take priority. For example, with no rows checked and two rows
            // highlighted, the two highlighted rows are returned, and with none of either the list
            // is empty.
            if (eslestirmeListesi.Count == 0)
            {
                eslestirmeListesi = dataGrid.SelectedItems.Cast<BLEslestirme>().ToList();
            }
            return eslestirmeListesi;
        }

        private void btnTYStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            // Only the CalderelKategoriID of each chosen row is sent, and an empty selection gives
            // an empty list.
            List<int> KategoriId = ChceckedListGet(dgKategoriler).Select(q => q.CalderelKategoriID).ToList();
            BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
            // A true result from Helper.StokFiyatCheck stops the export before the button or the
            // model is touched.
            if (Helper.StokFiyatCheck(txtStokKodu.Text, backgroundWorkers.VodafoneAutoProductWorker, KategoriId))
            {
                return;
            }
            if (!backgroundWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();
                model.IsButton = btnTYStokFiyatAktar;
                // The model carries the button and its earlier text along with the filter to
                // whatever handles the stock and price worker.
                model.IsButtonBeforeText = btnTYStokFiyatAktar.Content.ToString();
                // The text changes before the filter is built. If a stock box has bad text, the
                // old text is put back, a warning is shown and nothing starts.
                btnTYStokFiyatAktar.Content = "Stok Fiyat Listesi Aktarılıyor";

                int? StokAdediBaslangic = null;
                int? StokAdediBitis = null;
                if (!string.IsNullOrEmpty(txtBaslangicStok.Text))
                {
                    if (!int.TryParse(txtBaslangicStok.Text.Trim(), out int StokAdediBaslangicDegeri)) { btnTYStokFiyatAktar.Content = model.IsButtonBeforeText; new PopupWindow(Strings.Uyari, "Stok adedi sayısal olmalıdır.", InfoStatus.Warn).ShowDialog(); return; }
                    StokAdediBaslangic = StokAdediBaslangicDegeri;
                }
                if (!string.IsNullOrEmpty(txtBitisStok.Text))
                {
                    if (!int.TryParse(txtBitisStok.Text.Trim(), out int StokAdediBitisDegeri)) { btnTYStokFiyatAktar.Content = model.IsButtonBeforeText; new PopupWindow(Strings.Uyari, "Stok adedi sayısal olmalıdır.", InfoStatus.Warn).ShowDialog(); return; }
                    StokAdediBitis = StokAdediBitisDegeri;
                }
                // This filter uses only the added and updated date pickers. The publication-date
                // pickers read by secilenUrunleriGonder are not used here.
                EslestirmeFiltreModel urunFiltre = new EslestirmeFiltreModel();
                if (dpEklemeTarihBaslangic.SelectedDate != null)
                {
                    urunFiltre.EklemeTarihBaslangic = (DateTime)dpEklemeTarihBaslangic.SelectedDate;
                }
                if (dpEklemeTarihBitis.SelectedDate != null)
                {
                    urunFiltre.EklemeTarihBitis = (DateTime)dpEklemeTarihBitis.SelectedDate;
                }
                if (dpGuncellemeTarihBaslangic.SelectedDate != null)
                {
                    urunFiltre.GuncellemeTarihBaslangic = (DateTime)dpGuncellemeTarihBaslangic.SelectedDate;
                }
                if (dpGuncellemeTarihBitis.SelectedDate != null)
                {
                    urunFiltre.GuncellemeTarihBitis = (DateTime)dpGuncellemeTarihBitis.SelectedDate;
                }
                urunFiltre.UrunkartKategoriId = KategoriId;
                urunFiltre.ToplamStokAdediBaslangic = StokAdediBaslangic;
                urunFiltre.ToplamStokAdediBitis = StokAdediBitis;
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                {
                    urunFiltre.StokKoduList = txtStokKodu.Text.Split(',').Where(q => !string.IsNullOrEmpty(q.Trim())).Select(q => q.Trim()).ToList();
                }
                // As in the product upload, an empty brand box gives -1.
                urunFiltre.MarkaID = Convert.ToInt32(!string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1);
                // The button stays disabled here, and nothing in this class turns it back on.
                btnTYStokFiyatAktar.IsEnabled = false;
                model.UrunFiltre = urunFiltre;
                model.Platform = EntegrasyonTipi.Vodafone;
                backgroundWorkers.OmniProductStockPriceWorker.RunWorkerAsync(model);
            }
        }
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            // The button stays disabled until WorkerBindEslestirme_RunWorkerCompleted re-enables
            // it, even if a load was already running and no new one starts.
            btntyV2EslestirmeYap.IsEnabled = false;
            if (!workerBindEslestirme.IsBusy)
            {
                workerBindEslestirme.RunWorkerAsync();   //Eşleştirme tablosunu güncelliyor
            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Yardım", "Tanım sütunu alanında arama yapabilirsiniz. Kategori eşleştirme yapabilmek için lütfen Vodafone kategori eşleyin ve Malzeme Grubu İd , Tanım alanını opsiyonel kolonlar arasından ekleyin.", InfoStatus.Warn).ShowDialog();
        }
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            // sonarama is never assigned, so every key release starts a search. Text typed while
            // a load is running is searched when that load completes.
            if (sonarama == "" || sonarama != ((TextBox)sender).Text)
            {
                // Each search passes the box's text as the worker argument, and DoWork hands it on
                // as the search text.
                TextBox txt = (TextBox)sender;
                if (!workerBindEslestirme.IsBusy)
                {
                    workerBindEslestirme.RunWorkerAsync(txt.Text);
                }
                else
                {
                    bekleyenArama = txt.Text;
                }
            }
        }
        List<CalderelMarka> markalar = new List<CalderelMarka>();
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            // The brand list is fetched again on each click instead of reusing the earlier list.
            markalar = Statik.GetMarkalar();
            MarkaAraWindow seciliMarka = new MarkaAraWindow(markalar);
            seciliMarka.ShowDialog();

            // Only an ID above zero is applied. With any other ID, the brand box, label and remove
            // button are left unchanged.
            if (seciliMarka.SeciliMarka.ID > 0)
            {
                txtMarkaID.Text = seciliMarka.SeciliMarka.ID.ToString();
                lblMarkaSec.Visibility = Visibility.Visible;

                lblMarkaSec.Content = seciliMarka.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // The box is set to "0", not emptied, so later filters send MarkaID 0 instead of the
            // -1 used for an empty box.
            txtMarkaID.Text = "0";
            lblMarkaSec.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
