/*
 * Fetches products by comma-separated stock codes, shows one grid row per variant, and saves the
 * ticked rows as Hepsiburada buybox products. A background worker loads the product cards, and its
 * completion handler fills the grid on the UI thread. Saving checks the selection against the
 * remaining quota, which is buyboxLimit minus the count from BindCount. Each selected row then
 * either updates a matching platform record or, after a listing lookup by SKU, is added as a new
 * one. BindCount runs again afterwards so the quota stays current.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using SoldeVan.BL;
using static SoldeVan.BL.DBIslemleri;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// Interaction logic for BuyboxListing.xaml
    /// </summary>
    public partial class BuyboxListing : UserControl
    {
        private BLAyar ayarlar;
        /// <summary>
        /// Hepsiburada products already flagged as buybox; refreshed by BindCount after each save.
        /// </summary>
        private int buyboxCount;
        private HepsiburadaListingService listingService = new HepsiburadaListingService();
        private BackgroundWorker workerBindProduct = new BackgroundWorker();
        /// <summary>
        /// With limit 1 and count 0, exactly one product may be saved; once the count reaches 1,
        /// every save is rejected.
        /// </summary>
        private int buyboxLimit = 1;

        public BuyboxListing()
        {
            InitializeComponent();
            ayarlar = Statik.GetAyarlar();
            workerBindProduct.DoWork += workerBindProduct_DoWork;
            workerBindProduct.RunWorkerCompleted += workerBindProduct_RunWorkerCompleted;
            BindCount();
        }
        public void BindCount()
        {
            // Counts only records with the buybox flag set for the Hepsiburada platform.
            buyboxCount = PlatformUrun.Say(new PlatformUrunFiltreModel() { IsBuyBox = true, PlatformTipi = EntegrasyonTipi.Hepsiburada });
            lblCount.Content = buyboxCount.ToString();
        }
        private void workerBindProduct_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork finishes; it clears the loading text and re-enables the button
            // that the click handler disabled.
            SoldeVan.Views.Shared.MainWindow.main.SetLoading("");
            btnCalderelListing.IsEnabled = true;
            dgProducts.ItemsSource = (List<PlatformUrunModel>)e.Result;
        }
        /// <summary>
        /// e.Argument is the trimmed stock-code list from the click handler; e.Result is the list
        /// of rows handed to the completion handler.
        /// </summary>
        private void workerBindProduct_DoWork(object sender, DoWorkEventArgs e)
        {
            SoldeVan.Views.Shared.MainWindow.main.SetLoading("Ürünler getiriliyor...");
            UrunFiltre filtre = new UrunFiltre();
            filtre.Aktif = 1;
            filtre.Firsat = -1;
            filtre.Indirimli = -1;
            filtre.Vitrin = -1;
            filtre.KategoriID = -1;
            filtre.MarkaID = -1;
            filtre.StokKoduList = (List<string>)e.Argument;
            List<UrunKarti> urunler = CalderelServis.SelectUrun(filtre, null);
            List<PlatformUrunModel> result = new List<PlatformUrunModel>();
            foreach (UrunKarti urun in urunler)
            {
                // Each product card yields one row per variant, so a card with three variants
                // gives three rows sharing the card's name. The variant's stock code becomes
                // PlatformUrunID and its ID becomes UrunID.
                result.AddRange(urun.Varyasyonlar.Select(x => new PlatformUrunModel()
                {
                    UrunKartiID = x.UrunKartiID,
                    PlatformBarkod = x.Barkod,
                    PlatformUrunID = x.StokKodu,
                    UrunID = x.ID,
                    UrunAdi = urun.UrunAdi,
                    PlatformTipi = EntegrasyonTipi.Hepsiburada,
                    PlatformSatisFiyat = x.SatisFiyati
                }).ToList());
            }
            e.Result = result;
        }
        /// <summary>
        /// The header checkbox copies its state to every row model; Refresh redraws the rows so
        /// their checkboxes show it.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk == null)
            {
                return;
            }
            foreach (PlatformUrunModel item in dgProducts.Items)
            {
                item.IsChecked = chk.IsChecked.Value;
            }
            dgProducts.Items.Refresh();
        }
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            ((sender as FrameworkElement).DataContext as PlatformUrunModel).IsChecked = chk.IsChecked.Value;
        }
        /// <summary>
        /// A row counts as checked if its generated checkbox is ticked. When no container is
        /// generated for that index, so no checkbox is found, the model's IsChecked flag decides
        /// instead.
        /// </summary>
        private List<PlatformUrunModel> GetCheckedProducts(DataGrid grid)
        {
            List<PlatformUrunModel> checkedProducts = new List<PlatformUrunModel>();
            for (int i = 0; i < grid.Items.Count; i++)
            {
                CheckBox chk = Statik.FindChild<CheckBox>((DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (chk != null && chk.IsChecked.Value)
                {
                    checkedProducts.Add(grid.Items[i] as PlatformUrunModel);
                }
                else
                {
                    PlatformUrunModel item = grid.Items[i] as PlatformUrunModel;
                    if (item.IsChecked)
                    {
                        checkedProducts.Add(item);
                    }
                }
            }
            return checkedProducts;
        }
        private void btnCalderelListing_Click(object sender, RoutedEventArgs e)
        {
            if (!workerBindProduct.IsBusy)
            {
                if (string.IsNullOrEmpty(txtStockCodes.Text))
                {
                    _ = new SoldeVan.Views.Shared.PopupWindow("Uyarı", "Lütfen stok kodu giriniz.", InfoStatus.Info).ShowDialog();
                    return;
                }
                btnCalderelListing.IsEnabled = false;
                // For example, "A1, ,B2 " becomes ["A1","B2"]: parts are trimmed and blank parts
                // dropped.
                List<string> stockCodes = txtStockCodes.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                workerBindProduct.RunWorkerAsync(stockCodes);
            }
        }
        private void btnProductSave_Click(object sender, RoutedEventArgs e)
        {
            List<PlatformUrunModel> selectedProducts = GetCheckedProducts(dgProducts);
            List<string> notFound = new List<string>();
            List<string> saved = new List<string>();
            // Rejects an empty selection or one larger than the remaining quota; with limit 1 and
            // count 0, two selected rows are refused.
            if (selectedProducts.Count == 0 || selectedProducts.Count > buyboxLimit - buyboxCount)
            {
                _ = new SoldeVan.Views.Shared.PopupWindow("Uyarı", "Seçili ürün sayısı geçersiz.", InfoStatus.Info).ShowDialog();
                return;
            }
            // All Hepsiburada platform records are loaded once and matched in memory for every
            // selected row.
            List<PlatformUrunModel> existingProducts = PlatformUrun.Sec(new PlatformUrunFiltreModel() { PlatformTipi = EntegrasyonTipi.Hepsiburada });
            selectedProducts.ForEach(x => x.IsBuybox = 1);
            foreach (PlatformUrunModel product in selectedProducts)
            {
                // A record matches on either platform product ID or product ID; the first match
                // wins.
                PlatformUrunModel existing = existingProducts.Where(x => x.PlatformUrunID == product.PlatformUrunID || x.UrunID == product.UrunID).FirstOrDefault();
                if (existing == null)
                {
                    string sku = string.Empty;
                    if (ayarlar.HBStokKodunaGoreAktar == 1)
                    {
                        sku = product.PlatformUrunID;
                    }
                    else
                    {
                        // Without the stock-code setting, the product ID is used, with single
                        // digits padded: 7 becomes "07" and 42 stays "42".
                        sku = product.UrunID.ToString().Length == 1 ? "0" + product.UrunID.ToString() : product.UrunID.ToString();
                    }
                    var listings = listingService.GetListing(sku);
                    // A null or empty lookup result only adds the SKU to the not-found list; no
                    // record is written.
                    if (listings == null || listings.Count <= 0)
                    {
                        notFound.Add(sku);
                    }
                    else
                    {
                        // The new record keeps the Hepsiburada SKU of the first listing returned.
                        product.PlatformStokKod = listings.First().HepsiburadaSku;
                        PlatformUrun.Ekle(product);
                        saved.Add(listings.First().HepsiburadaSku);
                    }
                }
                else
                {
                    existing.IsBuybox = 1;
                    existing.UrunAdi = product.UrunAdi;
                    existing.PlatformBarkod = product.PlatformBarkod;
                    // Existing records are reported by stock code here, while new records are
                    // reported by Hepsiburada SKU.
                    saved.Add(product.PlatformUrunID);
                    PlatformUrun.Update(existing);
                }
            }
            // The not-found line is appended only when at least one SKU had no listing.
            string notFoundMessage = notFound.Count() > 0 ? string.Format("\n{0} ürün bulunamadı: {1}", notFound.Count(), string.Join(", ", notFound)) : "";
            _ = new SoldeVan.Views.Shared.PopupWindow("Bilgi", string.Format("{0} ürün kaydedildi.", saved.Count()) + notFoundMessage, InfoStatus.Info).ShowDialog();
            // Recounting makes the next save's quota check see the newly flagged products.
            BindCount();
        }
    }
}
