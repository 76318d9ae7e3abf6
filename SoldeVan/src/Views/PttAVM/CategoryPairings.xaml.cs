/*
 * Lists PttAVM category pairings in a grid and starts product and stock/price transfers for the
 * ones the user picks. A private background worker reloads the list, optionally filtered by typed
 * text. Its completion handler swaps the grid source and then runs any search typed in the
 * meantime. Transfers read the filter controls into a filter model and hand it to workers held by
 * the shared BackgroundWorkers instance, which outlive this control; whether those workers are
 * busy decides which buttons are enabled. Rows come from checked boxes, or from highlighted rows
 * when none are checked, and a brand chosen in a dialog is kept as an ID in a text box that both
 * transfer paths parse.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.PttAVM
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Worker owned by this control that loads the pairing list off the UI thread. Its argument
        /// is the search text, or nothing for a full list.
        /// </summary>
        private BackgroundWorker bindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Shared worker set from the BackgroundWorkers instance; the product transfer and
        /// stock/price workers used below live there and may already be running when this control
        /// is built.
        /// </summary>
        private BackgroundWorkers _worker = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Brand list last fetched for the brand picker; it is replaced on every picker click.
        /// </summary>
        private List<CalderelMarka> markalar = new List<CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();
            // The shared worker outlives this control, so the handler that re-enables buttons and
            // reloads the list is attached while the control is loaded and detached when it is
            // unloaded.
            Loaded += (s, a) =>
            {
                // Removing before adding keeps a single subscription even when Loaded fires more
                // than once, so a finished transfer does not trigger duplicate reloads.
                _worker.pttavmWorker.RunWorkerCompleted -= PttavmWorker_RunWorkerCompleted;
                _worker.pttavmWorker.RunWorkerCompleted += PttavmWorker_RunWorkerCompleted;
                // A transfer may have started or finished while the control was unloaded, so the
                // button state is recomputed from the worker each time it is loaded.
                btnPttAvmUrunAktar.IsEnabled = !_worker.pttavmWorker.IsBusy;
            };
            Unloaded += (s, a) => _worker.pttavmWorker.RunWorkerCompleted -= PttavmWorker_RunWorkerCompleted;
            bindEslestirme.DoWork += new DoWorkEventHandler(WorkerBindEslestirme_DoWork);
            bindEslestirme.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerBindEslestirme_RunWorkerCompleted);
            // The first load starts with no argument, which DoWork turns into an empty search
            // text, so the full list is read.
            bindEslestirme.RunWorkerAsync();
            if (_worker.pttavmWorker.IsBusy)
            {
                btnPttAvmUrunAktar.IsEnabled = false;
                Statik.SetDurumLabel("Görev yürütülüyor.Tamamlandığında butonlar açılacaktır");
            }
            // The stock/price worker is shared, so a run started from elsewhere keeps this button
            // disabled and showing the waiting text.
            if (_worker.OmniProductStockPriceWorker.IsBusy)
            {
                btnPttAvmStokFiyatAktar.Content = "Bekleyin..";
                btnPttAvmStokFiyatAktar.IsEnabled = false;
            }
        }
        private static string sonarama = "";
        private string bekleyenArama = null;
        /// <summary>
        /// Runs on the UI thread after each load, so it may touch the grid and buttons directly.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnYenile.IsEnabled = true;
            // The result replaces the item source, so checkbox states from the previous list are
            // lost on every reload. e.Result is read only when the load did not fail; a failed
            // load leaves the grid as it was.
            if (e.Error == null)
            {
                dgUrunListe.ItemsSource = ((List<BLEslestirme>)e.Result);
            }
            MainWindow.main.SetDurumLabel("");
            // Only the latest text typed during a load is kept, so one follow-up search runs
            // however many keys were pressed. The field is cleared before restarting, and IsBusy
            // is already false here, so RunWorkerAsync can be called again.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                bindEslestirme.RunWorkerAsync(arama);
            }
        }
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.SetDurumLabel("Kategori listesi yenileniyor");
            // Each load first deletes local Eslestirme rows with Tip 30, Eslendi 0 and
            // EslestirmeTipi other than 2, then reads the PttAVM pairings with status 0 that match
            // the search text.
            DBLocal.SqlExec("Delete From Eslestirme Where Tip  = 30 and Eslendi = 0 and EslestirmeTipi <> 2");
            var tip = EntegrasyonTipi.PttAVM;
            var durum = 0;
            var tanim = e.Argument == null ? "" : e.Argument.ToString();
            var list = DBIslemleri.EslestirmeSec(tip, durum, tanim);
            e.Result = list;
        }

        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // Deletion works on the same selection rules as the transfers: checked rows, or the
            // highlighted rows when nothing is checked.
            var list = GetSelectedRows(dgUrunListe);
            if (list.Count == 0)
            {
                bool? res = new PopupWindow("Uyarı", "Seçilen Kategori Bulunamadı,işlemlerinize Devam etmek için Seçilebilecek Kategori Olması gerekmektedir.", InfoStatus.Info).ShowDialog();
                return;
            }
            if (MessageBox.Show($"Toplam {list.Count} Eşleştirme Seçildi.Seçilen Eşleştirmeleri Silmek İstediğinizden Emin Misiniz?", " Silme İşlemi", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }
            btnSecilenleriSil.IsEnabled = false;
            foreach (var kategori in list)
            {
                // Each pairing is deleted one by one on the UI thread before the list is reloaded.
                DBIslemleri.EslestirmeSil(kategori);
            }
            btnSecilenleriSil.IsEnabled = true;
            // If a load is already running, no second load is queued; the grid shows whatever that
            // load returns.
            if (!bindEslestirme.IsBusy)
            {
                bindEslestirme.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Handler for the header checkbox: it writes the header's state into every item's
        /// IsChecked flag, then refreshes the grid so the row checkboxes re-read the flags.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb == null) { return; }

            foreach (var item in dgUrunListe.Items)
            {
                ((BLEslestirme)item).IsChecked = cb.IsChecked.Value;
            }
            dgUrunListe.Items.Refresh();
        }

        /// <summary>
        /// Copies a row checkbox's state into its bound item, so GetSelectedRows can still find the
        /// row through the item flag when the row's checkbox cannot be found.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            var bind = ((FrameworkElement)sender).DataContext as BLEslestirme;
            bind.IsChecked = cb.IsChecked.Value;
        }
        /// <summary>
        /// Opens the options window for the clicked row's pairing, without blocking this view.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            var s = ((FrameworkElement)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow sw = new EslestirmeSecenekWindow(s.Tip, s);
            sw.Show();
        }
        /// <summary>
        /// Transfer button inside a row: it sends only that row's pairing through the same path as
        /// the bulk transfer.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var oncekiIcerik = ((Button)sender).Content;
            ((Button)sender).IsEnabled = false;
            ((Button)sender).Content = "Bekleyin";
            var s = (BLEslestirme)((FrameworkElement)sender).DataContext;
            List<BLEslestirme> data = new List<BLEslestirme>();
            data.Add(s);
            PazaryeriUrunEslestirmeRun(data);
            // RunWorkerAsync makes IsBusy true at once. The button gets its text back and is
            // enabled again only when the worker is idle at this point, as when a validation
            // message stopped the run before it started.
            if (!_worker.pttavmWorker.IsBusy)
            {
                ((Button)sender).IsEnabled = true;
                ((Button)sender).Content = oncekiIcerik;
            }
        }
        /// <summary>
        /// Builds the product filter from the filter controls and starts the shared PttAVM worker
        /// with it. The list must hold at least one pairing, because the first item's Tip is read;
        /// both callers make sure of that.
        /// </summary>
        private void PazaryeriUrunEslestirmeRun(List<BLEslestirme> sec)
        {
            if (string.IsNullOrEmpty(txtStokKodlari.Text))
            {
                // With an empty stock code box, users whose name ends with the localized text
                // under that key get a warning and no transfer.
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith(Statik.Dil[tlKey.editProfileMail]))
                {
                    bool? res = new PopupWindow("Uyarı", "Stok Aktarım Alanı Boş bir Platforma Aktarım Yapabilmek İçin Sadece İhtiyacınız Olan Bilgilerle Yapmanız Gerekmektedir.", InfoStatus.Info).ShowDialog();
                    return;
                }
            }
            EntegrasyonTipi entegrasyonTipi = sec.FirstOrDefault().Tip;
            int? toplamstokAdediBaslangic = null;
            int? toplamstokAdediBitis = null;
            EslestirmeUrunFiltreModel filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori = sec;
            if (!_worker.pttavmWorker.IsBusy)
            {
                // Non-numeric text or a value beyond Int32 stops the transfer with a warning.
                if (!string.IsNullOrEmpty(txtStokMiktarFiltreBaslangic.Text)) { if (!int.TryParse(txtStokMiktarFiltreBaslangic.Text.Trim(), out int toplamstokAdediBaslangicDegeri)) { new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Info).ShowDialog(); return; } toplamstokAdediBaslangic = toplamstokAdediBaslangicDegeri; }
                if (!string.IsNullOrEmpty(txtToplamStokAdediBitis.Text)) { if (!int.TryParse(txtToplamStokAdediBitis.Text.Trim(), out int toplamstokAdediBitisDegeri)) { new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Info).ShowDialog(); return; } toplamstokAdediBitis = toplamstokAdediBitisDegeri; }
                if (dpEklemebas.SelectedDate.HasValue) { filtre.UrunFiltre.EklemeTarihBaslangic = dpEklemebas.SelectedDate.Value; }
                if (dpEklemeSon.SelectedDate.HasValue) { filtre.UrunFiltre.EklemeTarihBitis = dpEklemeSon.SelectedDate.Value; }
                if (dpDuzenlemeBas.SelectedDate.HasValue) { filtre.UrunFiltre.GuncellemeTarihBaslangic = dpDuzenlemeBas.SelectedDate.Value; }
                if (dpDuzenlemeSon.SelectedDate.HasValue) { filtre.UrunFiltre.GuncellemeTarihBitis = dpDuzenlemeSon.SelectedDate.Value; }

                if (dpYayinBas.SelectedDate.HasValue) { filtre.UrunFiltre.YayinTarihBaslangic = dpYayinBas.SelectedDate.Value; }
                if (dpYayinBitis.SelectedDate.HasValue) { filtre.UrunFiltre.YayinTarihBitis = dpYayinBitis.SelectedDate.Value; }
                filtre.UrunFiltre.ToplamStokAdediBaslangic = toplamstokAdediBaslangic;
                filtre.UrunFiltre.ToplamStokAdediBitis = toplamstokAdediBitis;

                if (!string.IsNullOrEmpty(txtStokKodlari.Text.Trim()))
                {
                    // Codes are comma separated, and blanks and surrounding spaces are dropped;
                    // for example "A1, ,B2," becomes ["A1", "B2"].
                    filtre.UrunFiltre.StokKoduList = txtStokKodlari.Text.Split(',').Where(y => !string.IsNullOrEmpty(y.Trim())).Select(c => c.Trim()).ToList();
                }
                // An empty box gives -1. The box is only filled by the brand picker (a positive
                // ID) or by clearing the brand ("-1"), so a cleared brand and an empty box give
                // the same value.
                filtre.UrunFiltre.MarkaID = string.IsNullOrEmpty(txtMarkaSec.Text.Trim()) ? -1 : Convert.ToInt32(txtMarkaSec.Text.Trim());
                // The button stays disabled until PttavmWorker_RunWorkerCompleted runs.
                btnPttAvmUrunAktar.IsEnabled = false;
                _worker.pttavmWorker.RunWorkerAsync(filtre);
            }
            else { bool? res = new PopupWindow("Uyarı", "Başka bir Görev devam ediyor, Butonlar tekrar açıldığında alabilirsiniz.", InfoStatus.Info).ShowDialog(); }
        }
        /// <summary>
        /// Attached only while the control is loaded; it re-enables the buttons and reloads the
        /// list so pairings changed by the transfer show up.
        /// </summary>
        private void PttavmWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnPttAvmUrunAktar.IsEnabled = true;
            btnYenile.IsEnabled = true;
            if (!bindEslestirme.IsBusy)
            {
                bindEslestirme.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Opens the pairing editor for the clicked row inside the main window's content area.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {

            var s = (BLEslestirme)((FrameworkElement)sender).DataContext;
            var Content = new KategoriEslestirWindow(s.Tip, s);
            MainWindow.main.LoadContent(Content);
        }

        private void btnPttAvmUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            var sec = GetSelectedRows(dgUrunListe);
            if (sec.Count == 0)
            {
                bool? res = new PopupWindow("Uyarı", "Ürün Aktarmak İçin Seçim yapmadınız.Lütfen Aktarmak istediğiniz Kategori Eşleştirmelerini seçerek Tekrar Deneyiniz.", InfoStatus.Info).ShowDialog();
                return;
            }
            PazaryeriUrunEslestirmeRun(sec);

        }


        /// <summary>
        /// Opens the same editor for PttAVM with no existing pairing, for making a new one.
        /// </summary>
        private void btnPttAvmEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            var contnet = new KategoriEslestirWindow(EntegrasyonTipi.PttAVM, null);
            MainWindow.main.LoadContent(contnet);
        }
        /// <summary>
        /// Goes through every item. A row counts as selected when its row checkbox named
        /// "isChecked" is checked, or when the checkbox is not found or not checked but the item's
        /// own IsChecked flag is true. If no row counts, the grid's highlighted rows are returned
        /// instead; for example, two highlighted rows and no checks give those two.
        /// </summary>
        private List<BLEslestirme> GetSelectedRows(DataGrid grid)
        {
            List<BLEslestirme> list = new List<BLEslestirme>();
            for (int i = 0; i < grid.Items.Count; i++)
            {
                CheckBox c = Statik.FindChild<CheckBox>((DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(i), "isChecked");
                if (c != null && c.IsChecked == true)
                {
                    var item = grid.Items[i] as BLEslestirme;
                    list.Add(item);
                }
                else
                {
                    var item = grid.Items[i] as BLEslestirme;
                    if (item.IsChecked)
                    {
                        list.Add(item);
                    }
                }
            }
            if (list.Count == 0) { list = grid.SelectedItems.Cast<BLEslestirme>().ToList(); }
            return list;
        }

        private void btnPttAvmStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> sec = GetSelectedRows(dgUrunListe);
            // The selection may be empty here; no warning is shown, and an empty category list is
            // passed on.
            var kategoriList = sec.Select(x => x.CalderelKategoriID).ToList();

            var workers = BackgroundWorkers.GetInstense();
            // When the helper returns true the handler stops. It is given the stock codes, the
            // PttAVM automatic product worker and the category IDs.
            if (Helper.StokFiyatCheck(txtStokKodlari.Text, workers.pttavmAutoProductWorker, kategoriList))
            {
                return;
            }

            // When the shared stock/price worker is busy the click does nothing.
            if (!workers.OmniProductStockPriceWorker.IsBusy)
            {
                var param = new workerOmniProductStockPriceModel();
                // The button and its earlier text go along in the parameter, and the text is put
                // back here whenever parsing stops the run.
                param.IsButton = btnPttAvmStokFiyatAktar;
                param.IsButtonBeforeText = btnPttAvmStokFiyatAktar.Content.ToString();
                btnPttAvmStokFiyatAktar.Content = "Bekleyin..";
                int? stokfiyatAdediBaslangic = null;
                int? stokfiyatAdediBitis = null;

                if (!string.IsNullOrEmpty(txtStokMiktarFiltreBaslangic.Text)) { if (!int.TryParse(txtStokMiktarFiltreBaslangic.Text.Trim(), out int stokfiyatAdediBaslangicDegeri)) { btnPttAvmStokFiyatAktar.Content = param.IsButtonBeforeText; new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Info).ShowDialog(); return; } stokfiyatAdediBaslangic = stokfiyatAdediBaslangicDegeri; }
                if (!string.IsNullOrEmpty(txtToplamStokAdediBitis.Text)) { if (!int.TryParse(txtToplamStokAdediBitis.Text.Trim(), out int stokfiyatAdediBitisDegeri)) { btnPttAvmStokFiyatAktar.Content = param.IsButtonBeforeText; new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Info).ShowDialog(); return; } stokfiyatAdediBitis = stokfiyatAdediBitisDegeri; }
                // Same filter inputs as the product transfer except the publish dates, which are
                // not applied here, plus the selected rows' category IDs.
                EslestirmeFiltreModel filtre = new EslestirmeFiltreModel();
                if (dpEklemebas.SelectedDate.HasValue) { filtre.EklemeTarihBaslangic = dpEklemebas.SelectedDate.Value; }
                if (dpEklemeSon.SelectedDate.HasValue) { filtre.EklemeTarihBitis = dpEklemeSon.SelectedDate.Value; }
                if (dpDuzenlemeBas.SelectedDate.HasValue) { filtre.GuncellemeTarihBaslangic = dpDuzenlemeBas.SelectedDate.Value; }
                if (dpDuzenlemeSon.SelectedDate.HasValue) { filtre.GuncellemeTarihBitis = dpDuzenlemeSon.SelectedDate.Value; }
                filtre.UrunkartKategoriId = kategoriList;
                filtre.ToplamStokAdediBaslangic = stokfiyatAdediBaslangic;
                filtre.ToplamStokAdediBitis = stokfiyatAdediBitis;

                if (!string.IsNullOrEmpty(txtStokKodlari.Text.Trim()))
                {
                    filtre.StokKoduList = txtStokKodlari.Text.Split(',').Where(s => !string.IsNullOrEmpty(s.Trim())).Select(c => c.Trim()).ToList();
                }
                filtre.MarkaID = string.IsNullOrEmpty(txtMarkaSec.Text.Trim()) ? -1 : Convert.ToInt32(txtMarkaSec.Text.Trim());

                btnPttAvmStokFiyatAktar.IsEnabled = false;
                param.UrunFiltre = filtre;
                param.Platform= EntegrasyonTipi.PttAVM;
                // The button stays disabled with the waiting text once the run has been started.
                workers.OmniProductStockPriceWorker.RunWorkerAsync(param);
            }
        }

        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            // The button is enabled again by the load's completion handler; if a load is already
            // running, that load's completion does it.
            btnYenile.IsEnabled = false;
            if (!bindEslestirme.IsBusy)
            {
                bindEslestirme.RunWorkerAsync();
            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            bool? res = new PopupWindow("Yardım Sayfası", "Bu alanda Ürünleri Filtreleyip PttAVM ‘ye gönderme, stok kodu bazlı Ürün  Gönderebilme ve İlgili stok kodlarına sahip ürünleri yayından kaldırabilir siniz.", InfoStatus.Info).ShowDialog();
        }
        /// <summary>
        /// Filters the list by the box's text as the user types.
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            var tb = (TextBox)sender;
            // Text typed while a reload is running is kept and searched when that reload
            // completes.
            if (sonarama == "" || sonarama != tb.Text)
            {
                if (!bindEslestirme.IsBusy)
                {
                    bindEslestirme.RunWorkerAsync(tb.Text);
                }
                else
                {
                    // Overwrites any earlier pending text; for example, typing "a", "ab" and "abc"
                    // during one load leads to a single search for "abc" when it finishes.
                    bekleyenArama = tb.Text;
                }
            }
        }

        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            markalar = Statik.GetMarkalar();
            MarkaAraWindow markaAra = new MarkaAraWindow(markalar);
            markaAra.ShowDialog();
            // Only a positive ID is taken; otherwise the earlier brand and label are left as they
            // were.
            if (markaAra.SeciliMarka.ID > 0)
            {
                // The ID is kept as text because both transfer paths read MarkaID by parsing this
                // box.
                txtMarkaSec.Text = markaAra.SeciliMarka.ID.ToString();
                lblSecilenMarka.Visibility = Visibility.Visible;
                lblSecilenMarka.Content = markaAra.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility= Visibility.Visible;
            }
        }
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // "-1" parses to the same MarkaID as an empty box, so the transfers run without a
            // brand filter.
            txtMarkaSec.Text = "-1";
            lblSecilenMarka.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
