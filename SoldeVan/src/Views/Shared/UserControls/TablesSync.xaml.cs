/*
 * Shows a grid of sync-table rows read from DBLocal and lets the user refresh one table at a time
 * in the background. Each row's button hands that row's Sync_Table to a single shared
 * BackgroundWorker. The worker's DoWork picks a refresh routine by matching the row's Kod. When
 * the job ends, RunWorkerCompleted reloads the grid from DBLocal. Only one refresh can run at a
 * time, because the worker is shared and the click handler refuses to start it while it is busy.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using MarketPlace.Amazon;
using SoldeVan.BL;
using RestSharp;
using RestSharp.Authenticators;
using MarketPlace.Calderel;

namespace SoldeVan.Views.Shared.UserControls
{
    /// <summary>
    /// Interaction logic for TablesSync.xaml
    /// </summary>
    public partial class TablesSync : UserControl
    {
        /// <summary>
        /// One worker shared by every row's button, so at most one table refresh runs at once; its
        /// handlers are attached once, in the constructor.
        /// </summary>
        BackgroundWorker TabloGuncelleWorker = new BackgroundWorker();
        /// <summary>
        /// Set to the description of the row being refreshed, on the worker thread, at the start of
        /// each job.
        /// </summary>
        private string Hata = "";
        /// <summary>
        /// The grid is filled before the worker handlers are attached; that order is fine because
        /// nothing can start the worker until a button is clicked after construction.
        /// </summary>
        public TablesSync()
        {
            InitializeComponent();
            BindSyncTables();
            TabloGuncelleWorker.DoWork += TabloGuncelleWorker_DoWork;
                TabloGuncelleWorker.RunWorkerCompleted += TabloGuncelleWorker_RunWorkerCompleted;
            
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it must not touch UI elements; it only calls DBLocal or
        /// marketplace classes and leaves the grid refresh to RunWorkerCompleted. Any exception
        /// thrown here is caught by BackgroundWorker and stored in the completed event's Error.
        /// </summary>
        private void TabloGuncelleWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the Sync_Table that btnTableGuncelle_Click passed to RunWorkerAsync,
            // so its Kod decides which branch below runs.
            Sync_Table TumArguman = (Sync_Table)e.Argument;
                Hata = TumArguman.Aciklama;
                // Kod is compared with exact, case-sensitive string equality, so "fruugoBs" and
                // "FruugoBs" are different codes. A Kod that matches no branch does no work, and
                // the job then completes at once. For example, Kod "Markalar" makes only the
                // DBLocal.CaldereltanAl_Markalar(true) call.
                if (TumArguman.Kod == "TeknikDetayOzellik")
                {
                    // One job fills two related tables, attributes and then their values, in this
                    // order, on the same worker thread.
                    DBLocal.CaldereltanAl_TeknikDetayOzellik(true);
                    DBLocal.CaldereltanAl_TeknikDetayDeger(true);
                }
                else if (TumArguman.Kod == "Markalar")
                {
                    DBLocal.CaldereltanAl_Markalar(true);
                }
                else if (TumArguman.Kod == "Kategoriler")
                {
                    DBLocal.CaldereltanAl_Kategoriler(true);
                }
                else if (TumArguman.Kod == "EkSecenekTipi")
                {
                    // As with the technical-detail pair, the option types are loaded first and
                    // their values second, both within one background job.
                    DBLocal.CaldereltanAl_EkSecenekTipi(true);
                    DBLocal.CaldereltanAl_EkSecenekDeger(true);
                }
                else if (TumArguman.Kod == "ParaBirimi")
                {
                    List<ParaBirimi> ParaBirimleri = DBLocal.CaldereltanAl_ParaBirimi(true);

                }
                else if (TumArguman.Kod == "Tedarikciler")
                {
                    DBLocal.CaldereltanAl_Tedarikciler(true);
                }
                else if (TumArguman.Kod == "TrendyolBrand")
                {
                    // Marketplace branches build a fresh business-layer object for each job. Brand
                    // codes call a brand fetch, while "Bs" codes call LocalDbUrunGuncelle on that
                    // marketplace's class.
                    BL.Trendyol cla = new BL.Trendyol();
                    TYBrandModel varGitkod = cla.GetBrand(true);

                }

                else if (TumArguman.Kod == "TrendyolBs")
                {
                    BL.Trendyol TrendyolDB = new BL.Trendyol();
                    TrendyolDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "AmazonBrand")
                {
                    AmazonMarka cla = new AmazonMarka();
                    cla.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "AmazonBs")
                {
                    AmazonUrun cla = new AmazonUrun();
                    cla.LocalDbUrunGuncelle(false);
                }
                else if (TumArguman.Kod == "AmazonEu")
                {
                    AmazonAvrupa cla = new AmazonAvrupa();
                    cla.LocalDbUrunGuncelle();
                }

                else if (TumArguman.Kod == "FloBs")
                {
                    BL.Flo TrendyolDB = new BL.Flo();
                    TrendyolDB.LocalDbUrunGuncelle();
                }

                else if (TumArguman.Kod == "FloBrand")
                {
                    BL.Flo cla = new BL.Flo();
                    FLBrandModel varGitkod = cla.GetBrands(true);


                }
                else if (TumArguman.Kod == "OMSokmanBrand")
                {
                    OMSokmanMarka cla = new OMSokmanMarka();
                    SFBrandModel varGitkod = cla.GetBrands(true);

                }

                else if (TumArguman.Kod == "TrendyolGoBs")
                {
                    TrendyolGOV2 TrendyolGoDB = new TrendyolGOV2();
                    TrendyolGoDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "CicekSepeti")
                {
                    BL.Ciceksepeti cla = new BL.Ciceksepeti();
                    cla.LocalDbUrunGuncelle();


                }
                else if (TumArguman.Kod == "OMSokmanBs")
                {
                    // The same OMSokmanMarka class serves both OMSokman codes: GetBrands for
                    // "OMSokmanBrand" and SyncPlatformProducts here.
                    OMSokmanMarka OMSokmanDB = new OMSokmanMarka();
                    OMSokmanDB.SyncPlatformProducts();
                }
                else if (TumArguman.Kod == "PazaramaBrand")
                {
                    BL.Pazarama Pazaramacla = new BL.Pazarama();
                    List<MaximumBrandModel> ModelBrand = Pazaramacla.GetBrands(true);


                }
                else if (TumArguman.Kod == "ModanisaMarka")
                {
                    BL.Modanisa modanisacla = new BL.Modanisa();
                    modanisacla.GetModanisaMarkalar(true);
                }
                else if (TumArguman.Kod == "ModanisaBs")
                {
                    BL.Modanisa ModanisaDB = new BL.Modanisa();
                    ModanisaDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "BoyneriBs")
                {
                    BL.Boyner boynerDB = new BL.Boyner();
                    boynerDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "BoyneriBrand")
                {
                    BoynerMarka boynerBrand = new BoynerMarka();
                    boynerBrand.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "BeymenBs")
                {
                BL.Beymen beymenDB = new BL.Beymen();
                beymenDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "fruugoBs")
                {
                    BL.Fruugo fruugoDB = new BL.Fruugo();
                    fruugoDB.LocalDbUrunGuncelle();
                }

                else if (TumArguman.Kod == "fruugoBrand")
                {
                    FruugoMarka fruugobrand = new FruugoMarka();
                    fruugobrand.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "EtsyBs")
                {
                    BL.Etsy EtsyDB = new BL.Etsy();
                    EtsyDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "BoyneriBs")
                {
                    BL.Boyner BoyneriDB = new BL.Boyner();
                    BoyneriDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "Ptt")
                {
                    BL.PttAVM PttDB = new BL.PttAVM();
                    PttDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "Emag")
                {
                    BL.Emag EmagDB = new BL.Emag();
                    EmagDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "Lcwaikiki")
                {
                    BL.LcWaikiki LcWaikikiDB = new BL.LcWaikiki();
                    LcWaikikiDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "DalroLor")
                {
                    BL.Dalrolor dalroloriDB = new BL.Dalrolor();
                    dalroloriDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "dordadorTS")
                {
                    BL.Dordador DordadorDB = new BL.Dordador();
                    DordadorDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "ihracatTrendyol")
                {
                    BL.TrendyolIhracatMerkezi TrendyolIhracatDB = new BL.TrendyolIhracatMerkezi();
                    TrendyolIhracatDB.LocalDbUrunGuncelle();
                }
                else if (TumArguman.Kod == "idefix")
                {
                    BL.Idefix IdefixDB = new BL.Idefix();
                    IdefixDB.LocalDbUrunGuncelle();


                }
        }
        /// <summary>
        /// Runs after DoWork finishes, on the thread that started the worker, so it can update the
        /// grid. It reloads the rows whether or not DoWork threw, because e.Error is not checked.
        /// </summary>
        private void TabloGuncelleWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BindSyncTables();
        }
        public void BindSyncTables()
        {
            // The empty string and false are passed through to DBLocal unchanged; the list it
            // returns is then filtered in memory.
            List<Sync_Table> TumSyncTabloListesi = DBLocal.SelectSync_Table("", false);
            // Rows with a null or empty description are dropped, and so is the
            // "UrunGuncellemeVakti" row, so neither ever gets a refresh button.
            List<Sync_Table> TumSyncTabloListesiTemp = TumSyncTabloListesi.Where(c => !string.IsNullOrEmpty(c.Aciklama) && c.Kod != "UrunGuncellemeVakti").ToList();
            // A new list object is assigned each time, so the grid rebuilds its rows from the
            // latest database read.
            dgSyncTables.ItemsSource = TumSyncTabloListesiTemp;
        }
        private void btnTableGuncelle_Click(object sender, RoutedEventArgs e)
        {
            // This check is needed because RunWorkerAsync throws InvalidOperationException if the
            // worker is still running, so a second click gets a message instead of starting a
            // second job.
            if (TabloGuncelleWorker.IsBusy == true)
            {
                MessageBox.Show("Arkada tablo güncelleniyor, Bekleyiniz.", "Uyarı", MessageBoxButton.OK);
            }
            else
            {
                // The button sits inside a grid row, so its DataContext is that row's Sync_Table.
                // The "as" cast yields null rather than throwing if the context is some other
                // type.
                Sync_Table TumArguman = ((FrameworkElement)sender).DataContext as Sync_Table;
                Button btnTableUrunleriGetir = (Button)sender;
                // The clicked button is disabled and relabelled to show that its table is being
                // refreshed. The other rows' buttons stay enabled and are guarded by the IsBusy
                // check instead.
                btnTableUrunleriGetir.Content = "İşte Bakma Çalışıyor";
                btnTableUrunleriGetir.IsEnabled = false;
                // The row object is passed as the job argument and arrives in DoWork as
                // e.Argument.
                TabloGuncelleWorker.RunWorkerAsync(TumArguman);
            }
        }

        /// <summary>
        /// Reloads the grid from the database on demand, without the worker. It can run while a
        /// refresh is in progress, in which case it shows whatever DBLocal returns at that moment.
        /// </summary>
        private void btnListeyiGuncelle_Click(object sender, RoutedEventArgs e)
        {
            BindSyncTables();
        }
    }
}
