/*
 * Lists the N11 category pairings in a grid and starts product and stock/price transfers for the
 * chosen rows. A private BackgroundWorker loads the list, and its completion handler replaces the
 * grid's ItemsSource. If search text was typed during a load, the handler then starts one more
 * load with that text. Transfers build filter models from the stock, date, stock-code and brand
 * inputs and hand them to workers shared through BackgroundWorkers.GetInstense(). The shared
 * transfer worker's completion re-enables the transfer button and reloads the list. Row selection
 * for delete and transfer comes from SeciliEslestirmeleriGetir, which reads checkboxes first and
 * falls back to the grid's highlighted rows.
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

namespace SoldeVan.Views.N11
{
    /// <summary>
    /// KategoriEslestir.xaml etkileşim mantığı
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Loads the pairing list. BackgroundWorker.RunWorkerAsync throws while the worker is
        /// already busy, so every later start checks IsBusy first or defers the search text.
        /// </summary>
        private BackgroundWorker workerBindEslestirme = new BackgroundWorker();

        public CategoryPairings()
        {
            InitializeComponent();

            // The transfer worker is shared by the whole application and outlives this screen, so
            // its completion is hooked while the screen is loaded and unhooked when it unloads. It
            // re-enables the transfer button and reloads the list even when the transfer began on
            // an earlier instance of the screen.
            Loaded += (s, a) =>
            {
                // Removing before adding keeps exactly one subscription, because Loaded can fire
                // again when the control is re-added to the visual tree.
                BackgroundWorkers.GetInstense().n11Worker.RunWorkerCompleted -= N11Worker_RunWorkerCompleted;
                BackgroundWorkers.GetInstense().n11Worker.RunWorkerCompleted += N11Worker_RunWorkerCompleted;
                btn_Kaydet.IsEnabled = !BackgroundWorkers.GetInstense().n11Worker.IsBusy;
            };
            Unloaded += (s, a) => BackgroundWorkers.GetInstense().n11Worker.RunWorkerCompleted -= N11Worker_RunWorkerCompleted;

            workerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            workerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The first load has no argument, so DoWork searches with an empty string.
            workerBindEslestirme.RunWorkerAsync();

            // When the screen opens during a running shared transfer, it disables the transfer
            // button and shows a status message instead of allowing a second start.
            if (BackgroundWorkers.GetInstense().n11Worker.IsBusy)
            {
                btn_Kaydet.IsEnabled = false;
                MainWindow.main.DurumMesajiGoster("Aktarım Devam Ediyor..!!");
            }

            // The stock/price button reflects the shared stock/price worker's state when the
            // screen is built.
            if (BackgroundWorkers.GetInstense().OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = "Aktarım Devam Ediyor...";
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }

        #region Eslestirme

        /// <summary>
        /// Static, so one value is shared by every instance of this control; TanimAra_KeyUp
        /// compares it with the current search text.
        /// </summary>
        private static string sonarama = "";
        /// <summary>
        /// Holds the most recent search text typed while a load was running; null means nothing is
        /// pending. Only the last text is kept, so typing "a", "ab", "abc" during one load leaves
        /// "abc".
        /// </summary>
        private string bekleyenArama = null;

        /// <summary>
        /// Eşleştirme işlemi tamamlandığında
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the reload button that KategoriListesiYenileClick disabled before
            // starting the load.
            btn_SewgorReload.IsEnabled = true;
            // Replacing ItemsSource drops every checkbox state, because the items are new objects
            // from the query. e.Result is read only when the load did not fail; a failed load
            // leaves the grid as it was.
            if (e.Error == null)
                dg_Eslestirme.ItemsSource = (List<BLEslestirme>)e.Result;
            // Clears the status message that DoWork set.
            MainWindow.main.DurumMesajiGoster("");
            // BackgroundWorker is no longer busy when its completed handler runs, so the pending
            // search can start here. The field is cleared first, so text typed during the new run
            // becomes the next pending search.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                workerBindEslestirme.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Eşleştirme işlemini getirir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            // A null argument comes from the initial load, reloads and post-delete loads, and
            // becomes an empty search; TanimAra_KeyUp passes the box text, e.g. "abc".
            MainWindow.main.DurumMesajiGoster("Eşleştiriler Getiriliyor...");
            MarketPlace.Model.EntegrasyonTipi Platform = EntegrasyonTipi.N11;
            int Filtre = 0;
            string Sonarama = e.Argument == null ? "" : System.Convert.ToString(e.Argument);
            // An exception thrown here is caught by BackgroundWorker and arrives as e.Error in the
            // completed handler instead of a result.
            List<BLEslestirme> BindList = DBIslemleri.EslestirmeSec(Platform, Filtre, Sonarama, 0, "", 0);
            e.Result = BindList;
        }

        /// <summary>
        /// Eşleştirme silme Button
        /// </summary>
        /// <param name="sender">Gönderen nesne</param>
        /// <param name="e">Tıklanma olayı verileri</param>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // Uses checked rows, or the highlighted rows when none are checked.
            List<BLEslestirme> eslestirmeList = SeciliEslestirmeleriGetir(dg_Eslestirme);

            if (eslestirmeList.Count == 0)
            {
                new PopupWindow("Uyarı", "silinecek kategoriyi seçiniz..!", InfoStatus.Warning).ShowDialog();
                return;
            }

            // The prompt shows the count, e.g. three chosen rows give "3 eşleştirme kaydı
            // silinecek."; answering No returns without deleting.
            if (MessageBox.Show($"{eslestirmeList.Count} eşleştirme kaydı silinecek.\n\n    Emin misiniz ?", "SİLME İŞLEMİ", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }

            btnSecilenleriSil.IsEnabled = false;

            // Deletes one pairing per call on the UI thread; if a call throws, the loop stops and
            // later items are not deleted.
            foreach (var item in eslestirmeList)
            {
                DBIslemleri.EslestirmeSil(item);
            }

            btnSecilenleriSil.IsEnabled = true;

            // The reload starts only when no load is running; otherwise nothing is queued.
            if (!workerBindEslestirme.IsBusy)
            {
                workerBindEslestirme.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The header checkbox copies its state into every item's IsChecked. This includes rows
        /// that have no generated container, which SeciliEslestirmeleriGetir then picks up through
        /// the fallback.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;
            if (chb == null)
            {
                return;
            }

            foreach (var item in dg_Eslestirme.Items)
            {
                ((BLEslestirme)item).IsChecked = (bool)chb.IsChecked;
            }

            // Refresh rebuilds the rows so each row checkbox shows the new IsChecked values.
            dg_Eslestirme.Items.Refresh();
        }

        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;
            // Copies a row checkbox's state into its item, so the selection is still found through
            // IsChecked when that row's container is later recycled.
            var dc = (sender as FrameworkElement).DataContext as BLEslestirme;
            dc.IsChecked = (bool)chb.IsChecked;
        }

        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme secilenEslestirme = (sender as FrameworkElement).DataContext as BLEslestirme;
            // Opens a non-modal options window for this row's pairing and its platform type.
            EslestirmeSecenekWindow window = new EslestirmeSecenekWindow(secilenEslestirme.Tip, secilenEslestirme);
            window.Show();
        }

        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            // Per-row transfer: the row's button shows progress text, and both its state and its
            // content are restored only when the shared worker is still idle after AktarimaGonder.
            // That happens when AktarimaGonder returned early. If the transfer started,
            // N11Worker_RunWorkerCompleted re-enables btn_Kaydet but not this button.
            var oncekiIcerik = (sender as System.Windows.Controls.Button).Content;
            (sender as System.Windows.Controls.Button).IsEnabled = false;
            (sender as System.Windows.Controls.Button).Content = "Aktarım Devam Ediyor";

            var secilenEslestirme = (sender as FrameworkElement).DataContext as BLEslestirme;

            List<BLEslestirme> EslestiriList = new List<BLEslestirme>();
            EslestiriList.Add(secilenEslestirme);

            AktarimaGonder(EslestiriList);
            if (!BackgroundWorkers.GetInstense().n11Worker.IsBusy)
            {
                (sender as System.Windows.Controls.Button).IsEnabled = true;
                (sender as System.Windows.Controls.Button).Content = oncekiIcerik;
            }

        }
        #endregion

        #region Aktarim
        void AktarimaGonder(List<BLEslestirme> EslestiriList)
        {
            // Callers pass at least one pairing; an empty list would make FirstOrDefault return
            // null here.
            EntegrasyonTipi Platform = EslestiriList.FirstOrDefault().Tip;
            int? StokAdetStart = null;
            int? StokAdetEnd = null;

            EslestirmeUrunFiltreModel EslestirmeUrunFiltre = new EslestirmeUrunFiltreModel();
            EslestirmeUrunFiltre.EslesenKategori = EslestiriList;

            // Filters are read and the transfer starts only while the shared worker is idle;
            // otherwise a warning is shown and nothing starts.
            if (!BackgroundWorkers.GetInstense().n11Worker.IsBusy)
            {
                // Text that is not a whole number, such as "10a", stops the transfer with a
                // warning; an empty box leaves the bound null, meaning no limit.
                if (!String.IsNullOrEmpty(txtBaslangicStokAdet.Text))
                {
                    if (!int.TryParse(txtBaslangicStokAdet.Text.Trim(), out int StokAdetStartDegeri)) { new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    StokAdetStart = StokAdetStartDegeri;
                }
                if (!String.IsNullOrEmpty(txtBitisStokAdet.Text))
                {
                    if (!int.TryParse(txtBitisStokAdet.Text.Trim(), out int StokAdetEndDegeri)) { new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    StokAdetEnd = StokAdetEndDegeri;
                }
                // Each date picker is copied only when a date is chosen, so unset pickers leave
                // the filter's existing values.
                if (dp_EklemeBaslangic.SelectedDate.HasValue)
                    EslestirmeUrunFiltre.UrunFiltre.EklemeTarihBaslangic = dp_EklemeBaslangic.SelectedDate.Value;
                if (dp_EklemeBitis.SelectedDate.HasValue)
                    EslestirmeUrunFiltre.UrunFiltre.EklemeTarihBitis = dp_EklemeBitis.SelectedDate.Value;
                if (dp_GuncellemeBaslangic.SelectedDate.HasValue)
                    EslestirmeUrunFiltre.UrunFiltre.GuncellemeTarihBaslangic = dp_GuncellemeBaslangic.SelectedDate.Value;
                if (dp_GuncellemeBitis.SelectedDate.HasValue)
                    EslestirmeUrunFiltre.UrunFiltre.GuncellemeTarihBitis = dp_GuncellemeBitis.SelectedDate.Value;
                if (dp_YayinBaslangic.SelectedDate.HasValue)
                    EslestirmeUrunFiltre.UrunFiltre.YayinTarihBaslangic = dp_YayinBaslangic.SelectedDate.Value;
                if (dp_YayinBitis.SelectedDate.HasValue)
                    EslestirmeUrunFiltre.UrunFiltre.YayinTarihBitis = dp_YayinBitis.SelectedDate.Value;
                EslestirmeUrunFiltre.UrunFiltre.ToplamStokAdediBaslangic = StokAdetStart;
                EslestirmeUrunFiltre.UrunFiltre.ToplamStokAdediBitis = StokAdetEnd;
                // Stock codes are split on commas, trimmed and stripped of empty entries, e.g. "
                // A1, ,B2 " becomes ["A1","B2"].
                if (!String.IsNullOrEmpty(txtStokId.Text.Trim()))
                    EslestirmeUrunFiltre.UrunFiltre.StokKoduList = txtStokId.Text.Split(',').Where(c => !String.IsNullOrEmpty(c.Trim())).Select(c => c.Trim()).ToList();
                // An empty brand box gives -1. Unlike the stock count boxes, non-numeric text here
                // makes Convert.ToInt32 throw a FormatException.
                EslestirmeUrunFiltre.UrunFiltre.MarkaID = !String.IsNullOrEmpty(txtMarkaSayi.Text.Trim()) ? Convert.ToInt32(txtMarkaSayi.Text.Trim()) : -1;

                // btn_Kaydet stays disabled until N11Worker_RunWorkerCompleted runs.
                btn_Kaydet.IsEnabled = false;
                BackgroundWorkers.GetInstense().n11Worker.RunWorkerAsync(EslestirmeUrunFiltre);
                return;

            }
            new PopupWindow("Uyarı", "Aktarım İşlemi Devam Ediyor\nLütfen biraz bekleyiniz..!", InfoStatus.Warning).ShowDialog();
            return;
        }

        /// <summary>
        /// Runs when the shared transfer worker completes, but only while this screen is loaded and
        /// subscribed. The reload starts only if no load is already running.
        /// </summary>
        private void N11Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btn_Kaydet.IsEnabled = true;

            if (!workerBindEslestirme.IsBusy)
            {
                workerBindEslestirme.RunWorkerAsync();
            }
        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            // Replaces the main window content with the pairing editor for this row.
            BLEslestirme secilenEslestirme = (sender as FrameworkElement).DataContext as BLEslestirme;

            KategoriEslestirWindow EslestirWindow = new KategoriEslestirWindow(secilenEslestirme.Tip, secilenEslestirme);
            MainWindow.main.LoadContent(EslestirWindow);
        }

        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // An empty stock code box blocks the transfer only for users whose name ends with the
            // suffix checked here; other users continue.
            if (String.IsNullOrEmpty(txtStokId.Text))
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("@jalvilia"))
                {
                    new PopupWindow("Uyarı", "Lütfen stok kodu alanını doldurunuz..!", InfoStatus.Warning).ShowDialog();
                    return;
                }



            List<BLEslestirme> eslestirmeList = SeciliEslestirmeleriGetir(dg_Eslestirme);


            // The list is empty only when no row is checked and no row is highlighted.
            if (eslestirmeList.Count == 0)
            {
                new PopupWindow("Uyarı", "Aktarıma göndermek için eşleşmiş kategori bulunamadı..!", InfoStatus.Warning).ShowDialog();
                return;
            }

            AktarimaGonder(eslestirmeList);

        }
        #endregion

        #region Kategori Eşleştirme

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {

            // A null pairing opens the editor for a new N11 pairing.
            KategoriEslestirWindow EslestirWindow = new KategoriEslestirWindow(EntegrasyonTipi.N11, null);
            MainWindow.main.LoadContent(EslestirWindow);
        }

        /// <summary>
        /// For each row, a generated row container with a checked "chb" checkbox adds the item.
        /// Otherwise the item's own IsChecked decides, which covers rows with no container or no
        /// checkbox found.
        /// </summary>
        private List<BLEslestirme> SeciliEslestirmeleriGetir(DataGrid dataGrid)
        {
            List<BLEslestirme> eslestiriList = new List<BLEslestirme>();

            for (int i = 0; i < dataGrid.Items.Count; i++)
            {
                var chb = Statik.FindChild<CheckBox>((System.Windows.Controls.DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(i), "chb");

                if (chb != null && chb.IsChecked == true)
                {
                    BLEslestirme e = dataGrid.Items[i] as BLEslestirme;
                    eslestiriList.Add(e);
                    continue;
                }


                BLEslestirme eslestiri = dataGrid.Items[i] as BLEslestirme;

                if (eslestiri.IsChecked)
                    eslestiriList.Add(eslestiri);
            }


            // Highlighted rows are used only when nothing is checked; e.g. with no boxes checked
            // and two rows highlighted, those two are returned.
            if (eslestiriList.Count == 0)
                eslestiriList = dataGrid.SelectedItems.Cast<BLEslestirme>().ToList();


            return eslestiriList;
        }

        #endregion

        #region StokFiyat
        /// <summary>
        /// Stok/Fiyat Button
        /// </summary>
        /// <param name="sender">Gönderen nesne</param>
        /// <param name="e">Tıklanma olayı verileri</param>
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            // Only the CalderelKategoriID of each chosen pairing is sent to the stock/price
            // filter.
            var eslestiriList = SeciliEslestirmeleriGetir(dg_Eslestirme).Select(c => c.CalderelKategoriID).ToList();

            BackgroundWorkers _backgroundWorkers = BackgroundWorkers.GetInstense();

            // A true result from Helper.StokFiyatCheck, which receives the stock code text, the
            // auto-product worker and the category ids, stops the click here.
            if (Helper.StokFiyatCheck(txtStokId.Text, _backgroundWorkers.n11AutoProductWorker, eslestiriList))
                return;

            // While the stock/price worker is busy, the click does nothing and shows no warning.
            if (!_backgroundWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();

                // The model carries the button and its current text alongside the filter; the same
                // text is restored here when stock input is invalid.
                model.IsButton = btnOmniStokFiyatAktar;
                model.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = "Aktarım Devam Ediyor...";
                int? StokAdetStart = null;
                int? StokAdetEnd = null;



                if (!String.IsNullOrEmpty(txtBaslangicStokAdet.Text))
                {
                    // On invalid input the button text is put back before the warning. The button
                    // is still enabled because it is disabled only after validation passes.
                    if (!int.TryParse(txtBaslangicStokAdet.Text.Trim(), out int StokAdetStartDegeri)) { btnOmniStokFiyatAktar.Content = model.IsButtonBeforeText; new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    StokAdetStart = StokAdetStartDegeri;
                }
                if (!String.IsNullOrEmpty(txtBitisStokAdet.Text))
                {
                    if (!int.TryParse(txtBitisStokAdet.Text.Trim(), out int StokAdetEndDegeri)) { btnOmniStokFiyatAktar.Content = model.IsButtonBeforeText; new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    StokAdetEnd = StokAdetEndDegeri;
                }
                #region bağlamalar
                // Unlike AktarimaGonder, the date pickers are copied directly, so unset ones pass
                // null and no publish-date range is sent. An empty stock code box gives a null
                // list.
                EslestirmeFiltreModel EslestirmeUrunFiltre = new EslestirmeFiltreModel
                {
                    EklemeTarihBaslangic = dp_EklemeBaslangic.SelectedDate,
                    EklemeTarihBitis = dp_EklemeBitis.SelectedDate,
                    GuncellemeTarihBaslangic = dp_GuncellemeBaslangic.SelectedDate,
                    GuncellemeTarihBitis = dp_GuncellemeBitis.SelectedDate,
                    UrunkartKategoriId = eslestiriList,
                    ToplamStokAdediBaslangic = StokAdetStart,
                    ToplamStokAdediBitis = StokAdetEnd,
                    StokKoduList = String.IsNullOrEmpty(txtStokId.Text.Trim()) ? null : txtStokId.Text.Split(',').Where(c => !String.IsNullOrEmpty(c.Trim())).Select(c => c.Trim()).ToList(),
                    MarkaID = !String.IsNullOrEmpty(txtMarkaSayi.Text.Trim()) ? Convert.ToInt32(txtMarkaSayi.Text.Trim()) : -1

                };

                #endregion
                btnOmniStokFiyatAktar.IsEnabled = false;
                model.UrunFiltre = EslestirmeUrunFiltre;


                model.Platform = EntegrasyonTipi.N11;
                _backgroundWorkers.OmniProductStockPriceWorker.RunWorkerAsync(model);
            }

        }
        #endregion

        #region genel fonksiyonlar
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            // The reload button stays disabled until a load completes; if one is already running,
            // its completion re-enables the button.
            btn_SewgorReload.IsEnabled = false;

            if (!workerBindEslestirme.IsBusy)
            {
                workerBindEslestirme.RunWorkerAsync();
            }
        }

        private void TanimAra_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Runs a search on every key release.
            var txt = (System.Windows.Controls.TextBox)sender;

            // Text typed while a load is running is kept and searched when that load completes.
            if (sonarama == "" || sonarama != txt.Text)
                if (!workerBindEslestirme.IsBusy)
                {
                    workerBindEslestirme.RunWorkerAsync(txt.Text);
                }
                else
                {
                    bekleyenArama = txt.Text;
                }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            // Explains that the stock/price transfer only changes stock and price, and that a new
            // category needs product pairing first.
            PopupWindow popupWindow = new PopupWindow("Uyarı", "Stok/Fiyat Aktarma Özelliği, seçtiğiniz kategoriler için sadece fiyat ve stok değişimi yapar.\nHerhangi bir başka değişiklik yapmaz." + Environment.NewLine +
                "Yeni açılan bir kategori olması durumunda önce ürünEŞLEŞTİR işlemi gerçekleştiriniz." +
                "Bilgilerinize..!", InfoStatus.Warning);
            popupWindow.ShowDialog();
        }

        private void BtnKatalogEslestir_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme Eslestiri = (sender as FrameworkElement).DataContext as BLEslestirme;
            // Opens a non-modal catalog pairing window for this row's pairing.
            PazaryeriKatalogEslestir window = new PazaryeriKatalogEslestir(Eslestiri);

            window.Show();


        }

        /// <summary>
        /// Refilled from Statik.GetMarkalar on every brand-selection click.
        /// </summary>
        List<CalderelMarka> CalderelMarkalar = new List<CalderelMarka>();

        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            CalderelMarkalar = Statik.GetMarkalar();

            MarkaAraWindow markaAraWindow = new MarkaAraWindow(CalderelMarkalar);
            markaAraWindow.ShowDialog();

            // Only a positive ID updates the brand box, the label and the clear button; otherwise
            // the earlier choice stays.
            if (markaAraWindow.SeciliMarka.ID > 0)
            {
                txtMarkaSayi.Text = markaAraWindow.SeciliMarka.ID.ToString();
                lblSeciliMarka.Visibility = Visibility.Visible;
                lblSeciliMarka.Content = markaAraWindow.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // Clearing writes "0" rather than an empty box, so both transfer filters then send
            // MarkaID 0 instead of -1.
            txtMarkaSayi.Text = "0";
            lblSeciliMarka.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;

        }
        #endregion
    }
}
