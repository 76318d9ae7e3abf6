/*
 * A WPF panel for HepsiBurada buybox settings and for the products marked for buybox. On
 * construction, a background worker loads the flagged products into the grid. The two combo boxes
 * are filled, and then any saved HepsiBurada settings are applied to the controls. Saving checks
 * the inputs and replaces the platform's entry in the shared settings object, which came from
 * Statik.GetAyarlar. It then persists that object and starts or stops the shared HepsiBurada
 * buybox timer. Deleting clears the buybox flag on the selected rows and reloads the list through
 * the same worker.
 */
using MarketPlace.Model;
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MaterialDesignThemes.Wpf;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.HepsiBurada
{
    public partial class BuyboxSettings : UserControl
    {
        /// <summary>
        /// Filled by BindCommandSettings, which the constructor calls. btnSaveSettings_Click edits
        /// and saves this same object.
        /// </summary>
        BLAyar _Ayarlar;
        HepsiBuradaV2 _hepsiBuradaV2 = new HepsiBuradaV2();
        /// <summary>
        /// A shared instance from MarketplaceTimers.GetInstense, so starting or stopping its timer
        /// here affects the whole application.
        /// </summary>
        MarketplaceTimers _timer;

        public BuyboxSettings()
        {
            InitializeComponent();
            // Field initializers have already run at this point, so workerBindProduct exists
            // before the handlers are attached.
            _timer = MarketplaceTimers.GetInstense();
            workerBindProduct.DoWork += workerBindProduct_DoWork;
            workerBindProduct.RunWorkerCompleted += workerBindProduct_RunWorkerCompleted;
            workerBindProduct.RunWorkerAsync();
            // BindCmb must run before BindCommandSettings. Otherwise the saved values would have
            // no items to select, and BindCmb's SelectedIndex = 0 would overwrite them.
            BindCmb();
            BindCommandSettings();
        }
        public void BindCommandSettings()
        {
            _Ayarlar = Statik.GetAyarlar();
            // Only the first entry whose Platform is HepsiBurada is used. If there is none, the
            // controls keep their defaults.
            var setting = _Ayarlar.BuyBoxAyar.Where(a => a.Platform == EntegrasyonTipi.HepsiBurada.ToString()).FirstOrDefault();
            if (setting != null)
            {
                cmbCalderelMaxDisountRate.SelectedValue = setting.CalderelMaxDiscountRate;
                cmbDiscountRate.SelectedValue = setting.DiscountRate;
                chkIsActive.IsChecked = setting.IsActive;
                txtTriggerTime.Text = setting.TriggerDate.ToString();
            }
        }
        public void BindCmb()
        {
            var lst = new Dictionary<string, double>();
            // -1 is the placeholder value that btnSaveSettings_Click rejects as "nothing chosen".
            lst.Add("Seçiniz...", -1);
            lst.Add("0.10 Kuruş", 0.10);
            lst.Add("0.25 Kuruş", 0.25);
            lst.Add("0.50 Kuruş", 0.50);
            lst.Add("1 TL", 1);
            lst.Add("5 TL", 5);
            lst.Add("10 TL", 10);

            // The ComboBox items are KeyValuePair<string, double>, so the label is shown and the
            // double becomes SelectedValue. Later the save method casts it straight to double.
            cmbDiscountRate.SelectedValuePath = "Value";
            cmbDiscountRate.DisplayMemberPath = "Key";

            cmbDiscountRate.ItemsSource = lst;
            cmbDiscountRate.SelectedIndex = 0;


            var lst2 = new Dictionary<string, double>();
            lst2.Add("Seçiniz...", -1);
            lst2.Add("%1", 0.01);
            lst2.Add("%2", 0.02);
            lst2.Add("%3", 0.03);
            lst2.Add("%4", 0.04);
            lst2.Add("%5", 0.05);
            lst2.Add("%10", 0.10);
            lst2.Add("%20", 0.20);
            lst2.Add("%30", 0.30);


            cmbCalderelMaxDisountRate.SelectedValuePath = "Value";
            cmbCalderelMaxDisountRate.DisplayMemberPath = "Key";
            cmbCalderelMaxDisountRate.ItemsSource = lst2;
            cmbCalderelMaxDisountRate.SelectedIndex = 0;
        }
        #region Worker ve Birtaklı işar
        private void workerBindProduct_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clears the status text before the error is checked, so it is cleared on success and
            // on failure alike.
            MainWindow.main.ProccessText(string.Empty);
            if (e.Error != null)
            {
                MainWindow.main.PopupShow("Hata", e.Error.Message, InfoStatus.Error);
                return;
            }
            // On error the grid keeps its previous rows, because the method returns before this
            // line.
            dgvProducts.ItemsSource = (List<PlatformUrunModel>)e.Result;
        }
        /// <summary>
        /// Runs off the UI thread, so it touches no controls. It only queries the products with
        /// IsBuyBox set for HepsiBurada and hands them over through e.Result.
        /// </summary>
        private void workerBindProduct_DoWork(object sender, DoWorkEventArgs e)
        {
            var dataSource = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { IsBuyBox = true, PlatformTipi = EntegrasyonTipi.HepsiBurada });

            e.Result = dataSource;
        }
        private BackgroundWorker workerBindProduct = new BackgroundWorker();
        #endregion
        private void CheckUnCheckAll(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk == null)
                return;
            foreach (PlatformUrunModel item in dgvProducts.Items)
                item.IsChecked = chk.IsChecked.Value;
            dgvProducts.Items.Refresh();
        }
        private void chb_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox c = sender as CheckBox;
            PlatformUrunModel flist = (sender as CheckBox).DataContext as PlatformUrunModel;
            flist.IsChecked = c.IsChecked.Value;
        }
        private List<PlatformUrunModel> selectedProduct(DataGrid dgUrun)
        {
            List<PlatformUrunModel> lstModel = new List<PlatformUrunModel>();
            // A row container can be null when its row has not been generated. That row, and any
            // row whose checkbox is unchecked, then falls back to the model's IsChecked flag. A
            // row is included if either source says it is checked.
            for (int i = 0; i < dgUrun.Items.Count; i++)
            {
                var ceckBox = Statik.FindChild<CheckBox>(dgUrun.ItemContainerGenerator.ContainerFromIndex(i) as DataGridRow, "chbContainerKontrol");
                if (ceckBox != null && ceckBox.IsChecked.Value)
                {
                    var row = dgUrun.Items[i] as PlatformUrunModel;
                    lstModel.Add(row);
                }
                else
                {
                    var row = dgUrun.Items[i] as PlatformUrunModel;
                    if (row.IsChecked)
                        lstModel.Add(row);
                }
            }
            return lstModel;
        }
        private void btnListeYenile_Click(object sender, RoutedEventArgs e)
        {
            // A click while a load is running is ignored rather than queued.
            if (!workerBindProduct.IsBusy)
                workerBindProduct.RunWorkerAsync();
        }
        private void HelpClick(object sender, RoutedEventArgs e)
        {

            // The help entry is looked up by the clicked button's Name.
            var model = SoldeVan.BL.Statik.GetHelpDocument((sender as Button).Name);
            if (model != null)
                MainWindow.main.PopupShow(model.HelpTitle, model.HelpDescription, InfoStatus.Info);
        }
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            List<PlatformUrunModel> lstModel = selectedProduct(dgvProducts);
            foreach (var item in lstModel)
            {
                // Each update is saved separately. The refresh below runs after the loop, and it
                // is skipped if the worker is still busy.
                item.IsBuybox = 0;
                DBIslemleri.PlatformUrun.Update(item);
            }
            btnListeYenile_Click(null, null);
        }

        private void btnSaveSettings_Click(object sender, RoutedEventArgs e)
        {

            if (Convert.ToDouble(cmbCalderelMaxDisountRate.SelectedValue) == -1)
            {
                var lcrResult = new PopupWindow("Uyarı", "Caldereldaki Maksimum indirim oranından çok olduğu için değiştiremezsin :)", InfoStatus.Error).ShowDialog();
                return;
            }

            if (Convert.ToDouble(cmbDiscountRate.SelectedValue) == -1)
            {
                var lcrResult = new PopupWindow("Uyarı", "Maksimum fiyat bittiyse düşürülerek reklama girilebilsin mi?", InfoStatus.Error).ShowDialog();
                return;
            }

            int triggerTime;
            // The value is read as minutes, and the minimum accepted is 10. Non-numbers and
            // anything below 10 stop the save.
            if (!int.TryParse(txtTriggerTime.Text, out triggerTime) || triggerTime < 10)
            {
                var lcrResult = new PopupWindow("Uyarı", "Saat sistemde fiyat güncellendikten sonra kendini sabitlemesi için asgari 4 Saat olmalıdır.", InfoStatus.Error).ShowDialog();
                return;
            }

            var settings = new BuyBoxAyar();
            // The direct cast works because the dictionary values are boxed doubles. It relies on
            // the -1 checks above having already passed.
            settings.CalderelMaxDiscountRate = (double)cmbCalderelMaxDisountRate.SelectedValue;
            settings.DiscountRate = (double)cmbDiscountRate.SelectedValue;
            settings.TriggerDate = Convert.ToInt32(txtTriggerTime.Text);
            settings.IsActive = chkIsActive.IsChecked.Value;
            settings.Platform = EntegrasyonTipi.HepsiBurada.ToString();

            // Removing the old entry before adding the new one keeps a single HepsiBurada entry in
            // the list.
            var availableSetting = _Ayarlar.BuyBoxAyar.Where(a => a.Platform == EntegrasyonTipi.HepsiBurada.ToString()).FirstOrDefault();
            if (availableSetting != null)
                _Ayarlar.BuyBoxAyar.Remove(availableSetting);
            _Ayarlar.BuyBoxAyar.Add(settings);
            DBIslemleri.AyarKaydet(_Ayarlar, false);


            if (settings.IsActive)
            {
                // TriggerDate is used as minutes. For example, 15 gives a 0:15:00 interval. Start
                // is called each time, so the new interval also applies to a timer that is already
                // running.
                _timer.timerHbBuybox.Interval = new TimeSpan(0, settings.TriggerDate, 0);
                _timer.timerHbBuybox.Start();
            }
            else
            {
                _timer.timerHbBuybox.Stop();
            }
            new PopupWindow("Bilgilendirme", "Hepsiburada için buybox ayarları başarıyla kaydedildi.", InfoStatus.Info).ShowDialog();
        }

        private void Txt_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Spaces are blocked here in addition to the digit filter below.
            if (e.Key == System.Windows.Input.Key.Space)
                e.Handled = true;
        }
        private void Txt_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            // Any typed text containing a character other than 0–9 is marked handled and never
            // reaches the box.
            var regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
    }
}
