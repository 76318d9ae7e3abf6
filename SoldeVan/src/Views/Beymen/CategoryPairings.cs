/*
 * Lists category pairings of the Beymen integration type in a grid, lets the user delete or edit
 * them, and starts product transfers and stock/price transfers for the pairings chosen in the
 * grid. A private BackgroundWorker loads the list, optionally filtered by a search text, and runs
 * again after deletions, refreshes and transfers. Product transfers run on the shared BeymenWorker
 * and stock/price transfers on OmniProductStockPriceWorker, both from the shared BackgroundWorkers
 * instance. Both transfers read the same stock range, date, stock code and brand filter controls,
 * and both check the numeric boxes with SayiAlanlariGecerli first.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

#pragma warning disable 1591

namespace SoldeVan.Views.Beymen
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : System.Windows.Controls.UserControl, IComponentConnector, IStyleConnector
    {

        /// <summary>
        /// Worker owned by this screen that only loads the pairing list; its DoWork argument is the
        /// search text, or null for the full list.
        /// </summary>
        private BackgroundWorker TrendyolCategoryWorker = new BackgroundWorker();
        /// <summary>
        /// Shared instance whose workers keep running whether or not this screen exists, so their
        /// IsBusy state is checked before starting any of them.
        /// </summary>
        BackgroundWorkers TYWorkers = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Brand list passed to the brand picker; it is reloaded on every brand button click.
        /// </summary>
        private List<CalderelMarka> calderelMarka = new List<CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();

            // BeymenWorker comes from the shared BackgroundWorkers instance and can outlive this
            // screen, so the handler is attached while the screen is loaded and detached when it
            // is unloaded; a transfer started elsewhere still re-enables the buttons and reloads
            // the list here when it completes.
            Loaded += (s, a) =>
            {
                TYWorkers.BeymenWorker.RunWorkerCompleted -= TyV2Worker_RunWorkerCompleted;
                TYWorkers.BeymenWorker.RunWorkerCompleted += TyV2Worker_RunWorkerCompleted;
                btnTYV2UrunAktar.IsEnabled = !TYWorkers.BeymenWorker.IsBusy;
            };
            Unloaded += (s, a) => TYWorkers.BeymenWorker.RunWorkerCompleted -= TyV2Worker_RunWorkerCompleted;
            TrendyolCategoryWorker.DoWork += WorkerBindEslestirme_DoWork;
            TrendyolCategoryWorker.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The first load passes no argument, so DoWork searches with an empty text and the
            // grid fills with the unfiltered list.
            TrendyolCategoryWorker.RunWorkerAsync();

            // The button is also disabled here, and not only in Loaded, so the status message
            // appears once while a transfer started from another screen is still running.
            if (TYWorkers.BeymenWorker.IsBusy)
            {
                btnTYV2UrunAktar.IsEnabled = false;
                Statik.SetDurumLabel("Mevcut Bir Aktarım İşlemi Var Bitmesini Bekleyiniz.");
            }

            if (TYWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                btnTYStokFiyatAktar.Content = "İşlem Devam Ediyor.";
                btnTYStokFiyatAktar.IsEnabled = false;
            }

        }

        /// <summary>
        /// Static, so it would be shared by every instance of this screen; nothing in this class
        /// assigns it.
        /// </summary>
        static string sonarama = "";
        /// <summary>
        /// Latest search text typed while the list worker was busy, or null when no search is
        /// waiting.
        /// </summary>
        string bekleyenArama = null;

        /// <summary>
        /// Runs on the UI thread after each list load. It re-enables the refresh button, fills the
        /// grid, and then starts the waiting search, if any.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = true;

            // If the load threw, the grid keeps its previous rows.
            if (e.Error == null)
                lstKategoriEslestirme.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.SetDurumLabel("");
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                // Cleared before the restart so the completion of that search does not run the
                // same text again. Only the last text is kept: typing "a", "ab", "abc" during one
                // load searches only "abc" afterwards.
                bekleyenArama = null;
                TrendyolCategoryWorker.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Runs on the worker thread and only queries the database, so no controls are touched
        /// here.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            MainWindow.main.SetDurumLabel("Kategori Listesi Getiriliyor..");
            DBLocal.SqlExec("");
            EntegrasyonTipi et = EntegrasyonTipi.Beymen;
            int eslesmetipi = 0;
            // A null argument, from the refresh paths, becomes an empty search text.
            string tanim1 = e.Argument?.ToString() ?? "";
            int kategoriId = 0;
            string isim = "";
            int calderelKategoriID = 0;

            // Every filter except the type and the search text is passed as zero or empty.
            List<BLEslestirme> list = DBIslemleri.EslestirmeSec(et, eslesmetipi, tanim1, kategoriId, isim, calderelKategoriID);
            e.Result = list;
        }

        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // Uses the rows checked in the grid or, if none are checked, the highlighted rows.
            List<BLEslestirme> secilenler = SeciliKriterler(lstKategoriEslestirme);

            if (secilenler.Count == 0)
            {
                new PopupWindow("Kontrol", "En Az Bir Eşleme Seçmelisiniz.", InfoStatus.Alert).ShowDialog();
                return;
            }

            if (MessageBox.Show(String.Format("{0} adet eşleştirmeyi silmek eminmisiniz?", secilenler.Count), "Eşleştirme", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;

            btnSecilenleriSil.IsEnabled = false;

            // Each pairing is deleted one after the other on the UI thread before the list is
            // reloaded.
            foreach (BLEslestirme item in secilenler)
            {
                DBIslemleri.EslestirmeSil(item);
            }

            btnSecilenleriSil.IsEnabled = true;

            // If a load is already running, no new one is started, and that load may finish before
            // the deletions show.
            if (!TrendyolCategoryWorker.IsBusy)
            {
                TrendyolCategoryWorker.RunWorkerAsync();
            }
        }

        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox check = sender as CheckBox;
            if (check == null)
                return;
            foreach (BLEslestirme item in lstKategoriEslestirme.Items)
            {
                // Every bound item is updated, including rows whose containers are not generated,
                // and Refresh makes the row checkboxes read the new values.
                item.IsChecked = check.IsChecked.Value;
            }

            lstKategoriEslestirme.Items.Refresh();
        }

        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox check = sender as CheckBox;
            // Copies the row checkbox state into its item, so SeciliKriterler can still see the
            // choice through IsChecked.
            var binding = (BLEslestirme)((FrameworkElement)sender).DataContext;
            binding.IsChecked = check.IsChecked.Value;
        }

        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme slr = ((FrameworkElement)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow eslestirmeSecenekWindow = new EslestirmeSecenekWindow(slr.Tip, slr);
            eslestirmeSecenekWindow.Show();
        }

        /// <summary>
        /// Transfers only the pairing on the clicked row, with the same filters as the bulk button.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var oncekiIcerik = ((Button)sender).Content;
            ((Button)sender).IsEnabled = false;
            ((Button)sender).Content = "İşleniyor...";
            BLEslestirme slr = ((FrameworkElement)sender).DataContext as BLEslestirme;
            List<BLEslestirme> list = new List<BLEslestirme>() { slr };
            PazaryerineAktar(list);
            // If the worker is still idle, no transfer started, for example because a number box
            // was refused, so the button gets its previous text and state back.
            if (!TYWorkers.BeymenWorker.IsBusy)
            {
                ((Button)sender).IsEnabled = true;
                ((Button)sender).Content = oncekiIcerik;
            }
        }

        /// <summary>
        /// Builds the product filter from the shared filter controls and starts BeymenWorker with
        /// it. The filter is read only when the worker is idle; otherwise a popup says a transfer
        /// is already running.
        /// </summary>
        private void PazaryerineAktar(List<BLEslestirme> bl)
        {

            int? minx = null;
            int? maxx = null;


            EslestirmeUrunFiltreModel efm = new BL.EslestirmeUrunFiltreModel();
            efm.EslesenKategori = bl;

            if (!TYWorkers.BeymenWorker.IsBusy)
            {
                // Checked before any Convert.ToInt32 below.
                if (!SayiAlanlariGecerli())
                    return;
                if (!string.IsNullOrEmpty(txtStokBaslangic.Text))
                {
                    // Text that is not a whole number, such as "12a", is refused above by
                    // SayiAlanlariGecerli; an empty box leaves the bound null, meaning no limit.
                    minx = Convert.ToInt32(txtStokBaslangic.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txtStokBitis.Text))
                {
                    maxx = Convert.ToInt32(txtStokBitis.Text.Trim());
                }

                if (this.eklemeBaslangicTarih.SelectedDate.HasValue)
                {
                    efm.UrunFiltre.EklemeTarihBaslangic = new DateTime?(this.eklemeBaslangicTarih.SelectedDate.Value);
                }
                if (eklemeBitisTarih.SelectedDate.HasValue)
                {
                    efm.UrunFiltre.EklemeTarihBitis = new DateTime?(this.eklemeBitisTarih.SelectedDate.Value);
                }
                if (guncellemeBaslangicTarih.SelectedDate.HasValue)
                {
                    efm.UrunFiltre.GuncellemeTarihBaslangic = new DateTime?(this.guncellemeBaslangicTarih.SelectedDate.Value);
                }
                if (guncellemBitisTarih.SelectedDate.HasValue)
                {
                    efm.UrunFiltre.GuncellemeTarihBitis = new DateTime?(this.guncellemBitisTarih.SelectedDate.Value);
                }
                if (yayinBaslangicTarih.SelectedDate.HasValue)
                {
                    efm.UrunFiltre.YayinTarihBaslangic = new DateTime?(this.yayinBaslangicTarih.SelectedDate.Value);
                }
                if (yayinBitisTarih.SelectedDate.HasValue)
                {
                    efm.UrunFiltre.YayinTarihBitis = new DateTime?(this.yayinBitisTarih.SelectedDate.Value);
                }

                efm.UrunFiltre.ToplamStokAdediBaslangic = minx;
                efm.UrunFiltre.ToplamStokAdediBitis = maxx;

                if (!string.IsNullOrEmpty(txtStokKoduList.Text.Trim()))
                {
                    // Splits on commas, trims, and drops empty parts: "A1, ,B2," gives ["A1",
                    // "B2"].
                    efm.UrunFiltre.StokKoduList = txtStokKoduList.Text.Split(',').Where(c => !string.IsNullOrEmpty(c.Trim())).Select(d => d.Trim()).ToList();
                }
                // An empty brand box sends -1, while the clear-brand button writes "0", which
                // sends 0.
                efm.UrunFiltre.MarkaID = !string.IsNullOrEmpty(txtMarkaId.Text.Trim()) ? Convert.ToInt32(txtMarkaId.Text.Trim()) : -1;

                // Re-enabled in TyV2Worker_RunWorkerCompleted when the transfer ends.
                btnTYV2UrunAktar.IsEnabled = false;
                TYWorkers.BeymenWorker.RunWorkerAsync(efm);
            }
            else
            {
                PopupWindow win = new PopupWindow("Kontrol", "Zaten bir aktarım işlemi yapılıyor.Bekleyiniz.", InfoStatus.Alert);
                win.ShowDialog();
            }
        }

        /// <summary>
        /// Checks that the stock range boxes and the brand box hold whole numbers or are empty, and
        /// shows a popup when any does not; the parsed value is thrown away.
        /// </summary>
        private bool SayiAlanlariGecerli()
        {
            int deger;
            // The stock boxes are tested for emptiness before trimming, so a box holding only
            // spaces goes to TryParse as "" and is refused; the brand box is trimmed first, so
            // spaces alone count as empty.
            bool gecerli = (string.IsNullOrEmpty(txtStokBaslangic.Text) || int.TryParse(txtStokBaslangic.Text.Trim(), out deger))
                && (string.IsNullOrEmpty(txtStokBitis.Text) || int.TryParse(txtStokBitis.Text.Trim(), out deger))
                && (string.IsNullOrEmpty(txtMarkaId.Text.Trim()) || int.TryParse(txtMarkaId.Text.Trim(), out deger));
            if (!gecerli)
                new PopupWindow("Kontrol", "Stok ve marka alanlarına tam sayı giriniz.", InfoStatus.Alert).ShowDialog();
            return gecerli;
        }

        /// <summary>
        /// Attached only while the screen is loaded, and called when any BeymenWorker run
        /// completes; it reloads the unfiltered list so any search filter is dropped.
        /// </summary>
        private void TyV2Worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnTYV2UrunAktar.IsEnabled = true;
            btnKategoriListesiYenile.IsEnabled = true;
            if (!TrendyolCategoryWorker.IsBusy)
            {
                TrendyolCategoryWorker.RunWorkerAsync();
            }
        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme slr = ((FrameworkElement)sender).DataContext as BLEslestirme;
            Views.Shared.KategoriEslestirWindow win = new Views.Shared.KategoriEslestirWindow(slr.Tip, slr);
            MainWindow.main.LoadContent(win);
        }

        /// <summary>
        /// Bulk product transfer for the chosen pairings.
        /// </summary>
        private void btnTYV2UrunAktar_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtStokKoduList.Text))
            {
                // For user names with this suffix, a stock code filter is required before a
                // transfer.
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("ornekmagaza.example"))
                {
                    PopupWindow win = new PopupWindow("Kontrol", "Stok Kodu Filtresini Boş Bırakamazsınız.", InfoStatus.Alert);
                    win.ShowDialog();
                    return;
                }
            }

            List<BLEslestirme> selected = SeciliKriterler(lstKategoriEslestirme);

            if (selected.Count == 0)
            {
                PopupWindow win = new PopupWindow("Kontrol", "En Az Bir Eşleme Seçmelisiniz.", InfoStatus.Alert);
                win.ShowDialog();
                return;
            }

            PazaryerineAktar(selected);

        }

        private void btntyV2EslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // A null pairing opens the editor for a new pairing instead of an existing one.
            Views.Shared.KategoriEslestirWindow win = new Views.Shared.KategoriEslestirWindow(EntegrasyonTipi.Beymen, null);
            MainWindow.main.LoadContent(win);
        }

        /// <summary>
        /// Builds the list of chosen pairings. A row counts when its generated checkbox named "chb"
        /// is checked, or else when its item's IsChecked is set. If nothing counts, the highlighted
        /// rows are used: with three rows, none checked and two highlighted, those two are
        /// returned.
        /// </summary>
        private List<BLEslestirme> SeciliKriterler(DataGrid dt)
        {
            List<BLEslestirme> seciliKriterler = new List<BLEslestirme>();
            for (int i = 0; i < dt.Items.Count; i++)
            {
                CheckBox myCheckBox = Statik.FindChild<CheckBox>((DataGridRow)dt.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (myCheckBox != null && myCheckBox.IsChecked.Value)
                {
                    BLEslestirme row = dt.Items[i] as BLEslestirme;
                    seciliKriterler.Add(row);
                    // Skips the IsChecked test so the row is not added twice.
                    continue;
                }
                BLEslestirme row1 = dt.Items[i] as BLEslestirme;
                if (row1.IsChecked)
                    seciliKriterler.Add(row1);
            }

            if (seciliKriterler.Count == 0)
                seciliKriterler = dt.SelectedItems.Cast<BLEslestirme>().ToList();

            return seciliKriterler;
        }

        /// <summary>
        /// Starts a stock/price transfer filtered by the CalderelKategoriID values of the chosen
        /// pairings and by the same filter boxes, except the publication dates, which this filter
        /// does not include.
        /// </summary>
        private void btnTYStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> selected = SeciliKriterler(lstKategoriEslestirme);

            List<int> selectedCalderelIds = selected.Select(c => c.CalderelKategoriID).ToList();

            BackgroundWorkers TYWorkers = BackgroundWorkers.GetInstense();

            // A true result from this check cancels the click.
            if (Helper.StokFiyatCheck(txtStokKoduList.Text, TYWorkers.BeymenAutoProductWorker, selectedCalderelIds))
                return;

            if (!TYWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                if (!SayiAlanlariGecerli())
                    return;
                workerOmniProductStockPriceModel workerModel = new workerOmniProductStockPriceModel();
                // The button and its old text go to the worker model, so the work run on
                // OmniProductStockPriceWorker can restore it afterwards.
                workerModel.IsButton = btnTYStokFiyatAktar;
                workerModel.IsButtonBeforeText = btnTYStokFiyatAktar.Content.ToString();
                btnTYStokFiyatAktar.Content = "İşlem Devam Ediyor.";

                int? minx = null;
                int? maxx = null;

                if (!string.IsNullOrEmpty(txtStokBaslangic.Text))
                {
                    minx = Convert.ToInt32(txtStokBaslangic.Text.Trim());
                }

                if (!string.IsNullOrEmpty(txtStokBitis.Text))
                {
                    maxx = Convert.ToInt32(txtStokBitis.Text.Trim());
                }

                EslestirmeFiltreModel efm = new BL.EslestirmeFiltreModel();

                if (this.eklemeBaslangicTarih.SelectedDate.HasValue)
                {
                    efm.EklemeTarihBaslangic = new DateTime?(this.eklemeBaslangicTarih.SelectedDate.Value);
                }
                if (eklemeBitisTarih.SelectedDate.HasValue)
                {
                    efm.EklemeTarihBitis = new DateTime?(this.eklemeBitisTarih.SelectedDate.Value);
                }
                if (guncellemeBaslangicTarih.SelectedDate.HasValue)
                {
                    efm.GuncellemeTarihBaslangic = new DateTime?(this.guncellemeBaslangicTarih.SelectedDate.Value);
                }
                if (guncellemBitisTarih.SelectedDate.HasValue)
                {
                    efm.GuncellemeTarihBitis = new DateTime?(this.guncellemBitisTarih.SelectedDate.Value);
                }
                efm.UrunkartKategoriId = selectedCalderelIds;
                efm.ToplamStokAdediBaslangic = minx;
                efm.ToplamStokAdediBitis = maxx;
                if (!string.IsNullOrEmpty(txtStokKoduList.Text.Trim()))
                {
                    efm.StokKoduList = txtStokKoduList.Text.Split(',').Where(c => !string.IsNullOrEmpty(c.Trim())).Select(d => d.Trim()).ToList();
                }

                efm.MarkaID = !string.IsNullOrEmpty(txtMarkaId.Text.Trim()) ? Convert.ToInt32(txtMarkaId.Text.Trim()) : -1;

                this.btnTYStokFiyatAktar.IsEnabled = false;
                workerModel.UrunFiltre = efm;
                workerModel.Platform = EntegrasyonTipi.Beymen;
                TYWorkers.OmniProductStockPriceWorker.RunWorkerAsync(workerModel);
            }
        }

        /// <summary>
        /// The refresh button stays disabled until a load completes; if one is already running, its
        /// completion re-enables it.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = false;
            if (!TrendyolCategoryWorker.IsBusy)
            {
                TrendyolCategoryWorker.RunWorkerAsync();
            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Bilgi", "Group Code Alanı Calderel Entegratör Tedarikçi Ekranı Group Code Alanı Esas Alınır. XML Alanı Değildir.", InfoStatus.Alert).ShowDialog();
        }


        /// <summary>
        /// Every key release on the search box starts a load with the whole box text, or stores it
        /// as the pending search while a load runs.
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            var words = (TextBox)sender;
            // Text typed during a running search is searched when that search completes;
            // sonarama is never assigned here, so the text comparison never filters anything.
            if (sonarama == "" || sonarama != words.Text)
            {
                if (!TrendyolCategoryWorker.IsBusy)
                {
                    TrendyolCategoryWorker.RunWorkerAsync(words.Text);
                }
                else
                {
                    bekleyenArama = words.Text;
                }
            }
        }

        /// <summary>
        /// Fills the brand box only when the picker reports a brand ID above zero; otherwise the
        /// earlier choice stays.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            calderelMarka = Statik.GetMarkalar();

            MarkaAraWindow markaSecWindow = new MarkaAraWindow(calderelMarka);
            markaSecWindow.ShowDialog();
            if (markaSecWindow.SeciliMarka.ID > 0)
            {
                txtMarkaId.Text = markaSecWindow.SeciliMarka.ID.ToString();
                lblSeciliMarkaTanim.Visibility = Visibility.Visible;
                lblSeciliMarkaTanim.Content = markaSecWindow.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // Writes "0" rather than clearing the box, so the next transfer filters with MarkaID 0
            // rather than -1.
            txtMarkaId.Text = "0";
            lblSeciliMarkaTanim.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
#pragma warning restore 1591
