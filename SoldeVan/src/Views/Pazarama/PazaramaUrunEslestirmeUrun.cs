/*
 * Lets the user find a Pazarama catalog product for one local product and record the match. The
 * search button checks the barcode and name boxes, then a BackgroundWorker fetches matching
 * catalog products into urunListesi. When the worker completes, the grid is bound and shown from
 * page one. Navigate cuts urunListesi into pages of numberOfRecPerPage items, tracks the shown
 * page in pageIndex and turns the four paging buttons on or off. Clicking match on a result copies
 * its product id into secilenUrun, saves it through DBLocal and closes the window.
 */
using MarketPlace.Model.Pazarama;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using static SoldeVan.BL.Pazarama;

namespace SoldeVan.Views.Pazarama
{
    public partial class PazaramaUrunEslestirmeUrun : Window
    {
        /// <summary>
        /// Tells Navigate what to do; First is set to 1, so the other members take 2 to 5.
        /// </summary>
        private enum PagingMode
        {
            First = 1,
            Next,
            Previous,
            Last,
            PageSize
        }

        /// <summary>
        /// The local product being matched; it is shown alone in dgSecilenUrun and receives
        /// PlatformProductId when a match is chosen.
        /// </summary>
        public PazaramaUrunlerGridModel secilenUrun;

        /// <summary>
        /// Items per page; starts at 10 and is replaced by the combo box value each time Navigate
        /// runs in PageSize mode.
        /// </summary>
        private int numberOfRecPerPage = 10;

        private readonly BackgroundWorker urunAraWorker = new BackgroundWorker();

        /// <summary>
        /// Full result of the last search; every page the grid shows is a Skip/Take slice of this
        /// list.
        /// </summary>
        private List<PazaramaCatalogProduct> urunListesi = new List<PazaramaCatalogProduct>();

        /// <summary>
        /// One-based number of the page now shown; Navigate reads and updates it in every mode.
        /// </summary>
        private int pageIndex = 1;

        public PazaramaUrunEslestirmeUrun(PazaramaUrunlerGridModel _secilenUrun)
        {
            InitializeComponent();
            secilenUrun = _secilenUrun;
            // Prefills the search boxes from the chosen product, so a first search uses its own
            // name and barcode.
            txtUrunAdi.Text = secilenUrun.UrunAdi;
            txtBarkod.Text = secilenUrun.Varyasyon.Barkod;
            dgSecilenUrun.ItemsSource = new List<PazaramaUrunlerGridModel>
            {
                secilenUrun
            };
            urunAraWorker.DoWork += UrunAra_DoWork;
            urunAraWorker.RunWorkerCompleted += UrunAraWorker_RunWorkerCompleted;
            // Page-size choices; Navigate's PageSize case converts the selected one with
            // Convert.ToInt32, so each must parse as a whole number.
            cbNumberOfRecords.Items.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(44062));
            cbNumberOfRecords.Items.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(52607));
            cbNumberOfRecords.Items.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(138329));
            cbNumberOfRecords.Items.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(138334));
            cbNumberOfRecords.Items.Add(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(138339));
            cbNumberOfRecords.SelectedValue = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(138339);
        }

        private void UrunAra_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the text arrives already trimmed in the filter model,
            // which the click handler built on the UI thread.
            PazaramaUrunFiltreModel pazaramaUrunFiltreModel = (PazaramaUrunFiltreModel)e.Argument;
            PazaramaUrunListele(pazaramaUrunFiltreModel.barkod, pazaramaUrunFiltreModel.urunAdi);
        }

        private void UrunAraWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Binds the whole list first, then Navigate(First) narrows the grid to page one and
            // fills the page label.
            dgPazaramaUrunler.ItemsSource = urunListesi;
            Navigate(PagingMode.First);
            SetSearchEnabled(enabled: true);
        }

        private void BtnPazaramaUrunAra_Click(object sender, RoutedEventArgs e)
        {
            // Disabling before the check keeps a second click from calling RunWorkerAsync while
            // the worker is busy, which BackgroundWorker rejects with an
            // InvalidOperationException.
            SetSearchEnabled(enabled: false);
            // A search needs at least one non-blank field; otherwise a message is shown and the
            // button is turned back on at once.
            if (!string.IsNullOrEmpty(txtBarkod.Text.Trim()) || !string.IsNullOrEmpty(txtUrunAdi.Text.Trim()))
            {
                urunAraWorker.RunWorkerAsync(new PazaramaUrunFiltreModel
                {
                    barkod = txtBarkod.Text.Trim(),
                    urunAdi = txtUrunAdi.Text.Trim()
                });
            }
            else
            {
                MessageBox.Show(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(163054), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(32608));
                SetSearchEnabled(enabled: true);
            }
        }

        public void PazaramaUrunListele(string barkod, string urunAdi)
        {
            try
            {
                // Reset first, so if the fetch throws, urunListesi stays empty and the completed
                // handler binds an empty grid instead of the previous results.
                urunListesi = new List<PazaramaCatalogProduct>();
                BL.Pazarama pazarama = new BL.Pazarama();
                urunListesi = pazarama.PazaramaEslesenUrunlerList(barkod, urunAdi);
                // An empty result only adds a message; the completed handler still runs and binds
                // the empty list.
                if (!urunListesi.Any())
                {
                    MessageBox.Show(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(163173), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(32608));
                }
            }
            catch (Exception ex)
            {
                // Failures are shown and swallowed here, so the worker finishes normally and the
                // search button is re-enabled.
                MessageBox.Show(ex.Message, A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38095));
            }
        }

        private void BtnUrunEslestir_Click(object sender, RoutedEventArgs e)
        {
            // The clicked element's DataContext supplies the catalog product to match.
            PazaramaCatalogProduct pazaramaCatalogProduct = ((FrameworkElement)sender).DataContext as PazaramaCatalogProduct;
            // The id is set before saving, so the stored record carries the match.
            secilenUrun.PlatformProductId = pazaramaCatalogProduct.productId;
            DBLocal.CalderelPazaramaUrunleriEslesmeyeEkle(secilenUrun);
            MessageBox.Show(secilenUrun.UrunAdi + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(138428) + pazaramaCatalogProduct.productId + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(138455));
            Close();
        }

        private void SetSearchEnabled(bool enabled)
        {
            btnPazaramaUrunAra.IsEnabled = enabled;
            if (!enabled)
            {
                btnPazaramaUrunAra.Content = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(163204);
            }
            else
            {
                btnPazaramaUrunAra.Content = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(163225);
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            Navigate(PagingMode.First);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Navigate(PagingMode.Next);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            Navigate(PagingMode.Previous);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            Navigate(PagingMode.Last);
        }

        private void cbNumberOfRecords_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Navigate(PagingMode.PageSize);
        }

        private void Navigate(PagingMode mode)
        {
            // Number of items up to and including the shown page, written into the label next to
            // the total count.
            int shownCount;
            switch (mode)
            {
                default:
                    return;
                case PagingMode.Next:
                    btnPrev.IsEnabled = true;
                    btnFirst.IsEnabled = true;
                    // Example with 25 items and 10 per page: from page 1, 25 >= 10, so items 10 to
                    // 19 are shown, the label says 20 and pageIndex becomes 2; the next call shows
                    // items 20 to 24 with 25 and pageIndex 3; a third call fails 25 >= 30 and only
                    // disables Next and Last.
                    if (urunListesi.Count >= pageIndex * numberOfRecPerPage)
                    {
                        // The following page is empty when the count is an exact multiple, so the
                        // current page is shown again and pageIndex stays put.
                        if (urunListesi.Skip(pageIndex * numberOfRecPerPage).Take(numberOfRecPerPage).Count() == 0)
                        {
                            dgPazaramaUrunler.ItemsSource = null;
                            dgPazaramaUrunler.ItemsSource = urunListesi.Skip(pageIndex * numberOfRecPerPage - numberOfRecPerPage).Take(numberOfRecPerPage);
                            shownCount = pageIndex * numberOfRecPerPage + urunListesi.Skip(pageIndex * numberOfRecPerPage).Take(numberOfRecPerPage).Count();
                        }
                        else
                        {
                            dgPazaramaUrunler.ItemsSource = null;
                            dgPazaramaUrunler.ItemsSource = urunListesi.Skip(pageIndex * numberOfRecPerPage).Take(numberOfRecPerPage);
                            shownCount = pageIndex * numberOfRecPerPage + urunListesi.Skip(pageIndex * numberOfRecPerPage).Take(numberOfRecPerPage).Count();
                            pageIndex += 1;
                        }

                        lblPageInfo.Content = shownCount + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(137731) + urunListesi.Count;
                        break;
                    }

                    btnNext.IsEnabled = false;
                    btnLast.IsEnabled = false;
                    break;
                case PagingMode.Previous:
                    btnNext.IsEnabled = true;
                    btnLast.IsEnabled = true;
                    // Example with 10 per page on page 3: pageIndex drops to 2, items 10 to 19 are
                    // shown and the label uses Math.Min(20, count). Reaching page 1 takes the
                    // simpler branch below.
                    if (pageIndex > 1)
                    {
                        pageIndex -= 1;
                        dgPazaramaUrunler.ItemsSource = null;
                        if (pageIndex == 1)
                        {
                            dgPazaramaUrunler.ItemsSource = urunListesi.Take(numberOfRecPerPage);
                            shownCount = urunListesi.Take(numberOfRecPerPage).Count();
                            lblPageInfo.Content = shownCount + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(137731) + urunListesi.Count;
                            break;
                        }

                        dgPazaramaUrunler.ItemsSource = urunListesi.Skip((pageIndex - 1) * numberOfRecPerPage).Take(numberOfRecPerPage);
                        shownCount = Math.Min(pageIndex * numberOfRecPerPage, urunListesi.Count);
                        lblPageInfo.Content = shownCount + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(137731) + urunListesi.Count;
                        break;
                    }

                    // Already on page 1, so there is nothing to go back to.
                    btnPrev.IsEnabled = false;
                    btnFirst.IsEnabled = false;
                    break;
                case PagingMode.First:
                    // Setting pageIndex to 2 and stepping back reuses the Previous branch to show
                    // page 1 and its label.
                    pageIndex = 2;
                    Navigate(PagingMode.Previous);
                    break;
                case PagingMode.Last:
                    // Integer division picks the page before the last, and Next then moves onto
                    // the last. With 25 items and 10 per page: 2, then Next shows items 20 to 24.
                    // With exactly 20: 2, and Next finds nothing after it and shows items 10 to 19
                    // again.
                    pageIndex = urunListesi.Count / numberOfRecPerPage;
                    Navigate(PagingMode.Next);
                    break;
                case PagingMode.PageSize:
                    pageIndex = 1;
                    // A new page size restarts paging at page 1 and turns all four buttons back
                    // on.
                    numberOfRecPerPage = Convert.ToInt32(cbNumberOfRecords.SelectedItem);
                    // Clearing ItemsSource before setting the new slice makes the grid drop the
                    // old binding before it takes the new lazy Skip/Take query.
                    dgPazaramaUrunler.ItemsSource = null;
                    dgPazaramaUrunler.ItemsSource = urunListesi.Take(numberOfRecPerPage);
                    shownCount = urunListesi.Take(numberOfRecPerPage).Count();
                    lblPageInfo.Content = shownCount + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(137731) + urunListesi.Count;
                    btnNext.IsEnabled = true;
                    btnLast.IsEnabled = true;
                    btnPrev.IsEnabled = true;
                    btnFirst.IsEnabled = true;
                    break;
            }
        }
    }
}
