/*
 * A WPF user control that lists category pairings in a data grid and acts on the rows the user
 * picks: it deletes them, opens editors for a single row, hands rows to a bulk export step, and
 * starts a stock and price export. Grid reloads go through WorkerBindEslestirme, whose completion
 * handler binds the result list to dtgEslestirme on the UI thread. Every action that works on
 * several rows gets them from GetEslestirmeler. The stock and price export runs on a shared worker
 * taken from the BackgroundWorkers singleton. That worker gets a filter built from the date
 * pickers, the stock bounds, the stock code list and the brand box.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SoldeVan.Views.Dalrolor
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Reloads the grid. Every refresh path (delete, search, refresh button, export completion)
        /// starts it only when it is not busy, so a request made during a running reload is dropped
        /// rather than queued.
        /// </summary>
        BackgroundWorker WorkerBindEslestirme = new BackgroundWorker();
        BackgroundWorkers BackgroundWorkers = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Reloaded from Statik.GetMarkalar each time the brand picker is opened.
        /// </summary>
        List<CalderelMarka> markalar = new List<CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();
            // Wired once in the constructor. DoWork runs off the UI thread, and RunWorkerCompleted
            // comes back on the UI thread when the worker was started from it.
            WorkerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            WorkerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
        }
        /// <summary>
        /// Static, so the value is shared by every instance of this control. TanimAra_KeyUp
        /// compares the typed text against it.
        /// </summary>
        private static string sonarama = "";
        /// <summary>
        /// Runs on the UI thread, so it can touch controls. It re-enables the refresh button that
        /// KategoriListesiYenileClick disabled, and it clears the main window's menu label.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = true;
            dtgEslestirme.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.LabelMenuYazdir("");
        }

        /// <summary>
        /// Receives the search text as e.Argument from TanimAra_KeyUp and null from the other
        /// callers. Whatever is assigned to e.Result becomes the grid's ItemsSource.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> silinecekler = GetEslestirmeler(dtgEslestirme);

            if (silinecekler.Count == 0)
            {
                new PopupWindow("Bilgi", "Silinecek eşleştirme bulunamadı", InfoStatus.Warning).ShowDialog();
                return;
            }

            if (MessageBox.Show(string.Format("Seçilen {0} eşleşme silinecektir. Devam etmek istiyor musunuz?", silinecekler.Count), "Sorusunuz var", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;

            // Deletions run one by one on the UI thread. The button stays disabled only while the
            // loop runs.
            btnSecilenleriSil.IsEnabled = false;

            foreach (var ccat in silinecekler)
            {
                DBIslemleri.EslestirmeSil(ccat);
            }

            btnSecilenleriSil.IsEnabled = true;

            // Reloads the grid so that the deleted pairings disappear from it.
            if (!WorkerBindEslestirme.IsBusy)
                WorkerBindEslestirme.RunWorkerAsync();
        }

        /// <summary>
        /// Header checkbox handler. It writes the flag on every bound item, and Items.Refresh
        /// re-renders the rows so their checkboxes show the new value.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb == null)
                return;

            foreach (BLEslestirme it in dtgEslestirme.Items)
            {
                it.IsChecked = cb.IsChecked.Value;
            }
            dtgEslestirme.Items.Refresh();
        }

        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var ccb = sender as CheckBox;

            // Copies the row checkbox state into the bound item, so GetEslestirmeler can still see
            // it after the row's container has been recycled.
            BLEslestirme msc = (BLEslestirme)((FrameworkElement)sender).DataContext;
            msc.IsChecked = ccb.IsChecked.Value;
        }

        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme msc = (BLEslestirme)((FrameworkElement)sender).DataContext;
            // Opened non-modally, so the grid stays usable while it is open.
            EslestirmeSecenekWindow Esws = new EslestirmeSecenekWindow(msc.Tip, msc);
            Esws.Show();
        }

        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Bekleniyor...";
            BLEslestirme msc = (BLEslestirme)((FrameworkElement)sender).DataContext;
            List<BLEslestirme> liste = new List<BLEslestirme>();
            // Wraps the single row in a one-item list so that single and bulk exports share
            // PazaryeriUrunToplu.
            liste.Add(msc);

            PazaryeriUrunToplu(liste);
        }

        private void PazaryeriUrunToplu(List<BLEslestirme> gonderilecekler)
        {
            // FirstOrDefault on an empty list would give null and throw here. Both callers pass at
            // least one item: btnOmniUrunAktar_Click checks the count first, and
            // PazaryerineAktarClick adds one.
            var tip = gonderilecekler.FirstOrDefault().Tip;
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori = gonderilecekler;
        }

        private void omniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;
            // After the export finishes, the grid is reloaded so it reflects the new state.
            if (!WorkerBindEslestirme.IsBusy)
                WorkerBindEslestirme.RunWorkerAsync();
        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme eslestirme = (BLEslestirme)((FrameworkElement)sender).DataContext;
            KategoriEslestirWindow win = new KategoriEslestirWindow(eslestirme.Tip, eslestirme);
            // The editor replaces the main window's content area instead of opening in a separate
            // window.
            MainWindow.main.LoadContent(win);
        }

        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // For the "dalrolorun" account, an export with no stock codes is refused after the
            // warning. Other accounts continue with the whole selection.
            if (string.IsNullOrEmpty(txtStokKodu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("dalrolorun"))
                {
                    var popup = new PopupWindow("Bilgi", "Hiçbir filtre girilmediğinden ötürü ürünler bastan çekilecektir. Yoğunluktan ötürü lütfen site aktarımı dışındaki programlara dikkat ediniz.", InfoStatus.Warning).ShowDialog();
                    return;
                }
            }
            List<BLEslestirme> AktarilacakUrunler = GetEslestirmeler(dtgEslestirme);

            if (AktarilacakUrunler.Count == 0)
            {
                new PopupWindow("Bilgi", "Aktarılacak herhangi bir kategori eşleşmesi seçilmemiş", InfoStatus.Warning).ShowDialog();
                return;
            }

            PazaryeriUrunToplu(AktarilacakUrunler);
        }

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Collects rows in two ways. For generated rows it reads the checkbox named "chb". For
        /// rows with no container (ContainerFromIndex returns null under virtualization) or an
        /// unchecked box, it reads the item's IsChecked flag. Example: if row 0 has its box ticked
        /// and off-screen row 5 has IsChecked true, both are returned. If nothing is checked, the
        /// highlighted grid selection is used instead, and that can also be empty.
        /// </summary>
        private List<BLEslestirme> GetEslestirmeler(DataGrid grd)
        {
            List<BLEslestirme> AktarilacakUrunler = new List<BLEslestirme>();
            for (int i = 0; i < grd.Items.Count; i++)
            {
                var optdatagridrow = BL.Statik.FindChild<CheckBox>(grd.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "chb");
                if (optdatagridrow != null && optdatagridrow.IsChecked.Value)
                {
                    var eslestirme = grd.Items[i] as BLEslestirme;
                    AktarilacakUrunler.Add(eslestirme);
                }
                else
                {
                    var eslestirme = grd.Items[i] as BLEslestirme;
                    if (eslestirme.IsChecked)
                        AktarilacakUrunler.Add(eslestirme);
                }
            }
            if (AktarilacakUrunler.Count == 0)
            {
                AktarilacakUrunler = grd.SelectedItems.Cast<BLEslestirme>().ToList();
            }

            return AktarilacakUrunler;
        }

        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            // Same guard as the product export: without stock codes, the "dalrolorun" account is
            // stopped here.
            if (string.IsNullOrEmpty(txtStokKodu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("dalrolorun"))
                {
                    var popup = new PopupWindow("Bilgi", "Hiçbir filtre girilmediğinden ötürü ürünler bastan çekilecektir. Yoğunluktan ötürü lütfen site aktarımı dışındaki programlara dikkat ediniz.", InfoStatus.Warning).ShowDialog();
                    return;
                }
            }

            var BackgroundWorkers = BL.BackgroundWorkers.GetInstense();
            // The worker is shared through the singleton. A click while it is running does
            // nothing.
            if (!BackgroundWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                var workModel = new workerOmniProductStockPriceModel();
                // The button and its original caption travel in the work model. On a validation
                // failure below, the caption is restored here before returning, and the button has
                // not been disabled yet.
                workModel.IsButton = btnOmniStokFiyatAktar;
                workModel.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = "Bekleniyor...";
                int? toplamStokMin = null;
                int? toplamStokMax = null;
                // An empty box leaves that bound null, meaning open-ended. For example, min "10"
                // with max empty filters stock from 10 with no upper limit.
                if (!string.IsNullOrEmpty(txtToplamStokMin.Text))
                {
                    int stokMin;
                    if (!int.TryParse(txtToplamStokMin.Text.Trim(), out stokMin))
                    {
                        btnOmniStokFiyatAktar.Content = workModel.IsButtonBeforeText;
                        new PopupWindow("Bilgi", "Toplam stok adedi sayı olmalıdır", InfoStatus.Warning).ShowDialog();
                        return;
                    }
                    toplamStokMin = stokMin;
                }
                if (!string.IsNullOrEmpty(txtToplamStokMax.Text))
                {
                    int stokMax;
                    if (!int.TryParse(txtToplamStokMax.Text.Trim(), out stokMax))
                    {
                        btnOmniStokFiyatAktar.Content = workModel.IsButtonBeforeText;
                        new PopupWindow("Bilgi", "Toplam stok adedi sayı olmalıdır", InfoStatus.Warning).ShowDialog();
                        return;
                    }
                    toplamStokMax = stokMax;
                }
                var filtre = new EslestirmeFiltreModel();
                // Each date bound is set only when its picker has a value.
                if (dpEklemeTarihBaslangic.SelectedDate.HasValue)
                {
                    filtre.EklemeTarihBaslangic = dpEklemeTarihBaslangic.SelectedDate.Value;
                }
                if (dpEklemeTarihBitis.SelectedDate.HasValue)
                {
                    filtre.EklemeTarihBitis = dpEklemeTarihBitis.SelectedDate.Value;
                }
                if (dpGuncellemeTarihBaslangic.SelectedDate.HasValue)
                {
                    filtre.GuncellemeTarihBaslangic = dpGuncellemeTarihBaslangic.SelectedDate.Value;
                }
                if (dpGuncellemeTarihBitis.SelectedDate.HasValue)
                {
                    filtre.GuncellemeTarihBitis = dpGuncellemeTarihBitis.SelectedDate.Value;
                }

                filtre.ToplamStokAdediBaslangic = toplamStokMin;
                filtre.ToplamStokAdediBitis = toplamStokMax;
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                {
                    // Splits on commas and drops blank parts. For example, " A1, ,B2 ," gives
                    // ["A1","B2"].
                    filtre.StokKoduList = txtStokKodu.Text.Split(',').Where(c => !string.IsNullOrEmpty(c.Trim())).Select(c => c.Trim()).ToList();

                }
                // -1 stands for no brand. The box is filled by btnMarkaSec_Click and cleared by
                // btnSecimiKaldır_Click.
                filtre.MarkaID = (!string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1);
                // The button is disabled only after all inputs have parsed, just before the worker
                // starts.
                btnOmniStokFiyatAktar.IsEnabled = false;
                workModel.UrunFiltre = filtre;
                BackgroundWorkers.OmniProductStockPriceWorker.RunWorkerAsync(workModel);
            }
        }

        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = false;

            if (!WorkerBindEslestirme.IsBusy)
                WorkerBindEslestirme.RunWorkerAsync();
        }

        /// <summary>
        /// Starts a reload on every key release, passing the current text. Keystrokes made while a
        /// reload runs are ignored, so the grid may lag the last typed text until the next key.
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            var ara = (TextBox)sender;
            if (sonarama == "" || sonarama != ara.Text)
            {
                if (!WorkerBindEslestirme.IsBusy)
                {
                    WorkerBindEslestirme.RunWorkerAsync(ara.Text);
                }

            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Inbox", "", MarketPlace.Model.InfoStatus.Warning).ShowDialog();
        }

        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            markalar = Statik.GetMarkalar();
            MarkaAraWindow win = new MarkaAraWindow(markalar);
            // Modal. An ID greater than 0 is taken as a real pick, and only then are the ID, the
            // brand label and the clear button shown.
            win.ShowDialog();
            if (win.SeciliMarka.ID > 0)
            {
                txtMarkaID.Text = win.SeciliMarka.ID.ToString();
                lblSeciliMarka.Visibility = Visibility.Visible;
                lblSeciliMarka.Content = win.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // After clearing, the next stock and price export sends -1 for the brand.
            txtMarkaID.Text = "";
            lblSeciliMarka.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
