/*
 * Lists the Etsy category pairings in a grid and starts product transfers and stock/price
 * transfers for the pairings the user picks. A private BackgroundWorker loads the pairing rows
 * from DBIslemleri, optionally filtered by search text, and puts them into the grid when it
 * completes. Search text typed during a load is held in bekleyenArama and run when that load ends.
 * Transfers run on workers obtained from BackgroundWorkers.GetInstense(); the constructor and the
 * Loaded handler read whether those workers are busy to set the button states. The filter controls
 * (stock range, dates, stock codes, brand ID) are read on the UI thread into a filter model that
 * is passed to the worker as its argument.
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

namespace SoldeVan.Views.Etsy
{
    /// <summary>
    /// Interaction logic for CategoryPairings.xaml
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Loads pairing rows, taking the search text or null as its argument. RunWorkerAsync
        /// throws while the worker is busy, so the click, key and transfer-completion handlers
        /// check IsBusy before starting it.
        /// </summary>
        private BackgroundWorker EslestirmeWorker = new BackgroundWorker();
        private BackgroundWorkers backgroundWorkers = BackgroundWorkers.GetInstense();
        /// <summary>
        /// Refilled from Statik.GetMarkalar each time btnMarkaSec_Click runs, then handed to
        /// MarkaAraWindow.
        /// </summary>
        List<CalderelMarka> MarkalarDTO = new List<CalderelMarka>();
        public CategoryPairings()
        {
            InitializeComponent();
            // etsyWorker comes from a shared instance, so a transfer started elsewhere also
            // triggers this handler. The handler re-enables the transfer button and reloads the
            // pairing list. The handler is detached when this screen unloads and attached again
            // when it loads.
            backgroundWorkers.etsyWorker.RunWorkerCompleted += EtsyWorker_RunWorkerCompleted;
            // Loaded can fire again after Unloaded. Removing the handler before adding it keeps
            // exactly one subscription whether or not Unloaded ran in between.
            Loaded += (s, ev) =>
            {
                backgroundWorkers.etsyWorker.RunWorkerCompleted -= EtsyWorker_RunWorkerCompleted;
                backgroundWorkers.etsyWorker.RunWorkerCompleted += EtsyWorker_RunWorkerCompleted;
                btnUrunleriEsles.IsEnabled = !backgroundWorkers.etsyWorker.IsBusy;
            };
            Unloaded += (s, ev) => backgroundWorkers.etsyWorker.RunWorkerCompleted -= EtsyWorker_RunWorkerCompleted;
            EslestirmeWorker.DoWork += WorkerBindEslestirme_DoWork;
            EslestirmeWorker.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The first load starts with no argument, which DoWork turns into an empty search
            // string.
            EslestirmeWorker.RunWorkerAsync();
            // When a transfer is already running as this screen is built, the button is locked
            // with a busy label. EtsyWorker_RunWorkerCompleted only sets IsEnabled back to true.
            if (backgroundWorkers.etsyWorker.IsBusy)
            {
                btnUrunleriEsles.Content = "Ürünler Aktarılıyor";
                btnUrunleriEsles.IsEnabled = false;
                MainWindow.main.ShowMainContentDialog("Ürünler aktarılıyor, lütfen bekleyin...");
            }
            // For this button, the button itself and its earlier text go to the stock/price worker
            // in btnOmniStokFiyatAktar_Click.
            if (backgroundWorkers.OmniProductStockPriceWorker.IsBusy)
            {
                btn_StokFiyatAktar.Content = "Ürünler Aktarılıyor";
                btn_StokFiyatAktar.IsEnabled = false;
            }
        }
        /// <summary>
        /// Static, so one value is shared by every instance of this control. TanimAra_KeyUp
        /// compares the search box text against it.
        /// </summary>
        static string tanmremember = "";
        /// <summary>
        /// Holds the search waiting for the running load; null means none. Only the latest text is
        /// kept, because each keystroke during a load overwrites it.
        /// </summary>
        string bekleyenArama = null;
        /// <summary>
        /// Runs on the UI thread after a load. IsBusy is already false here, so the pending search
        /// can be started directly.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btn_KategoriListesiYenile.IsEnabled = true;
            // Reading e.Result when the work threw raises an exception, so on error the grid
            // simply keeps its previous rows.
            if (e.Error == null)
                MyDataGrid.ItemsSource = (List<BLEslestirme>)e.Result;
            // Clears the progress text that DoWork set.
            MainWindow.main.ShowMainContentDialog("");
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                EslestirmeWorker.RunWorkerAsync(arama);
            }
        }
        /// <summary>
        /// Runs on a pool thread and only fetches rows. It passes the Etsy integration type and the
        /// search text, or an empty string when there is no argument.
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.ShowMainContentDialog("Kategoriler hazırlanıyor...");
            List<BLEslestirme> EslestirmeSec = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Etsy, 0, e.Argument != null ? e.Argument.ToString() : "");
            e.Result = EslestirmeSec;
        }
        #region events

        /// <summary>
        /// Deletes each chosen pairing one at a time on the UI thread, with the button disabled
        /// during the loop, then reloads the grid if no load is running.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            var selectedItems = GetSelectedItems(MyDataGrid);
            if (selectedItems.Count == 0)
            {
                new PopupWindow("Uyari", "Seçilen alanları silebilmek için kaynak ve hedef kategorilerin eşleştirmiş olması gerekmektedir.", InfoStatus.Alert).ShowDialog();
                return;
            }
            var result = MessageBox.Show($"{ selectedItems.Count} Adet Eşleştirme silinecek onaylıyormusunuz?", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (result == MessageBoxResult.No)
            {
                return;
            }
            btn_SecilenleriSil.IsEnabled = false;
            foreach (var item in selectedItems)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btn_SecilenleriSil.IsEnabled = true;
            if (!EslestirmeWorker.IsBusy)
            {
                EslestirmeWorker.RunWorkerAsync();
            }
        }
        /// <summary>
        /// The header checkbox writes its state into every row model. Items.Refresh re-renders the
        /// rows so their checkboxes show the new values.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            var data = sender as CheckBox;
            if (data == null)
                return;
            foreach (var item in MyDataGrid.Items)
            {
                (item as BLEslestirme).IsChecked = data.IsChecked.Value;
            }
            MyDataGrid.Items.Refresh();
        }
        /// <summary>
        /// Copies a row checkbox into its model, so GetSelectedItems still sees the choice when the
        /// row's container is not available.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var data = sender as CheckBox;
            var fsdf = (sender as CheckBox).DataContext as BLEslestirme;
            fsdf.IsChecked = data.IsChecked.Value;
        }
        /// <summary>
        /// Opens the options window for this row without blocking the grid.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            var data = (sender as Button).DataContext as BLEslestirme;
            var window = new EslestirmeSecenekWindow(data.Tip, data);
            window.Show();
        }
        /// <summary>
        /// Transfers one row's pairing. After the call the row button is restored only when
        /// etsyWorker is idle, which happens when the stock input was rejected. If a transfer is
        /// running, newly started or earlier, the button stays disabled with the busy label.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {

            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "Ürünler Aktarılıyor";
            var data = (sender as Button).DataContext as BLEslestirme;
            List<BLEslestirme> bLEslestirmes = new List<BLEslestirme>();
            bLEslestirmes.Add(data);

            PazaryerineUrunAktar(bLEslestirmes);
            if (!backgroundWorkers.etsyWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }
        /// <summary>
        /// Pazaryerine Ürünleri Aktarır
        /// </summary>
        /// <param name="list"></param>
        private void PazaryerineUrunAktar(List<BLEslestirme> list)
        {
            var tip = list.FirstOrDefault().Tip;
            int? StokAdediBaslangic = null;
            int? StokAdediBitis = null;
            // The selected pairings travel in EslesenKategori. UrunFiltre is written to directly,
            // so the model must create it itself.
            EslestirmeUrunFiltreModel veri = new EslestirmeUrunFiltreModel();
            veri.EslesenKategori = list;
            // Only one transfer can run on the shared worker; a second request gets a popup
            // instead.
            if (!backgroundWorkers.etsyWorker.IsBusy)
            {
                int stokDeger;
                if (!string.IsNullOrEmpty(txtStokBaslangic.Text))
                {
                    // Text that is not a whole number is refused with a popup, and no transfer
                    // starts, so the stock boxes must hold whole numbers or be empty.
                    if (!int.TryParse(txtStokBaslangic.Text.Trim(), out stokDeger))
                    {
                        new PopupWindow("Uyari", "Stok adedi alanlarına tam sayı giriniz.", InfoStatus.Alert).ShowDialog();
                        return;
                    }
                    StokAdediBaslangic = stokDeger;
                }
                if (!string.IsNullOrEmpty(txtStokBitis.Text))
                {
                    if (!int.TryParse(txtStokBitis.Text.Trim(), out stokDeger))
                    {
                        new PopupWindow("Uyari", "Stok adedi alanlarına tam sayı giriniz.", InfoStatus.Alert).ShowDialog();
                        return;
                    }
                    StokAdediBitis = stokDeger;
                }
                // Each date bound is copied only when a date is picked; unpicked bounds keep the
                // model's default.
                if (dp_EklemeBasTarih.SelectedDate != null)
                {
                    veri.UrunFiltre.EklemeTarihBaslangic = (DateTime)dp_EklemeBasTarih.SelectedDate;
                }
                if (dp_EklemeBitTarih.SelectedDate != null)
                {
                    veri.UrunFiltre.EklemeTarihBitis = (DateTime)dp_EklemeBitTarih.SelectedDate;
                }
                if (dp_GuncellemeBasTarih.SelectedDate != null)
                {
                    veri.UrunFiltre.GuncellemeTarihBaslangic = (DateTime)dp_GuncellemeBasTarih.SelectedDate;
                }
                if (dp_GuncellemeBitTarih.SelectedDate != null)
                {
                    veri.UrunFiltre.GuncellemeTarihBitis = (DateTime)dp_GuncellemeBitTarih.SelectedDate;
                }
                if (dp_YayinTarihiBasD.SelectedDate != null)
                {
                    veri.UrunFiltre.YayinTarihBaslangic = (DateTime)dp_YayinTarihiBasD.SelectedDate;
                }
                if (dp_YayinTarihiBitD.SelectedDate != null)
                {
                    veri.UrunFiltre.YayinTarihBitis = (DateTime)dp_YayinTarihiBitD.SelectedDate;
                }
                veri.UrunFiltre.ToplamStokAdediBaslangic = StokAdediBaslangic;
                veri.UrunFiltre.ToplamStokAdediBitis = StokAdediBitis;

                

                if (!string.IsNullOrEmpty(txtStokKodStr.Text.Trim()))
                {
                    // Splits on commas, trims, and drops empty parts, e.g. "A1, ,B2," gives ["A1",
                    // "B2"].
                    veri.UrunFiltre.StokKoduList = txtStokKodStr.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }
                // -1 is sent when no brand is chosen. The box is filled with a numeric ID by
                // btnMarkaSec_Click and emptied by btnSecimiKaldır_Click.
                veri.UrunFiltre.MarkaID = !string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1;
                // Stays disabled until EtsyWorker_RunWorkerCompleted fires for this transfer.
                btnUrunleriEsles.IsEnabled = false;
                backgroundWorkers.etsyWorker.RunWorkerAsync(veri);
            }
            else
            {
                new PopupWindow("Uyari", "Aktarım şu an meşgul lütfen daha sonra deneyiniz.", InfoStatus.Alert).ShowDialog();
            }
        }
        /// <summary>
        /// After a transfer ends, re-enables the transfer button and reloads the rows; the reload
        /// is skipped if one is already running.
        /// </summary>
        private void EtsyWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnUrunleriEsles.IsEnabled = true;
            if (!EslestirmeWorker.IsBusy)
            {
                EslestirmeWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Opens the pairing editor for this row's type and row inside the main window's content
        /// area.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            var business = (sender as Button).DataContext as BLEslestirme;
            KategoriEslestirWindow window = new KategoriEslestirWindow(business.Tip, business);
            MainWindow.main.LoadContent(window);
        }
        /// <summary>
        /// An empty stock code box blocks bulk transfer only for user names ending in "_demo".
        /// Other users may transfer every product of the selected pairings.
        /// </summary>
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtStokKodStr.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("_demo"))
                {
                    new PopupWindow("Uyari", "Stok kodu girmeden toplu aktarım yapılamaz.", InfoStatus.Alert).ShowDialog();
                    return;
                }
            }

            var selectedItems = GetSelectedItems(MyDataGrid);
            if (selectedItems.Count == 0)
            {
                new PopupWindow("Uyari", "Eşleştireceğiniz satırları seçmelisiniz.", InfoStatus.Alert).ShowDialog();
                return;
            }
            PazaryerineUrunAktar(selectedItems);
        }
        #endregion
        #region Metotlar
        /// <summary>
        /// Opens the pairing editor with no existing row, so it starts a new Etsy pairing.
        /// </summary>
        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            KategoriEslestirWindow window = new KategoriEslestirWindow(EntegrasyonTipi.Etsy, null);
            MainWindow.main.LoadContent(window);
        }
        /// <summary>
        /// A row counts as chosen if its "chb" checkbox is found and checked, or otherwise if its
        /// model's IsChecked is set. When nothing is chosen, the grid's highlighted selection is
        /// used. E.g. rows 0–2 with only row 1 ticked give [row1]; with none ticked and rows 0 and
        /// 2 highlighted, the result is [row0, row2].
        /// </summary>
        private List<BLEslestirme> GetSelectedItems(DataGrid dataGrid)
        {
            var model = new List<BLEslestirme>();
            for (int i = 0; i < dataGrid.Items.Count; i++)
            {
                // ContainerFromIndex gives no container for rows that are not realized. In that
                // case the model flag, kept in step by chb_Checked and CheckUnCheckAll, decides.
                var chb = Statik.FindChild<CheckBox>((DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (chb != null && chb.IsChecked == true)
                {
                    var map = dataGrid.Items[i] as BLEslestirme;
                    model.Add(map);
                }
                else
                {
                    var item = dataGrid.Items[i] as BLEslestirme;
                    if (item.IsChecked)
                    {
                        model.Add(item);
                    }
                }
            }
            if (model.Count == 0)
            {
                model = dataGrid.SelectedItems.Cast<BLEslestirme>().ToList();
            }
            return model;
        }
        /// <summary>
        /// Starts a stock/price transfer limited to the category IDs of the chosen rows. It runs
        /// only when Helper.StokFiyatCheck returns false and the stock/price worker is idle;
        /// otherwise nothing starts here.
        /// </summary>
        private async void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            var selectedItems = GetSelectedItems(MyDataGrid);
            var ids = selectedItems.Select(x => x.CalderelKategoriID).ToList();
            var backgroundWorkers = BackgroundWorkers.GetInstense();
            if (!Helper.StokFiyatCheck(txtStokKodStr.Text, backgroundWorkers.etsyAutoProductWorker, ids))
            {
                if (!backgroundWorkers.OmniProductStockPriceWorker.IsBusy)
                {
                    // Reads the local record of the last stock/price sync for this marketplace.
                    // The key is built from a localized marketplace name plus
                    // "_ProductStockPrice".
                    var lastSync = DBLocal.SelectSync_Table(Statik.Dil[tlKey.omni_marketplace] + "_ProductStockPrice", false).FirstOrDefault();
                    // With no record, or one older than a day, local Etsy listings are refreshed
                    // first without a popup. E.g. a sync at 09:00 yesterday, checked at 10:00
                    // today, is older than now minus one day, so a refresh runs.
                    if (lastSync == null || lastSync.SonGuncellemeTarihi < DateTime.Now.AddDays(-1))
                    {
                        var result = await SendStock(false);
                    }
                    // Carries the button and its current label to the worker along with the filter
                    // and platform.
                    var obj = new workerOmniProductStockPriceModel();
                    obj.IsButton = btn_StokFiyatAktar;
                    obj.IsButtonBeforeText = btn_StokFiyatAktar.Content.ToString();
                    btn_StokFiyatAktar.Content = "Ürünler Aktarılıyor";
                    int? StokAdediBaslangic = null;
                    int? StokAdediBitis = null;
                    int stokDeger;
                    if (!string.IsNullOrEmpty(txtStokBaslangic.Text))
                    {
                        if (!int.TryParse(txtStokBaslangic.Text.Trim(), out stokDeger))
                        {
                            // The label was changed to the busy text above, so it is put back
                            // before returning.
                            btn_StokFiyatAktar.Content = obj.IsButtonBeforeText;
                            new PopupWindow("Uyari", "Stok adedi alanlarına tam sayı giriniz.", InfoStatus.Alert).ShowDialog();
                            return;
                        }
                        StokAdediBaslangic = stokDeger;
                    }
                    if (!string.IsNullOrEmpty(txtStokBitis.Text))
                    {
                        if (!int.TryParse(txtStokBitis.Text.Trim(), out stokDeger))
                        {
                            btn_StokFiyatAktar.Content = obj.IsButtonBeforeText;
                            new PopupWindow("Uyari", "Stok adedi alanlarına tam sayı giriniz.", InfoStatus.Alert).ShowDialog();
                            return;
                        }
                        StokAdediBitis = stokDeger;
                    }
                    EslestirmeFiltreModel veriler = new EslestirmeFiltreModel();
                    if (dp_EklemeBasTarih.SelectedDate != null)
                    {
                        veriler.EklemeTarihBaslangic = (DateTime)dp_EklemeBasTarih.SelectedDate;
                    }
                    if (dp_EklemeBitTarih.SelectedDate != null)
                    {
                        veriler.EklemeTarihBitis = (DateTime)dp_EklemeBitTarih.SelectedDate;
                    }
                    if (dp_GuncellemeBasTarih.SelectedDate != null)
                    {
                        veriler.GuncellemeTarihBaslangic = (DateTime)dp_GuncellemeBasTarih.SelectedDate;
                    }
                    if (dp_GuncellemeBitTarih.SelectedDate != null)
                    {
                        veriler.GuncellemeTarihBitis = (DateTime)dp_GuncellemeBitTarih.SelectedDate;
                    }
                    // Selected rows' category IDs narrow the transfer. When no row is chosen, the
                    // list is empty.
                    veriler.UrunkartKategoriId = ids;
                    veriler.ToplamStokAdediBaslangic = StokAdediBaslangic;
                    veriler.ToplamStokAdediBitis = StokAdediBitis;
                    if (!string.IsNullOrEmpty(txtStokKodStr.Text.Trim()))
                    {
                        veriler.StokKoduList = txtStokKodStr.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                    }
                    veriler.MarkaID = !string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1;

                    btn_StokFiyatAktar.IsEnabled = false;

                    obj.UrunFiltre = veriler;
                    obj.Platform = EntegrasyonTipi.Etsy;
                    // The button was disabled just before this; it is part of obj, so the worker
                    // receives it.
                    backgroundWorkers.OmniProductStockPriceWorker.RunWorkerAsync(obj);
                }
            }
        }
        #endregion

        /// <summary>
        /// The button is re-enabled in WorkerBindEslestirme_RunWorkerCompleted. If a load is
        /// already running, that load's completion re-enables it.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btn_KategoriListesiYenile.IsEnabled = false;
            if (!EslestirmeWorker.IsBusy)
            {
                EslestirmeWorker.RunWorkerAsync();
            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow("Nasıl Kullanılır", "Mevcutta olan hazır markaları görmek için 'Marka Seç' alanına tıklamanız yeterli. Ana Kategori Ara yazan alana yazdığınız anahtar kelimeyi kaynak kategorilerin isimlerinde arar. Marka Sec alanına markanızı yazdığınızda markanızı bulan ve hazır marka olan ürünleri aktarabilir. Stok Kodu Seç yazdığınız alana virigül ile ayırarak aktarımı birleştirebilirsiniz.", InfoStatus.Alert).ShowDialog();
        }

        /// <summary>
        /// KeyUp fires for every key, including arrows. A load runs whenever tanmremember is empty
        /// or differs from the box text.
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            if (tanmremember == "" || tanmremember != tBox.Text)
            {
                // Text typed while a load is running is kept and searched when that load ends.
                if (!EslestirmeWorker.IsBusy)
                {
                    EslestirmeWorker.RunWorkerAsync(tBox.Text);
                }
                else
                {
                    bekleyenArama = tBox.Text;
                }
            }
        }

        /// <summary>
        /// Manual refresh of local Etsy listings, ending with a success popup.
        /// </summary>
        private async void btnEtsyListingYenile_Click(object sender, RoutedEventArgs e)
        {
            await SendStock();
        }
        /// <summary>
        /// Disables the refresh, transfer and stock/price buttons while the listing update runs,
        /// then re-enables all three. Passing false suppresses the popup. The returned string is
        /// always empty.
        /// </summary>
        private async Task<string> SendStock(bool ischange = true)
        {
            btnEtsyListingYenile.Content = "lütfen bekleyin...";
            btnEtsyListingYenile.IsEnabled = false;

            btnUrunleriEsles.IsEnabled = false;
            btn_StokFiyatAktar.IsEnabled = false;

            await EtsyUrunleriniGuncelle();
            if (ischange)
                new PopupWindow("Etsy", "Ürünler yenilendi", InfoStatus.Success).ShowDialog();
            btnEtsyListingYenile.Content = "Eşleştirme Yenile";
            btnEtsyListingYenile.IsEnabled = true;

            btnUrunleriEsles.IsEnabled = true;
            btn_StokFiyatAktar.IsEnabled = true;
            return "";
        }
        /// <summary>
        /// Runs LocalDbUrunGuncelle on a pool thread so the UI stays responsive. The await resumes
        /// on the UI thread, which lets SendStock update controls afterwards. An exception thrown
        /// inside the task surfaces at the await.
        /// </summary>
        private async Task<string> EtsyUrunleriniGuncelle()
        {
            string sonuc = "";
            await Task.Factory.StartNew(() =>
            {
                SoldeVan.BL.Etsy EtsyClass = new SoldeVan.BL.Etsy();
                EtsyClass.LocalDbUrunGuncelle();
            });
            return sonuc;
        }
        /// <summary>
        /// Opens the brand picker modally. Only an ID above zero updates the brand box and label;
        /// otherwise the previous choice stays.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            MarkalarDTO = Statik.GetMarkalar();
            MarkaAraWindow window = new MarkaAraWindow(MarkalarDTO);
            window.ShowDialog();
            if (window.SeciliMarka.ID > 0)
            {
                txtMarkaID.Text = window.SeciliMarka.ID.ToString();
                lbl_SeciliMarka.Visibility = Visibility.Visible;
                lbl_SeciliMarka.Content = window.SeciliMarka.Tanim.ToString();
                btn_SecimiKaldir.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Empties the brand ID so the next transfer sends -1, and hides the label and this button.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            txtMarkaID.Text = "";
            lbl_SeciliMarka.Visibility = Visibility.Collapsed;
            btn_SecimiKaldir.Visibility = Visibility.Collapsed;
        }
    }
}
