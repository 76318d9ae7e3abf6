/*
 * Lets the user pick marketplaces and order statuses, list matching web orders and send invoice
 * links for chosen orders, either by hand or on a repeating timer. The constructor shows a
 * checkbox for each licensed application code whose platform has saved settings and passes the
 * token check. It then restores the saved automatic job from StaticVariables.Pazaryerleri and may
 * restart it. Chosen platforms live in the shared StaticVariables.orderInvoiceLinkPlatforms list,
 * which the list button, the timer tick and the saved job entry all read. Sending runs on the
 * shared FaturaLinkGuncelleWorker; the isEnableTimerFaturaLinkWorker flag and the worker's busy
 * state together decide when the timer stops and which buttons are enabled.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using SoldeVan.BL;
using CalderelSiparisServis = MarketPlace.Calderel.CalderelSiparisServis;

namespace SoldeVan.Views.Shared.UserControls
{
    /// <summary>
    /// OrderInvoiceLink.xaml etkileşim mantığı
    /// </summary>
    public partial class OrderInvoiceLink : UserControl
    {
        /// <summary>
        /// Settings object loaded once in the constructor; its list hours feed the timed fetch, and
        /// the save button writes both interval values back into it.
        /// </summary>
        private BLAyar ayar;
        /// <summary>
        /// Shared holder of the invoice link worker, so a send started from another instance of
        /// this control is seen here through IsBusy.
        /// </summary>
        private BackgroundWorkers backgroundWorkers;
        /// <summary>
        /// Shared holder of the timer that drives timerFaturaLinkGuncelle_Tick; this control only
        /// starts and stops it.
        /// </summary>
        private MarketplaceTimers timers;
        /// <summary>
        /// Becomes true once any platform checkbox is made visible; when it stays false the
        /// constructor returns early and no handlers, statuses, settings or dates are set up.
        /// </summary>
        public bool pageVisible = false;

        public OrderInvoiceLink()
        {
            InitializeComponent();
            ayar = Statik.GetAyarlar();
            backgroundWorkers = BackgroundWorkers.GetInstense();
            timers = MarketplaceTimers.GetInstense();

            // Each licence addition is tried against the platforms; only a code with a matching
            // branch below reveals a checkbox, and other codes change nothing.
            foreach (MarketPlace.Model.MarketplaceApi.LicenceAdditionViewModel additionalApp in SoldeVan.BL.Statik.UygulamaKodlar)
            {
                // The platform is the enum member whose value string equals the application code;
                // that platform is what the settings lookup and token check run on.
                EntegrasyonTipi selectedPlatform = (EntegrasyonTipi)EnumHelper.GetAllV2<EntegrasyonTipi>().Where(a => !string.IsNullOrEmpty(a.Value) && a.Value == additionalApp.ApplicationCode).FirstOrDefault().Key;

                // For this one code the looked-up platform is replaced, so the settings and token
                // check below run against HepsiTekrar instead.
                if (additionalApp.ApplicationCode == "86" + "1" + "95" + "1")
                {
                    selectedPlatform = EntegrasyonTipi.HepsiTekrar;
                }

                // Saved settings state for the platform, used to hide platforms that were never
                // set up.
                AyarDurumModel ayarAktif = DBIslemleri.AyarDurumGetir(selectedPlatform);
                // A checkbox is shown only when all three hold: the platform type is defined, its
                // settings were saved, and the token check returns false.
                if (ayarAktif.PlatformTipi != EntegrasyonTipi.Tanimsiz && ayarAktif.Durum.AyarKayitEdildi && Helper.TokenPlatformCheck(selectedPlatform) == false)
                {
                    if (additionalApp.ApplicationCode == "49" + "50" + "7")
                    {
                        cbFaturaLinkHepsiBuradan.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "14" + "90" + "90" + "9")
                    {
                        cbFaturaLinkOtomatikAktarTrendyol.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "14" + "91" + "02" + "9")
                    {
                        cbFaturaLinkOtomatikAktarEbay.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "14" + "88" + "40" + "4")
                    {
                        cbFaturaLinkOtomatikAktarPazarama.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "14" + "90" + "62" + "1" || additionalApp.ApplicationCode == "86" + "1" + "95" + "1")
                    {
                        cbFaturaLinkOtomatikAktarHepsiBuradan.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "77" + "6" + "26" + "8")
                    {
                        cbFaturaLinkOtomatikAktarAmazon.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "127" + "69" + "7")
                    {
                        cbFaturaLinkOtomatikAktarVatanBilgisayar.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "72" + "0" + "50" + "2")
                    {
                        cbFaturaLinkOtomatikAktarCicekSepeti.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "14" + "91" + "57" + "7")
                    {
                        cbFaturaLinkOtomatikAktarN11.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "127" + "85" + "5")
                    {
                        cbFaturaLinkOtomatikAktarRobotiksPttAvm.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "12" + "78" + "55" + "5")
                    {
                        cbFaturaLinkOtomatikAktarVodafone.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "149" + "38" + "0")
                    {
                        cbFaturaLinkOtomatikAktarModanisa.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                    else if (additionalApp.ApplicationCode == "14" + "89" + "59" + "9")
                    {
                        cbFaturaLinkOtomatikAktarAmazonEU.Visibility = Visibility.Visible;
                        pageVisible = true;
                    }
                }
            }

            // Without any visible platform the rest of the setup is skipped, so the status list
            // stays empty and the worker handler is never attached.
            if (!pageVisible) return;

            // The worker comes from a shared instance, so the handler is attached while the
            // control is loaded and detached when it is unloaded.
            Loaded += (s, a) =>
            {
                backgroundWorkers.FaturaLinkGuncelleWorker.RunWorkerCompleted -= FaturaLinkGuncelleWorker_RunWorkerCompleted;
                backgroundWorkers.FaturaLinkGuncelleWorker.RunWorkerCompleted += FaturaLinkGuncelleWorker_RunWorkerCompleted;
                if (!backgroundWorkers.FaturaLinkGuncelleWorker.IsBusy) btnFaturaLinkBildir.IsEnabled = true;
            };
            Unloaded += (s, a) => backgroundWorkers.FaturaLinkGuncelleWorker.RunWorkerCompleted -= FaturaLinkGuncelleWorker_RunWorkerCompleted;
            // If a send is already running when the control is built, Start is disabled and Stop
            // enabled; otherwise FaturaLinkBaslatDurdur resets the buttons when the timer flag is
            // off.
            if (backgroundWorkers.FaturaLinkGuncelleWorker.IsBusy)
            {
                btnFaturaLinkOtoSiparisDurumBaslat.IsEnabled = false;
                btnFaturaSiparisDurumDurdur.IsEnabled = !btnFaturaLinkOtoSiparisDurumBaslat.IsEnabled;
            }
            else
            {
                FaturaLinkBaslatDurdur();
            }

            // The status items must exist before the saved statuses are matched against them
            // further down, so this call has to stay ahead of that loop.
            AyarlarHazirla();
            AyarlariGoster();
            // The saved automatic job is the single entry whose AktarimTip is
            // "otomatikFaturaLinkAktar"; when none exists the boxes stay unchecked.
            SeciliPazaryerleri secili = StaticVariables.Pazaryerleri.Where(a => a.AktarimTip == "otomatikFaturaLinkAktar").FirstOrDefault();
            if (secili != null)
            {
                if (secili.Pazaryeri.Count > 0)
                {
                    foreach (var item in secili.Pazaryeri)
                    {
                        if (item == EntegrasyonTipi.Trendyol)
                            cbFaturaLinkOtomatikAktarTrendyol.IsChecked = true;
                        if (item == EntegrasyonTipi.EbayCOM)
                            cbFaturaLinkOtomatikAktarEbay.IsChecked = true;
                        // Both Hepsiburada enum spellings check the same box.
                        if (item == EntegrasyonTipi.HepsiBurada || item == EntegrasyonTipi.Hepsiburada)
                            cbFaturaLinkHepsiBuradan.IsChecked = true;
                        if (item == EntegrasyonTipi.Pazarama)
                            cbFaturaLinkOtomatikAktarPazarama.IsChecked = true;
                        if (item == EntegrasyonTipi.HepsiTekrar)
                            cbFaturaLinkOtomatikAktarHepsiBuradan.IsChecked = true;
                        if (item == EntegrasyonTipi.Amazon)
                            cbFaturaLinkOtomatikAktarAmazon.IsChecked = true;
                        if (item == EntegrasyonTipi.VatanBilgisayar)
                            cbFaturaLinkOtomatikAktarVatanBilgisayar.IsChecked = true;
                        if (item == EntegrasyonTipi.CiceksepeticomApi)
                            cbFaturaLinkOtomatikAktarCicekSepeti.IsChecked = true;
                        if (item == EntegrasyonTipi.N11)
                            cbFaturaLinkOtomatikAktarN11.IsChecked = true;
                        if (item == EntegrasyonTipi.Robotiks)
                            cbFaturaLinkOtomatikAktarRobotiksPttAvm.IsChecked = true;
                        if (item == EntegrasyonTipi.Vodafone)
                            cbFaturaLinkOtomatikAktarVodafone.IsChecked = true;
                        if (item == EntegrasyonTipi.Modanisa)
                            cbFaturaLinkOtomatikAktarModanisa.IsChecked = true;
                        if (item == EntegrasyonTipi.Amazon_EU)
                            cbFaturaLinkOtomatikAktarAmazonEU.IsChecked = true;
                    }

                    if (secili.WebSiparisDurumlari != null)
                        if (secili.WebSiparisDurumlari.Count > 0)
                        {
                            foreach (var item in secili.WebSiparisDurumlari)
                            {
                                foreach (ComboBoxCheckBoxItem listItem in cbxWebSiparisDurumFaturaLink.Items)
                                {
                                    // Items hold string values while the saved statuses are
                                    // numbers, so both sides go through Convert.ToInt32; for
                                    // example item "7" matches saved 7.
                                    if (Convert.ToInt32(listItem.Value) == Convert.ToInt32(item))
                                    {
                                        listItem.IsChecked = true;
                                    }
                                }
                            }

                            // Shows the count of saved statuses, so three saved values give "3
                            // Seçili".
                            cbxWebSiparisDurumFaturaLink.Text = string.Format("{0} Seçili", secili.WebSiparisDurumlari.Count);
                        }

                    // A job saved as active is restarted, which runs the same checks as the Start
                    // button and saves the entry again.
                    if (secili.AktarimAktif)
                    {
                        BtnSiparisDurumOtomatikBaslat();
                    }
                }
            }

            // Default manual range runs from seven days before now to one day after now.
            dtFaturaLinkBaslangicTarih.SelectedDate = DateTime.Now.AddDays(-7);
            dtFaturaLinkBitisTarih.SelectedDate = DateTime.Now.AddDays(1);
        }

        /// <summary>
        /// Maps the sender checkbox to a platform by testing fragments of its Name; each test is a
        /// separate if, and every match passes the box's current checked state to
        /// FaturaAktarPlatformSec.
        /// </summary>
        private void FaturaLinkOtomatikAktarma_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox c = (CheckBox)sender;
            if (c.Name.Contains("77" + "6" + "26" + "8"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.Amazon, c.IsChecked.Value);
            }
            if (c.Name.Contains("149" + "90" + "0"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.CiceksepeticomApi, c.IsChecked.Value);
            }
            if (c.Name.Contains("49" + "51" + "9"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.Trendyol, c.IsChecked.Value);
            }
            if (c.Name.Contains("49" + "50" + "7"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.Hepsiburada, c.IsChecked.Value);
            }
            if (c.Name.Contains("148" + "39" + "4"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.Dordador, c.IsChecked.Value);
            }
            if (c.Name.Contains("149" + "90" + "9"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.Idefix, c.IsChecked.Value);
            }
            if (c.Name.Contains("148" + "40" + "3"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.EbayCOM, c.IsChecked.Value);
            }
            if (c.Name.Contains("149" + "91" + "6"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.Pazarama, c.IsChecked.Value);
            }
            if (c.Name.Contains("149" + "92" + "1"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.HepsiTekrar, c.IsChecked.Value);
            }
            if (c.Name.Contains("127" + "69" + "7"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.VatanBilgisayar, c.IsChecked.Value);
            }
            if (c.Name.Contains("149" + "93" + "0"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.N11, c.IsChecked.Value);
            }
            if (c.Name.Contains("127" + "85" + "5"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.Robotiks, c.IsChecked.Value);
            }
            if (c.Name.Contains("149" + "39" + "9"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.Vodafone, c.IsChecked.Value);
            }
            if (c.Name.Contains("149" + "38" + "0"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.Modanisa, c.IsChecked.Value);
            }
            if (c.Name.Contains("149" + "94" + "8"))
            {
                FaturaAktarPlatformSec(EntegrasyonTipi.Amazon_EU, c.IsChecked.Value);
            }
        }

        /// <summary>
        /// Keeps the shared platform list in step with a checkbox: checking adds the platform once
        /// with no duplicates, and unchecking removes it, which does nothing if it was absent.
        /// </summary>
        void FaturaAktarPlatformSec(EntegrasyonTipi platform, bool isChecked)
        {
            if (isChecked)
            {
                if (!StaticVariables.orderInvoiceLinkPlatforms.Contains(platform))
                {
                    StaticVariables.orderInvoiceLinkPlatforms.Add(platform);
                }
            }
            else
            {
                StaticVariables.orderInvoiceLinkPlatforms.Remove(platform);
            }
        }

        private async void btnFaturaWebSiparisListele_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is listed without at least one platform; the label explains why.
            if (StaticVariables.orderInvoiceLinkPlatforms.Count == 0)
            {
                lblFaturaSiparisDurumIslem.Text = "Sipariş listelemek için platform seçmelisiniz";
                return;
            }

            lblFaturaSiparisDurumIslem.Text = string.Empty;

            // Checked status values are sent as one comma separated string, e.g. items "2" and "7"
            // checked give "2,7"; none checked gives an empty string.
            List<string> status = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cbxWebSiparisDurumFaturaLink.Items)
            {
                if (item.IsChecked)
                {
                    status.Add(item.Value);
                }
            }

            // A manual list uses the order number box and both date pickers, while the timed fetch
            // uses the saved hours instead of dates.
            SoldeVan.BL.SiparisListeRequestModel siparisListeRequest = new SoldeVan.BL.SiparisListeRequestModel()
            {
                SiparisNo = txtFaturaWebSiparisNo.Text,
                dtBaslangicTarih = dtFaturaLinkBaslangicTarih.SelectedDate,
                dtBitisTarih = dtFaturaLinkBitisTarih.SelectedDate,
                Platformlar = StaticVariables.orderInvoiceLinkPlatforms,
                Status = string.Join(",", status)
            };

            List<CalderelSiparisServis.WebSiparis> siparisListe = null;

            lblFaturaSiparisDurumIslem.Text = "Siparişler listeleniyor...";

            // The list and send buttons stay disabled while the service call runs on a background
            // task, and are enabled again whether it succeeded or threw.
            ChangeOrderInvoiceLinkButtonsStatus(false);
            string hata = null;
            try
            {
                // The service call runs off the UI thread, so the window stays responsive; an
                // exception thrown inside is caught after the await.
                await Task.Factory.StartNew(() =>
                {
                    siparisListe = CalderelServis.GetWebSiparis(siparisListeRequest);
                });
            }
            catch (Exception ex)
            {
                hata = ex.Message;
            }
            ChangeOrderInvoiceLinkButtonsStatus(true);

            // A null list means the call threw or returned nothing; the exception message is shown
            // if there was one, otherwise a generic message.
            if (siparisListe == null)
            {
                lblFaturaSiparisDurumIslem.Text = hata ?? "Siparişler listelenemedi";
                return;
            }

            lblFaturaSiparisDurumIslem.Text = $"Toplam {siparisListe.Count} sipariş listelendi";
            // The grid rows are what the send button later reads from its selected items.
            dgFaturaWebSiparisler.ItemsSource = siparisListe;
        }

        private void ChangeOrderInvoiceLinkButtonsStatus(bool status)
        {
            btnFaturaWebSiparisListele.IsEnabled = status;
            btnFaturaLinkBildir.IsEnabled = status;
        }

        /// <summary>
        /// Starts the timed job after three checks in this order: the interval, at least one
        /// status, then at least one platform. On success it sets the flag, toggles the buttons,
        /// starts the timer and saves the job entry.
        /// </summary>
        private void BtnSiparisDurumOtomatikBaslat()
        {
            bool secili = false;
            List<int> siparisDurumlar = new List<int>();
            foreach (ComboBoxCheckBoxItem item in cbxWebSiparisDurumFaturaLink.Items)
            {
                if (item.IsChecked)
                {
                    // A status counts as chosen if any item is checked here or if the saved job
                    // already has statuses.
                    secili = true;
                    siparisDurumlar.Add(Convert.ToInt32(item.Value));
                }
            }

            SeciliPazaryerleri seciliPazaryeri = StaticVariables.Pazaryerleri.Where(a => a.AktarimTip == "otomatikFaturaLinkAktar").FirstOrDefault();
            if (seciliPazaryeri != null)
            {
                if (seciliPazaryeri.WebSiparisDurumlari.Count > 0)
                {
                    secili = true;
                }
            }

            // An empty box or text that is not a whole number falls back to 10. Any value under
            // 10 minutes is refused below.
            int dakikaveren;
            // Examples: "15" passes as 15, "5" is refused, and an empty box becomes 10 and passes.
            if (!int.TryParse(txtFaturaLinkGuncellemeSuresi.Text, out dakikaveren))
                dakikaveren = 10;

            if (dakikaveren < 10)
            {
                lblFaturaSiparisDurumIslem.Text = "Listelenen sipariş süresi en az 10 dakikada bir yapılabilir.";
                return;
            }
            if (secili == false)
            {
                lblFaturaSiparisDurumIslem.Text = "Otomatik fatura link bilgilendirme işlemi açmak için en az bir sipariş durumu seçili olmalıdır!";
                return;
            }

            if (StaticVariables.orderInvoiceLinkPlatforms.Count == 0)
            {
                lblFaturaSiparisDurumIslem.Text = "Otomatik fatura link bilgilendirme işlemi açmak istiyorsanız en az bir platform seçmelisiniz!";
                return;
            }

            // The tick handler reads this flag, so it must be set before the timer starts firing.
            StaticVariables.isEnableTimerFaturaLinkWorker = true;
            btnFaturaLinkOtoSiparisDurumBaslat.IsEnabled = false;
            btnFaturaSiparisDurumDurdur.IsEnabled = !btnFaturaLinkOtoSiparisDurumBaslat.IsEnabled;
            timers.timerFaturaLinkGuncelle.Start();

            SeciliPazaryerleri sp = new SeciliPazaryerleri();
            sp.AktarimTip = "otomatikFaturaLinkAktar";
            sp.AktarimAktif = true;

            // Checked statuses win; with none checked the saved job's statuses are kept.
            if (siparisDurumlar.Count > 0)
            {
                sp.WebSiparisDurumlari = siparisDurumlar;
            }
            else
            {
                sp.WebSiparisDurumlari = seciliPazaryeri.WebSiparisDurumlari;
            }

            sp.Pazaryeri = StaticVariables.orderInvoiceLinkPlatforms;

            // Replacing at the existing index keeps one entry per AktarimTip; a second Start
            // overwrites the entry instead of adding another.
            if (StaticVariables.Pazaryerleri.FindIndex(a => a.AktarimTip == sp.AktarimTip) > -1)
                StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(a => a.AktarimTip == sp.AktarimTip)] = sp;
            else
                StaticVariables.Pazaryerleri.Add(sp);

            // The whole list of automatic jobs is persisted, not only this entry.
            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        /// <summary>
        /// Stops the timed job. The flag is cleared first so FaturaLinkBaslatDurdur can stop the
        /// timer; if the worker is still busy the timer keeps running, and a later tick skips
        /// fetching and calls FaturaLinkBaslatDurdur again, which stops it once the worker is idle.
        /// </summary>
        private void otomatikFaturaLinkDurBaslat()
        {
            StaticVariables.isEnableTimerFaturaLinkWorker = false;
            FaturaLinkBaslatDurdur();


            SeciliPazaryerleri sp = new SeciliPazaryerleri();
            sp.AktarimTip = "otomatikFaturaLinkAktar";
            sp.AktarimAktif = false;
            sp.Pazaryeri = StaticVariables.orderInvoiceLinkPlatforms;

            // An existing entry keeps its stored statuses and is only marked inactive; with no
            // entry the statuses are taken from the checked items.
            if (StaticVariables.Pazaryerleri.FindIndex(a => a.AktarimTip == sp.AktarimTip) > -1)
            {
                sp.WebSiparisDurumlari = StaticVariables.Pazaryerleri.Where(a => a.AktarimTip == sp.AktarimTip).FirstOrDefault().WebSiparisDurumlari;
                StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(a => a.AktarimTip == sp.AktarimTip)] = sp;
            }
            else
            {
                List<int> siparisDurumlar = new List<int>();
                foreach (ComboBoxCheckBoxItem item in cbxWebSiparisDurumFaturaLink.Items)
                {
                    if (item.IsChecked)
                    {
                        siparisDurumlar.Add(Convert.ToInt32(item.Value));
                    }
                }

                sp.WebSiparisDurumlari = siparisDurumlar;

                StaticVariables.Pazaryerleri.Add(sp);
            }

            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        private void btnFaturaLinkOtoSiparisDurumBaslat_Click(object sender, RoutedEventArgs e)
        {
            BtnSiparisDurumOtomatikBaslat();
        }

        /// <summary>
        /// Each tick fetches and sends only when platforms are chosen, the flag is on, the worker
        /// is idle and no earlier fetch is still in progress. The fetch is limited by the saved
        /// list hours rather than dates, and the result goes straight to the worker.
        /// </summary>
        private void timerFaturaLinkGuncelle_Tick(object sender, EventArgs e)
        {
            if (StaticVariables.orderInvoiceLinkPlatforms.Count > 0)
                if (StaticVariables.isEnableTimerFaturaLinkWorker)
                    if (!backgroundWorkers.FaturaLinkGuncelleWorker.IsBusy)
                        try
                        {
                            // FaturaLinkSiparislerAliniyor marks a fetch in progress; it is
                            // cleared after the fetch and in the catch, so a failed fetch does not
                            // block later ticks.
                            if (StaticVariables.FaturaLinkSiparislerAliniyor == false)
                            {
                                lblFaturaSiparisDurumIslem.Text = "Siparişler alınıyor...";
                                List<string> status = new List<string>();
                                foreach (ComboBoxCheckBoxItem item in cbxWebSiparisDurumFaturaLink.Items)
                                {
                                    if (item.IsChecked)
                                    {
                                        status.Add(item.Value);
                                    }
                                }

                                StaticVariables.FaturaLinkSiparislerAliniyor = true;

                                List<CalderelSiparisServis.WebSiparis> liste = CalderelServis.GetWebSiparis(new SiparisListeRequestModel()
                                {
                                    SiparisNo = txtFaturaWebSiparisNo.Text,
                                    Platformlar = StaticVariables.orderInvoiceLinkPlatforms,
                                    Saat = ayar.FaturaLinkListeSuresi,
                                    Status = string.Join(",", status)
                                });


                                StaticVariables.FaturaLinkSiparislerAliniyor = false;

                                // Both buttons stay disabled while the worker sends; the
                                // completion handler re-enables only the send button.
                                btnFaturaLinkBildir.IsEnabled = false;
                                btnFaturaWebSiparisListele.IsEnabled = false;
                                lblFaturaSiparisDurumIslem.Text = "Gelen Sipariş Sayısı " + liste.Count.ToString();
                                backgroundWorkers.FaturaLinkGuncelleWorker.RunWorkerAsync(liste);
                            }
                        }
                        catch (Exception ex)
                        {
                            StaticVariables.FaturaLinkSiparislerAliniyor = false;
                            lblFaturaSiparisDurumIslem.Text = ex.Message;
                        }

            // Runs on every tick, even when nothing was fetched, so a stop requested while the
            // worker was busy takes effect on the first tick after the worker finishes.
            FaturaLinkBaslatDurdur();
        }

        /// <summary>
        /// Runs on the UI thread after both timed and manual sends. The label shows whatever the
        /// worker returned as its result, or its error message if it failed.
        /// </summary>
        private void FaturaLinkGuncelleWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the send button comes back here; the list button is re-enabled by
            // FaturaLinkBaslatDurdur or after a manual list.
            btnFaturaLinkBildir.IsEnabled = true;
            lblFaturaSiparisDurumIslem.Text = e.Error != null ? e.Error.Message : e.Result.ToString();
        }

        /// <summary>
        /// Acts only when the worker is idle and the timer flag is off: it enables Start and the
        /// list button, disables Stop and stops the timer. In any other state the buttons and timer
        /// are left as they are.
        /// </summary>
        private void FaturaLinkBaslatDurdur()
        {


            if (!backgroundWorkers.FaturaLinkGuncelleWorker.IsBusy)
            {
                if (StaticVariables.isEnableTimerFaturaLinkWorker == false)
                {

                    btnFaturaLinkOtoSiparisDurumBaslat.IsEnabled = true;
                    btnFaturaSiparisDurumDurdur.IsEnabled = !btnFaturaLinkOtoSiparisDurumBaslat.IsEnabled;
                    btnFaturaWebSiparisListele.IsEnabled = true;
                    timers.timerFaturaLinkGuncelle.Stop();
                }
            }
        }

        private void btnFaturaSiparisDurumDurdur_Click(object sender, RoutedEventArgs e)
        {
            otomatikFaturaLinkDurBaslat();
        }

        private void btnGenelAyarKaydet_Click(object sender, RoutedEventArgs e)
        {
            int _max;
            // A failed parse leaves _max at 0, so an empty or invalid box also gets the under-10
            // warning.
            bool result = int.TryParse(txtFaturaLinkGuncellemeSuresi.Text, out _max);
            if (_max < 10)
            {
                PopupWindow p = new PopupWindow("Uyarı", "Otomatik kontrol bekleme süresi 10 dakikadan aşağı olamaz", MarketPlace.Model.InfoStatus.Uyari);
                p.ShowDialog();
                return;
            }

            // The input filter still allows an empty box, so the hours value is parsed before use.
            int _saat;
            if (!int.TryParse(txtFaturaLinkListeSuresi.Text, out _saat))
            {
                PopupWindow p = new PopupWindow("Uyarı", "Sipariş listeleme süresi boş olamaz", MarketPlace.Model.InfoStatus.Uyari);
                p.ShowDialog();
                return;
            }
            // Both values are stored into the shared settings object, persisted, and then shown
            // again from that object.
            ayar.FaturaLinkListeSuresi = _saat;
            ayar.FaturaLinkGuncellemeSuresi = _max;
            BL.DBIslemleri.AyarKaydet(ayar, true);
            BL.Statik.SetWebServisKodu();
            AyarlariGoster();
            MainWindow.main.LoadSuccessMessage("Seçilen ayarlar başarı ile kaydedildi.");
        }

        /// <summary>
        /// Fills both boxes from the settings object, so after a save they show the stored numbers.
        /// </summary>
        private void AyarlariGoster()
        {
            txtFaturaLinkListeSuresi.Text = ayar.FaturaLinkListeSuresi.ToString();
            txtFaturaLinkGuncellemeSuresi.Text = ayar.FaturaLinkGuncellemeSuresi.ToString();
        }

        /// <summary>
        /// Builds the ten order status items; each Value is the status number as a string, sent
        /// joined by commas to the service and converted to int when saved.
        /// </summary>
        private void AyarlarHazirla()
        {
            List<ComboBoxCheckBoxItem> itemsSiparislerDurum = new List<ComboBoxCheckBoxItem>();
            itemsSiparislerDurum.Add(new ComboBoxCheckBoxItem()
            {
                Value = "1",
                Text = "Onaylanmayan Siparişler"
            });
            itemsSiparislerDurum.Add(new ComboBoxCheckBoxItem()
            {
                Value = "16",
                Text = "Sipariş Onaylanmadı"
            });
            itemsSiparislerDurum.Add(new ComboBoxCheckBoxItem()
            {
                Value = "20",
                Text = "Uygun Stok Yok"
            });
            itemsSiparislerDurum.Add(new ComboBoxCheckBoxItem()
            {
                Value = "2",
                Text = "Onaylanan Siparişler"
            });
            itemsSiparislerDurum.Add(new ComboBoxCheckBoxItem()
            {
                Value = "4",
                Text = "Hazırlanıyor"
            });
            itemsSiparislerDurum.Add(new ComboBoxCheckBoxItem()
            {
                Value = "5",
                Text = "Faturalanıyor"
            });
            itemsSiparislerDurum.Add(new ComboBoxCheckBoxItem()
            {
                Value = "6",
                Text = "Paketlendi"
            });
            itemsSiparislerDurum.Add(new ComboBoxCheckBoxItem()
            {
                Value = "7",
                Text = "Kargoya Verildi"
            });
            itemsSiparislerDurum.Add(new ComboBoxCheckBoxItem()
            {
                Value = "8",
                Text = "Teslim Edildi"
            });
            itemsSiparislerDurum.Add(new ComboBoxCheckBoxItem()
            {
                Value = "22",
                Text = "Sipariş İptal"
            });

            // Replacing ItemsSource discards any checked state, so this must run before saved
            // statuses are applied.
            cbxWebSiparisDurumFaturaLink.ItemsSource = itemsSiparislerDurum;
        }

        /// <summary>
        /// Rejects typed text containing any non-digit character, e.g. "12" is accepted while "1a"
        /// is refused whole.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Sends the orders selected in the grid through the shared worker; with no selection or a
        /// busy worker nothing happens. The completion handler re-enables the button.
        /// </summary>
        private void btnFaturaLinkBildir_Click(object sender, RoutedEventArgs e)
        {
            List<CalderelSiparisServis.WebSiparis> siparisler = dgFaturaWebSiparisler.SelectedItems.Cast<CalderelSiparisServis.WebSiparis>().ToList();
            if (siparisler.Count > 0)
            {
                if (!backgroundWorkers.FaturaLinkGuncelleWorker.IsBusy)
                {
                    btnFaturaLinkBildir.IsEnabled = false;
                    backgroundWorkers.FaturaLinkGuncelleWorker.RunWorkerAsync(siparisler);
                }
            }
        }

        /// <summary>
        /// Clearing the selection keeps the combo box acting as a checkbox list, so its text stays
        /// the count summary instead of a picked item.
        /// </summary>
        private void OnCbObjectsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }

        /// <summary>
        /// Recounts the checked statuses after any change, e.g. two checked gives "2 Seçili", none
        /// gives "Seçiniz".
        /// </summary>
        private void chfaturaWebSiparisDurum_Checked(object sender, RoutedEventArgs e)
        {
            List<string> status = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cbxWebSiparisDurumFaturaLink.Items)
            {
                if (item.IsChecked)
                {
                    status.Add(item.Value);
                }
            }

            if (status.Count > 0)
            {
                cbxWebSiparisDurumFaturaLink.Text = string.Format("{0} Seçili", status.Count);
            }
            else
            {
                cbxWebSiparisDurumFaturaLink.Text = "Seçiniz";
            }
        }

        // Siparis link ayarlarında sipariş durum modal
        private void BtnSiparisDurumYardim_Click(object sender, RoutedEventArgs e)
        {
            // Shows an information popup explaining that a status must be chosen before starting.
            MainWindow.main.PopupShow("Uyarı", "Sipariş durumlarından birini seçmeden otomatik sipariş durum işlemini başlatamazsınız.", MarketPlace.Model.InfoStatus.Bilgi);
        }

        // Siparis link ayarlarında sipariş listeleme aktarma süresi modal
        private void BtnSiparisAktarmaDurumSureYardim_Click(object sender, RoutedEventArgs e)
        {
            // Shows an information popup about choosing a longer interval.
            MainWindow.main.PopupShow("Uyarı", "Belirlenen süre daha yüksek olması durumunda daha az platform ile senkronize iletişim kurarak işlemlerinizi daha hızlı gerçekleştirirsiniz.", MarketPlace.Model.InfoStatus.Bilgi);
        }

        private void lblFaturaSiparisDurumIslem_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A double-click copies the current status message to the clipboard, e.g. to pass on
            // an error text.
            if (e.ClickCount == 2)
            {
                TextBlock txt = (TextBlock)sender;
                txt.Text = txt.Text;
                Clipboard.SetText(txt.Text);
            }
        }
    }
}
