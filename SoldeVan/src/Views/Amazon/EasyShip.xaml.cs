/*
 * Shows a user control that lists EasyShip orders and books a delivery time slot for one selected
 * order. Listing runs on a BackgroundWorker, which calls the API with the date range and order
 * number and binds the results to the grid. Getting slots needs exactly one checked order; the
 * slots fill the combo box after a placeholder entry. The fetched response is kept in a field
 * until a slot is submitted or Clear resets it. A row button builds a PDF label from the API image
 * for orders ready for pickup.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;

namespace SoldeVan.Views.Amazon
{
    /// <summary>
    /// Interaction logic for EasyShip.xaml
    /// </summary>
    public partial class EasyShip : UserControl
    {
        /// <summary>
        /// Last time-slot response; set by btnGetTimeSlot_Click and cleared by Clear, so
        /// btnSecilenleriAktar_Click refuses to submit without a fresh fetch.
        /// </summary>
        private EasyShipTimeSlotRespons data;
        BackgroundWorker worker = new BackgroundWorker();
        AmazonApi Api = new AmazonApi(MarketPlace.Model.EntegrasyonTipi.Amazon);
        public EasyShip()
        {
            InitializeComponent();
            // Both handlers are attached once here, so every RunWorkerAsync call in
            // btnListele_Click reuses them.
            worker.DoWork += WorkerSiparisListele_DoWork;
            worker.RunWorkerCompleted += WorkerSiparisListele_RunWorkerCompleted;
            // Default range is from one day before now up to now.
            dtBaslangicTarih.SelectedDate = DateTime.Now.AddDays(-1);
            dtBitisTarih.SelectedDate = DateTime.Now;
        }
        private void WorkerSiparisListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enabled before the error check so the user can retry after a failed call.
            btnListele.IsEnabled = true;
            if (e.Error != null)
            {
                lblAdet.Content = e.Error.Message;
                return;
            }
            // A null result casts to null and is replaced by an empty list, so the label reads 0
            // instead of throwing.
            var result = (List<EasyShipOrderResponse>)e.Result ?? new List<EasyShipOrderResponse>();
            dgProducts.ItemsSource = result;
            lblAdet.Content = string.Format("{0} Adet Sipariş Listelendi.", result.Count);
        }

        private void WorkerSiparisListele_DoWork(object sender, DoWorkEventArgs e)
        {
            var argument = (SiparisListeRequestModel)e.Argument;
            // Runs off the UI thread; any exception reaches RunWorkerCompleted as e.Error.
            e.Result = Api.EasyShipSiparisGetir(argument);
        }
        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            // Only the start date is required; the end date is set on the request only when
            // chosen.
            if (dtBaslangicTarih.SelectedDate == null)
            {
                MessageBox.Show("Lütfen Tarih Seçiniz.");
                return;
            }
            btnListele.IsEnabled = false;
            lblAdet.Content = "Siparişler Listeleniyor.";
            SiparisListeRequestModel urlParams = new SiparisListeRequestModel();
            urlParams.SiparisNo = txtOrderNo.Text.Trim();
            urlParams.dtBaslangicTarih = dtBaslangicTarih.SelectedDate.Value;
            urlParams.Saat = 0;
            if (dtBitisTarih.SelectedDate.HasValue)
                urlParams.dtBitisTarih = dtBitisTarih.SelectedDate.Value;
            // The button is disabled above so a second run is not started while this worker is
            // still busy.
            worker.RunWorkerAsync(urlParams);
        }
       
        private void chkSec_Click(object sender, RoutedEventArgs e)
        {
            var check = sender as CheckBox;
            if (check == null)
                return;

            // Sets the flag on every bound item, then refreshes the grid so the row check boxes
            // show the new value.
            foreach (EasyShipOrderResponse item in dgProducts.Items)
            {
                item.IsChecked = check.IsChecked.Value;
            }
            dgProducts.Items.Refresh();
        }

        private void btnSecilenleriAktar_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 is the placeholder that Clear adds, so a real slot must have index 1 or
            // more.
            if (cmPostaKodu.Text == "Seçiniz..." || cmPostaKodu.Text == "" || cmPostaKodu.SelectedIndex == 0)
            {
                MessageBox.Show("Lütfen Zaman slotu seçiniz.");
                return;
            }
            if (data == null)
            {
                MessageBox.Show("Lütfen Zaman slotu seçiniz.");
                return;
            }
            // Combo entries follow the placeholder, so the combo index is one ahead of the slot
            // list; choosing entry 3 sends timeSlots[2].slotId.
            var sonuc = Api.EasyShipCreate(data.amazonOrderId, data.timeSlots[cmPostaKodu.SelectedIndex - 1].slotId);

            if (sonuc)
            {
                MessageBox.Show("Tüm Siparişler Başarılı Bir Şekilde TeslimatNo Aldı.");
                btnSecilenleriAktar.Visibility = Visibility.Hidden;
                // Reloads the list with the current filters so the order's new status shows, then
                // Clear hides the slot controls and drops the stored response.
                btnListele_Click(null, null);
                Clear();
            }
            else
            {
                MessageBox.Show("Lütfen Sipariş Detaylarını kontrol ederek tekrar deneyiniz.");

            }
        }

        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var checkbox = sender as CheckBox;
            var item = (sender as CheckBox).DataContext as EasyShipOrderResponse;

            // Orders already ready for pickup cannot be booked again, so the check is undone and
            // the grid refreshed.
            if (item.easyShipShipmentStatus == "READY_FOR_PICKUP")
            {
                MessageBox.Show("Teslimat alınamaz. Bu sipariş zaten paketleme için tanımlanmış olduğundan teslimat alınamaz.");
                item.IsChecked = false;
                dgProducts.Items.Refresh();
            }
            else
                item.IsChecked = checkbox.IsChecked.Value;
        }
        private List<EasyShipOrderResponse> SecilenSiparisMi(DataGrid dgProducts)
        {
            List<EasyShipOrderResponse> list = new List<EasyShipOrderResponse>();
            // A row counts as selected when its visible check box is ticked, or otherwise when its
            // bound item's IsChecked is true; rows with no generated container fall back to the
            // item flag.
            for (int i = 0; i < dgProducts.Items.Count; i++)
            {
                CheckBox chk = Statik.FindChild<CheckBox>(dgProducts.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "chb");
                if (chk != null && chk.IsChecked == true)
                {
                    var item = (dgProducts.Items[i] as EasyShipOrderResponse);
                    list.Add(item);
                }
                else
                {
                    var siparis = dgProducts.Items[i] as EasyShipOrderResponse;
                    if (siparis.IsChecked)
                    {
                        list.Add(siparis);
                    }
                }
            }
            return list;
        }
        private void btnGetTimeSlot_Click(object sender, RoutedEventArgs e)
        {
            var tmpList = SecilenSiparisMi(dgProducts);
            // Slots are fetched for one order at a time, so zero or several selected orders stop
            // here.
            if (tmpList.Count != 1)
            {
                MessageBox.Show("Tekli Eylemler Seçili Olarak Bulunan Sipariş Sayısı: ");
                return;
            }
            // Clear runs before the call so the combo holds no slots from an earlier order.
            Clear();

            this.data = Api.EasyShipTimeSlot(tmpList.First().orderNumber);
            // A response without timeSlots leaves the panel hidden and the submit button hidden.
            if (this.data.timeSlots == null)
            {
                MessageBox.Show("Time Slot bulunamadı. Lütfen siparişin teslimat durumunun gecikmiş veya takibi durdurulmuş olmadığından emin olduktan sonra var olduğundan emin olunuz.");
                return;
            }

            string data = "";
            int count = 0;
            foreach (var item in this.data.timeSlots)
            {
                if (item.handoverMethod == "DropOff")
                {
                    data = " Handover Method --> DropOff; ";
                }
                else
                {
                    data = " Handover Method --> Pickup; ";
                }
                // The visible number is 1-based and matches the combo index, since the placeholder
                // takes index 0.
                this.cmPostaKodu.Items.Add((++count) + " | " + item.startTime + " | " + item.endTime + " | " + data + " | " + this.data.amazonOrderId);
            }
            btnSecilenleriAktar.Visibility = Visibility.Visible;
            pnlTimeSlot.Visibility = Visibility.Visible;
        }
        public void Clear()
        {
            cmPostaKodu.Items.Clear();
            this.cmPostaKodu.Items.Add("Seçiniz...");
            this.cmPostaKodu.SelectedIndex = 0;
            pnlTimeSlot.Visibility = Visibility.Hidden;
            btnSecilenleriAktar.Visibility = Visibility.Hidden;
            data = null;
        }

        private void btnYazdir_Click(object sender, RoutedEventArgs e)
        {
            var item = (sender as Button).DataContext as EasyShipOrderResponse;
            // Labels are only produced for orders whose status is READY_FOR_PICKUP.
            if (item.easyShipShipmentStatus == "READY_FOR_PICKUP")
            {
                try
                {
                    // Returns the label image; null means no label was found for the order.
                    var image = Api.EasyShipTrackingId(item.orderNumber);
                    if (image != null)
                    {
                        var imageSource = iTextSharp.text.Image.GetInstance(image, ImageFormat.Jpeg);
                        iTextSharp.text.Document doc = new iTextSharp.text.Document();


                        // Output goes to a fixed folder, created if missing; the file is named
                        // after the order number.
                        string Direc = "C:\\Temp\\";
                        DirectoryInfo di = new DirectoryInfo(Direc);
                        if (!di.Exists)
                        {
                            di.Create();
                        }
                        // The writer is bound to the document before Open, so content added
                        // afterwards is written to that file.
                        iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(Direc + item.orderNumber + ".bmp", FileMode.Create));
                        doc.Open();
                        doc.AddAuthor("Sample-Shop");
                        doc.AddTitle("Sample-Shop Amazon");
                        // Header text with recipient name and order number, placed above the label
                        // image.
                        iTextSharp.text.Paragraph p1header = new iTextSharp.text.Paragraph("Barkod Adres Bilgileri" + Environment.NewLine + Environment.NewLine + "Adı Alıcı İsim: " + item.recipientName + Environment.NewLine + "Sipariş Numarası: " + item.orderNumber);
                        doc.Add(p1header);
                        doc.Add(imageSource);
                        // Closing the document finishes writing the file before it is handed to
                        // the external program below.
                        doc.Close();

                        MessageBox.Show("Lütfen 'uTorrent' Uygulaması ile Açınız ve 'Ayarlar=>Tercihler=>İleri=>GUI Alanının Sonuna '&SaveTorrentFiles=true&OverwriteSameTorrent=false' yapıştırınız Sonrasında Torrent Ayarlarını kaydedip uTorrent Uygulamasını kapatıp açınız.");
                        // Starts an executable at a fixed install path with the generated file as
                        // its argument.
                        System.Diagnostics.Process.Start("C:\\Program Files (x86)\\uTorrent\\uTorrent.exe", Direc + item.orderNumber + ".bmp");
                        
                    }
                    else
                    {
                        MessageBox.Show("Sipariş E-Cart Not Found");
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are only written to the log with the Amazon marketplace value and
                    // are not shown to the user.
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log
                    {
                        Code = "Barkod Hatası",
                        IsError = true,
                        Message = ex.Message,
                        LogDate = DateTime.Now,
                        Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Amazon)
                    });
                }
            }
            else
            {
                MessageBox.Show("Sipariş Durumu Paketlendi/Teslimata hazır Olmadığından barkod işlemi gerçekleştirilmemiştir");
            }
        }

        /// <summary>
        /// Encodes the drawing image as PNG into a memory stream and loads it as a WPF BitmapImage;
        /// returns null for null input or on any exception.
        /// </summary>
        public static System.Windows.Media.ImageSource ConvertImage(System.Drawing.Image image)
        {
            try
            {
                if (image != null)
                {
                    BitmapImage bitmap = new BitmapImage();
                    bitmap.BeginInit();

                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                    image.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
                    // The stream is rewound so the bitmap reads from the start during EndInit.
                    memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                    bitmap.StreamSource = memoryStream;

                    bitmap.EndInit();

                    return bitmap;
                }
            }
            catch { }

            return null;
        }
    }
}
