/*
 * Builds the accounting report in two steps. Listing reads the store's Hepsiburada marketplace
 * orders for the picked dates on a worker thread and passes them, with the dates and the operation
 * code, to GetTransactions2. The grid then shows the update requests it returns. Sending writes
 * each grid row back through UpdateMarketplaceAreas and counts the successes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared.UserControls
{
    using MarketPlace.Calderel.Custom;

    /// <summary>
    /// Muhasebe raporu: mağazadaki Hepsiburada siparişleri için komisyon, hakediş ve vade bilgileri
    /// HepsiBuradaV2.GetTransactions2 ile hesaplanır ve CalderelServis.UpdateMarketplaceAreas ile
    /// siparişlere yazılır.
    /// </summary>
    public partial class AccountingReport : UserControl
    {
        public AccountingReport()
        {
            InitializeComponent();
            // The report defaults to the last 30 days, so listing works without picking dates.
            dtBaslangic.SelectedDate = DateTime.Now.AddDays(-30);
            dtBitis.SelectedDate = DateTime.Now;
        }

        private async void btnListele_Click(object sender, RoutedEventArgs e)
        {
            if (dtBaslangic.SelectedDate == null || dtBitis.SelectedDate == null)
            {
                MessageBox.Show("Başlangıç ve bitiş tarihi seçilmelidir.");
                return;
            }
            // The dates and the code are read from the controls before Task.Run, because WPF
            // controls can only be read on their own thread.
            DateTime bas = dtBaslangic.SelectedDate.Value, son = dtBitis.SelectedDate.Value;
            string islemKodu = txtIslemKodu.Text.Trim();
            btnListele.IsEnabled = false;
            lblSonuc.Content = "Rapor hazırlanıyor...";
            var rapor = await Task.Run(() =>
            {
                var siparisler = CalderelServis.SelectSiparisMarketplaceBilgi(new SelectMarketPlaceBilgiRequest
                {
                    SiparisTarihiBas = bas,
                    SiparisTarihiSon = son,
                    IsMarketplace = true,
                    SiparisKaynagi = Statik.GetStringValue(EntegrasyonTipi.Hepsiburada)
                });
                // A service error, or no order list, gives an empty report with no message, so the
                // grid empties and the count shows 0. A null from GetTransactions2 is turned into
                // an empty report the same way.
                if (siparisler.IsError || siparisler.MarketPlaceBilgiList == null)
                    return new List<UpdateMarketPlaceAreasRequest>();
                return new HepsiBuradaV2().GetTransactions2(bas, son, islemKodu, siparisler.MarketPlaceBilgiList.ToList())
                       ?? new List<UpdateMarketPlaceAreasRequest>();
            });
            dgRapor.ItemsSource = rapor;
            lblSonuc.Content = string.Format("Rapordaki Sipariş Sayısı: {0}", rapor.Count);
            btnListele.IsEnabled = true;
        }

        private void btnAktar_Click(object sender, RoutedEventArgs e)
        {
            // This works only on the list that listing put in the grid; before any listing the
            // cast gives null.
            var rapor = dgRapor.ItemsSource as List<UpdateMarketPlaceAreasRequest>;
            if (rapor == null || rapor.Count == 0)
            {
                MessageBox.Show("Önce raporu getiriniz.");
                return;
            }
            // One call is made per row, in order, on the UI thread. A null reply or IsError counts
            // as a failure: for example, 10 rows with 2 errors show "8 / 10".
            int basarili = rapor.Select(CalderelServis.UpdateMarketplaceAreas).Count(r => r != null && !r.IsError);
            MessageBox.Show(string.Format("{0} / {1} sipariş güncellendi.", basarili, rapor.Count));
        }
    }
}
