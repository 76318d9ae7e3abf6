/*
 * Lists the saved category pairings for one marketplace integration in a grid, and starts product
 * and stock-price transfers for the rows the user picks. A private worker loads the grid off the
 * UI thread, taking the search text as its argument. Every delete, transfer completion, refresh
 * and keystroke reloads the grid through that worker. Transfers run on shared workers from
 * BackgroundWorkers: this view builds a filter from the date pickers, stock-range boxes, stock
 * codes and brand ID and hands it over. Row selection comes from GetSelectedItems, which combines
 * row checkboxes, item flags and highlighted rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using Ionic.Zip;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using System.Data;
using System.Data.SQLite;

namespace SoldeVan.Views.Modanisa
{
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Private worker that loads the pairing grid. Refresh paths run it only when it is idle,
        /// so a refresh made while a load is running is dropped; search text typed then is kept
        /// in bekleyenArama and searched when the load completes.
        /// </summary>
        BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Holds the latest search text typed while a load was running; null means no search is
        /// waiting. Only the last value is kept, so later keystrokes in that window replace earlier
        /// ones.
        /// </summary>
        string bekleyenArama = null;
        /// <summary>
        /// Shared holder of the transfer workers. These workers can outlive this view, which is why
        /// the constructor and the Loaded handler check their IsBusy state.
        /// </summary>
        BackgroundWorkers Workers = BackgroundWorkers.GetInstense();
        public CategoryPairings()
        {
            InitializeComponent();

            // Subscribes to the shared transfer worker's completion; the handler is detached when
            // this view unloads and attached again when it loads.
            Loaded += (s, a) =>
            {
                // Removing the handler before adding it keeps a single subscription when Loaded
                // fires more than once, for example when the view is detached and shown again.
                // Without the removal the completion handler would run twice per transfer.
                Workers.modanisaWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;
                Workers.modanisaWorker.RunWorkerCompleted += OmniWorker_RunWorkerCompleted;
                btnOmniUrunAktar.IsEnabled = !Workers.modanisaWorker.IsBusy;
            };
            Unloaded += (s, a) => Workers.modanisaWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;

            worker.DoWork += WorkerBindEslestirme_DoWork;
            worker.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The first load runs with no argument, so DoWork searches with empty text and the
            // grid shows the unfiltered pairing list.
            worker.RunWorkerAsync();
            // A transfer started from an earlier instance of this view may still be running; the
            // button stays disabled until its completion handler enables it.
            if (Workers.modanisaWorker.IsBusy)
            {
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.WriteLog(string.Format("{0} aktarımı için tekrar eşleştirme ekranı açınız", "Modanisa"));
            }
            // The stock-price button shows the working caption while the shared worker is still
            // busy with a job started earlier.
            if (Workers.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = "İşleniyor ...";
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }

        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the refresh button that KategoriListesiYenileClick disabled, whether or
            // not the load failed.
            btn_KategoriGetir.IsEnabled = true;
            // e.Result is read only when the load did not fail; a failed load leaves the grid as
            // it was.
            if (e.Error == null)
                grd_CategoryPairing.ItemsSource = (List<BLEslestirme>)e.Result;
            MainWindow.main.WriteLog("");
            if (bekleyenArama != null)
            {
                // The pending text is taken and cleared before the restart, so a key typed during
                // the next load can be queued again. Example: typing "ab" during a load stores
                // "ab"; when the load ends, the grid reloads with "ab" and the slot is null again.
                string arama = bekleyenArama;
                bekleyenArama = null;
                worker.RunWorkerAsync(arama);
            }
        }

        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.WriteLog(string.Format("Kategoriler getiriliyor..."));
            EntegrasyonTipi Tip = EntegrasyonTipi.Modanisa;
            int EslenmeDurum = 0;
            // Passes the integration type, a match-state value of zero and the search text to the
            // database query, using "" when no argument was given. The returned list becomes
            // e.Result for the completion handler, which runs on the UI thread.
            var result = DBIslemleri.EslestirmeSec(Tip, EslenmeDurum, e.Argument == null ? "" : e.Argument.ToString(), 0, "", 0);
            e.Result = result;
        }

        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> selectedlist = GetSelectedItems(grd_CategoryPairing);
            if (selectedlist.Count == 0)
            {
                PopupWindow warn = new PopupWindow("Uyarı", "Lütfen silmek için ürün seçiniz", InfoStatus.Wrong);
                warn.ShowDialog();
                return;
            }
            if (MessageBox.Show(string.Format("Kaydedilirmiş {0} adet eşleştirmeyi kalıcı olarak silmek istediğinize eminmisiniz ?", selectedlist.Count), "Onay ", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }
            // Deletes run one at a time on the UI thread. The grid reloads only afterwards, and
            // only if no load is already running.
            btnSecilenleriSil.IsEnabled = false;
            foreach (var item in selectedlist)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;
            if (!worker.IsBusy)
                worker.RunWorkerAsync();
        }

        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb == null)
                return;

            // Sets the flag on every item, not only on visible rows. Refresh then rebuilds the
            // rows so their checkboxes show the new value.
            foreach (BLEslestirme item in grd_CategoryPairing.Items)
            {
                item.IsChecked = cb.IsChecked.Value;
            }
            grd_CategoryPairing.Items.Refresh();
        }

        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // Keeps the item's IsChecked in step with its row checkbox, so GetSelectedItems can
            // read the flag for rows whose checkbox it cannot find.
            BLEslestirme item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            item.IsChecked = cb.IsChecked.Value;
        }

        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            EslestirmeSecenekWindow ekran = new EslestirmeSecenekWindow(item.Tip, item);
            ekran.Show();
        }



        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            // Saves the caption so it can be put back when no transfer ends up running.
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = "İşleniyor ...";
            BLEslestirme item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            List<BLEslestirme> liste = new List<BLEslestirme>();
            liste.Add(item);
            AktarmaButonClick(liste);
            // If the transfer started, the shared worker is busy and this row's button stays
            // disabled with the working caption. If validation stopped it, or another transfer was
            // already running, the button is restored at once.
            if (!Workers.modanisaWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }

        private void AktarmaButonClick(List<BLEslestirme> li)
        {
            // The integration type is read from the first item, so all items are treated as
            // sharing one type.
            EntegrasyonTipi Tip = li.FirstOrDefault().Tip;
            int? StokAdetiBaslangic = null;
            int? StokAdetiBitis = null;

            EslestirmeUrunFiltreModel Filter = new EslestirmeUrunFiltreModel();
            // Filter carries the chosen pairings. Its product filter is filled below, but only
            // when the transfer worker is idle.
            Filter.EslesenKategori = li;

            if (!Workers.modanisaWorker.IsBusy)
            {
                // Non-numeric text in a stock range box stops the transfer with a warning.
                int sayi;
                if ((!string.IsNullOrEmpty(txt_StokAdediBaslangic.Text) && !int.TryParse(txt_StokAdediBaslangic.Text.Trim(), out sayi))
                    || (!string.IsNullOrEmpty(txt_StokAdediBitis.Text) && !int.TryParse(txt_StokAdediBitis.Text.Trim(), out sayi)))
                {
                    PopupWindow stokUyari = new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Wrong);
                    stokUyari.ShowDialog();
                    return;
                }
                // The text passed TryParse above, so Convert does not fail here. A blank box
                // leaves that bound null.
                if (!string.IsNullOrEmpty(txt_StokAdediBaslangic.Text))
                    StokAdetiBaslangic = Convert.ToInt32(txt_StokAdediBaslangic.Text.Trim());

                if (!string.IsNullOrEmpty(txt_StokAdediBitis.Text))
                    StokAdetiBitis = Convert.ToInt32(txt_StokAdediBitis.Text.Trim());


                if (dp_BaslangicTarihi.SelectedDate.HasValue)
                    Filter.UrunFiltre.EklemeTarihBaslangic = dp_BaslangicTarihi.SelectedDate.Value;

                if (dp_BitisTarihi.SelectedDate.HasValue)
                    Filter.UrunFiltre.EklemeTarihBitis = dp_BitisTarihi.SelectedDate.Value;

                if (dp_GuncellemeTarihiBaslangic.SelectedDate.HasValue)
                    Filter.UrunFiltre.GuncellemeTarihBaslangic = dp_GuncellemeTarihiBaslangic.SelectedDate.Value;

                if (dp_GuncellemeTarihiBitis.SelectedDate.HasValue)
                    Filter.UrunFiltre.GuncellemeTarihBitis = dp_GuncellemeTarihiBitis.SelectedDate.Value;

                if (dp_YayininaBaslanmaTarihiBaslangic.SelectedDate.HasValue)
                    Filter.UrunFiltre.YayinTarihBaslangic = dp_YayininaBaslanmaTarihiBaslangic.SelectedDate.Value;

                if (dp_YayininaBaslanmaTarihiBitis.SelectedDate.HasValue)
                    Filter.UrunFiltre.YayinTarihBitis = dp_YayininaBaslanmaTarihiBitis.SelectedDate.Value;

                Filter.UrunFiltre.ToplamStokAdediBaslangic = StokAdetiBaslangic;
                Filter.UrunFiltre.ToplamStokAdediBitis = StokAdetiBitis;
                // Example: " A1, ,B2 " splits into " A1", " " and "B2 ". The blank part is dropped
                // and the rest are trimmed, giving A1 and B2.
                if (!string.IsNullOrEmpty(txt_StokKodu.Text.Trim()))
                    Filter.UrunFiltre.StokKoduList = txt_StokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                // An empty brand box sends -1 as the brand ID.
                Filter.UrunFiltre.MarkaID = !string.IsNullOrEmpty(txt_MarkaId.Text.Trim()) ? Convert.ToInt32(txt_MarkaId.Text.Trim()) : -1;
                // The button stays disabled until OmniWorker_RunWorkerCompleted enables it. That
                // handler is attached only while this view is loaded.
                btnOmniUrunAktar.IsEnabled = false;
                Workers.modanisaWorker.RunWorkerAsync(Filter);
                return;
            }
            PopupWindow warn = new PopupWindow("Uyarı", "Şu anda işlem devam etmektedir , Fakat daha önce başlatılan bir işlem takibini pazaryeri ara yüzünden yapabilirsiniz", InfoStatus.Wrong);
            warn.ShowDialog();
            return;
        }

        private void OmniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the transfer button and reloads the grid so it reflects the finished
            // transfer. If a reload is already running, it is left to finish.
            btnOmniUrunAktar.IsEnabled = true;
            if (!worker.IsBusy)
                worker.RunWorkerAsync();
        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            KategoriEslestirWindow ekran = new KategoriEslestirWindow(item.Tip, item);
            // Opens the pairing editor for this row inside the main window, in place of this view.
            MainWindow.main.LoadContent(ekran);
        }

        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // For user names ending with a set suffix, a transfer needs stock codes; other users
            // may transfer without them.
            if (string.IsNullOrEmpty(txt_StokKodu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("ornekmagaza"))
                {
                    PopupWindow warn = new PopupWindow("Uyarı", "Lütfen aktarım işlemini toplu yapabilmek amacıyla Stok Kodu Girişi yapınız", InfoStatus.Wrong);
                    warn.ShowDialog();
                    return;
                }
            }

            List<BLEslestirme> selectedlist = GetSelectedItems(grd_CategoryPairing);
            if (selectedlist.Count == 0)
            {
                PopupWindow warn = new PopupWindow("Uyarı", "Lütfen aktarım için ürün listeden seçiniz", InfoStatus.Wrong);
                warn.ShowDialog();
                return;
            }
            AktarmaButonClick(selectedlist);
        }

        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            KategoriEslestirWindow ekran = new KategoriEslestirWindow(EntegrasyonTipi.Modanisa, null);
            MainWindow.main.LoadContent(ekran);
        }
        private void btnModanisaIadeTaleplerim_Click(object sender, RoutedEventArgs e)
        {
            PazaryeriIadeTalepWindow ekran = new PazaryeriIadeTalepWindow();
            ekran.Show();
        }

        /// <summary>
        /// Builds the selection in grid order. For each row it looks for the row's checkbox named
        /// checkBox: if it is found and checked, the item is taken; otherwise the item's own
        /// IsChecked flag decides. When nothing is selected that way, the grid's highlighted rows
        /// are returned instead. Example: three rows, none checked and two highlighted, gives those
        /// two. One checked row and two highlighted rows gives only the checked one.
        /// </summary>
        private List<BLEslestirme> GetSelectedItems(DataGrid _dg)
        {
            List<BLEslestirme> selectedlist = new List<BLEslestirme>();
            for (int i = 0; i < _dg.Items.Count; i++)
            {
                CheckBox chb = Statik.FindChild<CheckBox>((DataGridRow)_dg.ItemContainerGenerator.ContainerFromIndex(i), "checkBox");
                if (chb != null && chb.IsChecked.Value)
                {
                    BLEslestirme item = _dg.Items[i] as BLEslestirme;
                    selectedlist.Add(item);
                }
                else
                {
                    BLEslestirme item = _dg.Items[i] as BLEslestirme;
                    if (item.IsChecked)
                        selectedlist.Add(item);
                }
            }

            if (selectedlist.Count == 0)
                selectedlist = _dg.SelectedItems.Cast<BLEslestirme>().ToList();

            return selectedlist;
        }

        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> selectedlist = GetSelectedItems(grd_CategoryPairing);
            // Sends categories as Calderel category IDs. An empty selection gives an empty list, and
            // it is passed on as it is.
            List<int> Kategoriler = selectedlist.Select(x => x.CalderelKategoriID).ToList();
            // Fetches BackgroundWorkers again into a local variable that hides the field of the
            // same name.
            var Workers = BackgroundWorkers.GetInstense();
            // The helper receives the stock code text, the automatic product worker and the
            // category list. When it returns true, the stock-price transfer is not started.
            if (Helper.StokFiyatCheck(txt_StokKodu.Text, Workers.modanisaAutoProductWorker, Kategoriler))
                return;


            // When the stock-price worker is already busy, the click does nothing and shows no
            // message.
            if (!Workers.OmniProductStockPriceWorker.IsBusy)
            {
                // The work model carries the button and the caption it had before the change, so
                // the code running the job has both.
                workerOmniProductStockPriceModel workModel = new workerOmniProductStockPriceModel();
                workModel.IsButton = btnOmniStokFiyatAktar;
                workModel.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();

                // The working caption is set before validation, so the failure branch below must
                // put back the saved text.
                btnOmniStokFiyatAktar.Content = "İşleniyor ...";
                int? StokAdetiBaslangic = null;
                int? StokAdetiBitis = null;

                // Non-numeric text in a stock range box restores the caption and stops the
                // transfer with a warning.
                int sayi;
                if ((!string.IsNullOrEmpty(txt_StokAdediBaslangic.Text) && !int.TryParse(txt_StokAdediBaslangic.Text.Trim(), out sayi))
                    || (!string.IsNullOrEmpty(txt_StokAdediBitis.Text) && !int.TryParse(txt_StokAdediBitis.Text.Trim(), out sayi)))
                {
                    btnOmniStokFiyatAktar.Content = workModel.IsButtonBeforeText;
                    PopupWindow stokUyari = new PopupWindow("Uyarı", "Stok adedi sayısal olmalıdır.", InfoStatus.Wrong);
                    stokUyari.ShowDialog();
                    return;
                }

                if (!string.IsNullOrEmpty(txt_StokAdediBaslangic.Text))
                    StokAdetiBaslangic = Convert.ToInt32(txt_StokAdediBaslangic.Text.Trim());

                if (!string.IsNullOrEmpty(txt_StokAdediBitis.Text))
                    StokAdetiBitis = Convert.ToInt32(txt_StokAdediBitis.Text.Trim());

                EslestirmeFiltreModel filter = new EslestirmeFiltreModel();

                if (dp_BaslangicTarihi.SelectedDate.HasValue)
                    filter.EklemeTarihBaslangic = dp_BaslangicTarihi.SelectedDate.Value;

                if (dp_BitisTarihi.SelectedDate.HasValue)
                    filter.EklemeTarihBitis = dp_BitisTarihi.SelectedDate.Value;

                if (dp_GuncellemeTarihiBaslangic.SelectedDate.HasValue)
                    filter.GuncellemeTarihBaslangic = dp_GuncellemeTarihiBaslangic.SelectedDate.Value;

                if (dp_GuncellemeTarihiBitis.SelectedDate.HasValue)
                    filter.GuncellemeTarihBitis = dp_GuncellemeTarihiBitis.SelectedDate.Value;

                // Unlike the product transfer, this filter has no publish-date range and names
                // categories only by ID.
                filter.UrunkartKategoriId = Kategoriler;
                filter.ToplamStokAdediBaslangic = StokAdetiBaslangic;
                filter.ToplamStokAdediBitis = StokAdetiBitis;
                if (!string.IsNullOrEmpty(txt_StokKodu.Text.Trim()))
                    filter.StokKoduList = txt_StokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                filter.MarkaID = !string.IsNullOrEmpty(txt_MarkaId.Text.Trim()) ? Convert.ToInt32(txt_MarkaId.Text.Trim()) : -1;
                btnOmniStokFiyatAktar.IsEnabled = false;
                workModel.UrunFiltre = filter;
                workModel.Platform = EntegrasyonTipi.Modanisa;
                Workers.OmniProductStockPriceWorker.RunWorkerAsync(workModel);
            }
        }




        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            // Disabled here and re-enabled in the load completion handler. If a load is already
            // running, the button stays disabled until that load ends.
            btn_KategoriGetir.IsEnabled = false;
            if (!worker.IsBusy)
                worker.RunWorkerAsync();
        }
        /// <summary>
        /// Compared with the search box text on each key release. A search runs when this value is
        /// empty or differs from the text.
        /// </summary>
        static string sonarama = "";
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            // While sonarama is empty, every key release, arrows included, starts a search with
            // the current text. If a load is running, the text is queued in bekleyenArama instead.
            if (sonarama == "" || sonarama != senderTextBox.Text)
            {
                if (!worker.IsBusy)
                    worker.RunWorkerAsync(senderTextBox.Text);
                else
                    bekleyenArama = senderTextBox.Text;
            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow warn = new PopupWindow("Uyarı", "Bu ekrandan seçtiğiniz Calderel ürünlerini Modanisaya Aktarabilirsiniz", InfoStatus.Wrong);
            warn.ShowDialog();
        }

        private void btnModanisaSiparisIslemeri_Click(object sender, RoutedEventArgs e)
        {
            ModanisaTedarikEdememeBildirWindow ekran = new ModanisaTedarikEdememeBildirWindow();
            ekran.Show();
        }

        
        List<CalderelMarka> Markalar = new List<CalderelMarka>();
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            // Fetches the brand list again on each click and hands it to the picker dialog.
            Markalar = Statik.GetMarkalar();
            MarkaAraWindow frm = new MarkaAraWindow(Markalar);
            frm.ShowDialog();
            // Only a picked brand with a positive ID fills the brand box and shows its name and
            // the clear button. Otherwise the earlier choice stays.
            if (frm.SeciliMarka.ID > 0)
            {
                txt_MarkaId.Text = frm.SeciliMarka.ID.ToString();
                lblMarkaAd.Visibility = Visibility.Visible;
                lblMarkaAd.Content = frm.SeciliMarka.Tanim.ToString();
                btnSecimiKaldır.Visibility = Visibility.Visible;
            }
        }

        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            // Sets the box to "0" rather than empty, so later transfers send brand ID 0, not the
            // -1 used for an empty box.
            txt_MarkaId.Text = "0";
            lblMarkaAd.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }
    }
}
