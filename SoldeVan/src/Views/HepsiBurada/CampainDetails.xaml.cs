/*
 * Loads one HepsiBurada campaign by id into a WPF window and lets the user cancel it. The
 * constructor stores the id and starts GetData. GetData runs CampaintDetail, which calls
 * HepsiBuradaV2.GetCampain on a background task, then fills the labels back on the UI thread. It
 * hides each field's panel when the value is null, empty or not above zero. The cancel button runs
 * CancelCampain for the same id through CampaintCancel and reports the outcome in a popup.
 */
using MarketPlace.Model;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// Interaction logic for CampainDetails.xaml
    /// </summary>
    public partial class CampainDetails : Window
    {
        /// <summary>
        /// Set once in the constructor and read by both the fetch and the cancel calls, so both
        /// always act on the same campaign.
        /// </summary>
        int campainId;
        /// <summary>
        /// One client per window, used from the background tasks started by CampaintDetail and
        /// CampaintCancel.
        /// </summary>
        HepsiBuradaV2 HepsiBuradaV2 = new HepsiBuradaV2();

        public CampainDetails(int _campainId)
        {
            InitializeComponent();
            campainId = _campainId;
            // The constructor returns before the data arrives, so the panels keep their XAML
            // visibility until GetData finishes.
            GetData();

        }
        /// <summary>
        /// After the await, execution resumes on the WPF dispatcher thread, which is why the
        /// controls below can be set directly.
        /// </summary>
        private async void GetData()
        {
            var response = await CampaintDetail();
            if (response.Success)
            {
                if (response.Data.Budget != null)
                {
                    St_Budget.Visibility = Visibility.Visible;
                    Lbl_Budget.Content = response.Data.Budget;
                }
                else
                    St_Budget.Visibility = Visibility.Collapsed;


                if (response.Data.ConditionAmount != null)
                {
                    St_ConditionAmount.Visibility = Visibility.Visible;
                    Lbl_ConditionAmount.Content = response.Data.ConditionAmount;
                }
                else
                    St_ConditionAmount.Visibility = Visibility.Collapsed;

                // Categories are joined with commas and no spaces, for example A and B become
                // "A,B".
                if (response.Data.ConditionCategories.Count() > 0)
                {
                    St_ConditionCategories.Visibility = Visibility.Visible;
                    Txt_ConditionCategories.Text = string.Join(",", response.Data.ConditionCategories);
                }
                else
                    St_ConditionCategories.Visibility = Visibility.Collapsed;


                if (response.Data.ConditionSkus.Count() > 0)
                {
                    St_ConditionSkus.Visibility = Visibility.Visible;
                    Txt_ConditionSkus.Text = string.Join(",", response.Data.ConditionSkus);
                }
                else
                    St_ConditionSkus.Visibility = Visibility.Collapsed;

                if (response.Data.DiscountAmount != null)
                {
                    St_DiscountAmount.Visibility = Visibility.Visible;
                    Lbl_DiscountAmount.Content = response.Data.DiscountAmount;
                }
                else
                    St_DiscountAmount.Visibility = Visibility.Collapsed;


                if (response.Data.EndDate != null)
                {
                    St_EndDate.Visibility = Visibility.Visible;
                    // Shown as day-month-year with a 24-hour time and seconds, using the current
                    // culture's date separators only where the format has none.
                    Lbl_EndDate.Content = response.Data.EndDate.ToString("dd-MM-yyyy HH:mm:ss");
                }
                else
                    St_EndDate.Visibility = Visibility.Collapsed;

                if (response.Data.IterationCount > 0)
                {
                    St_IterationCount.Visibility = Visibility.Visible;
                    Lbl_IterationCount.Content = response.Data.IterationCount;
                }
                else
                    St_IterationCount.Visibility = Visibility.Collapsed;

                if (response.Data.MaxDiscountAmount != null)
                {
                    St_MaxDiscountAmount.Visibility = Visibility.Visible;
                    Lbl_MaxDiscountAmount.Content = response.Data.MaxDiscountAmount;
                }
                else
                    St_MaxDiscountAmount.Visibility = Visibility.Collapsed;


                if (response.Data.MaxUsageCount != null)
                {
                    St_MaxUsageCount.Visibility = Visibility.Visible;
                    // MaxUsageCount is a nullable flag here, shown as the literal text TRUE or
                    // FALSE rather than as a number.
                    Lbl_MaxUsageCount.Content = response.Data.MaxUsageCount.Value ? "TRUE" : "FALSE";
                }
                else
                    St_MaxUsageCount.Visibility = Visibility.Collapsed;


                if (response.Data.RemainingBudget != null)
                {
                    St_RemainingBudget.Visibility = Visibility.Visible;
                    Lbl_RemainingBudget.Content = response.Data.RemainingBudget;
                }
                else
                    St_RemainingBudget.Visibility = Visibility.Collapsed;

                if (response.Data.RemainingUsageCount != null)
                {
                    St_RemainingUsageCount.Visibility = Visibility.Visible;
                    Lbl_RemainingUsageCount.Content = response.Data.RemainingUsageCount;
                }
                else
                    St_RemainingUsageCount.Visibility = Visibility.Collapsed;


                if (response.Data.StartDate != null)
                {
                    St_StartDate.Visibility = Visibility.Visible;
                    Lbl_StartDate.Content = response.Data.StartDate.ToString("dd-MM-yyyy HH:mm:ss");
                }
                else
                    St_StartDate.Visibility = Visibility.Collapsed;

                // The status row appears only for positive values.
                if (response.Data.Status > 0)
                {
                    St_Status.Visibility = Visibility.Visible;
                    Lbl_Status.Content = response.Data.Status;
                }
                else
                    St_Status.Visibility = Visibility.Collapsed;


                // Unlike the status row, the cancel button appears for any non-zero Status. With a
                // Status of -1, for example, the status row is hidden but the cancel button is
                // shown.
                if (response.Data.Status != 0)
                    St_CancelButton.Visibility = Visibility.Visible;
                else
                    St_CancelButton.Visibility = Visibility.Collapsed;





            }
            else
            {
                // On failure no panel visibility is changed, so the window keeps whatever the XAML
                // declared.
                new PopupWindow("ÜRÜN GÜNCELLE", "Ürün Bilgileri Getirilemedi", InfoStatus.Error).ShowDialog();
            }
        }
        /// <summary>
        /// Runs the synchronous GetCampain off the UI thread so the window stays responsive, and
        /// hands its result back through the awaited task.
        /// </summary>
        public async Task<HepsiBuradaV2.GetCampainRespons> CampaintDetail()
        {

            return await Task.Factory.StartNew(() =>
            {

                return HepsiBuradaV2.GetCampain(campainId);
            });
        }

        /// <summary>
        /// Shows a popup only when CampaintCancel returns a response. Hatali being false counts as
        /// success; otherwise Mesaj is shown. The window is not reloaded afterwards, so the
        /// displayed fields and the button keep their earlier state.
        /// </summary>
        private async void btnCampainCancel_Click(object sender, RoutedEventArgs e)
        {
           var response = await CampaintCancel();
            
            if (response != null)
            {
                if (response.Hatali == false)
                {
                    new PopupWindow("ÜRÜN GÜNCELLE", "Kapnı işlemi başarı ile gerçekleşti", InfoStatus.Success).ShowDialog();
                }
                else
                {
                    new PopupWindow("ÜRÜN GÜNCELLE", $"Kapanı işlemi hatalı: {response.Mesaj}", InfoStatus.Error).ShowDialog();
                }
            }
            
        }

        public async Task<MarketPlace.Model.WebResponse> CampaintCancel()
        {

            // Pre-created so the method returns an object even if the task body does not assign
            // one. Inside the task it is replaced by CancelCampain's result.
            var response = new MarketPlace.Model.WebResponse();
            // The await guarantees the assignment inside the task has finished before the response
            // is returned.
            await Task.Factory.StartNew(() => {

                
                response = HepsiBuradaV2.CancelCampain(campainId);
            });

            return response;
            
        }
    }
}
