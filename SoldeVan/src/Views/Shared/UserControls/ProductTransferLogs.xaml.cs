/*
 * Shows product transfer log records and lets the user filter them by product IDs, success state,
 * platform, transfer type and date range, then export them or open their details. Listele reads
 * the filter controls into a PrPaginationUrunAktarimLog field on the UI thread. The
 * BackgroundWorker's DoWork passes that field to PrTransferQuery on a pool thread. The completion
 * handler binds the returned list to dgUrunLog and then fills dgLogGenel. The combo boxes and date
 * pickers must be set before Listele runs, and the click handlers check IsBusy before rebuilding
 * the filter and starting the worker.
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
using SoldeVan.Views.Shared.UserControls.Repository;

namespace SoldeVan.Views.Shared.UserControls
{
    /// <summary>
    /// Interaction logic for ProductTransferLogs.xaml
    /// </summary>
    public partial class ProductTransferLogs : UserControl
    {
        /// <summary>
        /// One worker serves the first load, the list button and the set-level reload;
        /// RunWorkerAsync throws if called while the worker is busy, hence the IsBusy checks in the
        /// click handlers.
        /// </summary>
        private BackgroundWorker workerLogListele = new BackgroundWorker();
        /// <summary>
        /// Used from DoWork on a pool thread and then from the completion handler on the UI thread,
        /// so the two calls never overlap.
        /// </summary>
        PrTransferQuery prTransferQuery = new PrTransferQuery();

        /// <summary>
        /// EslestirmeIDs, when given, narrows only the first query; list button clicks call Listele
        /// without it.
        /// </summary>
        public ProductTransferLogs(List<int> EslestirmeIDs = null)
        {
            InitializeComponent();
            workerLogListele.DoWork += WorkerLogListele_DoWork;
            workerLogListele.RunWorkerCompleted += WorkerLogListele_RunWorkerCompleted;
            // Must run before Listele, which calls ToString on each combo box's SelectedValue;
            // that value is null until this method sets SelectedIndex to 0.
            FillcbFilterStatus();

            // Listele reads SelectedDate.Value, so both pickers need a date before it runs; the
            // default window runs from ten minutes ago to one day ahead.
            dpBaslangicTarih.SelectedDate = DateTime.Now.AddMinutes(-10);
            dpBitisTarih.SelectedDate = DateTime.Now.AddDays(1);
            lblMessage.Content = "Listeleniyor";
            Listele(EslestirmeIDs);

            // ilk açılışta 10 dk öncesini getirsin diye arka planda çalıştırıyoruz

            workerLogListele.RunWorkerAsync();
        }

        /// <summary>
        /// Runs synchronously on the UI thread from the completion handler and passes no filter to
        /// the query; an exception leaves dgLogGenel's current items in place.
        /// </summary>
        private void FillProductTransferLogsAsync()
        {
            try
            {
                var transferLogs = prTransferQuery.ProductTransferLogsByEslestirmeIDs();
                dgLogGenel.ItemsSource = transferLogs;
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Each list begins with a "Seciniz" entry, whose Deger Listele treats as no filter; Deger
        /// holds the value Listele parses back, and Ozellik holds the shown text.
        /// </summary>
        private void FillcbFilterStatus()
        {
            var filterList = new List<OzellikDeger>();
            filterList.Add(new OzellikDeger { Ozellik = "Seciniz", Deger = "Seciniz" });
            filterList.Add(new OzellikDeger { Ozellik = "Hataları Getir", Deger = "Hataları Getir" });
            filterList.Add(new OzellikDeger { Ozellik = "Başarılıları Getir", Deger = "Başarılıları Getir" });

            cbFilter.SelectedValuePath = "Deger";
            cbFilter.DisplayMemberPath = "Ozellik";
            cbFilter.ItemsSource = filterList;

            var platformList = new List<OzellikDeger>();
            platformList.Add(new OzellikDeger { Ozellik = "Seciniz", Deger = "Seciniz" });

            // Platforms whose GetComboboxValue is null or empty are left out; Deger is the
            // platform's ToString text, which Listele passes to Enum.Parse for EntegrasyonTipi, so
            // it must match an EntegrasyonTipi name or number.
            foreach (var itemPlatform in StaticVariables.activePlatforms)
            {
                string platformComboboxValue = itemPlatform.GetComboboxValue();
                if (!string.IsNullOrEmpty(platformComboboxValue))
                {
                    platformList.Add(new OzellikDeger { Ozellik = platformComboboxValue, Deger = itemPlatform.ToString() });
                }
            }

            cbPlatform.SelectedValuePath = "Deger";
            cbPlatform.DisplayMemberPath = "Ozellik";
            cbPlatform.ItemsSource = platformList;



            cbFilter.SelectedIndex = 0;
            cbPlatform.SelectedIndex = 0;


            // işlem tipi filtre
            var aktarimTipList = new List<OzellikDeger>();
            aktarimTipList.Add(new OzellikDeger { Ozellik = "Seciniz", Deger = "Seciniz" });

            // The cast to int[] relies on AktarimTip having int as its underlying type; Deger
            // stores the number as text, e.g. "2", which Enum.Parse in Listele turns back into
            // (AktarimTip)2.
            var array = (int[])Enum.GetValues(typeof(AktarimTip));
            var enumList = new List<int>(array);
            foreach (int itemOpCode in enumList)
            {
                AktarimTip opCode = (AktarimTip)itemOpCode;
                aktarimTipList.Add(new OzellikDeger { Ozellik = Statik.GetStringValue2(opCode), Deger = itemOpCode.ToString() });
            }

            cbAktarimTip.SelectedValuePath = "Deger";
            cbAktarimTip.DisplayMemberPath = "Ozellik";
            cbAktarimTip.ItemsSource = aktarimTipList;

            cbAktarimTip.SelectedIndex = 0;
        }

        /// <summary>
        /// Raised on the UI thread because the worker was started there, so grids and labels can be
        /// set directly.
        /// </summary>
        private void WorkerLogListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                lblMessage.Content = "";
                // Reading e.Result rethrows when DoWork failed, and a null result fails at Count;
                // both cases land in the catch and show in lblMessage.
                List<UrunAktarimLogModel> transferLogs = (List<UrunAktarimLogModel>)e.Result;
                dgUrunLog.ItemsSource = transferLogs;
                lbLogCount.Content = String.Format("{0} Adet Log Listelenmiştir", transferLogs.Count);
                // An empty result hides the grid and, through the line below, its detail title.
                if (transferLogs.Count == 0)
                {
                    dgUrunLog.Visibility = Visibility.Collapsed;
                }
                else
                {
                    dgUrunLog.Visibility = Visibility.Visible;
                }

                lbLogDetailTitle.Visibility = dgUrunLog.Visibility;
            }
            catch (Exception ex)
            {
                lblMessage.Content = ("Loglar getirilirken bir hata oluştu-" + ex.Message);
            }


            // Runs whether or not the main query succeeded, so dgLogGenel refreshes and the button
            // is re-enabled after every run.
            FillProductTransferLogsAsync();
            btnListele.IsEnabled = true;

        }

        /// <summary>
        /// Runs on a thread-pool thread; it reads only the pagination field built beforehand on the
        /// UI thread and touches no controls.
        /// </summary>
        private void WorkerLogListele_DoWork(object sender, DoWorkEventArgs e)
        {
            var TransferLogs = prTransferQuery.GetPrTransferLogsWithPagination(urunAktarimLogPagination);


            e.Result = TransferLogs;
        }

        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            if (!workerLogListele.IsBusy)
            {
                urunAktarimLogPagination = new PrPaginationUrunAktarimLog();
                lblMessage.Content = "Listeleniyor";
                try
                {
                    // Listele throws on non-numeric ID text or a cleared date picker; returning
                    // stops the worker from running with a half-built filter.
                    Listele();
                }
                catch (Exception ex)
                {
                    lblMessage.Content = ("Filtre değerleri geçersiz-" + ex.Message);
                    return;
                }
                workerLogListele.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Shared between Listele, which replaces it on the UI thread, and DoWork, which reads it;
        /// the click handlers replace it only while the worker is idle.
        /// </summary>
        PrPaginationUrunAktarimLog urunAktarimLogPagination = new PrPaginationUrunAktarimLog();

        void Listele(List<int> EslestirmeIDList = null, string SetID = null)
        {
            // A new object drops every filter from the previous run, so a control reset to
            // "Seciniz" really stops filtering.
            urunAktarimLogPagination = new PrPaginationUrunAktarimLog();
            if (!string.IsNullOrEmpty(txtUrunKartiID.Text.Trim()))
            {
                urunAktarimLogPagination.UrunKartiID = Convert.ToInt32(txtUrunKartiID.Text.Trim());
            }

            if (!string.IsNullOrEmpty(txtUrunID.Text.Trim()))
            {
                urunAktarimLogPagination.UrunID = Convert.ToInt32(txtUrunID.Text.Trim());
            }

            if (cbFilter.SelectedValue.ToString() != "Seciniz")
            {
                // "Başarılıları Getir" sets Basarili to true, and "Hataları Getir" sets it to
                // false.
                urunAktarimLogPagination.Basarili = cbFilter.SelectedValue.ToString() == "Başarılıları Getir" ? true : false;
            }

            if (cbPlatform.SelectedValue.ToString() != "Seciniz")
            {
                urunAktarimLogPagination.entegrasyonTipi = (EntegrasyonTipi)Enum.Parse(typeof(EntegrasyonTipi), cbPlatform.SelectedValue.ToString());
            }

            if (cbAktarimTip.SelectedValue.ToString() != "Seciniz")
            {
                urunAktarimLogPagination.AktarimTip = (AktarimTip)Enum.Parse(typeof(AktarimTip), cbAktarimTip.SelectedValue.ToString());
            }

            urunAktarimLogPagination.baslangicTarih = dpBaslangicTarih.SelectedDate.Value;
            urunAktarimLogPagination.bitisTarih = dpBitisTarih.SelectedDate.Value;

            if (EslestirmeIDList != null)
            {
                urunAktarimLogPagination.EslestirmeIDList = EslestirmeIDList;
            }

            // A SetID discards everything built above and queries by set alone, so dates and other
            // filters are ignored; the ID boxes are still parsed first and can still throw.
            if (!string.IsNullOrEmpty(SetID))
            {
                urunAktarimLogPagination = new PrPaginationUrunAktarimLog();
                urunAktarimLogPagination.SetID = SetID;
            }

        }

        private void btnLogDetay_Click(object sender, RoutedEventArgs e)// not used İŞARETLİ ÜRÜNLERİN DETAY LOGLARI
        {
            // The button's DataContext is its grid row, which supplies the ID; the detail window
            // opens without blocking.
            UrunAktarimLogModel model = (sender as FrameworkElement).DataContext as UrunAktarimLogModel;
            UrunAktarimLogDetayWindow urunAktarimLogDetail = new UrunAktarimLogDetayWindow(model.ID);
            urunAktarimLogDetail.Show();
        }

        private void btnKayitGoster_Click(object sender, RoutedEventArgs e) //kayıt seviyesinde detayları getiriyor not used
        {
            // Reloads the main grid filtered only by this row's SetID; unlike the list button,
            // this handler does not catch an exception from Listele.
            UrunAktarimLogRaporModel model = (sender as FrameworkElement).DataContext as UrunAktarimLogRaporModel;


            if (!workerLogListele.IsBusy)
            {
                urunAktarimLogPagination = new PrPaginationUrunAktarimLog();
                lblMessage.Content = "Listeleniyor";
                Listele(null, model.SetID);
                workerLogListele.RunWorkerAsync();
            }
        }



        private void btnLogDetail_Click(object sender, RoutedEventArgs e)
        {

            // CommandParameter carries the SetID text, and the window opens modally.
            ProductLogBySetIDWindow urunAktarimLogDetail = new ProductLogBySetIDWindow((sender as Button).CommandParameter.ToString());
            urunAktarimLogDetail.ShowDialog();

        }

        private async void Label_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            lblMessage.Content = "Lütfen bekleyiniz veriler toplanıyor";
            // The selection is copied on the UI thread before the task starts, since the DataGrid
            // cannot be read from the pool thread.
            List<UrunAktarimLogModel> selectedRows = dgUrunLog.SelectedItems.Cast<UrunAktarimLogModel>().ToList();
            await System.Threading.Tasks.Task.Factory.StartNew(() =>
            {

                try
                {
                    if (selectedRows.Count > 0)
                    {
                        // Flattens each row, with the date as day.month.year text and the transfer
                        // type as its display string, before conversion to a DataTable.
                        var selectedListToExport = selectedRows.Select(x => new
                        {
                            ID = x.ID,
                            UrunKartiID = x.UrunKartiID,
                            UrunID = x.UrunID,
                            StokKod = x.StokKod,
                            Platform = x.Platform,
                            IslemTarih = x.IslemTarih.ToString("dd.MM.yyyy HH:mm:ss"),
                            Basarili = x.Basarili,
                            EslestirmeAdi = x.EslestirmeAdi,
                            EslestirmeID = x.EslestirmeID,
                            HataMesaj = x.HataMesaj,
                            Mesaj = x.Mesaj,
                            AktarimTip = Statik.GetStringValue2(x.AktarimTip)
                        }).ToList();

                        // The dialog is shown on the UI thread through the Dispatcher; the message
                        // boxes are shown from the thread-pool thread.
                        var dialog = new Microsoft.Win32.SaveFileDialog();
                        dialog.Filter = "Excel dosyaları|*.xlsx";

                        // Invoke blocks the pool thread until the dialog closes; only a true
                        // result exports, so a cancel does nothing.
                        if (Dispatcher.Invoke(() => dialog.ShowDialog()) == true)
                        {
                            BLExcelExport.DonwloadExcel(Statik.ConvertToDataTable(selectedListToExport), "Tranfer Loglar", dialog.FileName);

                            MessageBox.Show("Seçtiğiniz loglar excel'e aktarıldı.", "Bilgi", MessageBoxButton.OK, MessageBoxImage.Information);
                        }

                    }
                    else
                    {
                        MessageBox.Show("Değiştirmek istediğiniz satırları seçiniz", "Bilgi", MessageBoxButton.OK, MessageBoxImage.Information);
                    }

                }
                catch (Exception ex)
                {
                    // Every failure inside the task is caught here, so the awaited task completes
                    // normally and the label is always cleared.
                    MessageBox.Show("Exporta aktarılırken bir hata oluştu " + ex.Message);
                }

            });
            // After the await, the method resumes on the UI thread, so lblMessage can be set
            // directly.
            lblMessage.Content = "";




        }

        private void dgUrunLog_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // SelectedItem is null when the double-click lands outside a row, and the cast then
            // yields null, so no detail window is opened.
            UrunAktarimLogModel model = (UrunAktarimLogModel)dgUrunLog.SelectedItem;
            if (model == null)
            {
                return;
            }
            // Opens modally, so the control waits until the detail window closes.
            UrunAktarimLogDetayWindow urunAktarimLogDetail = new UrunAktarimLogDetayWindow(model.ID);
            urunAktarimLogDetail.ShowDialog();
        }
    }
}
