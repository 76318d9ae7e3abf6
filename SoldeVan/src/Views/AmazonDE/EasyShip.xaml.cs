/*
 * WPF control for Amazon DE EasyShip orders: it lists orders for a date range, fetches time slots
 * for one chosen order, submits that order with a picked slot, and writes a label PDF for orders
 * already submitted. Listing runs off the UI thread: btnListele_Click builds the request, the
 * worker's DoWork calls the API, and RunWorkerCompleted binds the grid. The slot flow shares the
 * EasyShipTimeSlotRespons field and the cbSlotDate combo. btnGetTimeSlot_Click fills both,
 * btnSecilenleriAktar_Click reads them back by index, and Clear resets them.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using Image = System.Drawing.Image;

namespace SoldeVan.Views.AmazonDE
{
    /// <summary>
    /// EasyShip.xaml etkileşim mantığı
    /// </summary>
    public partial class EasyShip : UserControl
    {
        /// <summary>
        /// Shared by every handler, but only EasyShipSiparisGetir runs on the worker thread; all
        /// other calls block the UI thread.
        /// </summary>
        AmazonApi apiAmazon = new AmazonApi(MarketPlace.Model.EntegrasyonTipi.AmazonDE);
        /// <summary>
        /// RunWorkerAsync throws if the worker is still busy, so btnListele is disabled before
        /// starting and re-enabled in RunWorkerCompleted.
        /// </summary>
        BackgroundWorker WorkerSiparisListele = new BackgroundWorker();
        /// <summary>
        /// Holds the slot response from the last successful btnGetTimeSlot_Click; null means no
        /// slots are loaded, and Clear sets it back to null.
        /// </summary>
        EasyShipTimeSlotRespons EasyShipTimeSlotRespons = null;

        public EasyShip()
        {
            InitializeComponent();
            WorkerSiparisListele.DoWork += WorkerSiparisListele_DoWork;
            WorkerSiparisListele.RunWorkerCompleted += WorkerSiparisListele_RunWorkerCompleted;
            // The default range is yesterday at the current time through now.
            dpBaslangıcTarihi.SelectedDate = DateTime.Now.AddDays(-1);
            dpBitisTarihi.SelectedDate = DateTime.Now;


        }
        private void WorkerSiparisListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnListele.IsEnabled = true;
            // If DoWork threw, e.Error holds the exception and e.Result must not be read.
            if (e.Error != null)
            {
                lblKayitSayisi.Content = e.Error.Message;
                return;
            }
            // e.Result is the list set in DoWork; a null list binds an empty grid and the label
            // reports 0.
            List<EasyShipOrderResponse> orders = (List<EasyShipOrderResponse>)e.Result;
            dtSiparisler.ItemsSource = orders;
            lblKayitSayisi.Content = $"{orders?.Count ?? 0} adet siparişiniz bulunmaktadır.";
        }

        private void WorkerSiparisListele_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the request passed to RunWorkerAsync in btnListele_Click.
            SiparisListeRequestModel req = (SiparisListeRequestModel)e.Argument;

            // Runs on a background thread, so no control may be touched here; the list reaches the
            // UI only through e.Result.
            e.Result = apiAmazon.EasyShipSiparisGetir(req);
        }

        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            if (dpBaslangıcTarihi.SelectedDate == null)
            {
                MessageBox.Show("Başlangıç tarihi seçmelisiniz!");
                return;
            }
            btnListele.IsEnabled = false;
            lblKayitSayisi.Content = $"Siparişleriniz getiriliyor. Lütfen bekleyiniz.";
            // A blank order-number box yields an empty SiparisNo after Trim.
            var req = new SiparisListeRequestModel
            {
                SiparisNo = txtSipNo.Text.Trim(),
                dtBaslangicTarih = dpBaslangıcTarihi.SelectedDate.Value,
                Saat = 0
            };
            // With no end date picked, dtBitisTarih keeps the model's default value.
            if (dpBitisTarihi.SelectedDate != null)
            {
                req.dtBitisTarih = dpBitisTarihi.SelectedDate.Value;
            }

            WorkerSiparisListele.RunWorkerAsync(req);
        }
        /// <summary>
        /// chkSec anahtar kutusunu devraliyor true false tum listede var islemleri gerceklestiriyor
        /// </summary>
        private void chkSec_Click(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb == null)
                return;
            // Copies the header box's state onto every listed order; Refresh redraws the rows so
            // their boxes show the new values.
            foreach (var item in this.dtSiparisler.Items)
            {
                ((EasyShipOrderResponse)item).IsChecked = cb.IsChecked.Value;

            }
            dtSiparisler.Items.Refresh();
        }

        private void btnSecilenleriAktar_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 is the "Seçim Yap...." placeholder that Clear adds, so a real slot has index
            // 1 or higher.
            if (cbSlotDate.Text == "Seçim Yap...." || (cbSlotDate.Text == "" || cbSlotDate.SelectedIndex == 0))
            {
                MessageBox.Show("Lütfen slot seçimi yapınız!");
                return;
            }
            if (EasyShipTimeSlotRespons == null)
            {
                MessageBox.Show("Lütfen slot seçimi yapınız!");
                return;
            }
            // SelectedIndex - 1 maps the combo entry back to timeSlots; for example, picking the
            // third entry (index 2) sends timeSlots[1].slotId.
            if (apiAmazon.EasyShipCreate(EasyShipTimeSlotRespons.amazonOrderId, EasyShipTimeSlotRespons.timeSlots[cbSlotDate.SelectedIndex - 1].slotId))
            {
                MessageBox.Show($"Amazon siparişi EasyShip'e başarı ile aktarılmıştır.");
                btnYazdir.Visibility = Visibility.Hidden;
                // Passing null sender and args is fine because btnListele_Click reads neither; it
                // re-queries the grid so the new "Created" status shows. It is skipped while the
                // worker is still busy.
                if (!WorkerSiparisListele.IsBusy)
                    btnListele_Click(null, null);
                // Clearing after a successful submit forces a fresh slot fetch before the next
                // submission.
                Clear();
            }
            else
            {
                MessageBox.Show($"Amazon siparişi EasyShip'e aktarımı başarısız!");
            }
        }

        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var chb = sender as CheckBox;
            var s = ((FrameworkElement)sender).DataContext as EasyShipOrderResponse;
            // Orders already in "Created" status cannot be checked: the check is undone and the
            // grid redrawn, whatever the user answers.
            if(s.easyShipShipmentStatus == "Created")
            {
                MessageBox.Show("Sipariş Easyship'e işlenmiş. Tekrardan işlemek istermisiniz?");
                s.IsChecked = false;
                dtSiparisler.Items.Refresh();
                return;
            }
            s.IsChecked = chb.IsChecked.Value;
        }


        #region Stats
        /// <summary>
        /// Grid'de seçili olan siparişleri liste olarak döndürür
        /// </summary>
        private List<EasyShipOrderResponse> SeciliSiparisleriGetir(DataGrid grid)
        {
            List<EasyShipOrderResponse> files = new List<EasyShipOrderResponse>();
            // For each row, a checked "chk" box found in the row container counts first; otherwise
            // the item's own IsChecked flag decides. The continue statements keep any item from
            // being added twice.
            for (int i = 0; i < grid.Items.Count; i++)
            {
                CheckBox chk = Statik.FindChild<CheckBox>((DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(i), "chk");
                if (chk != null && chk.IsChecked == true)
                {
                    EasyShipOrderResponse fileSelected = grid.Items[i] as EasyShipOrderResponse;
                    files.Add(fileSelected);
                    continue;
                }
                EasyShipOrderResponse file = grid.Items[i] as EasyShipOrderResponse;
                if (file.IsChecked)
                {
                    files.Add(file);
                    continue;
                }
            }
            return files;
        }

        #endregion

        private void btnGetTimeSlot_Click(object sender, RoutedEventArgs e)
        {

            // Exactly one checked order is required, because slots are fetched per order.
            var selectedFile = SeciliSiparisleriGetir(dtSiparisler);
            if (selectedFile.Count != 1)
            {
                MessageBox.Show("Lütfen en az ve en çok bir siparişi seçin!");
                return;
            }
            // Clearing first drops any earlier response and slots, even if the new call returns no
            // slots.
            Clear();
            this.EasyShipTimeSlotRespons = apiAmazon.EasyShipTimeSlot(selectedFile.First().orderNumber);
            // With no slots, the slot panel and print button stay hidden from Clear.
            if (EasyShipTimeSlotRespons.timeSlots is null)
            {
                MessageBox.Show("Apiden slot bilgisi geldi fakat ekleyemedi!");
                return;
            }
            string handoverMethodText = "";
            var cc = 0;
            foreach (var item in this.EasyShipTimeSlotRespons.timeSlots)
            {
                if (item.handoverMethod == "DropOff")
                {
                    handoverMethodText = "Gönderici teslim noktasına siparişin bırakılması";
                }
                else
                {
                    handoverMethodText = "Kurye siparişinizi sizden teslim alsın";
                }
                // cc is pre-incremented from 0, so entries are numbered 1, 2, … and match their
                // combo index after the placeholder. Each entry has the form "1-start-end-handover
                // text-orderId".
                cbSlotDate.Items.Add(++cc + "-" + item.startTime + "-" + item.endTime + "-" + handoverMethodText + "-" + EasyShipTimeSlotRespons.amazonOrderId);
            }
            btnYazdir.Visibility = Visibility.Visible;
            spSlotBilgileri.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Temizleme alanı
        /// </summary>
        public void Clear()
        {
            cbSlotDate.Items.Clear();
            cbSlotDate.Items.Add("Seçim Yap....");
            cbSlotDate.SelectedIndex = 0;
            this.spSlotBilgileri.Visibility = Visibility.Hidden;
            this.btnYazdir.Visibility = Visibility.Hidden;
            this.EasyShipTimeSlotRespons = null;
        }

        private void btnYazdir_Click(object sender, RoutedEventArgs e)
        {
            // The order comes from the clicked element's DataContext; only orders in "Created"
            // status get a label.
            var t = ((FrameworkElement)sender).DataContext as EasyShipOrderResponse;
            if (t.easyShipShipmentStatus == "Created")
            {
                try
                {
                    var image = apiAmazon.EasyShipTrackingId(t.orderNumber);
                    if (image != null)
                    {
                        // The API image is embedded in the PDF as JPEG.
                        iTextSharp.text.Image pdfImages = iTextSharp.text.Image.GetInstance(image, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Document document = new Document();
                        // The file is written to a fixed folder as "<orderNumber>-Barkod.pdf", and
                        // FileMode.Create overwrites an existing file. If the folder is missing,
                        // the exception falls into the catch below.
                        PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(@"c:\MarketPlace\" + t.orderNumber + @"-Barkod.pdf", System.IO.FileMode.Create));
                        document.Open();
                        document.AddAuthor("AppAmazon");
                        document.AddTitle("Calderel Market Yeri");
                        Paragraph p = new Paragraph($"Calderel Market Yeri Amazon Satıcı Takip E-BarkodlarınDetay Bilgileri.\r\n\r\n" +
                            $"-Alıcı:{t.recipientName}\r\n" +
                            $"-Sipariş Nosu:{t.orderNumber}");
                        document.Add(p);
                        document.Add(pdfImages);
                        // Close finishes the PDF; until then the file is incomplete.
                        document.Close();
                        MessageBox.Show("Lütfen Barkod Yolunu Kontrol Ediniz. Dosyanız başarılı bir şekilde oluşturuldu.");
                        // Opens Explorer on the output folder so the user can find the file.
                        System.Diagnostics.Process.Start("explorer", @"c:\MarketPlace\");
                        return;
                    }
                    MessageBox.Show($"Amazon sipariş printerden barkod image'ı gelmedi!");
                    return;
                }
                catch (Exception ex)
                {
                    // Failures are only logged under the code "EasyShipTrackingIdHATA"; the user
                    // sees no message.
                    SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log{ Code = "EasyShipTrackingIdHATA", IsError = true, Message = ex.Message, LogDate = DateTime.Now, Pazaryeri = SoldeVan.BL.Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.AmazonDE) });
                    return;
                }
            }
            MessageBox.Show($"Sipariş Easyship'e işlenmiş değil. Lütfen siparişi aktarınız!");
            return;
        }
        /// <summary>
        /// Converts a GDI+ image to a WPF ImageSource by encoding it as PNG into memory. A null
        /// input, or any exception, returns null.
        /// </summary>
        public static ImageSource ConvertImage(System.Drawing.Image image)
        {
            try
            {
                if (image != null)
                {
                    BitmapImage bitmapImage = new BitmapImage();
                    bitmapImage.BeginInit();
                    MemoryStream memoryStream = new MemoryStream();
                    image.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
                    // The stream is rewound so BitmapImage reads from the start of the PNG data
                    // rather than from its end.
                    memoryStream.Seek(0L, SeekOrigin.Begin);
                    bitmapImage.StreamSource = memoryStream;
                    bitmapImage.EndInit();
                    return bitmapImage;
                }
            }
            catch
            {
            }
            return null;
        }
    }
}
