/*
 * Lists order log entries for a chosen date range in a grid and re-sends the selected entries on a
 * background thread. The list button loads rows through AktarilanSiparisler.Sec, and the re-send
 * button passes the selected rows to the worker. The worker picks a handler on MainWindow.main by
 * each entry's IslemTipi and PlatformTipi and passes it the entry's RabbitData. Cancellation
 * entries are gathered and sent as one batch to BL.Helper.SitedeIptalEt. When the worker finishes,
 * both buttons are re-enabled and the grid is reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SoldeVan
{
    /// <summary>
    /// SiparisHareketLogWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class SiparisHareketLogWindow : Window
    {
        /// <summary>
        /// One worker is reused for every re-send, and the buttons stay disabled while it runs,
        /// because RunWorkerAsync throws if the worker is still busy.
        /// </summary>
        private BackgroundWorker WorkerTekrarAktar = new BackgroundWorker();

        public SiparisHareketLogWindow()
        {
            InitializeComponent();            

            // With today as the 10th, the default range runs from the 7th to the 11th, so entries
            // logged later today still fall inside it.
            dtBaslangicTarih.SelectedDate = DateTime.Now.AddDays(-3);
            dtBitisTarih.SelectedDate = DateTime.Now.AddDays(1);

            WorkerTekrarAktar.DoWork += WorkerTekrarAktar_DoWork;
            WorkerTekrarAktar.RunWorkerCompleted += WorkerTekrarAktar_RunWorkerCompleted;
        }

        /// <summary>
        /// When started from the UI thread, this runs back on the UI thread, so it can touch
        /// controls and reload the grid to show what the re-send changed.
        /// </summary>
        private void WorkerTekrarAktar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
            btnSecilenleriTekrarAktar.IsEnabled = true;

            lblMessage.Content = "Tekrar aktarım için hazır...";
            var Liste = BL.DBIslemleri.AktarilanSiparisler.Sec(dtBaslangicTarih.SelectedDate.Value, dtBitisTarih.SelectedDate.Value);

            dgSipLogs.ItemsSource = Liste;

            // e.Error is set when DoWork threw, so the remaining entries and the cancellation
            // batch were not processed.
            lblMessage.Content = e.Error != null ? "Tekrar aktarım hatası: " + e.Error.Message : "Hazır...";
        }

        /// <summary>
        /// Runs off the UI thread with the list passed from the click handler. In each entry, the
        /// first matching branch wins. Some types are matched exactly and others by prefix with
        /// StartsWith.
        /// </summary>
        private void WorkerTekrarAktar_DoWork(object sender, DoWorkEventArgs e)
        {
            var Loglar = (List<BL.DLAktarilanSiparisler>)e.Argument;
            List<MarketPlace.Model.Package> IptalEdilecekPaketler = new List<MarketPlace.Model.Package>();

            // Entries with empty RabbitData and entries whose type matches no branch are skipped.
            foreach (var log in Loglar)
            {
                if (log.IslemTipi == MarketPlace.Model.IslemTipi.SIPARIS_SITEYE_AKTARILDI)
                {
                    if (string.IsNullOrEmpty(log.RabbitData)) continue;
                    
                    // Only TrendyolGo and HepsiExpress entries are re-sent here, and other
                    // platforms fall through.
                    if (log.PlatformTipi == MarketPlace.Model.EntegrasyonTipi.TrendyolGo)
                        Views.Shared.MainWindow.main.TrendyolGoSiparisSiteyeAktar(log.RabbitData);
                    else if (log.PlatformTipi == MarketPlace.Model.EntegrasyonTipi.HepsiExpress)
                        Views.Shared.MainWindow.main.SiparisKuyruklari.HepsiExpressOrderCreate(log.RabbitData);
                }
                else if (log.IslemTipi.StartsWith(MarketPlace.Model.IslemTipi.PANEL_SIPARIS_ISLEM_YAPILDI))
                {
                    if (string.IsNullOrEmpty(log.RabbitData)) continue;

                    if (log.PlatformTipi == MarketPlace.Model.EntegrasyonTipi.HepsiExpress)
                        Views.Shared.MainWindow.main.SiparisKuyruklari.HepsiexpressCalderelPanelSiparisDurumGuncelle(log.RabbitData);
                }
                else if (log.IslemTipi.StartsWith(MarketPlace.Model.IslemTipi.SIPARIS_SITEDE_UPDATE_EDILDI)) //siparis site panelde göndermeden sonra update edildi
                {
                    if (string.IsNullOrEmpty(log.RabbitData)) continue;

                    Views.Shared.MainWindow.main.SiparisKuyruklari.PazaryeriSiparisDurumGuncelle(log.RabbitData);
                }
                else if (log.IslemTipi == MarketPlace.Model.IslemTipi.IADE_REQUEST_ONAYLANDI)
                {
                    if (string.IsNullOrEmpty(log.RabbitData)) continue;

                    Views.Shared.MainWindow.main.SiparisKuyruklari.IadeTalepOnayla(log.RabbitData);
                }
                else if (log.IslemTipi == MarketPlace.Model.IslemTipi.SIPARIS_SITEDE_IPTAL_EDILDI)
                {
                    if (string.IsNullOrEmpty(log.RabbitData)) continue;

                    // Cancellations are not sent one at a time. Each payload is deserialized into
                    // a Package and kept for a single batch call.
                    IptalEdilecekPaketler.Add(Newtonsoft.Json.JsonConvert.DeserializeObject<MarketPlace.Model.Package>(log.RabbitData));
                }
            }


            // The batch call is made once after the loop, and only if at least one cancellation
            // was collected.
            if (IptalEdilecekPaketler.Count > 0)
            {
                var tryIptalAktarimSonuc = BL.Helper.SitedeIptalEt(IptalEdilecekPaketler);
            }

        }

        private void btnSecilenleriTekrarAktar_Click(object sender, RoutedEventArgs e)
        {
            // Cast assumes every grid row is a DLAktarilanSiparisler, which holds while ItemsSource
            // comes from AktarilanSiparisler.Sec.
            List<BL.DLAktarilanSiparisler> selectedLogs = dgSipLogs.SelectedItems.Cast<BL.DLAktarilanSiparisler>().ToList();

            // With nothing selected, the worker is not started.
            if (selectedLogs == null || selectedLogs.Count == 0)
            {
                MessageBox.Show("Tekrar aktarım için kayıt seçiniz.");
                return;
            }

            //aktarım başladı.
            btnListele.IsEnabled = false;
            // Disabled before starting, and re-enabled in WorkerTekrarAktar_RunWorkerCompleted.
            btnSecilenleriTekrarAktar.IsEnabled = false;

            lblMessage.Content = "Tekrar Aktarılıyor...";
            WorkerTekrarAktar.RunWorkerAsync(selectedLogs);
        }

        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            if (!dtBaslangicTarih.SelectedDate.HasValue)
            {
                MessageBox.Show("Başlangıç tarihi seçiniz");
                return;
            }

            if (!dtBitisTarih.SelectedDate.HasValue)
            {
                MessageBoxResult dr = MessageBox.Show("Bitiş tarihi seçmediniz.\nBugüne kadar olan tüm hareketler listelenecektir.");
                return;
            }

            // Runs on the UI thread with both dates already checked for a value.
            var Liste = BL.DBIslemleri.AktarilanSiparisler.Sec(dtBaslangicTarih.SelectedDate.Value, dtBitisTarih.SelectedDate.Value);

            dgSipLogs.ItemsSource = Liste;

            lblMessage.Content = $"Listelendi : {Liste.Count} records";
        }

    }
}
