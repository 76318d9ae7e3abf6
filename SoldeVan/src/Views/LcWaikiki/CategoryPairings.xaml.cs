
/*
 * Lists the LC Waikiki category pairings and starts product and stock/price transfers for the rows
 * the user picks. The list is loaded on the control's own background worker, using optional search
 * text as the worker argument. A search typed while a load is running is held in bekleyenArama and
 * started from the load's completion handler. A product transfer builds a filter from the date
 * pickers, stock bounds, stock codes and brand ID, then starts the shared lcwWorker; when that
 * worker finishes, the transfer button is re-enabled and the list reloads. Selected rows come from
 * the row checkboxes or the items' IsChecked flags, and from the grid's highlighted rows only when
 * neither gives any.
 */
namespace SoldeVan.Views.LcWaikiki
{
    using MarketPlace.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Input;
    using SoldeVan.BL;
    using SoldeVan.Views.Shared;

    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Loads the pairing list. A BackgroundWorker runs one job at a time, so every start is
        /// either guarded by IsBusy or held back as a pending search.
        /// </summary>
        private BackgroundWorker BindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Gives access to the transfer workers, whose busy state is read each time this control is
        /// built and loaded.
        /// </summary>
        BackgroundWorkers workers = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Refilled from Statik.GetMarkalar each time the brand picker opens.
        /// </summary>
        List<CalderelMarka> Markalar = new List<CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();
            // The worker comes from a shared instance, so it can outlive this control; the
            // completion handler is attached only while this control is loaded.
            Loaded += (s, args) =>
            {
                // Removing the handler before adding it leaves a single subscription when Loaded
                // fires more than once.
                workers.lcwWorker.RunWorkerCompleted -= omniWorker_RunWorkerCompleted;
                workers.lcwWorker.RunWorkerCompleted += omniWorker_RunWorkerCompleted;
                if (!workers.lcwWorker.IsBusy)
                    btnOmniUrunAktar.IsEnabled = true;
            };
            Unloaded += (s, args) => workers.lcwWorker.RunWorkerCompleted -= omniWorker_RunWorkerCompleted;
            BindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            BindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // First load runs with no argument, which DoWork treats as an empty search.
            BindEslestirme.RunWorkerAsync();
            // A transfer started earlier may still be running, so the button stays disabled and
            // the progress text stays up until the completion handler runs.
            if (workers.lcwWorker.IsBusy)
            {
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.ShowProgress("LC Waikiki ile uyumluluk sorgulanıyor...");
            }
            if (workers.OmniProductStockPriceWorker.IsBusy)
            {
                IIOmniProductStockPriceAktar.Content = "LC WAIKIKI'ye Aktarılıyor...";
                IIOmniProductStockPriceAktar.IsEnabled = false;
            }
        }
        static string sonarama = "";
        /// <summary>
        /// Holds only the latest text typed while a load was running; each later keystroke
        /// overwrites it, so only the final text is searched.
        /// </summary>
        private string bekleyenArama;
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniEslestirmeYenile.IsEnabled = true;
            // On error the grid keeps its previous rows, but the progress text is still cleared
            // below.
            if (e.Error == null)
                dgeslestirme.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.ShowProgress("");
            // The worker is no longer busy inside its own completion handler, so it can restart
            // here. Clearing the field first stops the next completion from running the same
            // search again.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                BindEslestirme.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Runs the stock-match status procedure first, then selects page 0 of the LC Waikiki
        /// pairings filtered by the argument text.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.ShowProgress("Eşleştirmeler yükleniyor...");
            DBLocal.SqlExec("pr_Eslestirme_StokEslesmeDurumGuncelle");
            EntegrasyonTipi tip = EntegrasyonTipi.LCWaikiki;
            int sayfa = 0;

            // A null argument, used by the first load, refresh, delete and transfer completion,
            // becomes an empty search; typed searches pass the text.
            List<BLEslestirme> data = DBIslemleri.EslestirmeSec(tip, sayfa, e.Argument == null ? "" : e.Argument.ToString(), 0, "", 0);
            e.Result = data;
        }

        /// <summary>
        /// Deletes the chosen pairings one by one on the UI thread, then reloads. If a load is
        /// already running, no extra reload is queued.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            var itemsSource = GetSelectedItems(dgeslestirme);
            if (itemsSource.Count == 0)
            {
                var dialog = new PopupWindow("Uyarı", "Silinecek eşleştirme seçmelisiniz!", InfoStatus.Warning).ShowDialog();
                return;
            }
            var messageBox = MessageBox.Show($"Seçilen {itemsSource.Count} adet eşleştirme silinecektir.\nemin misiniz?", "Eşleştirme Silme İşlemi", MessageBoxButton.YesNo, MessageBoxImage.Question);
            // The dialog only offers Yes and No, so anything but No goes on to delete.
            if (messageBox == MessageBoxResult.No)
            {
                return;
            }

            btnSecilenleriSil.IsEnabled = false;
            foreach (var item in itemsSource)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;

            if (!BindEslestirme.IsBusy)
                BindEslestirme.RunWorkerAsync();
        }

        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;
            if (chb == null)
                return;

            // Sets the flag on every item in the grid. Refresh then redraws the row checkboxes
            // from the changed items.
            foreach (BLEslestirme item in dgeslestirme.Items)
            {
                item.IsChecked = chb.IsChecked.Value;
            }
            dgeslestirme.Items.Refresh();
        }
        /// <summary>
        /// Copies the row checkbox state onto its item, so GetSelectedItems can still find it
        /// through IsChecked when the row has no checkbox to read.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;
            BLEslestirme item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            item.IsChecked = chb.IsChecked.Value;
        }
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme selectedItem = ((FrameworkElement)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow secenekwin = new EslestirmeSecenekWindow(selectedItem.Tip, selectedItem);
            secenekwin.Show();
        }
        /// <summary>
        /// Sends a single row. The button gets its caption back and is re-enabled only if the
        /// shared worker is idle after the call, which is the case when the stock-bound check
        /// stopped the transfer.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "İşleniyor...";
            BLEslestirme selectedItem = ((FrameworkElement)sender).DataContext as BLEslestirme;
            List<BLEslestirme> itemsSource = new List<BLEslestirme> { selectedItem };
            StartOmniUrunAktarma(itemsSource);
            if (!workers.lcwWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }
        /// <summary>
        /// Expects a non-empty list, because FirstOrDefault on an empty list gives null and reading
        /// Tip would then throw. Both callers pass at least one item.
        /// </summary>
        private void StartOmniUrunAktarma(List<BLEslestirme> itemsSource)
        {
            var entTip = itemsSource.FirstOrDefault().Tip;
            // arama kriterleri
            int? minAdet = null;
            int? maxAdet = null;

            // Carries the chosen pairings plus the product filter that the shared worker receives
            // as its argument.
            EslestirmeUrunFiltreModel controller = new EslestirmeUrunFiltreModel();
            controller.EslesenKategori = itemsSource;

            if (!workers.lcwWorker.IsBusy)
            {
                // An empty box leaves that stock bound open; any non-numeric text stops the
                // transfer with a warning.
                if (!TryReadAdet(tbxMinAdet, out minAdet) || !TryReadAdet(tbxMaxAdet, out maxAdet))
                {
                    var dialogAdet = new PopupWindow("Uyarı", "Stok adedi sayı olmalıdır.", InfoStatus.Warning).ShowDialog();
                    return;
                }

                // A picker left empty leaves that bound at the filter model's own default.
                if (dpEklenmeTarihi1.SelectedDate != null)
                    controller.UrunFiltre.EklemeTarihBaslangic = dpEklenmeTarihi1.SelectedDate.Value;
                if (dpEklenmeTarihi2.SelectedDate != null)
                    controller.UrunFiltre.EklemeTarihBitis = dpEklenmeTarihi2.SelectedDate.Value;
                if (dpDuzenlenmeTarihi1.SelectedDate != null)
                    controller.UrunFiltre.GuncellemeTarihBaslangic = dpDuzenlenmeTarihi1.SelectedDate.Value;
                if (dpDuzenlenmeTarihi2.SelectedDate != null)
                    controller.UrunFiltre.GuncellemeTarihBitis = dpDuzenlenmeTarihi2.SelectedDate.Value;
                if (dpSiteyeGoruntulenmeTarihi1.SelectedDate != null)
                    controller.UrunFiltre.YayinTarihBaslangic = dpSiteyeGoruntulenmeTarihi1.SelectedDate.Value;
                if (dpSiteyeGoruntulenmeTarihi2.SelectedDate != null)
                    controller.UrunFiltre.YayinTarihBitis = dpSiteyeGoruntulenmeTarihi2.SelectedDate.Value;

                controller.UrunFiltre.ToplamStokAdediBaslangic = minAdet;
                controller.UrunFiltre.ToplamStokAdediBitis = maxAdet;

                // Example: " A1, ,B2 " splits into three parts; the blank one is dropped and the
                // rest are trimmed, giving A1 and B2.
                if (!string.IsNullOrEmpty(tbxStokKodu.Text.Trim()))
                    controller.UrunFiltre.StokKoduList = tbxStokKodu.Text.Split(',').Where(p => !string.IsNullOrEmpty(p.Trim())).Select(p => p.Trim()).ToList();

                // An empty box gives -1, the same value the clear-brand button writes into the
                // box.
                controller.UrunFiltre.MarkaID = !string.IsNullOrEmpty(tbxMarkaID.Text.Trim()) ? Convert.ToInt32(tbxMarkaID.Text.Trim()) : -1;

                // Stays disabled until omniWorker_RunWorkerCompleted runs.
                btnOmniUrunAktar.IsEnabled = false;
                workers.lcwWorker.RunWorkerAsync(controller);


            }
            else
            {
                // işlem devam ediyor
                var dialog = new PopupWindow("Devam eden bir işlem var!", "Güncelleme işlemi sırasında bu işlemi gerçekleştiremezsiniz...", InfoStatus.Warning).ShowDialog();
            }
        }
        /// <summary>
        /// Runs when the shared transfer finishes. The list reloads only if no load is already in
        /// progress.
        /// </summary>
        private void omniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;
            if (!BindEslestirme.IsBusy)
                BindEslestirme.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the pairing editor for this row's integration type in the main window's content
        /// area.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme data = ((FrameworkElement)sender).DataContext as BLEslestirme;
            KategoriEslestirWindow frame = new KategoriEslestirWindow(data.Tip, data);
            MainWindow.main.LoadContent(frame);
        }
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // User names that end with a fixed suffix may only transfer when the stock-code box
            // has text. Any text at all lets them through to the selection step.
            if (string.IsNullOrEmpty(tbxStokKodu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith(@"!8Ar@S@tinAl#"))
                {
                    // bu kullanıcılara toplu aktarmaya izin verilmiyor.
                    new PopupWindow("Uyarı", "Bu işleme izniniz bulunmamaktadır. Stok kodu aramayı kullanarak işlem yapabilirsiniz.", InfoStatus.Warning).ShowDialog();
                    return;
                }
            }


            var itemsSource = GetSelectedItems(dgeslestirme);
            if (itemsSource.Count == 0)
            {
                // hiç bir ürün seçilmedi uyarı ver
                var dialog = new PopupWindow("Uyarı", "Aktarma işlemi için en az bir ürün seçmelisiniz!", InfoStatus.Warning).ShowDialog();
                return;
            }
            StartOmniUrunAktarma(itemsSource);
        }

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            KategoriEslestirWindow reklamUrunForm = new KategoriEslestirWindow(EntegrasyonTipi.LCWaikiki, null);
            MainWindow.main.LoadContent(reklamUrunForm);

        }

        /// <summary>
        /// For each row, a checked checkbox adds the item; otherwise the item's own IsChecked flag
        /// decides. Example: row 0's checkbox is checked and row 1 has no checkbox but IsChecked is
        /// true, so both are returned. The grid's highlighted rows are used only when this finds
        /// nothing.
        /// </summary>
        private List<BLEslestirme> GetSelectedItems(DataGrid dataGrid)
        {
            List<BLEslestirme> itemsSource = new List<BLEslestirme>();
            for (int i = 0; i < dataGrid.Items.Count; i++)
            {
                // A row with no generated container yields no checkbox, so the item flag is
                // checked instead.
                CheckBox cb = Statik.FindChild<CheckBox>((DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (cb != null && cb.IsChecked.Value)
                {
                    var data = dataGrid.Items[i] as BLEslestirme;
                    itemsSource.Add(data);
                }
                else
                {
                    BLEslestirme data22 = dataGrid.Items[i] as BLEslestirme;
                    if (data22.IsChecked)
                    {
                        itemsSource.Add(data22);
                    }
                }
            }
            if (itemsSource.Count == 0)
            {
                itemsSource = dataGrid.SelectedItems.Cast<BLEslestirme>().ToList();
            }

            return itemsSource;
        }

        /// <summary>
        /// Starts the shared stock/price worker for the categories of the selected rows. A true
        /// result from Helper.StokFiyatCheck ends the click without starting anything.
        /// </summary>
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            var itemsSource = GetSelectedItems(dgeslestirme);
            // An empty selection gives an empty ID list, which is still passed on.
            List<int> kategoriIDs = itemsSource.Select(p => p.CalderelKategoriID).ToList();
            BackgroundWorkers workers = BackgroundWorkers.GetInstense();
            if (Helper.StokFiyatCheck(tbxStokKodu.Text, workers.lcwAutoProductWorker, kategoriIDs))
            {
                return;
            }


            if (!workers.OmniProductStockPriceWorker.IsBusy)
            {

                // The model carries the button and its caption from before the change.
                workerOmniProductStockPriceModel model = new workerOmniProductStockPriceModel();
                model.IsButton = IIOmniProductStockPriceAktar;
                model.IsButtonBeforeText = IIOmniProductStockPriceAktar.Content.ToString();
                // The caption changes before the stock bounds are checked, which is why the
                // failure path below puts back the saved text.
                IIOmniProductStockPriceAktar.Content = "LC WAIKIKI'ye Aktarılıyor...";

                int? minAdet = null;
                int? maxAdet = null;

                if (!TryReadAdet(tbxMinAdet, out minAdet) || !TryReadAdet(tbxMaxAdet, out maxAdet))
                {
                    IIOmniProductStockPriceAktar.Content = model.IsButtonBeforeText;
                    var dialogAdet = new PopupWindow("Uyarı", "Stok adedi sayı olmalıdır.", InfoStatus.Warning).ShowDialog();
                    return;
                }

                // Uses the same inputs as the product transfer except the publication dates.
                // Categories are sent as a list of IDs instead of pairing objects.
                EslestirmeFiltreModel controller = new EslestirmeFiltreModel();

                if (dpEklenmeTarihi1.SelectedDate != null)
                    controller.EklemeTarihBaslangic = dpEklenmeTarihi1.SelectedDate.Value;
                if (dpEklenmeTarihi2.SelectedDate != null)
                    controller.EklemeTarihBitis = dpEklenmeTarihi2.SelectedDate.Value;
                if (dpDuzenlenmeTarihi1.SelectedDate != null)
                    controller.GuncellemeTarihBaslangic = dpDuzenlenmeTarihi1.SelectedDate.Value;
                if (dpDuzenlenmeTarihi2.SelectedDate != null)
                    controller.GuncellemeTarihBitis = dpDuzenlenmeTarihi2.SelectedDate.Value;

                controller.UrunkartKategoriId = kategoriIDs;

                controller.ToplamStokAdediBaslangic = minAdet;
                controller.ToplamStokAdediBitis = maxAdet;

                if (!string.IsNullOrEmpty(tbxStokKodu.Text.Trim()))
                    controller.StokKoduList = tbxStokKodu.Text.Split(',').Where(p => !string.IsNullOrEmpty(p.Trim())).Select(p => p.Trim()).ToList();

                controller.MarkaID = !string.IsNullOrEmpty(tbxMarkaID.Text.Trim()) ? Convert.ToInt32(tbxMarkaID.Text.Trim()) : -1;
                IIOmniProductStockPriceAktar.IsEnabled = false;

                model.UrunFiltre = controller;
                model.Platform = EntegrasyonTipi.LCWaikiki;
                workers.OmniProductStockPriceWorker.RunWorkerAsync(model);
            }
        }

        /// <summary>
        /// Empty text returns true with a null value, which leaves that bound open. Example: " 12 "
        /// gives 12 and "abc" returns false. Text made only of spaces is not empty, trims to
        /// nothing, fails to parse, and returns false.
        /// </summary>
        private bool TryReadAdet(TextBox box, out int? adet)
        {
            adet = null;
            if (string.IsNullOrEmpty(box.Text))
                return true;
            int value;
            if (!int.TryParse(box.Text.Trim(), out value))
                return false;
            adet = value;
            return true;
        }

        /// <summary>
        /// The button is re-enabled by the load's completion handler. If a load is already running,
        /// no new one starts, but that load's completion still re-enables it.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnOmniEslestirmeYenile.IsEnabled = false;
            if (!BindEslestirme.IsBusy)
                BindEslestirme.RunWorkerAsync();
        }


        /// <summary>
        /// Runs on every key release. Example: typing "abc" quickly starts a load for "a", stores
        /// "ab" as pending, then replaces it with "abc", so "abc" runs when the first load
        /// completes.
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (sonarama == "" || sonarama != textBox.Text)
            {

                if (!BindEslestirme.IsBusy)
                    BindEslestirme.RunWorkerAsync(textBox.Text);
                else
                    bekleyenArama = textBox.Text;
            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new PopupWindow("İpucu", "Seçilen ürünleri LC Waikiki'ye aktar tuşuyla aktarabilir veya LC Waikiki stok ve fiyat güncelleme kısmından stok & fiyat bilgilerini güncelleyebilirsiniz.", InfoStatus.Warning).ShowDialog();
        }

        /// <summary>
        /// Only a chosen brand with an ID above zero fills the box and shows its name; otherwise
        /// the previous choice stays.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            Markalar = Statik.GetMarkalar();
            MarkaAraWindow markaAraForm = new MarkaAraWindow(Markalar);
            markaAraForm.ShowDialog();

            if (markaAraForm.SeciliMarka.ID > 0)
            {
                tbxMarkaID.Text = markaAraForm.SeciliMarka.ID.ToString();
                lblSeciliMarka.Visibility = Visibility.Visible;
                lblSeciliMarka.Content = markaAraForm.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;

            }
        }
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // Writing "-1" gives the same brand filter value as an empty box.
            tbxMarkaID.Text = "-1";
            lblSeciliMarka.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
