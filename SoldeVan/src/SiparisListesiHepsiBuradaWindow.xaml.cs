/*
 * Code-behind for a window that lists HepsiBurada packages in a grid and prints shipping labels
 * for the selected rows. The constructor fills three combo boxes: an installed printer, a label
 * format, and a printer name. The list button passes an hour count to PackageList, which binds the
 * fetched packages to the grid. The transfer button reads the grid selection and those combo
 * choices. It sends ZPL labels straight to the printer, or saves other labels as PDF files and
 * prints them from disk.
 */
using MarketPlace.Model;
using System.Collections.Generic;
using System.Linq;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for SiparisListesiHepsiBurada.xaml
    /// </summary>
    public partial class SiparisListesiHepsiBuradaWindow : System.Windows.Window
    {
        public SiparisListesiHepsiBuradaWindow()
        {
            // The combo boxes are created here, so YazicilariDoldur must run after this call.
            InitializeComponent();
            YazicilariDoldur();
          
        }

        /// <summary>
        /// The hour count is passed unchanged to PackageManager. On any exception the grid keeps
        /// its previous ItemsSource and only a message box appears.
        /// </summary>
        public void PackageList(int TimeSpan)
        {
            try
            {
                BL.PackageManager getCalderel = new BL.PackageManager();
                List<Package> PackageList = getCalderel.GetHepsiBuradaPackages(TimeSpan);                             
                dgHepsiBuradaOrders.ItemsSource = PackageList;
            }
            catch (System.Exception ex)
            {
                System.Windows.MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show(ex.Message);
            }
        }

        public void YazicilariDoldur()
        {
            // An empty first entry is added and selected, so no installed printer is chosen by
            // default and the transfer button refuses to print until one is picked.
            int index=  cbcbYazicilar.Items.Add("");
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cbcbYazicilar.Items.Add(printer);
            }
            cbcbYazicilar.SelectedValue = "";

            cbcbYazicilar2.Items.Add("Görsel");
            cbcbYazicilar2.Items.Add("ZPL");
            cbcbYazicilar2.Items.Add("Varsayılan");
            cbcbYazicilar2.SelectedValue = "Görsel";

            cbYaziciAdi.Items.Add("Otomatik");
            cbYaziciAdi.Items.Add("Yonetim Kurulu-Yazici1");
            cbYaziciAdi.Items.Add("P50 Printer-Depo");
            cbYaziciAdi.SelectedValue = "Otomatik";

        }

        private void btnListele_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Defaults to 24 when the box is blank. Text such as "48" gives 48, while text
                // that is not a number, like "abc", is silently ignored and 24 is used.
                int timeSpan = 24;
                if (!string.IsNullOrEmpty(txtPackageId.Text.Trim()))
                    if (txtPackageId.Text.Trim() != ""){
                        try
                        {
                            timeSpan = System.Convert.ToInt32(txtPackageId.Text);
                        }
                        catch (System.Exception){}
                    }
                PackageList(timeSpan);
            }
            catch (System.Exception ex)
            {
                System.Windows.MessageBoxResult messageBoxResult= System.Windows.MessageBox.Show(ex.Message);
            }
        }
       
        private void MenuSiparisNoKopyala_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // The order number is copied only when exactly one row is selected; zero or
                // several rows show a message instead.
                var orderList = ((System.Collections.Generic.IEnumerable<object>)this.dgHepsiBuradaOrders.SelectedItems).Cast<Package>().ToList();
                if (orderList.Count == 1)
                {
                    System.Windows.Clipboard.SetText(orderList[0].orderNumber.ToString());
                }
                else
                {
                    System.Windows.MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show("Lütfen sadeca 1 tane item secin");
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void btnSecilenleriAktar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Cast throws if any selected item is not a Package, and the outer catch then
                // shows the error.
                var selectedOrders = dgHepsiBuradaOrders.SelectedItems.Cast<Package>().ToList();
                // The checks run in order and the first match stops the method. Labels print only
                // when rows are selected, a printer is chosen, the format is not "Görsel" and the
                // printer name is not "Otomatik".
                if (selectedOrders.Count == 0)
                {
                    System.Windows.MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show(string.Format("Lütfen Sayfada Gösterilen Siparişlerle İl. 20 Saat İçinde Aktarmak İstediğiniz Siparişleri Seçiniz Tümünü Aktarmak İçin Hepsini Seç Butonunu Kullanabilirsiniz.", new object[0]), "Hata");
                }
                else if (cbcbYazicilar.SelectedItem.ToString() == "")
                {
                    System.Windows.MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show("", "Hata");
                }
                else if (cbcbYazicilar2.SelectedItem.ToString() == ("Görsel"))
                {
                    System.Windows.MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show(cbcbYazicilar2.SelectedItem.ToString(), "Hata");
                }
                else if (cbYaziciAdi.SelectedItem.ToString() == "Otomatik")
                {
                    System.Windows.MessageBox.Show("Görsel", "Hata");
                }
                else
                {
                    // Collects package-number prefixes for ZPL labels that came back without data,
                    // separated by commas, for example "123,456,".
                    string sonuc = "";
                    foreach (Package order in selectedOrders)
                    {
                        try
                        {
                            BL.PackageManager getCalderel = new BL.PackageManager();
                            string PrinterName = cbYaziciAdi.SelectedValue.ToString();
                            string kargoTipi= cbcbYazicilar2.SelectedValue.ToString();
                            string yazicikodu = cbcbYazicilar.SelectedValue.ToString();
                          
                            // Only the text before the first '-' is used as the label key. "123-2"
                            // gives "123", and a number without a dash is used whole.
                            string[] tokens = order.packageNumber.Split('-');
                            BL.BarcodeReturn result = getCalderel.GetLabel(tokens[0], kargoTipi);
                            // Lower-casing lets "ZPL" from the combo box match.
                            if (kargoTipi.ToLower()==("zpl"))
                            {
                                if (result != null && result.data != null)
                                {
                                   
                                    // Raw ZPL goes to the installed printer picked in
                                    // cbcbYazicilar. The boolean result is not checked.
                                    bool zplresult= BL.RawPrinterHelper.SendZPLStringToPrinter(yazicikodu, result.data);
                                    continue;
                                }
                                else
                                {
                                    // Only the ZPL path records missing label data. In the other
                                    // path an order without data is skipped with no message.
                                    sonuc = sonuc + tokens[0] + ","; 
                                }
                            }
                            else
                            {
                                if (result != null && result.data != null)
                                {
                                    // The label data is treated as Base64. Invalid text throws
                                    // here and is reported by the per-order catch.
                                    byte[] bytes = System.Convert.FromBase64String(result.data);
                                    string klasor = "C:\\HepsiBurada\\";
                                    System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(klasor);
                                    if(!directoryInfo.Exists)
                                    {
                                        directoryInfo.Create();
                                    }
                                       
                                    string dosyaYolu = System.IO.Path.Combine(klasor, tokens[0] + ".pdf");
                                    // An existing PDF with the same key is not rewritten, so a
                                    // label saved earlier is printed again as it is.
                                    if (!new System.IO.FileInfo(dosyaYolu).Exists)
                                    {
                                        using (System.IO.FileStream fileStream = new System.IO.FileStream(dosyaYolu, System.IO.FileMode.Create))
                                        {
                                            fileStream.Write(bytes, 0, bytes.Length);
                                            fileStream.Flush();
                                        }
                                    }
                                    // Receives the saved file path, the chosen printer name and
                                    // the installed printer.
                                    BL.RawPrinterHelper.PrintImage(dosyaYolu, PrinterName, yazicikodu);
                                    
                                }
                            }

                        }
                        catch (System.Exception ex)
                        {
                            // Catching inside the loop means one failing order shows its error and
                            // the remaining orders still print.
                            System.Windows.MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show(ex.Message);
                        }
                        

                    }

                    // The collected prefixes are shown once, after every selected order has been
                    // tried.
                    if (!string.IsNullOrEmpty(sonuc))
                    {
                        System.Windows.MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show(sonuc);
                    }
                 
                }


            }
            catch (System.Exception ex2)
            {
                // Catches failures outside the per-order loop, such as the cast or reading the
                // combo selections.
                System.Windows.MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show(ex2.Message);
            }
        }

      
    }
}
