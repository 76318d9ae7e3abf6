/*
 * Lets the user approve or reject one Skroutz order by choosing a pickup window and a pickup
 * location, then posts the order to api/skroutz/sendOrderStatus on a background thread. The
 * constructor picks the mode from its approve flag, puts a blank placeholder at the top of both
 * option lists and binds them to the combo boxes. The button handler rejects placeholder choices,
 * copies the chosen ids onto the stored order and starts one of two workers. Both workers share a
 * completion handler that re-enables the button and shows either the error or the send result in a
 * popup.
 */
#pragma warning disable CS1591

namespace SoldeVan.Views.Skroutz
{
    using MarketPlace.Model;
    using MarketPlace.Model.SkroutzModels;
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using SoldeVan.Views.Shared;

    /// <summary>
    /// Interaction logic for SiparisOnaylaReddet.xaml
    /// </summary>
    public partial class SiparisOnaylaReddet : Window
    {
        private readonly BLAyar ayar;
        /// <summary>
        /// True selects the approve worker; the constructor sets it false in reject mode, and the
        /// click handler reads it to choose which worker to start.
        /// </summary>
        private bool check = true;
        public BackgroundWorker SkroutzOnaylaWorker = new BackgroundWorker();
        public BackgroundWorker SkroutzReddetWorker = new BackgroundWorker();
        /// <summary>
        /// Replaced in the constructor by the order passed in, so the click handler and workers
        /// operate on the caller's object.
        /// </summary>
        private SkroutzOrderModel selectedOrder = new SkroutzOrderModel();

        /// <summary>
        /// SiparisOnaylaReddet
        /// </summary>
        /// <param name="order"></param>
        /// <param name="approve"></param>
        public SiparisOnaylaReddet(SkroutzOrderModel order, bool approve = true)
        {
            this.InitializeComponent();
            // Reject mode changes the title, the button text and the button colour to red; approve
            // mode keeps the XAML defaults.
            if (!approve)
            {
                Title = SoldeVan.Properties.Resources.SiparisRed;
                btnOnaylaReddet.Content = "Sipariş Reddet";
                btnOnaylaReddet.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFD80B0B");
                check = false;
            }
            selectedOrder = order;
            //First record
            order.order.accept_options.pickup_window.Insert(0, new PickupWindow { id = -1, label = " " });
            cbPickupWindow.ItemsSource = order.order.accept_options.pickup_window;
            // With this path, SelectedValue returns the chosen item's id, which the click handler
            // reads.
            cbPickupWindow.SelectedValuePath = "id";
            cbPickupWindow.DisplayMemberPath = "label";
            cbPickupWindow.SelectedIndex = 0;
            order.order.accept_options.pickup_location.Insert(0, new PickupLocation { id = "-1", label = " " });
            cbPickupLocation.ItemsSource = order.order.accept_options.pickup_location;
            cbPickupLocation.SelectedValuePath = "id";
            cbPickupLocation.DisplayMemberPath = "label";
            cbPickupLocation.SelectedIndex = 0;

            ayar = BL.Statik.GetAyarlar();
            lblSiparis.Content = order.order.code;
            SkroutzOnaylaWorker.DoWork += SkroutzOnaylaWorker_DoWork;
            SkroutzOnaylaWorker.RunWorkerCompleted += WorkerSiparisOnaylaReddet_RunWorkerCompleted;
            SkroutzReddetWorker.DoWork += SkroutzReddetWorker_DoWork;
            SkroutzReddetWorker.RunWorkerCompleted += WorkerSiparisOnaylaReddet_RunWorkerCompleted;
        }
        private void btnOnaylaReddet_Click(object sender, RoutedEventArgs e)
        {
            // The window is checked before the location, so only the first missing choice is
            // reported.
            if (cbPickupWindow.SelectedIndex == 0)
            {
                lblError.Visibility = Visibility.Visible;
                lblError.Content = "Takvim Seçimi Zorunludur";
                return;
            }
            if (cbPickupLocation.SelectedIndex == 0)
            {
                lblError.Visibility = Visibility.Visible;
                lblError.Content = "Kargo Lokasyonu Zorunludur";
                return;
            }
            // Index 0 was excluded above, so a real item is selected. For example, a window id of
            // 12 is stored as "12".
            selectedOrder.pickup_window_id = cbPickupWindow.SelectedValue.ToString();
            selectedOrder.pickup_location_id = cbPickupLocation.SelectedValue.ToString();
            // If either worker is still running, the click does nothing more, although the ids
            // were already written. Disabling the button blocks further clicks until the
            // completion handler runs.
            if (!SkroutzOnaylaWorker.IsBusy && !SkroutzReddetWorker.IsBusy)
            {
                if (check)
                {
                    btnOnaylaReddet.IsEnabled = false;
                    SkroutzOnaylaWorker.RunWorkerAsync(selectedOrder);
                }
                else
                {
                    btnOnaylaReddet.IsEnabled = false;
                    SkroutzReddetWorker.RunWorkerAsync(selectedOrder);
                }
            }
        }
        private void SkroutzOnaylaWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                event_Class cs = new event_Class();
                // This is the same selectedOrder object that the click handler passed to
                // RunWorkerAsync.
                SkroutzOrderModel siparis = (SkroutzOrderModel)e.Argument;

                SkroutzWebhookModel myOrder = new SkroutzWebhookModel();
                string result = "";
                myOrder.order = siparis;
                // For an order code 123, the result is "Sipariş 123 --> " followed by the text
                // SkroutzSendData returns, then a newline.
                result += "Sipariş " + siparis.order.code + " --> " + cs.SkroutzSendData(myOrder, "api/skroutz/sendOrderStatus");
                result += "\n";
                e.Result = result;
            }
            catch (Exception)
            {
                // Rethrowing lets BackgroundWorker catch the exception and pass it to
                // RunWorkerCompleted as e.Error.
                throw;
            }
            // Runs only when the send succeeds. A failure reaches RunWorkerCompleted through e.Error
            // and is shown there.
            MainWindow.main.SetMessage("Skroutz Onaylama and Gönderme İşlemi Tamamlandı");
        }
        /// <summary>
        /// Builds the same wrapper and posts to the same endpoint as the approve worker; only the
        /// worker instance that runs it differs.
        /// </summary>
        private void SkroutzReddetWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                event_Class cs = new event_Class();
                SkroutzOrderModel siparis = (SkroutzOrderModel)e.Argument;

                SkroutzWebhookModel myOrder = new SkroutzWebhookModel();
                string result = "";
                myOrder.order = siparis;
                result += "Sipariş " + siparis.order.code + " --> " + cs.SkroutzSendData(myOrder, "api/skroutz/sendOrderStatus");
                result += "\n";
                e.Result = result;
            }
            catch (Exception)
            {
                throw;
            }
            MainWindow.main.SetMessage("Skroutz Onaylama and Gönderme İşlemi Tamamlandı");
        }
        private void WorkerSiparisOnaylaReddet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shared by both workers. Re-enabling the button first lets the user retry after an
            // error.
            btnOnaylaReddet.IsEnabled = true;
            // A set error means the send threw in DoWork.
            if (e.Error != null)
            {
                new PopupWindow("Skroutz Bilgi Penceresi", e.Error.Message, InfoStatus.Information).ShowDialog();
                return;
            }
            // This holds the result string that DoWork built.
            if (e.Result != null)
            {
                new PopupWindow("Skroutz Bilgi Penceresi", e.Result.ToString(), InfoStatus.Information).ShowDialog();
            }
        }
    }
}
