/*
 * Lets the user work with Hepsiburada return orders. It lists returns for a date range, sends the
 * status of selected returns to the Calderel service, and saves the polling interval in hours. It
 * also starts and stops automatic return transfer through a shared timer. The constructor loads
 * the settings, gets the shared timer and worker objects, and resumes automatic transfer if the
 * saved "Iade" entry asks for it. Starting and stopping both replace the "Iade" entry in
 * StaticVariables.Pazaryerleri and save the whole list, and stopping only completes when the
 * background worker is idle.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// ReturnOrders.xaml etkileşim mantığı
    /// </summary>
    public partial class ReturnOrders : UserControl
    {
        /// <summary>
        /// Both fields are assigned in the constructor and used by the start and stop paths, which
        /// drive marketplaceTimer.timerHBIadeSiparisAktar and check bgw.HBIadeSiparisWorker.
        /// </summary>
        BL.MarketplaceTimers marketplaceTimer;
        BL.BackgroundWorkers bgw;
        public ReturnOrders()
        {
            InitializeComponent();

            ayarlariGetir();

            // These assignments must come before the resume check below, because
            // otoHepsiBuradaIadeSiaparisAktar starts marketplaceTimer's timer.
            marketplaceTimer = BL.MarketplaceTimers.GetInstense();
            bgw = BL.BackgroundWorkers.GetInstense();

            // Only the first "Iade" entry is checked. Transfer resumes only when that entry
            // exists, lists at least one marketplace and has AktarimAktif set.
            var hepaz = StaticVariables.Pazaryerleri.Where(x => x.AktarimTip == "Iade").FirstOrDefault();
            if (hepaz != null)
                if (hepaz.Pazaryeri.Count > 0)
                    if (hepaz.AktarimAktif)
                        otoHepsiBuradaIadeSiaparisAktar();

            // The pickers default to the last 30 days; the list handler falls back to different
            // offsets only when a picker's text is empty.
            dtBaslangic.SelectedDate = DateTime.Now.AddDays(-30);
            dtBitis.SelectedDate = DateTime.Now;
        }



        void ayarlariGetir()
        {
            var ayarlar = BL.Statik.GetAyarlar();
            // A stored interval below 1 is shown as "2", so a saved 0 appears in the box as 2.
            txtAyarSaat.Text = ayarlar.HepsiBuradaIadeSiparisSuresi >= 1 ? ayarlar.HepsiBuradaIadeSiparisSuresi.ToString() : "2";
        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            var ayarlar = BL.Statik.GetAyarlar();
            int ayarSure = 1;
            // If parsing fails, TryParse sets ayarSure to 0, so input like "abc" falls into the
            // under-1 warning below and nothing is saved.
            bool ayarDegerOK = Int32.TryParse(txtAyarSaat.Text, out ayarSure);

            if(ayarSure<1)
            {
                var result = new Shared.PopupWindow("Uyari", "Hepsiburada siparis iade cekme suresi icin en az 1 Saat giriniz", InfoStatus.warning);
                result.ShowDialog();
                return;
            }

            ayarlar.HepsiBuradaIadeSiparisSuresi = ayarSure;
            BL.DBIslemleri.AyarKaydet(ayarlar, true);
            // Reloading the settings redisplays the value as stored after the save.
            ayarlariGetir();
            var popup = new Shared.PopupWindow("Basarili", "Islem Basarili", InfoStatus.success);
            popup.ShowDialog();
        }


        private void btnIadeEslestirmeleri_Click(object sender, RoutedEventArgs e)
        {
            var win = new UrunIadeEslestirme();
            win.Show();
        }

        private void btnhbiadesiparislerilistele_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An empty start picker falls back to 15 days ago and an empty end picker to 15
                // days ahead; both dates are sent to the API as yyyy-MM-dd strings.
                var bas = String.IsNullOrEmpty(dtBaslangic.Text) ? (DateTime.Now.AddDays(-15)).ToString("yyyy-MM-dd") : Convert.ToDateTime(dtBaslangic.Text).ToString("yyyy-MM-dd");
                var bit = String.IsNullOrEmpty(dtBitis.Text) ? (DateTime.Now.AddDays(15)).ToString("yyyy-MM-dd") : Convert.ToDateTime(dtBitis.Text).ToString("yyyy-MM-dd");
                BL.HepsiBuradaV2 hbcanliapi = new BL.HepsiBuradaV2();
                List<BL.HepsiBuradaV2.HBIadeOrder> orders = new List<BL.HepsiBuradaV2.HBIadeOrder>();

                orders = hbcanliapi.HBOrderReturnList(bas, bit, "");
                // When there are no results, only the count label is cleared; the grid's
                // ItemsSource is not touched.
                if (orders.Count == 0)
                {
                    MessageBox.Show("Belirtilen tarihler arasinda siparis bulunamadi", "Uyarı");
                    lblSiparisAdet.Text = "";
                }
                else
                {
                    dgOrders.ItemsSource = orders;
                    lblSiparisAdet.Text = orders.Count().ToString() + " iade acilmis Siparis";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Uyarı");
            }
        }

        private void btnSecilenSiparisleriDurumIade_Click(object sender, RoutedEventArgs e)
        {
            List<Result> res = new List<Result>();
            try
            {
                // Cast throws if any selected row is not an HBIadeOrder, and that exception ends
                // up in the catch below as a message box.
                List<BL.HepsiBuradaV2.HBIadeOrder> iadeler = dgOrders.SelectedItems.Cast<BL.HepsiBuradaV2.HBIadeOrder>().ToList();

                if (iadeler.Count > 0)
                {
                    foreach (var iadeSince in iadeler)
                    {
                        // Each selected return is sent in its own call, one after another, and
                        // every Result is kept for the summary.
                        res.Add(BL.CalderelServis.SetSiparisUrunDurum(iadeSince.orderNumber, EntegrasyonTipi.HepsiBurada, iadeSince.sku, iadeSince.quantity, iadeSince.claimType));
                    }

                    // Example: 5 rows selected with 2 failures gives "Toplam : 3" (successes only)
                    // and "Hatali : 2", followed by the failure messages.
                    var hatalilar = res.Where(x => x.Hatali).ToList();
                    // Wrapping each message in an anonymous object means string.Join prints each
                    // one as "{ msg = ... }".
                    var hatalilarMsg = hatalilar.Select(x => new { msg = x.Mesaj }).ToList();
                    var msg = hatalilar.Count > 0 ? "\nHatalilar : " + string.Join("\n", hatalilarMsg) : "";
                    if(res.Count>0)
                        new Shared.PopupWindow("Uyari","Toplam : " + res.Where(x => !x.Hatali).Count().ToString() + "\n" + "Hatali : " + res.Where(x => x.Hatali).Count().ToString() + msg, InfoStatus.info).ShowDialog();
                }
                else
                {
                    var result = MessageBox.Show("Lütfen siparişlerden birini seçip tekrar deneyin .", "Uyarı");
                }
            }
            catch (Exception ex)
            {
                var result = MessageBox.Show(ex.Message, "Uyarı");
            }
        }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Any typed text containing a non-digit is rejected, so a minus sign or a decimal
            // point never reaches the interval box by typing.
            var regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }



        private void btnHepsiburadaOtoIadeDurumBaslat_Click(object sender, RoutedEventArgs e)
        {
            otoHepsiBuradaIadeSiaparisAktar();
        }

        private void btnHepsiburadaOtoIadeDurumDurdur_Click(object sender, RoutedEventArgs e)
        {
            stopHepsiBuradaIadeSiaparisAktar();
        }

        void otoHepsiBuradaIadeSiaparisAktar()
        {
            // The flag is raised before the timer starts, and stopTimer later reads it to decide
            // whether to finish stopping.
            StaticVariables.isEnableHBRettunOrders = true;
            btnHepsiburadaOtoIadeDurumBaslat.IsEnabled = false;
            // The stop button's state is always the opposite of the start button's.
            btnHepsiburadaOtoIadeDurumDurdur.IsEnabled = !btnHepsiburadaOtoIadeDurumBaslat.IsEnabled;

            marketplaceTimer.timerHBIadeSiparisAktar.Start();

            // The entry records HepsiBurada as the single marketplace with AktarimAktif true, so
            // the constructor's resume check passes on the next load.
            var secPazaryeri = new SeciliPazaryerleri();
            secPazaryeri.AktarimTip = "Iade";
            secPazaryeri.AktarimAktif = true;
            secPazaryeri.Pazaryeri = new List<EntegrasyonTipi>();
            secPazaryeri.Pazaryeri.Add(EntegrasyonTipi.HepsiBurada);
            // The entry keyed by "Iade" is replaced rather than appended, so the saved
            // list holds at most one entry per transfer type, and the constructor's lookup finds
            // this one.
            if (StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == secPazaryeri.AktarimTip) > -1)
            {
                StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == secPazaryeri.AktarimTip)] = secPazaryeri;
            }
            else
            {
                StaticVariables.Pazaryerleri.Add(secPazaryeri);
            }
            BL.DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
        }

        void stopHepsiBuradaIadeSiaparisAktar()
        {
            // The flag is cleared first. If the worker is busy, stopTimer changes nothing else, so
            // the timer keeps running and the buttons stay as they are.
            StaticVariables.isEnableHBRettunOrders = false;
            stopTimer();
        }


        void stopTimer()
        {
            // The timer is only stopped and the entry only saved when the worker is idle and the
            // flag is still false.
            if (!bgw.HBIadeSiparisWorker.IsBusy)
            {
                if (!StaticVariables.isEnableHBRettunOrders)
                {
                    btnHepsiburadaOtoIadeDurumBaslat.IsEnabled = true;
                    btnHepsiburadaOtoIadeDurumDurdur.IsEnabled = !btnHepsiburadaOtoIadeDurumBaslat.IsEnabled;
                    // Besides the pair of toggled buttons, btnOtoIadeBaslat is also re-enabled
                    // here.
                    btnOtoIadeBaslat.IsEnabled = true;
                    marketplaceTimer.timerHBIadeSiparisAktar.Stop();
                    var secPazaryeri = new SeciliPazaryerleri();
                    secPazaryeri.AktarimTip = "Iade";
                    secPazaryeri.AktarimAktif = false;
                    secPazaryeri.Pazaryeri.Add(EntegrasyonTipi.HepsiBurada);
                    if (StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == secPazaryeri.AktarimTip) > -1)
                    {
                        StaticVariables.Pazaryerleri[StaticVariables.Pazaryerleri.FindIndex(x => x.AktarimTip == secPazaryeri.AktarimTip)] = secPazaryeri;
                    }
                    else
                    {
                        StaticVariables.Pazaryerleri.Add(secPazaryeri);
                    }
                    // Saving the list with AktarimAktif false means the constructor will not
                    // resume transfer on the next load.
                    BL.DBIslemleri.OtomatikAktarimlarKaydet(StaticVariables.Pazaryerleri);
                }
            }
        }
        private void HelpClick(object sender, RoutedEventArgs e)
        {
            // The help text explains that returns are searched by the WaitingInAction status and
            // can then be updated as returns, and it also covers product matching and the
            // automatic interval.
            Shared.MainWindow.main.PopupShow("Yardim", "İade Siparişlerinizi Çekebilmeniz İçin Durumunu Sipariş İade Acilmis(WaitingInAction) Olarak Aratiniz. Gelen Siparişleri Mağazanıza Çekebilmek İçin Sipariş İade Olarak Güncelleyebilirsiniz.İade Ürün Eşleştirme Ürünleri İade Oluşturmak İstediğiniz Ürün Kartlarını Hepsiburada Karşılığı İle Eşleştirmek İçin Kullanılır.Otomatik İade Siparişi Çekmek İçin Ayar Bölümünden Belirlediğiniz Zaman Aralıklarına Uygun Şekilde Aktarımınızı Başlatabilirsiniz.", InfoStatus.info);
        }
    }
}
