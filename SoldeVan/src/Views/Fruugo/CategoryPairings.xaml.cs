/*
 * Lists Fruugo category pairings, lets the user check, delete or edit them, and starts product or
 * stock/price transfers for them. The list is loaded on a private BackgroundWorker: DoWork queries
 * DBIslemleri.EslestirmeSec with optional search text, and RunWorkerCompleted binds the grid and
 * replays any search typed while a load was running. Transfers read the stock range, date pickers,
 * stock codes and brand ID from the screen into a filter model. That model goes to the
 * FruugoWorker or the OmniProductStockPriceWorker obtained from BackgroundWorkers.GetInstense(),
 * and the list reloads when FruugoWorker completes. Actions take checked rows from
 * GetEslestirmeler, which falls back to the grid's highlighted rows when none are checked.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Fruugo
{
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Used only to load the pairing list. IsBusy is checked before each restart except the
        /// first run in the constructor and the pending-search replay in its own completed handler.
        /// </summary>
        BackgroundWorker WorkerBindEslestirme = new BackgroundWorker();
        /// <summary>
        /// Static, so one value is shared by every instance of this control. TanimAra_KeyUp
        /// compares the search box text against it to decide whether to query.
        /// </summary>
        private static string sonarama = "";
        /// <summary>
        /// Latest search text typed while a list load was running; null means nothing is pending.
        /// Later keystrokes overwrite earlier ones, so only the last text is searched.
        /// </summary>
        private string bekleyenArama = null;

        /// <summary>
        /// Holds the product, automatic product and stock/price workers that this screen starts or
        /// checks before starting work.
        /// </summary>
        BackgroundWorkers background = BackgroundWorkers.GetInstense();

        /// <summary>
        /// Constructor
        /// </summary>
        public CategoryPairings()
        {
            InitializeComponent();

            // The product worker is a shared instance, so this handler also runs when a transfer
            // started from another open screen finishes. It re-enables the transfer button and
            // reloads the list. The handler is detached when this screen unloads and attached
            // again when it loads.
            background.FruugoWorker.RunWorkerCompleted += OmniWorker_RunWorkerCompleted;  
            Loaded += (s, ev) =>
            {
                // Removing before adding keeps a single subscription when Loaded fires after the
                // constructor has already attached the handler, so one completed transfer reloads
                // the list once.
                background.FruugoWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;
                background.FruugoWorker.RunWorkerCompleted += OmniWorker_RunWorkerCompleted;
                // A transfer started elsewhere may still be running when this screen is shown
                // again, so the button state is re-read here.
                btnOmniUrunAktar.IsEnabled = !background.FruugoWorker.IsBusy;
            };
            Unloaded += (s, ev) => background.FruugoWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;

            WorkerBindEslestirme.DoWork += WorkerBindEslestirme_DoWork;
            WorkerBindEslestirme.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // Started with no argument, so DoWork searches with an empty description.
            WorkerBindEslestirme.RunWorkerAsync();

            // OmniWorker_RunWorkerCompleted re-enables this button when that running transfer
            // ends.
            if (background.FruugoWorker.IsBusy)
            {
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.WriteToStatus(SoldeVan.BL.Helper.Lang(224318));
            }

            // Shows busy text and disables the stock/price button while that worker runs.
            // btnOmniStokFiyatAktar_Click passes this button object into the worker model.
            if (background.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = SoldeVan.BL.Helper.Lang(91407);
                btnOmniStokFiyatAktar.IsEnabled = false;
            }

        }

        /// <summary>
        /// Eşleştirme listesini yükemek için çalışan background metodu
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enabled before the error check, so the refresh button comes back even when the
            // load failed.
            btnOmniEslestirmeYenile.IsEnabled = true;

            // On error the grid keeps its previous items and a pending search is not replayed now;
            // it stays stored until a later load completes.
            if (e.Error != null)
            {
                MainWindow.main.WriteToStatus(e.Error.Message);
                return;
            }
       
            // The as cast yields null for any other result type, which leaves the grid empty.
            dgUrunler.ItemsSource = e.Result as List<BLEslestirme>;           
          
            MainWindow.main.WriteToStatus("");
            // The pending text is cleared before restarting so the next completion does not repeat
            // it. Restarting here works because BackgroundWorker clears IsBusy before raising
            // RunWorkerCompleted.
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                bekleyenArama = null;
                WorkerBindEslestirme.RunWorkerAsync(arama);
            }
        }

        /// <summary>
        /// Eşleştirme listesini yüklemek için çalışan background metodu
        /// </summary>
        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            // The status text set here is cleared with an empty string in the completed handler on
            // success; on error it is replaced by the error message.
            MainWindow.main.WriteToStatus(SoldeVan.BL.Helper.Lang(223979));

            // A null argument (first load, refresh, reload after delete or transfer) becomes an
            // empty search; typed text arrives from TanimAra_KeyUp.
            string tanim = "";
            if (e.Argument != null)
                tanim = e.Argument.ToString();

            // Only the integration type and the description vary between calls; the other
            // arguments are fixed.
            var list = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Fruugo, 0, tanim, 0, "", 0);

            e.Result = list;
        }

        /// <summary>
        /// Seçilen eşleştirmeleri silen method
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // Checked rows or, when none are checked, the grid's highlighted rows.
            var eslestirmelerForUpdate = GetEslestirmeler(dgUrunler);

            if (eslestirmelerForUpdate.Count == 0)
            {
                new PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(90489), InfoStatus.Danger).ShowDialog();
                return;
            }
            // The number of pairings to delete is formatted into the confirmation text.
            var result = MessageBox.Show(string.Format(SoldeVan.BL.Helper.Lang(90572), eslestirmelerForUpdate.Count), SoldeVan.BL.Helper.Lang(90683), MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (result == MessageBoxResult.No) { return; }

            // Deletes run one by one on the UI thread. If EslestirmeSil throws, the loop stops,
            // the button stays disabled and no reload follows.
            btnSecilenleriSil.IsEnabled = false;
            foreach (var item in eslestirmelerForUpdate)
            {
                DBIslemleri.EslestirmeSil(item);
            }
            btnSecilenleriSil.IsEnabled = true;

            // The reload is skipped when a list load is already in progress.
            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Hepsini seç çek checkbox'ı checked eventi
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox chb = sender as CheckBox;
            if (chb == null) { return; }

            // Every item in the grid is set to the header checkbox state; the bool cast throws if
            // that checkbox is in its indeterminate state.
            foreach (BLEslestirme item in dgUrunler.Items)
            {
                item.IsChecked = (bool)chb.IsChecked;
            }
            // Re-renders the rows so their checkboxes show the new item values.
            dgUrunler.Items.Refresh();
        }

        /// <summary>
        /// Datagridde gösterilen eşleştirme detaylarının tik checkbox'a basınca checked eventi
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chb = sender as CheckBox;
            // Copies the row checkbox state into the bound item. GetEslestirmeler reads that item
            // flag for rows that have no generated container or whose checkbox is not ticked.
            var dataContext = ((FrameworkElement)sender).DataContext as BLEslestirme;

            dataContext.IsChecked = (bool)chb.IsChecked;
        }

        /// <summary>
        /// Gelişmiş Seçenekler butonunun eventi
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            var dataContext = ((FrameworkElement)sender).DataContext as BLEslestirme;

            // Opens a non-modal options window for this row's pairing, using the pairing's own
            // integration type.
            EslestirmeSecenekWindow ese = new EslestirmeSecenekWindow(dataContext.Tip, dataContext);
            ese.Show();
        }

        /// <summary>
        /// Pazaryerine aktarma butonunun eventi
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            // Transfers a single row. The button is disabled with busy text, and the saved content
            // is restored below only when FruugoWorker did not start, for example after a refused
            // transfer or bad stock input.
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = SoldeVan.BL.Helper.Lang(90708);

            var dataContext = ((FrameworkElement)sender).DataContext as BLEslestirme;

            var urunler = new List<BLEslestirme>();
            urunler.Add(dataContext);

            TransferProduct(urunler);
            if (!background.FruugoWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }

        /// <summary>
        /// Pazaryerine ürün gönderen metot
        /// </summary>
        private void TransferProduct(List<BLEslestirme> eslestirmelerForUpdate)
        {
            // Callers pass a non-empty list (one row, or a count-checked selection).
            // FirstOrDefault on an empty list would give null, and reading Tip would throw.
            EntegrasyonTipi eslestirmeTipi = eslestirmelerForUpdate.FirstOrDefault().Tip;
            int? stokAdetiBaslangic = null;
            int? stokAdetiBitis = null;

            var EslestirmeModel = new SoldeVan.BL.EslestirmeUrunFiltreModel();
            // The chosen pairings travel as EslesenKategori; the rest of the filter comes from the
            // screen fields.
            EslestirmeModel.EslesenKategori = eslestirmelerForUpdate;


            // Sending is refused while the automatic product worker or the product worker is busy.
            // In that case only a popup is shown.
            if (!background.FruugoAutoProductWorker.IsBusy && !background.FruugoWorker.IsBusy)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtStokAdetiBaslangic.Text))
                    {
                        // Convert.ToInt32 throws FormatException on non-numeric text and
                        // OverflowException on a number outside the int range; both are reported
                        // below and stop the transfer. An empty box leaves the bound null, which
                        // means no limit.
                        stokAdetiBaslangic = Convert.ToInt32(txtStokAdetiBaslangic.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtStokAdetiBitis.Text))
                    {
                        stokAdetiBitis = Convert.ToInt32(txtStokAdetiBitis.Text.Trim());
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    new PopupWindow(SoldeVan.BL.Helper.Lang(38095), ex.Message, InfoStatus.Danger).ShowDialog();
                    return;
                }
                // Each date bound is copied only when its picker has a value; unset pickers leave
                // the model's defaults.
                if (filter_EklemeTarihBaslangic.SelectedDate != null)
                {
                    EslestirmeModel.UrunFiltre.EklemeTarihBaslangic = filter_EklemeTarihBaslangic.SelectedDate.Value;
                }
                if (filter_EklemeTarihBitis.SelectedDate != null)
                {
                    EslestirmeModel.UrunFiltre.EklemeTarihBitis = filter_EklemeTarihBitis.SelectedDate.Value;
                }
                if (filter_GuncellemeTarihBaslangic.SelectedDate != null)
                {
                    EslestirmeModel.UrunFiltre.GuncellemeTarihBaslangic = filter_GuncellemeTarihBaslangic.SelectedDate.Value;
                }
                if (filter_GuncellemeTarihBitis.SelectedDate != null)
                {
                    EslestirmeModel.UrunFiltre.GuncellemeTarihBitis = filter_GuncellemeTarihBitis.SelectedDate.Value;
                }
                if (filter_YayinTarihBaslangic.SelectedDate != null)
                {
                    EslestirmeModel.UrunFiltre.YayinTarihBaslangic = filter_YayinTarihBaslangic.SelectedDate.Value;
                }
                if (filter_YayinTarihBitis.SelectedDate != null)
                {
                    EslestirmeModel.UrunFiltre.YayinTarihBitis = filter_YayinTarihBitis.SelectedDate.Value;
                }

                EslestirmeModel.UrunFiltre.ToplamStokAdediBaslangic = stokAdetiBaslangic;
                EslestirmeModel.UrunFiltre.ToplamStokAdediBitis = stokAdetiBitis;
                // Example: "A1, ,B2 " splits into "A1", " ", "B2 ", drops the blank entry and
                // trims the rest to ["A1","B2"].
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    EslestirmeModel.UrunFiltre.StokKoduList = txtStokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();

                // btnMarkaSec_Click writes the chosen brand's ID into this box and
                // btnSecimiKaldır_Click clears it; an empty box sends -1.
                EslestirmeModel.UrunFiltre.MarkaID = !string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1;

                // Disabled before the worker starts; OmniWorker_RunWorkerCompleted re-enables it
                // and reloads the list.
                btnOmniUrunAktar.IsEnabled = false;
                background.FruugoWorker.RunWorkerAsync(EslestirmeModel);
            }
            else
                new PopupWindow(SoldeVan.BL.Helper.Lang(224094), SoldeVan.BL.Helper.Lang(90768), InfoStatus.Danger).ShowDialog();
        }
        /// <summary>
        /// Ürün ekleme background'unun tamamlandığını belirten event
        /// </summary>
        private void OmniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs for any FruugoWorker completion while this screen is subscribed, including one
            // started from another screen.
            btnOmniUrunAktar.IsEnabled = true;

            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Seçilen veya filtrelenen ürünleri aktaran eventı
        /// </summary>
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            // With the stock code box empty, a session whose user name ends with "." gets a popup
            // and no transfer; a filled box skips this check.
            if (string.IsNullOrEmpty(txtStokKodu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith("."))
                {
                    new PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(90873), InfoStatus.Danger).ShowDialog();
                    return;
                }
            }

            // An empty result means nothing was checked or highlighted.
            var eslestirmelerForUpdate = GetEslestirmeler(dgUrunler);

            if (eslestirmelerForUpdate.Count == 0)
            {
                new PopupWindow(SoldeVan.BL.Helper.Lang(38095), SoldeVan.BL.Helper.Lang(91303), InfoStatus.Danger).ShowDialog();
                return;
            }

            TransferProduct(eslestirmelerForUpdate);
        }

        /// <summary>
        /// Hızlı ürün eşleştirme butonunun eventi
        /// </summary>
        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            KategoriEslestirWindow kew = new KategoriEslestirWindow(EntegrasyonTipi.Fruugo, null);
            MainWindow.main.LoadContent(kew);
        }

        /// <summary>
        /// Pazaryeri'ne gönderilecek kategorileri datagridden tikli olanları getiriyor
        /// </summary>
        private List<BLEslestirme> GetEslestirmeler(DataGrid dgList)
        {
            List<BLEslestirme> eslestirmeList = new List<BLEslestirme>();
            // ContainerFromIndex returns null for rows with no generated container, so FindChild
            // gets null. When it finds no checkbox or an unticked one, the item's IsChecked flag
            // decides. Example: row 0 ticked on screen and row 9 without a container but flagged
            // give both items.
            for (int i = 0; i < dgList.Items.Count; i++)
            {
                CheckBox cb = Statik.FindChild<CheckBox>((DataGridRow)dgList.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (cb != null && cb.IsChecked == true)
                {
                    BLEslestirme item = dgList.Items[i] as BLEslestirme;
                    eslestirmeList.Add(item);
                }
                else
                {
                    BLEslestirme row = dgList.Items[i] as BLEslestirme;
                    if (row.IsChecked) { eslestirmeList.Add(row); }
                }
            }

            if (eslestirmeList.Count == 0)
            {
                // Used only when nothing is checked, so highlighted rows act as the selection. The
                // list can still be empty.
                eslestirmeList = dgList.SelectedItems.Cast<BLEslestirme>().ToList();
            }

            return eslestirmeList;
        }

        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            var eslestirmelerForUpdate = GetEslestirmeler(dgUrunler);

            // Only the category ID of each chosen pairing is sent. With no rows chosen this list
            // is empty.
            var eslestirmeUrunKartGrupIdList = eslestirmelerForUpdate.Select(x => x.CalderelKategoriID).ToList();

            BackgroundWorkers background = BackgroundWorkers.GetInstense();
            // A true result from Helper.StokFiyatCheck, given the stock code text, the automatic
            // product worker and the category IDs, ends the click here.
            if(Helper.StokFiyatCheck(txtStokKodu.Text, background.FruugoAutoProductWorker, eslestirmeUrunKartGrupIdList))
            {
                return;
            }
            // While the stock/price worker is busy the click does nothing further.
            if (!background.OmniProductStockPriceWorker.IsBusy)
            {
                // Carries the button and its previous text along with the filter into the worker.
                workerOmniProductStockPriceModel workerModel = new workerOmniProductStockPriceModel();
                workerModel.IsButton = btnOmniStokFiyatAktar;
                workerModel.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = SoldeVan.BL.Helper.Lang(91407);

                int? stokAdetiBaslangic = null;
                int? stokAdetiBitis = null;

                try
                {
                    if (!string.IsNullOrEmpty(txtStokAdetiBaslangic.Text))
                    {
                        stokAdetiBaslangic = Convert.ToInt32(txtStokAdetiBaslangic.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtStokAdetiBitis.Text))
                    {
                        stokAdetiBitis = Convert.ToInt32(txtStokAdetiBitis.Text.Trim());
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    // The busy text set above is reverted on bad stock input; the button was not
                    // yet disabled at this point.
                    btnOmniStokFiyatAktar.Content = workerModel.IsButtonBeforeText;
                    new PopupWindow(SoldeVan.BL.Helper.Lang(38095), ex.Message, InfoStatus.Danger).ShowDialog();
                    return;
                }
                // Unlike TransferProduct, this filter has no publish date bounds and gets category
                // IDs instead of pairing objects.
                EslestirmeFiltreModel EslestirmeModel = new EslestirmeFiltreModel();

                if (filter_EklemeTarihBaslangic.SelectedDate != null)
                {
                    EslestirmeModel.EklemeTarihBaslangic = filter_EklemeTarihBaslangic.SelectedDate.Value;
                }
                if (filter_EklemeTarihBitis.SelectedDate != null)
                {
                    EslestirmeModel.EklemeTarihBitis = filter_EklemeTarihBitis.SelectedDate.Value;
                }
                if (filter_GuncellemeTarihBaslangic.SelectedDate != null)
                {
                    EslestirmeModel.GuncellemeTarihBaslangic = filter_GuncellemeTarihBaslangic.SelectedDate.Value;
                }
                if (filter_GuncellemeTarihBitis.SelectedDate != null)
                {
                    EslestirmeModel.GuncellemeTarihBitis = filter_GuncellemeTarihBitis.SelectedDate.Value;
                }

                EslestirmeModel.UrunkartKategoriId = eslestirmeUrunKartGrupIdList;
                EslestirmeModel.ToplamStokAdediBaslangic = stokAdetiBaslangic;
                EslestirmeModel.ToplamStokAdediBitis = stokAdetiBitis;
                if (!string.IsNullOrEmpty(txtStokKodu.Text.Trim()))
                    EslestirmeModel.StokKoduList = txtStokKodu.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();

                // Same brand rule as in TransferProduct: an empty box gives -1.
                EslestirmeModel.MarkaID = !string.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1;

                // The button object was handed to the worker model above, and this file does not
                // re-enable it after the run.
                btnOmniStokFiyatAktar.IsEnabled = false;

                workerModel.UrunFiltre = EslestirmeModel;
                workerModel.Platform = EntegrasyonTipi.Fruugo;

                // The model carries the platform, so the same worker type can be given a different
                // marketplace.
                background.OmniProductStockPriceWorker.RunWorkerAsync(workerModel);
            }
        }

        /// <summary>
        /// Kategorilere yerleşmiş ürünleri yeniden getiren butonun eventi
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            // Re-enabled in WorkerBindEslestirme_RunWorkerCompleted. If a load is already running,
            // that load's completion re-enables it.
            btnOmniEslestirmeYenile.IsEnabled = false;

            if (!WorkerBindEslestirme.IsBusy)
            {
                WorkerBindEslestirme.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Datagrid içindeki arama kutusunun eventi, burada yazı yazınca otomatik arama işlemini gerçekleştiriyor
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            // Fires on every key release, including keys that do not change the text; each one
            // starts or queues a load unless the text equals sonarama.
            TextBox kontrol = (TextBox)sender;

            //stringler eşit değilse sorgu gönderiliyor
            if (sonarama == "" || sonarama != kontrol.Text)
            {
                // Text typed while a load is running is kept and searched when that load ends.
                if (!WorkerBindEslestirme.IsBusy)
                {
                    WorkerBindEslestirme.RunWorkerAsync(kontrol.Text);
                }
                else
                {
                    // Overwrites any earlier pending text, so after a burst of typing during a
                    // load only the final text is searched.
                    bekleyenArama = kontrol.Text;
                }

            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            new PopupWindow(SoldeVan.BL.Helper.Lang(224123), SoldeVan.BL.Helper.Lang(91515), InfoStatus.Danger).ShowDialog();
        }


        /// <summary>
        /// Replaced with a fresh brand list on each button click.
        /// </summary>
        private List<CalderelMarka> markalar = new List<CalderelMarka>();
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            // markaları çek
            markalar = Statik.GetMarkalar();
            MarkaAraWindow win = new MarkaAraWindow(markalar);
            win.ShowDialog();
            // An ID above zero means a brand was picked; otherwise the brand fields are left
            // unchanged.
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
            // Clearing the box makes later transfers send MarkaID -1; the label text stays but is
            // hidden.
            txtMarkaID.Text = "";
            lblSeciliMarka.Visibility = Visibility.Collapsed;
            btnSecimiKaldır.Visibility = Visibility.Collapsed;
        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            // Opens the same pairing window as btnOmniEslestirmeYap_Click, but with this row's
            // pairing and type instead of Fruugo and null.
            var item = ((FrameworkElement)sender).DataContext as BLEslestirme;
            KategoriEslestirWindow window = new KategoriEslestirWindow(item.Tip, item);
            MainWindow.main.LoadContent(window);
        }
    }
}
