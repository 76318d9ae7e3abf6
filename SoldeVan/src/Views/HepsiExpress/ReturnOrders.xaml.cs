/*
 * A WPF control for HepsiBurada return orders. It edits the stored return-order interval setting,
 * lists returns for a date range and SKU filter in a grid, and sends the status of selected rows
 * through CalderelServis. It also starts and stops automatic transfer. Transfer state lives in
 * StaticVariables: the isEnableHBRettunOrders flag and an upserted "Iade" record in Pazaryerleri,
 * which is saved so a later constructor can resume it. Starting runs the shared MarketplaceTimers
 * timer. Stopping clears the flag and tears down only while the shared background worker is idle.
 */
using MaterialDesignThemes.Wpf;
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SoldeVan.BL;
using static SoldeVan.BL.HepsiBuradaV2;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiExpress
{
    /// <summary>
    /// ReturnOrders.xaml etkileşim mantığı
    /// </summary>
    public partial class ReturnOrders : UserControl
    {
        /// <summary>
        /// Process-wide instances fetched in the constructor; the timer is started and stopped
        /// here, and the worker is only checked for IsBusy.
        /// </summary>
        private MarketplaceTimers _marketplaceTimers;
        private BackgroundWorkers _backgroundWorkers;

        public ReturnOrders()
        {
            InitializeComponent();

            // Must follow InitializeComponent because it writes into txtIadeSiparisZamanAraligi.
            GetAyarlar();

            _marketplaceTimers = MarketplaceTimers.GetInstense();
            _backgroundWorkers = BackgroundWorkers.GetInstense();
            // "Iade" names the return-order transfer type, as MarketplaceTimers looks it up. The
            // start, stop and this lookup must all use it to find one shared record.
            SeciliPazaryerleri workerList = StaticVariables.Pazaryerleri.Where(x => x.AktarimTip == "Iade").FirstOrDefault();
            // Auto-start needs a saved record that lists at least one marketplace and is active.
            // Which marketplace is listed is not checked, and starting re-saves the record.
            if (workerList != null)
            {
                if (workerList.Pazaryeri.Count > 0)
                {
                    if (workerList.AktarimAktif)
                    {
                        btnHepsiburadaOtoIadeDurumBaslat_Click();
                    }
                }
            }
        }
        private void GetAyarlar()
        {
            var ayarlar = SoldeVan.BL.Statik.GetAyarlar();
            txtIadeSiparisZamanAraligi.Text = ayarlar.HepsiBuradaIadeSiparisSuresi.ToString();

        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayarlar = SoldeVan.BL.Statik.GetAyarlar();
            // TryParse fails on empty, non-numeric or out-of-range text, so nothing is saved in
            // those cases.
            if (!int.TryParse(txtIadeSiparisZamanAraligi.Text, out int iadeSiparisSuresi))
            {
                MessageBox.Show("Lütfen geçerli bir süre giriniz!", "Bilgi");
                return;
            }
            ayarlar.HepsiBuradaIadeSiparisSuresi = iadeSiparisSuresi;
            DBIslemleri.AyarKaydet(ayarlar, true);
            // Reloads the settings so the box shows the value as stored.
            GetAyarlar();

            new PopupWindow("Bilgi", "Ayarlar Kayıt Edilmiştir.", MarketPlace.Model.InfoStatus.Info).ShowDialog();
        }
        private void btnIadeEslestirmeleri_Click(object sender, RoutedEventArgs e)
        {
            UrunIadeEslestirme frmIadeEslestirme = new UrunIadeEslestirme();
            frmIadeEslestirme.Show();
        }
        private void btnhbiadesiparislerilistele_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A null or empty box becomes "", passed on as the SKU filter.
                string concatenatedSKUs = string.IsNullOrEmpty(txtSKU.Text) ? "" : txtSKU.Text;


                string startDate, endDate;

                // Each blank bound is filled relative to now: start 15 days back, end 15 days
                // ahead, so two blanks give a 30-day window.
                if (string.IsNullOrEmpty(txtBladeTarihInput.Text))
                {
                    startDate = DateTime.Now.AddDays(-15).ToString("yyyy-MM-dd");
                }
                else
                {
                    // Convert.ToDateTime throws on unparseable text; the catch below shows that
                    // message instead of querying.
                    startDate = Convert.ToDateTime(txtBladeTarihInput.Text).ToString("yyyy-MM-dd");
                }

                if (string.IsNullOrEmpty(txtBladeTarihTo.Text))
                {
                    endDate = DateTime.Now.AddDays(15).ToString("yyyy-MM-dd");
                }
                else
                {
                    endDate = Convert.ToDateTime(txtBladeTarihTo.Text).ToString("yyyy-MM-dd");
                }

                HepsiBuradaV2 sorgu = new HepsiBuradaV2();
                List<HBIadeOrder> hbList = new List<HBIadeOrder>();
                hbList = sorgu.HBOrderReturnList(startDate, endDate, concatenatedSKUs);

                // On an empty result the grid keeps whatever it showed before.
                if (hbList.Count == 0)
                {
                    var result = MessageBox.Show("Siparişiniz Bulunamadı", "Bilgi");
                    return;
                }
                else
                {
                    dgHBIadeListesi.ItemsSource = hbList;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bilgi");
                return;
            }

        }
        private void btnSecilenSiparisleriDurumIade_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // The Cast assumes every grid row is an HBIadeOrder, which holds because the list
                // button sets ItemsSource to such a list.
                var selectedItems = dgHBIadeListesi.SelectedItems.Cast<HBIadeOrder>().ToList();
                if (selectedItems.Count > 0)
                {
                    foreach (var item in selectedItems)
                    {
                        // Each selected row is sent separately and the result is ignored. An
                        // exception ends the loop, and rows already sent stay sent.
                        var result = CalderelServis.SetSiparisUrunDurum(item.orderNumber, MarketPlace.Model.EntegrasyonTipi.HepsiBurada, item.sku, item.quantity, item.claimType);
                    }
                }
                else
                {
                    MessageBox.Show("Lütfen listeden Sipariş Seçiniz!", "Bilgi");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bilgi");
            }



        }
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Matches any run of non-digits; marking the event handled drops that typed text, so
            // only digits get through.
            var regex = new System.Text.RegularExpressions.Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Event handlers forward to parameterless overloads so the constructor can start transfer
        /// without a sender.
        /// </summary>
        private void btnHepsiburadaOtoIadeDurumBaslat_Click(object sender, RoutedEventArgs e)
        {
            btnHepsiburadaOtoIadeDurumBaslat_Click();
        }
        private void btnHepsiburadaOtoIadeDurumDurdur_Click(object sender, RoutedEventArgs e)
        {
            btnHepsiburadaOtoIadeDurumDurdur_Click();
        }

        private void btnHepsiburadaOtoIadeDurumBaslat_Click()
        {
            // Sets the flag before the timer starts, and the two buttons are kept in opposite
            // enabled states.
            StaticVariables.isEnableHBRettunOrders = true;
            btnHepsiburadaOtoIadeDurumBaslat.IsEnabled = false;
            btnHepsiburadaOtoIadeDurumDurdur.IsEnabled = !btnHepsiburadaOtoIadeDurumBaslat.IsEnabled;
            _marketplaceTimers.timerHBIadeSiparisAktar.Start();

            var hbIadeSiparis = new SeciliPazaryerleri()
            {
                AktarimTip = "Iade",
                AktarimAktif = true,
                Pazaryeri = new List<MarketPlace.Model.EntegrasyonTipi>
                {
                    MarketPlace.Model.EntegrasyonTipi.HepsiBurada
                }
            };

            // Upsert: replaces the existing "Iade" record or appends one, then saves the whole
            // list.
            if (StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == hbIadeSiparis.AktarimTip) > -1)
            {
                StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == hbIadeSiparis.AktarimTip)] = hbIadeSiparis;
            }
            else
            {
                StaticVariables.Pazaryerleri.Add(hbIadeSiparis);
            }

            DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }
        private void btnHepsiburadaOtoIadeDurumDurdur_Click()
        {

            // Only clears the flag. If the worker is busy, TrackStartAktarim does nothing, so the
            // timer keeps running and the buttons stay as they are.
            StaticVariables.isEnableHBRettunOrders = false;
            TrackStartAktarim();
        }

        private void TrackStartAktarim()
        {
            if (!_backgroundWorkers.HBIadeSiparisWorker.IsBusy)
            {

                // The flag is re-checked so a start made after the stop is not undone.
                if (StaticVariables.isEnableHBRettunOrders == false)
                {
                    btnHepsiburadaOtoIadeDurumBaslat.IsEnabled = true;
                    btnHepsiburadaOtoIadeDurumDurdur.IsEnabled = !btnHepsiburadaOtoIadeDurumBaslat.IsEnabled;
                    btnhbiadesiparislerilistele.IsEnabled = true;

                    _marketplaceTimers.timerHBIadeSiparisAktar.Stop();

                    // "Pazaryeri = { ... }" is a collection initializer, so it adds to the list
                    // the object already holds rather than assigning a new one. That list must be
                    // non-null after construction.
                    var hbSiparis = new SeciliPazaryerleri()
                    {
                        AktarimTip = "Iade",
                        AktarimAktif = false,
                        Pazaryeri =
                    {
                        MarketPlace.Model.EntegrasyonTipi.HepsiBurada
                    }
                    };

                    // Saving the record with AktarimAktif false keeps the next constructor from
                    // starting transfer automatically.
                    if (StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == hbSiparis.AktarimTip) > -1)
                    {
                        StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == hbSiparis.AktarimTip)] = hbSiparis;
                    }
                    else
                    {
                        StaticVariables.Pazaryerleri.Add(hbSiparis);
                    }

                    DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
                }
            }
        }
    }
}
