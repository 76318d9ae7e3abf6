/*
 * Lets the user match one category's locally stored products with the marketplace's pre-matched
 * product list through HepsiBuradaV2, with a local grid on one side and the service's list on the
 * other. The constructor fills both grids. The buttons then act on them: some send selected local
 * rows as match requests, some approve or reject selected service entries, one marks local rows
 * whose barcode the service already lists, and one clears and reloads the category. All
 * category-scoped database calls read CalderelKategoriID from the category passed to the
 * constructor. That value is kept in secilenKategori for the button handlers.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SoldeVan.BL;
using static SoldeVan.BL.DBLocal;
using static SoldeVan.BL.HepsiBuradaV2;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for HBUrunEslestirme.xaml
    /// </summary>
    public partial class HBUrunEslestirme : Window
    {
        EntegrasyonTipi tip;
        /// <summary>
        /// Points at the most recently constructed window, because the constructor assigns it
        /// before anything else.
        /// </summary>
        internal static HBUrunEslestirme main;
        /// <summary>
        /// The category the constructor receives, kept so the refresh and clear handlers can reload
        /// the same category later.
        /// </summary>
        BLEslestirme secilenKategori;
        BLAyar Ayarlar = Statik.GetAyarlar();
        /// <summary>
        /// The window expects p to be set: every listing and the refresh button read
        /// p.CalderelKategoriID, so a null p fails in UrunleriListele and shows an error box.
        /// </summary>
        public HBUrunEslestirme(EntegrasyonTipi _tip, BLEslestirme p = null)
        {
            InitializeComponent();
            main = this;
            tip = _tip;
            secilenKategori = p;
            if (p != null)
            {
                // Prefixes the title with the category's ID and OmniKategori joined by '|'. For
                // example, ID 5 and "Ayakkabı" give "5|Ayakkabı|" followed by the original title.
                Title = p.ID + "|" + p.OmniKategori + "|" + Title;
            }

            // The local grid loads before the service grid. Each method catches its own errors, so
            // a failure in the first still lets the second run.
            UrunleriListele(p);
            EslesenUrunlerListele();
        }


        /// <summary>
        /// Shows the category's already-matched products, or its unmatched ones when none are
        /// matched. The handlers cast grid items to HBUrunlerGridList, so both queries must yield
        /// that type.
        /// </summary>
        public void UrunleriListele(BLEslestirme secilenKategori)
        {
            try
            {

                var urunler = DBLocal.SelectHepsiBuradaEslesenUrunler(secilenKategori.CalderelKategoriID);
                if (urunler != null && urunler.Count > 0)
                {
                    gridUrund_Listesi.ItemsSource = urunler.ToList();
                }
                else
                {
                    // If this query returns null, ToList throws and the catch below reports it.
                    List<HBUrunlerGridList> eslesmemisUrunler = DBLocal.SelectCalderelHepsiBuradaEslesmemisUrunler(secilenKategori.CalderelKategoriID);
                    gridUrund_Listesi.ItemsSource = eslesmemisUrunler.ToList();
                }
            }
            catch (Exception ex)
            {

                var result = MessageBox.Show(ex.Message, "Uyarı");
            }
        }

        /// <summary>
        /// Asks the service for its pre-matched products. When the service returns null or an empty
        /// data list, the grid keeps whatever rows it already showed.
        /// </summary>
        public void EslesenUrunlerListele()
        {
            try
            {
                HepsiBuradaV2 HB = new HepsiBuradaV2();
                var urunler = HB.HBEslesenUrunlerList();
                if (urunler != null && urunler.data != null)
                    if (urunler.data.Count > 0)
                    {
                        grdEslesenUrunler.ItemsSource = urunler.data.ToList();
                    }
            }
            catch (Exception ex)
            {

                var result = MessageBox.Show(ex.Message, "Uyarı");
            }
        }


        /// <summary>
        /// Checks every row in the local grid, not just the selected ones, against the service's
        /// pre-matched list by barcode. A row's status is updated only when its barcode appears
        /// exactly once. For example, a barcode listed twice, or not at all, is skipped.
        /// </summary>
        private void btnUrunListesiniGuncelle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<HBUrunlerGridList> urunler = (from HBUrunlerGridList item in gridUrund_Listesi.Items.Cast<HBUrunlerGridList>() select item).ToList();
                if (urunler != null && urunler.Count > 0)
                {
                    HepsiBuradaV2 HB = new HepsiBuradaV2();
                    HBPreMatchedProducts HBeslesenurunler = HB.HBEslesenUrunlerList();

                    // All three checks must pass. A zero totalElements sends the user to match on
                    // the service first, even if data has items.
                    if (HBeslesenurunler.totalElements > 0 && HBeslesenurunler.data != null && HBeslesenurunler.data.Count > 0)
                    {
                        foreach (var urun in urunler)
                        {
                            var sonuc = HBeslesenurunler.data.Where(x => x.barcode == urun.Barkod).Count();
                            if (sonuc == 1)
                            {
                                DBLocal.HBUrunDurumGuncelle(urun.Barkod);
                            }
                        }

                        // This success message appears even when no barcode matched and no row was
                        // updated.
                        var result = MessageBox.Show("Tallevelta eşleşen ürünler başarıyla'Ok' statüsüne alındı.", "Uyarı");
                        UrunleriListele(secilenKategori);
                    }
                    else
                    {
                        var result = MessageBox.Show("Önce ürünleri HepsiBuradadan eşleyiniz.", "Uyarı");
                    }


                }
            }
            catch (Exception ex)
            {
                var result = MessageBox.Show(ex.Message, "Uyarı");
            }
        }

        /// <summary>
        /// Sends the selected local rows as one match request, then checks the resulting batch
        /// once. Each request item carries the row's VaryasyonID as merchantSku, plus its name and
        /// barcode.
        /// </summary>
        private void btnSeciliUrunleriEslestir_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<HBPreMatchedProductsPost> insertItems = new List<HBPreMatchedProductsPost>();
                HepsiBuradaV2 HB = new HepsiBuradaV2();

                List<HBUrunlerGridList> urunler = (from HBUrunlerGridList item in gridUrund_Listesi.SelectedItems.Cast<HBUrunlerGridList>() select item).ToList();
                if (urunler != null && urunler.Count > 0)
                {
                    foreach (var urun in urunler)
                    {
                        HBPreMatchedProductsPost eslestir = new HBPreMatchedProductsPost();
                        eslestir.merchantSku = urun.VaryasyonID;
                        eslestir.productName = urun.UrunAdi;
                        eslestir.barcode = urun.Barkod;
                        insertItems.Add(eslestir);
                    }

                    var result = HB.HBUrunEsle(insertItems);

                    if (result.Hatali)
                    {
                        MessageBoxResult mesaj = MessageBox.Show("Ürünler eşleştirilemedi.\n" + result.Mesaj, "Uyarı");
                    }
                    else
                    {
                        // A request that did not fail is expected to carry a JSON body holding
                        // trackingId. A missing or empty trackingId is reported as a service
                        // error.
                        var response = JsonConvert.DeserializeObject<TrackingIdrespons>(result.Model.ToString());
                        if (response == null || string.IsNullOrEmpty(response.trackingId))
                        {
                            MessageBoxResult mesaj = MessageBox.Show("Ürünler eşleştirilemedi.Servisten hata döndü.", "Uyarı");
                        }
                        else
                        {

                            // Queries the batch status once, immediately, without waiting or
                            // retrying. A success result means the products went to approval, not
                            // that they are already matched.
                            var batchStatus = HB.HBUrunEsleBatchIdSorgula(response.trackingId);
                            var formatlıresponse = JsonConvert.DeserializeObject<TrackingRespons>(batchStatus.Model.ToString());
                            if (formatlıresponse.success == true)
                            {
                                MessageBoxResult mesaj = MessageBox.Show("Ürünler eşleştirilerek onay aşamasına aktarıldı.Onaylanınca eşleşmiş ürünler listesine aktarılacaktır.", "Uyarı");
                            }
                            else
                            {
                                // The null-conditional keeps a missing message from throwing. The
                                // text then ends after the line break.
                                MessageBoxResult mesaj = MessageBox.Show("Ürünler eşleştirilemedi.\n" + formatlıresponse.message?.ToString(), "Uyarı");
                            }
                        }
                    }
                    // Reloads the service grid after any outcome of a non-empty selection. It does
                    // not run when the user has selected nothing.
                    EslesenUrunlerListele();
                }
                else
                {
                    MessageBoxResult mesaj = MessageBox.Show("Önce Ürünleri Seçiniz.", "Uyarı");
                }
            }


            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Uyarı");
            }
        }

        /// <summary>
        /// Builds one approve/reject item per selected service row, each holding a single
        /// merchantSku, and passes true. The reject handler is identical except it passes false.
        /// </summary>
        private void btnSecilenleriOnayla_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<HBPreMatchedProductsDataList> urunler = (from HBPreMatchedProductsDataList item in grdEslesenUrunler.SelectedItems.Cast<HBPreMatchedProductsDataList>() select item).ToList();
                if (urunler != null && urunler.Count > 0)
                {
                    HepsiBuradaV2 HB = new HepsiBuradaV2();
                    List<HBApproveRejectPost> insertItems = new List<HBApproveRejectPost>();

                    foreach (var item in urunler)
                    {
                        HBApproveRejectPost eslestir = new HBApproveRejectPost();
                        eslestir.merchantSkuList.Add(item.merchantSku);
                        insertItems.Add(eslestir);
                    }
                    // The call's result is not inspected. No message is shown and neither grid is
                    // reloaded afterwards.
                    HB.HbUrunOnaylaReddet(insertItems, true);

                }
                else
                {
                    MessageBoxResult mesaj = MessageBox.Show("Önce Ürünleri Seçiniz.", "Uyarı");
                }
            }
            catch (Exception ex)
            {
                var result = MessageBox.Show(ex.Message, "Uyarı");
            }
        }

        private void btnSecilenleriRed_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<HBPreMatchedProductsDataList> urunler = (from HBPreMatchedProductsDataList item in grdEslesenUrunler.SelectedItems.Cast<HBPreMatchedProductsDataList>() select item).ToList();
                if (urunler != null && urunler.Count > 0)
                {
                    HepsiBuradaV2 HB = new HepsiBuradaV2();
                    List<HBApproveRejectPost> insertItems = new List<HBApproveRejectPost>();

                    foreach (var item in urunler)
                    {
                        HBApproveRejectPost eslestir = new HBApproveRejectPost();
                        eslestir.merchantSkuList.Add(item.merchantSku);
                        insertItems.Add(eslestir);
                    }
                    HB.HbUrunOnaylaReddet(insertItems, false);

                }
                else
                {
                    MessageBoxResult mesaj = MessageBox.Show("Önce Ürünleri Seçiniz.", "Uyarı");
                }
            }
            catch (Exception ex)
            {
                var result = MessageBox.Show(ex.Message, "Uyarı");
            }
        }

        /// <summary>
        /// Clears the category's local matching data, then shows its unmatched products. This
        /// replaces the grid even if matched products existed before.
        /// </summary>
        private void btnCalderelListesiniGuncelle_Click(object sender, RoutedEventArgs e)
        {
            DBLocal.HBUrunEslestirmeTemizle(secilenKategori.CalderelKategoriID);
            List<HBUrunlerGridList> urunler = DBLocal.SelectCalderelHepsiBuradaEslesmemisUrunler(secilenKategori.CalderelKategoriID);
            gridUrund_Listesi.ItemsSource = urunler.ToList();
        }
    }

}
