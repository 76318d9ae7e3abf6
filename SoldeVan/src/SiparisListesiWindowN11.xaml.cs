/*
 * Lists N11 orders in a grid and lets the user accept the items of the selected orders.
 * BindSiparisler gets the orders through BL.N11 and turns each one into an N11SiparisSatiri row.
 * It runs at construction and again from the refresh button. The accept handler reads each
 * selected row's orderItemList, sends every item ID in one request and shows the status the
 * service returns. Errors in either path are caught and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SoldeVan.N11SiparisServis;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for SiparisListesiWindowN11.xaml
    /// </summary>
    public partial class SiparisListesiWindowN11 : Window
    {
        public SiparisListesiWindowN11()
        {
            InitializeComponent();
            BindSiparisler();
        }              

        public void BindSiparisler()
        {
            try
            {
                BL.N11 n11Api = new BL.N11();

                MarketPlace.Tools.Result SiparisListesiResult = n11Api.GetSiparisListesiFromN11();
                // When the result is flagged as failed, or its Model is null, no message appears
                // and the grid keeps its previous rows.
                if (!SiparisListesiResult.Hatali)
                {
                    if (SiparisListesiResult.Model != null)
                    {
                        // The Model is cast to a list of OrderDetailData, so any other type throws
                        // and ends up in the catch below.
                        List<OrderDetailData> orderDetail = (List<OrderDetailData>)SiparisListesiResult.Model;

                        if (orderDetail.Count > 0)
                        {
                            // Price, product name and both status fields come from the first item
                            // only, while quantity and invoice amount are summed over all items.
                            // For example, two items with quantities 1 and 3 give a quantity of 4.
                            // An order with no items throws on the first-item access, which ends
                            // in the error message.
                            dgSiparisler.ItemsSource = orderDetail.Select(siparis => new N11SiparisSatiri
                            {

                                orderNumber = siparis.id,
                                buyer_fullName = siparis.billingAddress.fullName,
                                price = siparis.itemList[0].price,
                                productName = siparis.itemList[0].productName,
                                createDate = siparis.createDate,
                                quantity = siparis.itemList.Sum(kalem => Convert.ToInt32(kalem.quantity)),
                                sellerInvoiceAmount = Convert.ToDouble(siparis.itemList.Sum(kalem => kalem.sellerInvoiceAmount)),
                                statusName = siparis.itemList[0].status,
                                OrderstatusName = siparis.itemList[0].status,
                                orderItemList = siparis.itemList,


                            }).ToList();
                        }
                        else
                        {
                            MessageBoxResult result = MessageBox.Show("N11 Siparişler Listesi'de Siparişiniz bulunmuyor.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxResult result = MessageBox.Show("Siparişleri Listelerken Hata Oluştu : " + ex.Message.ToString());
            }

        }

        private void btnN11SiparisOnaylaClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // Rows are read as dynamic so that orderItemList can be reached without naming the
                // private row type. Nothing happens when no row is selected.
                List<dynamic> selectedItems = dgSiparisler.SelectedItems.Cast<dynamic>().ToList();
                if (selectedItems.Count != 0)
                {
                    var betclient = new N11SiparisServis.OrderServicePortClient();
                    OrderItemAcceptRequest request = new OrderItemAcceptRequest();
                    // Every item of every selected row is collected and sent for acceptance.
                    List<OrderItemDataRequest> OrderItemDataRequests = new List<OrderItemDataRequest>();

                    foreach (var item in selectedItems)
                    {
                        foreach (dynamic orderItem in item.orderItemList)
                        {
                            OrderItemDataRequests.Add(new OrderItemDataRequest() { id = orderItem.id });
                        }
                    }

                    // All item IDs go into a single request, so one service call accepts them
                    // together.
                    request.orderItemList = OrderItemDataRequests.ToArray();

                    BL.N11 n11Api = new BL.N11();

                    OrderItemAcceptResponse p = n11Api.ItemAcceptFromN11(request);

                    // Only the exact status string "success" counts as success; any other status
                    // shows the service's error message.
                    if (p.result.status == "success")
                    {
                        MessageBoxResult dialogResult = MessageBox.Show("Onaylama işlemi başarılı");
                    }
                    else
                    {
                        MessageBoxResult dialogResult = MessageBox.Show(p.result.errorMessage);
                    }
                }

            }
            catch (Exception f)
            {
                MessageBoxResult dialogResult = MessageBox.Show(f.ToString());
            }
        }

        private void btnN11SiparisleriYenile_Click(object sender, RoutedEventArgs e)
        {
            BindSiparisler();
        }

        /// <summary>
        /// Row type for the grid; orderItemList keeps the raw items so the accept handler can send
        /// their IDs later.
        /// </summary>
        private class N11SiparisSatiri
        {
            public long orderNumber { get; set; }
            public string createDate { get; set; }
            public string buyer_fullName { get; set; }
            public string productName { get; set; }
            public int quantity { get; set; }
            public decimal price { get; set; }
            public double sellerInvoiceAmount { get; set; }
            public string statusName { get; set; }
            public string OrderstatusName { get; set; }
            public OrderSearchData[] orderItemList { get; set; }
        }
    }

}
