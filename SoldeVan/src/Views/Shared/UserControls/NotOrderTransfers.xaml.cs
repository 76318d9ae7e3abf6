/*
 * Shows order logs for orders that were not transferred and lets the user refresh, delete, resend
 * or copy them. Refresh and delete both reload the grid through
 * txtSiparisLogAraFiltre_TextChanged, which takes a filter string rather than event arguments.
 * Resending hands the selected rows to a shared background worker, and every action reads the
 * grid's current selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Windows;
using System.Windows.Controls;

using SoldeVan.BL;


namespace SoldeVan.Views.Shared.UserControls
{
    public partial class NotOrderTransfers : UserControl
    {
        public NotOrderTransfers()
        {
            InitializeComponent();
        }

        private void btnSiparisLogListeYenile_Click(object sender, RoutedEventArgs e)
        {
            txtSiparisLogAraFiltre_TextChanged(txtSiparisLogAraFiltre.Text);
        }

        private void btnSiparisLogSil_Click(object sender, RoutedEventArgs e)
        {
            List<SiparisLog> seciliSatirlar = dgNotAktarilan.SelectedItems.Cast<SiparisLog>().ToList();

            if (seciliSatirlar.Count > 0)
            {
                string siparisIdlerString = "";
                foreach (SiparisLog seciliSatir in seciliSatirlar)
                {
                    // The order numbers join a comma-separated list, which the delete binds one by
                    // one; a null number becomes empty text.
                    siparisIdlerString = siparisIdlerString + "," + (seciliSatir.SiparisNo ?? "");
                }
                // Drops the leading comma that the loop always adds, so ",A,B" becomes "A,B"; at
                // least one row is selected here, so the string is never empty.
                siparisIdlerString = siparisIdlerString.Remove(0, 1);

                DBIslemleri.SiparisLogSilByIds(siparisIdlerString);
                // Reloads with an empty filter, so the list afterwards ignores any text still in
                // the filter box.
                txtSiparisLogAraFiltre_TextChanged("");
            }
            else
            {
                MessageBox.Show("Önce listeden bir sipariş logu seçilmelidir.");
            }
        }

        private void txtSiparisLogAraFiltre_TextChanged(string text)
        {
            try
            {
                // The second argument 2 selects which logs the call returns.
                List<SiparisLog> siparisLogList = DBIslemleri.SiparisLogListele(text, 2);

                // Keeps only the newest log per order number, so three logs for one order show as
                // a single row with the latest Tarih.
                siparisLogList = siparisLogList.GroupBy(sl => sl.SiparisNo).Select(cl => cl.OrderByDescending(c => c.Tarih).FirstOrDefault()).ToList();
                dgNotAktarilan.ItemsSource = siparisLogList;
            }
            catch
            {
            }
        }

        private void btnSeciliSiparisTekrarAktar_Click(object sender, RoutedEventArgs e)
        {
            BackgroundWorkers bw = BackgroundWorkers.GetInstense();
            List<SiparisLog> snc = dgNotAktarilan.SelectedItems.Cast<SiparisLog>().ToList();

            if (snc.Count == 0)
            {
                MessageBox.Show("Tekrar aktarım için sipariş seçilmedi veya seçim yaparken sipariş numarası üzerinde tıkladınız.");
                return;
            }
            // While the worker is busy, the click does nothing and shows no message.
            if (bw.siparisTekrarAktarWorker.IsBusy == false)
            {
                MainWindow.main.lblCalisiyor_SiparisAktar("Sipariş tekrar aktarılıyor...");
                bw.siparisTekrarAktarWorker.RunWorkerAsync(snc);
            }
        }

        private void MenuAktarilmayanSiparis_Click(object sender, RoutedEventArgs e)
        {
            var clickedItems = dgNotAktarilan.SelectedItems.Cast<SiparisLog>().ToList();
            // Copying needs exactly one selected row; none or several show a message instead.
            if (clickedItems.Count == 1)
            {
                System.Windows.Clipboard.SetText(clickedItems[0].SiparisNo);
            }
            else
            {
                MessageBox.Show("Lütfen tek bir sipariş seçiniz");
            }

        }
    }
}
