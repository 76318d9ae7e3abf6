/*
 * Shows one product-transfer log record in a detail window. The constructor loads the record by
 * ID, fills the labels, and shows or hides panels based on the platform type and on whether a
 * tracking ID is present. For a failed record that has an error code or message, a background
 * worker asks RestApiHandler.GetErrorParse for a suggested fix. When it completes, the window
 * renders that HTML as a FlowDocument. Links in that document open only when they are absolute
 * http or https URIs, and the batch button opens a BatchKontrol window for the tracking ID shown.
 */
using Confluent.Kafka;
using Ionic.Zip;
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Model.SqlLiteModel.TwoWaySync;
using MarketPlace.Tools;
using MaterialDesignThemes.Wpf;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan;
using SoldeVan.BL;
using static MarketPlace.Model.Trendyol.CoreApiResponse;
using static MarketPlace.Model.Trendyol.EmptyResponse;
using static SoldeVan.BL.Statik;
using System.Diagnostics;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for UrunAktarimLogDetayWindow.xaml
    /// </summary>
    public partial class UrunAktarimLogDetayWindow : Window
    {
        /// <summary>
        /// Set once in the constructor and read again by btnGetBatch_Click for the transfer type.
        /// </summary>
        UrunAktarimLogModel logModel;
        /// <summary>
        /// Runs the error-solution lookup off the UI thread; its completion handler updates
        /// controls, which BackgroundWorker raises back on the window's thread.
        /// </summary>
        System.ComponentModel.BackgroundWorker WorkerHataDetay = new System.ComponentModel.BackgroundWorker();
        public UrunAktarimLogDetayWindow(int logID )
        {
            InitializeComponent();

            // Both handlers must be attached before RunWorkerAsync is called at the end of the
            // constructor.
            WorkerHataDetay.DoWork += WorkerHataDetay_DoWork;
            WorkerHataDetay.RunWorkerCompleted += WorkerHataDetay_RunWorkerCompleted;


            var uygula = new BL.Uygulama();

            // logID must match an existing record: the lines below read logModel without a null
            // check, and FirstOrDefault yields null when nothing matches.
            logModel = uygula.GetirUrunAktarimLog(new FiltreUrunAktarimLog() { ID = logID }).FirstOrDefault();


            // The batch-reading panel is shown only for Lcwaikiki records.
            if (logModel.PlatformTip == EntegrasyonTipi.Lcwaikiki)
            {
                spBatchReading.Visibility = Visibility.Visible;
            }
            else
            {
                spBatchReading.Visibility = Visibility.Collapsed;
            }


            // This label is assigned again below with GetStringValue2, and that later value is the
            // one the window shows.
            lblAktarimTipi.Content = BL.Statik.GetStringValue(logModel.AktarimTip);
            lblFiyat.Content = logModel.ListeFiyat;
            lblPlatformAdi.Content = logModel.Platform;
            lblIndirimliListeFiyati.Content = logModel.IndirimliFiyat;
            lbStokAdeti.Content = logModel.StokAdet;
            lbTarih.Content = logModel.IslemTarih.ToString("dd/MM/yyyy HH:mm:ss");
            lbUrunID.Content = logModel.UrunID;
            lbUrunKartiID.Content = logModel.UrunKartiID;
            lbStokKodu.Content = logModel.StokKod;
            richTextBox.Text = logModel.HataMesaj;
            // Only an exact true counts as success; anything else displays "Hatalı".
            lblDurum.Content = logModel.Basarili == true ? "Başarılı" : "Hatalı";
            tbBilgi.Text = logModel.Mesaj;
            lblHataKodu.Content = logModel.HataKodu;
            lblAktarimTipi.Content = Statik.GetStringValue2(logModel.AktarimTip);
            lblEslestirmeID.Content = logModel.EslestirmeID.ToString();



            // The bulk-operation and error-search panels both need a non-empty tracking ID and a
            // platform from this list; every other case collapses both.
            if (!string.IsNullOrEmpty(logModel.IzlemeID))
            {
                if (logModel.PlatformTip == EntegrasyonTipi.Ekahma || logModel.PlatformTip == EntegrasyonTipi.HepsiAdet || logModel.PlatformTip == EntegrasyonTipi.N11 || logModel.PlatformTip == EntegrasyonTipi.Pazarama || logModel.PlatformTip == EntegrasyonTipi.CicekSepeti || logModel.PlatformTip == EntegrasyonTipi.SaticiPaneli || logModel.PlatformTip == EntegrasyonTipi.Trendyol || logModel.PlatformTip == EntegrasyonTipi.CicekSepetiAPI || logModel.PlatformTip == EntegrasyonTipi.TrendyolAggreeMarketPlace || logModel.PlatformTip == EntegrasyonTipi.HepsiLojistik || logModel.PlatformTip == EntegrasyonTipi.Hepsiburada || logModel.PlatformTip == EntegrasyonTipi.Shein || logModel.PlatformTip == EntegrasyonTipi.Idefix || logModel.PlatformTip == EntegrasyonTipi.EgnAlisverisMerkezi || logModel.PlatformTip == EntegrasyonTipi.Ozon || logModel.PlatformTip == EntegrasyonTipi.CiceksepetiMerkez || logModel.PlatformTip == EntegrasyonTipi.Modanisa || logModel.PlatformTip == EntegrasyonTipi.KocanMarket || logModel.PlatformTip == EntegrasyonTipi.PttAvm || logModel.PlatformTip == EntegrasyonTipi.Boyner || logModel.PlatformTip == EntegrasyonTipi.CiceksepetiMerkez)
                {
                    spBulkOperation.Visibility = Visibility.Visible;
                    tbIzlemeID.Text = logModel.IzlemeID;
                    spErrorSearch.Visibility = Visibility.Visible;
                }
                else
                {
                    spBulkOperation.Visibility = Visibility.Collapsed;
                    spErrorSearch.Visibility = Visibility.Collapsed;

                }
            }
            else
            {
                spBulkOperation.Visibility = Visibility.Collapsed;
                spErrorSearch.Visibility = Visibility.Collapsed;
            }


            // The lookup starts only for failed records that carry an error code or an error
            // message, so successful records never query the solution service.
            if (!logModel.Basarili)
            {
                if (!string.IsNullOrEmpty(logModel.HataKodu) || !string.IsNullOrEmpty(logModel.HataMesaj))
                {
                    WorkerHataDetay.RunWorkerAsync(logModel);
                }
            }


        }

        private void WorkerHataDetay_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            var result = (MarketplaceErrorViewModel)e.Result;
            // The solution panel becomes visible only when the lookup reports no error and returns
            // a non-empty solution text.
            if (!result.IsError)
            {
                if (!string.IsNullOrEmpty(result.ErrorSolition))
                {
                    // The returned solution is HTML, so it is converted to a XAML string before it
                    // can be loaded into the RichTextBox.
                    var formattedText = HTMLConverter.HtmlToXamlConverter.ConvertHtmlToXaml(result.ErrorSolition,true);

                  
                    richTextBox1.Document = ConvertToDocument(formattedText);
                    

                    wpErrorDetail.Visibility = Visibility.Visible;
                }
            }
        }


        private void WorkerHataDetay_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var urunAktarimLogModel = (UrunAktarimLogModel)e.Argument;


            string aktarimHataMesaj = urunAktarimLogModel.HataMesaj;
            // For Trendyol platforms, a message mentioning the price field in any letter case, for
            // example "Invalid URUNFIYATI value", is reduced to the key "UrunFiyati" before the
            // lookup; other messages pass through unchanged.
            if (urunAktarimLogModel.PlatformTip == EntegrasyonTipi.Trendyol || urunAktarimLogModel.PlatformTip == EntegrasyonTipi.TrendyolAggreeMarketPlace)
            {
                if (!string.IsNullOrEmpty(urunAktarimLogModel.HataMesaj) && urunAktarimLogModel.HataMesaj.ToLower().Contains("urunfiyati"))
                {
                    aktarimHataMesaj = "UrunFiyati";
                }
            }
            // The result is handed to RunWorkerCompleted through e.Result.
            var hataCozumOnerisi = RestApiHandler.GetErrorParse(urunAktarimLogModel.Platform, urunAktarimLogModel.HataKodu, aktarimHataMesaj);
            e.Result = hataCozumOnerisi;
        }


        private static System.Windows.Documents.FlowDocument ConvertToDocument(string xamlText)
        {
            // The `as` cast yields null when the parsed XAML root is not a FlowDocument.
            return System.Windows.Markup.XamlReader.Load(System.Xml.XmlReader.Create(new System.IO.StringReader(xamlText))) as System.Windows.Documents.FlowDocument;
        }

        private void _richTextBox_Click(object sender, RoutedEventArgs e)
        {
            var navigateUri = ((System.Windows.Documents.Hyperlink)e.Source).NavigateUri;
            // Rejects relative, missing or non-web links, so Process.Start only ever receives an
            // http or https address.
            if (navigateUri == null || !navigateUri.IsAbsoluteUri || (navigateUri.Scheme != Uri.UriSchemeHttp && navigateUri.Scheme != Uri.UriSchemeHttps))
            {
                return;
            }
            var processStart = Process.Start(navigateUri.ToString());
        }

        private void btnGetBatch_Click(object sender, RoutedEventArgs e)
        {
            var row = ((FrameworkElement)sender).DataContext;
            // The batch window receives the tracking ID as displayed, the platform name taken from
            // its label, and the record's transfer type.
            var ss = new BatchKontrol(tbIzlemeID.Text, lblPlatformAdi.Content.ToString(), logModel.AktarimTip);
            // Setting Owner ties the batch window to this one so it stays in front of it and
            // closes with it.
            ss.Owner = this;
            ss.Show();

        }
    }
}
