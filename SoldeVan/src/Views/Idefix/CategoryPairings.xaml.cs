/*
 * Lists the Idefix category pairings in a grid and lets the user delete or edit them and start
 * product or stock and price transfers for the checked pairings. A local worker loads the list,
 * first deleting rows flagged GoUnused, and binds it when it completes. Search text typed while a
 * load is running is kept in bekleyenArama and replayed from the completion handler. Transfers run
 * on shared workers from the BackgroundWorkers singleton. This control listens for idfxWorker's
 * completion only between Loaded and Unloaded, and reloads the grid when a transfer ends.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Idefix
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {

        /* BackgroundWorkerlar */
        BackgroundWorker WorkerBindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Singleton that holds the shared workers, so a transfer started from an earlier instance
        /// of this control can still be running when a new one is built.
        /// </summary>
        BackgroundWorkers BgWorkerStaticClass = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Replaced with a fresh brand list on every click of the brand button.
        /// </summary>
        List<CalderelMarka> MarkaList = new List<CalderelMarka>();

        public CategoryPairings()
        {
            InitializeComponent();
            /* Kategori Eşleştirmesi base workeri tamamlandığında çalışır */
            Loaded += (s, args) =>
            {
                // Removing before adding keeps exactly one subscription if Loaded fires again, for
                // example when the control is re-added to the visual tree; removing a handler that
                // is not attached does nothing.
                BgWorkerStaticClass.idfxWorker.RunWorkerCompleted -= this.omniWorker_RunWorkerCompleted;
                BgWorkerStaticClass.idfxWorker.RunWorkerCompleted += this.omniWorker_RunWorkerCompleted;
                // Catches a transfer that finished while this control was unloaded, because its
                // completion handler was not attached then.
                if (!BgWorkerStaticClass.idfxWorker.IsBusy) btnOmniUrunAktar.IsEnabled = true;
            };
            // Detaching here stops the shared worker from updating this control's buttons and
            // reloading its grid after it leaves the screen.
            Unloaded += (s, args) => BgWorkerStaticClass.idfxWorker.RunWorkerCompleted -= this.omniWorker_RunWorkerCompleted;

            /* Sayfa açılışında eşleştrilmiş olan kategorileri bind eder */
            WorkerBindEslestirme.RunWorkerCompleted += this.WorkerBindEslestirme_RunWorkerCompleted;
            WorkerBindEslestirme.DoWork += new DoWorkEventHandler(this.WorkerBindEslestirme_DoWork);
            // The first load passes no argument, which DoWork turns into an empty search.
            WorkerBindEslestirme.RunWorkerAsync();

            /* Eğer background worker aktif ise uyarı mesajı verir */
            if (BgWorkerStaticClass.idfxWorker.IsBusy)
            {
                // A transfer started by another instance is still running, so this button stays
                // off until omniWorker_RunWorkerCompleted runs.
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.header("Kategori Eşleştiriliyor Lütfen Bekleyiniz");
            }

            if (BgWorkerStaticClass.OmniProductStockPriceWorker.IsBusy)
            {
                // Only shows the busy state; this handler never re-enables the button.
                btnOmniStokFiyatAktar.Content = "Güncelleniyor";
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread. On error the grid keeps its previous items, but the header and
        /// refresh button are reset either way.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = true;
            if (e.Error == null)
                dgEslestirme.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.header("");
            // Clearing bekleyenArama before restarting means each queued search runs once. The
            // worker is no longer busy when this handler runs, so RunWorkerAsync does not throw
            // here.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                WorkerBindEslestirme.RunWorkerAsync(arama);
            }
        }

        static string sonarama = "";
        /// <summary>
        /// Last search text typed while the load worker was busy; null means nothing is waiting.
        /// </summary>
        private string bekleyenArama;


        /// <summary>
        /// Runs on a worker thread. The argument is the search text, and null becomes "". The rows
        /// flagged GoUnused are deleted before every load, so they never reach the grid.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.header("Kategoriler Yükleniyor Lütfen Bekleyiniz");
            DBLocal.SqlExec("DELETE FROM OmniCategoryPairings WHERE GoUnused = 1");

            var result = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Idefix, 0, e.Argument == null ? "" : e.Argument.ToString(), 0, "", 0);
            e.Result = result;
        }

        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // Falls back to the grid's selected rows when nothing is checked.
            var deleteList = DataGridCheckedItems(dgEslestirme);
            if (deleteList.Count == 0)
            {
                new PopupWindow("Hata", "En az 1 adet eşleştirme seçmelisiniz!", InfoStatus.Lose).ShowDialog();
                return;
            }
            if (MessageBox.Show(String.Format("Seçtiğiniz {0} adet eşleşmeyi Silmek istediğinize eminmisiniz?", deleteList.Count), "Eşleştirmeleri Sil", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }

            // The deletes run one by one on the UI thread, so the button stays disabled until the
            // last one finishes.
            btnSecilenleriSil.IsEnabled = false;
            foreach (var item in deleteList)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;
            // If a load is already running, no new load starts and the grid may still show deleted
            // rows until the next refresh.
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Handles the header checkbox. It sets every row model, then Refresh redraws the rows so
        /// their checkboxes show the new values.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;
            if (chb == null) return;
            foreach (BLEslestirme bl in dgEslestirme.Items)
            {
                bl.IsChecked = chb.IsChecked.Value;
            }
            dgEslestirme.Items.Refresh();
        }

        /// <summary>
        /// Keeps the model's IsChecked in step with the row checkbox. DataGridCheckedItems relies
        /// on it for rows whose container is not generated.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            BLEslestirme row = cb.DataContext as BLEslestirme;
            row.IsChecked = cb.IsChecked.Value;
        }

        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme row = (sender as FrameworkElement)?.DataContext as BLEslestirme;
            EslestirmeSecenekWindow window = new EslestirmeSecenekWindow(row.Tip, row);
            window.Show();
        }

        /// <summary>
        /// If PazaryerineAktar started the shared worker, the row button stays disabled with
        /// "Güncelleniyor". It is restored at once only when nothing started, for example when
        /// validation failed.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Güncelleniyor";
            BLEslestirme row = (sender as FrameworkElement)?.DataContext as BLEslestirme;
            List<BLEslestirme> list = new List<BLEslestirme>();
            list.Add(row);
            PazaryerineAktar(list);
            if (!BgWorkerStaticClass.idfxWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }

        private void PazaryerineAktar(List<BLEslestirme> row)
        {
            // Both callers pass at least one item: PazaryerineAktarClick passes one row and
            // btnOmniUrunAktar_Click returns on an empty list.
            EntegrasyonTipi pazaryeri = row.FirstOrDefault().Tip;

            int? stokAdetMin = null,
                 stokAdetMax = null;

            /* UrunStokKodFiltrele && Eslestirilmis Urunleri Calderelan alır */
            EslestirmeUrunFiltreModel EslestirmeFiltre = new EslestirmeUrunFiltreModel();
            EslestirmeFiltre.EslesenKategori = row;
            if (!BgWorkerStaticClass.idfxWorker.IsBusy)
            {
                // Validation must come first, so the Convert.ToInt32 calls below only see text
                // that parses.
                if (!SayiAlanlariGecerli()) return;
                // Whitespace-only text counts as non-empty here. SayiAlanlariGecerli rejects it
                // first, because TryParse fails on the trimmed empty string.
                if (!string.IsNullOrEmpty(tbStokAdetiMin.Text)) stokAdetMin = Convert.ToInt32(tbStokAdetiMin.Text.Trim());
                if (!string.IsNullOrEmpty(tbStokAdetiMax.Text)) stokAdetMax = Convert.ToInt32(tbStokAdetiMax.Text.Trim());

                if (dtEklemeTarihBaslangic.SelectedDate.HasValue) EslestirmeFiltre.UrunFiltre.EklemeTarihBaslangic = dtEklemeTarihBaslangic.SelectedDate.Value;
                if (dtEklemeTarihBitis.SelectedDate.HasValue) EslestirmeFiltre.UrunFiltre.EklemeTarihBitis = dtEklemeTarihBitis.SelectedDate.Value;
                if (dtGuncellemeTarihBaslangic.SelectedDate.HasValue) EslestirmeFiltre.UrunFiltre.GuncellemeTarihBaslangic = dtGuncellemeTarihBaslangic.SelectedDate.Value;
                if (dtGuncellemeTarihBitis.SelectedDate.HasValue) EslestirmeFiltre.UrunFiltre.GuncellemeTarihBitis = dtGuncellemeTarihBitis.SelectedDate.Value;

                EslestirmeFiltre.UrunFiltre.ToplamStokAdediBaslangic = stokAdetMin;
                EslestirmeFiltre.UrunFiltre.ToplamStokAdediBitis = stokAdetMax;
                // Splits on commas and drops blanks, so " A1, ,B2 " gives ["A1", "B2"].
                if (!string.IsNullOrEmpty(tbStokKodfiltre.Text.Trim())) EslestirmeFiltre.UrunFiltre.StokKoduList = tbStokKodfiltre.Text.Split(',').Where(s => !(String.IsNullOrEmpty(s.Trim()))).Select(s => s.Trim()).ToList();
                // Unlike the stock boxes, this check trims first, so a whitespace-only brand box
                // gives -1.
                EslestirmeFiltre.UrunFiltre.MarkaID = string.IsNullOrEmpty(tbMarkaID.Text.Trim()) ? -1 : Convert.ToInt32(tbMarkaID.Text.Trim());

                // Stays disabled until omniWorker_RunWorkerCompleted runs for the shared worker.
                btnOmniUrunAktar.IsEnabled = false;
                BgWorkerStaticClass.idfxWorker.RunWorkerAsync(EslestirmeFiltre);
            }
            else
            {
                new PopupWindow("Hata", "Background Worker Aktif! Lütfen Bekleyiniz", InfoStatus.Lose).ShowDialog();
            }
        }

        /// <summary>
        /// While this control is loaded, this runs for any idfxWorker completion, including
        /// transfers started by other instances. It reloads the grid unless a load is already
        /// running.
        /// </summary>
        private void omniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {

            // Opens the pairing editor for this row in place of the current content.
            BLEslestirme row = (sender as FrameworkElement)?.DataContext as BLEslestirme;
            KategoriEslestirWindow d = new KategoriEslestirWindow(row.Tip,row);
            MainWindow.main.LoadContent(d);
        }

        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // When the stock code filter is empty, users whose name ends with "IDFX" are stopped
            // here. All other users go on to the selection check.
            if (string.IsNullOrEmpty(tbStokKodfiltre.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("IDFX"))
                {
                    new PopupWindow("Hata", "Idefix'e entegrasyon için en az bir miktar kategori eşleştirmesi gerekmektedir.", InfoStatus.Lose).ShowDialog();
                    return;
                }
            }
            var list = DataGridCheckedItems(dgEslestirme);
            if (list.Count == 0)
            {
                new PopupWindow("Hata", "En az 1 adet eşleştirme seçmelisiniz ve tıkladığınız kategorideki eşleştirmeyi seçtiğinizden emin olun !", InfoStatus.Lose).ShowDialog();
                return;
            }
            PazaryerineAktar(list);
        }

        /* Eşleştirme Yap Butonu */
        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // A null pairing opens the editor to create a new pairing.
            KategoriEslestirWindow d = new KategoriEslestirWindow(EntegrasyonTipi.Idefix, null);
            MainWindow.main.LoadContent(d);
        }

        /* Seçili olan checkbox'lardaki eşleştirmeleri döndürür */
        private List<BLEslestirme> DataGridCheckedItems(DataGrid dg)
        {
            List<BLEslestirme> wordList = new List<BLEslestirme>();
            // Each row is added at most once: the continue skips the model check for rows already
            // taken through their checkbox.
            for (int i = 0; i < dg.Items.Count; i++)
            {
                // ContainerFromIndex returns null for rows whose container is not generated, as
                // with virtualized rows scrolled out of view. Those rows fall through to the
                // model's IsChecked.
                CheckBox chk = Statik.FindChild<CheckBox>(dg.ItemContainerGenerator.ContainerFromIndex(i), "checkBoxPazarArama");
                if (chk != null && chk.IsChecked == true)
                {
                    BLEslestirme g = dg.Items[i] as BLEslestirme;
                    wordList.Add(g);
                    continue;
                }
                BLEslestirme m = dg.Items[i] as BLEslestirme;
                if (m.IsChecked) wordList.Add(m);
            }

            /* CheckBox veya SelectBox seçilmemiş ise seçili satırı aldık */
            if (wordList.Count == 0)
            {
                // Used only when no row is checked.
                List<BLEslestirme> Slist = dg.SelectedItems.Cast<BLEslestirme>().ToList();
                wordList = Slist;
            }
            return wordList;
        }

        /// <summary>
        /// Does nothing, with no message, when the stock and price worker is already busy.
        /// </summary>
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            var bw = BackgroundWorkers.GetInstense();
            if (!bw.OmniProductStockPriceWorker.IsBusy)
            {
                if (!SayiAlanlariGecerli()) return;
                workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();
                // The button and its current caption travel in the model. This handler does not
                // restore them itself.
                model.IsButton = btnOmniStokFiyatAktar;
                model.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = "Güncelleniyor";

                int? stokAdetMin = null,
                    stokAdetMax = null;

                if (!string.IsNullOrEmpty(tbStokAdetiMin.Text)) stokAdetMin = Convert.ToInt32(tbStokAdetiMin.Text.Trim());
                if (!string.IsNullOrEmpty(tbStokAdetiMax.Text)) stokAdetMax = Convert.ToInt32(tbStokAdetiMax.Text.Trim());

                // Unlike PazaryerineAktar, no pairing list is attached here. Only the form filters
                // and the platform go to the worker.
                EslestirmeFiltreModel UrunSeciliOzellikFiltre = new EslestirmeFiltreModel();

                if (dtEklemeTarihBaslangic.SelectedDate.HasValue) UrunSeciliOzellikFiltre.EklemeTarihBaslangic = dtEklemeTarihBaslangic.SelectedDate.Value;
                if (dtEklemeTarihBitis.SelectedDate.HasValue) UrunSeciliOzellikFiltre.EklemeTarihBitis = dtEklemeTarihBitis.SelectedDate.Value;
                if (dtGuncellemeTarihBaslangic.SelectedDate.HasValue) UrunSeciliOzellikFiltre.GuncellemeTarihBaslangic = dtGuncellemeTarihBaslangic.SelectedDate.Value;
                if (dtGuncellemeTarihBitis.SelectedDate.HasValue) UrunSeciliOzellikFiltre.GuncellemeTarihBitis = dtGuncellemeTarihBitis.SelectedDate.Value;

                UrunSeciliOzellikFiltre.ToplamStokAdediBaslangic = stokAdetMin;
                UrunSeciliOzellikFiltre.ToplamStokAdediBitis = stokAdetMax;
                if (!string.IsNullOrEmpty(tbStokKodfiltre.Text.Trim())) UrunSeciliOzellikFiltre.StokKoduList = tbStokKodfiltre.Text.Split(',').Where(s => !(String.IsNullOrEmpty(s.Trim()))).Select(s => s.Trim()).ToList();
                UrunSeciliOzellikFiltre.MarkaID = string.IsNullOrEmpty(tbMarkaID.Text.Trim()) ? -1 : Convert.ToInt32(tbMarkaID.Text.Trim());
                btnOmniStokFiyatAktar.IsEnabled = false;
                model.UrunFiltre = UrunSeciliOzellikFiltre;
                model.Platform = EntegrasyonTipi.Idefix;
                bw.OmniProductStockPriceWorker.RunWorkerAsync(model);
            }
        }

        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            // If a load is already running, its completion handler re-enables this button.
            btnKategoriListesiYenile.IsEnabled = false;
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Starts a search on key release. While a load runs, only the newest text is kept in
        /// bekleyenArama and replayed later, so the intermediate keystrokes are dropped.
        /// </summary>
        private void TanimAra_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            TextBox tbAra = (TextBox)sender;
            if (sonarama == "" || sonarama != tbAra.Text)
            {
                if (!WorkerBindEslestirme.IsBusy)
                {
                    WorkerBindEslestirme.RunWorkerAsync(tbAra.Text);
                }
                else
                {
                    bekleyenArama = tbAra.Text;
                }
            }
        }

        /* Stok adedi ve marka alanlarının sayı olduğunu denetler */
        private bool SayiAlanlariGecerli()
        {
            int deger;
            // Empty boxes pass. A stock box holding only spaces fails, because its emptiness check
            // is untrimmed but TryParse gets the trimmed empty string.
            if ((!string.IsNullOrEmpty(tbStokAdetiMin.Text) && !int.TryParse(tbStokAdetiMin.Text.Trim(), out deger))
                || (!string.IsNullOrEmpty(tbStokAdetiMax.Text) && !int.TryParse(tbStokAdetiMax.Text.Trim(), out deger))
                || (!string.IsNullOrEmpty(tbMarkaID.Text.Trim()) && !int.TryParse(tbMarkaID.Text.Trim(), out deger)))
            {
                new PopupWindow("Hata", "Stok adedi ve marka alanlarına sayı girmelisiniz!", InfoStatus.Lose).ShowDialog();
                return false;
            }
            return true;
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Bilgi", "Pazaryerinizde depodan ürün aktarmak için öncelikle kendi kataloğunuzdan pazaryerinizdeki ilgili kategori ile eşleştirme yapmalısınız.\nBunun için Eşleştirme yap butonuna basarak eşleşmesini yapmak istediğiniz katalog kategorinize karşılık platformunuzdaki kategorinizi seçiniz.\nEşleşmeleri seçtikten sonra ürün aktarabilirsiniz. \nTalimatları okuyup işlemlerinizi doğru gerçekleştirmediğiniz takdirde gerçekleştireceğiniz işlemlerden Calderel sorumlu olmayacaktır.", InfoStatus.Lose).ShowDialog();
        }

        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            // Brands are fetched again on each click, and only an ID above 0 is accepted as a
            // choice.
            MarkaList = Statik.GetMarkalar();
            MarkaAraWindow window = new MarkaAraWindow(MarkaList);
            window.ShowDialog();
            if (window.SeciliMarka.ID > 0)
            {
                tbMarkaID.Text = window.SeciliMarka.ID.ToString();
                lbMarketSecimi.Visibility = System.Windows.Visibility.Visible;
                lbMarketSecimi.Content = window.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // Emptying the box makes both transfer handlers send -1 as the brand. The label keeps
            // its old text but is collapsed.
            tbMarkaID.Text = "";
            lbMarketSecimi.Visibility = System.Windows.Visibility.Collapsed;
            btnSecimiKaldır.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
