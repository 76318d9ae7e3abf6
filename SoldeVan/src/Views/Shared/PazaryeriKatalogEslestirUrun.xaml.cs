/*
 * Lets the user find the marketplace catalog entry for one product and save the match. The
 * constructor fills the search boxes and the top grid from the product it is given. The search
 * button puts the trimmed text-box values into a dictionary and starts a BackgroundWorker. Its
 * DoWork queries the N11 catalog and returns a list of KatalogAramaSonuc rows, which the
 * completion handler binds to the result grid. A button on a result row writes that row's catalog
 * ID into the product and saves it.
 */
using MarketPlace.Model;
using SoldeVan.BL;
using static SoldeVan.BL.DBIslemleri;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// PazaryeriKatalogEslestirUrun.xaml etkileşim mantığı
    /// </summary>
    public partial class PazaryeriKatalogEslestirUrun : Window
    {
        /// <summary>
        /// The product being matched; the worker reads its platform type and category ID, and the
        /// match button changes and saves it.
        /// </summary>
        BLKatalogEslestirme SecilenUrun;
        System.ComponentModel.BackgroundWorker PazaryeriKatalogAraWorker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// The search fields start with the product's own name and barcode, so the first search can
        /// run without typing.
        /// </summary>
        public PazaryeriKatalogEslestirUrun(BLKatalogEslestirme _secilenUrun)
        {
            InitializeComponent();
            SecilenUrun = _secilenUrun;
            PazaryeriKatalogAraWorker.DoWork += PazaryeriKatalogAraWorker_DoWork;
            PazaryeriKatalogAraWorker.RunWorkerCompleted += PazaryeriKatalogAraWorker_RunWorkerCompleted;

            txtMarketPlaceUrunAdi.Text = SecilenUrun.UrunAdi;
            txtBarkodArama.Text = SecilenUrun.Barkod;
            // Wrapped in a one-item list because the grid binds to a collection.
            grdBulunanToplulukUrunler.ItemsSource = new List<BLKatalogEslestirme> { SecilenUrun };
        }

        private void PazaryeriKatalogAraWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnKatalogUrunAra.IsEnabled = true;
            // Result is always a list, possibly empty, so the grid is cleared when nothing matches
            // or the search fails; a search that threw shows its error and leaves the grid as it
            // was.
            if (e.Error != null)
                MessageBox.Show("Pazaryeri servisi ürünleri ararken hata aldı:\n" + e.Error.Message);
            else
                grdBulunanKatalogUrunler.ItemsSource = (List<KatalogAramaSonuc>)e.Result;
        }

        /// <summary>
        /// Runs on the worker thread, so it reads only the dictionary built on the UI thread and
        /// the product, not the text boxes.
        /// </summary>
        private void PazaryeriKatalogAraWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<KatalogAramaSonuc> liste = new List<KatalogAramaSonuc>();
            Dictionary<string, string> argumanlar = (Dictionary<string, string>)e.Argument;
            // Only N11 products are searched; any other platform type returns the empty list.
            if (SecilenUrun.PlatformTipi == EntegrasyonTipi.N11)
            {
                BL.N11 N11Servis = new BL.N11();
                // Missing keys fall back to an empty string, though the search button always adds
                // all three.
                string katalogAdi = argumanlar.ContainsKey("KatalogAdi") ? argumanlar["KatalogAdi"] : "";
                // Throws if the stored category ID is not numeric; the completion handler then
                // shows the error.
                long categoryID = Convert.ToInt64(SecilenUrun.PlatformKategoriID);
                string barkodNo = argumanlar.ContainsKey("BarkodNo") ? argumanlar["BarkodNo"] : "";
                string stokKodu = argumanlar.ContainsKey("StokKodu") ? argumanlar["StokKodu"] : "";
                MarketPlace.Model.N11Models.Searchcatalogresponse katalogArama = N11Servis.SearchCatalog(searchKey: katalogAdi, categoryId: categoryID, barcode: barkodNo);
                // A response whose status contains "failure" shows the service's error message and
                // returns no rows.
                if (katalogArama != null && katalogArama.result.status.Contains("failure"))
                {
                    MessageBox.Show("Pazaryeri servisi ürünleri ararken hata aldı:\n" + katalogArama.result.errorMessage);
                }
                else if (katalogArama != null && katalogArama.searchResponses != null && katalogArama.searchResponses.searchResponse != null && katalogArama.searchResponses.searchResponse.products != null && katalogArama.searchResponses.searchResponse.products.product != null && katalogArama.searchResponses.searchResponse.products.product is List<MarketPlace.Model.N11Models.SearchProduct>)
                {
                    foreach (MarketPlace.Model.N11Models.SearchProduct urun in (List<MarketPlace.Model.N11Models.SearchProduct>)katalogArama.searchResponses.searchResponse.products.product)
                    {
                        // The numeric catalog ID is stored as text, and usc fills the barcode
                        // column.
                        liste.Add(new KatalogAramaSonuc
                        {
                            KatalogID = urun.catalogId.ToString(),
                            UrunAdi = urun.productTitle,
                            Barkod = urun.usc
                        });
                    }
                }
                else if (katalogArama != null && katalogArama.searchResponses != null && katalogArama.searchResponses.searchResponse != null && katalogArama.searchResponses.searchResponse.products != null && katalogArama.searchResponses.searchResponse.products.product != null && katalogArama.searchResponses.searchResponse.products.product is MarketPlace.Model.N11Models.SearchProduct)
                {
                    MarketPlace.Model.N11Models.SearchProduct urun = (MarketPlace.Model.N11Models.SearchProduct)katalogArama.searchResponses.searchResponse.products.product;
                    liste.Add(new KatalogAramaSonuc
                    {
                        KatalogID = urun.catalogId.ToString(),
                        UrunAdi = urun.productTitle,
                        Barkod = urun.usc
                    });
                }
            }
            e.Result = liste;
        }

        /// <summary>
        /// Reads the text boxes here on the UI thread and passes the values to the worker as its
        /// argument.
        /// </summary>
        private void btnKatalogUrunAra_Click(object sender, RoutedEventArgs e)
        {
            Dictionary<string, string> argumanlar = new Dictionary<string, string>();
            argumanlar.Add("KatalogAdi", txtMarketPlaceUrunAdi.Text.Trim());
            argumanlar.Add("BarkodNo", txtBarkodArama.Text.Trim());
            argumanlar.Add("StokKodu", txtStokKoduArama.Text.Trim());

            // BackgroundWorker throws if RunWorkerAsync is called while it is still busy;
            // disabling the button until the completion handler turns it back on keeps the user
            // from starting a second search.
            PazaryeriKatalogAraWorker.RunWorkerAsync(argumanlar);
            btnKatalogUrunAra.IsEnabled = false;
        }

        private void btnUrunEslestir_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's DataContext is the result row it sits in.
            KatalogAramaSonuc arama = ((FrameworkElement)sender).DataContext as KatalogAramaSonuc;
            SecilenUrun.PlatformKatalogID = arama.KatalogID;
            // Saves only the selected product, passed as a one-item list.
            KatalogEslestirme.Update(new List<BLKatalogEslestirme> { SecilenUrun });

            MessageBox.Show(SecilenUrun.UrunAdi + "\nadlı ürünün pazaryeri karşılığı olarak\n" + arama.KatalogID + " katalog numarası seçildi");
        }

        /// <summary>
        /// One row of the catalog result grid, filled by DoWork from each N11 product found.
        /// </summary>
        public class KatalogAramaSonuc
        {
            public string KatalogID { get; set; }
            public string UrunAdi { get; set; }
            public string Barkod { get; set; }
        }
    }
}
