/*
 * Shows a date range's orders that contain customer-announced returns and confirms the returns of
 * the selected order. Listing fetches all orders in the range on a worker thread and then keeps
 * only those with a line whose announced return count is above zero. Confirming builds one return
 * request for the selected order. That request covers every such line with its announced quantity
 * and the typed reason.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using MarketPlace.Model.FruugoModels;
using SoldeVan.BL;

namespace SoldeVan.Views.Fruugo
{
    /// <summary>
    /// İade işlemleri: müşterinin iade bildirdiği siparişler Fruugo.SiparisGetirFruugoModels ile
    /// listelenir, seçilen siparişin iade bildirilen kalemleri Fruugo.UpdateOrderReturn ile onaylanır.
    /// </summary>
    public partial class OrderReturnProcess : UserControl
    {
        public OrderReturnProcess()
        {
            InitializeComponent();
            // The default range is the last 30 days, ending now.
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
            // No status is sent with the request, so the return filter below is applied only on
            // the orders that come back.
            var model = new SiparisListeRequestModel { dtBaslangicTarih = dtBaslangic.SelectedDate, dtBitisTarih = dtBitis.SelectedDate };
            btnListele.IsEnabled = false;
            lblSonuc.Content = "Siparişler listeleniyor...";
            var sonuc = await Task.Run(() => new BL.Fruugo().SiparisGetirFruugoModels(model));
            // Only orders with at least one line the customer announced as returned are shown.
            var iadeler = (sonuc?.payload?.orders ?? new List<BL.Fruugo.OrderRespons.Order>())
                .Where(o => o.orderLines != null && o.orderLines.Any(l => l.returnAnnouncedItems > 0)).ToList();
            dgSiparisler.ItemsSource = iadeler;
            // The count is that of the filtered orders, not of all orders fetched.
            lblSonuc.Content = string.Format("İade Bildirilen Sipariş Sayısı: {0}", iadeler.Count);
            btnListele.IsEnabled = true;
        }

        private void btnIadeOnayla_Click(object sender, RoutedEventArgs e)
        {
            var siparis = dgSiparisler.SelectedItem as BL.Fruugo.OrderRespons.Order;
            if (siparis == null)
            {
                MessageBox.Show("İadesi onaylanacak sipariş seçilmelidir.");
                return;
            }
            var istek = new OrderReturnRequest
            {
                orders = new List<OrderReturn>
                {
                    new OrderReturn
                    {
                        // Only lines with announced returns are included. For example, lines
                        // announcing 2 and 0 items give one entry with quantity 2. The reason is
                        // the trimmed text box value and may be empty.
                        orderId = siparis.orderId,
                        returnReason = txtIadeNedeni.Text.Trim(),
                        itemQuantities = siparis.orderLines.Where(l => l.returnAnnouncedItems > 0)
                            .Select(l => new OrderReturnItem { skuId = l.skuId, productId = l.productId, quantity = l.returnAnnouncedItems }).ToList()
                    }
                }
            };
            // The call runs on the UI thread. The grid is not refreshed afterwards, so a confirmed
            // order stays listed until Listele is pressed again.
            var sonuc = new BL.Fruugo().UpdateOrderReturn(istek);
            MessageBox.Show(sonuc.Hatali ? "İade onaylanamadı: " + sonuc.Mesaj : "İade onaylandı.");
        }
    }
}
