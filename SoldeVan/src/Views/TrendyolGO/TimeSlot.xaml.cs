using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using MarketPlace.Model.TrendyolGOModels.Response;
using MarketPlace.Model;

namespace SoldeVan.Views.TrendyolGO
{
    /// <summary>
    /// TimeSlot.xaml etkileşim mantığı
    /// </summary>
    public partial class TimeSlot : UserControl
    {
        private readonly TrendyolGOV2 _clientTrendyolGO;
        private readonly BLAyar _apiAyar;
        private long _selectedStoreId;
        public TimeSlot()
        {
            this._clientTrendyolGO = new TrendyolGOV2();
            _apiAyar = Statik.GetAyarlar();
            InitializeComponent();
            FillFields();
        }
        private void btnListele_Click(object sender, RoutedEventArgs e)
        {
            if (this.cmbStores.SelectedValue == null)
            {
                PopupWindow window = new PopupWindow("Hata", "Eklenti ayarlarından mağaza id gir", InfoStatus.LightRed);
                window.ShowDialog();
                return;
            }
            // The selected id is stored here, so the edit dialog reuses the store
            // that was last listed.
            this._selectedStoreId = Helper.ToLong(this.cmbStores.SelectedValue.ToString());
            List<TimeSlotResponse> response = GetTimeSlots();
            dataGridTimeSlots.ItemsSource = response;
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // This reads the row whose button raised the click, falling back to the grid's selected row.
            TimeSlotResponse slot = (sender as FrameworkElement)?.DataContext as TimeSlotResponse ?? (TimeSlotResponse)dataGridTimeSlots.SelectedItem;
            TrendyolGoUpsertTimeSlot trendyolGoUpsertTimeSlot = new TrendyolGoUpsertTimeSlot(_selectedStoreId, slot);
            trendyolGoUpsertTimeSlot.ShowDialog();
            // The list is reloaded after the dialog closes, whatever its result was.
            btnListele_Click(sender, e);
        }
        private void btnNewRecord_Click(object sender, RoutedEventArgs e)
        {
            // The combo box is read whenever it has a selection, so the dialog uses the
            // currently selected store.
            if (_selectedStoreId < 1 || this.cmbStores.SelectedValue != null)
                _selectedStoreId = Helper.ToLong(this.cmbStores.SelectedValue.ToString());
            TrendyolGoUpsertTimeSlot trendyolGoUpsertTimeSlot = new TrendyolGoUpsertTimeSlot(this._selectedStoreId, null);
            trendyolGoUpsertTimeSlot.ShowDialog();
            btnListele_Click(sender, e);
        }
        private List<TimeSlotResponse> GetTimeSlots()
        {
            return _clientTrendyolGO.GetTimeSlots(this._selectedStoreId);
        }
        private void FillFields()
        {
            // The ids are split on commas with no trimming. An empty setting still yields one
            // empty entry, which index 0 selects.
            List<string> stores = this._apiAyar.TYGOStoreIDS.Split(',').ToList();
            this.cmbStores.ItemsSource = stores;
            this.cmbStores.SelectedIndex = 0;
        }
    }
}
