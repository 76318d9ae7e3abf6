/*
 * Shows the HepsiBurada category pairings in a grid, lets the user delete or edit them, and starts
 * product uploads or stock and price updates for the pairings chosen in it. A local
 * BackgroundWorker loads the grid, taking an optional search text, and two shared workers from the
 * BackgroundWorkers singleton do the long-running uploads. When an upload finishes, its completion
 * handler re-enables the upload button and reloads the grid, but only while the screen is loaded.
 * Both upload paths build a product filter from the same date pickers, stock-count boxes,
 * stock-code box and brand field before handing it to their worker. The stock and price path first
 * refreshes the HepsiBurada category listing when its last sync is more than a day old.
 */
using MarketPlace.Hepsiburada;
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiBurada
{
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Loads the pairing list off the UI thread; one instance per screen, so overlapping loads
        /// are either skipped while it is busy or queued through bekleyenArama.
        /// </summary>
        System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// The shared worker holder; its workers keep running after this screen is closed, which is
        /// why their busy state is read again in the constructor and in Loaded.
        /// </summary>
        BackgroundWorkers backgroundworker = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Brand list fetched again on each brand-picker click and passed to the search window.
        /// </summary>
        List<CalderelMarka> _Markalar = new List<CalderelMarka>();

        /// <summary>
        /// Starts the first grid load at once, with no search text, and puts the upload buttons in
        /// their in-progress state if a shared worker is already running from an earlier visit.
        /// </summary>
        public CategoryPairings()
        {
            InitializeComponent();

            // The shared worker outlives this screen, so its handler, which re-enables the upload
            // button and reloads the grid when an upload run finishes, is attached only while the
            // screen is loaded.
            Loaded += (s, a) =>
            {
                backgroundworker.hbV2Worker.RunWorkerCompleted -= HBWorker_RunWorkerCompleted;
                backgroundworker.hbV2Worker.RunWorkerCompleted += HBWorker_RunWorkerCompleted;
                btnOmniUrunAktar.IsEnabled = !backgroundworker.hbV2Worker.IsBusy;
            };
            Unloaded += (s, a) => backgroundworker.hbV2Worker.RunWorkerCompleted -= HBWorker_RunWorkerCompleted;
            worker.DoWork += WorkerBindEslestirme_DoWork;
            worker.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            worker.RunWorkerAsync();

            if (backgroundworker.hbV2Worker.IsBusy)
            {
                btnOmniUrunAktar.Content = "Devam ediyor...";
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.SetIsBusy("Eşleştirilmiş Ürünler Aktarılıyor.");
            }

            if (backgroundworker.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = "Devam ediyor...";
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }

        private static string sonarama = "";
        /// <summary>
        /// Holds at most one search to run after the current load; later keystrokes overwrite it,
        /// so only the newest text is searched.
        /// </summary>
        string bekleyenArama = null;
        /// <summary>
        /// Runs on the UI thread once DoWork ends; it re-enables the refresh button and then starts
        /// the queued search, if there is one, so the grid ends up showing the last typed text.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnKategoriYenile.IsEnabled = true;
            // Result is the list produced in DoWork; the cast requires EslestirmeSec to return a
            // List of BLEslestirme. It is read only when DoWork did not throw; a failed load
            // leaves the previous list in place.
            if (e.Error == null)
                grEslestirmeler.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.SetIsBusy("");
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                worker.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Runs on a worker thread and always asks for page 0 of the HepsiBurada pairings.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            MainWindow.main.SetIsBusy("Kategori Eşleştirmeleri getirildi.");
            EntegrasyonTipi tip = EntegrasyonTipi.HepsiBurada;
            int sayfa = 0;
            // A run started without an argument searches with an empty string, e.g. the first
            // load, a refresh or a reload after an upload.
            string arama = (e.Argument != null ? e.Argument.ToString() : "");
            var liste = DBIslemleri.EslestirmeSec(tip, sayfa, arama);
            e.Result = liste;
        }

        /// <summary>
        /// Deletes the chosen pairings one at a time on the UI thread after a Yes/No confirmation,
        /// then reloads the grid.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            var secilenler = GrEslestirSecilenAl(grEslestirmeler);

            if (secilenler.Count == 0)
            {
                new PopupWindow("Hata", "Silme İşlemi İçin Eşleştirme Seçmediniz.", InfoStatus.Warning).ShowDialog();
                return;
            }

            // Only an explicit No cancels; the count in the message is the number of pairings that
            // will be deleted.
            if (System.Windows.MessageBox.Show(string.Format("Seçnizinde olduğu {0} eşleştirmeyi silmek üzeresiniz. Bu işlem geri alınamaz. Emin misiniz?", secilenler.Count), "Eşleştirmeleri Sil", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No) return;
            btnSecilenleriSil.IsEnabled = false;
            foreach (var item in secilenler)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;
            // A reload already running is not restarted, so the grid may still show the deleted
            // rows until the next load.
            if (!worker.IsBusy) worker.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the quick product-matching window for the row whose button was clicked; any
        /// exception, including one from the window's constructor, is shown in an error popup.
        /// </summary>
        private void HBHizliUrunEsleme_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                BLEslestirme bl = ((FrameworkElement)sender).DataContext as BLEslestirme;
                HBUrunEslestirme HBUE = new HBUrunEslestirme(EntegrasyonTipi.HEPSIBURADA, bl);
                HBUE.Show();
            }
            catch (Exception hata)
            {
                new PopupWindow("Hata", hata.Message, InfoStatus.Error).ShowDialog();
            }
        }

        /// <summary>
        /// Header checkbox handler: copies its state to every item's IsChecked, then refreshes the
        /// grid so the row checkboxes show the new values.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk == null) return;
            foreach (var item in grEslestirmeler.Items)
            {
                ((BLEslestirme)item).IsChecked = chk.IsChecked.Value;
            }
            grEslestirmeler.Items.Refresh();
        }

        /// <summary>
        /// Keeps the row item's IsChecked in step with its checkbox, so selection is kept for rows
        /// the grid has not realized.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var chk = (sender as CheckBox);
            var item = (sender as FrameworkElement).DataContext as BLEslestirme;
            item.IsChecked = chk.IsChecked.Value;
        }

        /// <summary>
        /// Opens the options window for the clicked row, passing the row's own integration type.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            var bl = ((FrameworkElement)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow ewin = new EslestirmeSecenekWindow(bl.Tip, bl);
            ewin.Show();
        }

        /// <summary>
        /// Uploads only the clicked row's pairing, through the same path as the bulk upload button.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Devam ediyor...";
            var bl = ((FrameworkElement)sender).DataContext as BLEslestirme;
            List<BLEslestirme> blList = new List<BLEslestirme>();
            blList.Add(bl);
            PazaryerineAktar(blList);
            // The row button's text and enabled state come back only when no upload is running,
            // e.g. after a busy warning or a stock-count error.
            if (!backgroundworker.hbV2Worker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }

        /// <summary>
        /// Builds the product filter from the filter controls and hands it, together with the
        /// chosen pairings, to the shared upload worker; the worker's completion handler then
        /// re-enables the upload button.
        /// </summary>
        private void PazaryerineAktar(List<BLEslestirme> secilenler)
        {
            var tip = secilenler.FirstOrDefault().Tip;

            int? max = null;
            int? min = null;

            EslestirmeUrunFiltreModel uv = new EslestirmeUrunFiltreModel();
            uv.EslesenKategori = secilenler;

            // Checked before any filter is read, so a busy worker stops the call without touching
            // the controls.
            if (backgroundworker.hbV2Worker.IsBusy)
            {
                new PopupWindow("Uyarı", "Şuanda Devam eden bir işlem bulunmakta. Lütfen bişlevinin önüne geçin.", InfoStatus.Warning).ShowDialog();
                return;
            }
            else
            {
                // Non-numeric text in the stock boxes stops the upload with a warning;
                // empty boxes leave the bound null.
                if (!AdetOku(cUKAdetBaslangic.Text, out max) || !AdetOku(cUKAdetBitis.Text, out min))
                {
                    new PopupWindow("Hata", "Stok adedi sayı olmalıdır.", InfoStatus.Warning).ShowDialog();
                    return;
                }

                if (cUKGuncellemeTarihBaslangic.SelectedDate.HasValue) uv.UrunFiltre.EklemeTarihBaslangic = cUKGuncellemeTarihBaslangic.SelectedDate.Value;
                if (cUKGuncellemeTarihBitis.SelectedDate.HasValue) uv.UrunFiltre.EklemeTarihBitis = cUKGuncellemeTarihBitis.SelectedDate.Value;

                if (cUKOlusturulmaTarihBaslangic.SelectedDate.HasValue) uv.UrunFiltre.GuncellemeTarihBaslangic = cUKOlusturulmaTarihBaslangic.SelectedDate.Value;
                if (cUKOlusturulmaTarihBitis.SelectedDate.HasValue) uv.UrunFiltre.GuncellemeTarihBitis = cUKOlusturulmaTarihBitis.SelectedDate.Value;

                if (cUKYayinTarihBaslangic.SelectedDate.HasValue) uv.UrunFiltre.YayinTarihBaslangic = cUKYayinTarihBaslangic.SelectedDate.Value;
                if (cUKYayinTarihBitis.SelectedDate.HasValue) uv.UrunFiltre.YayinTarihBitis = cUKYayinTarihBitis.SelectedDate.Value;

                uv.UrunFiltre.ToplamStokAdediBaslangic = max;
                uv.UrunFiltre.ToplamStokAdediBitis = min;

                // Stock codes are comma-separated; blanks are dropped and the rest trimmed, e.g.
                // "A1, ,B2 " gives ["A1", "B2"].
                if (!string.IsNullOrEmpty(cUKStokKodu.Text.Trim()))
                {
                    uv.UrunFiltre.StokKoduList = cUKStokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }

                // An empty brand box gives -1, the same value the clear button writes into it.
                uv.UrunFiltre.MarkaID = (!string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1);

                btnOmniUrunAktar.IsEnabled = false;

                // The completed event re-enables the button, subscribed while the screen is loaded.
                backgroundworker.hbV2Worker.RunWorkerAsync(uv);
            }
        }

        /// <summary>
        /// Parses an optional stock-count box: blank text gives true with null, " 15 " gives true
        /// with 15, and "abc" gives false with null, which makes both callers stop with a warning.
        /// </summary>
        private static bool AdetOku(string metin, out int? deger)
        {
            deger = null;
            if (string.IsNullOrWhiteSpace(metin)) return true;
            int sayi;
            if (!int.TryParse(metin.Trim(), out sayi)) return false;
            deger = sayi;
            return true;
        }

        /// <summary>
        /// Attached only while the screen is loaded; reloads the grid after an upload unless a load
        /// is already running.
        /// </summary>
        private void HBWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;
            if (!worker.IsBusy) worker.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the category pairing editor for the clicked row inside the main window's content
        /// area.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            var bl = ((FrameworkElement)sender).DataContext as BLEslestirme;
            KategoriEslestirWindow ewin = new KategoriEslestirWindow(bl.Tip, bl);
            MainWindow.main.LoadContent(ewin);
        }

        /// <summary>
        /// Bulk upload: runs the chosen pairings through PazaryerineAktar after two guards.
        /// </summary>
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // Accounts whose user name ends with this domain must enter stock codes before they
            // can upload.
            if (string.IsNullOrEmpty(cUKStokKodu.Text) && SoldeVan.BL.CurrentSession.UserName.EndsWith("@testfirma.example"))
            {
                new PopupWindow("Hata", "Test Modu. 10 Üründen Fazla Gönderemezsiniz.", InfoStatus.Warning).ShowDialog();
                return;
            }


            var secilenler = GrEslestirSecilenAl(grEslestirmeler);

            if (secilenler.Count == 0)
            {
                new PopupWindow("Hata", "Silme İşlemi İçin Eşleştirme Seçmediniz.", InfoStatus.Warning).ShowDialog();
                return;
            }

            PazaryerineAktar(secilenler);
        }

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            KategoriEslestirWindow ewin = new KategoriEslestirWindow(EntegrasyonTipi.OMINICLATURE, null);
            MainWindow.main.LoadContent(ewin);
        }

        /// <summary>
        /// Returns the pairings to act on: rows whose checkbox is ticked, or whose item has
        /// IsChecked set, and if none are, the grid's highlighted rows; e.g. no ticks and two
        /// highlighted rows gives those two.
        /// </summary>
        private System.Collections.Generic.List<BLEslestirme> GrEslestirSecilenAl(DataGrid dg)
        {
            var secililer = new List<BLEslestirme>();

            // The row's visual checkbox is checked first; when it is not found or not ticked, the
            // item's own IsChecked flag still decides.
            for (int i = 0; i < dg.Items.Count; i++)
            {
                var chk = Statik.FindChild<CheckBox>((System.Windows.Controls.DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (chk != null && chk.IsChecked == true)
                {
                    var tmp = dg.Items[i] as BLEslestirme;
                    secililer.Add(tmp);
                }
                else
                {
                    var tmp = dg.Items[i] as BLEslestirme;
                    if (tmp.IsChecked) secililer.Add(tmp);
                }
            }

            // Falling back to SelectedItems lets a plain row selection work without ticking any
            // checkbox.
            if (secililer.Count == 0)
            {
                secililer = dg.SelectedItems.Cast<BLEslestirme>().ToList();
            }

            return secililer;
        }

        /// <summary>
        /// Sends stock and price updates for the products in the chosen categories through the
        /// shared stock-price worker, which is handed this button so it can restore it.
        /// </summary>
        private async void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            var secilenler = GrEslestirSecilenAl(grEslestirmeler);

            List<int> secilenlerId = secilenler.Select(x => x.CalderelKategoriID).ToList();
            BackgroundWorkers backgroundworker = BackgroundWorkers.GetInstense();

            // Helper.StokFiyatCheck gets the stock-code text, the auto-product worker and the
            // chosen category IDs; when it returns true the update is not started.
            if (Helper.StokFiyatCheck(cUKStokKodu.Text, backgroundworker.hbAutoProductWorker, secilenlerId))
            {
                return;
            }
            else if (backgroundworker.OmniProductStockPriceWorker.IsBusy)
            {
                return;
            }
            else
            {
                var syncInfo = DBLocal.SelectSync_Table("Hepsiburada_Listing", false).FirstOrDefault();

                // The listing is refreshed without a popup when it has never been synced or its
                // last sync is more than a day old, e.g. 30 hours ago.
                if (syncInfo == null || syncInfo.SonGuncellemeTarihi < System.DateTime.Now.AddDays(-1))
                {
                    await KategoriListesiYenile(false);
                }

                workerOmniProductStockPriceModel workerModel = new workerOmniProductStockPriceModel();

                workerModel.IsButton = btnOmniStokFiyatAktar;
                workerModel.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = "Devam ediyor...";

                int? Max = null;
                int? Min = null;

                // The button text has already been changed, so a bad stock count restores it
                // before showing the warning.
                if (!AdetOku(cUKAdetBaslangic.Text, out Max) || !AdetOku(cUKAdetBitis.Text, out Min))
                {
                    btnOmniStokFiyatAktar.Content = workerModel.IsButtonBeforeText;
                    new PopupWindow("Hata", "Stok adedi sayı olmalıdır.", InfoStatus.Warning).ShowDialog();
                    return;
                }

                // Unselected date pickers leave their bound null; the chosen category IDs limit
                // the update to products in those categories.
                EslestirmeFiltreModel filter = new EslestirmeFiltreModel
                {
                    EklemeTarihBaslangic = (cUKGuncellemeTarihBaslangic.SelectedDate.HasValue ? cUKGuncellemeTarihBaslangic.SelectedDate.Value : new DateTime?()),
                    EklemeTarihBitis = (cUKGuncellemeTarihBitis.SelectedDate.HasValue ? cUKGuncellemeTarihBitis.SelectedDate.Value : new DateTime?()),
                    GuncellemeTarihBaslangic = (cUKOlusturulmaTarihBaslangic.SelectedDate.HasValue ? cUKOlusturulmaTarihBaslangic.SelectedDate.Value : new DateTime?()),
                    GuncellemeTarihBitis = (cUKOlusturulmaTarihBitis.SelectedDate.HasValue ? cUKOlusturulmaTarihBitis.SelectedDate.Value : new DateTime?()),
                    UrunkartKategoriId = secilenlerId,
                    ToplamStokAdediBaslangic = Max,
                    ToplamStokAdediBitis = Min
                };

                if (!string.IsNullOrEmpty(cUKStokKodu.Text.Trim()))
                {
                    filter.StokKoduList = cUKStokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }

                // As in the upload filter, an empty brand box gives -1.
                filter.MarkaID = (!string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1);

                btnOmniStokFiyatAktar.IsEnabled = false;

                workerModel.UrunFiltre = filter;
                workerModel.Platform = EntegrasyonTipi.HEPSIBURADA;

                backgroundworker.OmniProductStockPriceWorker.RunWorkerAsync(workerModel);
            }
        }

        /// <summary>
        /// Disabled here and re-enabled by the load's completion handler; when a load is already
        /// running, that load's completion re-enables it.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnKategoriYenile.IsEnabled = false;
            if (!worker.IsBusy) worker.RunWorkerAsync();
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Bu Sayfayı Kullanma", "SAĞDAN EŞLEŞTİRME SEÇENEKLER BUTONUNDA yapılan tüm işlemler OMNİCLATURE'de işlem yapılacak ürünler için gerekli kategori ve marka ayarlarıdır. E-ticaret siteniz için OBİDEN-GELİR bölümünden ÜRÜNLERİ İÇERİ AKTARIN. GALLEDEXDAKİ aktarım ayarları ve OMNİ-KATEGORİ (EŞLEŞTİRME) SEÇENEKLER işlemleri bitirdiğinizde HEPSİBURADAYA KATEGORİ ÜRÜN İÇERİKLERİNİ AKTARABİLİRSİNİZ. Ürün aktarımı 72 saatiniz bitmeden HEPSİBURADAYA gönderilmelidir. Ödeme işlemleri HB üzerinde 5 günde bir haftanın 1 ve 3 günü ödeme toplu transferi yapılmaktadır.", InfoStatus.Warning).ShowDialog();
        }

        /// <summary>
        /// Text typed during a running load is kept in bekleyenArama instead of being dropped.
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            var tb = (System.Windows.Controls.TextBox)sender;
            // Each key release starts a search with the current text; text typed while a load is
            // running is searched when that load completes.
            if (sonarama == "" || sonarama != tb.Text)
            {
                if (!worker.IsBusy) worker.RunWorkerAsync(tb.Text);
                else bekleyenArama = tb.Text;
            }
        }

        /// <summary>
        /// Manual listing refresh, which shows a success popup.
        /// </summary>
        private async void btnHBListingYenile_Click(object sender, RoutedEventArgs e)
        {
            await KategoriListesiYenile();
        }

        /// <summary>
        /// Disables the refresh and both upload buttons for the sync, shows any error in a popup,
        /// and re-enables all three in finally whether or not the sync succeeded; the returned
        /// string is always empty.
        /// </summary>
        private async Task<string> KategoriListesiYenile(bool popupAc = true)
        {
            btnHBListingYenile.Content = "Güncelleniyor...";
            btnHBListingYenile.IsEnabled = false;

            btnOmniUrunAktar.IsEnabled = false;
            btnOmniStokFiyatAktar.IsEnabled = false;

            // popupAc is false when called from the stock-price path, so only the manual refresh
            // shows the success message.
            try
            {
                await getKategorilerHB();

                if (popupAc) new PopupWindow("Hepsiburada Bilgisi", "Hepsiburada Kategori Listesi Güncellendi.", InfoStatus.Info).ShowDialog();
            }
            catch (Exception hata)
            {
                new PopupWindow("Hata", hata.Message, InfoStatus.Error).ShowDialog();
            }
            finally
            {
                btnHBListingYenile.Content = "Güncelle";
                btnHBListingYenile.IsEnabled = true;
                btnOmniUrunAktar.IsEnabled = true;
                btnOmniStokFiyatAktar.IsEnabled = true;
            }
            return "";
        }

        /// <summary>
        /// Runs the listing sync on a thread-pool task so the UI thread stays responsive; an
        /// exception from the sync comes back through the await to the caller's catch.
        /// </summary>
        private async Task<string> getKategorilerHB()
        {
            await Task.Factory.StartNew(() =>
            {
                new APIHBMain().SyncKategoriListing();
            });

            return "";
        }

        /// <summary>
        /// Shows the brand search modally and, when a brand with a positive ID is chosen, writes
        /// its ID into the brand box and shows its name and the clear button.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            _Markalar = Statik.GetMarkalar();
            MarkaAraWindow maw = new MarkaAraWindow(_Markalar);
            maw.ShowDialog();

            if (maw.SeciliMarka.ID > 0)
            {
                txtMarkaID.Text = maw.SeciliMarka.ID.ToString();
                labelMarkaAdi.Visibility = System.Windows.Visibility.Visible;

                labelMarkaAdi.Content = maw.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Clears the brand filter by writing -1 and hiding the brand name and this button.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            txtMarkaID.Text = "-1";
            labelMarkaAdi.Visibility = System.Windows.Visibility.Collapsed;

            btnSecimiKaldır.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
