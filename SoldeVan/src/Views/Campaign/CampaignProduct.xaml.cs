/*
 * Loads product variants from the Calderel service, filtered by stock codes and top-level
 * categories, keeps those tied to a platform product, and shows them in a grid with one column per
 * configured marketplace holding that marketplace's share of the stock. Sending takes the selected
 * rows, gives each marketplace in the campaign rate list a copy of the variants scaled by its
 * rate, and collects the log that the marketplace helpers return. It then reports the variants and
 * that log back to Calderel. Loading and sending each run on their own BackgroundWorker. Both
 * buttons are disabled while either runs and re-enabled in the completion handlers. The two
 * workers share the variant cache, so sending only finds variants that an earlier load put into
 * it.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using SoldeVan.BL;
using static SoldeVan.BL.DBIslemleri;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Campaign
{
    /// <summary>
    /// Interaction logic for CampaignProduct.xaml
    /// </summary>
    public partial class CampaignProduct : UserControl
    {
        /// <summary>
        /// Settings read once in the constructor; UrunKampanyaAyar.MarketplaceRates decides both
        /// the grid's share columns and which marketplaces the send step updates.
        /// </summary>
        private BLAyar mAyarlar;
        /// <summary>
        /// Variant cache filled by the load worker and read by the send worker, so a send can only
        /// resolve rows loaded earlier.
        /// </summary>
        private List<Varyasyon> mCalderelVaryasyon = new List<Varyasyon>();
        private List<BLCampaignProduct> mSelecteds = new List<BLCampaignProduct>();
        private List<Kategori> mCalderelKategoriler = new List<Kategori>();
        private BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Schema template and bound table. BindCategory adds its columns once, each load swaps in
        /// a clone filled with rows, and the click handler clears its rows before a new load.
        /// </summary>
        DataTable CampaignProductDataTable = new DataTable();
        BackgroundWorker workerDB = new BackgroundWorker();

        /// <summary>
        /// Handlers are wired before BindCategory runs, and BindCategory also builds the table
        /// columns, so both are ready before the first button click.
        /// </summary>
        public CampaignProduct()
        {
            InitializeComponent();
            mAyarlar = Statik.GetAyarlar();
            workerDB.DoWork += workerBindProduct_DoWork;
            workerDB.RunWorkerCompleted += workerBindProduct_RunWorkerCompleted;
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            BindCategory();
        }

        /// <summary>
        /// Fills the category combo with top-level categories only (PID 0), so only those IDs can
        /// be picked as filters, and then builds the grid's column schema.
        /// </summary>
        private void BindCategory()
        {
            mCalderelKategoriler = Statik.GetKategoriler();
            var mainCategories = mCalderelKategoriler.Where(x => x.PID == 0).ToList();
            List<ComboBoxCheckBoxItem> lst = new List<ComboBoxCheckBoxItem>();
            Dictionary<int, string> kategoriler = new Dictionary<int, string>();
            kategoriler.Add(-1, "Lütfen Bir Kategori Seçiniz..");
            foreach (Kategori kategori in mainCategories)
            {
                lst.Add(new ComboBoxCheckBoxItem() { Value = kategori.ID.ToString(), Text = kategori.Tanim, IsChecked = false });
                // Walks each top-level category's subtree to build full path labels in the local
                // dictionary; the combo items themselves stay top-level only.
                BindChildCategory(mCalderelKategoriler, kategori, kategori.Tanim ?? "", ref kategoriler);
            }

            cmbCategory.ItemsSource = lst;


            //DataTable
            CampaignProductDataTable.Columns.Add(new DataColumn() { ColumnName = "Id", DataType = typeof(int) });
            CampaignProductDataTable.Columns.Add(new DataColumn() { ColumnName = "StockCode", DataType = typeof(string) });
            CampaignProductDataTable.Columns.Add(new DataColumn() { ColumnName = "Barcode", DataType = typeof(string) });
            CampaignProductDataTable.Columns.Add(new DataColumn() { ColumnName = "Price", DataType = typeof(double) });
            CampaignProductDataTable.Columns.Add(new DataColumn() { ColumnName = "Stock", DataType = typeof(int) });
            // Adds one int column per entry in MarketplaceRates. The rate is part of the name, so
            // a rate of 30 gives a name ending in _Rate_30, and the load worker must rebuild the
            // same name to write the cell.
            for (int i = 0; i < mAyarlar.UrunKampanyaAyar.MarketplaceRates.Count; i++)
            {
                var marketPlace = (EntegrasyonTipi)mAyarlar.UrunKampanyaAyar.MarketplaceRates[i].Marketplace;
                // N11TorsaroArge gets no share column, and the row loop skips it too, so the two
                // checks must stay in step or a row write will hit a missing column.
                if (marketPlace != EntegrasyonTipi.N11TorsaroArge)
                {
                    CampaignProductDataTable.Columns.Add(new DataColumn()
                    {
                        ColumnName = Statik.GetStringValue2(marketPlace) + "_Rate_" + mAyarlar.UrunKampanyaAyar.MarketplaceRates[i].Rate,
                        DataType = typeof(int),
                        AutoIncrement = true,
                    });
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. On success it takes the filled clone from the worker; on error
        /// the existing table stays bound, and since the click handler cleared its rows, the grid
        /// ends up empty.
        /// </summary>
        private void workerBindProduct_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
                CampaignProductDataTable = (DataTable)e.Result;
            dgProduct.ItemsSource = CampaignProductDataTable.DefaultView;
            BindStyle();
            dgProduct.Items.Refresh();
            // The grid is hidden when a load yields no rows, for example when no platform products
            // exist and the worker returns the cleared table.
            if (dgProduct.Items.Count > 0)
            {
                dgProduct.Visibility = Visibility.Visible;
            }
            else
            {
                dgProduct.Visibility = Visibility.Collapsed;
            }
            MainWindow.main.SetProgress(string.Empty);
            // Both buttons are re-enabled whether or not the load threw.
            btnBindProduct.IsEnabled = true;
            btnSendProduct.IsEnabled = true;
        }

        /// <summary>
        /// Builds row, cell and header styles in code and applies them to the grid after every
        /// load. Selected rows turn green and selected cells dark gray, with alternating rows every
        /// second row.
        /// </summary>
        public void BindStyle()
        {
            var rowStyle = new Style(typeof(DataGridRow));
            rowStyle.Setters.Add(new Setter(Control.PaddingProperty, new Thickness(0)));
            rowStyle.Setters.Add(new Setter(Control.MarginProperty, new Thickness(0)));
            rowStyle.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(1, 0, 0, 0)));
            rowStyle.Setters.Add(new Setter(Control.BackgroundProperty, Brushes.Black));
            rowStyle.Setters.Add(new Setter(Control.BorderBrushProperty, Brushes.Red));
            Trigger trigger = new Trigger { Property = DataGridRow.IsSelectedProperty, Value = true };
            trigger.Setters.Add(new Setter(Control.BackgroundProperty, Brushes.Green));
            rowStyle.Triggers.Add(trigger);
            dgProduct.RowStyle = rowStyle;

            var cellStyle = new Style(typeof(DataGridCell));
            cellStyle.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(1, 0, 0, 0)));
            cellStyle.Setters.Add(new Setter(Control.BorderBrushProperty, (new SolidColorBrush((Color)(ColorConverter.ConvertFromString("#D6D6D6"))))));
            cellStyle.Setters.Add(new Setter(Control.PaddingProperty, new Thickness(5, 5, 5, 5)));
            Trigger cellTrigger = new Trigger { Property = DataGridCell.IsSelectedProperty, Value = true };
            cellTrigger.Setters.Add(new Setter(Control.BackgroundProperty, (new SolidColorBrush((Color)(ColorConverter.ConvertFromString("#CC2B2B2B"))))));
            cellStyle.Triggers.Add(cellTrigger);
            dgProduct.CellStyle = cellStyle;

            var headerStyle = new Style(typeof(DataGridColumnHeader));
            headerStyle.Setters.Add(new Setter(Control.BackgroundProperty, (new SolidColorBrush((Color)(ColorConverter.ConvertFromString("#212529"))))));

            headerStyle.Setters.Add(new Setter(Control.ForegroundProperty, (new SolidColorBrush((Color)(ColorConverter.ConvertFromString("#F1F1F2"))))));
            headerStyle.Setters.Add(new Setter(FrameworkElement.MinHeightProperty, 50.0));
            headerStyle.Setters.Add(new Setter(Control.HorizontalContentAlignmentProperty, HorizontalAlignment.Center));
            headerStyle.Setters.Add(new Setter(Control.ForegroundProperty, (new SolidColorBrush((Color)(ColorConverter.ConvertFromString("#000000"))))));
            headerStyle.Setters.Add(new Setter(FrameworkElement.WidthProperty, 120.0));
            dgProduct.ColumnHeaderStyle = headerStyle;

            dgProduct.VerticalGridLinesBrush = new SolidColorBrush((Color)(ColorConverter.ConvertFromString("#E7E7E7")));
            dgProduct.HorizontalGridLinesBrush = new SolidColorBrush((Color)(ColorConverter.ConvertFromString("#E7E7E7")));
            dgProduct.AlternatingRowBackground = (Brush)new BrushConverter().ConvertFrom("#FFFCFCFC");
            dgProduct.AlternationCount = 2;
            dgProduct.RowBackground = new SolidColorBrush((Color)(ColorConverter.ConvertFromString("#ffffff")));
            dgProduct.Foreground = new SolidColorBrush((Color)(ColorConverter.ConvertFromString("#000000")));
            dgProduct.RowHeight = 30;
            dgProduct.ColumnHeaderHeight = 20;
        }

        /// <summary>
        /// Runs on a background thread and adds rows into a copy of the table that no grid is bound
        /// to; the rows appear once RunWorkerCompleted takes the copy and rebinds the grid.
        /// </summary>
        private void workerBindProduct_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the filter built in btnBindProduct_Click; its StockCodeList and
            // CategoriId stay null when the user entered no codes or checked no category.
            var filter = (CampaignProductFilterModel)e.Argument;
            MainWindow.main.SetProgress("Calderel Ürünleri Hazırlanıyor");
            var mPttlistProduct = PlatformUrun.Sec(new PlatformUrunFiltreModel());
            // With no platform products at all, nothing can match, so the current (already
            // cleared) table is returned unchanged and the service is not queried.
            if (mPttlistProduct.Count() <= 0)
            {
                e.Result = CampaignProductDataTable;
                return;
            }

            // Only active products are requested, narrowed by the typed stock codes and checked
            // category IDs.
            var list = CalderelServis.SelectUrun(new MarketPlace.Calderel.Urun.UrunFiltre() { Aktif = 1, StokKoduList = filter.StockCodeList, KategoriIDList = filter.CategoriId });

            mCalderelVaryasyon.InsertRange(0, list.SelectMany(item => item.Varyasyonlar).ToList());
            // New variants are placed ahead of older ones, so keeping the first variant for each
            // ID means a variant returned again by a later load takes its new stock and price values.
            mCalderelVaryasyon = mCalderelVaryasyon.DistinctBy(c => c.ID).ToList();

            // A variant is shown if its ID equals a platform product's UrunID, or if its stock
            // code equals either the platform stock code or the platform product ID; both kinds of
            // code go into one list.
            List<int> varyasyonIds = mPttlistProduct.Select(x => x.UrunID).ToList();
            List<string> stokKodlar = mPttlistProduct.Select(x => x.PlatformStokKod).ToList();
            stokKodlar.AddRange(mPttlistProduct.Select(x => x.PlatformUrunID).ToList());

            // Clone copies only the columns, so the worker fills a fresh table and does not touch
            // the one the grid is showing.
            DataTable tablo = CampaignProductDataTable.Clone();
            foreach (var item in mCalderelVaryasyon)
            {
                if (varyasyonIds.Contains(item.ID) || stokKodlar.Contains(item.StokKodu))
                {
                    var newRow = tablo.NewRow();
                    newRow["Id"] = item.ID;
                    newRow["StockCode"] = item.StokKodu;
                    newRow["Barcode"] = item.Barkod;
                    // Price is rounded to two decimals for display; the send step recomputes
                    // prices from the cached variant, not from this cell.
                    newRow["Price"] = Math.Round(item.SatisFiyati, 2);
                    newRow["Stock"] = item.StokAdedi;

                    for (int i = 0; i < mAyarlar.UrunKampanyaAyar.MarketplaceRates.Count; i++)
                    {

                        var marketPlace = (EntegrasyonTipi)mAyarlar.UrunKampanyaAyar.MarketplaceRates[i].Marketplace;
                        if (marketPlace != EntegrasyonTipi.N11TorsaroArge)
                        {
                            var ratio = mAyarlar.UrunKampanyaAyar.MarketplaceRates.Where(x => x.Marketplace == (int)marketPlace).FirstOrDefault();
                            if (ratio != null)
                            {
                                // Share for a marketplace is the stock times its rate percent,
                                // rounded down. For example, stock 17 at rate 30 gives floor(5.1)
                                // = 5.
                                newRow[Statik.GetStringValue2(marketPlace) + "_Rate_" + ratio.Rate] = Math.Floor((item.StokAdedi * (ratio.Rate / 100d)));
                            }
                            else
                            {
                                newRow[Statik.GetStringValue2(marketPlace) + "_Rate_" + ratio.Rate] = 0;
                            }
                        }

                    }
                    tablo.Rows.Add(newRow);
                }
            }
            e.Result = tablo;
        }

        /// <summary>
        /// Only an exception from worker_DoWork shows an error box. Calderel update failures are
        /// written to the error log inside the worker, so the success popup still appears for them.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Kampanya", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                var mResult = "Aktarım Tamamlandı";
                PopupWindow popup = new PopupWindow("Kampanya", mResult, InfoStatus.Success);
                popup.Show();
            }
            btnBindProduct.IsEnabled = true;
            btnSendProduct.IsEnabled = true;
            MainWindow.main.SetProgress("");
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a background thread. It first builds HepsiBuradaV2 listings with full price
            // logic, then loops over every marketplace in the rate list, and finally reports stock
            // and the collected log to Calderel.
            MainWindow.main.SetProgress("Ürünler Aktarılıyor");
            var mselecteds = e.Argument as List<BLCampaignProduct>;

            // Selection is resolved against mCalderelVaryasyon, so values come from the cached
            // variant, not from the grid row.
            var varyasyonlar = mCalderelVaryasyon.Where(x => mselecteds.Select(c => c.Id).ToList().Contains(x.ID)).ToList();
            List<int> ratios = mAyarlar.UrunKampanyaAyar.MarketplaceRates.Select(x => x.Marketplace).ToList();
            List<ParaBirimi> mParaBirimleri = Statik.GetParaBirimleri(true);
            List<Listing> listing = new List<Listing>();
            // A price type of "Yok" is mapped to "0", and that value selects the VAT-inclusive
            // discounted-price path below. Any other setting is passed on as the price type name.
            string hbTip = mAyarlar.HBFiyatTuru == "Yok" ? "0" : mAyarlar.HBFiyatTuru.ToString();
            // HepsiBuradaV2 platform products are read once and matched to each variant either by
            // product ID or by stock code, depending on HBStokKodunaGoreAktar.
            var platformUrunList = PlatformUrun.Sec(new PlatformUrunFiltreModel() { PlatformTipi = EntegrasyonTipi.HepsiBuradaV2 });
            foreach (var item in varyasyonlar)
            {
                PlatformUrunModel pltUrun = null;
                try
                {
                    if (mAyarlar.HBStokKodunaGoreAktar == 0)
                    {
                        pltUrun = platformUrunList.Where(x => x.UrunID == item.ID).FirstOrDefault();
                    }
                    else
                    {
                        pltUrun = platformUrunList.Where(x => x.PlatformUrunID == item.StokKodu).FirstOrDefault();
                    }
                }
                catch (Exception ex)
                {
                }
                // Variants with no matching HepsiBuradaV2 platform product get no listing, so the
                // HepsiBuradaV2 update only sees matched variants.
                if (pltUrun != null)
                {
                    double kdvsizFiyat = BLUrunAktarim.FiyatTuruHesapla(item, hbTip);
                    // kdvdahilFiyat is only computed when hbTip is "0". It is the discounted
                    // price, with VAT added when the variant's price excludes it, or 0 when there
                    // is no discount.
                    double kdvdahilFiyat = (hbTip != "0") && (hbTip != null && hbTip.Length > 0) ? 0 : (item.IndirimliFiyati > 0 ? (!item.KdvDahil ? item.IndirimliFiyati + Statik.KDVHesapla(item.KdvOrani, item.IndirimliFiyati) : item.IndirimliFiyati) : 0);

                    // When the ListPrice type yields 0, the price is recomputed with type "0" so a
                    // zero list price is not sent.
                    if (hbTip == "ListPrice" && kdvsizFiyat == 0)
                    {
                        kdvsizFiyat = BLUrunAktarim.FiyatTuruHesapla(item, "0");
                    }

                    // The currency is looked up by ParaBirimiID only when the variant has a
                    // currency name. A missing name or an unmatched ID falls back to TL at rate 1,
                    // so the price is left unconverted.
                    var paraBirimi = (string.IsNullOrEmpty(item.ParaBirimi)) ? null : mParaBirimleri.Where(x => x.ID == item.ParaBirimiID).FirstOrDefault();

                    if (paraBirimi == null)
                    {
                        paraBirimi = new ParaBirimi() { Tanim = "TL", Kur = 1 };
                    }

                    // The VAT-inclusive discounted price wins only when it is positive and lower.
                    // For example, kdvdahil 90 with kdvsiz 100 gives 90, while kdvdahil 0 gives
                    // 100.
                    var price = (kdvdahilFiyat > 0 && kdvdahilFiyat < kdvsizFiyat) ? kdvdahilFiyat : kdvsizFiyat;
                    KomisyonTip enumKomsiyonTipi = default;

                    double mKomisyonDeger = 0;
                    // Fills the commission type and value through the ref arguments, from the
                    // variant's marketplace group or from the HepsiBurada settings.
                    BL.Helper.KomisyonTipDegerBul(item, mAyarlar.HBKomisyonMarketPlaceGrupdanAktar, mAyarlar.HBMarketPlaceAktif, mAyarlar.HBKomisyonTipi, mAyarlar.HBKomisyonDeger.ToDouble(), ref enumKomsiyonTipi, ref mKomisyonDeger);
                    // The two branches differ in order. One lets KomisyonHesaplaTLSonrasi work
                    // with the currency rate, while the other applies commission first, then
                    // multiplies by the rate and rounds to two decimals.
                    if (mAyarlar.KomisyonHesaplaTLSonrasi)
                    {
                        price = Math.Round(Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, price, enumKomsiyonTipi, mKomisyonDeger), 2);

                    }
                    else
                    {
                        price = Extends.KomisyonHesapla(price, enumKomsiyonTipi, mKomisyonDeger);
                        price = Math.Round(price * paraBirimi.Kur, 2);
                    }

                    int eksiStok = Convert.ToInt32(BL.Helper.StokAdediBul(item, mAyarlar.HBEksiStokAdediMarketPlaceGrupdanAktar, mAyarlar.HBMarketPlaceAktif, mAyarlar.HBEksiStokAdedi));
                    int ratio = mAyarlar.UrunKampanyaAyar.MarketplaceRates.Where(x => x.Marketplace == (int)EntegrasyonTipi.HepsiBuradaV2).FirstOrDefault() == null ? 0 : mAyarlar.UrunKampanyaAyar.MarketplaceRates.Where(x => x.Marketplace == (int)EntegrasyonTipi.HepsiBuradaV2).FirstOrDefault().Rate;
                    // The stock sent to HepsiBuradaV2 is its campaign share. For example, stock 12
                    // at rate 25 gives 3; with no HepsiBuradaV2 entry the rate is 0, so 0 is sent.
                    eksiStok = Convert.ToInt32(Math.Floor(item.StokAdedi * (ratio / 100d)));
                    // MerchantSku is the product ID when matching by ID, padded to two characters,
                    // so 7 becomes "07". Negative stock is sent as 0. Dispatch time is the
                    // configured value unless it is -1; otherwise it is 0 for same-day delivery, 3
                    // for a negative estimate, and the estimate itself in all other cases.
                    Listing stockAndPrice = new Listing()
                    {
                        ProductName = "Kampanya Stok Fiyat Aktarımı",
                        MerchantSku = mAyarlar.HBStokKodunaGoreAktar == 0 ? (pltUrun.UrunID.ToString().Length <= 1 ? ("0" + pltUrun.UrunID.ToString()) : pltUrun.UrunID.ToString()) : pltUrun.PlatformUrunID,
                        Price = price,
                        AvailableStock = (eksiStok < 0) ? 0 : eksiStok,
                        DispatchTime = mAyarlar.HBKargoSuresi != -1 ? mAyarlar.HBKargoSuresi : ((item.TahminiTeslimSuresiAyniGun) ? 0 : ((item.TahminiTeslimSuresi < 0) ? 3 : item.TahminiTeslimSuresi)),
                        DispatchTimeSend = mAyarlar.HBKargoSuresiGuncelle == 1,
                        Currency = item.ParaBirimi,
                        HepsiburadaSku = pltUrun.PlatformStokKod,
                        UniqueIdentifier = pltUrun.PlatformUniqId,
                        IsBuybox = (pltUrun.IsBuybox == 1),
                    };
                    listing.Add(stockAndPrice);
                }
            }
            List<UrunAktarimLogModel> log = new List<UrunAktarimLogModel>();
            // Each marketplace in the rate list is handled in turn with its own platform products
            // and rate; First cannot fail because each item comes from that same list.
            foreach (var item in ratios)
            {
                EntegrasyonTipi entegrasyonTipi = (EntegrasyonTipi)item;
                var platformProduct = PlatformUrun.Sec(new PlatformUrunFiltreModel() { PlatformTipi = entegrasyonTipi });
                int ratio = mAyarlar.UrunKampanyaAyar.MarketplaceRates.Where(x => x.Marketplace == item).First().Rate;
                // Each marketplace gets a deep copy of the variants, so scaling the stock here
                // never changes varyasyonlar. Each copy starts from the full stock, and the
                // Calderel report below gets unscaled quantities.
                List<Varyasyon> varyasyonlar1 = varyasyonlar.JsonConvertClone<List<Varyasyon>>();
                foreach (var varyasyon in varyasyonlar1)
                {
                    // Stock is scaled to this marketplace's share and rounded down, for example 10
                    // at 15 percent gives 1.
                    varyasyon.StokAdedi = Math.Floor(varyasyon.StokAdedi * (ratio / 100d));
                }
                // Marketplace types with no case here are cloned and scaled but not sent anywhere.
                switch (entegrasyonTipi)
                {
                    case EntegrasyonTipi.HepsiBurada:
                        HepsiburadaHelper heplpler = new HepsiburadaHelper();
                        log.AddRange(heplpler.FiyatStokGuncelleOtomatikAktarim(varyasyonlar1, mParaBirimleri, platformProduct, true));
                        break;
                    case EntegrasyonTipi.GittiGidiyor:
                        GittiGidiyor gg = new GittiGidiyor();
                        // GittiGidiyor's answer is not added to the log.
                        var cevap = gg.StokGuncelle(varyasyonlar1);
                        break;
                    case EntegrasyonTipi.Trendyol:
                        BL.Trendyol trendyol = new BL.Trendyol();
                        log.AddRange(trendyol.StokGuncelle(varyasyonlar1, platformProduct, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.N11:
                        BL.N11 n11 = new BL.N11();
                        log.AddRange(n11.SatisAktar(varyasyonlar1, mParaBirimleri, platformProduct));
                        break;
                    case EntegrasyonTipi.CiceksepetiMarketPlace:
                        BL.Ciceksepeti cicek = new BL.Ciceksepeti();
                        log.AddRange(cicek.FiyatStokGuncelle(varyasyonlar1, platformProduct, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Flo:
                        BL.Flo flo = new BL.Flo();
                        log.AddRange(flo.StokGuncelle(varyasyonlar1, platformProduct, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Amazon:
                        AmazonHelper amazonHelper = new AmazonHelper();
                        log.AddRange(amazonHelper.FiyatStokGuncelleOtomatikAktarim(varyasyonlar1, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.HepsiBuradaV2:
                        BL.HepsiBuradaV2 hepsiburadaV2 = new BL.HepsiBuradaV2();
                        // HepsiBuradaV2 is sent the prebuilt listings rather than the scaled
                        // copies, so its price and stock come from the first loop.
                        log.AddRange(hepsiburadaV2.FiyatStokTeslimatGuncelle(listing.ToList(), platformProduct, mAyarlar, true));
                        break;
                    case EntegrasyonTipi.N11TorsaroArge:
                        N11TorsaroArgeHelper n11TorsaroArgeHelper = new N11TorsaroArgeHelper();
                        log.AddRange(n11TorsaroArgeHelper.UpdateProductStockWithSellerCode(varyasyonlar1, platformProduct, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Pazarama:
                        BL.Pazarama pazarama = new BL.Pazarama();
                        log.AddRange(pazarama.StokGuncelle(varyasyonlar1, platformProduct, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Akakce:
                        AkakceHelper akakceHelper = new AkakceHelper();
                        log.AddRange(akakceHelper.UrunGuncelle(varyasyonlar1, platformProduct, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Zalando:
                        ZalandoHelper zalandoHelper = new ZalandoHelper();
                        log.AddRange(zalandoHelper.StokFiyatGuncelle(varyasyonlar1, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Modanisa:
                        BL.Modanisa modanisa = new BL.Modanisa();
                        log.AddRange(modanisa.StokFiyatGuncelle(varyasyonlar1, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Tsoft:
                        TSoftHelper tSoftHelper = new TSoftHelper();
                        log.AddRange(tSoftHelper.StokFiyatGuncelle(varyasyonlar1, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Vodafone:
                        BL.Vodafone vodafone = new BL.Vodafone();
                        log.AddRange(vodafone.StokGuncelle(varyasyonlar1, mParaBirimleri,true));
                        break;
                    case EntegrasyonTipi.Beymen:
                        BL.Beymen beymen = new BL.Beymen();
                        log.AddRange(beymen.StokFiyatGuncelle(varyasyonlar1, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Fruugo:
                        BL.Fruugo fruugo = new BL.Fruugo();
                        log.AddRange(fruugo.StokFiyatGuncelle(varyasyonlar1, platformProduct, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Etsy:
                        BL.Etsy etsy = new BL.Etsy();
                        log.AddRange(etsy.StokFiyatGuncelle(varyasyonlar1, platformProduct, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Boyner:
                        BL.Boyner boyner = new BL.Boyner();
                        log.AddRange(boyner.StokFiyatGuncelle(varyasyonlar1, platformProduct, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.LcWaikiki:
                        BL.LcWaikiki lcWaikiki = new BL.LcWaikiki();
                        log.AddRange(lcWaikiki.StokFiyatGuncelle(varyasyonlar1, platformProduct, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.AmazonDE:
                        AmazonHelperDE amazonHelperDE = new AmazonHelperDE();
                        log.AddRange(amazonHelperDE.FiyatStokGuncelleOtomatikAktarim(varyasyonlar1, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.PttAVM:
                        BL.PttAVM pttAVM = new BL.PttAVM();
                        log.AddRange(pttAVM.StokFiyatGuncelle(varyasyonlar1, platformProduct, mParaBirimleri, true));
                        break;
                    case EntegrasyonTipi.Emag:
                        BL.Emag emag = new BL.Emag();
                        log.AddRange(emag.StokFiyatGuncelle(varyasyonlar1, platformProduct, mParaBirimleri,true));
                        break;
                }
            }
            // Reports each selected variant to Calderel with its full stock and the campaign end
            // date from the settings.
            var stockResponse = CalderelServis.UpdateStockCode(varyasyonlar.Select(x => new CampaignProductRequestModel()
            {
                Barcode = x.Barkod,
                CartId = x.UrunKartiID,
                Id = x.ID,
                Quantity = x.StokAdedi,
                StockCode = x.StokKodu,
                CampaignFinishDate = mAyarlar.UrunKampanyaAyar.EndDate,
            }).ToList());
            // A failed report is written to the error log instead of thrown, so the remaining
            // steps still run.
            if (stockResponse.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    IsError = true,
                    Code = "400",
                    Message = "Calderel Toplu Stok Hatası : " + stockResponse.Message
                });
            }

            // Sends the log gathered from all marketplace updates to Calderel; a failure here is
            // also only logged.
            var res = CalderelServis.UpdateCalderelStockCode(log);

            if (res.IsError)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    IsError = true,
                    Code = "400",
                    Message = "Calderel Toplu Stok Hatası : " + res.Message
                });
            }

            e.Result = log;
        }

        /// <summary>
        /// Ignored while a load is running. Otherwise it clears the bound table's rows, builds the
        /// filter, disables both buttons and starts the load worker.
        /// </summary>
        private void btnBindProduct_Click(object sender, RoutedEventArgs e)
        {
            if (!workerDB.IsBusy)
            {
                CampaignProductDataTable.Rows.Clear();  
                var filter = new CampaignProductFilterModel();
                if (!string.IsNullOrEmpty(txtComboBoxStockCodes.Text.Trim()))
                {
                    // Comma-separated codes are trimmed and blanks dropped, so " A1, ,B2 " becomes
                    // ["A1", "B2"].
                    filter.StockCodeList = txtComboBoxStockCodes.Text.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x.Trim()).ToList();
                }
                List<int> kategoriId = new List<int>();
                foreach (ComboBoxCheckBoxItem item in cmbCategory.Items)
                {
                    if (item.IsChecked)
                    {
                        kategoriId.Add(Convert.ToInt32(item.Value));
                    }
                }
                // Category IDs are set only when at least one is checked; otherwise CategoriId
                // keeps its default value.
                if (kategoriId.Count > 0)
                {
                    filter.CategoriId = kategoriId;
                }
                btnBindProduct.IsEnabled = false;
                btnSendProduct.IsEnabled = false;
                workerDB.RunWorkerAsync(filter);
            }
        }

        /// <summary>
        /// Ignored while a send is running. Otherwise it needs at least one selected row and a Yes
        /// answer before it starts the send worker.
        /// </summary>
        private void btnSendProduct_Click(object sender, RoutedEventArgs e)
        {
            if (!worker.IsBusy)
            {
                var selecteds = dgProduct.SelectedItems;
                if (selecteds.Count <= 0)
                {
                    PopupWindow popup = new PopupWindow("Kampanya", "En az bir ürün seçiniz!", InfoStatus.Success);
                    popup.Show();
                    return;
                }
                if (MessageBox.Show("Kampanyaya eklemek istediğinize eminmisiniz?", "Uyarı", MessageBoxButton.YesNo, MessageBoxImage.Information) != MessageBoxResult.Yes)
                {
                    return;
                }
                List<BLCampaignProduct> mselecteds = new List<BLCampaignProduct>();
                // Only DataRowView items are converted; the worker later uses just Id to find the
                // cached variant.
                foreach (var selected in selecteds)
                {
                    if (selected is DataRowView)
                    {
                        var item = ((DataRowView)selected).Row;

                        mselecteds.Add(new BLCampaignProduct()
                        {
                            Barcode = item["Barcode"].ToString(),
                            Id = Convert.ToInt32(item["Id"]),
                            Price = Convert.ToDouble(item["Price"]),
                            Stock = Convert.ToDouble(item["Stock"]),
                            StockCode = item["StockCode"].ToString()
                        });
                    }
                }
                btnBindProduct.IsEnabled = false;
                btnSendProduct.IsEnabled = false;
                worker.RunWorkerAsync(mselecteds);
            }
        }

        /// <summary>
        /// Recursively adds every descendant of a category, labelled with its path and ID, for
        /// example "Parent  -&gt;  Child (12)". Dictionary.Add throws for an ID already present,
        /// and the catch then skips that child and its subtree and moves on to the next sibling.
        /// </summary>
        private void BindChildCategory(List<Kategori> allCategories, Kategori kategori, string tamTanim, ref Dictionary<int, string> kategoriler)
        {
            var childs = allCategories.Where(x => x.PID == kategori.ID).ToList();
            for (int i = 0; i < childs.Count; i++)
            {
                try
                {
                    kategoriler.Add(childs[i].ID, tamTanim + "  ->  " + childs[i].Tanim + $" ({childs[i].ID})");
                    BindChildCategory(allCategories, childs[i], tamTanim + "  ->  " + childs[i].Tanim, ref kategoriler);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Recounts the checked categories on every check event and shows the count in the combo
        /// text, for example three checks give "(3) Adet Seçildi", or the prompt text when none are
        /// checked.
        /// </summary>
        private void chkCalderelKategori_Checked(object sender, RoutedEventArgs e)
        {
            List<string> checkedItems = new List<string>();
            foreach (ComboBoxCheckBoxItem item in cmbCategory.Items)
            {
                if (item.IsChecked)
                {
                    checkedItems.Add(item.Value);
                }
            }

            if (checkedItems.Count > 0)
            {
                cmbCategory.Text = $"({checkedItems.Count}) Adet Seçildi";
            }
            else
            {
                cmbCategory.Text = "Lütfen Bir Kategori Seçiniz..";
            }
        }
    }

    /// <summary>
    /// A product row picked on the campaign screen, as the transfer worker receives it.
    /// </summary>
    public class BLCampaignProduct
    {
        /// <summary>
        /// Id is matched against the cached variant IDs when sending; the other fields are copied
        /// from the grid row.
        /// </summary>
        public int Id { get; set; }
        public string Barcode { get; set; }
        public string StockCode { get; set; }
        public double Price { get; set; }
        public double Stock { get; set; }
    }
}
