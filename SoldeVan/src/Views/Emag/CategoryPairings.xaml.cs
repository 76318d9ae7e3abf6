/*
 * Shows eMAG category pairing records in a grid and starts transfers to the marketplace from them.
 * A private BackgroundWorker loads the records through DBIslemleri.EslestirmeSec at construction,
 * after deletes, refreshes and searches, and after a product transfer ends; its completion handler
 * binds the grid and runs any search typed during the load. Selected rows are read from the row
 * checkboxes, the items' IsChecked flags or the grid selection. The filter controls (dates, stock
 * range, stock codes, brand) are packed into a model and handed to one of two long-running workers
 * taken from BackgroundWorkers.GetInstense(). The stock-price transfer first refreshes the local
 * listing when its last sync is missing or more than a day old.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Emag
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// One loader shared by the constructor, refresh, search, delete and export completion;
        /// every caller checks IsBusy first because RunWorkerAsync throws if the worker is already
        /// running, so a request made while a load is in flight is dropped rather than queued,
        /// except the search text, which is loaded when the running load completes.
        /// </summary>
        private BackgroundWorker WorkerBindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Holds the object that owns emagWorker, OmniProductStockPriceWorker and
        /// emagAutoProductWorker; this screen only starts them or reads IsBusy, and reacts to
        /// emagWorker's completion.
        /// </summary>
        private BackgroundWorkers workers = BackgroundWorkers.GetInstense();

        /// <summary>
        /// Brand list passed to the brand search dialog; it is fetched again each time that dialog
        /// is opened.
        /// </summary>
        List<MarketPlace.Model.CalderelMarka> tmarkalar = new List<MarketPlace.Model.CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();
            // Subscribes to the shared worker's completion; the handler is detached when this
            // screen unloads and attached again when it loads.
            this.workers.emagWorker.RunWorkerCompleted += EmagWorker_RunWorkerCompleted;
            // Loaded can fire again after Unloaded, so the handler is removed before it is added;
            // this keeps exactly one subscription, counting the one made in the constructor.
            // Without the removal, a completed transfer would reload the grid twice.
            Loaded += (s, ev) =>
            {
                this.workers.emagWorker.RunWorkerCompleted -= EmagWorker_RunWorkerCompleted;
                this.workers.emagWorker.RunWorkerCompleted += EmagWorker_RunWorkerCompleted;
                // A transfer started from another screen may still be running, so the button state
                // follows the worker each time the screen is shown.
                btnOmniUrunAktar.IsEnabled = !this.workers.emagWorker.IsBusy;
            };
            Unloaded += (s, ev) => this.workers.emagWorker.RunWorkerCompleted -= EmagWorker_RunWorkerCompleted;
            WorkerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            WorkerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // Starts the first load with no argument, which DoWork turns into an empty search
            // text.
            WorkerBindEslestirme.RunWorkerAsync();

            // Repeats the busy check at construction so a running transfer is reflected in the
            // button text as well as its enabled state.
            if (workers.emagWorker.IsBusy)
            {
                btnOmniUrunAktar.Content = "Aktarım İşlemi Devam Ediyor";
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.ShowInBottomAppBar("Emag ürünleriniz" + Statik.Dil[tlKey.KategoriEslestirmeSonaErdiKisaMesaj]);
            }

            if (workers.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = "Aktarım İşlemi Devam Ediyor";
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }

        /// <summary>
        /// Runs after every load started by WorkerBindEslestirme, whatever started it.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the refresh button that KategoriListesiYenileClick disabled, including
            // when that click found a load already running.
            btnKategoriYenile.IsEnabled = true;
            // The cast matches the type DoWork stores in e.Result; e.Result is read only when
            // DoWork did not throw, and a failed load shows its error message.
            if (e.Error == null)
            {
                gridEslestirme.ItemsSource = (List<BLEslestirme>)e.Result;
            }
            // On success the empty message clears the loading text that DoWork put in the bottom
            // bar.
            MainWindow.main.ShowInBottomAppBar(e.Error == null ? "" : e.Error.Message);
            if (bekleyenArama != null && !WorkerBindEslestirme.IsBusy)
            {
                // The pending text is copied and cleared before the new load starts, so it runs
                // once; keys pressed during that load fill the slot again.
                string arama = bekleyenArama;
                bekleyenArama = null;
                WorkerBindEslestirme.RunWorkerAsync(arama);
            }
        }


        /// <summary>
        /// Eşleştirme kayıtlarını yükler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.ShowInBottomAppBar(Statik.Dil[tlKey.LoadingPleaseWait]);
            // The query is fixed to eMAG records with order value 0; only the search text varies
            // between calls.
            MarketPlace.Model.EntegrasyonTipi tip = MarketPlace.Model.EntegrasyonTipi.EMAG;
            int tipOrder = 0;
            string txtBox = "";
            // Callers that pass no argument get an empty search text; TanimAra_KeyUp and a pending
            // search pass the typed text.
            if (e.Argument != null)
                txtBox = e.Argument.ToString();
            List<BLEslestirme> data = DBIslemleri.EslestirmeSec(tip, tipOrder, txtBox);
            // Read by WorkerBindEslestirme_RunWorkerCompleted, which casts it back to
            // List<BLEslestirme>.
            e.Result = data;
        }

        /// <summary>
        /// Seçili kayıtları sil
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // When no checkbox is ticked, the rows highlighted in the grid are used instead, so
            // deleting works on either kind of selection.
            List<BLEslestirme> checkedList = FindCheckedItems(gridEslestirme);
            if (checkedList.Count == 0)
            {
                var result = new PopupWindow(Statik.Dil[tlKey.Bilgi], Statik.Dil[tlKey.SilinecekUrunBulunamadi], InfoStatus.info).ShowDialog();
                return;
            }
            if (MessageBox.Show(string.Format(Statik.Dil[tlKey.SilinecekEslestirmeKayitSayiOnay], checkedList.Count), Statik.Dil[tlKey.SilOnayi], MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }
            btnSecilenleriSil.IsEnabled = false;
            // Deletes one record at a time on the UI thread, so the button stays disabled until
            // the last delete returns.
            foreach (BLEslestirme bLEslestirme in checkedList)
            {
                DBIslemleri.EslestirmeSil(bLEslestirme);
            }
            btnSecilenleriSil.IsEnabled = true;
            // If a load is already running, the deleted rows stay visible until the next reload.
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Tümünü seç / Tüm Seçimleri kaldır
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk == null)
            {
                return;
            }
            // Sets the flag on the bound items rather than on the checkboxes, because rows that
            // are not generated have no checkbox to set.
            foreach (BLEslestirme tabloKayit in gridEslestirme.Items)
            {
                tabloKayit.IsChecked = chk.IsChecked.Value;
            }
            // Refresh regenerates the rows so each checkbox picks up the new IsChecked value from
            // its item.
            gridEslestirme.Items.Refresh();
        }

        /// <summary>
        /// Tabloda seçilmiş olan checkboxları bulup liste oluşturur
        /// </summary>
        /// <param name="DataGrid"></param>
        /// <returns></returns>
        private List<BLEslestirme> FindCheckedItems(DataGrid DataGrid)
        {
            // Collects rows in grid order by checking three sources in turn. A generated row
            // counts when its chbKomut checkbox is ticked; otherwise the item's IsChecked flag
            // decides. If neither source marks anything, the grid's SelectedItems are used.
            // Example: three rows, none ticked, two highlighted, gives a list of those two.
            List<BLEslestirme> result = new List<BLEslestirme>();
            for (int i = 0; i < DataGrid.Items.Count; i++)
            {
                CheckBox chb = Statik.FindChild<CheckBox>((DataGridRow)DataGrid.ItemContainerGenerator.ContainerFromIndex(i), "chbKomut");

                if (chb != null && chb.IsChecked == true)
                {
                    var tabloSatir = DataGrid.Items[i] as BLEslestirme;
                    result.Add(tabloSatir);
                    // Skips the IsChecked test so a row whose checkbox is ticked is not added
                    // twice.
                    continue;
                }

                var satir = DataGrid.Items[i] as BLEslestirme;
                if (satir.IsChecked)
                {
                    result.Add(satir);
                }
            }

            if (result.Count == 0)
            {
                result = DataGrid.SelectedItems.Cast<BLEslestirme>().ToList();
            }

            return result;
        }

        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;
            var tabloSatir = (sender as FrameworkElement).DataContext as BLEslestirme;

            // Copies the checkbox state into the bound item, so FindCheckedItems still sees it
            // once the row's container is gone.
            tabloSatir.IsChecked = chb.IsChecked.Value;
        }

        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            var adet = (sender as FrameworkElement).DataContext as BLEslestirme;
            EslestirmeSecenekWindow airbusWindow = new EslestirmeSecenekWindow(adet.Tip, adet);
            // Show is not modal, so this method returns at once and the grid is not reloaded when
            // the window closes.
            airbusWindow.Show();
        }

        /// <summary>
        /// Tabloda secilen kaydı emag'e listeleme için gönderir
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var btn = (sender as Button);
            var oncekiIcerik = btn.Content;
            btn.IsEnabled = false;
            // The button shows "..." while the transfer request is handled.
            btn.Content = "...";

            var SelectedRecord = (sender as FrameworkElement).DataContext as BLEslestirme;
            var seciliUrunler = new List<BLEslestirme>();
            seciliUrunler.Add(SelectedRecord);
            // Sends the clicked row alone, ignoring checked rows.
            EslestirilenUrunleriPazaryerineAktar(seciliUrunler);
            // If emagWorker is busy here, the transfer started (or was already running), and the
            // button stays disabled with "...". Otherwise validation stopped the request and the
            // button gets its text back.
            if (!workers.emagWorker.IsBusy)
            {
                btn.IsEnabled = true;
                btn.Content = oncekiIcerik;
            }
        }

        private void EslestirilenUrunleriPazaryerineAktar(List<BLEslestirme> seciliUrunler)
        {
            EntegrasyonTipi tip = seciliUrunler.FirstOrDefault().Tip;
            int? stokAdetiFrom = null;
            int? stokAdetiTo = null;
            EslestirmeUrunFiltreModel m = new EslestirmeUrunFiltreModel();
            // The chosen pairing records go to the worker in the model; the filter fields below
            // narrow the products sent for them.
            m.EslesenKategori = seciliUrunler;


            // One product transfer at a time: while emagWorker runs, the request is refused with a
            // popup and nothing is queued.
            if (workers.emagWorker.IsBusy == false)
            {
                if (!SayiAlanlariGecerli())
                {
                    return;
                }
                if (!string.IsNullOrEmpty(tbStokAdetiFrom.Text))
                {
                    // Convert.ToInt32 throws FormatException on non-numeric text such as "5a", so
                    // SayiAlanlariGecerli rejects such text before this point.
                    stokAdetiFrom = Convert.ToInt32(tbStokAdetiFrom.Text.Trim());
                }
                if (!string.IsNullOrEmpty(tbStokAdetiTo.Text))
                {
                    stokAdetiTo = Convert.ToInt32(tbStokAdetiTo.Text.Trim());
                }

                if (dmEklemeTarihiFrom.SelectedDate.HasValue)
                {
                    m.UrunFiltre.EklemeTarihBaslangic = dmEklemeTarihiFrom.SelectedDate.Value;
                }
                if (dmEklemeTarihiTo.SelectedDate.HasValue)
                {
                    m.UrunFiltre.EklemeTarihBitis = dmEklemeTarihiTo.SelectedDate.Value;
                }
                if (dmGuncellemeTarihiFrom.SelectedDate.HasValue)
                {
                    m.UrunFiltre.GuncellemeTarihBaslangic = dmGuncellemeTarihiFrom.SelectedDate.Value;
                }
                if (dmGuncellemeTarihiTo.SelectedDate.HasValue)
                {
                    m.UrunFiltre.GuncellemeTarihBitis = dmGuncellemeTarihiTo.SelectedDate.Value;
                }
                if (dmYayinTarihiFrom.SelectedDate.HasValue)
                {
                    m.UrunFiltre.YayinTarihBaslangic = dmYayinTarihiFrom.SelectedDate.Value;
                }
                if (dmYayinTarihiTo.SelectedDate.HasValue)
                {
                    m.UrunFiltre.YayinTarihBitis = dmYayinTarihiTo.SelectedDate.Value;
                }
                m.UrunFiltre.ToplamStokAdediBaslangic = stokAdetiFrom;
                m.UrunFiltre.ToplamStokAdediBitis = stokAdetiTo;

                // Example: " A1, ,B2 " splits into " A1", " ", "B2 "; the blank part is dropped
                // and the others are trimmed, giving A1 and B2.
                if (!string.IsNullOrEmpty(tbStokKodu.Text.Trim()))
                {
                    m.UrunFiltre.StokKoduList = tbStokKodu.Text.Split(',').Where(e => !string.IsNullOrEmpty(e.Trim())).Select(e =>
                    e.Trim()).ToList();
                }


                //Eğer marka seçili ise
                m.UrunFiltre.MarkaID = !string.IsNullOrEmpty(tb_Marka_Code.Text.Trim()) ? Convert.ToInt32(tb_Marka_Code.Text.Trim()) : -1;
                // Disabled until EmagWorker_RunWorkerCompleted re-enables it.
                btnOmniUrunAktar.IsEnabled = false;
                // The worker's completion re-enables this button and reloads the grid through
                // EmagWorker_RunWorkerCompleted.
                workers.emagWorker.RunWorkerAsync(m);
            }
            else
            {
                var result = new PopupWindow("Onay Süreci", "Devam eden bir aktarma işlemi var. Lütfen bitmesini bekleyin", InfoStatus.info).ShowDialog();
            }
        }

        private bool SayiAlanlariGecerli()
        {
            int deger;
            // Each field is valid when blank or when it parses as an int. Examples: "12" and ""
            // pass, while "1.5", "abc" and "3000000000" (beyond int range) fail. The brand code is
            // trimmed before its blank test, but the stock fields are not, so a stock field of
            // only spaces fails because it trims to "".
            bool gecerli = (string.IsNullOrEmpty(tbStokAdetiFrom.Text) || int.TryParse(tbStokAdetiFrom.Text.Trim(), out deger))
                && (string.IsNullOrEmpty(tbStokAdetiTo.Text) || int.TryParse(tbStokAdetiTo.Text.Trim(), out deger))
                && (string.IsNullOrEmpty(tb_Marka_Code.Text.Trim()) || int.TryParse(tb_Marka_Code.Text.Trim(), out deger));
            if (!gecerli)
            {
                // One message covers all three fields and does not say which one failed.
                new PopupWindow(Statik.Dil[tlKey.Bilgi], "Stok adedi ve marka kodu alanlarına sayı girilmelidir.", InfoStatus.info).ShowDialog();
            }
            return gecerli;
        }

        /// <summary>
        /// Raised for any transfer run by emagWorker while this screen is subscribed, including
        /// transfers started elsewhere.
        /// </summary>
        private void EmagWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;

            // The reload shows pairing data as it stands after the transfer.
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            var secimYapilanKayit = (sender as FrameworkElement).DataContext as BLEslestirme;
            // The edit form takes the main content area through LoadContent rather than opening as
            // a separate window.
            KategoriEslestirWindow frm1 = new KategoriEslestirWindow(secimYapilanKayit.Tip, secimYapilanKayit);

            MainWindow.main.LoadContent(frm1);
        }

        #region OMNİ

        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // The same selection rules as delete apply: ticked rows first, then highlighted rows.
            List<BLEslestirme> checkedList = FindCheckedItems(gridEslestirme);
            if (checkedList.Count == 0)
            {
                var result = new PopupWindow(Statik.Dil[tlKey.Bilgi], Statik.Dil[tlKey.UrunBuListedenBulunamadi], InfoStatus.info).ShowDialog();
                return;
            }
            EslestirilenUrunleriPazaryerineAktar(checkedList);
        }

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // A null record opens the pairing form with no existing record loaded.
            KategoriEslestirWindow frm1 = new KategoriEslestirWindow(EntegrasyonTipi.EMAG, null);

            MainWindow.main.LoadContent(frm1);
        }


        private async void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            string mesaj = "";
            List<BLEslestirme> checkedList = FindCheckedItems(gridEslestirme);


            // The stock-price worker receives category IDs from the selected rows, not the row
            // objects that the product transfer uses.
            List<int> calderelKategoriIDLList = checkedList.Select(x => x.CalderelKategoriID).ToList();
            // A local copy obtained the same way as the field, used for the three workers below.
            BackgroundWorkers workers = BackgroundWorkers.GetInstense();
            // Nothing below runs unless this check returns false, and nothing is shown to the user
            // when it returns true.
            if (Helper.StokFiyatCheck(this.tbStokKodu.Text, workers.emagAutoProductWorker, calderelKategoriIDLList) == false)
            {
                // While a stock-price transfer runs, the click has no effect.
                if (workers.OmniProductStockPriceWorker.IsBusy == false)

                {
                    if (!SayiAlanlariGecerli())
                    {
                        return;
                    }
                    //Sync_Table'da son güncelleme tarihi yoksa ya da bir günden eskiyse önce listing güncellenir
                    Sync_Table syncData = DBLocal.SelectSync_Table("Emag").FirstOrDefault();

                    // Example: now is 10:00 today and the last sync was 09:00 yesterday;
                    // Now.AddDays(-1) is 10:00 yesterday, and 09:00 is earlier, so the listing is
                    // refreshed first.
                    if (syncData == null || syncData.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                    {
                        // Awaiting keeps the UI responsive; the refresh re-enables
                        // btnOmniStokFiyatAktar when it ends, so the disabling further down must
                        // come after this await.
                        mesaj = await EmagStokFiyatListingYenileme(false);
                    }

                    workerOmniProductStockPriceModel m = new workerOmniProductStockPriceModel();
                    // The worker gets the button and its current text, so it can update the button
                    // itself once it finishes.
                    m.IsButton = this.btnOmniStokFiyatAktar;
                    m.IsButtonBeforeText = this.btnOmniStokFiyatAktar.Content.ToString();
                    btnOmniStokFiyatAktar.Content = "Aktarım İşlemi Devam Ediyor";

                    int? stokAdetiFrom = null;
                    int? stokAdetiTo = null;

                    if (!string.IsNullOrEmpty(tbStokAdetiFrom.Text))
                    {
                        stokAdetiFrom = Convert.ToInt32(tbStokAdetiFrom.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(tbStokAdetiTo.Text))
                    {
                        stokAdetiTo = Convert.ToInt32(tbStokAdetiTo.Text.Trim());
                    }

                    EslestirmeFiltreModel filtreModel = new EslestirmeFiltreModel();

                    if (dmEklemeTarihiFrom.SelectedDate.HasValue)
                    {
                        filtreModel.EklemeTarihBaslangic = dmEklemeTarihiFrom.SelectedDate.Value;
                    }
                    if (dmEklemeTarihiTo.SelectedDate.HasValue)
                    {
                        filtreModel.EklemeTarihBitis = dmEklemeTarihiTo.SelectedDate.Value;
                    }
                    if (dmGuncellemeTarihiFrom.SelectedDate.HasValue)
                    {
                        filtreModel.GuncellemeTarihBaslangic = dmGuncellemeTarihiFrom.SelectedDate.Value;
                    }
                    if (dmGuncellemeTarihiTo.SelectedDate.HasValue)
                    {
                        filtreModel.GuncellemeTarihBitis = dmGuncellemeTarihiTo.SelectedDate.Value;
                    }
                    filtreModel.UrunkartKategoriId = calderelKategoriIDLList;
                    filtreModel.ToplamStokAdediBaslangic = stokAdetiFrom;
                    filtreModel.ToplamStokAdediBitis = stokAdetiTo;

                    if (!string.IsNullOrEmpty(tbStokKodu.Text.Trim()))
                    {
                        filtreModel.StokKoduList = tbStokKodu.Text.Split(',').Where(s => !string.IsNullOrEmpty(s.Trim())).Select(s =>
                        s.Trim()).ToList();
                    }

                    //Eğer marka seçili ise
                    filtreModel.MarkaID = !string.IsNullOrEmpty(tb_Marka_Code.Text.Trim()) ? Convert.ToInt32(tb_Marka_Code.Text.Trim()) : -1;
                    // Disabled only after the optional listing refresh, which would otherwise turn
                    // the button back on.
                    btnOmniStokFiyatAktar.IsEnabled = false;
                    m.UrunFiltre = filtreModel;
                    m.Platform = EntegrasyonTipi.EMAG;
                    // Runs OmniProductStockPriceWorker with eMAG as the platform; this screen does
                    // not subscribe to its completion.
                    workers.OmniProductStockPriceWorker.RunWorkerAsync(m);
                }
            }

        }
        #endregion



        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            // WorkerBindEslestirme_RunWorkerCompleted re-enables it, whether this click or an
            // earlier request started the load.
            btnKategoriYenile.IsEnabled = false;
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }


        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            var result = new PopupWindow(Statik.Dil[tlKey.Yardim], Statik.Dil[tlKey.KategoriEslestirmeYardim], InfoStatus.info).ShowDialog();
        }

        static string sonarama = "";
        /// <summary>
        /// Holds only the latest text typed while a load runs; each key overwrites it, so
        /// intermediate texts are never searched.
        /// </summary>
        private string bekleyenArama;
        private void TanimAra_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // The condition is true whenever sonarama is empty, and sonarama is never assigned, so
            // every key release starts a reload unless one is already running; text typed during a
            // load is kept and loaded when that load completes.
            if (sonarama == "" || sonarama != textBox.Text)
            {
                if (!WorkerBindEslestirme.IsBusy)
                {
                    WorkerBindEslestirme.RunWorkerAsync(textBox.Text);
                }
                else
                {
                    bekleyenArama = textBox.Text;
                }
            }
        }

        private async void btnEmagListingYenile_Click(object sender, RoutedEventArgs e)
        {
            // The manual refresh shows the result popup; the automatic refresh from the
            // stock-price flow passes false.
            await EmagStokFiyatListingYenileme(true);
        }

        /// <summary>
        /// Emag'deki Stok Fiyat Listing'i günceller
        /// </summary>
        /// <returns></returns>
        private async Task<string> EmagStokFiyatListingYenileme(bool popupShow = true)
        {
            string mesaj = "";
            btnEmagListingYenile.Content = Statik.Dil[tlKey.GuncellemeListingButonBeforeText];
            // All three buttons are disabled while the local listing is rebuilt, so no transfer
            // can start on a listing that is still being refreshed.
            btnEmagListingYenile.IsEnabled = false;
            btnOmniUrunAktar.IsEnabled = false;
            btnOmniStokFiyatAktar.IsEnabled = false;
            // The await resumes on the UI thread, so the button updates after it run there.
            mesaj = await EmagStokFiyatListingYenilemeWork();

            if (popupShow)
            {
                var result = new PopupWindow(Statik.Dil[tlKey.Bilgilendirme], Statik.Dil[tlKey.ListingGuncellemeMesaj], InfoStatus.success).ShowDialog();
            }

            btnEmagListingYenile.Content = Statik.Dil[tlKey.GuncellemeListingButonAfterText];
            btnEmagListingYenile.IsEnabled = true;
            btnOmniUrunAktar.IsEnabled = true;
            btnOmniStokFiyatAktar.IsEnabled = true;
            // Returns an empty string on every completed refresh.
            return "";
        }

        private Task<string> EmagStokFiyatListingYenilemeWork()
        {
            // LocalDbUrunGuncelle runs inside a task so the awaiting handler does not block the UI
            // while it works.
            return Task.Factory.StartNew(() =>
            {
                var emag = new SoldeVan.BL.Emag();
                emag.LocalDbUrunGuncelle();
                return "";
            });
        }


        /// <summary>
        /// Marka Seç 
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            this.tmarkalar = Statik.GetMarkalar();
            MarkaAraWindow markaAra = new MarkaAraWindow(this.tmarkalar);
            // ShowDialog blocks until the brand window closes, so SeciliMarka is read after the
            // user's choice.
            markaAra.ShowDialog();
            if (markaAra.SeciliMarka.ID > 0)
            {
                // Example: picking brand 42 puts "42" in the code box, and both transfers then
                // send MarkaID 42.
                tb_Marka_Code.Text = markaAra.SeciliMarka.ID.ToString();
                this.lb_Marka_Name.Visibility = System.Windows.Visibility.Visible;
                this.lb_Marka_Name.Content = markaAra.SeciliMarka.Tanim.ToString();
                this.btn_clear_Marka.Visibility = System.Windows.Visibility.Visible;
            }

        }

        /// <summary>
        /// Marka seçimini Kaldır
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // "-1" passes SayiAlanlariGecerli and parses to -1, the same MarkaID a blank code box
            // gives, so both transfers stop filtering by brand.
            tb_Marka_Code.Text = "-1";
            this.lb_Marka_Name.Visibility = System.Windows.Visibility.Collapsed;
            this.btn_clear_Marka.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
