/*
 * Lists Amazon DE packages for a date range and an optional order number, and lets the user open a
 * question dialog for any listed package. The list button builds a SiparisListeRequestModel and
 * passes it as the worker argument. DoWork then calls getList off the UI thread, and the completed
 * handler binds the result to the grid, updates the count label and re-enables the button. The
 * button stays disabled from the click until completion, which is what keeps the single shared
 * worker from being started twice.
 */
using MarketPlace.Model;
using SoldeVan.BL.AmazonApi;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using System.Management;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.AmazonDE
{
    /// <summary>
    /// Interaction logic for Messasing.xaml
    /// </summary>
    public partial class Messasing : UserControl
    {
        /// <summary>
        /// One worker is reused for every search; RunWorkerAsync throws InvalidOperationException
        /// if it is called while the worker is still busy.
        /// </summary>
        BackgroundWorker workerSiaprisListesi = new BackgroundWorker();
        public Messasing()
        {
            InitializeComponent();
            // The default window spans two days around now: opened at 10:00 on the 5th, it runs
            // from 10:00 on the 4th to 10:00 on the 6th.
            dtpBaslangic.SelectedDate = DateTime.Now.AddDays(-1);
            dtpBitis.SelectedDate = DateTime.Now.AddDays(1);
            workerSiaprisListesi.DoWork += new DoWorkEventHandler(workerSiaprisListesi_DoWork);
            workerSiaprisListesi.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSiaprisListesi_RunWorkerCompleted);
        }
        private void workerSiaprisListesi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If getList threw, e.Error is set and the grid is emptied rather than left showing
            // the previous rows; otherwise Result holds the list set in DoWork.
            paketListesi.ItemsSource = e.Error == null ? e.Result as List<Package> : null;
            // This counts the bound items, so an error shows a total of 0.
            lblToplamKayit.Content = $"Toplam Kayıt : {paketListesi.Items.Count}";
            btnazSiparislistele.IsEnabled = true;
        }

        /// <summary>
        /// Runs on a thread-pool thread and reads only the model passed in as the argument, not the
        /// controls.
        /// </summary>
        private void workerSiaprisListesi_DoWork(object sender, DoWorkEventArgs e)
        {
            SiparisListeRequestModel model = (SiparisListeRequestModel)e.Argument;
            e.Result = getList(model);
        }

        private List<MarketPlace.Model.Package> getList(SiparisListeRequestModel gelenSiparisListeRequestModel)
        {
            AmazonApi api = new AmazonApi(EntegrasyonTipi.AmazonDE)
;
            List<MarketPlace.Model.Package> paketler = api.SiparisGetir(gelenSiparisListeRequestModel);

            // An empty result is still returned and bound; the message only lists possible reasons
            // for it.
            if(paketler.Count <= 0)
            {
                MessageBox.Show(@"Gelen sipariş bulunamadı.
Aradığınız kayıtların size gelmemesinin muhtemel sebepleri:

1- Ayarlar ekranından girilen Entegratör Hesap ID'si yanlış olabilir.

2- Ayarlar ekranından girilen Entegratör Hesap ID'si bu entegratöre ait ifade etmiyor olabilir.

3- İstenilen kayıtlar için SiparisListele işlemi ile manual olarak çekme işlemi deneyinebilirsiniz.

4- Pazaryeri ile yetki ve erişim problemi yaşıyor olabilirsiniz.

5- İlgili siparişin yeni tipinin API ile sisteme çekilerek satılmasına izin verilmiyor olabilir.

6- İlgili sipariş süresi geçmiş sipariş olabilir.

7- Siparişin İşlem Tarihi ve Tüm Siparişler seçeneklerinin ikisine de aynı anda basmış olmanız
   tüm sonuçların size gösterilmesini engelliyor olabilir.");
            }

            return paketler;
        }
        private void btnAnswer_Click(object sender, RoutedEventArgs e)
        {
            // Each row's button inherits that row's Package as its DataContext; the dialog is
            // modal, so this handler returns only after it closes.
            AmazonSoruSor soruSor = new AmazonSoruSor((MarketPlace.Model.Package)((FrameworkElement)sender).DataContext, EntegrasyonTipi.AmazonDE);
            soruSor.ShowDialog();
        }
        private void btnazSiparislistele_Click(object sender, RoutedEventArgs e)
        {
            btnazSiparislistele.IsEnabled = false;
            lblToplamKayit.Content = "Lütfen Bekleyiniz";
            SiparisListeRequestModel model = new SiparisListeRequestModel();
            model.SiparisNo = txtSiparisNo.Text;

            // Checked before the worker starts; returning here means the completed handler never
            // runs, so the button has to be re-enabled here.
            if (!dtpBaslangic.SelectedDate.HasValue || !dtpBitis.SelectedDate.HasValue)
            {
                new PopupWindow("Hata!", "Aradığınız kayıtları listelemek için başlangıç ve bitiş tarihi girmelisiniz", InfoStatus.Warning).ShowDialog();
                btnazSiparislistele.IsEnabled = true;
                return;
            }

            model.dtBaslangicTarih = dtpBaslangic.SelectedDate.Value;
            model.dtBitisTarih = dtpBitis.SelectedDate.Value;

            workerSiaprisListesi.RunWorkerAsync(model);
        }
        private void HelpClick(object sender, RoutedEventArgs e)
        {

            // Help text is looked up by the clicked button's Name; if the lookup returns null,
            // nothing is shown.
            var val = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);

            if (val != null)
            {
                MainWindow.main.PopupShow(val.HelpTitle, val.HelpDescription, InfoStatus.Warning);
            }
        }
    }
}
