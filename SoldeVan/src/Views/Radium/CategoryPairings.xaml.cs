/*
 * Shows the Radium marketplace's category matches in a grid and starts product and stock-price
 * transfers for the rows the user picks. The matches are loaded on a private background worker.
 * That worker starts once from the constructor, then again after a delete, a refresh, a search or
 * a finished product transfer. Product and stock-price transfers run on shared workers from
 * BackgroundWorkers.GetInstense. Each gets a filter model built from the same stock, date,
 * stock-code and brand controls, and the hidden brand-ID text box holds the brand picked in
 * btnMarkaSec_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Radium
{
    /// <summary>
    /// CategoryPairings.xaml etkileşim mantığı
    /// </summary>
    public partial class CategoryPairings : UserControl
    {

        /// <summary>
        /// Loads the match list off the UI thread; every load, searched or not, goes through this
        /// one worker, so callers check IsBusy before starting it.
        /// </summary>
        BackgroundWorker workerBindEslestirme = new BackgroundWorker();
        BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Filled anew from Statik.GetMarkalar each time the brand picker opens.
        /// </summary>
        List<MarketPlace.Model.CalderelMarka> MarkaListesi = new List<MarketPlace.Model.CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();
            // This handler is attached to a worker that every screen shares through GetInstense,
            // so it is attached while the screen is loaded and detached when it is unloaded.
            Loaded += (s, a) =>
            {
                // Removing before adding keeps the handler attached once even when Loaded fires
                // more than once, as it can when the control is shown again.
                backgroundWorkers.RAWorker.RunWorkerCompleted -= omniWorker_RunWorkerCompleted;
                backgroundWorkers.RAWorker.RunWorkerCompleted += omniWorker_RunWorkerCompleted;
                // A transfer started from another screen may still be running, so the button
                // follows the shared worker's state each time the screen appears.
                btnOmniUrunAktar.IsEnabled = !backgroundWorkers.RAWorker.IsBusy;
            };
            Unloaded += (s, a) => backgroundWorkers.RAWorker.RunWorkerCompleted -= omniWorker_RunWorkerCompleted;
            workerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            workerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The first load runs with no argument, so DoWork searches with an empty text.
            workerBindEslestirme.RunWorkerAsync();

			if (backgroundWorkers.RAWorker.IsBusy)
			{
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.PopupBilgi("Radium pazaryerine ürün aktarımı devam ediyor...");
			}
        }

        private static string sonarama = "";
        /// <summary>
        /// Holds only the latest text typed while a load is busy; null means no search is waiting.
        /// Typing "ab" then "abc" during one load leaves "abc" as the single follow-up search.
        /// </summary>
        private string bekleyenArama = null;


        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the refresh button that KategoriListesiYenileClick disabled, whether or
            // not the load succeeded.
            btnKategoriListesiYenile.IsEnabled = true;
            // Replacing ItemsSource creates new rows, so ticks the user had made do not carry over
            // after a reload. e.Result is read only when the load did not fail; a failed load
            // leaves the grid as it was.
            if (e.Error == null)
                grdEslestirilen.ItemsSource = (List<BLEslestirme>) e.Result ;
            // Clears the loading message that DoWork set.
            MainWindow.main.PopupBilgi("");
            if (bekleyenArama != null)
            {
                // The pending text is copied and cleared before the restart, so text typed during
                // the follow-up load becomes the next pending search instead of being lost.
                string arama = bekleyenArama;
                bekleyenArama = null;
                workerBindEslestirme.RunWorkerAsync(arama);
            }
        }

        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {    
            MainWindow.main.PopupBilgi("Eşleştirilenler yükleniyor...");


            var type = MarketPlace.Model.EntegrasyonTipi.Radium;


            // Fixed at 0, so every load asks DBIslemleri.EslestirmeSec for records from the start.
            int skip = 0;
            // Searches pass their text as the argument; plain reloads pass none, which becomes an
            // empty filter.
            string tanim = e.Argument != null ? e.Argument.ToString() : "";
         

            var result = DBIslemleri.EslestirmeSec(type, skip, tanim);
            e.Result = result;

        }


        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // Same selection rule as the transfer buttons: ticked rows first, highlighted rows
            // when nothing is ticked.
            var secilenler = SeciliOlanlar(grdEslestirilen);
            if (secilenler.Count == 0)
            {
                new PopupWindow("Hata", "Herhangi bir eşleştirme seçilmedi!", MarketPlace.Model.InfoStatus.Uyari).ShowDialog();
                return;
            }

            MessageBoxResult dr = System.Windows.MessageBox.Show(
                string.Format("Seçili olan {0} adet eşleştirmeyi silmek istiyor musunuz?", secilenler.Count),
                "Onay",
                MessageBoxButton.YesNo,
                MessageBoxImage.Question);

            if (dr != MessageBoxResult.Yes)
                return;


            btnSecilenleriSil.IsEnabled = false;

            // Deletes run one by one on the UI thread, so the window waits until every call
            // returns; the button stays disabled meanwhile.
            foreach (var item in secilenler)
            {
                DBIslemleri.EslestirmeSil(item);
            }

            btnSecilenleriSil.IsEnabled = true;
            // When a load is already running, no extra reload is queued after the delete.
            if (!workerBindEslestirme.IsBusy)
                workerBindEslestirme.RunWorkerAsync();
        }

        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;
            if (chb is null)
                return;

            // Only the grid's current Items are changed, so the header box ticks or clears every
            // row the grid shows.
            foreach (var item in grdEslestirilen.Items)
            {
                ((BLEslestirme)item).IsChecked = chb.IsChecked.Value;
            }
            // Refresh rebuilds the rows so the row check boxes show the new IsChecked values.
            grdEslestirilen.Items.Refresh();
        }

        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;
            var dg1 = ((FrameworkElement)sender).DataContext as BLEslestirme;
            // Copying the tick onto the bound item lets SeciliOlanlar find it even when the row's
            // container is not available.
            dg1.IsChecked = chb.IsChecked.Value;
        }

       
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme satir = ((FrameworkElement)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow w = new EslestirmeSecenekWindow(satir.Tip, satir);
      
            // Opened without waiting, so the grid is not reloaded when the window closes.
            w.Show();
        }



        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {

            // The earlier caption is kept so the button can be put back when the shared worker is
            // idle after the call.
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "İstek Gönderildi!";

            BLEslestirme satir = ((FrameworkElement)sender).DataContext as BLEslestirme;
            List<BLEslestirme> secilenler = new List<BLEslestirme>();
            secilenler.Add(satir);
            PazaryerineAktar(secilenler);
            // The button is restored only when RAWorker is idle after the call, such as after a
            // stock-number warning; while the worker is busy, whether just started here or already
            // running, the button stays disabled with its sent caption.
            if (!backgroundWorkers.RAWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }



        void PazaryerineAktar(List<BLEslestirme> secilenler)
        {
            var type = secilenler.FirstOrDefault().Tip;
            int? urunStokMin = null;
            int? urunStokMax = null;
            var filtreAyrarlari = new EslestirmeUrunFiltreModel();
            // The chosen match rows are the scope of the transfer; the remaining filters narrow
            // the products within them.
            filtreAyrarlari.EslesenKategori = secilenler;
            // Only one product transfer may run at a time across all screens, since RAWorker is
            // shared.
            if (!backgroundWorkers.RAWorker.IsBusy)
            {
           
                // IsNullOrEmpty checks the raw text, so input that is only spaces passes this
                // check and then fails to parse as the trimmed empty string. That, or text that
                // is not a number, stops the transfer with a warning.
                if (!string.IsNullOrEmpty(txtUrunStokMin.Text))
                {
                    if (!int.TryParse(txtUrunStokMin.Text.Trim(), out int urunStokMinDegeri)) { new PopupWindow("Hata", "Stok adedi sayısal olmalıdır.", MarketPlace.Model.InfoStatus.Uyari).ShowDialog(); return; }
                    urunStokMin = urunStokMinDegeri;
                }
                if (!string.IsNullOrEmpty(txtUrunStokMax.Text))
                {
                    if (!int.TryParse(txtUrunStokMax.Text.Trim(), out int urunStokMaxDegeri)) { new PopupWindow("Hata", "Stok adedi sayısal olmalıdır.", MarketPlace.Model.InfoStatus.Uyari).ShowDialog(); return; }
                    urunStokMax = urunStokMaxDegeri;
                }
                // Each date bound is set only when picked, so an empty picker leaves that side of
                // the range open.
                if (dpEklemeTarihBas.SelectedDate.HasValue)
                    filtreAyrarlari.UrunFiltre.EklemeTarihBaslangic = dpEklemeTarihBas.SelectedDate.Value;
                if (dpEklemeTarihBit.SelectedDate.HasValue)
                    filtreAyrarlari.UrunFiltre.EklemeTarihBitis = dpEklemeTarihBit.SelectedDate.Value;
                if (dpGuncellemeTarhBas.SelectedDate.HasValue)
                    filtreAyrarlari.UrunFiltre.GuncellemeTarihBaslangic = dpGuncellemeTarhBas.SelectedDate.Value;
                if (dpGuncellemeTarhBit.SelectedDate.HasValue)
                    filtreAyrarlari.UrunFiltre.GuncellemeTarihBitis = dpGuncellemeTarhBit.SelectedDate.Value;
                if (dpYayinTarihBaslangic.SelectedDate.HasValue)
                    filtreAyrarlari.UrunFiltre.YayinTarihBaslangic = dpYayinTarihBaslangic.SelectedDate.Value;
                if (dpYayinTarihBitis.SelectedDate.HasValue)
                    filtreAyrarlari.UrunFiltre.YayinTarihBitis = dpYayinTarihBitis.SelectedDate.Value;
                // Null bounds mean no limit on total stock.
                filtreAyrarlari.UrunFiltre.ToplamStokAdediBaslangic = urunStokMin;
                filtreAyrarlari.UrunFiltre.ToplamStokAdediBitis = urunStokMax;

                // Comma-separated codes are trimmed and blanks dropped: "A1, ,B2 " becomes A1 and
                // B2.
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    filtreAyrarlari.UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',').Where(a => !string.IsNullOrEmpty(a.Trim())).Select(a => a.Trim()).ToList();

                //Filtre markaID
                filtreAyrarlari.UrunFiltre.MarkaID =
                    !string.IsNullOrEmpty(txtHiddenMarkaID.Text.Trim())
                   ? Convert.ToInt32(txtHiddenMarkaID.Text.Trim())
                   : -1;

                // Stays disabled until omniWorker_RunWorkerCompleted runs, and that handler is
                // attached only while the screen is loaded.
                btnOmniUrunAktar.IsEnabled = false; 

                backgroundWorkers.RAWorker.RunWorkerAsync(filtreAyrarlari);
            }
            else
            {

                new PopupWindow("Pazaryerine aktarma yapılıyor!", "Uyarı", MarketPlace.Model.InfoStatus.Uyari).ShowDialog();
            }
        }

        private void omniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs for any finished product transfer of the shared worker, including one started
            // from another screen while this one is shown, and reloads the grid.
            btnOmniUrunAktar.IsEnabled = true;
            if (!workerBindEslestirme.IsBusy)
                workerBindEslestirme.RunWorkerAsync();
        }


        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme satir = ((FrameworkElement)sender).DataContext as BLEslestirme;
            KategoriEslestirWindow w = new KategoriEslestirWindow(satir.Tip, satir);
            // Replaces the main window content rather than opening a window, so the edit screen
            // takes this screen's place.
            MainWindow.main.LoadContent(w);
        }



        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // For users whose name ends with the checked domain, a bulk transfer needs at least
            // one stock code; the check is on the raw text, so spaces alone pass it.
            if (string.IsNullOrEmpty(txtStokKodu.Text) && SoldeVan.BL.CurrentSession.UserName.EndsWith("@example.com"))
            {
                new PopupWindow("Hata", "Stok kodu girilmeden toplu aktarım yapılamaz!", MarketPlace.Model.InfoStatus.Uyari).ShowDialog();
                return;
            }

            var secilenler = SeciliOlanlar(grdEslestirilen);
            if (secilenler.Count == 0)
            {
                new PopupWindow("Hata", "Herhangi bir eşleştirme seçilmedi!", MarketPlace.Model.InfoStatus.Uyari).ShowDialog();
                return;
            }


            PazaryerineAktar(secilenler);
        }

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // A null row opens the matching screen for a new Radium match.
            var ww = new KategoriEslestirWindow(MarketPlace.Model.EntegrasyonTipi.Radium, null);
            MainWindow.main.LoadContent(ww);
        }

        /// <summary>
        /// A row counts when its check box is ticked. When its row container is not found, it
        /// counts if its item's IsChecked is set. If nothing is ticked, the highlighted rows are
        /// used: with three rows, none ticked and two highlighted, those two are returned.
        /// </summary>
        List<BLEslestirme> SeciliOlanlar(DataGrid dataGrid)
        {
            List<BLEslestirme> result = new List<BLEslestirme>();

            for (int i = 0; i < dataGrid.Items.Count; i++)
            {
                // ContainerFromIndex gives no row for items whose row is not created, and
                // FindChild then gets null, which leads to the else branch.
                var chb = Statik.FindChild<CheckBox>(dataGrid.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "chb");
                if (chb != null && chb.IsChecked == true)
                {
                    var urun = dataGrid.Items[i] as BLEslestirme;
                    
                    result.Add(urun);

                }
                else
                {
                    var item = dataGrid.Items[i] as BLEslestirme;
                    if (item.IsChecked)
                    {
                        result.Add(item);
                    }
                }
            }
            if (result.Count == 0)
                result = dataGrid.SelectedItems.Cast<BLEslestirme>().ToList();

            return result;
        }

        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            // Only the category IDs of the chosen rows are passed on, not the rows themselves.
            var secilenler = SeciliOlanlar(grdEslestirilen).Select(a => a.CalderelKategoriID).ToList();
            var backgroundWorker = BL.BackgroundWorkers.GetInstense();

            // A true result from Helper.StokFiyatCheck stops the request; it is also given the
            // product worker, so that worker's state can take part in the check.
            if (Helper.StokFiyatCheck(
               txtStokKodu.Text,
               backgroundWorker.RAWorker,
               secilenler
                ))
                return;
            

            // If a stock-price transfer is already running, the click does nothing and shows no
            // message.
            if (! backgroundWorker.OmniProductStockPriceWorker.IsBusy)
            {
                var a = new workerOmniProductStockPriceModel();
                // The button and its earlier caption travel with the request model to the worker.
                a.IsButton = btnOmniStokFiyatAktar;
                a.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = "İstek Gönderildi";
                int? urunStokMin = null;
                int? urunStokMax = null;
                if (!string.IsNullOrEmpty(txtUrunStokMin.Text))
                {
                    // On a bad number the caption is put back before returning; the button is
                    // still enabled because disabling comes only after every input passes.
                    if (!int.TryParse(txtUrunStokMin.Text.Trim(), out int urunStokMinDegeri)) { btnOmniStokFiyatAktar.Content = a.IsButtonBeforeText; new PopupWindow("Hata", "Stok adedi sayısal olmalıdır.", MarketPlace.Model.InfoStatus.Uyari).ShowDialog(); return; }
                    urunStokMin = urunStokMinDegeri;
                }
                if (!string.IsNullOrEmpty(txtUrunStokMax.Text))
                {
                    if (!int.TryParse(txtUrunStokMax.Text.Trim(), out int urunStokMaxDegeri)) { btnOmniStokFiyatAktar.Content = a.IsButtonBeforeText; new PopupWindow("Hata", "Stok adedi sayısal olmalıdır.", MarketPlace.Model.InfoStatus.Uyari).ShowDialog(); return; }
                    urunStokMax = urunStokMaxDegeri;
                }

                // Unlike the product transfer, this filter takes the add and update date ranges
                // but not the publish dates.
                EslestirmeFiltreModel filtre = new EslestirmeFiltreModel();
                if (dpEklemeTarihBas.SelectedDate.HasValue)
                    filtre.EklemeTarihBaslangic = dpEklemeTarihBas.SelectedDate.Value;
                if (dpEklemeTarihBit.SelectedDate.HasValue)
                    filtre.EklemeTarihBitis = dpEklemeTarihBit.SelectedDate.Value;
                if (dpGuncellemeTarhBas.SelectedDate.HasValue)
                    filtre.GuncellemeTarihBaslangic = dpGuncellemeTarhBas.SelectedDate.Value;
                if (dpGuncellemeTarhBit.SelectedDate.HasValue)
                    filtre.GuncellemeTarihBitis = dpGuncellemeTarhBit.SelectedDate.Value;

                filtre.UrunkartKategoriId = secilenler;
                filtre.ToplamStokAdediBaslangic = urunStokMin;
                filtre.ToplamStokAdediBitis = urunStokMax;
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    filtre.StokKoduList = txtStokKodu.Text.Split(',').Where(s => !string.IsNullOrEmpty(s.Trim())).Select(s => s.Trim()).ToList(); ;


                //Filtre markaID
                filtre.MarkaID =
                    !string.IsNullOrEmpty(txtHiddenMarkaID.Text.Trim())
                   ? Convert.ToInt32(txtHiddenMarkaID.Text.Trim())
                   : -1;

                btnOmniStokFiyatAktar.IsEnabled = false;

                a.UrunFiltre = filtre;
                a.Platform = MarketPlace.Model.EntegrasyonTipi.Radium;

                backgroundWorker.OmniProductStockPriceWorker.RunWorkerAsync(a);
            }
          
        }




        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = false;
            // If a load is running, the click only disables the button; that load's completion
            // re-enables it.
            if (!workerBindEslestirme.IsBusy)
                workerBindEslestirme.RunWorkerAsync();
        }

        private void TanimAra_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            TextBox text = (TextBox)sender;

            // Each key release starts a search with the current text. Text typed while a load is
            // still running is kept and searched when that load completes.
            if (sonarama == "" || sonarama != text.Text)
            {
                if (!workerBindEslestirme.IsBusy)
                    workerBindEslestirme.RunWorkerAsync(text.Text);
                else
                    bekleyenArama = text.Text;
            }

        }


        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Yardım", "Eşleştirilen kategorileri seçip ürünlerini veya stok ve fiyatlarını pazaryerine aktarabilirsiniz.", MarketPlace.Model.InfoStatus.Uyari).ShowDialog();
        }

        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            MarkaListesi = Statik.GetMarkalar();
            MarkaAraWindow wcam = new MarkaAraWindow(MarkaListesi);
            wcam.ShowDialog();

            // Only a positive brand ID replaces the current choice; otherwise the earlier brand
            // stays.
            if (wcam.SeciliMarka.ID > 0)
            {
                txtHiddenMarkaID.Text = wcam.SeciliMarka.ID.ToString();
                lblSecilenMarka.Visibility = Visibility.Visible;
                lblSecilenMarka.Content = wcam.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // An empty hidden ID makes both transfers send -1, meaning no brand filter; the label
            // is hidden but keeps its text until the next pick.
            txtHiddenMarkaID.Text = "";
            lblSecilenMarka.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
