/*
 * A WPF window that fetches orders from a Flo instance for a date range and an optional order
 * number, then lets the user transfer selected rows or copy one order number. A click on the list
 * button checks the start date, disables the button and passes a request object to a
 * BackgroundWorker. DoWork calls flo.SiparisGetir off the UI thread, and RunWorkerCompleted
 * re-enables the button and binds the result to the grid. Transfer runs synchronously on the UI
 * thread through Statik.SiparisleriAktar.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan
{
    public partial class SiparisListesiFloWindow : Window
    {
        /// <summary>
        /// Every listing run uses this one Flo instance.
        /// </summary>
        Flo flo = new Flo();
        System.ComponentModel.BackgroundWorker WorkerSiparisListele = new System.ComponentModel.BackgroundWorker();

        public SiparisListesiFloWindow()
        {
            InitializeComponent();
            // The handlers are attached once, so each RunWorkerAsync call raises DoWork and then
            // RunWorkerCompleted exactly once.
            WorkerSiparisListele.DoWork += WorkerSiparisListele_DoWork;
            WorkerSiparisListele.RunWorkerCompleted += WorkerSiparisListele_RunWorkerCompleted;
            // The default range runs from this moment yesterday to now.
            dtBaslangicTarih.SelectedDate = DateTime.Now.AddDays(-1);
            dtBitisTarih.SelectedDate = DateTime.Now;
        }

        /// <summary>
        /// Runs on the UI thread; if the worker threw, its error message is shown and the grid
        /// is left as it was.
        /// </summary>
        private void WorkerSiparisListele_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
            if (e.Error != null)
            {
                lblSiparisSayisi.Content = e.Error.Message;
                return;
            }
            List<Package> SiparisListesi = (List<Package>)e.Result;
            dgSiparisListesi.ItemsSource = SiparisListesi;
            lblSiparisSayisi.Content = string.Format("Sipariş sayısı: {0}", SiparisListesi.Count);
        }

        private void WorkerSiparisListele_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // DoWork runs on a pool thread, so it reads only the request built on the UI thread
            // and touches no controls.
            SiparisListeRequestModel request = (SiparisListeRequestModel)e.Argument;
            e.Result = flo.SiparisGetir(request);
        }

        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            if (dtBaslangicTarih.SelectedDate == null)
            {
                MessageBox.Show("Başlangıç tarihi boş olamaz!");
                return;
            }
            // The button stays disabled until the run completes, because calling RunWorkerAsync
            // while the worker is busy throws an InvalidOperationException.
            btnListele.IsEnabled = false;
            lblSiparisSayisi.Content = "Sipariş Listeleme İşlemi Devam Ediyor..";
            SiparisListeRequestModel rm = new SiparisListeRequestModel
            {
                dtBaslangicTarih = dtBaslangicTarih.SelectedDate.Value,
                SiparisNo = txtSiparisNo.Text.Trim()
            };
            // The end date is optional; if it is empty, rm.dtBitisTarih keeps the value the model
            // starts with.
            if (dtBitisTarih.SelectedDate != null)
                rm.dtBitisTarih = dtBitisTarih.SelectedDate.Value;

            WorkerSiparisListele.RunWorkerAsync(rm);
        }

        private void btnSecilenleriAktar_Click(object sender, RoutedEventArgs e)
        {
            // Cast throws if any selected row is not a Package.
            List<Package> selectedPackage = dgSiparisListesi.SelectedItems.Cast<Package>().ToList();
            if (selectedPackage.Count == 0)
            {
                MessageBox.Show("Aktarmak için seçili sipariş yok!");
                return;
            }

            btnSecilenleriAktar.IsEnabled = false;
            string mesaj = "";
            // The window cannot respond until this synchronous call returns. For example, with 5
            // selected orders of which 2 fail, the message reads "Toplam Eklenen Sipariş Sayısı:
            // 3", followed by one line per failure.
            var resultItems = Statik.SiparisleriAktar(selectedPackage);
            int basari = resultItems.Where(i => !i.IsError).Count();
            var hatalar = resultItems.Where(i => i.IsError).ToList();
            mesaj = string.Format("Toplam Eklenen Sipariş Sayısı: {0} {1}", basari, System.Environment.NewLine);
            if (hatalar.Count > 0)
                foreach (var item in hatalar)
                    mesaj += item.OrderNumber + " - " + item.ErrorMessage + System.Environment.NewLine;

            MessageBox.Show(mesaj, "Sipariş Aktarım Sonucu");
            btnSecilenleriAktar.IsEnabled = true;
        }

        private void MenuSiparisNoKopyala_Click(object sender, RoutedEventArgs e)
        {
            List<Package> selectedPackage = dgSiparisListesi.SelectedItems.Cast<Package>().ToList();
            // The order number is copied only when exactly one row is selected; zero or several
            // rows show a message instead.
            if (selectedPackage.Count == 1)
            {
                Clipboard.SetText(selectedPackage[0].orderNumber.ToString());
            }
            else
            {
                MessageBoxResult mgb = MessageBox.Show("Kopyalamak için birizde veri seçili olmalıdır.");
            }
        }
    }
}
