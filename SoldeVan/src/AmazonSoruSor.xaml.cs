/*
 * Shows an order's details in a window and lets the user send a message about that order through
 * the Amazon API client. The constructor builds the API client for the given integration type,
 * fills the order panels from the package, and loads the fixed list of topics into the combo box.
 * The send button asks for confirmation, checks that a real topic and a non-blank text are chosen,
 * then passes the order number, topic value and text to CreateMessaging. An empty return counts as
 * success, and either outcome is written to the log.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using static SoldeVan.BL.Enumlar;
using static SoldeVan.BL.Loglama;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for AmazonSoruSor.xaml
    /// </summary>
    public partial class AmazonSoruSor : System.Windows.Window
    {
        Package package;
        AmazonApi api;
        public AmazonSoruSor(Package _p, EntegrasyonTipi tip)
        {
            // Must run first so the named controls exist before GetPackage and GetQuestions write
            // to them.
            InitializeComponent();
            api = new AmazonApi(tip);
            package = _p;
            GetPackage();
            GetQuestions();
        }       

        /// <summary>
        /// Copies the package fields into the labels and text boxes and makes both panels visible.
        /// When the package is null, it only shows a message and leaves the panels as they are.
        /// </summary>
        void GetPackage()
        {
            if (package != null)
            {
                lblStatus.Content = package.status;
                lblOrderNumber.Content = package.orderNumber;
                lblReceiver.Content = package.recipientName;                
                spMainDetails.Visibility = Visibility.Visible;
                spUpperBlock.Visibility = Visibility.Visible;
                txtShippingAdress.Text = package.shippingAddressDetail;
                txtInvoiceAdress.Text = package.billingAddress;
            }
            else
            {
                MessageBoxResult result = MessageBox.Show("Ad'e dair hiçbir kısıtlama tespit edilmedi.");
            }
        }

        /// <summary>
        /// Each entry shows Ozellik and carries Deger as its value, and the value is what gets sent
        /// as the topic. The first entry's "0" is a placeholder that the send handler rejects. The
        /// other two carry the ResultType enum names as strings.
        /// </summary>
        void GetQuestions()
        {
            List<OzellikDeger> lst = new List<OzellikDeger>();
            lst.Add(new OzellikDeger { Ozellik = "Gönderici teslimat bilgilerini yanlış tezim edebilmek", Deger = "0" });
            lst.Add(new OzellikDeger { Ozellik = "Ürünün müşteri tarafındna talep edilmesi", Deger = ResultType.ResultTypeCreateLabel.ToString() });
            lst.Add(new OzellikDeger { Ozellik = "Gönderi durumu sorgulama", Deger = ResultType.ResultTypeTrackShipment.ToString() });
            cmbQuestionContent.SelectedValuePath = "Deger";
            cmbQuestionContent.DisplayMemberPath = "Ozellik";
            cmbQuestionContent.ItemsSource = lst;
            // Selecting index 0 starts the form on the placeholder, so the user must pick a topic
            // before sending.
            cmbQuestionContent.SelectedIndex = 0;
        }

        private void btnQuestion_Click(object sender, RoutedEventArgs e)
        {

            // The confirmation comes before validation, so the user can answer Yes and still be
            // stopped by the checks below.
            MessageBoxResult jump = MessageBox.Show("Mesaj göndermek istediğinizden emin misiniz ?", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (jump == MessageBoxResult.No)
                return;

            // Rejects the placeholder topic, whose value is "0".
            if (cmbQuestionContent.SelectedValue.ToString() == "0")
            {
                MessageBoxResult result = MessageBox.Show("Lütfen hangi konuda sorun yaşadığınızı belirtiniz");
                return;
            }
            
            if (txtQuestionContent.Text.Trim() == "")
            {
                MessageBoxResult result = MessageBox.Show("Lütfen göndreceyeiğiniz mesajı doldurun");
                return;
            }

            // CreateMessaging returns an error text. Null or empty means the message was sent.
            string error = api.CreateMessaging(package.orderNumber, cmbQuestionContent.SelectedValue.ToString(), txtQuestionContent.Text.Trim());

            if (!string.IsNullOrEmpty(error))
            {
                MessageBoxResult result = MessageBox.Show("Soru gönderilirken bir veya birden fazla hata meydana geldi \n " + error);
                // Error entries are marked IsError and tagged with the Amazon marketplace name.
                // The success entry below sets neither.
                new LogModel()
                {
                    Code = "[dllQuestion]",
                    IsError = true,
                    Message = error,
                    LogDate = DateTime.Now,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Amazon)
                }.ToLogDB();
            }
            else
            {
                MessageBoxResult result = MessageBox.Show("Soru başarılı bir şekilde gönderildi.", "İşlem Başarılı", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                new LogModel()
                {
                    Code = "[dllQuestion]",
                    Message = "Sipariş numarasına ait mesaj gönderildi" + txtQuestionContent.Text.Trim(),
                    LogDate = DateTime.Now
                }.ToLogDB();
            }
        }

        private void cmbQuestionContent_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
