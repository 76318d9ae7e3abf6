/*
 * Lists a date range's orders in the marketplace's accepted state and marks a selected one as
 * shipped. Listing runs on a worker thread and fills the grid. Shipping sends the chosen order's
 * ID together with the typed carrier code, carrier name, tracking URL and tracking number. After a
 * successful send, it reloads the list with the same filters.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan.Views.Dordador
{
    /// <summary>
    /// Sipariş kargo: kargo bekleyen siparişler Dordador.OrderStatus ile listelenir, seçilen siparişe
    /// Dordador.SetTrackingNumber ile takip numarası yazılıp sipariş kargoya verilir.
    /// </summary>
    public partial class OrderShipping : UserControl
    {
        /// <summary>
        /// The marketplace state of orders that are accepted and wait for their shipment.
        /// </summary>
        internal const string KargoBekleyenDurum = "accepted";

        public OrderShipping()
        {
            InitializeComponent();
            // The default range is the last seven days, ending now.
            dtBaslangic.SelectedDate = DateTime.Now.AddDays(-7);
            dtBitis.SelectedDate = DateTime.Now;
        }

        private async void btnListele_Click(object sender, RoutedEventArgs e)
        {
            // The status is always the accepted-state constant, so the list only ever shows orders
            // awaiting shipment. The order number filter is trimmed and may be empty.
            var model = new SiparisListeRequestModel
            {
                dtBaslangicTarih = dtBaslangic.SelectedDate,
                dtBitisTarih = dtBitis.SelectedDate,
                SiparisNo = txtSiparisNo.Text.Trim(),
                Status = KargoBekleyenDurum
            };
            btnListele.IsEnabled = false;
            lblSonuc.Content = "Siparişler listeleniyor...";
            // The marketplace call runs off the UI thread. The lines after the await run back on
            // the UI thread, where the grid and labels can be touched.
            var sonuc = await Task.Run(() => new BL.Dordador().OrderStatus(model));
            dgSiparisler.ItemsSource = sonuc?.orders;
            // A null response or a null order list shows a count of 0 and leaves the grid empty.
            lblSonuc.Content = string.Format("Listelenen Sipariş Sayısı: {0}", sonuc?.orders?.Count ?? 0);
            btnListele.IsEnabled = true;
        }

        private void btnKargoyaVer_Click(object sender, RoutedEventArgs e)
        {
            var siparis = dgSiparisler.SelectedItem as DordadorOrderResponsAccep.Order;
            // Only the selected order, the tracking number and the carrier code are required. The
            // carrier name and URL are sent trimmed and may be empty.
            if (siparis == null || string.IsNullOrEmpty(txtTakipNo.Text.Trim()) || string.IsNullOrEmpty(txtKargoKodu.Text.Trim()))
            {
                MessageBox.Show("Bir sipariş seçip kargo kodu ve takip numarasını giriniz.");
                return;
            }
            // This call runs on the UI thread, so the window does not respond until the
            // marketplace answers.
            var sonuc = new BL.Dordador().SetTrackingNumber(siparis.order_id.ToString(), txtKargoKodu.Text.Trim(),
                txtKargoAdi.Text.Trim(), txtKargoUrl.Text.Trim(), txtTakipNo.Text.Trim());
            // On failure, the message shows Mesaj, or Model when Mesaj is null.
            MessageBox.Show(sonuc.Hatali ? "Gönderilemedi: " + (sonuc.Mesaj ?? sonuc.Model) : "Sipariş kargoya verildi.");
            // On success, the list is reloaded with the current filters, so the grid shows the
            // marketplace's state after the change.
            if (!sonuc.Hatali)
                btnListele_Click(btnListele, null);
        }
    }
}
