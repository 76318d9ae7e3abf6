/*
 * Shows news items from the local store either as a list or as a single detail view, switching
 * between two panels. The constructor opens the detail view directly for a positive ID and
 * otherwise fills the list. Oku_Click moves from a list row to HaberAc, and HaberKapat goes back
 * to the list. Both views end by asking the main window to refresh its announcement count.
 */
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using SoldeVan.BL;
using System;
using System.Data;
using SoldeVan.Views.Shared;

namespace SoldeVan
{
    public partial class HaberWindow : Window
    {
        public HaberWindow(int haberID = 0)
        {
            InitializeComponent();
            // Zero or a negative ID skips the detail view, and the early return keeps the list
            // from being bound over it.
            if (haberID > 0)
            {
                HaberAc(haberID);
                return;
            }
            BindHaberler(0);
        }

        public void BindHaberler(int haberID = 0)
        {
            var haberler = DBLocal.SelectHaberler("", -1, haberID);
            // Rows are copied into new Haberler objects, so the " *" unread mark is added only to
            // the copies shown in the grid.
            dgHaberler.ItemsSource = haberler.Select(haber => new Haberler
            {
                HaberID = haber.HaberID,
                Baslik = haber.Baslik + (haber.Okundu ? "" : " *"),
                Icerik = haber.Icerik,
                Kod = haber.Kod,
                Okundu = haber.Okundu,
                Tarih = haber.Tarih
            });
            panelListe.Visibility = Visibility.Visible;
            panelDetay.Visibility = Visibility.Collapsed;
            DuyuruSayisiniGuncelle();
        }

        public void HaberAc(int haberID)
        {
            panelListe.Visibility = Visibility.Collapsed;
            panelDetay.Visibility = Visibility.Visible;
            Haberler haber = DBLocal.SelectHaberler("", -1, haberID).FirstOrDefault();
            // If no item matches, the detail panel stays visible with whatever it showed before,
            // and the count is not refreshed.
            if (haber != null)
            {
                DBLocal.HaberOkundu("", haber.HaberID, false);
                txtBaslik.Text = haber.Baslik;
                txtIcerik.Text = haber.Icerik.Replace("[SATIR_SONU_1]", Environment.NewLine).Replace("[SATIR_SONU_2]", Environment.NewLine);
                lblTarih.Content = haber.Tarih.ToString("g");
                DuyuruSayisiniGuncelle();
            }
        }

        private void HaberKapat(object sender, RoutedEventArgs e)
        {
            BindHaberler(0);
        }

        private void Oku_Click(object sender, RoutedEventArgs e)
        {
            Haberler haber = ((FrameworkElement)sender).DataContext as Haberler;
            if (haber != null)
            {
                HaberAc(haber.HaberID);
            }
        }

        private void DuyuruSayisiniGuncelle()
        {
            MainWindow.main.DuyuruSayiGuncelle(true);
        }
    }
}
