/*
 * Fetches the seller's N11 orders, flattens each order into one grid row, and sends acceptance for
 * the order items of the rows the user selects. The shared business-layer N11 instance supplies
 * both the order list and the accept call. The constructor binds once, and the refresh button
 * binds again. Each NewOrders row keeps the order's full item array, so accepting can reach every
 * item id and not only the first item shown in the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using MarketPlace.Model;
using MarketPlace.Tools;
using SoldeVan.BL;
using SoldeVan.N11SiparisServis;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.N11
{
    /// <summary>
    /// Orders.xaml etkileşim mantığı
    /// </summary>
    public partial class Orders : UserControl
    {
        /// <summary>
        /// One business-layer instance serves both reading orders and accepting items for the life
        /// of this view.
        /// </summary>
        SoldeVan.BL.N11 n11 = new SoldeVan.BL.N11();
        public Orders()
        {
            InitializeComponent();
            BindSiparisler();
        }

        public void BindSiparisler()
        {
            try
            {
                // When Hatali is set or Model is null, no message appears and the grid keeps
                // whatever rows it already had.
                Result result = n11.GetSiparisListesiFromN11();
                if (!result.Hatali && result.Model != null)
                {
                    List<OrderDetailData> detail = (List<OrderDetailData>)result.Model;
                    if (detail.Count>0)
                    {
                        // Every order needs at least one item, because price, product name and
                        // both status columns come from itemList[0]. Quantity and invoice amount
                        // are summed over all items; for example, items with quantities 2 and 3
                        // give a quantity of 5.
                        dgListProduct.ItemsSource = detail.Select(x => new NewOrders
                        {
                            orderNumber = x.id,
                            buyer_fullName = x.billingAddress.fullName,
                            price= x.itemList[0].price,
                            productName = x.itemList[0].productName,
                            createDate = x.createDate,
                            quantity = x.itemList.Sum(q => Convert.ToInt32(q.quantity)),
                            sellerInvoiceAmount = Convert.ToDouble(x.itemList.Sum(z => z.sellerInvoiceAmount)),
                            statusName = x.itemList[0].status, 
                            OrderstatusName = x.itemList[0].status,
                            orderItemList = x.itemList
                        });
                    }
                    else
                    {
                        // An empty list only shows this message; the grid's previous ItemsSource
                        // is left in place.
                        MessageBoxResult suc = MessageBox.Show("Yeni Sipariş Yoktur");

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Siparişler Gelirken Bir Sorun Oluştu.Hata\r\n"+ex.Message.ToString()); 
            }
        }
        /// <summary>
        /// Row shape for dgListProduct, one per order, holding values flattened from that order's
        /// items.
        /// </summary>
        class NewOrders
        {
            public long orderNumber { get; set; } //Siparişlerin numarası
            public string createDate { get; set; }// Siparişin oluşturulma tarihi
            public string buyer_fullName { get; set; } //Siparişi oluşturan alcının adı ve soyadı
            public string productName { get; set; }// Siparişlerdeki ürünün adı
            public int quantity { get; set; } //Toplam ürün adeti
            public decimal price { get; set; }// İlk ürün kaleminin fiyatı
            public double sellerInvoiceAmount { get; set; } //Fatura tutarı
            public string statusName { get; set; }//Siparişlerin durumu 
            public string OrderstatusName { get; set; }
            public OrderSearchData[] orderItemList { get; set; }//Siparişlerde Ürün Kalemlerı Bilgisi
        }
        private void btnN11SiparisOnaylaClick(object sender, RoutedEventArgs e)
        {
            try
            {

                //Seçili siparişlerin listesi
                var selectedOrders = dgListProduct.SelectedItems.Cast<NewOrders>().ToList();
                // Liste boş değilse onaylama isteği gönderilir
                if (selectedOrders.Count > 0)
                {
                    #region Api Onaylama İşlemi
                    OrderServicePortClient apiRequest = new OrderServicePortClient(); //Api Client

                    OrderItemAcceptRequest request = new OrderItemAcceptRequest(); //Sipariş onaylama istek nesnesi için Api clientten alındı.
                    List<OrderItemDataRequest> orderItemData = new List<OrderItemDataRequest>(); //onaylamak istenen sipariş numaraları için orderitemi bul
                    foreach (var item in selectedOrders)
                    {
                        // All items of every selected order go into one request, so selecting two
                        // orders with three and one items sends four ids.
                        foreach (var item2 in item.orderItemList)
                        {
                            orderItemData.Add(new OrderItemDataRequest
                            {
                                id = item2.id //dgListe verilmiş .orderItemList = x.itemList olduğundan item2 id'si ile sipariş elemanları id leri geliyordu.
                            });
                        }
                    }

                    request.orderItemList = orderItemData.ToArray();

                    OrderItemAcceptResponse response = n11.ItemAcceptFromN11(request);

                    // Only the status text "success" counts as success; any other status shows the
                    // service's errorMessage, and in neither case is the grid reloaded.
                    if (response.result.status == "success")
                    {
                        MessageBoxResult suc = MessageBox.Show("Başarılı");
                    }
                    else
                    {
                        MessageBoxResult suc = MessageBox.Show(response.result.errorMessage);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reloads from N11, replacing the rows only when the new list is non-empty.
        /// </summary>
        private void btnN11SiparisleriYenile_Click(object sender, RoutedEventArgs e)
        {
            BindSiparisler();
        }
    }
}
