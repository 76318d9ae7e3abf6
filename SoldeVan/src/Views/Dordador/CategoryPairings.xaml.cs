/*
 * Lists Dordador category mappings in a grid and starts product and stock/price transfers for the
 * mappings the user picks. A private BackgroundWorker loads the list from DBIslemleri off the UI
 * thread. If a search was typed during a load, it runs again with that text. Transfers go to
 * shared workers from BackgroundWorkers.GetInstense(): product transfers run on dordadorWorker
 * with an EslestirmeUrunFiltreModel, and stock/price transfers run on OmniProductStockPriceWorker
 * with an EslestirmeFiltreModel, both built from the same filter controls. When dordadorWorker
 * finishes, the screen re-enables its transfer button and reloads the list. A separate async
 * refresh updates local product data while the transfer buttons are disabled.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.ComponentModel;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Dordador
{
    /// <summary>
    /// CategoryPairings.xaml etkileşim mantığı
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Loads the mapping list. It allows one run at a time, so callers check IsBusy first or
        /// leave their search text in bekleyenArama.
        /// </summary>
        BackgroundWorker WorkerBindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Static, so every instance of this screen shares it; TanimAra_KeyUp compares the typed
        /// text against it.
        /// </summary>
        static string sonarama="";
        /// <summary>
        /// Latest search text typed while a load was running; null means nothing is waiting.
        /// WorkerBindEslestirme_RunWorkerCompleted consumes it.
        /// </summary>
        string bekleyenArama = null;
        public CategoryPairings()
        {
        

            InitializeComponent();
            // Subscribes to the shared worker's completion; the handler is detached when this
            // screen unloads and attached again when it loads.
            BackgroundWorkers.GetInstense().dordadorWorker.RunWorkerCompleted += DordadorWorker_RunWorkerCompleted;
            // Loaded can fire more than once. Removing the handler before adding it keeps exactly
            // one subscription, so the completion handler never runs twice for one transfer. The
            // button is re-read because a transfer may have started or ended while the screen was
            // unloaded.
            Loaded += (s, ev) =>
            {
                BackgroundWorkers.GetInstense().dordadorWorker.RunWorkerCompleted -= DordadorWorker_RunWorkerCompleted;
                BackgroundWorkers.GetInstense().dordadorWorker.RunWorkerCompleted += DordadorWorker_RunWorkerCompleted;
                btnOmniUrunAktar.IsEnabled = !BackgroundWorkers.GetInstense().dordadorWorker.IsBusy;
            };
            // Through this handler the shared worker holds a reference to this instance, so
            // detaching on unload stops completions from updating an unloaded screen.
            Unloaded += (s, ev) => BackgroundWorkers.GetInstense().dordadorWorker.RunWorkerCompleted -= DordadorWorker_RunWorkerCompleted;

            WorkerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            WorkerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The first load passes no argument, so DoWork filters with an empty text.
            WorkerBindEslestirme.RunWorkerAsync();

            // A transfer started earlier, from this or another instance of the screen, may still
            // be running on the shared workers; the buttons show that at construction.
            if (BackgroundWorkers.GetInstense().dordadorWorker.IsBusy == true)
            {
                this.btnOmniUrunAktar.Content = "Çalışyor...";
                this.btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.BusyContentString("Aktarma İşlemi Devam Ediyor...");
            }
            if (BackgroundWorkers.GetInstense().OmniProductStockPriceWorker.IsBusy == true)
            {
                this.btnOmniStokFiyatAktar.Content = "Çalışyor...";
                this.btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }

        /// <summary>
        /// Raised on the UI thread, so it may touch controls directly. The refresh button is
        /// re-enabled whether or not the load succeeded.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            kategoriListesiYenileBTN.IsEnabled = true;
            // Reading e.Result rethrows any exception raised in DoWork, so it is read only when
            // the load did not fail; a failed load leaves the previous list in place.
            if (e.Error == null)
                dgKategoriler.ItemsSource = (List<BLEslestirme>)e.Result;
            // Clears the busy text that DoWork set.
            MainWindow.main.BusyContentString("");
            // Only the last queued text is kept. For example, if "ab" and then "abc" are typed
            // during one load, a single search for "abc" runs after it.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                WorkerBindEslestirme.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Runs on a background thread and hands the loaded list back through e.Result for the
        /// completion handler to bind.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.BusyContentString("Kategoriler Listeleniyor...");
            var filtreText="";
            EntegrasyonTipi tip = EntegrasyonTipi.Dordador;
            int tabload = 0;
            // A null argument (first load, refresh button, reload after delete or transfer) lists
            // with an empty filter. Otherwise the argument is the search text.
            if (e.Argument != null)
            {
                filtreText = e.Argument.ToString();
            }
            // Only Dordador mappings are listed. The tab index and the remaining arguments are fixed.
            List<BLEslestirme> list = DBIslemleri.EslestirmeSec(tip, tabload, filtreText, 0, "", 0);
            e.Result = list;
        }

        /// <summary>
        /// Deletes the collected mappings one call at a time after a Yes/No confirmation, then
        /// reloads the grid. With nothing checked or selected it only shows a warning.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            var eslestirmeler = GetChecked(dgKategoriler);
            if(eslestirmeler.Count == 0)
            {
                PopupWindow messagePopup = new PopupWindow("bilgi", "butonlarin_aktif_olmasi_icin", InfoStatus.Warning);
                messagePopup.ShowDialog();
                return;
            }
            MessageBoxResult dialogResult = MessageBox.Show(string.Format("secili_X_adet_kategori_eslestirmesi_silmek_istediginizden_emin_misiniz", eslestirmeler.Count), "Silmeyi Onayla", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if(dialogResult == MessageBoxResult.No)
            {
                return;
            }
            // The delete loop runs on the UI thread, and the button is disabled only for its
            // duration.
            btnSecilenleriSil.IsEnabled=false;
            foreach (var item in eslestirmeler)
            {
               DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;
            // If a load is already running, no further reload is started, and the grid shows that
            // load's result.
            if(!WorkerBindEslestirme.IsBusy)
                WorkerBindEslestirme.RunWorkerAsync();
        }

        /// <summary>
        /// Handler for the header check box. It writes the new state into every bound item, so
        /// GetChecked sees it even for rows that have no generated container.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox chbx = sender as CheckBox;
            if (chbx == null)
                return;
            foreach (BLEslestirme item in dgKategoriler.Items)
            {
                item.IsChecked = chbx.IsChecked.Value;
            }
            // Redraws the rows so each row check box shows the value just written to its item.
            dgKategoriler.Items.Refresh();
        }

        /// <summary>
        /// Copies a row check box's state into its bound item, which GetChecked reads when it
        /// cannot find the row's check box.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chbx = sender as CheckBox;
            BLEslestirme item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            item.IsChecked = chbx.IsChecked.Value;
        }

        /// <summary>
        /// Opens the options-mapping window without blocking, for this row's mapping and its type.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow secenkEslestirmeler = new EslestirmeSecenekWindow(item.Tip, item);
            secenkEslestirmeler.Show();
        }

        /// <summary>
        /// Transfers just this row's mapping. The button stays disabled, showing its busy text,
        /// whenever the shared worker is busy after the call. Otherwise, for example when the stock
        /// text was not a number, the button and its text are restored at once.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Aktarılıyor...";
            BLEslestirme item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            List<BLEslestirme> eslestirmeler = new List<BLEslestirme>();
            eslestirmeler.Add(item);
            
            PazaryerineAktar(eslestirmeler);
            if (!BackgroundWorkers.GetInstense().dordadorWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }

        /// <summary>
        /// Collects the filter controls into one EslestirmeUrunFiltreModel and starts
        /// dordadorWorker with it. Callers pass at least one mapping; the integration type comes
        /// from the first one.
        /// </summary>
        private void PazaryerineAktar(List<BLEslestirme> Eslestirmeler)
        {
            EntegrasyonTipi tip = Eslestirmeler.FirstOrDefault().Tip;
            int? StokBaslangic = null;
            int? StokBitis = null;

            EslestirmeUrunFiltreModel ss = new EslestirmeUrunFiltreModel();
            ss.EslesenKategori = Eslestirmeler;

            // The shared worker runs one job at a time, and RunWorkerAsync on a busy
            // BackgroundWorker throws InvalidOperationException, so a second request only gets a
            // warning.
            if (BackgroundWorkers.GetInstense().dordadorWorker.IsBusy == true)
            {
                new PopupWindow("islem_devam_ediyor_cok_fazla_ayni_anda_secmeyin", "devam_ediyor", InfoStatus.Warning).ShowDialog();
                return;
            }
            // An empty box means no bound on total stock. Non-numeric text shows a warning and
            // starts no transfer.
            int stokDeger;
            if (!string.IsNullOrEmpty(txtStokBaslangic.Text))
            {
                if (!int.TryParse(txtStokBaslangic.Text.Trim(), out stokDeger))
                {
                    MessageBox.Show("Stok adedi sayı olmalıdır.", "bilgi", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                StokBaslangic = stokDeger;
            }
            if (!string.IsNullOrEmpty(txtStokBitis.Text))
            {
                if (!int.TryParse(txtStokBitis.Text.Trim(), out stokDeger))
                {
                    MessageBox.Show("Stok adedi sayı olmalıdır.", "bilgi", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                StokBitis = stokDeger;
            }
            // Each date bound is set only when its picker has a date, so an empty picker leaves
            // that side of the range open.
            if (cAddStartDate.SelectedDate != null)
            {
                ss.UrunFiltre.EklemeTarihBaslangic = Convert.ToDateTime(cAddStartDate.SelectedDate.Value);
            }
            if (cAddFinDate.SelectedDate != null)
            {
                ss.UrunFiltre.EklemeTarihBitis = Convert.ToDateTime(cAddFinDate.SelectedDate.Value);
            }
            if (cUpdateStartDate.SelectedDate != null)
            {
                ss.UrunFiltre.GuncellemeTarihBaslangic = Convert.ToDateTime(cUpdateStartDate.SelectedDate.Value);
            }
            if (cUpdateFinDate.SelectedDate != null)
            {
                ss.UrunFiltre.GuncellemeTarihBitis = Convert.ToDateTime(cUpdateFinDate.SelectedDate.Value);
            }
            if (cReleaseDateStart.SelectedDate != null)
            {
                ss.UrunFiltre.YayinTarihBaslangic = Convert.ToDateTime(cReleaseDateStart.SelectedDate.Value);
            }
            if (cReleaseDateFin.SelectedDate != null)
            {
                ss.UrunFiltre.YayinTarihBitis = Convert.ToDateTime(cReleaseDateFin.SelectedDate.Value);
            }
            ss.UrunFiltre.ToplamStokAdediBaslangic = StokBaslangic;
            ss.UrunFiltre.ToplamStokAdediBitis = StokBitis;
            // Splits on commas, trims, and drops blank entries. For example, "A1, ,B2 " becomes
            // ["A1","B2"].
            if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
            {
                ss.UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',')
                    .Where(x => !string.IsNullOrEmpty(x.Trim()))
                    .Select(x => x.Trim()).ToList();
            }
            // An empty brand box gives -1. The box normally holds an ID written by
            // btnMarkaSec_Click, or "0" after btnSecimiKaldır_Click.
            ss.UrunFiltre.MarkaID = !string.IsNullOrEmpty(txtMarka.Text.Trim()) ? Convert.ToInt32(txtMarka.Text.Trim()) : -1;

            // Re-enabled by DordadorWorker_RunWorkerCompleted, which also reloads the mapping list.
            btnOmniUrunAktar.IsEnabled = false;
            BackgroundWorkers.GetInstense().dordadorWorker.RunWorkerAsync(ss);
        }

        /// <summary>
        /// Runs whenever a run of the shared worker finishes while this screen is subscribed,
        /// including a run started from another instance.
        /// </summary>
        private void DordadorWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;
            if (!WorkerBindEslestirme.IsBusy)
                WorkerBindEslestirme.RunWorkerAsync();
        }

        /// <summary>
        /// Replaces the main window's content with the mapping editor for this row.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            KategoriEslestirWindow categoryPairings = new KategoriEslestirWindow(item.Tip, item);
            MainWindow.main.LoadContent(categoryPairings);
        }

        /// <summary>
        /// With an empty stock-code box, session user names ending in the given suffix get a
        /// warning and no transfer. After that, at least one mapping must be checked or selected.
        /// </summary>
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
              if(string.IsNullOrEmpty(txtStokKodu.Text) && SoldeVan.BL.CurrentSession.UserName.EndsWith("@ornekmagaza"))
                {
                    PopupWindow messagePopup = new PopupWindow("bilgi", "lisans_hatasi", InfoStatus.Warning);
                    messagePopup.ShowDialog();
                    return;
                }
            List<BLEslestirme> eslestirmeler = GetChecked(dgKategoriler);
            if (eslestirmeler.Count == 0)
            {
                PopupWindow messagePopup = new PopupWindow("bilgi", "kategori_secin", InfoStatus.Warning);
                messagePopup.ShowDialog();
                return;
            }                                   
            PazaryerineAktar(eslestirmeler);
        }

        /// <summary>
        /// Opens the mapping editor for a new Dordador mapping; null means no existing mapping is
        /// being edited.
        /// </summary>
        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            KategoriEslestirWindow omniCategoryPairings = new KategoriEslestirWindow(EntegrasyonTipi.Dordador, null);
            MainWindow.main.LoadContent(omniCategoryPairings);
        }
        /// <summary>
        /// Collects mappings row by row. It uses the row's "chb" check box when one is found and
        /// checked, and otherwise the item's own IsChecked flag.
        /// </summary>
        private List<BLEslestirme> GetChecked(DataGrid dataGrid)
        {
            List<BLEslestirme> eslestirmeler = new List<BLEslestirme>();

            for (int i = 0; i < dataGrid.Items.Count; i++)
            {
                CheckBox chk = SoldeVan.BL.Statik.FindChild<CheckBox>((DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (chk != null && chk.IsChecked.Value)
                {
                    // The item is taken from Items at the same index as the row container, so the
                    // check box and the item refer to the same row.
                    var item = dataGrid.Items[i] as BLEslestirme;
                    eslestirmeler.Add(item);
                }
                else
                {
                    var item = dataGrid.Items[i] as BLEslestirme;
                    if (item.IsChecked)
                    {
                        eslestirmeler.Add(item);
                    }
                }
            }
            // Falls back to the highlighted rows when nothing is checked. For example, with no
            // check marks and two rows selected, those two are returned.
            if (eslestirmeler.Count == 0)
            {
                eslestirmeler = dataGrid.SelectedItems.Cast<BLEslestirme>().ToList();
            }
            return eslestirmeler;
        }
        /// <summary>
        /// Starts a stock/price transfer only when Helper.StokFiyatCheck returns false and the
        /// shared stock/price worker is idle. Otherwise it does nothing here.
        /// </summary>
        private async void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            List<int> eslestirmeIds = GetChecked(dgKategoriler).Select(x => x.CalderelKategoriID).ToList();
            var omniProductStockPriceWorker = BackgroundWorkers.GetInstense();
            if (!Helper.StokFiyatCheck(txtStokKodu.Text, omniProductStockPriceWorker.dordadorAutoProductWorker, eslestirmeIds))
            {
                if (!omniProductStockPriceWorker.OmniProductStockPriceWorker.IsBusy)
                {
                    // Before the worker starts, local listing data is refreshed without a popup
                    // when no sync record exists or the last update is more than a day old. For
                    // example, an update 30 hours ago triggers a refresh; one 10 hours ago does
                    // not.
                    Sync_Table sync_Table = DBLocal.SelectSync_Table("Ozel_Kocttas_Kategori", false).FirstOrDefault();
                    if (sync_Table == null || sync_Table.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                    {
                        string aa = await ListingYenile(false);

                    }
                    // The worker model carries the button and its original text together with the
                    // filter.
                    workerOmniProductStockPriceModel workerMod = new workerOmniProductStockPriceModel();
                    workerMod.IsButton = btnOmniStokFiyatAktar;
                    workerMod.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();

                    btnOmniStokFiyatAktar.Content = "Çalışyor...";
                    int? StokBaslangic = null;
                    int? StokBitis = null;
                    int stokDeger;

                    // On invalid stock text only the button's text is put back; the button is
                    // disabled further down, after every check has passed.
                    if (!string.IsNullOrEmpty(txtStokBaslangic.Text))
                    {
                        if (!int.TryParse(txtStokBaslangic.Text.Trim(), out stokDeger))
                        {
                            btnOmniStokFiyatAktar.Content = workerMod.IsButtonBeforeText;
                            MessageBox.Show("Stok adedi sayı olmalıdır.", "bilgi", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        StokBaslangic = stokDeger;
                    }
                    if (!string.IsNullOrEmpty(txtStokBitis.Text))
                    {
                        if (!int.TryParse(txtStokBitis.Text.Trim(), out stokDeger))
                        {
                            btnOmniStokFiyatAktar.Content = workerMod.IsButtonBeforeText;
                            MessageBox.Show("Stok adedi sayı olmalıdır.", "bilgi", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        StokBitis = stokDeger;
                    }

                    EslestirmeFiltreModel eslestirmeFiltre = new EslestirmeFiltreModel();

                    if (cAddStartDate.SelectedDate != null)
                    {
                        eslestirmeFiltre.EklemeTarihBaslangic = Convert.ToDateTime(cAddStartDate.SelectedDate.Value);
                    }
                    if (cAddFinDate.SelectedDate != null)
                    {
                        eslestirmeFiltre.EklemeTarihBitis = Convert.ToDateTime(cAddFinDate.SelectedDate.Value);
                    }
                    if (cUpdateStartDate.SelectedDate != null)
                    {
                        eslestirmeFiltre.GuncellemeTarihBaslangic = Convert.ToDateTime(cUpdateStartDate.SelectedDate.Value);
                    }
                    if (cUpdateFinDate.SelectedDate != null)
                    {
                        eslestirmeFiltre.GuncellemeTarihBitis = Convert.ToDateTime(cUpdateFinDate.SelectedDate.Value);

                    }
                    // The stock/price filter takes the CalderelKategoriID of each collected mapping.
                    // The release-date pickers are applied only to product transfers.
                    eslestirmeFiltre.UrunkartKategoriId = eslestirmeIds;
                    eslestirmeFiltre.ToplamStokAdediBaslangic = StokBaslangic;
                    eslestirmeFiltre.ToplamStokAdediBitis = StokBitis;

                    if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    {
                        eslestirmeFiltre.StokKoduList = txtStokKodu.Text.Split(',')
                            .Where(x => !string.IsNullOrEmpty(x.Trim()))
                            .Select(x => x.Trim()).ToList();
                    }
                    // Uses the same brand rule as product transfers: empty gives -1, otherwise the
                    // ID in the box.
                    eslestirmeFiltre.MarkaID = !string.IsNullOrEmpty(txtMarka.Text.Trim()) ? Convert.ToInt32(txtMarka.Text.Trim()) : -1;
                    btnOmniStokFiyatAktar.IsEnabled = false;
                    workerMod.UrunFiltre = eslestirmeFiltre;
                    workerMod.Platform = EntegrasyonTipi.Dordador;

                    omniProductStockPriceWorker.OmniProductStockPriceWorker.RunWorkerAsync(workerMod);
                }
            }
        }
        /// <summary>
        /// The button stays disabled until WorkerBindEslestirme_RunWorkerCompleted runs. If a load
        /// is already running, that load's completion re-enables it.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            kategoriListesiYenileBTN.IsEnabled = false;
            if (!WorkerBindEslestirme.IsBusy)
                WorkerBindEslestirme.RunWorkerAsync();
        }

        /// <summary>
        /// Shows a fixed help popup for this screen.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow messagePopup = new PopupWindow("Koçtaş_Fixatif_Eşleştirme", "dordador_fixatif_eslestirme", InfoStatus.Warning);
            messagePopup.ShowDialog();
        }

        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // A search reload runs only when the text differs from sonarama. Keystrokes made while
            // a load is running queue the latest text, which is searched when that load ends.
            if (sonarama=="" || sonarama != txt.Text)
            {
                if (!WorkerBindEslestirme.IsBusy)
                    WorkerBindEslestirme.RunWorkerAsync(txt.Text);
                else
                    bekleyenArama = txt.Text;
            }
        }

        /// <summary>
        /// Sets the busy state before awaiting, and ListingYenile restores the buttons when the
        /// refresh finishes.
        /// </summary>
        private async void btnDordadorListingYenile_Click(object sender, RoutedEventArgs e)
        {
            btnDordadorListingYenile.Content = "yenileme_devam_ediyor";
            btnDordadorListingYenile.IsEnabled = false;
            btnOmniUrunAktar.IsEnabled = false;
            btnOmniStokFiyatAktar.IsEnabled = false;
          await  ListingYenile();
        }


        /// <summary>
        /// Disables the listing and transfer buttons, awaits the local product update, then
        /// restores the listing button's text and re-enables all three. The popup is skipped when
        /// the call comes from the stock/price transfer. It always returns an empty string.
        /// </summary>
        private async Task<string> ListingYenile(bool popup =true)
        {
            btnDordadorListingYenile.Content = "yenileme_devam_ediyor";
            btnDordadorListingYenile.IsEnabled = false;
            btnOmniUrunAktar.IsEnabled = false;
            btnOmniStokFiyatAktar.IsEnabled = false;
            // The continuation after the await resumes on the UI thread, so the following control
            // updates are made from that thread.
            await LocalDbUrunleriGuncelle();
            if(popup)
                new PopupWindow("bilgi", "kocttas_fixatif_urunleri_guncellendi", InfoStatus.Success).ShowDialog() ;
            btnDordadorListingYenile.Content = "dordador_fixatif_listele";
            btnDordadorListingYenile.IsEnabled = true;
            btnOmniUrunAktar.IsEnabled = true;
            btnOmniStokFiyatAktar.IsEnabled = true;

               return "";
        }

        /// <summary>
        /// Runs the Dordador local product update on a thread-pool task so the UI stays responsive.
        /// An exception thrown there surfaces at the await. The returned string is always empty.
        /// </summary>
        private async Task<string> LocalDbUrunleriGuncelle()
        {
            string sonuc = "";
            await Task.Factory.StartNew(() =>
            {
                new BL.Dordador().LocalDbUrunGuncelle();
            });
            return sonuc;
        }

        /// <summary>
        /// Opens the brand picker modally. A brand with an ID above zero is written into txtMarka,
        /// and its name is shown with the clear button. Otherwise the fields are left as they were.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            
                List<CalderelMarka> markalar = BL.Statik.GetMarkalar();
                var winMarkaVer = new MarkaAraWindow(markalar);
                winMarkaVer.ShowDialog();
                if (winMarkaVer.SeciliMarka.ID>0)
                {
                    txtMarka.Text = winMarkaVer.SeciliMarka.ID.ToString();
                txtMarkaSecilen.Visibility = Visibility.Visible;
                txtMarkaSecilen.Content = winMarkaVer.SeciliMarka.Tanim.ToString();

                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
            
        }

        /// <summary>
        /// Sets "0" rather than clearing the box, so the transfer filters receive brand ID 0
        /// instead of the -1 used for an empty box.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            txtMarka.Text = "0";
            txtMarkaSecilen.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
