/*
 * A WPF window for browsing product-transfer logs and system logs. Each list is loaded by its own
 * BackgroundWorker: UI handlers collect the criteria on the UI thread into fields, DoWork queries
 * the managers on a pool thread, and RunWorkerCompleted binds the grids and updates the status
 * labels. The model_filtre and SistemLogBasDate/SistemLogBitDate fields carry criteria between
 * these threads, and IsBusy checks keep a second run from starting while one is active. After
 * every transfer-log load the report grid is refreshed as well. Selected log rows can be exported
 * to Excel.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for UrunAktarimLogWindow.xaml
    /// </summary>
    public partial class UrunAktarimLogWindow : Window
    {
        /// <summary>
        /// Nullable start and end for the system-log query, copied from the date pickers on the UI
        /// thread because DoWork cannot read the controls; null means that side of the range is
        /// left open.
        /// </summary>
        DateTime? SistemLogBasDate;
        DateTime? SistemLogBitDate;
        System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Filter read by WorkerLogListele_DoWork on a pool thread. It is replaced only while
        /// worker is not busy, so a running query never sees a half-built filter.
        /// </summary>
        MarketPlace.Model.UrunAktarimLogFiltreModel model_filtre = new MarketPlace.Model.UrunAktarimLogFiltreModel();
        MarketPlace.BL.UrunAktarimLogManager manager = new MarketPlace.BL.UrunAktarimLogManager();
        System.ComponentModel.BackgroundWorker workerSistemLog = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// Optional EslestirmeIDs narrow the first load to those matches; null leaves the list
        /// unfiltered by match.
        /// </summary>
        public UrunAktarimLogWindow(List<int> EslestirmeIDs = null)
        {
            InitializeComponent();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(WorkerLogListele_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(WorkerLogListele_RunWorkerCompleted);
            workerSistemLog.DoWork += new System.ComponentModel.DoWorkEventHandler(WorkerSistemLogListele_DoWork);
            workerSistemLog.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(WorkerSistemLogListele_RunWorkerCompleted);
            // The combos must be filled and given a selection before Listele runs, because Listele
            // calls SelectedValue.ToString() on both of them.
            PlatformTipiComboDoldur();
            // The default range runs from ten minutes ago to one day ahead. For example, opening
            // the window at 14:00 lists entries from 13:50 today up to 14:00 tomorrow.
            dpBaslangic.SelectedDate = DateTime.Now.AddMinutes(-10);
            dpBitis.SelectedDate = DateTime.Now.AddDays(1);
            lblStatus.Content = Statik.Dil[tlKey.g_CBA9947DBB49458C8A88F34B81CC1E54];
            // Unlike the button handlers, this call has no try/catch, so an exception while
            // building the filter propagates out of the constructor.
            Listele(EslestirmeIDs);
            worker.RunWorkerAsync();

        }


        /// <summary>
        /// Returns true only after the rename and the external process both complete. A missing or
        /// empty file returns false, and so does any exception, including a failed move or start.
        /// The process exit code is not checked.
        /// </summary>
        public bool repairDB()
        {
            try
            {
                string p_1 = Statik.Dil[tlKey.g_2D800341C33F49A9A8ADDB3479992C6E];

                if (File.Exists(SoldeVan.BL.Statik.MarketPlaceKlasorYolu + Statik.Dil[tlKey.g_2D800341C33F49A9A8ADDB3479992C6E]))
                {

                    if (File.Exists(SoldeVan.BL.Statik.MarketPlaceKlasorYolu + p_1))
                    {
                        FileInfo t = new FileInfo(SoldeVan.BL.Statik.MarketPlaceKlasorYolu + p_1);
                        if (t.Length > 0)
                        {
                            // Forces a collection and waits for pending finalizers before the
                            // move, so any unreferenced objects still holding the file get
                            // finalized first.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            string p_2 = DateTime.Now.ToString(Statik.Dil[tlKey.g_9C091E32844A4FEA8E23F97F152C01B1]);
                            string p_3 = Statik.Dil[tlKey.g_C26E082E1868494C9710D6A56ABE13F0] + p_2 + Statik.Dil[tlKey.g_B51CD86B57A049A5AF30202F77C5C186] + p_1;

                            // The file is renamed to a timestamped name built from p_2 before the
                            // process starts. The arguments in p_4 name both the original path and
                            // this renamed copy.
                            File.Move(SoldeVan.BL.Statik.MarketPlaceKlasorYolu + p_1, SoldeVan.BL.Statik.MarketPlaceKlasorYolu + p_3);

                            string p_4 = Statik.Dil[tlKey.g_F37F15185EA948C59219C293CF424D11] + SoldeVan.BL.Statik.MarketPlaceKlasorYolu + p_1 +
                                   Statik.Dil[tlKey.g_1B9D548E0D28434EB8A0A5C55BED73DA] + p_3 + Statik.Dil[tlKey.g_2D570927008C42CBBA4E9DA81C542320] + p_1;
                            ProcessStartInfo p = new ProcessStartInfo();
                            p.WorkingDirectory = SoldeVan.BL.Statik.MarketPlaceKlasorYolu;
                            p.FileName = Statik.Dil[tlKey.g_9F3CCEB03E8642C09B3DE015E3DE6360];
                            p.Arguments = p_4;

                            Process process = Process.Start(p);
                            // Blocks the calling thread until the external process exits.
                            process.WaitForExit();
                            return true;
                        }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }



        /// <summary>
        /// Reloads the report grid from manager.RaporList(). Any exception is swallowed, which
        /// leaves the grid's previous contents in place.
        /// </summary>
        private void DBTemizle()
        {
            try
            {

                dgdUArapor.ItemsSource = manager.RaporList();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Ozellik is the displayed text and Deger is the value that Listele reads. In both lists
        /// the first entry's value is the same localized text that Listele treats as "no filter",
        /// so selecting index 0 applies no criterion.
        /// </summary>
        private void PlatformTipiComboDoldur()
        {
            List<OzellikDeger> liste = new List<OzellikDeger>();
            liste.Add(new OzellikDeger { Ozellik = "", Deger = Statik.Dil[tlKey.g_08B6B1A85F54416792B75E1A97AE1150] });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = Statik.Dil[tlKey.g_17BBEB86353E4758A17734E8C1E1B552] });
            cmbBasarili.SelectedValuePath = "Deger";
            cmbBasarili.DisplayMemberPath = "Ozellik";
            cmbBasarili.ItemsSource = liste;

            // Listele converts any value chosen here other than the first entry with
            // Convert.ToInt32 and casts it to EntegrasyonTipi. A value that does not parse as an
            // integer throws a FormatException to the caller.
            liste = new List<OzellikDeger>();
            liste.Add(new OzellikDeger { Ozellik = "", Deger = Statik.Dil[tlKey.g_08B6B1A85F54416792B75E1A97AE1150] });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = Statik.Dil[tlKey.g_17BBEB86353E4758A17734E8C1E1B552] });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            liste.Add(new OzellikDeger { Ozellik = "", Deger = "" });
            cmbEntegrasyonTipi.SelectedValuePath = "Deger";
            cmbEntegrasyonTipi.DisplayMemberPath = "Ozellik";
            cmbEntegrasyonTipi.ItemsSource = liste;

            cmbBasarili.SelectedIndex = 0;
            cmbEntegrasyonTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds model_filtre from the form. When SetID is given, everything read from the form
        /// is discarded and the filter holds only SetID. The form is still read first, so its parse
        /// errors still throw in that case. SelectedDate.Value throws InvalidOperationException if
        /// a date picker has been cleared.
        /// </summary>
        private void Listele(List<int> EslestirmeIDs = null, string SetID = null)
        {
            model_filtre = new MarketPlace.Model.UrunAktarimLogFiltreModel();

            if (!string.IsNullOrEmpty(txtUrunKartiID.Text.Trim()))
            {
                // Convert.ToInt32 throws FormatException on non-numeric or out-of-range text; the
                // click handlers catch it and show it in the status label.
                model_filtre.UrunKartiID = Convert.ToInt32(txtUrunKartiID.Text.Trim());
            }

            if (!string.IsNullOrEmpty(txtUrunID.Text.Trim()))
            {
                model_filtre.UrunID = Convert.ToInt32(txtUrunID.Text.Trim());
            }

            // Any choice other than the first item sets Basarili to true only when the selected
            // value equals the localized text of the third item, and to false otherwise.
            if (cmbBasarili.SelectedValue.ToString() != Statik.Dil[tlKey.g_08B6B1A85F54416792B75E1A97AE1150])
            {
                model_filtre.Basarili = cmbBasarili.SelectedValue.ToString() == Statik.Dil[tlKey.g_17BBEB86353E4758A17734E8C1E1B552];
            }

            if (cmbEntegrasyonTipi.SelectedValue.ToString() != Statik.Dil[tlKey.g_08B6B1A85F54416792B75E1A97AE1150])
            {
                model_filtre.entegrasyonTipi = (MarketPlace.Model.EntegrasyonTipi)Convert.ToInt32(cmbEntegrasyonTipi.SelectedValue);
            }

            model_filtre.baslangicTarih = dpBaslangic.SelectedDate.Value;
            model_filtre.bitisTarih = dpBitis.SelectedDate.Value;

            model_filtre.AlanAdi = txtAlanAdi.Text.Trim();

            if (EslestirmeIDs != null)
            {
                model_filtre.EslestirmeIDList = EslestirmeIDs;
            }

            if (!string.IsNullOrEmpty(SetID))
            {
                model_filtre = new MarketPlace.Model.UrunAktarimLogFiltreModel();
                model_filtre.SetID = SetID;
            }

        }

        private void WorkerLogListele_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If DoWork threw, reading e.Result throws instead of returning the list, and the
                // catch shows that exception's message in lblStatus.
                List<MarketPlace.Model.UrunAktarimLogModel> list = (List<MarketPlace.Model.UrunAktarimLogModel>)e.Result;

                dgdUAlog.ItemsSource = list;
                lblStatus.Content = string.Format(Statik.Dil[tlKey.g_A5FBDFC5E9384AECBD4555FD6E9B253C], list.Count);
            }
            catch (Exception ex)
            {
                lblStatus.Content = Statik.Dil[tlKey.g_D32FEE4B5DCD4D2196C3A2F8174B0398] + ex.Message;
            }

            // The report grid is refreshed after every transfer-log load, whether that load
            // succeeded or failed.
            DBTemizle();

            btnListele.IsEnabled = true;
        }

        /// <summary>
        /// Runs on a pool thread and touches only model_filtre and manager, never a control. The
        /// list goes back through e.Result.
        /// </summary>
        private void WorkerLogListele_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<MarketPlace.Model.UrunAktarimLogModel> list = manager.List(model_filtre);

            e.Result = list;
        }

        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            // Clicks are ignored while a load is running, because changing model_filtre mid-query
            // would race with DoWork.
            if (!worker.IsBusy)
            {
                model_filtre = new MarketPlace.Model.UrunAktarimLogFiltreModel();
                lblStatus.Content = Statik.Dil[tlKey.g_CBA9947DBB49458C8A88F34B81CC1E54];
                try
                {
                    Listele();
                }
                catch (Exception ex)
                {
                    lblStatus.Content = Statik.Dil[tlKey.g_D32FEE4B5DCD4D2196C3A2F8174B0398] + ex.Message;
                    // The worker is not started when the filter could not be built, for example
                    // because an ID box holds text that is not a number.
                    return;
                }

                worker.RunWorkerAsync();
            }
        }

        private void btnLogDetay_Click(object sender, RoutedEventArgs e)
        {
            // The row's DataContext is the log entry; its ID opens a non-modal detail window.
            // Setting Owner keeps that window above this one and closes it together with this one.
            MarketPlace.Model.UrunAktarimLogModel model = ((FrameworkElement)sender).DataContext as MarketPlace.Model.UrunAktarimLogModel;
            UrunAktarimLogDetayWindow logDetayWindow = new UrunAktarimLogDetayWindow(model.ID);
            logDetayWindow.Owner = this;
            logDetayWindow.Show();
        }

        private void btnSistemLogListele_Click(object sender, RoutedEventArgs e)
        {
            if (!workerSistemLog.IsBusy)
            {
                // The button stays disabled until RunWorkerCompleted re-enables it, on both the
                // success path and the error path.
                btnSistemLogListele.IsEnabled = false;
                lblSistemLogStatus.Content = Statik.Dil[tlKey.g_F449581A31A1466DA4C6FC6334AC0F8D];
                if (dpSistemLogBaslangic.SelectedDate.HasValue) { SistemLogBasDate = dpSistemLogBaslangic.SelectedDate.Value; } else { SistemLogBasDate = null; }
                if (dpSistemLogBitis.SelectedDate.HasValue) { SistemLogBitDate = dpSistemLogBitis.SelectedDate.Value; } else { SistemLogBitDate = null; }
                workerSistemLog.RunWorkerAsync();
            }
        }

        private void WorkerSistemLogListele_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A load that threw leaves the grid as it was and shows its error message.
            if (e.Error != null)
            {
                lblSistemLogStatus.Content = e.Error.Message;
                btnSistemLogListele.IsEnabled = true;
                return;
            }
            List<MarketPlace.Model.SistemLogModel> list = (List<MarketPlace.Model.SistemLogModel>)e.Result;

            // Shows entries newest first. OrderByDescending is lazy, so the grid enumerates the
            // sorted sequence over the list as loaded.
            dgdSistemLog.ItemsSource = list.OrderByDescending(x => x.LogDate);
            lblSistemLogStatus.Content = string.Format(Statik.Dil[tlKey.g_A5FBDFC5E9384AECBD4555FD6E9B253C], list.Count);

            btnSistemLogListele.IsEnabled = true;
        }

        private void WorkerSistemLogListele_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Only the date range comes from the UI. The text filter is passed as "", the filter
            // type as its default value, and the last argument as null.
            List<MarketPlace.Model.SistemLogModel> list = MarketPlace.BL.SistemLogManager.SistemLogListele(SistemLogBasDate, SistemLogBitDate, "", default(MarketPlace.Model.FiltreTipi), null);

            e.Result = list;
        }

        private async void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            // The button stays disabled and the status text stays set until the awaited task
            // finishes. Because an async void handler resumes on the UI thread, the lines after
            // the await can touch the controls.
            this.btnExcel.IsEnabled = false;
            this.lblStatus.Content = Statik.Dil[tlKey.g_d15a4fbae4bf4d259beed79e917ae733];


            // The selection is copied on the UI thread, because the background task cannot read
            // dgdUAlog. Cast throws if any selected item is not a UrunAktarimLogModel.
            var selectedList = this.dgdUAlog.SelectedItems.Cast<MarketPlace.Model.UrunAktarimLogModel>().ToList();


            // Runs the export on a pool thread. Every exception is caught inside the task and
            // shown in a message box, so the await itself does not throw.
            await Task.Factory.StartNew(() =>
            {
                try
                {
                    if (selectedList.Count > 0)
                    {

                        // Flattens each row into an anonymous object for ConvertToDataTable.
                        // IslemTarih is turned into a string with a localized format, and
                        // AktarimTip is passed through Statik.GetStringValue2.
                        var list = (from o in selectedList
                                    select new
                                    {
                                        ID = o.ID,
                                        UrunKartiID = o.UrunKartiID,
                                        UrunID = o.UrunID,
                                        Platform = o.Platform,
                                        Tarih = o.IslemTarih.ToString(Statik.Dil[tlKey.g_545D846865B140548129BF27C324EB45]),
                                        Basarili = o.Basarili,
                                        EslestirmeAdi = o.EslestirmeAdi,
                                        EslestirmeID = o.EslestirmeID,
                                        HataMesaj = o.HataMesaj,
                                        Mesaj = o.Mesaj,
                                        AktarimTip = Statik.GetStringValue2(o.AktarimTip),
                                    }).ToList();

                        string p_1 = Statik.Dil[tlKey.g_fe5593a763e84e42998870f8f2fc7b97];
                        // Builds a timestamped default file name, but that name is never assigned
                        // to the save dialog.
                        string dosyaAdi = p_1 + DateTime.Now.ToString(Statik.Dil[tlKey.g_86CA7F171B6C4CA49958F816D786426D]);

                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = Statik.Dil[tlKey.g_45448025D4634C0D9A5579E78A247C77];
                        // The save dialog is shown through Dispatcher.Invoke so that it runs on
                        // the UI thread. Cancelling it skips the export and the confirmation
                        // message without any notice.
                        if (Dispatcher.Invoke(() => saveFileDialog.ShowDialog()) == true)
                        {
                            BLExcelExport.DonwloadExcel(Statik.ConvertToDataTable(list), Statik.Dil[tlKey.g_fd6cc17051b04c6cb50882631b94fc33], saveFileDialog.FileName);
                            MessageBox.Show(Statik.Dil[tlKey.g_d8e32df388d64aa1b48ac8967a829dd2], Statik.Dil[tlKey.g_7F6F607358354171AA8A6852C7DFF39B], MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBoxResult dialogResult = MessageBox.Show(Statik.Dil[tlKey.g_7DD33212B52240EA95FEC992D1962CBD], Statik.Dil[tlKey.g_7F6F607358354171AA8A6852C7DFF39B], MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxResult dialogResult = MessageBox.Show(Statik.Dil[tlKey.g_5B154DA3C10340A2A15F5116C7068006] + ex.Message);
                }
            });

            this.btnExcel.IsEnabled = true;
            this.lblStatus.Content = "";
        }

        private void btnKayitGoster_Click(object sender, RoutedEventArgs e)
        {
            // The row's DataContext is a report entry. Its SetID replaces every form criterion, so
            // the log grid shows that set's entries only.
            MarketPlace.Model.UrunAktarimLogRaporModel row = ((FrameworkElement)sender).DataContext as MarketPlace.Model.UrunAktarimLogRaporModel;

            if (!worker.IsBusy)
            {
                model_filtre = new MarketPlace.Model.UrunAktarimLogFiltreModel();
                lblStatus.Content = Statik.Dil[tlKey.g_CBA9947DBB49458C8A88F34B81CC1E54];
                try
                {
                    // row.SetID is evaluated inside the try, so a row without a report DataContext
                    // surfaces as an error in lblStatus rather than escaping the handler.
                    Listele(null, row.SetID);
                }
                catch (Exception ex)
                {
                    lblStatus.Content = Statik.Dil[tlKey.g_D32FEE4B5DCD4D2196C3A2F8174B0398] + ex.Message;
                    return;
                }

                worker.RunWorkerAsync();
            }

        }
    }
}
