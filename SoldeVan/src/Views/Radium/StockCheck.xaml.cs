/*
 * Lists products from the Radium product API in a grid and pushes the stock quantities of the
 * selected rows into the variation store. The listing handler fetches products through BLRadium,
 * keeps those that have a stock entry with one fixed status, and binds the resulting
 * RadiumStokListesi rows to dgRadiumGelenUrunler. The transfer handler reads its input only from
 * that grid's selection, so listing must run first. It then sends the rows to
 * Statik.VaryasyonGuncelle in slices of 100, optionally turning each product code into a variation
 * ID through CalderelServis, depending on the settings loaded in the constructor.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using System.Windows;
using System.Windows.Controls;
using A;
namespace SoldeVan.Views.Radium
{
    /// <summary>
    /// Interaction logic for StockCheck.xaml
    /// </summary>
    public partial class StockCheck : UserControl
    {
        /// <summary>
        /// Loaded once at construction, so a later change to RAStokKodunaGoreAktar is not seen by
        /// this control.
        /// </summary>
        BLAyar ayarlar;
        public StockCheck()
        {
            InitializeComponent();
            ayarlar = Statik.GetAyarlar();
        }
        private void btnRadiumUrunListele_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                A.BLRadium cApi = new A.BLRadium();
                A.BLRadium.ProductPageResponse stockModel = cApi.GetProducts();
                List<RadiumStokListesi> radiumStokListesi = new List<RadiumStokListesi>();
                // When the response has no content, the grid keeps whatever it showed before and a
                // warning is shown instead.
                if (stockModel.content.Count > 0)
                {
                    foreach (var item in stockModel.content)
                    {
                        // Products without a stock entry of the matching status produce no row and
                        // are skipped without notice.
                        if (item.stockInfo.Where(c => c.status == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(774258)).Count() > 0)
                        {
                            RadiumStokListesi radiumStok = new RadiumStokListesi();
                            radiumStok.UrunKodu = item.sku;
                            radiumStok.UrunAdi = item.name;
                            // The same filter runs again, and the count check above guarantees a
                            // match here; only the first matching entry's qty is used if several
                            // match.
                            A.BLRadium.StockInfo stockInfo = item.stockInfo.Where(c => c.status == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(774258)).FirstOrDefault();
                            radiumStok.StokAdedi = Convert.ToDouble(stockInfo.qty);
                            radiumStokListesi.Add(radiumStok);
                        }
                    }
                    dgRadiumGelenUrunler.ItemsSource = radiumStokListesi;
                }
                else
                {
                    new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(50172), InfoStatus.Waring).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the API call or the conversion aborts the whole listing, leaving
                // the grid unchanged.
                new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), ex.Message, InfoStatus.Waring).ShowDialog();
            }
        }

        /// <summary>
        /// Sends the selected rows' quantities as stock updates; an empty selection only shows a
        /// warning.
        /// </summary>
        private void btnRadiumStockAktar_Click(object sender, RoutedEventArgs e)
        {
            List<string> hatalar = new List<string>();
            try
            {
                List<RadiumStokListesi> VaryasyonListe = dgRadiumGelenUrunler.SelectedItems.Cast<RadiumStokListesi>().ToList();
                if (VaryasyonListe.Count > 0)
                {
                    int Okunan = 0;
                    int OkunanSayisi = 0;
                    List<Varyasyon> varyasyonListe = new List<Varyasyon>();
                    VaryasyonAyar ayar = new VaryasyonAyar();
                    ayar.StokAdediGuncelle = true;
                    // Works in slices of 100: with 250 selected rows, Okunan takes 0, 100 and 200,
                    // OkunanSayisi reaches 100, 200 and 250, and the loop stops when it equals the
                    // total.
                    do
                    {
                        var listemis = VaryasyonListe.Skip(Okunan).Take(100);
                        OkunanSayisi = OkunanSayisi + listemis.Count();
                        foreach (var item in listemis)
                        {
                            // When the setting is not 1, the product code itself is parsed as the
                            // variation ID below, so a non-numeric code makes Convert.ToInt32
                            // throw into the catch.
                            string varyasyonID = item.UrunKodu; // calderel stok kodu ile karşılaştırıldığı için aynı kalması gerekiyor.
                            if (ayarlar.RAStokKodunaGoreAktar == 1) // calderel id ile karsılastırmak icin
                            {
                                var urunSecim = BL.CalderelServis.SelectVaryasyon(new VaryasyonFiltre { Aktif = -1, StokKodu = item.UrunKodu }); // calderel sistemindeki varyasyonu stok kodu ile seçiyoruz
                                var varyasyon = urunSecim.FirstOrDefault(); // caldereldaki ürünü aldık
                                if (varyasyon == null)
                                {
                                    // Unmatched codes are collected for one report at the end
                                    // instead of stopping the transfer.
                                    hatalar.Add(item.UrunKodu);
                                    continue;
                                }
                                varyasyonID = varyasyon.ID.ToString();
                            }
                            Varyasyon var = new Varyasyon();
                            var.ID = Convert.ToInt32(varyasyonID);
                            var.StokAdedi = item.StokAdedi;
                            varyasyonListe.Add(var);
                        }
                        // Each slice ends with a call passing varyasyonListe and the setting that
                        // asks for stock quantities to be updated.
                        MarketPlace.Tools.Result result = BL.Statik.VaryasyonGuncelle(varyasyonListe, ayar);
                        Okunan = Okunan + 100;
                    } while (OkunanSayisi != VaryasyonListe.Count);
                }
                else
                {
                    new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(50221), InfoStatus.Waring).ShowDialog();
                }
                // Shown after all slices, this lists every code gathered where no variation was
                // found.
                if (hatalar.Count > 0)
                {
                    new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), string.Join(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(30648), hatalar) + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(157008), InfoStatus.Waring).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so no later slice is sent.
                new PopupWindow(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095), ex.Message, InfoStatus.Waring).ShowDialog();
            }
        }
    }
}
