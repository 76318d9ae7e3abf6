/*
 * Lists the category pairings for one marketplace integration in a grid and starts product, stock
 * and price transfers for the rows the user picks. A private BackgroundWorker fills the grid
 * through EslestirmeSec. Deletes, refresh clicks, searches and the end of a product transfer
 * restart it, and a search typed while it runs is held in bekleyenArama. Transfers run on workers
 * from the shared BackgroundWorkers instance, so their busy state outlives this control and is
 * read at construction to set the buttons. The bulk delete, product transfer and stock-price
 * transfer take their rows from CheckBindedRows, and the filter boxes and date pickers fill the
 * filter models passed to the workers.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using static SoldeVan.BL.DBIslemleri;
using SoldeVan.BL;
using System.Data;
using SoldeVan.Views.Shared;
using System.Windows.Input;
using System.Windows.Interop;

namespace SoldeVan.Views.Boyner
{
    public partial class CategoryPairings : UserControl
    {
        #region Değişkenler
        /// <summary>
        /// Loads the grid rows. Each start is guarded by IsBusy except the first one in the
        /// constructor and the restart in its own completed handler. RunWorkerAsync throws while
        /// the worker is still busy.
        /// </summary>
        BackgroundWorker triGetirHepsiburada = new BackgroundWorker();
        /// <summary>
        /// Shared worker holder, so a transfer started here keeps running and stays busy after this
        /// control is unloaded or rebuilt.
        /// </summary>
        BackgroundWorkers worker = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Refilled from Statik.GetMarkalar on every brand-pick click and handed to the brand
        /// search window.
        /// </summary>
        List<CalderelMarka> MarkalarShared = new List<CalderelMarka>();
        #endregion Değişkenler

        public CategoryPairings()
        {
            InitializeComponent();
            // The shared worker comes from GetInstense and outlives this control, so the handler
            // is attached while the control is loaded and detached when it is unloaded.
            Loaded += (s, a) =>
            {
                // Removing before adding keeps a single subscription when Loaded fires again, for
                // example when the control re-enters the visual tree.
                worker.boynerWorker.RunWorkerCompleted -= omniWorker_RunWorkerCompleted;
                worker.boynerWorker.RunWorkerCompleted += omniWorker_RunWorkerCompleted;
                btnOmniUrunAktar.IsEnabled = !worker.boynerWorker.IsBusy;
            };
            Unloaded += (s, a) => worker.boynerWorker.RunWorkerCompleted -= omniWorker_RunWorkerCompleted;
            triGetirHepsiburada.DoWork += WorkerBindEslestirme_DoWork;
            triGetirHepsiburada.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The first load has no argument, so DoWork searches with an empty string.
            triGetirHepsiburada.RunWorkerAsync();

            // A transfer started from an earlier instance of this view may still be running, so
            // the buttons start disabled to match it.
            if (worker.boynerWorker.IsBusy)
            {
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.ShowMessage("Omnichannel Ürün aktarım işleminiz devam ediyor...");
            }
            if (worker.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = "Stok Fiyat Aktarımınız Devam Ediyor...";
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }

        #region Değişkenler

        private static string sonarama = "";
        /// <summary>
        /// Holds only the latest search typed while a load is running. For example, "ab" and then
        /// "abc" typed during one load leave only "abc" to run when that load ends.
        /// </summary>
        private string bekleyenArama = null;

        #endregion Değişkenler

        #region Eslestirme Ekranına Dönüş Methodlar

        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the refresh button that KategoriListesiYenileClick disabled, whichever
            // load finished.
            btnKategoriYukle.IsEnabled = true;
            // The result is read only when the worker did not throw. A result that is not
            // a List<BLEslestirme> clears the grid to null.
            if (e.Error == null)
                grd_Tiklar.ItemsSource = e.Result as List<BLEslestirme>;
            // On success the status line is cleared, replacing the loading message set in DoWork.
            MainWindow.main.ShowMessage(e.Error == null ? "" : e.Error.Message);
            // The queued search is started here because the worker is no longer busy once its
            // completed handler runs, so RunWorkerAsync will not throw.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                triGetirHepsiburada.RunWorkerAsync(arama);
            }
        }

        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.ShowMessage("Trendyol kategori tanımları listesi yükleniyor...");
            // Runs on every load, ahead of the listing call.
            DBLocal.SqlExec("Alter Table Marka_Tanimlari Add KategoriID INTEGER");
            EntegrasyonTipi et = EntegrasyonTipi.Boyner;
            int kategoriid = 0;
            // With no argument, as on the first load or a plain refresh, the search text is empty.
            string aranan = e.Argument == null ? "" : e.Argument.ToString();
            // Lists pairings for the fixed integration type, with a category id of 0, the search
            // text, and zero or empty values for the other arguments.
            var eslestirmeListe = EslestirmeSec(et, kategoriid, aranan, 0, "", 0);
            e.Result = eslestirmeListe;
        }

        #endregion Eslestirme Ekranına Dönüş Methodlar

        #region Ürün Eslestirme Methodlar

        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // Rows come from checked boxes first, or from the grid selection when none are
            // checked.
            List<BLEslestirme> gelenler = CheckBindedRows(grd_Tiklar);

            if (gelenler.Count == 0)
            {
                var popup = new PopupWindow("Uyarı", "İşlem yapılacak kategori bulunamadı.", MarketPlace.Model.InfoStatus.Warning);
                popup.ShowDialog();
                return;
            }

            var dialogResult = MessageBox.Show($"{gelenler.Count} adet işlemi silmek istediğinizden eminmisiniz?", "Dikkat!", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (dialogResult == MessageBoxResult.No)
                return;

            btnSecilenleriSil.IsEnabled = false;
            // Deletes one pairing at a time on the UI thread, so the grid is reloaded only after
            // the last delete.
            foreach (var secenek in gelenler)
            {
                EslestirmeSil(secenek);
            }
            btnSecilenleriSil.IsEnabled = true;

            // If a load is already running, no extra reload is queued, and that load may not show
            // these deletions.
            if (!triGetirHepsiburada.IsBusy)
                triGetirHepsiburada.RunWorkerAsync();
        }

        /// <summary>
        /// Header checkbox handler that sets the flag on every item in the grid.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox chb = sender as CheckBox;
            if (chb == null) return;
            foreach (var oge in grd_Tiklar.Items)
            {
                (oge as BLEslestirme).IsChecked = chb.IsChecked.Value;
            }
            // The flags are set on the items directly, so Refresh makes the realized rows show the
            // new values.
            grd_Tiklar.Items.Refresh();
        }

        /// <summary>
        /// Copies a row checkbox state into its item. CheckBindedRows falls back on the item flag
        /// when a row has no realized container.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chb = sender as CheckBox;
            var ogeFrame = (FrameworkElement)sender;
            var oge = ogeFrame.DataContext as BLEslestirme;
            oge.IsChecked = chb.IsChecked.Value;
        }

        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            var context = ((FrameworkElement)sender).DataContext as BLEslestirme;
            // Opens a modeless window, so several can be open at once; it receives the row's
            // integration type and the row itself.
            EslestirmeSecenekWindow window = new EslestirmeSecenekWindow(context.Tip, context);
            window.Show();
        }

        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            // The caption is saved so the button can be restored when no transfer started.
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Aktarım Devam Ediyor...";
            var context = ((FrameworkElement)sender).DataContext as BLEslestirme;
            List<BLEslestirme> EslestirmeListe = new List<BLEslestirme>();
            EslestirmeListe.Add(context);
            MultiPazaryerneAktar(EslestirmeListe);
            // When the transfer started, the shared worker is busy and the button keeps its
            // disabled state and progress caption. When it did not start, for example because a
            // stock box held non-numeric text, the worker is idle and the button is restored.
            if (!worker.boynerWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }

        /// <summary>
        /// Builds a product filter from the chosen pairings and the filter controls, then starts
        /// the shared transfer worker with it. If that worker is already busy, the user gets a
        /// warning and nothing starts.
        /// </summary>
        private void MultiPazaryerneAktar(List<BLEslestirme> gelenler)
        {
            EntegrasyonTipi et = gelenler.FirstOrDefault().Tip;
            int? stokBaslangic = null;
            int? stokSon = null;
            var filtre = new EslestirmeUrunFiltreModel();
            // Every chosen pairing goes into the filter as a whole list, not one transfer per row.
            filtre.EslesenKategori = gelenler;
            if (!worker.boynerWorker.IsBusy)
            {
                // Non-numeric text in a stock range box stops the transfer with a warning.
                int sayi;
                if (!string.IsNullOrEmpty(txt_StokAdediBaslangic.Text))
                {
                    if (!int.TryParse(txt_StokAdediBaslangic.Text.Trim(), out sayi))
                    {
                        new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                        return;
                    }
                    stokBaslangic = sayi;
                }
                if (!string.IsNullOrEmpty(txt_StokAdediSon.Text))
                {
                    if (!int.TryParse(txt_StokAdediSon.Text.Trim(), out sayi))
                    {
                        new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                        return;
                    }
                    stokSon = sayi;
                }
                // Each date bound is set only when its picker has a value, so an empty picker
                // leaves that bound open.
                if (tarih_EklenmeBas.SelectedDate.HasValue) filtre.UrunFiltre.EklemeTarihBaslangic = tarih_EklenmeBas.SelectedDate.Value;
                if (tarih_EklenmeBit.SelectedDate.HasValue) filtre.UrunFiltre.EklemeTarihBitis = tarih_EklenmeBit.SelectedDate.Value;
                if (tarih_GuncellemeBas.SelectedDate.HasValue) filtre.UrunFiltre.GuncellemeTarihBaslangic = tarih_GuncellemeBas.SelectedDate.Value;
                if (tarih_GuncellemeBit.SelectedDate.HasValue) filtre.UrunFiltre.GuncellemeTarihBitis = tarih_GuncellemeBit.SelectedDate.Value;
                if (tarih_YayinaGirisTarihiBas.SelectedDate.HasValue) filtre.UrunFiltre.YayinTarihBaslangic = tarih_YayinaGirisTarihiBas.SelectedDate.Value;
                if (tarih_YayinaGirisTarihiBit.SelectedDate.HasValue) filtre.UrunFiltre.YayinTarihBitis = tarih_YayinaGirisTarihiBit.SelectedDate.Value;
                // A blank stock box gives null. For example, "10" and an empty end box give a
                // range starting at 10 with no upper bound.
                filtre.UrunFiltre.ToplamStokAdediBaslangic = stokBaslangic;
                filtre.UrunFiltre.ToplamStokAdediBitis = stokSon;
                // Comma-separated codes are trimmed and blank entries dropped, so "A1, ,B2 "
                // becomes A1 and B2.
                if (!string.IsNullOrEmpty(txt_stokKoduToplu.Text.Trim())) filtre.UrunFiltre.StokKoduList = txt_stokKoduToplu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                // An empty brand box gives -1. After btnSecimiKaldır_Click the box holds "0", so
                // MarkaID becomes 0.
                filtre.UrunFiltre.MarkaID = (!string.IsNullOrEmpty(txt_MarkaKodu.Text.Trim())) ? Convert.ToInt32(txt_MarkaKodu.Text.Trim()) : -1;
                // Re-enabled by omniWorker_RunWorkerCompleted when the shared worker reports
                // completion.
                btnOmniUrunAktar.IsEnabled = false;
                worker.boynerWorker.RunWorkerAsync(filtre);
            }
            else
            {
                var popup = new PopupWindow("Uyarı", "Omnichannel Aktarım işleminiz devam ediyor...", MarketPlace.Model.InfoStatus.Warning);
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Subscribed only while the control is loaded, so a transfer that ends after the view is
        /// gone does not touch these buttons.
        /// </summary>
        private void omniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;
            // Reloads the grid after a transfer. If a load is already running, no second one is
            // queued.
            if (!triGetirHepsiburada.IsBusy)
                triGetirHepsiburada.RunWorkerAsync();
        }
        #endregion Ürün Eslestirme Methodlar

        #region Eslestirme Methodlar
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            var secenek = ((FrameworkElement)sender).DataContext as BLEslestirme;
            // Shows the editor in the main window's content area instead of a separate window,
            // passing the row's type and the row.
            KategoriEslestirWindow window = new KategoriEslestirWindow(secenek.Tip, secenek);
            MainWindow.main.LoadContent(window);
        }

        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // With no stock codes entered, users whose name ends in "#special7" are stopped before
            // any rows are read; others continue with no stock-code filter.
            if (string.IsNullOrEmpty(txt_stokKoduToplu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("#special7"))
                {
                    var popup = new PopupWindow("Uyarı", "İşlem yapılacak kritere ait filtre bulunamadı...", MarketPlace.Model.InfoStatus.Warning);
                    popup.ShowDialog();
                    return;
                }
            }
            List<BLEslestirme> gelenler = CheckBindedRows(grd_Tiklar);
            if (gelenler.Count == 0)
            {
                var popup = new PopupWindow("Uyarı", "Aktarılacak ürün kategorisi bulunamadı!", MarketPlace.Model.InfoStatus.Warning);
                popup.ShowDialog();
                return;
            }
            // The same path a single row's button takes, here with every chosen row in one list.
            MultiPazaryerneAktar(gelenler);
        }

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // Null in place of an existing row, with the integration type fixed to the one this
            // view lists.
            KategoriEslestirWindow window = new KategoriEslestirWindow(EntegrasyonTipi.Boyner, null);
            MainWindow.main.LoadContent(window);
        }

        /// <summary>
        /// Returns the checked rows, or the grid's highlighted rows when none are checked.
        /// </summary>
        private List<BLEslestirme> CheckBindedRows(DataGrid datagrid)
        {
            List<BLEslestirme> BindedContexts = new List<BLEslestirme>();

            for (int i = 0; i < datagrid.Items.Count; i++)
            {
                // ContainerFromIndex returns null for rows that have no generated container, such
                // as rows scrolled out of view under virtualization. Those rows fall to the else
                // branch.
                var obje = Statik.FindChild<CheckBox>((DataGridRow)datagrid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (obje != null && obje.IsChecked == true)
                {
                    var item = datagrid.Items[i] as BLEslestirme;
                    BindedContexts.Add(item);
                }
                else
                {
                    // Also reached when a visible checkbox is unchecked, so an item whose own flag
                    // is true is still included.
                    var item = datagrid.Items[i] as BLEslestirme;
                    if(item.IsChecked == true)
                    {
                        BindedContexts.Add(item);
                    }

                }
            }
            // For example, with no boxes checked and three rows highlighted, those three rows are
            // returned.
            if (BindedContexts.Count == 0)
                BindedContexts = datagrid.SelectedItems.Cast<BLEslestirme>().ToList();
            return BindedContexts;
        }
        #endregion Eslestirme Methodlar

        #region Stok Fiyat Aktarımı
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> gelenler = CheckBindedRows(grd_Tiklar);
            // Category ids are read from the chosen rows. An empty selection gives an empty list,
            // which is passed on to the check and to the filter.
            List<int> kategoriIdler = gelenler.Select(x => x.CalderelKategoriID).ToList();
            BackgroundWorkers workers = BackgroundWorkers.GetInstense();
            // A true result from Helper.StokFiyatCheck ends the click before any button or worker
            // changes.
            if (Helper.StokFiyatCheck(txt_stokKoduToplu.Text, workers.boynerAutoProductWorker, kategoriIdler))
                return;

            // While the stock-price worker is busy the click does nothing. The constructor
            // disables this button in that case.
            if (!workers.OmniProductStockPriceWorker.IsBusy)
            {
                // Carries the button and its original caption along with the filter to the worker.
                workerOmniProductStockPriceModel pm = new workerOmniProductStockPriceModel
                {
                    IsButton = btnOmniStokFiyatAktar,
                    IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString()
                };
                btnOmniStokFiyatAktar.Content = "Stok Fiyat Aktarımınız Devam Ediyor...";

                int? stokBaslangic = null;
                int? stokSon = null;
                // Non-numeric text in a stock range box restores the caption and stops the
                // transfer with a warning.
                int sayi;
                // Both boxes are checked before either is converted, so the Convert calls below
                // only see numeric text.
                if ((!string.IsNullOrEmpty(txt_StokAdediBaslangic.Text) && !int.TryParse(txt_StokAdediBaslangic.Text.Trim(), out sayi))
                    || (!string.IsNullOrEmpty(txt_StokAdediSon.Text) && !int.TryParse(txt_StokAdediSon.Text.Trim(), out sayi)))
                {
                    btnOmniStokFiyatAktar.Content = pm.IsButtonBeforeText;
                    new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", MarketPlace.Model.InfoStatus.Warning).ShowDialog();
                    return;
                }
                if (!string.IsNullOrEmpty(txt_StokAdediBaslangic.Text))
                    stokBaslangic = Convert.ToInt32(txt_StokAdediBaslangic.Text.Trim());
                if (!string.IsNullOrEmpty(txt_StokAdediSon.Text))
                    stokSon = Convert.ToInt32(txt_StokAdediSon.Text.Trim());

                // Only the added and updated date ranges are applied here; the publish-date
                // pickers used by the product transfer are ignored.
                var urunFiltre = new EslestirmeFiltreModel();
                if (tarih_EklenmeBas.SelectedDate.HasValue) urunFiltre.EklemeTarihBaslangic = tarih_EklenmeBas.SelectedDate.Value;
                if (tarih_EklenmeBit.SelectedDate.HasValue) urunFiltre.EklemeTarihBitis = tarih_EklenmeBit.SelectedDate.Value;
                if (tarih_GuncellemeBas.SelectedDate.HasValue) urunFiltre.GuncellemeTarihBaslangic = tarih_GuncellemeBas.SelectedDate.Value;
                if (tarih_GuncellemeBit.SelectedDate.HasValue) urunFiltre.GuncellemeTarihBitis = tarih_GuncellemeBit.SelectedDate.Value;
                // Filters by the chosen pairings' category ids, not by the pairing objects as the
                // product transfer does.
                urunFiltre.UrunkartKategoriId = kategoriIdler;
                urunFiltre.ToplamStokAdediBaslangic = stokBaslangic;
                urunFiltre.ToplamStokAdediBitis = stokSon;
                if (!string.IsNullOrEmpty(txt_stokKoduToplu.Text.Trim())) urunFiltre.StokKoduList = txt_stokKoduToplu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                // Same brand rule as the product transfer: empty gives -1.
                urunFiltre.MarkaID = (!string.IsNullOrEmpty(txt_MarkaKodu.Text.Trim())) ? Convert.ToInt32(txt_MarkaKodu.Text.Trim()) : -1;

                btnOmniStokFiyatAktar.IsEnabled = false;
                pm.UrunFiltre = urunFiltre;
                pm.Platform = EntegrasyonTipi.Boyner;
                workers.OmniProductStockPriceWorker.RunWorkerAsync(pm);
            }
        }
        #endregion Stok Fiyat Aktarımı

        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            // The load's completed handler re-enables the button, including when an
            // already-running load finishes and no new one starts.
            btnKategoriYukle.IsEnabled = false;
            if (!triGetirHepsiburada.IsBusy)
                triGetirHepsiburada.RunWorkerAsync();
        }

        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            // The box's current text is passed as the worker argument, and DoWork uses it as the
            // search string.
            TextBox chb = (TextBox)sender;
            // sonarama is never assigned, so it always stays "". The search therefore runs on
            // every key release. Text typed while a load is still running is searched when that
            // load completes.
            if (sonarama == "" || sonarama != chb.Text)
            {
                if (!triGetirHepsiburada.IsBusy)
                    triGetirHepsiburada.RunWorkerAsync(chb.Text);
                else
                    bekleyenArama = chb.Text;
            }
        }
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            // Static help text only; nothing here reads or changes state.
            var popup = new PopupWindow("Bilgi", @"Aşağıdaki açıklama sadece bilgilendirme amaçlıdır.
Uygulama başlangıcında tüm marka taniları çekilir. Tüm ürün stokları çekilir.

Aktarım Esnasında ürünler sıra ile ayarlanmış adet büyüklüğünde gruplara çekilir ve stoklar kontrol edilir.
Marka tanımları kendi markamızın etiket bilgileri ile karşılaştırılır.

Stok tanımlarında Marketplace.Cache.MarkaTanim1 formatında yazılı halini alır.
Örn: Boyner.Cache.MarkaTanim1 

Sonrasında Aktarılacak Ürün Filtreleri Listesi içerisindeki stoklar ile beraber MarketPlace_Operation.Catalog.Service uygulamasına yollanır.

Ürünler bu stoklar ile beraber webservis uzerinden MarketPlace_Operation.Catalog.Service Uygulamasına yollanır. Burada ürünlerin resim,
urun aciklama ve detay filtreleri kontrol edilir firmaya bakılarak varyant ve varyantlar kontol edilir.

Ve son olarak RabbitMQ üzerinde firmanın kuyruğuna aktarılır. Stoklar ve ürünler orda aktarılır.




Eğer Stoklar 250 ve üzeri ise bu ürünler stok adetleri 250nin altına düşene kadar listede görünmez.",
MarketPlace.Model.InfoStatus.Warning);
            popup.ShowDialog();
        }

        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            // The brand list is fetched again on each click and kept in MarkalarShared.
            MarkalarShared = Statik.GetMarkalar();
            MarkaAraWindow markaAraWindow = new MarkaAraWindow(MarkalarShared);
            markaAraWindow.ShowDialog();
            // An ID of zero or less leaves the brand box, label and remove button as they were.
            if (markaAraWindow.SeciliMarka.ID > 0)
            {
                txt_MarkaKodu.Text = markaAraWindow.SeciliMarka.ID.ToString();
                label_MarkaAdi.Visibility = Visibility.Visible;
                label_MarkaAdi.Content = markaAraWindow.SeciliMarka.Tanim.ToString();
                btnMarkaKaldir.Visibility = Visibility.Visible;
            }
        }

        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // Writes "0" rather than clearing the box, so later transfers filter with MarkaID 0
            // instead of the -1 used for an empty box.
            txt_MarkaKodu.Text = "0";
            label_MarkaAdi.Visibility = Visibility.Collapsed;
            btnMarkaKaldir.Visibility = Visibility.Collapsed;
        }
    }
}
