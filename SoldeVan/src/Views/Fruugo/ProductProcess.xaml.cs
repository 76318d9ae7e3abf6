/*
 * Lists per-SKU product status in a grid without blocking the UI. The list button disables itself
 * and starts a background worker. The worker fetches status responses through the shared BL
 * instance and flattens them into one row per SKU. The completed handler re-enables the button,
 * then binds the rows, shows a popup for an empty list, or shows the error. The busy message is
 * set when work starts and cleared on both completion paths.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using MarketPlace.Model;
using SoldeVan.Views.Shared;
using SoldeVan.BL;
using System.Windows.Media.Animation;

namespace SoldeVan.Views.Fruugo
{
    public partial class ProductProcess : UserControl
    {


        /// <summary>
        /// One instance, reused by every run of the worker.
        /// </summary>
        SoldeVan.BL.Fruugo fruugo = new SoldeVan.BL.Fruugo();
        /// <summary>
        /// Created once and reused; RunWorkerAsync throws if called while the worker is still busy,
        /// so the button stays disabled until completion.
        /// </summary>
        private BackgroundWorker workerBindProduct = new BackgroundWorker();

        public ProductProcess()
        {
            InitializeComponent();
            workerBindProduct.DoWork += new DoWorkEventHandler(workerBindProduct_DoWork);
            workerBindProduct.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerBindProduct_RunWorkerCompleted);

        }

        private void workerBindProduct_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enabled before any branch so that every outcome, errors included, lets the user
            // run the listing again.
            btnListele.IsEnabled = true;
            // Reached only after DoWork returns; if DoWork threw, e.Error is set and Result is
            // not read.
            if (e.Error != null)
            {
                MainWindow.main.Silent_Message("");
                PopupWindow errorPopup = new PopupWindow("Hata"
                    , e.Error.Message, InfoStatus.Warning);
                errorPopup.Show();
                return;
            }
            List<ProductStatusDetail> result = (List<ProductStatusDetail>)e.Result;
            // On an empty list the grid's ItemsSource is left untouched, so any earlier rows stay
            // visible behind the popup.
            if (result.Count>0)
            {
                dgvProducSalesStatusList.ItemsSource = result;
            }
            else
            {
                PopupWindow popup = new PopupWindow("Kayıt Bulunamadı"
                    , "Ürün Satış Durumu Listesi Boş Geldi", InfoStatus.Warning);
                popup.Show();

            }
            MainWindow.main.Silent_Message("");
        }

        private void workerBindProduct_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.Silent_Message("Ürün Durum Bilgileri Getiriliyor");
            List<SoldeVan.BL.Fruugo.FruugoProductStatusRespons> productStatusList = fruugo.GetProductStatus();
            List<ProductStatusDetail> listProd = new List<ProductStatusDetail>();
            ProductStatusDetail itemProd;
            if (productStatusList.Count > 0)
            {
                foreach (var item in productStatusList)
                {
                    // Products and Skus are iterated as key/value pairs; each SKU key becomes the
                    // stock code. Example: one response with two products holding 3 SKUs and null
                    // SKUs gives 3 rows.
                    foreach (var product in item.Products)
                    {
                        // A product whose Skus is null adds no rows.
                        if (product.Value.Skus != null)
                        {
                            foreach (var sku in product.Value.Skus)
                            {
                                itemProd = new ProductStatusDetail();
                                itemProd.Status = sku.Value.Status;
                                itemProd.Error = sku.Value.Reason;
                                itemProd.ProductCartId = product.Value.ProductId;
                                itemProd.ProductStockCode = sku.Key;
                                listProd.Add(itemProd);
                            }
                        }

                    }
                }

            }
            // Always a list, possibly empty, so the completed handler can cast Result and read
            // Count without a null check.
            e.Result = listProd;
        }

        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            btnListele.IsEnabled = false;
            workerBindProduct.RunWorkerAsync();
        }


        #region Private Classes
        /// <summary>
        /// Row holder whose four string properties carry one SKU's product id, stock code, status
        /// and reason to the grid.
        /// </summary>
        private class ProductStatusDetail
        {
            private string _productCartId;
            private string _productStockCode;
            private string _status;
            private string _error;

            public ProductStatusDetail() { }
            public string ProductCartId
            {
                get { return _productCartId; }
                set { _productCartId = value; }
            }
            public string ProductStockCode
            {
                get { return _productStockCode; }
                set { _productStockCode = value; }
            }
            public string Status
            {
                get { return _status; }
                set { _status = value; }
            }
            public string Error
            {
                get { return _error; }
                set { _error = value; }
            }

        }


        #endregion
    }
}
