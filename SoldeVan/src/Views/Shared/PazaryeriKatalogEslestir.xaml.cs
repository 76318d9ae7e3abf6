/*
 * Lets the user review and maintain the rows that link store products to catalog entries of one
 * marketplace matching, passed in as a BLEslestirme. All rows of that matching are loaded into the
 * in-memory liste, which the grid pages through and the filter box searches. The constructor also
 * turns the platform type into a numeric marketplace slot read from settings. One background
 * worker rebuilds the rows from CalderelServis, inserting, updating and deleting them, and another
 * fills missing catalog IDs through BL.N11.SearchCatalog; both reload liste when they finish. The
 * four action buttons are disabled while work runs and enabled again by every reload.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// PazaryeriKatalogEslestir.xaml etkileşim mantığı
    /// </summary>
    public partial class PazaryeriKatalogEslestir : Window
    {
        #region Pagination Değişkenleri

        /// <summary>
        /// Values that are cast to int and passed to _PageList to choose a paging action; each
        /// navigation button and the page-size combo maps to one of them.
        /// </summary>
        enum enmPageList
        {
            FirstPage = 1,
            NextPage = 2,
            PreviousPage = 3,
            LastPage = 4,
            RowsPerPage = 5
        }

        /// <summary>
        /// One-based number of the page the grid is showing; _PageList keeps it in step with the
        /// slices it displays, and _AktarilanListeleriGetir does not reset it.
        /// </summary>
        int pageNumber = 1;
        /// <summary>
        /// Every row of the current matching as last loaded; paging and the text filter only slice
        /// this list and never query the database.
        /// </summary>
        List<BLKatalogEslestirme> liste = new List<BLKatalogEslestirme>();

        /// <summary>
        /// Page size, assigned only in the RowsPerPage branch of _PageList; until that branch runs
        /// it stays 0, and Take(recordsPerPage) then yields no rows.
        /// </summary>
        private int recordsPerPage;
        #endregion Pagination Değişkenleri

        /// <summary>
        /// Platform type copied from the matching; it picks the settings slot in
        /// _PazaryeriAktiflikAyarOku and filters the database reads made by the workers.
        /// </summary>
        private EntegrasyonTipi PazaryeriTip;

        #region Değişkenler

        private BLEslestirme _eslestirme;
        private readonly BLAyar _ayar;

        /// <summary>
        /// Runs TiciUrunWorker_DoWork, which rebuilds the matching's rows from the product service.
        /// </summary>
        private BackgroundWorker TiciUrunWorker = new BackgroundWorker();
        /// <summary>
        /// Runs the catalog-ID search in OmniKatalogOtomatikEslestirWorker_DoWork.
        /// </summary>
        private BackgroundWorker OmniKatalogOtomatikEslestirWorker = new BackgroundWorker();

        #endregion Değişkenler

        public PazaryeriKatalogEslestir(BLEslestirme p)
        {
            InitializeComponent();
            _ayar = Statik.GetAyarlar();
            PazaryeriTip = p.Tip;
            _eslestirme = p;
            // _ayar and PazaryeriTip must already be set here, because the switch reads both to
            // fill MarketPlaceID.
            _PazaryeriAktiflikAyarOku();

            TiciUrunWorker.DoWork += TiciUrunWorker_DoWork;
            TiciUrunWorker.RunWorkerCompleted += TiciUrunWorker_RunWorkerCompleted;
            OmniKatalogOtomatikEslestirWorker.DoWork += OmniKatalogOtomatikEslestirWorker_DoWork;
            OmniKatalogOtomatikEslestirWorker.RunWorkerCompleted += OmniKatalogOtomatikEslestirWorker_RunWorkerCompleted;
            // The buttons stay disabled until the first load, started on Loaded, enables them.
            _WorkerIsBusy(false);

            cbNumberOfRecords.Items.Add("75");
            cbNumberOfRecords.Items.Add("100");
            cbNumberOfRecords.Items.Add("150");
            cbNumberOfRecords.Items.Add("200");
            cbNumberOfRecords.Items.Add("250");
            // The page sizes are stored as strings; _PageList turns the selected one into
            // recordsPerPage with Convert.ToInt32.
            cbNumberOfRecords.SelectedValue = "250";

            // The first database read waits for Loaded, so the grid and labels exist when it fills
            // them.
            this.Loaded += MainWindow_Loaded;
        }
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            _AktarilanListeleriGetir();
        }

        /// <summary>
        /// Reloads liste synchronously on the UI thread, shows its first recordsPerPage rows and
        /// writes "shown / total" to lblPage; for example, 600 rows at 250 per page give "250 /
        /// 600". It ends by enabling the action buttons, and this is how the workers and button
        /// handlers that disabled them get them back.
        /// </summary>
        private void _AktarilanListeleriGetir()
        {
            liste = _almarketplaceurunbakiye();
            dgKataloglar.ItemsSource = liste.Take(recordsPerPage);
            int Count = (from gelenListe in liste.Take(recordsPerPage) select gelenListe).Count();
            lblPage.Content = Count.ToString() + " / " + liste.Count.ToString();

            _WorkerIsBusy(true);
        }
        /// <summary>
        /// Filters by the matching ID only, while the worker reads also pass PlatformTipi.
        /// </summary>
        private List<BLKatalogEslestirme> _almarketplaceurunbakiye()
        {
            return DBIslemleri.KatalogEslestirme.Sec(new KatalogEslestirmeFiltreModel()
            {
                EslestirmeID = _eslestirme.ID
            });
        }

        /// <summary>
        /// Completion handler for a list-refresh worker; it enables the buttons whether or not the
        /// load failed, and it clears lblInfo on success.
        /// </summary>
        private void ListeYenileWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A load that threw leaves the grid as it was and shows its error message.
            if (e.Error == null)
                dgKataloglar.ItemsSource = (List<BLKatalogEslestirme>)e.Result;
            _WorkerIsBusy(true);
            lblInfo.Text = e.Error == null ? "" : e.Error.Message;
        }

        private void ListeYenileWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only queries and hands the list back through e.Result
            // for the completion handler to bind.
            var sonuc = DBIslemleri.KatalogEslestirme.Sec(new KatalogEslestirmeFiltreModel() { EslestirmeID = _eslestirme.ID, PlatformTipi = PazaryeriTip });
            e.Result = sonuc;
        }

        /// <summary>
        /// Any exception thrown in DoWork arrives here as e.Error and is shown in a message box;
        /// the list is reloaded either way, so rows saved before a failure still appear.
        /// </summary>
        private void OmniKatalogOtomatikEslestirWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            _AktarilanListeleriGetir();
        }

        /// <summary>
        /// Fills PlatformKatalogID for rows that have none by searching the marketplace catalog
        /// with each row's product name, category and barcode. Only the NMarketPlace type does any
        /// work; for other types no row is collected and nothing is saved. Changed rows are
        /// gathered in guncellenecekler and written in one Update call.
        /// </summary>
        private void OmniKatalogOtomatikEslestirWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<BLKatalogEslestirme> guncellenecekler = new List<BLKatalogEslestirme>();
            List<BLKatalogEslestirme> dataViews = DBIslemleri.KatalogEslestirme.Sec(new KatalogEslestirmeFiltreModel() { EslestirmeID = _eslestirme.ID, PlatformTipi = PazaryeriTip });
            try
            {
                if (dataViews.Count > 0)
                {
                    if (PazaryeriTip == EntegrasyonTipi.NMarketPlace)
                    {
                        var foo2 = new BL.N11();
                        dataViews.ForEach(x =>
                        {
                            // Rows that already carry a catalog ID are left as they are, so a
                            // rerun searches only the unmatched ones.
                            if (!string.IsNullOrEmpty(x.PlatformKatalogID))
                            {
                                return;
                            }

                            // PlatformKategoriID is stored as a string and converted here; a
                            // non-numeric value throws, which ends the loop and runs the finally
                            // block.
                            var res = foo2.SearchCatalog(searchKey: x.UrunAdi, categoryId: Convert.ToInt64(x.PlatformKategoriID), barcode: x.Barkod);
                            if (res != null)
                            {
                                if (res.searchResponses != null)
                                {
                                    if (res.searchResponses.searchResponse != null)
                                    {
                                        if (res.searchResponses.searchResponse.products != null)
                                        {
                                            if (res.searchResponses.searchResponse.products.product != null)
                                            {
                                                // The product field can hold either a list or a
                                                // single product, so both shapes are checked; for a
                                                // list, the last entry's catalog ID is used.
                                                if (res.searchResponses.searchResponse.products.product is List<MarketPlace.Model.N11Models.SearchProduct>)
                                                {
                                                    List<MarketPlace.Model.N11Models.SearchProduct> _data = (List<MarketPlace.Model.N11Models.SearchProduct>)res.searchResponses.searchResponse.products.product;
                                                    x.PlatformKatalogID = _data.LastOrDefault().catalogId;
                                                }
                                                else if (res.searchResponses.searchResponse.products.product is MarketPlace.Model.N11Models.SearchProduct)
                                                {
                                                    MarketPlace.Model.N11Models.SearchProduct _data = (MarketPlace.Model.N11Models.SearchProduct)res.searchResponses.searchResponse.products.product;
                                                    x.PlatformKatalogID = _data.catalogId;
                                                }
                                                // The row is added whenever a product value came
                                                // back, even when it is neither shape and its ID was
                                                // left unchanged.
                                                guncellenecekler.Add(x);
                                            }
                                        }
                                    }
                                }
                            }
                        });
                    }
                }
            }
            finally
            {
                // Because this is in finally, rows matched before an exception in the loop are
                // still saved, and the exception then goes on to the completion handler.
                if (guncellenecekler.Count > 0)
                {
                    DBIslemleri.KatalogEslestirme.Update(guncellenecekler);
                }
            }
        }
        /// <summary>
        /// Pazaryerinin aktiflik ayarını okur.
        /// </summary>
        private void _PazaryeriAktiflikAyarOku()
        {
            // Maps the platform type to its numeric slot in settings. The TY and HB exclusive
            // types share the setting of their main type, and Pazarama, Getir and Beymen read from
            // nested setting objects. A type that is not listed leaves MarketPlaceID at -1.
            switch (PazaryeriTip)
            {
                case EntegrasyonTipi.NMarketPlace:
                    MarketPlaceID = _ayar.N11MarketPlaceAktif;
                    break;
                case EntegrasyonTipi.HBMarketPlace:
                    MarketPlaceID = _ayar.HBMarketPlaceAktif;
                    break;
                case EntegrasyonTipi.TYMarketPlace:
                    MarketPlaceID = _ayar.TYMarketPlaceAktif;
                    break;
                case EntegrasyonTipi.AZMarketPlace:
                    MarketPlaceID = _ayar.AZMarketPlaceAktif;
                    break;
                case EntegrasyonTipi.TYExclusive:
                    MarketPlaceID = _ayar.TYMarketPlaceAktif;
                    break;
                case EntegrasyonTipi.HBExcluisve:
                    MarketPlaceID = _ayar.HBMarketPlaceAktif;
                    break;
                case EntegrasyonTipi.CSMarketPlace:
                    MarketPlaceID = _ayar.CSMarketPlaceAktif;
                    break;
                case EntegrasyonTipi.FLMarketPlace:
                    MarketPlaceID = _ayar.FLMarketPlaceAktif;
                    break;
                case EntegrasyonTipi.HepsiExpressMarketplace:
                    MarketPlaceID = _ayar.HepsiExpressMarketplaceAktif;
                    break;
                case EntegrasyonTipi.TYGOMarketPlace:
                    MarketPlaceID = _ayar.TYGOMarketPlaceAktif;
                    break;
                case EntegrasyonTipi.SFMarketPlace:
                    MarketPlaceID = _ayar.SFMarketPlaceAktif;
                    break;
                case EntegrasyonTipi.ALMarketPlace:
                    MarketPlaceID = _ayar.ALMarketPlaceAktif;
                    break;
                case EntegrasyonTipi.PazaramaMarketplace:
                    MarketPlaceID = _ayar.PazaramaAyar.MarketPlaceAktif;
                    break;
                case EntegrasyonTipi.HepsiGlobalMarketplace:
                    MarketPlaceID = _ayar.HepsiGlobalMarketplaceAktif;
                    break;
                case EntegrasyonTipi.ModanisaMarketplace:
                    MarketPlaceID = _ayar.ModanisaMarketplaceAktif;
                    break;
                case EntegrasyonTipi.HopiMarketplace:
                    MarketPlaceID = _ayar.HopiMarketplaceAktif;
                    break;
                case EntegrasyonTipi.GetirMarketplace:
                    MarketPlaceID = _ayar.GetirAyar.MarketPlaceAktif;
                    break;
                case EntegrasyonTipi.VodafoneMarketplace:
                    MarketPlaceID = _ayar.VodafoneMarketplaceAktif;
                    break;
                case EntegrasyonTipi.BeymenMarketplace:
                    MarketPlaceID = _ayar.BeymenAyar.MarketPlaceAktif;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the enabled state of the four action buttons; true enables them and false disables
        /// them, so callers pass false before they start work.
        /// </summary>
        private void _WorkerIsBusy(bool durum)
        {
            btnKatalogListesiGuncelle.IsEnabled = durum;
            btnOtoEsle.IsEnabled = durum;
            btnSecilenleriSifirla.IsEnabled = durum;
            btnYenile.IsEnabled = durum;
        }


        /// <summary>
        /// _AktarilanListeleriGetir enables the buttons again right after the first call disables
        /// them, so they end up enabled; the message shows either the worker's error or success.
        /// </summary>
        private void TiciUrunWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _WorkerIsBusy(false);
            _AktarilanListeleriGetir();
            lblInfo.Text = e.Error != null ? e.Error.Message : "Katalog Listesi Getirildi...";
        }
        /// <summary>
        /// Slot number from settings; TiciUrunWorker_DoWork maps 1 to 5 onto a MarketPlaceAktif
        /// flag, and the value stays -1 when the platform type has no mapping.
        /// </summary>
        int MarketPlaceID = -1;

        /// <summary>
        /// Rebuilds the matching's rows from the product service, turning each variation of each
        /// active product in the matching's category into one row. Existing rows are reused by
        /// product ID, rows whose variation is gone are deleted, new rows are inserted and known
        /// rows are updated.
        /// </summary>
        private void TiciUrunWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            UrunFiltre f = new UrunFiltre();

            //aktif ürünler
            f.Aktif = 1;

            //tüm ürünleri seçmek gerekiyor
            f.Firsat = -1;
            f.Indirimli = -1;
            f.Vitrin = -1;
            f.MarkaID = -1;

            // Only products in the matching's own category are requested.
            f.KategoriID = _eslestirme.CalderelKategoriID;

            // Limits the query to products enabled for this marketplace slot; for -1, or any value
            // outside 1 to 5, no flag is set.
            switch (MarketPlaceID)
            {
                case 1:
                    f.MarketPlaceAktif = true;
                    break;
                case 2:
                    f.MarketPlaceAktif2 = true;
                    break;
                case 3:
                    f.MarketPlaceAktif3 = true;
                    break;
                case 4:
                    f.MarketPlaceAktif4 = true;
                    break;
                case 5:
                    f.MarketPlaceAktif5 = true;
                    break;
                default:
                    break;
            }

            var dataView = CalderelServis.SelectUrun(f, null);
            if (dataView.Count == 0)
            {
                // DoWork runs on a worker thread, so the popup has to be created and shown through
                // the dispatcher on the UI thread.
                Dispatcher.Invoke(() =>
                {
                    PopupWindow _poWin = new PopupWindow("Bilgi", "Calderel tarafından hiç ürün getirilemedi.", MarketPlace.Model.InfoStatus.Notice);
                    _poWin.ShowDialog();
                });
            }
            else
            {
                //şu anda entegre edilmiş ürünler
                var bl = SoldeVan.BL.DBIslemleri.KatalogEslestirme.Sec(new KatalogEslestirmeFiltreModel() { PlatformTipi = PazaryeriTip });

                // bl holds the rows of every matching on this platform type, because its query has
                // no EslestirmeID, so a variation already matched elsewhere can pass on its
                // catalog ID.
                List<BLKatalogEslestirme> temp = new List<BLKatalogEslestirme>();

                foreach (var urun in dataView)
                {
                    //eşleşecek varyasyonları aktar
                    foreach (var varyasyon in urun.Varyasyonlar)
                    {
                        // A row from this matching is preferred; otherwise any row for the same
                        // variation on this platform lends its catalog ID. For example, if
                        // variation 42 has row 7 with catalog "X" under matching 3 and the current
                        // matching is 5, the new row gets "X" but ID 0, so it is inserted rather
                        // than overwriting row 7.
                        BLKatalogEslestirme k = bl.FirstOrDefault(x => x.UrunID == varyasyon.ID && x.EslestirmeID == _eslestirme.ID) ?? bl.FirstOrDefault(x => x.UrunID == varyasyon.ID);
                        temp.Add(new BLKatalogEslestirme
                        {
                            Barkod = varyasyon.Barkod,
                            StokKodu = varyasyon.StokKodu,
                            EslestirmeID = _eslestirme.ID,
                            PlatformKatalogID = k != null ? k.PlatformKatalogID : "",
                            PlatformKategoriID = _eslestirme.OmniKategori.ToString(),
                            PlatformTipi = PazaryeriTip,
                            UrunAdi = urun.UrunAdi,
                            PlatformUrunID = "",
                            UrunID = varyasyon.ID,
                            UrunKartiID = urun.ID,
                            Marka = urun.Marka,
                            ID = k != null && k.EslestirmeID == _eslestirme.ID ? k.ID : 0
                        });
                    }
                }


                //üründe var varyasyonda yok ise silinsin
                foreach (var urun in bl.Where(x => x.EslestirmeID == _eslestirme.ID))
                {
                    // Deletes rows of this matching whose variation no longer appears in the
                    // product service result.
                    if (!temp.Any(a => a.UrunID == urun.UrunID))
                    {
                        SoldeVan.BL.DBIslemleri.KatalogEslestirme.Delete(urun.ID);
                    }
                }

                //yeni eklenecek kayıtlar
                if (temp.Any(x => x.ID == 0))
                {
                    // ID 0 marks a row that has no stored record in this matching.
                    SoldeVan.BL.DBIslemleri.KatalogEslestirme.Ekle(temp.Where(x => x.ID == 0).ToList());
                }

                //üpdate edilecek kayıtlar
                if (temp.Any(x => x.ID >= 0))
                {
                    // Only rows with a positive ID, that is rows already stored for this matching,
                    // are updated; the list may be empty when every row is new.
                    SoldeVan.BL.DBIslemleri.KatalogEslestirme.Update(temp.Where(x => x.ID > 0).ToList());
                }
            }
        }

        private void BtnKatalogListesiGuncelle_Click(object sender, RoutedEventArgs e)
        {
            _WorkerIsBusy(false);
            lblInfo.Text = "Katalog Listesi Getiriliyor...";
            // The buttons were disabled first, so a second click cannot call RunWorkerAsync on a
            // busy worker, which would throw.
            TiciUrunWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Uses the same guard as the catalog-list button; lblInfo is not changed, and the
        /// completion handler reloads the list.
        /// </summary>
        private void BtnOtoEsle_Click(object sender, RoutedEventArgs e)
        {
            _WorkerIsBusy(false);
            OmniKatalogOtomatikEslestirWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the matching dialog modally for the focused row; the grid is not reloaded when the
        /// dialog closes.
        /// </summary>
        private void BtnUrunEslestir_Click(object sender, RoutedEventArgs e)
        {
            if (dgKataloglar.SelectedItem == null)
            {
                MessageBox.Show("Eşleştirmek için 1 adet ürün seçiniz.");
                return;
            }

            PazaryeriKatalogEslestirUrun win = new PazaryeriKatalogEslestirUrun((BLKatalogEslestirme)dgKataloglar.SelectedItem);
            win.ShowDialog();
        }

        /// <summary>
        /// After confirmation, clears the matchings of every selected row, one call per row on the
        /// UI thread, then reloads, which also enables the buttons again.
        /// </summary>
        private void BtnSecilenleriSifirla_Click(object sender, RoutedEventArgs e)
        {
            var items = dgKataloglar.SelectedItems.Cast<BLKatalogEslestirme>().ToList();
            if (items.Count > 0)
            {
                var _conf = MessageBox.Show("Seçilen ürün(ler)in tüm eşleştirmelerini sıfırlamak istediğinize eminmisiniz ?", "Eşleştirme Reset", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (_conf == MessageBoxResult.Yes)
                {
                    _WorkerIsBusy(false);
                    foreach (var item in items)
                    {
                        SoldeVan.BL.DBIslemleri.KatalogEslestirme.EslestirmeTemizle(0, item.ID);
                    }
                    _AktarilanListeleriGetir();
                }
            }
        }

        /// <summary>
        /// Synchronous reload: the buttons are disabled here and enabled again by the reload once
        /// it finishes.
        /// </summary>
        private void BtnYenile_Click(object sender, RoutedEventArgs e)
        {
            _WorkerIsBusy(false);
            _AktarilanListeleriGetir();
        }

        #region Pagination Olayları
        //Pagination Olayları
        //First Page
        private void btnFirst_Click(object sender, EventArgs e)
        {
            _PageList((int)enmPageList.FirstPage); // Go to first page
        }

        //Go to Next Page
        private void btnNext_Click(object sender, EventArgs e)
        {
            _PageList((int)enmPageList.NextPage); // Go to next page
        }

        //Go to Previous Page
        private void btnPrev_Click(object sender, EventArgs e)
        {
            _PageList((int)enmPageList.PreviousPage); // Go to previous page
        }

        //Last Page
        private void btnLast_Click(object sender, EventArgs e)
        {
            _PageList((int)enmPageList.LastPage); // Go to last page
        }

        //Records Per Page
        private void cbNumberOfRecords_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _PageList((int)enmPageList.RowsPerPage);
        }
        #endregion

        /// <summary>
        /// Moves the grid through liste in slices of recordsPerPage and writes "last row shown /
        /// total" to lblPage. First and Last work by setting pageNumber and then reusing the
        /// Previous and Next branches.
        /// </summary>
        private void _PageList(int pageList)
        {
            switch (pageList)
            {
                case (int)enmPageList.FirstPage:
                    // Setting the page to 2 and then stepping back lands on page 1 through the
                    // Previous branch.
                    pageNumber = 2;
                    _PageList((int)enmPageList.PreviousPage);

                    break;
                case (int)enmPageList.NextPage:
                    btnFirst.IsEnabled = true;
                    btnPrev.IsEnabled = true;

                    // True while rows may remain past the current page; otherwise Next and Last
                    // are disabled. With 600 rows at 250 per page: from page 1 it shows rows
                    // 251-500 as "500 / 600" and pageNumber becomes 2; from page 2 it shows rows
                    // 501-600 as "600 / 600" and pageNumber becomes 3; another Next fails 600 >=
                    // 750 and disables the buttons.
                    if (liste.Count >= pageNumber * recordsPerPage)
                    {
                        // This slice is empty when the total is an exact multiple of the page
                        // size, for example 500 rows at 250 on page 2; the current page is shown
                        // again and pageNumber does not change.
                        if ((from gelenListe in liste.Skip(pageNumber * recordsPerPage).Take(recordsPerPage) select gelenListe).Count() == 0)
                        {
                            dgKataloglar.ItemsSource = null;
                            dgKataloglar.ItemsSource = liste.Skip((pageNumber * recordsPerPage) - recordsPerPage).Take(recordsPerPage);
                            int Count = (from gelenListe in liste.Skip(pageNumber * recordsPerPage).Take(recordsPerPage) select gelenListe).Count();
                            int lblpage = (pageNumber * recordsPerPage) + Count;
                            lblPage.Content = lblpage.ToString() + " / " + liste.Count.ToString();
                        }
                        else
                        {
                            dgKataloglar.ItemsSource = null;
                            dgKataloglar.ItemsSource = liste.Skip(pageNumber * recordsPerPage).Take(recordsPerPage);
                            int Count = (from gelenListe in liste.Skip(pageNumber * recordsPerPage).Take(recordsPerPage) select gelenListe).Count();
                            int lblpage = Count + (pageNumber * recordsPerPage);
                            lblPage.Content = lblpage.ToString() + " / " + liste.Count.ToString();
                            pageNumber += 1;
                        }
                    }
                    else
                    {
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                    }
                    break;
                // Decrements pageNumber and shows that page; when already on page 1 it disables
                // First and Previous instead.
                case (int)enmPageList.PreviousPage:
                    btnNext.IsEnabled = true;
                    btnLast.IsEnabled = true;

                    if (pageNumber > 1)
                    {
                        pageNumber -= 1;
                        dgKataloglar.ItemsSource = null;

                        if (pageNumber == 1)
                        {
                            dgKataloglar.ItemsSource = liste.Take(recordsPerPage);
                            int Count = (from gelenListe in liste.Take(recordsPerPage) select gelenListe).Count();
                            lblPage.Content = Count.ToString() + " / " + liste.Count.ToString();
                        }
                        else
                        {
                            dgKataloglar.ItemsSource = liste.Skip((pageNumber * recordsPerPage) - recordsPerPage).Take(recordsPerPage);
                            // The label is clamped to the total; for example, page 2 of 600 rows
                            // at 250 shows "500 / 600".
                            int ctn2 = Math.Min(pageNumber * recordsPerPage, liste.Count);
                            lblPage.Content = ctn2.ToString() + " / " + liste.Count.ToString();
                        }
                    }
                    else
                    {
                        btnFirst.IsEnabled = false;
                        btnPrev.IsEnabled = false;
                    }
                    break;
                case (int)enmPageList.LastPage:
                    // Integer division gives the page before the last partial one, so the Next
                    // branch then shows the final slice. For example, 600 / 250 = 2 and Next shows
                    // rows 501-600; 500 / 250 = 2 hits the empty-slice case and shows rows 251-500
                    // again; fewer rows than one page gives 0, and Next shows the first page.
                    pageNumber = liste.Count / recordsPerPage;

                    _PageList((int)enmPageList.NextPage);
                    break;
                // Changing the page size restarts at page 1 and enables all four navigation
                // buttons.
                case (int)enmPageList.RowsPerPage:
                    pageNumber = 1;
                    recordsPerPage = Convert.ToInt32(cbNumberOfRecords.SelectedItem);
                    dgKataloglar.ItemsSource = null;
                    dgKataloglar.ItemsSource = liste.Take(recordsPerPage);
                    int Count1 = (from gelenListe in liste.Take(recordsPerPage) select gelenListe).Count();
                    lblPage.Content = Count1.ToString() + " / " + liste.Count.ToString();

                    btnNext.IsEnabled = true;
                    btnLast.IsEnabled = true;
                    btnFirst.IsEnabled = true;
                    btnPrev.IsEnabled = true;
                    break;
                default:
                    break;
            }
        }

        private void dgKataloglar_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Shows how many rows are selected, which is the set the reset button acts on.
            lblInfo.Text = string.Format("{0} Seçili Ürün(ler).", dgKataloglar.SelectedItems.Count);
        }

        /// <summary>
        /// Filters liste by substring of card ID, barcode or stock code and shows only the first
        /// recordsPerPage matches; the paging buttons still work on the unfiltered liste. Nothing
        /// happens while liste is empty.
        /// </summary>
        private void txtFiltre_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (liste.Count > 0)
            {
                if (tb.Text != "")
                {
                    // string.Contains compares ordinally, so barcode and stock code matching is
                    // case-sensitive.
                    var q = liste.Where(c => c.UrunKartiID.ToString().Contains(tb.Text) || c.Barkod.Contains(tb.Text) || c.StokKodu.Contains(tb.Text));

                    dgKataloglar.ItemsSource = null;
                    dgKataloglar.ItemsSource = q.Take(recordsPerPage);
                    int Count = (from gelenListe in q.Take(recordsPerPage) select gelenListe).Count();

                    // The buttons are enabled only when neither worker is running, since the user
                    // can type while background work is in progress.
                    _WorkerIsBusy(!TiciUrunWorker.IsBusy && !OmniKatalogOtomatikEslestirWorker.IsBusy);
                }
                else
                {
                    // Clearing the text shows the first page of the whole list and its label
                    // again.
                    dgKataloglar.ItemsSource = liste.Take(recordsPerPage);
                    int Count = (from gelenListe in liste.Take(recordsPerPage) select gelenListe).Count();
                    lblPage.Content = Count.ToString() + " / " + liste.Count.ToString();
                    _WorkerIsBusy(!TiciUrunWorker.IsBusy && !OmniKatalogOtomatikEslestirWorker.IsBusy);
                }
            }
        }
    }
}
