/*
 * Lets the user pick an Amazon ASIN for one local product and save it. The constructor shows the
 * product in a one-row grid and copies its barcode, match ID and product ID into text boxes. The
 * search button queries the Amazon catalog with the barcode and lists the results. Each result row
 * has buttons that read the row's bound item: one saves its ASIN against the IDs held in the text
 * boxes, and the other opens its product page.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Views.Shared;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for AmazonUrunEslemeWindow.xaml
    /// </summary>
    public partial class AmazonUrunEslemeWindow : Window
    {
        AmazonApi api;
        public AmazonUrunEslemeWindow(AmazonUrunler urun, EntegrasyonTipi tip)
        {
            InitializeComponent();
            // The client is built with the integration type passed in, and the search handler
            // reuses it.
            api = new AmazonApi(tip);
            try
            {
                // The grid needs a collection, so the single product is wrapped in a one-item
                // list.
                ObservableCollection<AmazonUrunler> amazonUrunler = new ObservableCollection<AmazonUrunler>();
                amazonUrunler.Add(urun);
                dgEslesenUrun.ItemsSource = amazonUrunler;
                txtBarkod.Text = urun.UrunBarkod;
                txtEslestirmeId.Text = urun.EslestirmeID.ToString();
                txtTicUrunId.Text = urun.UrunID.ToString();
            }
            catch { }
            
        }

        private void AmazonAsinUrunleriniGetir_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An empty barcode box skips the catalog call and leaves the previous results in
                // place.
                if (!string.IsNullOrEmpty(txtBarkod.Text))
                {
                    List<AmazonAsinModel> list = api.GetKatalogItems(new GetCatalogItemsRequest()
                    {
                        Query = txtBarkod.Text.Trim()
                    });
                    var data = list;
                    // Clearing the source first makes the grid drop its old rows before the new
                    // list is bound.
                    dgAsinListesi.ItemsSource = null;
                    dgAsinListesi.ItemsSource = data;
                }
            }
            catch { }
        }

        private void AsinEsle_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // The sender is the button inside a result row, so its DataContext is that row's
                // catalog item.
                AmazonAsinModel item = ((FrameworkElement)sender).DataContext as AmazonAsinModel;

                // The IDs are parsed back from the text boxes. Non-numeric text or a null item
                // throws, and the catch below shows the same error popup.
                if (DBIslemleri.AmazonAsinGuncelle(Convert.ToInt32(txtEslestirmeId.Text), Convert.ToInt32(txtTicUrunId.Text), item.ASIN))
                {
                    new PopupWindow("Ürün eşleme", "Ürün Asın numarası başarıyla güncellenmiştir.", MarketPlace.Model.InfoStatus.Success).ShowDialog();
                }
                else
                {
                    new PopupWindow("Ürün eşleme", "Ürün Asın numarası güncellenirken hata oluştu.", MarketPlace.Model.InfoStatus.Error).ShowDialog();
                }
             }
            catch
            {
                new PopupWindow("Ürün eşleme", "Ürün Asın numarası güncellenirken hata oluştu.", MarketPlace.Model.InfoStatus.Error).ShowDialog();
            }
        }

        private void btnUruneGit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AmazonAsinModel item = ((FrameworkElement)sender).DataContext as AmazonAsinModel;
                // A null item throws here, and the catch swallows it with no message.
                if (!string.IsNullOrEmpty(item.ASIN))
                {
                    Process.Start("https://www.amazon.com.tr/dp/" + item.ASIN);
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs the action at once when called on the window's UI thread. Otherwise it hands the
        /// action to that thread's dispatcher and waits for it to finish.
        /// </summary>
        private void RunOnUiThread(Action action)
        {
            if (this.Dispatcher.CheckAccess())
            {
                action.Invoke();
                return;
            }
            this.Dispatcher.Invoke(action);
        }
    }
}
