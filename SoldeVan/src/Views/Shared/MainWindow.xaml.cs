/*
 * Builds the application's main shell window: it shows the dashboard and left menu, and loads a
 * shared-settings prompt when those settings have not been saved. It then starts the periodic
 * checks and binds the order queue listener to the RabbitMQ settings. A five-minute timer reruns a
 * BackgroundWorker that counts recent critical error logs for two transfer categories off the UI
 * thread; its completion handler then shows or hides a banner on the UI thread. News from the
 * server is synced into a local table, and the local count drives the announcement badge. The
 * platform list is rebuilt from each active platform's saved-settings status and passed to the
 * login form.
 */
using SoldeVan.BL;
using SoldeVan.Views.Shared.UserControls;
using SoldeVan.Utility;
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using Newtonsoft.Json;
using RabbitMQ.Client.Events;
using RabbitMQ.Client;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using MarketPlace.Tools;
using MarketPlace.Calderel;
namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// MainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Set in the constructor right after InitializeComponent, so code running later in the
        /// constructor can already reach the window through MainWindow.main; the last constructed
        /// window wins.
        /// </summary>
        internal static MainWindow main;
        private EntegrasyonTipi lastEntegrasyon;
        private BLAyar Ayarlar;
        /// <summary>
        /// Bound to RabbitMQ settings only when host, user, password and virtual host are all
        /// non-empty.
        /// </summary>
        public readonly SiparisKuyrukDinleyici SiparisKuyruklari = new SiparisKuyrukDinleyici();
        private Thread rabbitThread;
        private bool calisiyor;
        /// <summary>
        /// DispatcherTimer ticks run on the UI thread, so the tick handlers may touch controls
        /// directly.
        /// </summary>
        private DispatcherTimer timerVersionControl = new DispatcherTimer();
        private DispatcherTimer timerMarketplaceApiKontrol = new DispatcherTimer();
        private DispatcherTimer TimerCriticLog = new DispatcherTimer();
        private BackgroundWorker marketplaceApiWorker = new BackgroundWorker();
        private BackgroundWorker CriticErrorWorker = new BackgroundWorker();
        /// <summary>
        /// The platform list last passed to BindMarketNames.
        /// </summary>
        private List<EntegrasyonTipi> lastPlatformList = new List<EntegrasyonTipi>();
        private List<MarketplaceDurumModel> marketplaceDurumList = new List<MarketplaceDurumModel>();
        public MainWindow()
        {
            InitializeComponent();
            main = this;
            OfflineControl();
            btnLoginInfo.Visibility = Visibility.Hidden;
            string versiyon = BL.Helper.GetVersion();
            // A null version shows a fallback text; otherwise a prefix text is joined with the
            // version string.
            lblVersiyon.Content = ((versiyon == null) ? Helper.Lang(47601) : (Helper.Lang(134216) + versiyon));

            // The status read here decides whether the shared-settings prompt is loaded after the
            // dashboard.
            AyarDurumModel tkm = DBIslemleri.AyarDurumGetir(0);

            BindHomePage();

            BindLeftMenu();
            if (!tkm.OrtakAyarKayitEdildi)
            {

                // Both the main button and the help button open the shared settings.
                Info ifo = new Info(new InfoWindowViewModel
                {
                    Title = Helper.Lang(74348),
                    SubTitle = Helper.Lang(134219),
                    ClickButton = new RoutedEventHandler(this.btnSharedSettings_Click),
                    ClickButtonContent = Helper.Lang(128548),
                    Content = Helper.Lang(134284),
                    ClickHelpButton = new RoutedEventHandler(btnSharedSettings_Click)
                });
                LoadContent(ifo);
            }
            ErrorLogger.CreateErrorLog(new ErrorModel 
            { 
                IsError = false,
                Code = Helper.Lang(134858),
                Message = Helper.Lang(134887)
            });
            // Read before the mail-notification and RabbitMQ checks below, which both depend on
            // it.
            Ayarlar = Statik.GetAyarlar();

            MarketplaceTimers marketplaceTimers = MarketplaceTimers.GetInstense();

            timerVersionControl.Tick += timerVersionControl_Tick;
            // One hour; the API check timer below uses the same interval.
            timerVersionControl.Interval = new TimeSpan(1, 0, 0);
            timerVersionControl.Start();

            timerMarketplaceApiKontrol.Tick += timerMarketplaceApiKontrol_Tick;
            timerMarketplaceApiKontrol.Interval = new TimeSpan(1, 0, 0);
            timerMarketplaceApiKontrol.Start();

            TimerCriticLog.Tick += TimerCriticErrorControl_Tick;
            // Five minutes between critical error checks.
            TimerCriticLog.Interval = new TimeSpan(0, 5, 0);
            TimerCriticLog.Start();

            CriticErrorWorker.DoWork += CriticErrorWorker_DoWork;
            CriticErrorWorker.RunWorkerCompleted += CriticErrorWorker_RunWorkerCompleted;

            // Runs the first check at once, since a DispatcherTimer only ticks after its first
            // full interval.
            CriticErrorWorker.RunWorkerAsync();

            marketplaceApiWorker.DoWork += marketplaceApiWorker_DoWork;

            // Users whose name ends with this localized suffix skip the start/stop notification
            // setup entirely.
            if (!Statik.Formlar.Login.UserName.EndsWith(Helper.Lang(46706)))
            {
                // The start notification runs only when shutdown notify is on and a non-blank mail
                // address is set; every other case calls the stop variant with false.
                if (Ayarlar.MailBilgilendirmeAyar.SendShutdownNotify)
                {
                    if (!String.IsNullOrWhiteSpace(Ayarlar.MailBilgilendirmeAyar.MailAddress))
                        marketplaceTimers.TimerSendProgramIsOnStart();
                    else
                        marketplaceTimers.TimerSendProgramIsOnStop(false);
                }
                else
                    marketplaceTimers.TimerSendProgramIsOnStop(false);
            }

            new Common();
            // Passing false syncs news from the server before the badge count is refreshed.
            DuyuruSayiGuncelle(false);

            lbl_lciKullaniciAdi.Content = Statik.Formlar.Login.UserName;
            lbl_lciAlanAdi.Content = Statik.AlanAdi;

            // StaticVariables.Pazaryerleri is replaced only when the stored JSON is non-empty;
            // otherwise it keeps its prior value.
            string aktarimlarJson = DBIslemleri.OtomatikAktarimlarJsonModel();

            List<EntegrasyonTipi> tipi = new List<EntegrasyonTipi>();
            if (!string.IsNullOrEmpty(aktarimlarJson))
                StaticVariables.Pazaryerleri =
                JsonConvert.DeserializeObject<List<SeciliPazaryerleri>>(aktarimlarJson);

            MarketplaceVersionUpdate();

            if (Ayarlar.RabbitAyar != null && !string.IsNullOrEmpty(Ayarlar.RabbitAyar.HostName) &&
                !string.IsNullOrEmpty(Ayarlar.RabbitAyar.UserName) && !string.IsNullOrEmpty(Ayarlar.RabbitAyar.Password) &&
                 !string.IsNullOrEmpty(Ayarlar.RabbitAyar.VirtualHost))
                SiparisKuyruklari.BindRabbitAyar(Ayarlar.RabbitAyar);

        }

        #region Background worker metodları
        private void CriticErrorWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The banner appears when the worker reported at least one category; an empty
            // dictionary collapses it.
            var list = e.Result as Dictionary<string, int>;
            if (list != null && list.Count > 0)
            {
                // The banner row gets 40 px, and the two account elements move from 50 to 90 px
                // top margin, the same 40 px, so they sit below it.
                grdCriticErrors.Height = new GridLength(40);
                btnLoginInfo.Margin = new Thickness(0, 90, 0, 0);
                grdAccountinfo.Margin = new Thickness(0, 90, 0, 0);
                stkPnlCriticError.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#B20054");
                bdrCriticError.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#B20054");
                // Each sub-panel is visible only when its category key was added by the worker.
                stkPnlUrunAktarimLog.Visibility = list.ContainsKey("UrunStokAktarimi") ? Visibility.Visible : Visibility.Collapsed;
                stkPnlSiparisAktarimLog.Visibility = list.ContainsKey("SiparisAktarimi") ? Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                grdCriticErrors.Height = new GridLength(0);
                btnLoginInfo.Margin = new Thickness(0, 50, 0, 0);
                grdAccountinfo.Margin = new Thickness(0, 50, 0, 0);
            }
        }

        private void CriticErrorWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread, so it only queries and hands its result back through
            // e.Result.
            var dictionary = new Dictionary<string, int>();
            // Both queries cover the last hour up to now with a date filter, one per localized
            // category.
            var urunAktarimCriticLogs = BL.DBIslemleri.SelectErrorLogs(
                DateTime.Now.AddHours(-1),
                DateTime.Now, BL.Helper.Lang(121224),
                FiltreTipi.Date,
                true
                );
            var siparisAktarimCriticLogs = BL.DBIslemleri.SelectErrorLogs(
                DateTime.Now.AddHours(-1),
                DateTime.Now,
                BL.Helper.Lang(121259),
                FiltreTipi.Date, true
                );
            if (urunAktarimCriticLogs != null)
            {
                // More than two entries are required: 2 logs are not flagged, 3 logs add the key
                // with count 3.
                if (urunAktarimCriticLogs.Count > 2)
                    dictionary.Add("UrunStokAktarimi", urunAktarimCriticLogs.Count);
            }
            if (siparisAktarimCriticLogs != null && siparisAktarimCriticLogs.Count > 2)
                dictionary.Add("SiparisAktarimi", siparisAktarimCriticLogs.Count);
            // Always set, possibly empty, so the completed handler can hide the banner when
            // nothing is flagged.
            e.Result = dictionary;
        }
        #endregion

        private void TimerCriticErrorControl_Tick(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so a tick
            // that overlaps a running check is skipped.
            if (!CriticErrorWorker.IsBusy)
                CriticErrorWorker.RunWorkerAsync();
        }

        private void btnOtomatikUrunAktarimLogDetay_Click(object sender, RoutedEventArgs e)
        {
            // Opens the log view with the same one-hour window, filter and category as the banner
            // check, so the details match what raised it.
            SystemLogs systemLogs = new SystemLogs(
                DateTime.Now.AddHours(-1),
                DateTime.Now,
                FiltreTipi.Date,
                BL.Helper.Lang(121224),
                true);
            LoadContent(systemLogs);
        }

        private void btnOtomatikSiparisAktarimLogDetay_Click(object sender, RoutedEventArgs e)
        {
            SystemLogs systemLogs = new SystemLogs(
                DateTime.Now.AddHours(-1),
                DateTime.Now,
                FiltreTipi.Date,
                BL.Helper.Lang(121259),
                true);
            LoadContent(systemLogs);
        }

        public void BindHomePage()
        {
            Dashboard d = new Dashboard();
            // History and title are cleared and the interface reset before the dashboard is
            // loaded.
            dockHistory.Children.Clear();
            lblPageTitle.Content = string.Empty;
            ArayuzVarsayilan();
            LoadContent(d);
        }

        #region Versiyon ve API Kontrolleri
        public void MarketplaceVersionUpdate()
        {
            bool updated = true;
            var platformList = new List<EntegrasyonTipi>();
            // Keeps only active platforms whose stored status matches the platform and has its
            // settings saved.
            for (var i = 0; i < StaticVariables.activePlatforms.Count; i++)
            {
                EntegrasyonTipi platform = StaticVariables.activePlatforms[i];
                var dBAyarDurum = DBIslemleri.AyarDurumGetir(platform);

                if (dBAyarDurum.PlatformTipi == platform && dBAyarDurum.Durum.AyarKayitEdildi)
                {
                    if (!platformList.Contains(platform))
                        platformList.Add(platform);
                }
            }
            platformList = platformList.Distinct().ToList();
            // The stored list is replaced and the market names rebound when the new list is not
            // the same object as the stored one.
            if (lastPlatformList != platformList)
                lastPlatformList = platformList;
            else
                updated = false;
            if (updated)
                Statik.Formlar.Login.BindMarketNames(lastPlatformList.Distinct().ToList());
        }

        public void DuyuruSayiGuncelle(bool sayiGuncelle = true)
        {
            // Only a false argument syncs news from the server; true just refreshes the badge from
            // the local table.
            if (!sayiGuncelle)
            {
                try
                {
                    List<MarketPlace.Model.MarketplaceApi.NewsModel> news = Statik.Formlar.Login.GetNews();
                    if (news != null)
                    {
                        #region iletileri kayıt et
                        // Inactive rows are deleted before the local list is read, so the
                        // insert/update check below only sees the remaining rows.
                        bool clear = DBLocal.SqlExec("DELETE FROM Haberler WHERE Aktif = 0");
                        List<Haberler> dBhaberler = DBLocal.SelectHaberler();
                        foreach (var item in news)
                        {
                            var nws = new Haberler
                            {
                                Aktif = item.IsActive,
                                Baslik = item.Subject,
                                Icerik = item.Description,
                                Kod = item.NewsId.ToString(),
                                Tarih = item.CreateDate
                            };

                            // Insert or update is decided by Kod, the server NewsId as text,
                            // against the rows read after the delete.
                            if (!dBhaberler.Any(x => x.Kod == nws.Kod))
                                DBLocal.InsertHaber(nws);
                            else
                            {
                                // Reusing the local HaberID makes the update target the existing
                                // row.
                                nws.HaberID = dBhaberler.First(x => x.Kod == nws.Kod).HaberID;
                                DBLocal.UpdateHaber(nws);
                            }

                        }
                    }
                    #endregion

                }
                catch { }
            }

            // Runs whether the sync succeeded, failed silently in the empty catch, or was skipped,
            // so the badge always reflects the local table.
            var count = DBLocal.GetHaberSayi();
            // A zero count hides the badge with Hidden, which keeps its layout space.
            if (count > 0)
            {
                lblDuyuruSayi.Content = count;
                bdrDuyuruSayi.Visibility = Visibility.Visible;
            }
            else
                bdrDuyuruSayi.Visibility = Visibility.Hidden;
        }
        #endregion
    }
}
