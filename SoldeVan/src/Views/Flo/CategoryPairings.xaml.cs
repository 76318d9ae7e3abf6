/*
 * A WPF user control that lists the FloMagazaV2 category pairings in a grid and lets the user
 * search, delete, edit and create them, and start product or stock/price transfers for the chosen
 * rows. A private BackgroundWorker loads the list off the UI thread, and its completion handler
 * fills the grid and then runs any search typed while the load was running. Transfers run on
 * workers held by a BackgroundWorkers instance rather than by this control, so one may already be
 * running when the control is built. While the control is loaded it listens for flWorker's
 * completion to re-enable the transfer button and reload the list. Both transfer paths read the
 * same filter boxes (stock range, dates, stock codes, brand) and pick rows through GetChecked.
 */
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Instrumentation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Dynamic;
using System.ComponentModel;
using System.Text.Json;

namespace SoldeVan.Views.Flo
{
    /// <summary>
    /// CategoryPairings.xaml etkileşim mantığı
    /// </summary>
    public partial class CategoryPairings : UserControl
    {
        /// <summary>
        /// Loads the pairing list, with the search text or null as its argument.
        /// BackgroundWorker.RunWorkerAsync throws while the worker is busy, so every caller outside
        /// the constructor and its own completion handler checks IsBusy first.
        /// </summary>
        BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Its workers are not created here, so the constructor and Loaded read their IsBusy state
        /// to show whether a transfer is still running.
        /// </summary>
        BackgroundWorkers omniWorker = SoldeVan.BL.BackgroundWorkers.GetInstense();
        /// <summary>
        /// Refilled by btnMarkaSec_Click each time the brand picker opens.
        /// </summary>
        List<MarketPlace.Model.CalderelMarka> tMarkalar = new List<MarketPlace.Model.CalderelMarka>();

        public CategoryPairings()
        {
            this.InitializeComponent();

            omniWorker.flWorker.RunWorkerCompleted += OmniWorker_RunWorkerCompleted;
            Loaded += (s, ev) =>
            {
                // Removing before adding keeps the handler attached once when the control is
                // loaded again after an unload. Removing a handler that is not attached does
                // nothing.
                omniWorker.flWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;
                omniWorker.flWorker.RunWorkerCompleted += OmniWorker_RunWorkerCompleted;
                // Keeps the button disabled if a transfer started earlier is still running.
                btnOmniUrunAktar.IsEnabled = !omniWorker.flWorker.IsBusy;
            };
            // Detaching on unload stops a control that is no longer shown from reacting when the
            // transfer finishes.
            Unloaded += (s, ev) => omniWorker.flWorker.RunWorkerCompleted -= OmniWorker_RunWorkerCompleted;
            worker.DoWork += WorkerBindEslestirme_DoWork;
            worker.RunWorkerCompleted += WorkerBindEslestirme_RunWorkerCompleted;
            // The first load has no argument, so DoWork searches with empty text.
            worker.RunWorkerAsync();


            if (omniWorker.flWorker.IsBusy)
            {
                btnOmniUrunAktar.IsEnabled = false;
                MainWindow.main.LoadInfoMessage(Statik.Dil[tlKey.SonAktaralan]);
            }

            // While a stock/price transfer runs, the button shows the sending text so the user
            // does not start a second one.
            if (omniWorker.OmniProductStockPriceWorker.IsBusy)
            {
                btnOmniStokFiyatAktar.Content = Statik.Dil[tlKey.Gonderiliyor];
                btnOmniStokFiyatAktar.IsEnabled = false;
            }
        }
        static string sonarama = "";
        /// <summary>
        /// Holds at most one pending search. Newer text typed during a load overwrites older text.
        /// </summary>
        string bekleyenArama = null;
        /// <summary>
        /// Runs on the UI thread after each load. The grid is replaced only when the load did not
        /// fail, so after an error it keeps the previous list. The refresh button is re-enabled
        /// here, whoever started the load.
        /// </summary>
        private void WorkerBindEslestirme_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = true;
            if (e.Error == null)
                dg_tanimlama.ItemsSource = (List<BLEslestirme>)(e.Result);
            MainWindow.main.LoadInfoMessage("");
            if (bekleyenArama != null)
            {
                string arama = bekleyenArama;
                // The field is cleared before the restart so the next completion does not run the
                // same search again. Restarting here is allowed because the worker is no longer
                // busy when this handler runs.
                bekleyenArama = null;
                worker.RunWorkerAsync(arama);
            }
        }

        private void WorkerBindEslestirme_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.LoadInfoMessage(Statik.Dil[tlKey.KategoriListesiListeleniyor]);
            var EntegrasyonTipı = EntegrasyonTipi.FloMagazaV2;

            int KategoriID = 0;
            // A null argument (first load, refresh, delete, transfer end) becomes empty text,
            // while a search passes the typed text.
            string tanim = (e.Argument == null) ? "" : e.Argument.ToString();
            List<BLEslestirme> eslestirmeler = DBIslemleri.EslestirmeSec(EntegrasyonTipı, KategoriID, tanim, 0, "", 0);

            e.Result = eslestirmeler;
        }

        /// <summary>
        /// Deletes the chosen pairings one by one on the UI thread after a Yes/No confirmation,
        /// then reloads the list if no load is running.
        /// </summary>
        private void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> items = GetChecked(dg_tanimlama);

            if (items.Count == 0)
            {
                new PopupWindow(Statik.Dil[tlKey.Bilgi], Statik.Dil[tlKey.AktarilacakKategoriSecmelisiniz], InfoStatus.Warning).ShowDialog();
                return;
            }


            // The confirmation text has the number of chosen rows formatted into it.
            if (MessageBox.Show(string.Format(Statik.Dil[tlKey.KayitliOlanItemsCountUrunleriySilmekIstediginizdenEminMisiniz], items.Count), Statik.Dil[tlKey.Silme], MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;

            btnSecilenleriSil.IsEnabled = false;
            foreach (BLEslestirme new_var in items)
            {
                DBIslemleri.EslestirmeSil(new_var);
            }
            btnSecilenleriSil.IsEnabled = true;

            if (!worker.IsBusy)
            {
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Handler for the select-all checkbox. It writes the state onto every item, and
        /// Items.Refresh redraws the rows so their checkboxes follow the items.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;

            if (cb == null)
                return;

            foreach (BLEslestirme tanimlama in dg_tanimlama.Items)
            {
                tanimlama.IsChecked = cb.IsChecked.Value;
            }

            dg_tanimlama.Items.Refresh();
        }
        /// <summary>
        /// Copies a row checkbox's state onto its item, so GetChecked still finds the row when its
        /// container has not been generated.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            BLEslestirme tanimlama = ((FrameworkElement)sender).DataContext as BLEslestirme;

            tanimlama.IsChecked = cb.IsChecked.Value;
        }

        /// <summary>
        /// Opens a non-modal window for the option pairing of the clicked row.
        /// </summary>
        private void SecenekEslestirClick(object sender, RoutedEventArgs e)
        {
            BLEslestirme bLEslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;
            var window = new EslestirmeSecenekWindow(bLEslestirme.Tip, bLEslestirme);
            window.Show();
        }

        /// <summary>
        /// Sends the clicked row alone through the same path as the bulk product transfer. The
        /// button shows the sending text and is restored only if flWorker is not busy after the
        /// call, for example when a stock box held non-numeric text. Otherwise it stays disabled.
        /// </summary>
        private void PazaryerineAktarClick(object sender, RoutedEventArgs e)
        {
            var oncekiIcerik = (sender as Button).Content;
            (sender as Button).IsEnabled = false;
            (sender as Button).Content = Statik.Dil[tlKey.Gonderiliyor];
            BLEslestirme bLEslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;

            List<BLEslestirme> tumEslestirmeler = new List<BLEslestirme>();
            tumEslestirmeler.Add(bLEslestirme);

            OmniKategorileriAktar(tumEslestirmeler);
            if (!omniWorker.flWorker.IsBusy)
            {
                (sender as Button).IsEnabled = true;
                (sender as Button).Content = oncekiIcerik;
            }
        }

            /// <summary>
            /// Builds an EslestirmeUrunFiltreModel from the given pairings and the filter controls,
            /// then hands it to flWorker. If flWorker is already busy, it shows a warning popup and
            /// sends nothing. The caller must pass a non-empty list, because FirstOrDefault on an
            /// empty list returns null and reading Tip would then throw.
            /// </summary>
            void OmniKategorileriAktar(List<BLEslestirme> tumEslestirmeler)
            {
            var EntegrasyonTipi = tumEslestirmeler.FirstOrDefault().Tip;

            int? baslangicStokAdedi = default(int?);

            int? bitisStokAdedi = default(int?);
            var filtre = new EslestirmeUrunFiltreModel();
            filtre.EslesenKategori = tumEslestirmeler;

            if (!omniWorker.flWorker.IsBusy)
            {
                // An empty box leaves that end of the stock range open (null). Text that is not a
                // number shows a warning and nothing is sent.
                if (!string.IsNullOrEmpty(txtStokID.Text))
                {
                    int deger;
                    if (!int.TryParse(txtStokID.Text.Trim(), out deger))
                    {
                        MessageBox.Show("Stok adedi sayı olmalıdır.", Statik.Dil[tlKey.Bilgi], MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    baslangicStokAdedi = deger;
                }


                if (!string.IsNullOrEmpty(txtBitisStokID.Text))
                {
                    int deger;
                    if (!int.TryParse(txtBitisStokID.Text.Trim(), out deger))
                    {
                        MessageBox.Show("Stok adedi sayı olmalıdır.", Statik.Dil[tlKey.Bilgi], MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    bitisStokAdedi = deger;
                }

                // Each date bound is set only when a date is picked, so an empty picker leaves
                // that bound unset on the filter.
                if (ekleme_baslangic.SelectedDate.HasValue)
                {
                    filtre.UrunFiltre.EklemeTarihBaslangic = ekleme_baslangic.SelectedDate.Value;
                }

                if (ekleme_bitis.SelectedDate.HasValue)
                {
                    filtre.UrunFiltre.EklemeTarihBitis = ekleme_bitis.SelectedDate.Value;
                }

                if (guncelleme_baslangic.SelectedDate.HasValue)
                {
                    filtre.UrunFiltre.GuncellemeTarihBaslangic = guncelleme_baslangic.SelectedDate.Value;
                }

                if (guncelleme_bitis.SelectedDate.HasValue)
                {
                    filtre.UrunFiltre.GuncellemeTarihBitis = guncelleme_bitis.SelectedDate.Value;
                }


                // The control named yayinTarihiBaslangic_bitis supplies the start of the
                // publish-date range, and yayin_bitis supplies its end.
                if (yayinTarihiBaslangic_bitis.SelectedDate.HasValue)
                {
                    filtre.UrunFiltre.YayinTarihBaslangic = yayinTarihiBaslangic_bitis.SelectedDate.Value;
                }

                if (yayin_bitis.SelectedDate.HasValue)
                {
                    filtre.UrunFiltre.YayinTarihBitis = yayin_bitis.SelectedDate.Value;
                }

                filtre.UrunFiltre.ToplamStokAdediBaslangic = baslangicStokAdedi;
                filtre.UrunFiltre.ToplamStokAdediBitis = bitisStokAdedi;
                // Splits on commas, trims each part and drops empty ones. For example, " A1, ,B2 "
                // becomes ["A1", "B2"].
                if (!String.IsNullOrEmpty(StokKodu.Text.Trim()))
                {
                    filtre.UrunFiltre.StokKoduList = StokKodu.Text.Split(',').
                                                   Where(l => !String.IsNullOrEmpty(l.Trim())).
                                                   Select(l => l.Trim()).
                                                   ToList();
                }

                // MarkaID is -1 when no brand is chosen. Convert.ToInt32 throws on non-numeric
                // text, and btnMarkaSec_Click only ever writes an ID into this box.
                filtre.UrunFiltre.MarkaID = !String.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1;

                // Stays disabled until OmniWorker_RunWorkerCompleted runs.
                btnOmniUrunAktar.IsEnabled = false;

                omniWorker.flWorker.RunWorkerAsync(filtre);
            }
            else
            {
                var popup = new PopupWindow(Statik.Dil[tlKey.MarketplaceUrunleriniCalderelAktariliyor], Statik.Dil[tlKey.KategoriEslesmesi], InfoStatus.Warning);
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Fires for any flWorker run that ends while this control is subscribed, including one
        /// started before the control was created. It re-enables the button and reloads the list so
        /// the grid reflects the transfer.
        /// </summary>
        private void OmniWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOmniUrunAktar.IsEnabled = true;
            if (!worker.IsBusy)
            {
                worker.RunWorkerAsync();
            }
        }




        /// <summary>
        /// Replaces the main window's content with the pairing editor for the clicked row.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            BLEslestirme bLEslestirme = ((FrameworkElement)sender).DataContext as BLEslestirme;
            var kategoriEslestir = new KategoriEslestirWindow(bLEslestirme.Tip, bLEslestirme);

            MainWindow.main.LoadContent(kategoriEslestir);

        }
        /// <summary>
        /// Sends the chosen pairings through OmniKategorileriAktar after two checks. When the
        /// stock-code box is empty and the session user name ends with ".dmo", a popup is shown and
        /// nothing is sent. An empty selection also stops the transfer.
        /// </summary>
        private void btnOmniUrunAktar_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(StokKodu.Text))
            {
                if (SoldeVan.BL.CurrentSession.UserName.EndsWith(".dmo"))
                {
                    var popup = new PopupWindow(Statik.Dil[tlKey.Bilgi], Statik.Dil[tlKey.KategoriEslestirmeHatasiBulunmuyor], InfoStatus.Warning);
                    popup.ShowDialog();
                    return;
                }
            }

            List<BLEslestirme> tumEslestirmeler = GetChecked(dg_tanimlama);

            if (tumEslestirmeler.Count == 0)
            {
                var popup = new PopupWindow(Statik.Dil[tlKey.Bilgi], Statik.Dil[tlKey.AktarilacakKategoriSecmelisiniz], InfoStatus.Warning);
                popup.ShowDialog();
                return;
            }

            OmniKategorileriAktar(tumEslestirmeler);
        }
        private void btnOmniEslestirmeYap_Click(object sender, RoutedEventArgs e)
        {
            // A null pairing opens the editor to create a new pairing.
            var kategoriEslestir = new KategoriEslestirWindow(EntegrasyonTipi.FloMagazaV2, null);

            MainWindow.main.LoadContent(kategoriEslestir);
        }

        /// <summary>
        /// Returns the checked rows. For each item it reads the row's "chb" checkbox when one is
        /// found and checked. Otherwise it falls back to the item's IsChecked flag, which covers
        /// rows whose container is not generated. If nothing is checked, the highlighted rows are
        /// used instead. For example, with three rows, none checked and two highlighted, those two
        /// are returned.
        /// </summary>
        private List<BLEslestirme> GetChecked(DataGrid _item)
        {
            List<BLEslestirme> items = new List<BLEslestirme>();

            for (int i = 0; i < _item.Items.Count; i++)
            {
                CheckBox cb = Statik.FindChild<CheckBox>((DataGridRow)_item.ItemContainerGenerator.ContainerFromIndex(i), "chb");

                if (cb != null && cb.IsChecked.Value)
                {
                    BLEslestirme bLEslestirme = _item.Items[i] as BLEslestirme;
                    items.Add(bLEslestirme);
                }
                else
                {
                    BLEslestirme bLEslestirme = _item.Items[i] as BLEslestirme;

                    // An unchecked row checkbox does not override the item flag, so an item marked
                    // by select-all or chb_Checked still counts.
                    if (bLEslestirme.IsChecked == true)
                    {
                        items.Add(bLEslestirme);
                    }
                }
            }

            if (items.Count == 0)
            {
                items = _item.SelectedItems.Cast<BLEslestirme>().ToList();
            }

            return items;
        }


        /// <summary>
        /// Starts a stock/price transfer for the products in the categories paired by the chosen
        /// rows. This path does not reject an empty selection, so the category list passed on may
        /// be empty.
        /// </summary>
        private void btnOmniStokFiyatAktar_Click(object sender, RoutedEventArgs e)
        {
            List<BLEslestirme> tumEslestirmeler = GetChecked(dg_tanimlama);

            //birden fazla ürün kategorisi var
            List<int> eslenmisUrunKartKategoriID = tumEslestirmeler.Select(m => m.CalderelKategoriID).ToList();

            // When StokFiyatCheck returns true, nothing is sent.
            if (Helper.StokFiyatCheck(StokKodu.Text,omniWorker.flAutoProductWorker, eslenmisUrunKartKategoriID ))
            {
                return;
            }
            if (!omniWorker.OmniProductStockPriceWorker.IsBusy)
            {
                // The message carries the button and its text from before the change, alongside
                // the filter.
                var message = new workerOmniProductStockPriceModel();
                message.IsButton = btnOmniStokFiyatAktar;
                message.IsButtonBeforeText = btnOmniStokFiyatAktar.Content.ToString();
                btnOmniStokFiyatAktar.Content = Statik.Dil[tlKey.Gonderiliyor];


                int? baslangicStokAdedi = default(int?);

                int? bitisStokAdedi = default(int?);

                if (!string.IsNullOrEmpty(txtStokID.Text))
                {
                    int deger;
                    if (!int.TryParse(txtStokID.Text.Trim(), out deger))
                    {
                        // On invalid input the button gets its old text back. It has not been
                        // disabled yet, so nothing else needs resetting.
                        btnOmniStokFiyatAktar.Content = message.IsButtonBeforeText;
                        MessageBox.Show("Stok adedi sayı olmalıdır.", Statik.Dil[tlKey.Bilgi], MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    baslangicStokAdedi = deger;
                }


                if (!string.IsNullOrEmpty(txtBitisStokID.Text))
                {
                    int deger;
                    if (!int.TryParse(txtBitisStokID.Text.Trim(), out deger))
                    {
                        btnOmniStokFiyatAktar.Content = message.IsButtonBeforeText;
                        MessageBox.Show("Stok adedi sayı olmalıdır.", Statik.Dil[tlKey.Bilgi], MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    bitisStokAdedi = deger;
                }

                // This filter type carries the paired category IDs rather than the pairings and
                // has no publish-date range. Otherwise it is filled the same way as in
                // OmniKategorileriAktar.
                var filtre = new EslestirmeFiltreModel();

                if (ekleme_baslangic.SelectedDate.HasValue)
                {
                    filtre.EklemeTarihBaslangic = ekleme_baslangic.SelectedDate.Value;
                }

                if (ekleme_bitis.SelectedDate.HasValue)
                {
                    filtre.EklemeTarihBitis = ekleme_bitis.SelectedDate.Value;
                }

                if (guncelleme_baslangic.SelectedDate.HasValue)
                {
                    filtre.GuncellemeTarihBaslangic = guncelleme_baslangic.SelectedDate.Value;
                }

                if (guncelleme_bitis.SelectedDate.HasValue)
                {
                    filtre.GuncellemeTarihBitis = guncelleme_bitis.SelectedDate.Value;
                }
                filtre.UrunkartKategoriId = eslenmisUrunKartKategoriID;
                filtre.ToplamStokAdediBaslangic = baslangicStokAdedi;
                filtre.ToplamStokAdediBitis = bitisStokAdedi;
                if (!String.IsNullOrEmpty(StokKodu.Text.Trim()))
                {
                    filtre.StokKoduList = StokKodu.Text.Split(',').
                                                   Where(l => !String.IsNullOrEmpty(l.Trim())).
                                                   Select(l => l.Trim()).
                                                   ToList();
                }
                filtre.MarkaID = !String.IsNullOrEmpty(txtMarkaID.Text.Trim()) ? Convert.ToInt32(txtMarkaID.Text.Trim()) : -1;

                // This handler does not re-enable the button. Only the button reference and
                // previous text travel with the message.
                btnOmniStokFiyatAktar.IsEnabled = false;
                message.UrunFiltre = filtre;
                message.Platform = EntegrasyonTipi.FloMagazaV2;
                omniWorker.OmniProductStockPriceWorker.RunWorkerAsync(message);
            }
        }



        /// <summary>
        /// The button stays disabled until a load completes. If a load is already running, that
        /// load's completion re-enables the button, and no new load is started.
        /// </summary>
        private void KategoriListesiYenileClick(object sender, RoutedEventArgs e)
        {
            btnKategoriListesiYenile.IsEnabled = false;

            if (!worker.IsBusy)
            {
                worker.RunWorkerAsync();
            }
        }


        /// <summary>
        /// Runs a search on each key release.
        /// </summary>
        private void TanimAra_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            // Text typed while a load is running is kept and searched when that load ends.
            if (sonarama == "" || sonarama != txt.Text)
            {
                if (!worker.IsBusy)
                {
                    // The search text goes to DoWork as the worker argument.
                    worker.RunWorkerAsync(txt.Text);
                }
                else
                {
                    bekleyenArama = txt.Text;
                }
            }
        }

        /// <summary>
        /// Shows a fixed informational popup.
        /// </summary>
        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            var popup = new PopupWindow(Statik.Dil[tlKey.AnaEkranDaGeçenKategoriAktarılmayacaktır], Statik.Dil[tlKey.Bilgi], InfoStatus.Warning);
            popup.ShowDialog();
        }

        /// <summary>
        /// Opens the brand picker as a modal dialog. Only when a brand with an ID above zero is
        /// chosen does it fill the ID box, show the brand name and show the remove button.
        /// Otherwise the earlier choice is kept.
        /// </summary>
        private void btnMarkaSec_Click(object sender, RoutedEventArgs e)
        {
            tMarkalar = Statik.GetMarkalar();

            var marka = new MarkaAraWindow(tMarkalar);
            marka.ShowDialog();

            if (marka.SeciliMarka.ID > 0)
            {
                txtMarkaID.Text = marka.SeciliMarka.ID.ToString();
                lblMarkaAdi.Visibility = Visibility.Visible;
                lblMarkaAdi.Content = marka.SeciliMarka.Tanim.ToString();
                btnMarkaKaldir.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Emptying the ID box makes both transfer paths send MarkaID -1.
        /// </summary>
        private void btnSecimiKaldır_Click(object sender, RoutedEventArgs e)
        {
            txtMarkaID.Text = "";
            lblMarkaAdi.Visibility = Visibility.Collapsed;
            btnMarkaKaldir.Visibility = Visibility.Collapsed;
        }
    }
}
