/*
 * Loads products from A.BLRadium into a grid and pushes the stock counts of the rows the user
 * selects to BL.Statik.VaryasyonGuncelle. Listing must run first, since the transfer handler reads
 * only the grid's selected rows. Both handlers catch every exception and show its message in a
 * message box.
 */
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for RadiumStokKontrolGuncelleme.xaml
    /// </summary>
    public partial class RadiumStokKontrolGuncelleme : Window
    {
        public RadiumStokKontrolGuncelleme()
        {
            InitializeComponent();
        }

        private void btnRadiumUrunListele_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                A.BLRadium.ProductPageResponse stocks = new A.BLRadium().GetProducts();
                List<MarketPlace.Model.RadiumStokListesi> lstkslmdr = new List<MarketPlace.Model.RadiumStokListesi>();

                if (stocks.content.Count > 0)
                {
                    foreach (A.BLRadium.ProductPageItem urun in stocks.content)
                    {
                        // A product is listed only if at least one stockInfo entry has status "0";
                        // products without one are skipped.
                        if (urun.stockInfo.Where(p => p.status == "0").Count() > 0)
                        {
                            MarketPlace.Model.RadiumStokListesi stok = new MarketPlace.Model.RadiumStokListesi();
                            stok.UrunKodu = urun.sku;
                            stok.UrunAdi = urun.name;

                            // When several entries have status "0", only the first one's qty
                            // becomes the stock count.
                            A.BLRadium.StockInfo mzlr = urun.stockInfo.Where(p => p.status == "0").FirstOrDefault();
                            stok.StokAdedi = Convert.ToDouble(mzlr.qty);

                            lstkslmdr.Add(stok);
                        }
                    }
                    // Each listing replaces the grid source with a fresh list, which drops any
                    // earlier selection.
                    dgRadiumStokListesi.ItemsSource = lstkslmdr;
                }
                else
                {
                    // An empty product page leaves the grid's previous contents unchanged.
                    System.Windows.MessageBoxResult resultt = System.Windows.MessageBox.Show("Aktar覺lacak Stok Bulunamad覺 !", "Tamam");
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBoxResult resultt = System.Windows.MessageBox.Show(ex.Message, "Tamam");
            }
        }

        private void btnRadiumStockAktar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The cast assumes the grid holds only RadiumStokListesi rows, as set by the
                // listing handler.
                List<MarketPlace.Model.RadiumStokListesi> stokListesi = dgRadiumStokListesi.SelectedItems.Cast<MarketPlace.Model.RadiumStokListesi>().ToList();
                if (stokListesi.Count > 0)
                {
                    Int32 Skip = 0, guncellenenUrun = 0;
                    List<Varyasyon> varyasyon = new List<Varyasyon>();
                    // One settings object, with only stock-count updating switched on, is shared
                    // by every batch.
                    VaryasyonAyar varyasyonAyar = new VaryasyonAyar();
                    varyasyonAyar.StokAdediGuncelle = true;
                    do
                    {
                        varyasyon = new List<Varyasyon>();
                        // Rows go out in batches of 100; for 250 selected rows the batches hold
                        // 100, 100 and 50, and the counter reaches 250, ending the loop.
                        IEnumerable<MarketPlace.Model.RadiumStokListesi> stok = stokListesi.Skip(Skip).Take(100);
                        guncellenenUrun += stok.Count();
                        foreach (MarketPlace.Model.RadiumStokListesi item in stok)
                        {
                            Varyasyon _varyasyon = new Varyasyon();
                            // The product code is parsed as an Int32; a non-numeric code throws,
                            // which stops the loop, and earlier batches stay sent.
                            _varyasyon.ID = Convert.ToInt32(item.UrunKodu);
                            _varyasyon.StokAdedi = item.StokAdedi;
                            varyasyon.Add(_varyasyon);
                        }
                        BL.Statik.VaryasyonGuncelle(varyasyon, varyasyonAyar);
                        Skip += 100;
                    } while (guncellenenUrun < stokListesi.Count);
                }
                else
                {
                    System.Windows.MessageBox.Show("Lutfen Aktar覺lacak Stoklar覺 seciniz !", "Tamam");
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message, "Tamam");
            }
        }
    }
}
