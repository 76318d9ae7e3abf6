/*
 * A WPF user control that lists HepsiExpress category pairings and starts product transfers,
 * stock/price transfers and listing refreshes from them. The list loads on a private
 * BackgroundWorker in the constructor. It reloads after deletions, manual refreshes, searches and
 * finished product transfers, and a search typed during a load is held until that load ends.
 * Product and stock/price transfers read the same filter controls (date pickers, stock bounds,
 * stock codes, brand ID) into a model and pass it to workers from the shared BackgroundWorkers
 * instance. Rows are chosen by their check boxes, with the grid selection used when none are
 * checked.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiExpress
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Private loader for the pairing grid; its argument is the search text, or null for an
        /// unfiltered load.
        /// </summary>
        BackgroundWorker WorkerBindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Shared singleton whose workers outlive this control; IsBusy is checked before
        /// RunWorkerAsync because a BackgroundWorker that is already running throws
        /// InvalidOperationException.
        /// </summary>
        BackgroundWorkers bw = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Refilled from Statik.GetMarkalar each time the brand dialog is opened.
        /// </summary>
        List<MarketPlace.Model.CalderelMarka> CalderelMarkaList = new List<MarketPlace.Model.CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();

            // The background worker is a shared instance, so this handler is attached only while
            // the screen is loaded. It re-enables the transfer button and reloads the list.
            Loaded += (s, args) =>
            {
                bw.HepsiExpressWorker.RunWorkerCompleted -= HBWorker_RunWorkerCompleted;
                bw.HepsiExpressWorker.RunWorkerCompleted += HBWorker_RunWorkerCompleted;
                if (!bw.HepsiExpressWorker.IsBusy) btnOmniUrunAktar.IsEnabled = true;
            };
            // Detaching on unload keeps a finished transfer from calling into this control once it
            // is off screen.
            Unloaded += (s, args) => bw.HepsiExpressWorker.RunWorkerCompleted -= HBWorker_RunWorkerCompleted;

            WorkerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            WorkerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The first load has no argument, so DoWork filters with an empty string.
            WorkerBindEslestirme.RunWorkerAsync();
            // The shared workers may already be running from an earlier visit to this screen, so
            // the buttons start in their busy state in that case.
            if (bw.HepsiExpressWorker.IsBusy)
            {
                btnOmniUrunAktar.Content = "Devam Ediyor...";
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.SetMessage("Çalışan Arkaplan İşlemi Var. Arkaplan işlemleri bittikten sonra HepsiExpress'e ürün aktarabilirsiniz.");
            }
            if (bw.MagazaOmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = "Devam Ediyor...";
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }
        /// <summary>
        /// Static, so one value is shared by every instance of the control; TanimAra_KeyUp compares
        /// the search box text against it.
        /// </summary>
        static string sonarama = "";
        /// <summary>
        /// Search text waiting for the running load to finish; null means nothing is waiting.
        /// </summary>
        private string bekleyenArama;
        /// <summary>
        /// Runs when a load ends; re-enables the refresh button and starts any waiting search.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = true;
            // Reading e.Result after a failed DoWork throws, so on error the grid keeps its
            // previous rows.
            if (e.Error == null)
                dgEslestirmeler.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.SetMessage("");
            // The waiting text is copied and cleared before the restart so a keystroke during the
            // next load can store a new one; only the latest keystroke survives because each one
            // overwrites the field.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                WorkerBindEslestirme.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Fetches HepsiExpress pairings with status 0, filtered by the argument text.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.SetMessage("Eşleştirme listesi yenileniyor");
            EntegrasyonTipi TargetMarket = EntegrasyonTipi.HepsiExpress;
            int Durum = 0;
            List<BLEslestirme> list = DBIslemleri.EslestirmeSec(TargetMarket, Durum, e.Argument == null ? "" : e.Argument.ToString());
            e.Result = list;
        }

        /// <summary>
        /// Deletes the chosen pairings one by one on the UI thread, then reloads the grid; if a
        /// load is already running, no second load is queued.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            var EslestirmeList = DataGridExtension(dgEslestirmeler);
            if (EslestirmeList.Count == 0)
            {
                new PopupWindow("UYARI", "Eşleştirilenler listesinden silmek istediğiniz eşleştirmeleri seçmediniz!", InfoStatus.Notice).ShowDialog();
                return;
            }
            if (MessageBox.Show(EslestirmeList.Count + " tane eşleştirme silmek üzeresiniz emin misiniz?", "Soruyorum", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;
            btnSecilenleriSil.IsEnabled = false;
            foreach (var opList in EslestirmeList)
            {
                DBIslemleri.EslestirmeSil(opList);
            }
            btnSecilenleriSil.IsEnabled = true;
            if (!WorkerBindEslestirme.IsBusy)
                WorkerBindEslestirme.RunWorkerAsync();
        }
        /// <summary>
        /// Opens the product matching window for the row whose button was clicked; any exception
        /// from building or showing it is shown in a popup.
        /// </summary>
        private void HBHizliUrunEsleme_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                BLEslestirme eslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;
                HBUrunEslestirme hb = new HBUrunEslestirme(EntegrasyonTipi.HepsiExpress, eslestirme);
                hb.Show();
            }
            catch (Exception ex)
            {
                new PopupWindow("Ürün Eşleştir - Hata", ex.Message, InfoStatus.Error).ShowDialog();
            }
        }
        /// <summary>
        /// Header check box handler: copies its state to every row item, then rebuilds the row
        /// views with Items.Refresh so the row check boxes show the new flags.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox current = sender as CheckBox;
            if (current == null) { return; }
            foreach (BLEslestirme item in dgEslestirmeler.Items)
            {
                item.IsChecked = current.IsChecked.Value;
            }
            dgEslestirmeler.Items.Refresh();
        }
        /// <summary>
        /// Copies a row check box into its item, so DataGridExtension can still see the choice when
        /// that row's container is not generated.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox item = sender as CheckBox;
            BLEslestirme cb = ((FrameworkElement)sender).DataContext as BLEslestirme;
            cb.IsChecked = item.IsChecked.Value;
        }

        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme cb = ((FrameworkElement)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow wn = new EslestirmeSecenekWindow(cb.Tip, cb);
            wn.Show();
        }

        /// <summary>
        /// Transfers only the clicked row.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            //Sadece kendi satırını pazaryerine aktarmak için
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "İşlem sürüyor...";
            BLEslestirme eslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;
            List<BLEslestirme> EslestirmeList = new List<BLEslestirme>();
            EslestirmeList.Add(eslestirme);
            ProductAktarHelper(EslestirmeList);
            // If the helper started the shared worker, IsBusy is now true and this button stays
            // disabled with its progress caption; if input was rejected or a job was already
            // running, the caption and state are restored.
            if (!bw.HepsiExpressWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }

        /// <summary>
        /// Builds an EslestirmeUrunFiltreModel from the chosen pairings and the filter controls and
        /// hands it to the shared HepsiExpress worker.
        /// </summary>
        private void ProductAktarHelper(List<BLEslestirme> EslestirmeList)
        {

            // Callers pass a non-empty list: the row handler adds one item and
            // btnOmniUrunAktar_Click returns on an empty selection.
            var platform = EslestirmeList.FirstOrDefault().Tip; int? UrunID = null; int? StokKodu = null;
            EslestirmeUrunFiltreModel model = new EslestirmeUrunFiltreModel();
            model.EslesenKategori = EslestirmeList;
            if (!bw.HepsiExpressWorker.IsBusy)
            {

                // The two boxes under "Toplam Stok Adedi" hold the lower and upper total stock
                // bounds, despite their names. For example, "5" and "20" give a range of 5 to 20.
                // Empty means unbounded. Non-numeric text shows a warning and starts no transfer.
                int stokAlt, stokUst;
                if (!string.IsNullOrWhiteSpace(tb_UrunID.Text))
                {
                    if (!int.TryParse(tb_UrunID.Text.Trim(), out stokAlt))
                    {
                        new PopupWindow("UYARI", "Toplam stok adedi alanına sayı giriniz.", InfoStatus.Notice).ShowDialog();
                        return;
                    }
                    UrunID = stokAlt;

                }
                if (!string.IsNullOrWhiteSpace(tb_StokKoduOzet.Text))
                {
                    if (!int.TryParse(tb_StokKoduOzet.Text.Trim(), out stokUst))
                    {
                        new PopupWindow("UYARI", "Toplam stok adedi alanına sayı giriniz.", InfoStatus.Notice).ShowDialog();
                        return;
                    }
                    StokKodu = stokUst;
                }

                // Each date bound is set only when its picker has a value; unset pickers leave the
                // model's defaults.
                if (dp_EklenmeTarihBaslangic.SelectedDate.HasValue)
                {
                    model.UrunFiltre.EklemeTarihBaslangic = dp_EklenmeTarihBaslangic.SelectedDate.Value;
                }

                if (dp_EklenmeTarihBitis.SelectedDate.HasValue)
                {
                    model.UrunFiltre.EklemeTarihBitis = dp_EklenmeTarihBitis.SelectedDate.Value;
                }

                if (dp_GuncellemeTarihBaslangic.SelectedDate.HasValue)
                {
                    model.UrunFiltre.GuncellemeTarihBaslangic = dp_GuncellemeTarihBaslangic.SelectedDate.Value;
                }

                if (dp_GuncellemeTarihBitis.SelectedDate.HasValue)
                {
                    model.UrunFiltre.GuncellemeTarihBitis = dp_GuncellemeTarihBitis.SelectedDate.Value;
                }

                // The last-transfer date range goes into the YayinTarih fields; the stock/price
                // transfer has no such filter.
                if (dp_SonUrunAktarimTarihBaslangic.SelectedDate.HasValue)
                {
                    model.UrunFiltre.YayinTarihBaslangic = dp_SonUrunAktarimTarihBaslangic.SelectedDate.Value;
                }

                if (dp_SonUrunAktarimTarihBitis.SelectedDate.HasValue)
                {
                    model.UrunFiltre.YayinTarihBitis = dp_SonUrunAktarimTarihBitis.SelectedDate.Value;
                }


                model.UrunFiltre.ToplamStokAdediBaslangic = UrunID;
                model.UrunFiltre.ToplamStokAdediBitis = StokKodu;
                // Stock codes are comma-separated and trimmed, with blanks dropped; for example
                // "A1, ,B2 " becomes A1 and B2.
                if (!string.IsNullOrEmpty(tb_StokKodu.Text.Trim()))
                {
                    model.UrunFiltre.StokKoduList = tb_StokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }

                // An empty brand box gives -1, the same value btnSecimiKaldır_Click writes, so
                // both mean no brand filter.
                model.UrunFiltre.MarkaID = !string.IsNullOrEmpty(tb_MarkaID.Text.Trim()) ? Convert.ToInt32(tb_MarkaID.Text.Trim()) : -1;

                // Stays disabled until HBWorker_RunWorkerCompleted or the Loaded handler enables
                // it again.
                btnOmniUrunAktar.IsEnabled = false;
                bw.HepsiExpressWorker.RunWorkerAsync(model);
            }
            else
            {
                new PopupWindow("Hepsiexpress - Hata", "Şu anda yapmak istediğiniz işlemle ilgili bir çalışan arkaplan işlemi var. Önceki işlemin bitmesini beklemelisiniz.", InfoStatus.Notice).ShowDialog();
            }
        }

        /// <summary>
        /// Called when the shared product transfer finishes: re-enables the transfer button and
        /// reloads the pairings unless a load is already running.
        /// </summary>
        private void HBWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;
            if (!WorkerBindEslestirme.IsBusy)
                WorkerBindEslestirme.RunWorkerAsync();
        }


        /// <summary>
        /// Opens the category pairing editor for this row in the main window's content area.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme cb = ((FrameworkElement)sender).DataContext as BLEslestirme;
            KategoriEslestirWindow wn = new KategoriEslestirWindow(cb.Tip, cb);
            MainWindow.main.LoadContent(wn);
        }

        /// <summary>
        /// Transfers products for the chosen pairings, after checking the stock code rule and that
        /// at least one pairing is chosen.
        /// </summary>
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(tb_StokKodu.Text))
            {
                // Users whose user name ends with a certain domain suffix must enter stock codes;
                // other users may transfer with the stock code box empty.
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("@musteri.example"))
                {
                    new PopupWindow("UYARI", "HepsiExpress'e yalnızca stok kodu bazlı ürün aktarabilirsiniz.", InfoStatus.Notice).ShowDialog();
                    return;
                }
            }
            List<BLEslestirme> EslestirmeList = DataGridExtension(dgEslestirmeler);

            if (EslestirmeList.Count == 0)
            {
                new PopupWindow("UYARI", "Eşleştirilenler listesinden pazaryerine aktarmak istediğiniz eşleştirmeleri seçmediniz!", InfoStatus.Notice).ShowDialog();

                return;
            }
            ProductAktarHelper(EslestirmeList);
        }

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // A null pairing opens the editor to create a new HepsiExpress pairing.
            KategoriEslestirWindow wn = new KategoriEslestirWindow(EntegrasyonTipi.HepsiExpress, null);

            MainWindow.main.LoadContent(wn);
        }

        /// <summary>
        /// Collects the chosen pairings. A generated row counts when its "cb" check box is ticked,
        /// while a row with no container (ContainerFromIndex returns null when virtualized) is
        /// judged by its item's IsChecked. If none are chosen, the grid's highlighted rows are used
        /// instead; for example, with three rows, none ticked and two highlighted, those two are
        /// returned.
        /// </summary>
        List<BLEslestirme> DataGridExtension(DataGrid dg)
        {
            List<BLEslestirme> list = new List<BLEslestirme>();
            for (int i = 0; i < dg.Items.Count; i++)
            {
                CheckBox cb = Statik.FindChild<CheckBox>((DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(i), "cb");
                if (cb != null && cb.IsChecked.Value)
                {
                    var a = dg.Items[i] as BLEslestirme;
                    list.Add(a);
                }
                else
                {
                    var a = dg.Items[i] as BLEslestirme;
                    if (a.IsChecked)
                        list.Add(a);
                }
            }
            if (list.Count == 0)
                list = dg.SelectedItems.Cast<BLEslestirme>().ToList();
            return list;
        }

        /// <summary>
        /// Starts the shared stock/price worker with a filter built from the same controls, unless
        /// Helper.StokFiyatCheck stops it; when that worker is already busy, the click does
        /// nothing.
        /// </summary>
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> EslestirmeList = DataGridExtension(dgEslestirmeler);
            // The category IDs of the chosen pairings go to Helper.StokFiyatCheck together with
            // the stock code text and the auto-product worker; a true result ends the click.
            List<int> ExceptIDList = EslestirmeList.Select(x => x.CalderelKategoriID).ToList();
            // Same singleton as the field, read again into a local that hides it.
            var bw = BackgroundWorkers.GetInstense();
            if (Helper.StokFiyatCheck(tb_StokKodu.Text, bw.hbexAutoProductWorker, ExceptIDList))
                return;
            if (!bw.MagazaOmniProductStockPriceWorker.IsBusy)
            {
                workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();
                // The model carries the button and its original caption along to the worker.
                model.IsButton = btnOmniStokFiyatAktar;
                model.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = "Devam Ediyor...";
                int? UrunID = null; int? StokKodu = null;
                int stokAlt, stokUst;
                // Both stock boxes are checked before anything is converted, so the
                // Convert.ToInt32 calls below only see numeric text.
                if ((!string.IsNullOrWhiteSpace(tb_UrunID.Text) && !int.TryParse(tb_UrunID.Text.Trim(), out stokAlt))
                    || (!string.IsNullOrWhiteSpace(tb_StokKoduOzet.Text) && !int.TryParse(tb_StokKoduOzet.Text.Trim(), out stokUst)))
                {
                    // The button is still enabled here, so only its caption needs restoring.
                    btnOmniStokFiyatAktar.Content = model.IsButtonBeforeText;
                    new PopupWindow("UYARI", "Toplam stok adedi alanına sayı giriniz.", InfoStatus.Notice).ShowDialog();
                    return;
                }
                if (!string.IsNullOrWhiteSpace(tb_UrunID.Text))
                {
                    UrunID = Convert.ToInt32(tb_UrunID.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(tb_StokKoduOzet.Text))
                {
                    StokKodu = Convert.ToInt32(tb_StokKoduOzet.Text.Trim());
                }
                EslestirmeFiltreModel FiltreModel = new EslestirmeFiltreModel();

                if (dp_EklenmeTarihBaslangic.SelectedDate.HasValue)
                {
                    FiltreModel.EklemeTarihBaslangic = dp_EklenmeTarihBaslangic.SelectedDate.Value;
                }

                if (dp_EklenmeTarihBitis.SelectedDate.HasValue)
                {
                    FiltreModel.EklemeTarihBitis = dp_EklenmeTarihBitis.SelectedDate.Value;
                }

                if (dp_GuncellemeTarihBaslangic.SelectedDate.HasValue)
                {
                    FiltreModel.GuncellemeTarihBaslangic = dp_GuncellemeTarihBaslangic.SelectedDate.Value;
                }

                if (dp_GuncellemeTarihBitis.SelectedDate.HasValue)
                {
                    FiltreModel.GuncellemeTarihBitis = dp_GuncellemeTarihBitis.SelectedDate.Value;
                }

                FiltreModel.ToplamStokAdediBaslangic = UrunID;
                FiltreModel.ToplamStokAdediBitis = StokKodu;
                if (!string.IsNullOrEmpty(tb_StokKodu.Text.Trim()))
                {
                    FiltreModel.StokKoduList = tb_StokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }
                FiltreModel.MarkaID = !string.IsNullOrEmpty(tb_MarkaID.Text.Trim()) ? Convert.ToInt32(tb_MarkaID.Text.Trim()) : -1;

                // Stays disabled until the button stored in the model is handled after the job.
                btnOmniStokFiyatAktar.IsEnabled = false;

                model.UrunFiltre = FiltreModel;
                model.Platform = EntegrasyonTipi.HepsiExpress;
                bw.MagazaOmniProductStockPriceWorker.RunWorkerAsync(model);
            }
        }

        /// <summary>
        /// If a load is already running, the button stays disabled until that load's completion
        /// handler enables it.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = false;
            if (!WorkerBindEslestirme.IsBusy)
                WorkerBindEslestirme.RunWorkerAsync();
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Yardım Ekranı", "Öncelikle, daha önce Pazaryeri tarafından eşleştirilmiş ürünlerinizin kategori-marka kodlarını bulunuz. Pazaryeri tarafından eşleştirilmiş bir ürün bulunamadıysa, öncelikle bir ürünü bir kategoriyle eşleştiriniz. Sonrasında, diğer ürünlerinizi bu eşleştirme parametrelerine göre buluna-bilirsiniz.", InfoStatus.Notice).ShowDialog();
        }

        /// <summary>
        /// KeyUp fires for every key, including keys that do not change the text; a search starts
        /// when sonarama is empty or differs from the box.
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (sonarama == "" || sonarama != textBox.Text)
            {

                // A keystroke that arrives while a load is running is kept and searched once that
                // load completes.
                if (!WorkerBindEslestirme.IsBusy)
                    WorkerBindEslestirme.RunWorkerAsync(textBox.Text);
                else
                    bekleyenArama = textBox.Text;
            }
        }

        /// <summary>
        /// Refreshes HepsiExpress listings in the background and reports success or the exception
        /// message in a popup.
        /// </summary>
        private async void btnHBListingYenile_Click(object sender, RoutedEventArgs e)
        {
            btnHBListingYenile.Content = "Arka Planda Yenileniyor...";
            btnHBListingYenile.IsEnabled = false;
            // Product transfer is blocked while listings refresh. Both buttons come back after
            // the await, whether the task succeeds or fails.
            btnOmniUrunAktar.IsEnabled = false;
            try
            {
                var response = await HBListingleriYenile();
                new PopupWindow("Taze Stok/Fiyat", "Listing bilgileri de eşleştirilmiş ürünlerle eşleştirildi.", InfoStatus.Succeed).ShowDialog();
            }
            catch (Exception ex)
            {
                new PopupWindow("Taze Stok/Fiyat - Hata", ex.Message, InfoStatus.Error).ShowDialog();
            }
            finally
            {
                btnHBListingYenile.Content = "HepsiExpress Listingleri Yenile";
                btnHBListingYenile.IsEnabled = true;
                btnOmniUrunAktar.IsEnabled = true;
            }
        }

        /// <summary>
        /// Runs the store lookup and the platform product fetch on a task so the UI thread stays
        /// free; an exception inside the task surfaces at the await in btnHBListingYenile_Click.
        /// </summary>
        private async Task<string> HBListingleriYenile()
        {
            string msg = "";
            await Task.Factory.StartNew(() =>
            {
                // Reads the HepsiExpress store pairings and passes the OmniMagazaID of each to the
                // product fetch.
                List<BLMagazaEslestirme> magazaList = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre() { EntegrasyonTipi = EntegrasyonTipi.HepsiExpress });
                new BLHepsiExpressAktarim().HepsiExpressPlatformUrunleriGetir(magazaList.Select(x => x.OmniMagazaID).ToList());
            });
            return msg;
        }

        private void btnMagazaEslestir_Click(object sender, RoutedEventArgs e)
        {
            MagazaEslestirmeWindow wn = new MagazaEslestirmeWindow();
            wn.Show();
        }

        private void btnIadeEslestirmeleri_Click(object sender, RoutedEventArgs e)
        {
            UrunIadeEslestirme wn = new UrunIadeEslestirme();
            wn.Show();
        }

        /// <summary>
        /// Reloads the brand list and opens the modal brand search; an ID above zero means a brand
        /// was picked, which fills the ID box and shows its name and the clear button. Otherwise
        /// the current choice is kept.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            CalderelMarkaList = Statik.GetMarkalar();
            var wn = new MarkaAraWindow(CalderelMarkaList);
            wn.ShowDialog();
            if (wn.SeciliMarka.ID > 0)
            {
                tb_MarkaID.Text = wn.SeciliMarka.ID.ToString();
                lblSeciliMarkaAdi.Visibility = Visibility.Visible;
                lblSeciliMarkaAdi.Content = wn.SeciliMarka.Tanim.ToString();


                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Writing -1 gives the same no-brand filter as an empty box, and hides the name label and
        /// this button.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            tb_MarkaID.Text = "-1";
            lblSeciliMarkaAdi.Visibility = Visibility.Collapsed;

            btnSecimiKaldır.Visibility = Visibility.Collapsed;

        }
    }
}
