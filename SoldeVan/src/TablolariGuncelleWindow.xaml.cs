/*
 * Shows the local sync-table list and refreshes one table per button click by running the matching
 * marketplace or Calderel download on a single BackgroundWorker. The click handler passes the
 * row's Sync_Table as the worker argument, and DoWork picks the download by its Kod.
 * RunWorkerCompleted then reloads the grid on the UI thread. Only one refresh runs at a time; a
 * click while the worker is busy only shows which table is in progress, kept in SonrakiWorker.
 */
using System.Windows;
using System.Windows.Controls;


namespace SoldeVan
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using SoldeVan.BL;


    /// <summary>
    /// TablolariGuncelleWindow
    /// </summary>
    public partial class TablolariGuncelleWindow : Window
    {
        /// <summary>
        /// The single shared worker; its IsBusy flag is what keeps refreshes from overlapping.
        /// </summary>
        private System.ComponentModel.BackgroundWorker TabloGuncelleWorker = new BackgroundWorker();
        /// <summary>
        /// Written on the worker thread at the start of each job and read by the click handler for
        /// its busy message. It is empty until the first job starts.
        /// </summary>
        private string SonrakiWorker = "";
        public TablolariGuncelleWindow()
        {
            this.InitializeComponent();

            BindSyncTables();

            TabloGuncelleWorker.DoWork += new DoWorkEventHandler(TabloGuncelleWorker_DoWork);
            TabloGuncelleWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TabloGuncelleWorker_RunWorkerCompleted);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it touches no controls and only calls the BL layer.
        /// </summary>
        private void TabloGuncelleWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BL.Sync_Table syncTable = (BL.Sync_Table)e.Argument;

            // Set before the five-second wait, so a click during the wait already names this
            // table.
            SonrakiWorker = syncTable.Aciklama;

            System.Threading.Thread.Sleep(5000);

            // Each branch passes true to its download call, and a Kod with no branch does nothing
            // beyond the wait. Results stored in locals are not used afterwards.
            if (syncTable.Kod == "BK")
            {
                // Technical-detail properties are fetched before their values; EST_O below follows
                // the same type-then-value order.
                BL.DBLocal.CaldereltanAl_TeknikDetayOzellik(true);
                BL.DBLocal.CaldereltanAl_TeknikDetayDeger(true);
            }
            else if (syncTable.Kod == "BYM")
            {
                BL.DBLocal.CaldereltanAl_Markalar(true);
            }
            else if (syncTable.Kod == "C")
            {
                BL.DBLocal.CaldereltanAl_Kategoriler(true);
            }
            else if (syncTable.Kod == "EST_O")
            {
                BL.DBLocal.CaldereltanAl_EkSecenekTipi(true);
                BL.DBLocal.CaldereltanAl_EkSecenekDeger(true);
            }
            else if (syncTable.Kod == "PBM")
            {
                List<MarketPlace.Calderel.Urun.ParaBirimi> paraBirimi = BL.DBLocal.CaldereltanAl_ParaBirimi(true);
            }
            else if (syncTable.Kod == "T")
            {
                BL.DBLocal.CaldereltanAl_Tedarikciler(true);
            }
            else if (syncTable.Kod == "TBM")
            {
                BL.Trendyol calderel = new BL.Trendyol();
                TYBrandModel GetTrendyolBrands = calderel.GetBrand(true, "");
            }
            else if (syncTable.Kod == "TYK")
            {
                BL.Trendyol trendyol = new BL.Trendyol();
                trendyol.LocalDbUrunGuncelle();
            }
            else if (syncTable.Kod == "PFK")
            {
                BL.PttAVM pttavm = new BL.PttAVM();
                pttavm.LocalDbUrunGuncelle();
            }
            else if (syncTable.Kod == "FLK")
            {
                BL.Flo flo = new BL.Flo();
                flo.LocalDbUrunGuncelle();
            }
            else if (syncTable.Kod == "FLM")
            {
                BL.Flo flo = new BL.Flo();
                FLBrandModel GetFloBrands = flo.GetBrands(true);
            }
            else if (syncTable.Kod == "HBM")
            {
                BL.HepsiBuradaV2 hepsiburada = new BL.HepsiBuradaV2();
                hepsiburada.LocalDbUrunGuncelle();
            }
            else if (syncTable.Kod == "AZK")
            {
                BL.Amazon amazon = new BL.Amazon();
                amazon.LocalDbUrunGuncelle();
            }
            else if (syncTable.Kod == "SFK")
            {
                BL.Ozon ozon = new BL.Ozon();
                ozon.LocalDbUrunGuncelle();
            }
            else if (syncTable.Kod == "SFM")
            {
                BL.Ozon ozon = new BL.Ozon();
                SFBrandModel sFBrandModel = ozon.GetBrands(true);
            }
            else if (syncTable.Kod == "TYGOK")
            {
                // TYGOK and TYGOM both run the same LocalDbUrunGuncelle call.
                BL.TrendyolGOV2 trendyolGOV2 = new BL.TrendyolGOV2();
                trendyolGOV2.LocalDbUrunGuncelle();
            }
            else if (syncTable.Kod == "TYGOM")
            {
                BL.TrendyolGOV2 trendyolGO = new BL.TrendyolGOV2();
                trendyolGO.LocalDbUrunGuncelle();
            }
            else if (syncTable.Kod == "PZMK")
            {
                BL.Pazarama pazarama = new BL.Pazarama();
                List<MarketPlace.Model.MaximumBrandModel> PazaramaGetMarkalar = pazarama.GetBrands(true);
            }
            else if (syncTable.Kod == "MODK")
            {
                BL.Modanisa modanisa = new BL.Modanisa();
                List<BL.Modanisa.ModanisaBrandsList> GetMarkalar = modanisa.GetModanisaMarkalar(true);
            }
            else if (syncTable.Kod == "MODM")
            {
                BL.Modanisa modanisa = new BL.Modanisa();
                modanisa.LocalDbUrunGuncelle();
            }
            else if (syncTable.Kod == "EBK")
            {
                BL.Ebebek ebebek = new BL.Ebebek();
                ebebek.LocalDbUrunGuncelle();
            }
        }

        /// <summary>
        /// Raised on the UI thread. It does not inspect e.Error, so an exception thrown in DoWork
        /// ends here with only a reload of the list.
        /// </summary>
        private void TabloGuncelleWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BindSyncTables();
        }

        #region SyncTable Listesi
        public void BindSyncTables()
        {
            // Rows with a null or empty Aciklama are left out, so their codes cannot be started
            // from this window.
            var allsynctables = BL.DBLocal.SelectSync_Table("", false).Where(x => !string.IsNullOrEmpty(x.Aciklama)).ToList();
            dg_syncTables.ItemsSource = allsynctables;
        }
        #endregion
        
        private void btnTableGuncelle_Click(object sender, RoutedEventArgs e)
        {
            // Returns without queuing anything; the user must click again after the current job
            // finishes.
            if (TabloGuncelleWorker.IsBusy)
            {
                var result = MessageBox.Show("Sonraki Güncelleme " + SonrakiWorker + " Bitince Başlayacaktır.", "UYARI", MessageBoxButton.OK);
                return;
            }

            // The clicked button's DataContext is the grid row's Sync_Table, which becomes the
            // worker argument.
            BL.Sync_Table syncTable = (sender as FrameworkElement).DataContext as BL.Sync_Table;

            var updateButton = (Button)sender;
            // This text and disabled state are not reset here; the completion handler only rebinds
            // the grid.
            updateButton.Content = "Güncelleniyor...";
            updateButton.IsEnabled = false;

            TabloGuncelleWorker.RunWorkerAsync(syncTable);
        }

        private void btnListeyiGuncelle_Click(object sender, RoutedEventArgs e)
        {
            BindSyncTables();
        }
    }
}
