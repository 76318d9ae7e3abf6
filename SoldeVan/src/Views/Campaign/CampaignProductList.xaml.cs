/*
 * Shows the campaign program's products in a grid and lets the user remove one. A background
 * worker fetches the products for the current time, then fills the grid, clears the status text
 * and re-enables the load button. The load button and every confirmed delete start that same
 * worker, only when it is not already running.
 */
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SoldeVan.BL;
using SoldeVan.Views.Campaign;
using SoldeVan.Views.Shared;
using DayOfWeek = System.DayOfWeek;

namespace SoldeVan.Views.Campaign
{
    /// <summary>
    /// Interaction logic for CampaignProductList.xaml
    /// </summary>
    public partial class CampaignProductList : UserControl
    {
        private BLAyar _BLAyar;
        /// <summary>
        /// One worker serves both loading and post-delete reloading; its IsBusy flag keeps a second
        /// load from starting while one runs.
        /// </summary>
        BackgroundWorker workerBindProduct = new BackgroundWorker();
        public CampaignProductList()
        {
            InitializeComponent();
            _BLAyar = Statik.GetAyarlar();

            workerBindProduct.DoWork += workerBindProduct_DoWork;
            workerBindProduct.RunWorkerCompleted += workerBindProduct_RunWorkerCompleted;
          
        }

        #region "worker Bind Product"
        private void workerBindProduct_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The result is read only when DoWork succeeded, since e.Result otherwise rethrows the
            // worker's exception.
            if (e.Error == null)
                dgModel.ItemsSource = (List<CampaignProductRequestModel>)e.Result;
            // Status text is cleared and the button re-enabled even when loading failed, so the
            // user can retry.
            MainWindow.main.Info("");
            btnBindProduct.IsEnabled = true;
        }

        private void workerBindProduct_DoWork(object sender, DoWorkEventArgs e)
        {
            MainWindow.main.Info(Statik.Dil[tlKey.ProductsAreBeingSimulated]);
            // DateTime.Now is read when the worker runs, and the returned list reaches the grid
            // through e.Result.
            e.Result = MarketPlace.Calderel.CampaingService.GetProducts(DateTime.Now);
        }
        #endregion
        private void btnBindProduct_Click(object sender, RoutedEventArgs e)
        {
            if (!workerBindProduct.IsBusy)
            {
                // The button stays disabled until the completion handler re-enables it, so repeat
                // clicks cannot queue loads.
                btnBindProduct.IsEnabled = false;
                workerBindProduct.RunWorkerAsync();
            }
        }

        private void btnCampainProductDelete_Click(object sender, RoutedEventArgs e)
        {

            if (MessageBox.Show(Statik.Dil[tlKey.RemoveFromProgramText], Statik.Dil[tlKey.Delete], MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
            {
                // The clicked button's DataContext is the grid row's item, which supplies the
                // campaign product id.
                var sonuc = MarketPlace.Calderel.CampaingService.DeleteProduct((((FrameworkElement)sender).DataContext as CampaignProductRequestModel).CampaingProductId);
                if (!sonuc.IsError)
                    new PopupWindow(Statik.Dil[tlKey.ProductRemove], Statik.Dil[tlKey.ProductRemovedFromTheCampaignProgram], InfoStatus.INFORMATION).Show();
                else
                {
                    new PopupWindow(Statik.Dil[tlKey.ProductRemove], Statik.Dil[tlKey.ErrorRemovingProductFromCampaignProgram], InfoStatus.WARNING).Show();
                    // A failed delete is both shown to the user and logged with the service's
                    // message appended.
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        IsError = true,
                        Code = Statik.AlanAdi,
                        Message = Statik.Dil[tlKey.ErrorDeletingFromCampaignProgram] + sonuc.Message
                    });
                }
                // The grid reloads after every confirmed delete, success or failure, so it matches
                // the service's current list.
                if (!workerBindProduct.IsBusy)
                {
                    btnBindProduct.IsEnabled = false;
                    workerBindProduct.RunWorkerAsync();
                }
            }

        }
    }
}
