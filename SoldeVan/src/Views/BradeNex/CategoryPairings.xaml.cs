/*
 * Shows the category pairings of one marketplace platform in a grid and starts product or stock
 * and price transfers for the ticked rows. A per-screen BackgroundWorker loads the pairings from
 * DBIslemleri.EslestirmeSec, using the search box text as its argument, and the completion handler
 * puts the list into the grid. Searches typed during a load are held in bekleyenArama and run when
 * that load ends. Transfers run on workers held by the BackgroundWorkers singleton, so one running
 * transfer blocks others from every screen. Getir turns row checkboxes, or else the grid
 * selection, into the list of pairings that delete and both transfers act on.
 */
using MarketPlace.Model;
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views.HepsiBurada;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.BradeNex
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Loads the pairings for this screen only. Its argument is the search text, and DoWork
        /// hands the list back through e.Result.
        /// </summary>
        BackgroundWorker WorkerBindEslestirme = new BackgroundWorker();
        /// <summary>
        /// A shared instance, so IsBusy on its workers also covers transfers started from other
        /// copies of this screen.
        /// </summary>
        BackgroundWorkers arkPlanCalisanlar = BackgroundWorkers.GetInstense();
        
        #region Tedarikci Eslestirme

        /// <summary>
        /// Static, so every instance of this screen shares the value that TanimAra_KeyUp compares
        /// against.
        /// </summary>
        static string sonarama = "";
        /// <summary>
        /// Holds the latest search typed while a load was running, and null when none is waiting. A
        /// newer keystroke overwrites it, so only the last text is searched.
        /// </summary>
        string bekleyenArama = null;
        /// <summary>
        /// Filled again from Statik.GetMarkalar on each brand-picker click.
        /// </summary>
        List<CalderelMarka> markalar = new List<CalderelMarka>();

        public CategoryPairings()
        {
            InitializeComponent();
            #region Haberlesme Icin Eklenen Metodlar


            // The shared singleton worker outlives this screen, so the handler is attached while
            // the screen is loaded and detached when it is unloaded.
            Loaded += (s, a) =>
            {
                arkPlanCalisanlar.sfWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;
                arkPlanCalisanlar.sfWorker.RunWorkerCompleted += OmniWorker_RunWorkerCompleted;
                btnOmniUrunAktar.IsEnabled = !arkPlanCalisanlar.sfWorker.IsBusy;
            };
            Unloaded += (s, a) => arkPlanCalisanlar.sfWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;
            // Both handlers are attached before the first RunWorkerAsync below. A load started
            // earlier could complete with no handler, and its result would never reach the grid.
            WorkerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            WorkerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            #endregion
            // The first load has no argument, so DoWork searches with an empty string.
            WorkerBindEslestirme.RunWorkerAsync();
            // Another copy of this screen may have left the shared transfer running. The button
            // starts disabled, and the status bar shows that a transfer is in progress.
            if (arkPlanCalisanlar.sfWorker.IsBusy)
            {
                btnOmniUrunAktar.IsEnabled = false; MainWindow.main.ChangeStatusMessage(Statik.Dil[tlKey.CftpUrunleriAktariliyor]);
            }
            if (arkPlanCalisanlar.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = Statik.Dil[tlKey.DurumKontrolStokaktarimi];
                btnOmniStokFiyatAktar.IsEnabled = false;
            }


        }

        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnYenile.IsEnabled = true;
            // This replaces the whole ItemsSource, so any checkbox ticks and the row selection
            // from the previous list are lost. A load that threw leaves the grid as it was.
            if (e.Error == null) { this.dgEslestirme.ItemsSource = (List<BLEslestirme>)e.Result; }
            MainWindow.main.ChangeStatusMessage("");
            // IsBusy is already false when this handler runs, so the queued search can start
            // straight away. The field is cleared first so the same text is not searched twice.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                WorkerBindEslestirme.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Runs off the UI thread. A null argument, as in refresh, delete and transfer completion,
        /// becomes an empty search. For example, typing "abc" passes "abc".
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.ChangeStatusMessage(Statik.Dil[tlKey.EslestirmelerYukleniyor]);
            var platform = EntegrasyonTipi.CiceksepetiOmniChannelTeknoSa;
            int entegrasyonTipi = 0;
            List<BLEslestirme> eslestirmeler = DBIslemleri.EslestirmeSec(platform, entegrasyonTipi, (e.Argument != null ? e.Argument.ToString() : ""), 0, "", 0);

            e.Result = eslestirmeler;
        }

        /// <summary>
        /// Deletes every pairing that Getir returns, one call at a time. If a load is already
        /// running, no reload is queued here.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> kaldirilacaklar = Getir(dgEslestirme);
            if (kaldirilacaklar.Count == 0)
            {
                new PopupWindow(Statik.Dil[tlKey.Hata], "Lütfen silmek istediğiniz eşleştirmeleri işaretleyiniz", InfoStatus.Basarisiz).ShowDialog();
                return;
            }
            if (MessageBox.Show(string.Format("Seçilen {0} adet eşleştirmeyi silmek istiyor musunuz?", kaldirilacaklar.Count), "Eşleştirme Sil", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;
            btnSecilenleriSil.IsEnabled = false;
            foreach (var item in kaldirilacaklar)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;
            // Reloads so the deleted rows leave the grid. That reload also clears all checkbox
            // ticks.
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }

        }

        /// <summary>
        /// Header checkbox handler. It writes the header's state into every bound item, and
        /// Items.Refresh rebuilds the rows so their checkboxes show the new values.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb is null)
            {
                return;
            }

            foreach (BLEslestirme item in this.dgEslestirme.Items)
            {
                item.IsChecked = cb.IsChecked.Value;
            }

            dgEslestirme.Items.Refresh();
        }

        /// <summary>
        /// Copies a row checkbox into its bound item, so Getir still finds ticked rows whose
        /// containers are not generated.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            var dataBindedModel = ((sender as FrameworkElement).DataContext as BLEslestirme);
            dataBindedModel.IsChecked = cb.IsChecked.Value;
        }

        /// <summary>
        /// Opens the options window without blocking, for the clicked row's platform type and
        /// pairing.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {

            var secenekBilgisi = ((sender as FrameworkElement).DataContext as BLEslestirme);

            EslestirmeSecenekWindow c = new EslestirmeSecenekWindow(secenekBilgisi.Tip, secenekBilgisi);
            c.Show();
        }



        /// <summary>
        /// Transfers only the clicked row. Getir and the ticks are bypassed.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = Statik.Dil[tlKey.Aktariliyor];
            var entegrasyonTipi = ((sender as FrameworkElement).DataContext as BLEslestirme);
            List<BLEslestirme> secilenler = new List<BLEslestirme>();
            secilenler.Add(entegrasyonTipi);
            PazaryerineUrunAktar(secilenler);
            // If the transfer did not start because validation failed or a transfer is already
            // running, the button gets back its text and is enabled again. If it started, the
            // button stays disabled.
            if (!arkPlanCalisanlar.sfWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }
        /// <summary>
        /// Eslestirilen barkodlara göre pazaryerlerine ürünleri aktarması için kullanılacak method
        /// Ürünleri aktarırken kontrol eden yerlerden detaylı bilgilendirmelerin yapılacağı yer
        /// </summary>
        ///
        /// <param name="eslestirmeler"></param>

        private void PazaryerineUrunAktar(List<BLEslestirme> eslestirmeler)
        {
            // The platform is read from the first pairing. Both callers pass at least one item.
            EntegrasyonTipi platform = eslestirmeler.FirstOrDefault().Tip;
            
            
            int? StokAdedi = null;
            int? StokAdediBitis = null;
            // The selected pairings go in as EslesenKategori. The filter boxes below add to
            // model.UrunFiltre.
            EslestirmeUrunFiltreModel model = new EslestirmeUrunFiltreModel();
            model.EslesenKategori = eslestirmeler;

            // The shared worker accepts one transfer at a time, so a second click while it runs
            // only shows the popup in the else branch.
            if (!arkPlanCalisanlar.sfWorker.IsBusy)
            {
                // Blank boxes leave the count unset, and non-numeric text stops the transfer with a
                // message. For example, "5" gives 5, and " " gives no limit.
                if (!StokAdediOku(txtStokAdediBaslangic, out StokAdedi) || !StokAdediOku(txtStokAdediBitis, out StokAdediBitis))
                {
                    new PopupWindow(Statik.Dil[tlKey.Hata], "Stok adedi sayı olmalıdır", InfoStatus.Basarisiz).ShowDialog();
                    return;
                }
                // Each date limit is set only when its picker has a date, and an empty picker
                // leaves that bound unset.
                if (dtpEklemeTarihBaslangic.SelectedDate.HasValue) { model.UrunFiltre.EklemeTarihBaslangic = dtpEklemeTarihBaslangic.SelectedDate.Value; }
                if (dtpEklemeTarihBitis.SelectedDate.HasValue) { model.UrunFiltre.EklemeTarihBitis = dtpEklemeTarihBitis.SelectedDate.Value; }
                if (dtpGuncellemeTarihBaslangic.SelectedDate.HasValue) { model.UrunFiltre.GuncellemeTarihBaslangic = dtpGuncellemeTarihBaslangic.SelectedDate.Value; }
                if (dtpGuncellemeTarihBitis.SelectedDate.HasValue) { model.UrunFiltre.GuncellemeTarihBitis = dtpGuncellemeTarihBitis.SelectedDate.Value; }
                if (dtpYayinTarihBaslangic.SelectedDate.HasValue) { model.UrunFiltre.YayinTarihBaslangic = dtpYayinTarihBaslangic.SelectedDate.Value; }
                if (dtpYayinTarihBitis.SelectedDate.HasValue) { model.UrunFiltre.YayinTarihBitis = dtpYayinTarihBitis.SelectedDate.Value; }
                model.UrunFiltre.ToplamStokAdediBaslangic = StokAdedi;
                model.UrunFiltre.ToplamStokAdediBitis = StokAdediBitis;
                // Splits stock codes on commas, trims them and drops empty pieces. For example, "
                // A1, ,B2 " gives ["A1","B2"].
                if (!string.IsNullOrEmpty(txtStokKodlari.Text.Trim())) { model.UrunFiltre.StokKoduList = txtStokKodlari.Text.Split(',').Where(d => !string.IsNullOrEmpty(d.Trim())).Select(d => d.Trim()).ToList(); }
                // A blank box gives -1. After btnSecimiKaldır_Click the box holds "-999999", which
                // is passed on as -999999.
                model.UrunFiltre.MarkaID = string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? -1 : Convert.ToInt32(txtMarkaID.Text.Trim());

                // Stays disabled until OmniWorker_RunWorkerCompleted enables it again.
                btnOmniUrunAktar.IsEnabled = false;
                arkPlanCalisanlar.sfWorker.RunWorkerAsync(model);
            }
            else
            {
                new PopupWindow(Statik.Dil[tlKey.CftpUrunleriAktariliyor], Statik.Dil[tlKey.AktarimDevamEdiyor], InfoStatus.Basarisiz).ShowDialog();
            }
            
         

        }

        /// <summary>
        /// Subscribed to the shared worker only while this screen is loaded. It enables the
        /// transfer button again and reloads the grid unless a load is already running.
        /// </summary>
        private void OmniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Replaces the main window content with the pairing editor for the clicked row.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            var dataContexted = ((sender as FrameworkElement).DataContext as BLEslestirme);

            KategoriEslestirWindow a = new KategoriEslestirWindow(dataContexted.Tip, dataContexted);
            MainWindow.main.LoadContent(a);
        }

        /// <summary>
        /// For user names ending in "demokullanici", a stock-code list is required. Only an empty
        /// box is refused here, so a box holding just spaces passes.
        /// </summary>
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtStokKodlari.Text))
            {
                if (Statik.UserName.EndsWith("demokullanici"))
                {
                    new PopupWindow(Statik.Dil[tlKey.Hata], Statik.Dil[tlKey.HepsiburadaStokKodUyari], InfoStatus.Basarisiz).ShowDialog();
                    return;
                }
            }
            List<BLEslestirme> eslestirmeler = Getir(dgEslestirme);

            // Getir falls back to the grid selection, so this message means nothing was ticked or
            // selected.
            if (eslestirmeler.Count == 0)
            {
                new PopupWindow(Statik.Dil[tlKey.Hata], "Önce eşleştirme yapmalısınız", InfoStatus.Basarisiz).ShowDialog();
                return;
            }

            PazaryerineUrunAktar(eslestirmeler);



        }

        /// <summary>
        /// Opens the pairing editor with no pairing, for a new pairing on this platform.
        /// </summary>
        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {

            var k = new Views.Shared.KategoriEslestirWindow(EntegrasyonTipi.CiceksepetiOmniChannelTeknoSa, null);
            MainWindow.main.LoadContent(k);

        }

        /// <summary>
        /// For each item, it looks for the tgbEslestirme checkbox in the row container. Rows not
        /// generated have no container, so the item's own IsChecked flag is used. A ticked box adds
        /// the item and skips the flag check, so no item is added twice. When nothing is ticked,
        /// the selected rows are returned. For example, with 3 rows, none ticked and 2 selected,
        /// those 2 come back.
        /// </summary>
        private List<BLEslestirme> Getir(DataGrid dgEslestirme)
        {
            List<BLEslestirme> eslestirmeler = new List<BLEslestirme>();
            for (int i = 0; i < dgEslestirme.Items.Count; i++)
            {
                CheckBox myCheckBox = Statik.FindChild<CheckBox>(dgEslestirme.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "tgbEslestirme");
                if (myCheckBox != null)
                {
                    if (myCheckBox.IsChecked.Value == true)
                    {
                        var item = dgEslestirme.Items[i] as BLEslestirme;
                        eslestirmeler.Add(item);
                        continue;
                    }
                }

                var satir = dgEslestirme.Items[i] as BLEslestirme;
                if (satir.IsChecked == true)
                {
                    eslestirmeler.Add(satir);
                }
            }

            if (eslestirmeler.Count == 0)
            {
                eslestirmeler = dgEslestirme.SelectedItems.Cast<BLEslestirme>().ToList();

            }


            return eslestirmeler;
        }

        /// <summary>
        /// The category IDs come from the ticked or selected pairings. When nothing is chosen the
        /// list is empty, and the filter still gets it.
        /// </summary>
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            List<int> kategoriler = Getir(dgEslestirme).Select(d => d.CalderelKategoriID).ToList();
            BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
            // When this check returns true, nothing is started.
            if (Helper.StokFiyatCheck(txtStokKodlari.Text, backgroundWorkers.sfAutoProductWorker, kategoriler))
            {


                return;
            }
            // If this transfer is already running, the click does nothing and shows no message.
            if (!backgroundWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();
                // The model carries the button and its earlier text along with the filter to the
                // shared worker.
                model.IsButton = btnOmniStokFiyatAktar; model.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                // The progress text is set before validation, so the failure branch below must put
                // the earlier text back.
                btnOmniStokFiyatAktar.Content = Statik.Dil[tlKey.DurumKontrolStokaktarimi];
                int? StokAdedi = null;
                int? StokAdediBitis = null;
                if (!StokAdediOku(txtStokAdediBaslangic, out StokAdedi) || !StokAdediOku(txtStokAdediBitis, out StokAdediBitis))
                {
                    btnOmniStokFiyatAktar.Content = model.IsButtonBeforeText;
                    new PopupWindow(Statik.Dil[tlKey.Hata], "Stok adedi sayı olmalıdır", InfoStatus.Basarisiz).ShowDialog();
                    return;
                }

                EslestirmeFiltreModel urunFiltre = new EslestirmeFiltreModel();
                if (dtpEklemeTarihBaslangic.SelectedDate.HasValue) { urunFiltre.EklemeTarihBaslangic = dtpEklemeTarihBaslangic.SelectedDate.Value; }
                if (dtpEklemeTarihBitis.SelectedDate.HasValue) { urunFiltre.EklemeTarihBitis = dtpEklemeTarihBitis.SelectedDate.Value; }
                if (dtpGuncellemeTarihBaslangic.SelectedDate.HasValue) { urunFiltre.GuncellemeTarihBaslangic = dtpGuncellemeTarihBaslangic.SelectedDate.Value; }
                if (dtpGuncellemeTarihBitis.SelectedDate.HasValue) { urunFiltre.GuncellemeTarihBitis = dtpGuncellemeTarihBitis.SelectedDate.Value; }

                urunFiltre.UrunkartKategoriId = kategoriler;
                urunFiltre.ToplamStokAdediBaslangic = StokAdedi;
                urunFiltre.ToplamStokAdediBitis = StokAdediBitis;
                if (!string.IsNullOrEmpty(txtStokKodlari.Text.Trim())) { urunFiltre.StokKoduList = txtStokKodlari.Text.Split(',').Where(d => !string.IsNullOrEmpty(d.Trim())).Select(d => d.Trim()).ToList(); }
                urunFiltre.MarkaID = string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? -1 : Convert.ToInt32(txtMarkaID.Text.Trim());


                (sender as Button).IsEnabled = false;
                model.UrunFiltre = urunFiltre;
                model.Platform = EntegrasyonTipi.CiceksepetiOmniChannelTeknoSa;
                backgroundWorkers.OmniProductStockPriceWorker.RunWorkerAsync(model);
            }
        }



        /// <summary>
        /// Disabled until WorkerBindEslestirme_RunWorkerCompleted enables it. If a load is already
        /// running, that load's completion enables it, and no new load starts.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnYenile.IsEnabled = false;

            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on every key release, including keys that do not change the text.
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txb1 = (TextBox)sender;
            // The search reruns when the text differs from sonarama. Text typed while a load is
            // running is searched when that load completes.
            if (sonarama == "" || sonarama != txb1.Text)
            {
                if (!WorkerBindEslestirme.IsBusy)
                {
                    WorkerBindEslestirme.RunWorkerAsync(txb1.Text);
                }
                else
                {
                    bekleyenArama = txb1.Text;
                }
            }


        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow(Statik.Dil[tlKey.Bilgi], Statik.Dil[tlKey.HepsiburadaAd1Aciklama], InfoStatus.Basarisiz).ShowDialog();
        }

        /// <summary>
        /// Shows a modal brand picker. The box and label are filled only when the chosen brand has
        /// an ID above 0, so cancelling leaves the current brand as it is.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            markalar = Statik.GetMarkalar();

            MarkaAraWindow markaAraWindow = new MarkaAraWindow(markalar);
            markaAraWindow.ShowDialog();

            if (markaAraWindow.SeciliMarka.ID > 0)
            {
                txtMarkaID.Text = markaAraWindow.SeciliMarka.ID.ToString();
                lblMarka.Visibility = Visibility.Visible;
                lblMarka.Content = markaAraWindow.SeciliMarka.Tanim.ToString();
                btnMarkaSil.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Writes "-999999" instead of clearing the box. Both transfer filters then receive MarkaID
        /// -999999, not the -1 that a blank box gives.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            txtMarkaID.Text = "-999999";
            lblMarka.Visibility = Visibility.Collapsed;
            btnMarkaSil.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Returns false only when the text is not a whole number, and then deger stays null. For
        /// example, "-3" gives -3, while "1.5" and "99999999999" both give false because
        /// int.TryParse fails on them.
        /// </summary>
        private bool StokAdediOku(TextBox kutu, out int? deger)
        {
            deger = null;
            if (string.IsNullOrWhiteSpace(kutu.Text)) return true;
            int sayi;
            if (!int.TryParse(kutu.Text.Trim(), out sayi)) return false;
            deger = sayi;
            return true;
        }

        #endregion

    }
}
