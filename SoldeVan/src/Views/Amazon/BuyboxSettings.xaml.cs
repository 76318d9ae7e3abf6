/*
 * Shows the local Amazon product list in a grid and edits the Amazon buybox settings. The
 * constructor starts a BackgroundWorker that loads the products off the UI thread, and its
 * completion handler puts them in the grid. Meanwhile the combo boxes are filled and the saved
 * settings are applied to them. Saving checks the inputs, replaces the Amazon entry in the
 * settings object that BindCommandSettings loaded, stores it, and starts or stops the shared
 * Amazon buybox timer using the trigger value as minutes. Delete clears the buybox flag on checked
 * products and reloads the list.
 */
using MarketPlace;
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SoldeVan.Views.Amazon
{
    public partial class BuyboxSettings : UserControl
    {
        /// <summary>
        /// Settings object loaded by BindCommandSettings; btnSaveSettings_Click edits and stores
        /// this same instance, so it must be loaded before any save.
        /// </summary>
        BLAyar bLAyar;
        BackgroundWorker workerBindProduct = new BackgroundWorker();
        /// <summary>
        /// Comes from MarketplaceTimers.GetInstense; saving starts or stops its timerAmazonBuybox.
        /// </summary>
        BL.MarketplaceTimers _timers;
        public BuyboxSettings()
        {
            InitializeComponent();
            _timers = BL.MarketplaceTimers.GetInstense();
            workerBindProduct.DoWork += workerBindProduct_DoWork;
            workerBindProduct.RunWorkerCompleted += workerBindProduct_RunWorkerCompleted;
            // BindCmb must run before BindCommandSettings, because BindCmb sets SelectedIndex to 0
            // and would otherwise overwrite the saved selections with the placeholder.
            workerBindProduct.RunWorkerAsync();
            BindCmb();
            BindCommandSettings();
        }

        public void BindCommandSettings()
        {
            bLAyar = BL.Statik.GetAyarlar();
            // Takes the first settings entry whose Platform is the AMAZON string, or null when
            // none has been saved.
            var data = bLAyar.BuyBoxAyar.Where(c => c.Platform == EntegrasyonTipi.AMAZON.ToString()).FirstOrDefault();

            if (data != null)
            {
                // Matched against the double Values set in BindCmb; for example, a saved 0.05
                // selects the "0.05" entry.
                cmbMaxDiscountRate.SelectedValue = data.CalderelMaxDiscountRate;
                cmbDiscountRate.SelectedValue = data.DiscountRate;
                ckhIsActive.IsChecked = data.IsActive;
                txtTriggerDate.Text = data.TriggerDate.ToString();
            }
            else
            {
                // With no saved settings the trigger defaults to 10, which is the minimum that
                // saving accepts.
                txtTriggerDate.Text = 10.ToString();
            }
        }

        public void BindCmb()
        {
            // Key is the shown text and Value the stored double; the -1 entry is the select
            // placeholder that saving rejects.
            Dictionary<string, double> _item = new Dictionary<string, double>
            {
                {MarketPlace.Model.Language.lang_select,-1},
                {"0.1",0.1},
                {"0.25",0.25},
                {"0.5",0.5},
                {"1", 1},
                {"5", 5},
                {"10", 10}
            };

            cmbDiscountRate.SelectedValuePath = "Value";
            cmbDiscountRate.DisplayMemberPath = "Key";
            cmbDiscountRate.ItemsSource = _item;
            // Index 0 is the -1 placeholder, shown until saved values are applied.
            cmbDiscountRate.SelectedIndex = 0;

            Dictionary<string, double> _item2 = new Dictionary<string, double>
            {
                {MarketPlace.Model.Language.lang_select,-1},
                {"0.01",0.01},
                {"0.02",0.02},
                {"0.03",0.03},
                {"0.04",0.04},
                {"0.05",0.05},
                {"0.10",0.10},
                {"0.20",0.20},
                {"0.30",0.30}
            };
            cmbMaxDiscountRate.SelectedValuePath = "Value";
            cmbMaxDiscountRate.DisplayMemberPath = "Key";
            cmbMaxDiscountRate.ItemsSource = _item2;
            cmbMaxDiscountRate.SelectedIndex = 0;
        }

        void workerBindProduct_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Shared.MainWindow.main.loadingShow("");
            // e.Result is read only when DoWork did not throw.
            if (e.Error == null)
                dg_urunler.ItemsSource = (List<AmazonUrunler>)e.Result;
        }

        void workerBindProduct_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and touches no controls; ToList builds the list here so
            // the UI thread only receives finished data through e.Result.
            var searchResult = BL.DBLocal.SelectAmazonUrunler(0, 0, "", "", "", 0, 0, "ID", true, null);
            var data = searchResult.ToList();
            e.Result = data;
        }

        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            // The header checkbox copies its state onto every grid item, and Items.Refresh redraws
            // the rows so their checkboxes show the new values.
            var chkPx = sender as CheckBox;
            if (chkPx == null) { return; }

            //Check all passed in list
            foreach (AmazonUrunler item in dg_urunler.Items)
                item.IsChecked = chkPx.IsChecked.Value;

            dg_urunler.Items.Refresh();
        }

        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            var chkPx = sender as CheckBox;
            // Mirrors a row checkbox onto its bound item, so GetCheckedItems still finds the item
            // when the row has no generated container.
            var data = ((FrameworkElement)sender).DataContext as AmazonUrunler;
            data.IsChecked = chkPx.IsChecked.Value;
        }

        private List<AmazonUrunler> GetCheckedItems(DataGrid dg)
        {
            var listData = new List<AmazonUrunler>();
            for (int i = 0; i < dg.Items.Count; i++)
            {
                // ContainerFromIndex returns null for rows that are not realized, so chk is null
                // there and the item's own IsChecked flag decides instead.
                CheckBox chk = BL.Statik.FindChild<CheckBox>((DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(i), "txtUrunStok");
                if (chk != null && (bool)chk.IsChecked)
                {
                    var listItem = dg.Items[i] as AmazonUrunler;
                    listData.Add(listItem);
                }
                else
                {
                    var listItem = dg.Items[i] as AmazonUrunler;
                    // An unchecked or missing row checkbox still counts if the item's flag is set,
                    // and each item is added at most once.
                    if (listItem.IsChecked)
                    {
                        listData.Add(listItem);
                    }
                }
            }
            return listData;
        }

        private void btnListeYenile_Click(object sender, RoutedEventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so a refresh during a load
            // is ignored.
            if (!workerBindProduct.IsBusy)
            {
                workerBindProduct.RunWorkerAsync();
            }
        }

        private void HelpClick(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            // Help is looked up by the button's Name; nothing is shown when no entry exists.
            var helpText = SoldeVan.BL.Statik.GetHelpDocument(button.Name);
            if (helpText != null)
            {
                Shared.MainWindow.main.PopupShow(helpText.HelpTitle, helpText.HelpDescription, InfoStatus.Info);
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Each checked item's flag is cleared and stored one at a time, then the list reloads
            // through the refresh handler.
            var data = GetCheckedItems(dg_urunler);
            foreach (var item in data)
            {
                item.IsBuyBox = false;
                BL.DBLocal.AmazonUrun_BuyBoxUrunDurumGuncelle(item.EslestirmeID, item.UrunID, item.IsBuyBox);
            }

            btnListeYenile_Click(null, null);
        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // -1 is the placeholder from BindCmb, so a real rate must be chosen before saving.
            if (Convert.ToDouble(cmbDiscountRate.SelectedValue) == -1)
            {
                new Shared.PopupWindow(MarketPlace.Model.Language.lang_warning, MarketPlace.Model.Language.lang_BuyBox_WarningDiscountRage, InfoStatus.Warning).ShowDialog();
                return;
            }

            if (Convert.ToDouble(cmbMaxDiscountRate.SelectedValue) == -1)
            {
                new Shared.PopupWindow(MarketPlace.Model.Language.lang_warning, MarketPlace.Model.Language.lang_BuyBox_WarningMaxDiscountRage, InfoStatus.Warning).ShowDialog();
                return;
            }

            int triggerDate = 0;
            // Empty, non-numeric or out-of-range text leaves 0 and fails the check; for example,
            // "5" is rejected and "15" is accepted.
            int.TryParse(txtTriggerDate.Text, out triggerDate);
            if (triggerDate < 10)
            {
                // The warning text is the txtTriggerDate help description with 10 substituted into
                // it.
                new Shared.PopupWindow(MarketPlace.Model.Language.lang_warning, string.Format(SoldeVan.BL.Statik.GetHelpDocument("txtTriggerDate").HelpDescription, 10), InfoStatus.Warning).ShowDialog();
                return;

            }

            var item = new BuyBoxAyar()
            {
                CalderelMaxDiscountRate = (double)cmbMaxDiscountRate.SelectedValue,
                DiscountRate = (double)cmbDiscountRate.SelectedValue,
                TriggerDate = triggerDate,
                IsActive = ckhIsActive.IsChecked.Value,
                Platform = EntegrasyonTipi.AMAZON.ToString()
            };

            //verilerde aynı platform varsa aynı kayıt varsa siler
            var hasData = bLAyar.BuyBoxAyar.Where(c => c.Platform == EntegrasyonTipi.AMAZON.ToString()).FirstOrDefault();
            // Removing the first match before adding keeps one Amazon entry in the list.
            if (hasData != null)
            {
                bLAyar.BuyBoxAyar.Remove(hasData);
            }

            bLAyar.BuyBoxAyar.Add(item);
            // Stores the whole settings object, including other platforms' entries.
            BL.DBIslemleri.AyarKaydet(bLAyar, false);

            if (item.IsActive)
            {
                // TriggerDate is used as minutes, so 15 gives TimeSpan(0, 15, 0), an interval of
                // 15 minutes.
                _timers.timerAmazonBuybox.Interval = new TimeSpan(0, item.TriggerDate, 0);
                _timers.timerAmazonBuybox.Start();
            }
            else
            {
                _timers.timerAmazonBuybox.Stop();
            }

            new Shared.PopupWindow(MarketPlace.Model.Language.lang_success, MarketPlace.Model.Language.lang_operation_success, InfoStatus.Info).ShowDialog();
        }

        private void Txt_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space does not raise PreviewTextInput, so it is blocked here; the digit filter below
            // would not see it.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void Txt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Any input containing a non-digit is marked handled and is discarded, so typed text
            // stays digits only.
            var regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
    }
}
