/*
 * Lists Hepsiburada notifications in a grid and marks the ticked ones read. Listing calls
 * GetNotification on a worker thread and shows its items. Marking sends the ids of the checked
 * rows through SetNotificationRead, and only after an OK reply updates those rows in place.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// Hepsiburada bildirimleri: HepsiBuradaV2.GetNotification ile listelenir, seçilenler
    /// SetNotificationRead ile okundu işaretlenir.
    /// </summary>
    public partial class NotificationCenter : UserControl
    {
        public NotificationCenter()
        {
            InitializeComponent();
        }

        private async void btnListele_Click(object sender, RoutedEventArgs e)
        {
            btnListele.IsEnabled = false;
            lblSonuc.Content = "Bildirimler listeleniyor...";
            // Task.Run keeps the window responsive while the request runs. The button stays
            // disabled meanwhile, so a second click cannot start a parallel listing.
            var sonuc = await Task.Run(() => new HepsiBuradaV2().GetNotification());
            dgBildirimler.ItemsSource = sonuc.items;
            lblSonuc.Content = string.Format("Listelenen Bildirim Sayısı: {0}", sonuc.items.Count);
            btnListele.IsEnabled = true;
        }

        private void btnOkundu_Click(object sender, RoutedEventArgs e)
        {
            // Before any listing the grid has no source, and the empty fallback leads straight to
            // the no-selection message.
            var secilenler = (dgBildirimler.ItemsSource as List<HepsiBuradaV2.NotificationRespons.item> ?? new List<HepsiBuradaV2.NotificationRespons.item>())
                .Where(x => x.IsChecked).ToList();
            if (secilenler.Count == 0)
            {
                MessageBox.Show("Okundu işaretlenecek bildirim seçilmelidir.");
                return;
            }
            var cevap = new HepsiBuradaV2().SetNotificationRead(secilenler.Select(x => x.id).ToList());
            if (cevap.StatusCode != HttpStatusCode.OK)
            {
                MessageBox.Show("Bildirimler okundu işaretlenemedi: " + cevap.Content);
                return;
            }
            // The rows are edited, not replaced, so Items.Refresh is needed to redraw the read
            // state and the cleared ticks.
            secilenler.ForEach(x => { x.isRead = true; x.IsChecked = false; });
            dgBildirimler.Items.Refresh();
        }
    }
}
