/*
 * A form for creating marketplace campaigns: it loads products or categories for selection and
 * sends the filled request off the UI thread. The refresh button reads the condition-type combo
 * and loads one of two grids through Task-wrapped calls on the shared `_entegre` client. Checkbox
 * handlers copy each row's state into its bound item's IsChecked flag. The create button validates
 * the selection and inputs, builds a CampainRequest from the form controls and hands it to a
 * BackgroundWorker. The worker calls CreateCampain, and its completion handler shows success or
 * the returned errors in popups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MarketPlace.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiBurada
{
    public partial class CampainCreate : UserControl
    {
        /// <summary>
        /// One client instance serves the thread-pool loads in AllProductListFunc and
        /// AllCategoryListFunc and the worker thread in worker_DoWork.
        /// </summary>
        HepsiBuradaV2 _entegre = new HepsiBuradaV2();
        /// <summary>
        /// Runs the campaign-creation call; its IsBusy flag lets btnCampainCreate_Click drop clicks
        /// while a request is in flight.
        /// </summary>
        BackgroundWorker worker = new BackgroundWorker();
        HepsiBuradaV2.AllproductRespons AllProduct = new HepsiBuradaV2.AllproductRespons();

        public CampainCreate()
        {
            InitializeComponent();
            // Handlers are attached once here, before any RunWorkerAsync call, so each run reports
            // back through worker_RunWorkerCompleted.
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            List<OzellikDeger> cmbcampaigntype_data = new List<OzellikDeger>();
            cmbcampaigntype_data = new List<OzellikDeger>();
            cmbcampaigntype_data.Add(new OzellikDeger { Ozellik = "X Al Y Öde (Ürün)", Deger = "PRODUCT_BUY_X_PAY_Y" });
            cmbcampaigntype_data.Add(new OzellikDeger { Ozellik = "Portföye ₺X Koşullu ₺Y İndirim (Kategori)", Deger = "CATEGORY_DISCOUNT_CONDITIONAL_AMOUNT" });
            cmbcampaigntype_data.Add(new OzellikDeger { Ozellik = "Portföye %X Koşullu %Y İndirim (Kategori)", Deger = "CATEGORY_DISCOUNT_CONDITIONAL" });
            cmbcampaigntype_data.Add(new OzellikDeger { Ozellik = "X Al Y Öde (Kategori)", Deger = "CATEGORY_BUY_X_PAY_Y" });
            // With SelectedValuePath set to Deger, SelectedValue returns the type code string,
            // which cmbCampainType_Selected and btnCampainCreate_Click compare against.
            cmbcampaigntype.SelectedValuePath = "Deger";
            cmbcampaigntype.DisplayMemberPath = "Ozellik";
            cmbcampaigntype.ItemsSource = (cmbcampaigntype_data);
            cmbcampaigntype.SelectedIndex = 0;

            // Defaults keep the current time of day: opened at 14:00, start is tomorrow 14:00 and
            // end is 29 days from now at 14:00.
            dpStart.SelectedDate = DateTime.Now.AddDays(1);
            dpEnd.SelectedDate = DateTime.Now.AddDays(29);
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, here the UI thread, so
        /// showing popups directly is allowed.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MarketPlace.Model.WebResponse result = new MarketPlace.Model.WebResponse();
            try
            {
                // If DoWork threw, reading Result rethrows. The catch shows the error and clears
                // result.
                result = (MarketPlace.Model.WebResponse)e.Result;
            }
            catch (Exception ex)
            {
                result = null;
                // e.Error is preferred so the message shown is the exception thrown inside DoWork,
                // not the wrapper raised by reading Result.
                PopupWindow errPopup = new PopupWindow("Dikkat", "Hata " + (e.Error ?? ex).Message, InfoStatus.Warning);
                errPopup.ShowDialog();
            }

            // Null here means either the error path above or a null result from CreateCampain;
            // nothing more is shown in either case.
            if (result != null)
            {
                try
                {

                    if (!result.Hatali)
                    {
                        PopupWindow popup = new PopupWindow("Başarılı", "Kampanya oluştu.", InfoStatus.Success);
                        popup.ShowDialog();
                    }
                    else
                    {
                        JObject jsonObject = null;
                        try
                        {
                            // Mesaj may be JSON with an errors array or plain text; a parse
                            // failure is swallowed and leaves jsonObject null, so plain text falls
                            // to the else branch.
                            jsonObject = JsonConvert.DeserializeObject<JObject>(result.Mesaj);
                        }
                        catch (Exception)
                        {
                        }
                        if (jsonObject != null && jsonObject["errors"] != null)
                        {
                            JArray errorArray = (JArray)jsonObject["errors"];
                            // string.Join writes each array token's text, so errors ["A","B"]
                            // display as "Hata A, B".
                            PopupWindow popup = new PopupWindow("Başarılı", "Hata " + string.Join(", ", errorArray), InfoStatus.Warning);
                            popup.ShowDialog();
                        }
                        else
                        {
                            PopupWindow popup = new PopupWindow("Başarılı", "Hata " + result.Mesaj, InfoStatus.Warning);
                            popup.ShowDialog();
                        }
                    }
                    
                }
                catch
                {

                }
            }
        }


        /// <summary>
        /// Runs on the worker thread, so it touches no controls; all input arrives through
        /// e.Argument, and `as` yields null if the argument is not a CampainRequest.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            HepsiBuradaV2.CampainRequest l_campaignRequest = e.Argument as HepsiBuradaV2.CampainRequest;

            MarketPlace.Model.WebResponse result = _entegre.CreateCampain(l_campaignRequest);
            // The value stored here is what worker_RunWorkerCompleted reads back from e.Result.
            e.Result = result;

        }

        /// <summary>
        /// Header checkbox: it writes the same flag to every bound product, then Refresh redraws
        /// the rows so their checkboxes show the new flags.
        /// </summary>
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox == null)
                return;

            foreach (var item in dg_basic.Items)
            {
                (item as HepsiBuradaV2.AllproductRespons.Datum).IsChecked = (checkBox.IsChecked.Value);
            }
            dg_basic.Items.Refresh();
        }
        /// <summary>
        /// Stores the row checkbox state on the bound item, where _GetSelectedProductList can still
        /// read it when the row has no generated container.
        /// </summary>
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            (((CheckBox)sender).DataContext as HepsiBuradaV2.AllproductRespons.Datum).IsChecked = checkBox.IsChecked.Value;


        }


        /// <summary>
        /// An item counts as selected if its generated row's checkbox named chb is checked, or else
        /// if its own IsChecked flag is set. For example, with row 0 on screen and ticked and row 2
        /// not generated but flagged, the result holds rows 0 and 2.
        /// </summary>
        private List<HepsiBuradaV2.AllproductRespons.Datum> _GetSelectedProductList(DataGrid myDataGrid)
        {
            List<HepsiBuradaV2.AllproductRespons.Datum> lCmbVariant = new List<HepsiBuradaV2.AllproductRespons.Datum>();
            for (int i = 0; i < myDataGrid.Items.Count; i++)
            {
                // ContainerFromIndex returns null for rows the grid has not generated; in that
                // case the item flag decides.
                CheckBox chb = Statik.FindChild<CheckBox>((DataGridRow)myDataGrid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (chb != null && chb.IsChecked == true)
                {
                    HepsiBuradaV2.AllproductRespons.Datum item = myDataGrid.Items[i] as HepsiBuradaV2.AllproductRespons.Datum;
                    lCmbVariant.Add(item);
                }
                else
                {
                    HepsiBuradaV2.AllproductRespons.Datum item = myDataGrid.Items[i] as HepsiBuradaV2.AllproductRespons.Datum;
                    if (item.IsChecked)
                        lCmbVariant.Add(item);
                }
            }
            return lCmbVariant;
        }
        /// <summary>
        /// A condition-type value containing CATEGORY_ loads categories into dg2, and any other
        /// value loads products into dg_basic. Only one grid is visible at a time, and the button
        /// stays disabled while the load is awaited.
        /// </summary>
        private async void btnListeYenile_Click(object sender, RoutedEventArgs e)
        {
            if (cmbKosulTipi.SelectedValue.ToString().Contains("CATEGORY_"))
            {
                HepsiBuradaV2.AllCategoryList resultC = new HepsiBuradaV2.AllCategoryList();
                btnListeYenile.IsEnabled = false;
                resultC = await AllCategoryListFunc();
                dg2.Visibility = Visibility.Visible;
                dg_basic.Visibility = Visibility.Collapsed;
                btnListeYenile.IsEnabled = true;
                dg2.ItemsSource = resultC.Data;
            }
            else
            {
                btnListeYenile.IsEnabled = false;
                HepsiBuradaV2.AllproductRespons result = await AllProductListFunc();
                dg_basic.Visibility = Visibility.Visible;
                dg2.Visibility = Visibility.Collapsed;
                btnListeYenile.IsEnabled = true;
                dg_basic.ItemsSource = result.data;

            }
        }
        /// <summary>
        /// The blocking HBGetAllProduct call runs on a thread-pool task and writes into the
        /// captured variable. After the await, the method resumes on the UI context and returns
        /// that value.
        /// </summary>
        public async Task<HepsiBuradaV2.AllproductRespons> AllProductListFunc() 
        {
            HepsiBuradaV2.AllproductRespons iwebresp = new HepsiBuradaV2.AllproductRespons();
            await Task.Factory.StartNew(() =>
            {
                iwebresp = _entegre.HBGetAllProduct("");
            });
            return iwebresp;
        }
        /// <summary>
        /// Same pattern as AllProductListFunc, wrapping GetAllCategory.
        /// </summary>
        public async Task<HepsiBuradaV2.AllCategoryList> AllCategoryListFunc()
        {
            HepsiBuradaV2.AllCategoryList iwebresp = new HepsiBuradaV2.AllCategoryList();
            await Task.Factory.StartNew(() =>
            {
                iwebresp = _entegre.GetAllCategory();
            });
            return iwebresp;
        }
        /// <summary>
        /// Shows the input panel that matches the campaign type: ddsunsur for the
        /// amount-conditional type, dockyuzde for the percentage-conditional type and dockadet for
        /// category buy-X-pay-Y. Each branch returns early, so at most one panel is visible.
        /// </summary>
        private void cmbCampainType_Selected(object sender, RoutedEventArgs e)
        {
            if (cmbcampaigntype.SelectedValue != null)
            {
                if (cmbcampaigntype.SelectedValue.ToString() == "CATEGORY_DISCOUNT_CONDITIONAL_AMOUNT")
                {
                    ddsunsur.Visibility = Visibility.Visible;
                    dockyuzde.Visibility = Visibility.Collapsed;
                    dockadet.Visibility = Visibility.Collapsed;

                    return;
                }
            }
            if (cmbcampaigntype.SelectedValue != null)
            {
                if (cmbcampaigntype.SelectedValue.ToString() == "CATEGORY_DISCOUNT_CONDITIONAL")
                {
                    ddsunsur.Visibility = Visibility.Collapsed;
                    dockyuzde.Visibility = Visibility.Visible;
                    dockadet.Visibility = Visibility.Collapsed;
                    return;
                }
            }
            if (cmbcampaigntype.SelectedValue != null)
            {
                if (cmbcampaigntype.SelectedValue.ToString() == "CATEGORY_BUY_X_PAY_Y")
                {
                    ddsunsur.Visibility = Visibility.Collapsed;
                    dockyuzde.Visibility = Visibility.Collapsed;
                    dockadet.Visibility = Visibility.Visible;
                    return;
                }
            }
            // Reached for PRODUCT_BUY_X_PAY_Y or no selection; all three panels are hidden.
            ddsunsur.Visibility = Visibility.Collapsed;
            dockyuzde.Visibility = Visibility.Collapsed;
            dockadet.Visibility = Visibility.Collapsed;
        }
        private void HelpClick(object sender, RoutedEventArgs e)
        {

            // The clicked button's Name is the lookup key for the help entry; when no entry is
            // found, nothing is shown.
            var tag = (sender as Button).Name;
            var help = SoldeVan.BL.Statik.GetHelpDocument(tag);
            if (help != null)
            {
                MainWindow.main.PopupShow(help.HelpTitle, help.HelpDescription, InfoStatus.Suggestion);
            }
        }
        /// <summary>
        /// Checks run in order: busy worker, unsupported type, empty selection, iteration length,
        /// then start-date confirmation. Only after all of these pass is the request filled and
        /// queued.
        /// </summary>
        private void btnCampainCreate_Click(object sender, RoutedEventArgs e)
        {
            if (worker.IsBusy)
                return;
            if (cmbcampaigntype.SelectedValue.ToString()== "PRODUCT_BUY_X_PAY_Y")
            {
                PopupWindow popup = new PopupWindow("Dikkat", "Bu kampanya türü şu anlık oluşturulamaz.", InfoStatus.Warning);
                popup.ShowDialog();
                return;
            }

            HepsiBuradaV2.CampainRequest l_campaignRequest = new HepsiBuradaV2.CampainRequest();
            List<string> SelectedSkuorCategories = new List<string>();
            // The condition type chooses the source grid. Categories are sent as their categoryId
            // text and products as their hbSku, and IsConditionCategories tells the request which
            // kind the list holds.
            if (cmbKosulTipi.SelectedValue.ToString().Contains("CATEGORY_"))
            {
                SelectedSkuorCategories = _GetSelectedCategoryList(dg2).Select(x => x.categoryId.ToString()).ToList();
                l_campaignRequest.IsConditionCategories = true;
            }
            else
            {
                SelectedSkuorCategories = _GetSelectedProductList(dg_basic).Select(x => x.hbSku).ToList();
                l_campaignRequest.IsConditionCategories = false;
            }
            // An empty selection stops here, before any date prompt or field parsing.
            if (SelectedSkuorCategories.Count <= 0)
            {
                PopupWindow popup = new PopupWindow("Dikkat", "Dikkat, ürün veya kategori seçilmedi.", InfoStatus.Warning);
                popup.ShowDialog();
                return;
            }

            

            // An iteration text of ten or more characters is rejected only for category
            // buy-X-pay-Y. For other types, it goes on to the Int64 parse below.
            if (iteration.Text.Length >= 10)
            {
                if (cmbcampaigntype.SelectedValue.ToString() == "CATEGORY_BUY_X_PAY_Y")
                {
                    PopupWindow popup = new PopupWindow("Dikkat", "Kampanya adı x al,y öde için bu formatta girilemez.", InfoStatus.Warning);
                    popup.ShowDialog();
                    return;
                }
            }


            // The two values are compared as short-date strings in the current culture, so only
            // the calendar day matters.
            if (dpStart.SelectedDate.Value.ToString("d") == DateTime.Now.ToString("d")) {
                if (MessageBox.Show("Tarih Bugüne ayarlı.\nDevam ederseniz saat şuanki seçilen saatinden 1 saat sonra olarak ayarlanacaktır.", "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }
                else
                {
                    var dateAdd = DateTime.Now;
                    // The chosen day keeps its date and takes the current time plus one hour. For
                    // example, at 14:20:05 the start becomes 15:20:05 today, and after 23:00
                    // AddHours rolls it into the next day. The new value is written back to the
                    // picker, and the request reads it from there.
                    dpStart.SelectedDate = new DateTime(((DateTime)dpStart.SelectedDate).Year, ((DateTime)dpStart.SelectedDate).Month, ((DateTime)dpStart.SelectedDate).Day, dateAdd.Hour, dateAdd.Minute, dateAdd.Second).AddHours(1);

                }
            
            }

            l_campaignRequest.Type = cmbcampaigntype.SelectedValue.ToString();
            l_campaignRequest.Name = txtTitle.Text;
            l_campaignRequest.StartDate = dpStart.SelectedDate.Value;
            l_campaignRequest.EndDate = dpEnd.SelectedDate.Value;
            l_campaignRequest.OneTimeUsage = chkOneTime.IsChecked.Value;
            l_campaignRequest.ConditionList = SelectedSkuorCategories;
            // Every numeric field is filled whatever the campaign type, so each of these combos
            // must have a selected ComboBoxItem whose Content parses as an integer.
            l_campaignRequest.Budget = Convert.ToInt32((comboBox3.SelectedItem as ComboBoxItem).Content);
            l_campaignRequest.ConditionAmount = Convert.ToInt32((comboBox2.SelectedItem as ComboBoxItem).Content);
            l_campaignRequest.DiscountAmount = Convert.ToInt32((comboBox10.SelectedItem as ComboBoxItem).Content);
            l_campaignRequest.ConditionAmountPercentage = Convert.ToInt32((cmbmuracate.SelectedItem as ComboBoxItem).Content);
            l_campaignRequest.DiscountPercentage = Convert.ToInt32((cmb_guncelOrani.SelectedItem as ComboBoxItem).Content);
            // An empty text box is sent as 0.
            l_campaignRequest.MaxDiscountAmount = Convert.ToInt32(!string.IsNullOrEmpty(txtMaxAmont.Text)? txtMaxAmont.Text : "0");
            l_campaignRequest.MaxCartCount = Convert.ToInt32(!string.IsNullOrEmpty(txtMaxCart.Text) ? txtMaxCart.Text : "0");
            l_campaignRequest.ConditionProductCount = Convert.ToInt32((comboBox1.SelectedItem as ComboBoxItem).Content);
            l_campaignRequest.MustPayProductCount = Convert.ToInt32((comboBox.SelectedItem as ComboBoxItem).Content);
            l_campaignRequest.MaxCartCountXalYode = Convert.ToInt32(!string.IsNullOrEmpty(txt_MaxCart_xalyode.Text) ? txt_MaxCart_xalyode.Text : "0");
            l_campaignRequest.InterationCount = Convert.ToInt64(!string.IsNullOrEmpty(iteration.Text) ? iteration.Text : "0");
            // A click while a previous request is still running is ignored at the start.
            worker.RunWorkerAsync(l_campaignRequest);
        }


        /// <summary>
        /// Category-grid counterpart of CheckUnCheckAll: it sets the flag on every category, then
        /// refreshes the rows.
        /// </summary>
        private void CheckUnCheckAllCategory(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox == null)
                return;

            foreach (var item in dg2.Items)
            {
                (item as HepsiBuradaV2.AllCategoryList.Datum).IsChecked = (checkBox.IsChecked.Value);
            }
            dg2.Items.Refresh();
        }
        /// <summary>
        /// Keeps the category item's IsChecked in step with its row checkbox, for use by
        /// _GetSelectedCategoryList.
        /// </summary>
        private void chbCategory_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            (((CheckBox)sender).DataContext as HepsiBuradaV2.AllCategoryList.Datum).IsChecked = checkBox.IsChecked.Value;
        }


        /// <summary>
        /// Same selection rule as _GetSelectedProductList: the checkbox named chb in a generated
        /// row decides, and otherwise the item's own flag does.
        /// </summary>
        private List<HepsiBuradaV2.AllCategoryList.Datum> _GetSelectedCategoryList(DataGrid myDataGrid)
        {
            List<HepsiBuradaV2.AllCategoryList.Datum> lCmbVariant = new List<HepsiBuradaV2.AllCategoryList.Datum>();
            for (int i = 0; i < myDataGrid.Items.Count; i++)
            {
                CheckBox chb = Statik.FindChild<CheckBox>((DataGridRow)myDataGrid.ItemContainerGenerator.ContainerFromIndex(i), "chb");
                if (chb != null && chb.IsChecked == true)
                {
                    HepsiBuradaV2.AllCategoryList.Datum item = myDataGrid.Items[i] as HepsiBuradaV2.AllCategoryList.Datum;
                    lCmbVariant.Add(item);
                }
                else
                {
                    HepsiBuradaV2.AllCategoryList.Datum item = myDataGrid.Items[i] as HepsiBuradaV2.AllCategoryList.Datum;
                    if (item.IsChecked)
                        lCmbVariant.Add(item);
                }
            }
            return lCmbVariant;
        }
        /// <summary>
        /// Any typed text that contains a non-digit is cancelled by setting Handled, so only the
        /// digits 0-9 get through from typing.
        /// </summary>
        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        /// <summary>
        /// Space is blocked here at key level, alongside the digit-only text filter.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }
    }
}
