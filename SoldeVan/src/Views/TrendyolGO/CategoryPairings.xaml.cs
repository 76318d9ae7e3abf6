/*
 * Code-behind for a WPF control that lists TrendyolGo pairings in a grid and starts actions on the
 * rows the user picks. A private BackgroundWorker loads the rows through
 * DBIslemleri.EslestirmeSec, with search text as an optional filter. It reloads after deletes,
 * refreshes, finished sends and searches, and a search typed during a load is queued in
 * bekleyenArama and started from the completion handler. Sending builds an
 * EslestirmeUrunFiltreModel from the date pickers, stock range, brand and stock-code boxes and
 * runs the shared TYGOWorker, whose completion re-enables the send button and reloads the grid.
 * Stock/price transfer builds a similar filter keyed by the chosen rows' CalderelKategoriID and
 * runs the shared MagazaOmniProductStockPriceWorker.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.TrendyolGO
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {

        /// <summary>
        /// The first load starts here with no argument, so DoWork searches with an empty string.
        /// The two busy checks below cover a shared worker run that is still going when the control
        /// is created, for example when the view is reopened during a send.
        /// </summary>
        public CategoryPairings()
        {
            InitializeComponent();
            // TYGOWorker is a shared instance from BackgroundWorkers.GetInstense(), so it can
            // outlive this control. The completion handler is attached while the control is loaded
            // and detached when it is unloaded.
            Loaded += (s, a) =>
            {
                // Removing before adding keeps a single subscription when Loaded fires more than
                // once as the control re-enters the visual tree, so the completion handler does
                // not run twice per send.
                backgroundworkers.TYGOWorker.RunWorkerCompleted -= TyV2Worker_RunWorkerCompleted;
                backgroundworkers.TYGOWorker.RunWorkerCompleted += TyV2Worker_RunWorkerCompleted;
                btnUrunGonder.IsEnabled = !backgroundworkers.TYGOWorker.IsBusy;
            };
            Unloaded += (s, a) => backgroundworkers.TYGOWorker.RunWorkerCompleted -= TyV2Worker_RunWorkerCompleted;
            // Both handlers must be attached before RunWorkerAsync on the line after them,
            // otherwise the first load would run with no DoWork and complete empty.
            WorkerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            WorkerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            WorkerBindEslestirme.RunWorkerAsync();

            if (backgroundworkers.TYGOWorker.IsBusy)
            {
              btnUrunGonder.IsEnabled = false;
                MainWindow.main.TopMesaj(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(109567));
            }


            // Only the stock/price button is disabled for this worker; the send button depends on
            // TYGOWorker alone.
            if (backgroundworkers.MagazaOmniProductStockPriceWorker.IsBusy)
            {
                btnStokFiyatAktar.IsEnabled = false;
                MainWindow.main.TopMesaj(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(109567));
            }
        }

        // Private değişkenler
        private static string sonarama = "";
        /// <summary>
        /// Newest search text typed while a load was running; null means nothing is queued. Each
        /// later keystroke overwrites it, so typing "ab" and then "abc" during one load leads to a
        /// single extra load for "abc".
        /// </summary>
        private string bekleyenArama = null;
        /// <summary>
        /// Loads grid rows off the UI thread. IsBusy is checked before each RunWorkerAsync because
        /// starting a BackgroundWorker that is already running throws InvalidOperationException.
        /// </summary>
        BackgroundWorker WorkerBindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Singleton, so TYGOWorker and MagazaOmniProductStockPriceWorker are the same objects for
        /// every view that asks for them.
        /// </summary>
        BackgroundWorkers backgroundworkers = BackgroundWorkers.GetInstense();

        /// <summary>
        /// Raised on the UI thread because the worker was created there, so grid and button
        /// properties can be set directly.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = true;
            // "as" gives null if Result is not a List<BLEslestirme>, and the grid then shows no
            // rows. e.Result is read only when DoWork did not throw; a failed load keeps the rows
            // and shows its error message.
            if (e.Error == null)
                dtEslesenUrunler.ItemsSource = e.Result as List<BLEslestirme>;
          
            // An empty string clears the status line after a successful load; on failure the
            // exception text is shown instead.
            MainWindow.main.TopMesaj(e.Error == null ? "" : e.Error.Message);
            // The queued text is cleared before the new run starts, so a keystroke during that run
            // queues again. Starting from here is allowed because BackgroundWorker reports IsBusy
            // as false by the time RunWorkerCompleted is raised.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                WorkerBindEslestirme.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. Any exception thrown here reaches the completion handler
        /// as e.Error rather than crashing the app.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.TopMesaj(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(109107));

            // DBLocal.SqlExec runs with a fixed argument before every query, including search
            // loads.
            DBLocal.SqlExec(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(90157));
            var eslestirilen = EntegrasyonTipi.TrendyolGo;
            // Brand 0 is passed to the query on every load; the brand box on the form affects
            // sending and stock transfer, not this list.
            int marka = 0;
            // Refreshes, deletes and finished sends start the worker with no argument, which
            // becomes an empty search string here.
            var sonaramm =  e.Argument == null ? "" : e.Argument.ToString();

            var sonuc = DBIslemleri.EslestirmeSec(eslestirilen, marka, sonaramm);
            e.Result = sonuc;
        }


        /// <summary>
        /// Deletes the chosen rows after a Yes/No confirmation, then reloads the grid.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            //eğer burada seçilen kategori sayısına göre bir uyarı modali vericez.
            List<BLEslestirme> SeciliKategoriler = GetSelectedList(dtEslesenUrunler);


            if (SeciliKategoriler.Count == 0)
            {
                new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(90489), InfoStatus.Info).ShowDialog();

                return;
            }

            // The row count is formatted into the question; answering No returns with nothing
            // deleted.
            if (MessageBox.Show(string.Format(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(90572),SeciliKategoriler.Count), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(90683), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }
            
            // Deletes run one by one on the UI thread, and the button stays disabled until the
            // loop ends.
            btnSecilenleriSil.IsEnabled = false;
            foreach (var silinecek in SeciliKategoriler)
            {
               DBIslemleri.EslestirmeSil(silinecek);
            }
            btnSecilenleriSil.IsEnabled = true;
            
            // When a load is already running, no second load is started here.
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }

        }
        #region checkboxes
        /// <summary>
        /// Header checkbox handler: copies its state to every row item in the grid.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox Chb = sender as CheckBox;
            if (Chb == null)
                return;

            foreach (var item in dtEslesenUrunler.Items)
            {
                (item as BLEslestirme).IsChecked = Chb.IsChecked.Value;
            }

            //tümünüseçiyorum ya burada viewmodeli yeniledim.
            dtEslesenUrunler.Items.Refresh();
        }
        /// <summary>
        /// Keeps the item's IsChecked in step with its row checkbox. GetSelectedList reads this
        /// flag for rows whose checkbox it cannot find, such as rows with no generated container.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chb = sender as CheckBox;
            var context = ((FrameworkElement)sender).DataContext as BLEslestirme;
            context.IsChecked = chb.IsChecked.Value;
        }
        #endregion

        /// <summary>
        /// Opens a non-modal options window for the clicked row, passing its type and the row item
        /// itself.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            var context = ((FrameworkElement)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow eslestirmeScontext = new EslestirmeSecenekWindow(context.Tip, context);
            eslestirmeScontext.Show();
        }
        /// <summary>
        /// Only this row is sent. When no send starts, the button's state and caption are put
        /// back; otherwise they are not restored in this class.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(90708);


            // The clicked button sits inside a grid row, so its DataContext is that row's
            // BLEslestirme.
            var context = ((FrameworkElement)sender).DataContext as BLEslestirme;

            List<BLEslestirme> butunseciliurunler = new List<BLEslestirme>();
            butunseciliurunler.Add(context);


            // A single-row send still goes through the same filter boxes as a bulk send, so stock
            // range, dates, brand and stock codes apply to it too.
            UrunGonder(butunseciliurunler);
            if (!backgroundworkers.TYGOWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }


        /// <summary>
        /// The stock bounds are parsed before anything is started, so a bad value returns early and
        /// leaves the send button enabled. For example, a start of "10" and a blank end give a
        /// minimum of 10 and no maximum.
        /// </summary>
        private void UrunGonder(List<BLEslestirme> SeciliKategoriler)
        {

            EntegrasyonTipi tip = SeciliKategoriler.FirstOrDefault().Tip;

            int? ToplamStokAdediBaslangic = null;
            int? ToplamStokAdediBitis = null;

            if (!backgroundworkers.TYGOWorker.IsBusy)
            {

                #region baslangic ve biti tarih ayarlamaları

                // An empty box leaves the bound null, so that side of the range has no limit. Text
                // that is not a number shows a warning and stops the transfer.
                if (!string.IsNullOrEmpty(txtToplamStokAdediBaslangic.Text))
                {
                    if (!int.TryParse(txtToplamStokAdediBaslangic.Text.Trim(), out int ToplamStokAdediBaslangicDegeri)) { new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    ToplamStokAdediBaslangic = ToplamStokAdediBaslangicDegeri;
                }

                if (!string.IsNullOrEmpty(txtToplamStokAdediBitis.Text))
                {
                    if (!int.TryParse(txtToplamStokAdediBitis.Text.Trim(), out int ToplamStokAdediBitisDegeri)) { new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    ToplamStokAdediBitis = ToplamStokAdediBitisDegeri;
                }
                #endregion


                // Each date picker becomes a nullable bound, and an unset picker gives null. A
                // blank brand box gives MarkaID -1.
                var gondermeFiltre = new EslestirmeUrunFiltreModel
                {
                    EslesenKategori = SeciliKategoriler,
                    UrunFiltre = new EslestirmeFiltreModel
                    {
                        EklemeTarihBaslangic = dEklemeTarihBaslangic.SelectedDate.HasValue ? dEklemeTarihBaslangic.SelectedDate.Value : (DateTime?)null,
                        EklemeTarihBitis = dEklemeTarihBitis.SelectedDate.HasValue ? dEklemeTarihBitis.SelectedDate.Value : (DateTime?)null,
                        GuncellemeTarihBaslangic = dGuncellemeTarihBaslangic.SelectedDate.HasValue ? dGuncellemeTarihBaslangic.SelectedDate.Value : (DateTime?)null,
                        GuncellemeTarihBitis = dGuncellemeTarihBitis.SelectedDate.HasValue ? dGuncellemeTarihBitis.SelectedDate.Value : (DateTime?)null,
                        YayinTarihBaslangic = dYayinTarihBaslangic.SelectedDate.HasValue ? dYayinTarihBaslangic.SelectedDate.Value : (DateTime?)null,
                        YayinTarihBitis = dYayinTarihBitis.SelectedDate.HasValue ? dYayinTarihBitis.SelectedDate.Value : (DateTime?)null,
                        ToplamStokAdediBaslangic = ToplamStokAdediBaslangic,
                        ToplamStokAdediBitis = ToplamStokAdediBitis,
                        MarkaID = string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? -1 : Convert.ToInt32(txtMarkaID.Text.Trim()),
                    },
                };

                // Codes are split on commas, trimmed, and empty entries dropped, so "A1, ,B2"
                // becomes ["A1","B2"]. A blank box leaves StokKoduList unset.
                if (!string.IsNullOrEmpty(txtUrunStokKodlari.Text.Trim()))
                {
                    gondermeFiltre.UrunFiltre.StokKoduList = txtUrunStokKodlari.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }

                // Disabled before the run starts. TyV2Worker_RunWorkerCompleted turns it back on.
                btnUrunGonder.IsEnabled = false;

                backgroundworkers.TYGOWorker.RunWorkerAsync(gondermeFiltre);
            }
            else
            {
                //zaten bir işlem halinde.
                new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(109230), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(90768), InfoStatus.Info).ShowDialog();
            }

        }

        /// <summary>
        /// Runs whenever the shared TYGOWorker completes while this control is loaded and
        /// subscribed. It does not read e.Error or e.Result. It re-enables sending and reloads the
        /// grid so the rows show the state after the send.
        /// </summary>
        private void TyV2Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnUrunGonder.IsEnabled = true;


            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

      
        /// <summary>
        /// Replaces the main window's content with the pairing editor for the clicked row, using
        /// that row's type.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            var context = ((FrameworkElement)sender).DataContext as BLEslestirme;



            KategoriEslestirWindow window = new KategoriEslestirWindow(context.Tip, context);
            MainWindow.main.LoadContent(window);
           
        }

        #region explorer


        /// <summary>
        /// Bulk send. With the stock-code box empty, users whose name ends with a fixed suffix are
        /// stopped with a popup. Everyone else must then have at least one row chosen.
        /// </summary>
        private void btnTYV2UrunAktar_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtUrunStokKodlari.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(46706)))
                {
                    new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(90873), InfoStatus.Info).ShowDialog();
                    return;
                }
            }
            List<BLEslestirme> SeciliKategoriler = GetSelectedList(dtEslesenUrunler);

            if (SeciliKategoriler.Count == 0)
            {
                new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(91303), InfoStatus.Info).ShowDialog();

                return;
            }
            UrunGonder(SeciliKategoriler);
        }

        /// <summary>
        /// Passing null instead of a row opens the editor to create a new TrendyolGo pairing.
        /// </summary>
        private void btntyV2EslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            KategoriEslestirWindow window = new KategoriEslestirWindow(EntegrasyonTipi.TrendyolGo, null);
            MainWindow.main.LoadContent(window);
            
        }

        /// <summary>
        /// bu metot kapsamında checkboxtan veya normal satırdan alarak seçimlerden seçilen erişimleri işleniyor.
        /// </summary>
        private List<BLEslestirme> GetSelectedList(DataGrid grid)
        {
            List<BLEslestirme> SeciliKategoriler = new List<BLEslestirme>();


            // For each item, the checkbox inside its generated row is checked first. When no
            // checkbox is found or it is unchecked, the item's own IsChecked flag decides.
            for (int i = 0; i < grid.Items.Count; i++)
            {
                CheckBox checkbox = Statik.FindChild<CheckBox>(grid.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(91400));
                if (checkbox != null && checkbox.IsChecked.Value)
                {
                    var row = grid.Items[i] as BLEslestirme;

                    SeciliKategoriler.Add(row);
                }
                else
                {
                    var row = grid.Items[i] as BLEslestirme;
                    if (row.IsChecked)
                    {
                        SeciliKategoriler.Add(row);
                    }
                }
            }

            // Highlighted grid rows count only when nothing is checked. With 0 checked and 2
            // highlighted, the 2 highlighted rows are returned. With 1 checked and 2 highlighted,
            // only the checked row is returned.
            if (SeciliKategoriler.Count == 0)
            {
                SeciliKategoriler = grid.SelectedItems.Cast<BLEslestirme>().ToList();
            }
            return SeciliKategoriler;
        }
        /// <summary>
        /// The button stays disabled until the load completes. If a load is already running, that
        /// load's completion re-enables it.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = false;
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }
        #endregion

        private void TanimAra_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            var currentSearch = (TextBox)sender;

            // Text typed while a load is running is searched when that load completes. The search
            // text passed here becomes the DoWork argument.
            if (sonarama == "" || sonarama != currentSearch.Text)
            {
                if (!WorkerBindEslestirme.IsBusy)
                {
                    WorkerBindEslestirme.RunWorkerAsync(currentSearch.Text);
                }
                else
                {
                    bekleyenArama = currentSearch.Text;
                }
            }
        }

        /// <summary>
        /// Stock/price transfer for the chosen rows' categories. If Helper.StokFiyatCheck returns
        /// true, it stops before anything is built. If the shared worker is busy, nothing happens
        /// and no message is shown.
        /// </summary>
        private void btnTYStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> SeciliKategoriler = GetSelectedList(dtEslesenUrunler);
                
            // An empty selection gives an empty id list, which is passed to the check and the
            // filter as it is.
            var kategoriidler = SeciliKategoriler.Select(x => x.CalderelKategoriID).ToList();

            BackgroundWorkers backgroundworker = BackgroundWorkers.GetInstense();
            if (Helper.StokFiyatCheck(txtUrunStokKodlari.Text, backgroundworker.trdgoAutoProductMagazaWorker, kategoriidler))
            {
                return;
            }
            if (!backgroundworker.MagazaOmniProductStockPriceWorker.IsBusy)
            {
                var parameters = new workerOmniProductStockPriceModel();
                // The button and its previous caption travel with the worker parameters. Nothing
                // in this class restores the caption or re-enables the button after the run.
                parameters.IsButton = btnStokFiyatAktar;
                parameters.IsButtonBeforeText = btnStokFiyatAktar.Content.ToString();

                btnStokFiyatAktar.Content = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(91407);

                #region baslangic ve biti tarih ayarlamaları
                int? xToplamStokAdediBaslangic = null;
                int? xToplamStokAdediBitis = null;

                if (!string.IsNullOrEmpty(txtToplamStokAdediBaslangic.Text))
                {
                    // On a parse failure the caption is put back and the method returns before the
                    // button is disabled, so it remains usable.
                    if (!int.TryParse(txtToplamStokAdediBaslangic.Text.Trim(), out int xToplamStokAdediBaslangicDegeri)) { btnStokFiyatAktar.Content = parameters.IsButtonBeforeText; new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    xToplamStokAdediBaslangic = xToplamStokAdediBaslangicDegeri;
                }
                if (!string.IsNullOrEmpty(txtToplamStokAdediBitis.Text))
                {
                    if (!int.TryParse(txtToplamStokAdediBitis.Text.Trim(), out int xToplamStokAdediBitisDegeri)) { btnStokFiyatAktar.Content = parameters.IsButtonBeforeText; new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), "Stok adedi sayısal olmalıdır.", InfoStatus.Warning).ShowDialog(); return; }
                    xToplamStokAdediBitis = xToplamStokAdediBitisDegeri;
                }

                // Unlike the send filter, only the add and update date ranges are copied here; the
                // publish-date pickers are not used. Rows are selected by category id rather than
                // by pairing.
                EslestirmeFiltreModel filtreModel = new EslestirmeFiltreModel();
                #region filtremodel
                if (dEklemeTarihBaslangic.SelectedDate.HasValue)
                {
                    filtreModel.EklemeTarihBaslangic = dEklemeTarihBaslangic.SelectedDate.Value;
                }
                if (dEklemeTarihBitis.SelectedDate.HasValue)
                {
                    filtreModel.EklemeTarihBitis = dEklemeTarihBitis.SelectedDate.Value;
                }
                if (dGuncellemeTarihBaslangic.SelectedDate.HasValue)
                {
                    filtreModel.GuncellemeTarihBaslangic = dGuncellemeTarihBaslangic.SelectedDate.Value;
                }
                if (dGuncellemeTarihBitis.SelectedDate.HasValue)
                {
                    filtreModel.GuncellemeTarihBitis = dGuncellemeTarihBitis.SelectedDate.Value;
                }

                #endregion

                filtreModel.UrunkartKategoriId = kategoriidler;
                filtreModel.ToplamStokAdediBaslangic = xToplamStokAdediBaslangic;
                filtreModel.ToplamStokAdediBitis = xToplamStokAdediBitis;

                if (!string.IsNullOrEmpty(txtUrunStokKodlari.Text.Trim()))
                {
                    filtreModel.StokKoduList = txtUrunStokKodlari.Text.Split(',')
                                           .Where(x => !string.IsNullOrEmpty(x.Trim()))
                                           .Select(x => x.Trim())
                                           .ToList();
                }
                filtreModel.MarkaID = string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? -1 : Convert.ToInt32(txtMarkaID.Text.Trim());

                #endregion

                // Disabled only after every input has been parsed, just before the shared worker
                // starts.
                btnStokFiyatAktar.IsEnabled = false;

                parameters.UrunFiltre = filtreModel;
                parameters.Platform = EntegrasyonTipi.TrendyolGo;

                backgroundworker.MagazaOmniProductStockPriceWorker.RunWorkerAsync(parameters);

            }

        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(109267), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(109316), InfoStatus.Info).ShowDialog();
        }

        /// <summary>
        /// Opens the store matching window non-modally, so this control stays usable while it is
        /// open.
        /// </summary>
        private void btnMagazaEslestir_Click(object sender, RoutedEventArgs e)
        {
            MagazaEslestirmeWindow window = new MagazaEslestirmeWindow();
            window.Show();

        }

        /// <summary>
        /// Refilled from Statik.GetMarkalar every time the brand picker opens, so the list is
        /// current at each pick.
        /// </summary>
        List<CalderelMarka> MarkaListesi = new List<CalderelMarka>();
        /// <summary>
        /// The brand window is modal. A selected ID above 0 counts as a pick, which fills the brand
        /// box and shows the name label and the remove button. Otherwise the current brand is kept.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            MarkaListesi = Statik.GetMarkalar();
            MarkaAraWindow wndmarka = new MarkaAraWindow(MarkaListesi);
            wndmarka.ShowDialog();

            if (wndmarka.SeciliMarka.ID > 0)
            {
                txtMarkaID.Text = wndmarka.SeciliMarka.ID.ToString();
                lblMarkaAdi.Visibility = Visibility.Visible;
                lblMarkaAdi.Content = wndmarka.SeciliMarka.Tanim.ToString();
                btnMarkaSil.Visibility = Visibility.Visible;

            }
        }

        /// <summary>
        /// Sets the brand box to a fixed value and hides the name label and remove button. A blank
        /// box later gives MarkaID -1 in both filters.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            txtMarkaID.Text = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(30643);
            lblMarkaAdi.Visibility = Visibility.Collapsed;
            btnMarkaSil.Visibility = Visibility.Collapsed;
        }

     
    }
}
