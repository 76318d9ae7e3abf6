/*
 * Builds a dashboard that counts today's product and order transfers per marketplace and shows
 * them in gauges and column charts. The constructor starts a background load at once and again on
 * every timer tick. The worker queries orders, product-transfer logs and platform settings off the
 * UI thread and packs them into a ReturnMarketPlaceLogs. The completion handler copies those
 * counts into the gauges, rebuilds both chart series and resets DataContext so the bindings pick
 * up the new objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using LiveCharts;
using LiveCharts.Wpf;
using Button = System.Windows.Controls.Button;
using UserControl = System.Windows.Controls.UserControl;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Interaction logic for Dashboard.xaml
    /// </summary>
    public partial class Dashboard : UserControl
    {
        /// <summary>
        /// Runs the load off the UI thread. Because it is created on the UI thread, its completion
        /// handler runs back on the UI thread, where the chart properties may be touched.
        /// </summary>
        public BackgroundWorker worker = new BackgroundWorker();
        public DispatcherTimer timer = new DispatcherTimer();

        public Dashboard()
        {
            InitializeComponent();
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            // The first load starts here rather than waiting for the first tick.
            worker.RunWorkerAsync(); // istek at
            timer.Tick += timer_Tick;
            // Five minutes; the timer fires only after a full interval, so the load started above
            // covers the gap.
            timer.Interval = new TimeSpan(0, 5, 0);
            timer.Start();

        }
        private void timer_Tick(Object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still running, so a tick during a slow load
            // is skipped rather than queued.
            if (!worker.IsBusy)
            {
                worker.RunWorkerAsync();
            }
        }
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork catches its own exceptions and always sets e.Result, so this cast gets an
            // object even after a failed query, though its lists may be empty or partly filled and
            // its counts zero.
            var result = (ReturnMarketPlaceLogs)e.Result;
            // Active over total platforms; when the status step failed, both are 0 and the gauge
            // spans 0 to 0.
            actualbar.Value = result.ActiveMarketplace;
            actualbar.To = result.TotalMarketplace;
            actualbar.From = 0;

            // Both product gauges share the combined total as their maximum; for example A with 8
            // successes and 2 errors plus B with 5 and 5 gives 13 of 20 here and 7 of 20 below. An
            // empty list sums to 0.
            TotalSuccessProd.Value = result.marketplaceLogs.Sum(a => a.SuccessLog);
            TotalSuccessProd.To = result.marketplaceLogs.Sum(a => a.SuccessLog + a.ErrorsLogs);
            TotalSuccessProd.From = 0;

            TotalErrorsProd.Value = result.marketplaceLogs.Sum(a => a.ErrorsLogs);
            TotalErrorsProd.To = result.marketplaceLogs.Sum(a => a.SuccessLog + a.ErrorsLogs);
            TotalErrorsProd.From = 0;

            TotalSuccessOrder.Value = result.Order.Sum(a => a.SuccessLog);
            TotalSuccessOrder.To = result.Order.Sum(a => a.SuccessLog + a.ErrorsLogs);
            TotalSuccessOrder.From = 0;

            TotalErrorsOrder.Value = result.Order.Sum(a => a.ErrorsLogs);
            TotalErrorsOrder.To = result.Order.Sum(a => a.SuccessLog + a.ErrorsLogs);
            TotalErrorsOrder.From = 0;

            // One entry per marketplace in list order, so index i of Success, Errors and Labels
            // all describe the same marketplace.
            var Success = result.marketplaceLogs.Select(a => a.SuccessLog).ToList();
            var Errors = result.marketplaceLogs.Select(a => a.ErrorsLogs).ToList();
            SeriesCollection = new SeriesCollection
            {
                new ColumnSeries
                {
                    Title = "Başarılı",
                    Values = new ChartValues<int>(Success),
                    Fill=Brushes.Green,
                },
                new ColumnSeries
                {
                    Title = "Hatalar",
                    Values = new ChartValues<int>(Errors),
                    Fill=Brushes.Red
                }
            };
            Labels = result.marketplaceLogs.Select(a => a.Marketplace).ToArray();
            // Standard numeric format with group separators and two decimals, depending on the
            // current culture, such as "1,234.00" in an English culture.
            Formatter = value => value.ToString("N");




            // Same chart layout as above, built from the order counts grouped by platform.
            var SuccessOrder = result.Order.Select(a => a.SuccessLog).ToList();
            var ErrorsOrder = result.Order.Select(a => a.ErrorsLogs).ToList();
            SeriesCollectionOrder = new SeriesCollection
            {
                new ColumnSeries
                {
                    Title = "Başarılı",
                    Values = new ChartValues<int>(SuccessOrder),
                    Fill=Brushes.Green,
                },
                new ColumnSeries
                {
                    Title = "Hatalar",
                    Values = new ChartValues<int>(ErrorsOrder),
                    Fill=Brushes.Red
                }
            };
            LabelsOrder = result.Order.Select(a => a.Marketplace).ToArray();
            FormatterOrder = value => value.ToString("N");

            // Clearing and then setting DataContext after the properties are replaced re-applies
            // the bindings, because these properties raise no change notification; moving this above the
            // assignments would leave the charts showing the previous values.
            this.DataContext = null;
            this.DataContext = this;
        }
        /// <summary>
        /// Plain auto-properties with no change notification; the completion handler relies on
        /// resetting DataContext to push new values to the view.
        /// </summary>
        public SeriesCollection SeriesCollection { get; set; }
        public string[] Labels { get; set; }
        public Func<int, string> Formatter { get; set; }


        public SeriesCollection SeriesCollectionOrder { get; set; }
        public string[] LabelsOrder { get; set; }
        public Func<int, string> FormatterOrder { get; set; }

        /// <summary>
        /// Each part adds to one result object, and the final line always hands it back, so a
        /// failure in any part still leaves earlier parts in place.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var date = DateTime.Now;
            // Midnight of today, so every query covers from the start of the current day up to
            // now.
            DateTime NowDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
            var result = new ReturnMarketPlaceLogs();
            var resultss = new List<IGrouping<MarketPlace.Model.EntegrasyonTipi, MarketPlace.Model.UrunAktarimLogModel>>();
            result.marketplaceLogs = new List<ReturnMarketPlaceLogs.Marketplaces>();
            result.Order = new List<ReturnMarketPlaceLogs.Marketplaces>();
            result.CategoriesPairing = new Dictionary<string, int>();
            // A failure anywhere in this block stops the remaining steps, logs the error and
            // returns whatever was collected so far.
            try
            {
                //SQL
                var _Sql = BL.DBIslemleri.SiparisLogListeleGrafik(NowDate, DateTime.Now);
                foreach (var item in _Sql.GroupBy(sv => sv.Platform).ToList())
                {
                    var MarketTip = item.First().Platform;
                    var success = item.Where(a => a.Aktarildi == 1).Count();
                    // Any value other than 1 counts as an error, not just a specific failure code.
                    var error = item.Where(a => a.Aktarildi != 1).Count();
                    result.Order.Add(new ReturnMarketPlaceLogs.Marketplaces()
                    {
                        Marketplace = MarketTip,
                        ErrorsLogs = error,
                        SuccessLog = success

                    });
                }

                MarketPlace.Calderel.UrunServis urunServis = new MarketPlace.Calderel.UrunServis();
                MarketPlace.Calderel.Models.UrunFiltre aktarimGetirFiltre = new MarketPlace.Calderel.Models.UrunFiltre()
                {
                    baslangicTarih = NowDate,
                    bitisTarih = DateTime.Now
                };
                // Inner guard so that a failing product-log call only leaves resultss empty, while
                // the status count below still runs.
                try
                {
                    // Keeps product add, stock update and category update entries only. If the
                    // service returns null, the chained ?. yields null, GroupBy then throws, and
                    // the catch leaves resultss as the empty list from its declaration.
                    resultss = (urunServis.urunAktarimDurumGetir(aktarimGetirFiltre)?.Where(a => a.AktarimTip == MarketPlace.Model.AktarimTip.UrunAktar || a.AktarimTip == MarketPlace.Model.AktarimTip.StokUpdate || a.AktarimTip == MarketPlace.Model.AktarimTip.KategoriUpdate).ToList()).
                        GroupBy(dv => dv.PlatformTip).ToList();
                }
                catch (Exception ex)
                {
                    BL.ErrorLogger.CreateErrorLog(new BL.ErrorModel()
                    {
                        Code = "XLER1.8",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Dashboard Liste arama Hatası: " + ex.Message,
                    });
                }
                // Groups come from GroupBy, so each has at least one entry and First cannot fail.
                foreach (var item in resultss)
                {

                    string MarketTip = SoldeVan.BL.Statik.GetStringValue2(item.First().PlatformTip);
                    var success = item.Where(a => a.Basarili == true).Count();
                    // Everything not marked successful counts as an error; for example a group of
                    // 10 with 7 successes gives 3 errors.
                    var error = item.Count() - success;
                    if(success!=0 || error!=0)
                        result.marketplaceLogs.Add(new ReturnMarketPlaceLogs.Marketplaces()
                    {
                        Marketplace = MarketTip,
                        ErrorsLogs = error,
                        SuccessLog = success

                    });
                }


                #region Status 
                int count = 0;
                // Counts a platform as active only when it fails the token check, has a real
                // platform type and has its settings saved.
                for (int i = 0; i < MarketPlace.Tools.StaticVariables.activePlatforms.Count; i++)
                {
                    var type = MarketPlace.Tools.StaticVariables.activePlatforms[i];
                    // Platforms for which this check returns true are never counted as active, but
                    // they still count in the total below.
                    if (!SoldeVan.BL.Helper.TokenPlatformCheck(type))
                    {
                        var settingsModel = SoldeVan.BL.DBIslemleri.AyarDurumGetir(type);
                        // A settings record of type Yok is skipped without being counted.
                        if (settingsModel.PlatformTipi == MarketPlace.Model.EntegrasyonTipi.Yok)
                            continue;
                        if (settingsModel.Durum.AyarKayitEdildi)
                        {

                            count++;
                        }
                    }
                }
                // The total includes every platform in the list, including those skipped above, so
                // ActiveMarketplace never exceeds it.
                result.TotalMarketplace = MarketPlace.Tools.StaticVariables.activePlatforms.Count();
                result.ActiveMarketplace = count;
                #endregion
            }

            catch (Exception ex)
            {
                BL.ErrorLogger.CreateErrorLog(new BL.ErrorModel()
                {
                    Code = "XLER1.8",
                    IsError = true,
                    ErrorException = ex,
                    Message = "X Dashboard Error: " + ex.Message,
                });
            }

            // Set outside the try so the completion handler always receives a result instead of an
            // error.
            e.Result = result;
        }
    }

    /// <summary>
    /// What the dashboard worker hands to its completion: today's product and order transfer
    /// counts per marketplace and the active/total marketplace gauge.
    /// </summary>
    public class ReturnMarketPlaceLogs
    {
        /// <summary>
        /// Number of platforms counted by the status loop; drives the first gauge's value.
        /// </summary>
        public int ActiveMarketplace { get; set; }
        public int TotalMarketplace { get; set; }
        /// <summary>
        /// Product-transfer counts per platform, filled from the log service; Order holds order
        /// counts from the database.
        /// </summary>
        public List<Marketplaces> marketplaceLogs { get; set; }
        public List<Marketplaces> Order { get; set; }
        public Dictionary<string, int> CategoriesPairing { get; set; }

        /// <summary>
        /// One row per platform: its display name and today's success and error counts, which the
        /// charts show as paired columns.
        /// </summary>
        public class Marketplaces
        {
            public string Marketplace { get; set; }
            public int SuccessLog { get; set; }
            public int ErrorsLogs { get; set; }
        }
    }
}
