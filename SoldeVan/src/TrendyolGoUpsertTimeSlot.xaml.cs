/*
 * Creates or edits a delivery time slot for a given branch and sends it to the Trendyol GO client.
 * Passing an existing slot fills the form for editing. Passing null starts an empty form with the
 * id box disabled. On save, the handler checks required fields, joins each date picker with its
 * time picker, and checks the start, end and cut-off order. It then asks for confirmation, builds
 * an id when the box is blank, wraps a single slot in an upsert request and closes the window.
 */
using MarketPlace.Model;
using MarketPlace.Model.TrendyolGOModels.Request;
using MarketPlace.Model.TrendyolGOModels.Response;
using System;
using SoldeVan.BL;
using SoldeVan.Views.Shared;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using SoldeVan.Controls;

namespace SoldeVan
{
    /// <summary>
    /// TrendyolGoUpsertTimeSlot.xaml için etkileşim mantığı
    /// </summary>
    public partial class TrendyolGoUpsertTimeSlot : Window
    {
        private readonly TrendyolGOV2 _client;
        private readonly BLAyar _ayarlar;
        /// <summary>
        /// When null, the window is creating a new slot. When set, it is editing this one.
        /// </summary>
        private readonly TimeSlotResponse _timeSlot;
        private readonly long _branchId;

        public TrendyolGoUpsertTimeSlot(long branchId, TimeSlotResponse timeSlot = null)
        {
            InitializeComponent();
            _client = new TrendyolGOV2();
            _ayarlar = Statik.GetAyarlar();
            _branchId = branchId;
            _timeSlot = timeSlot;

            if (_timeSlot != null)
            {
                txtId.Text = _timeSlot.TimeSlotId;
                txtZoneId.Text = _timeSlot.SellerZoneId.ToString();
                txtTotalCapacity.Text = _timeSlot.TotalCapacity.ToString();
                txtAvailableCapacity.Text = _timeSlot.AvailableCapacity.ToString();
                // Each stored DateTime goes to both pickers of its pair. The save handler later
                // combines the date picker's value with the time picker's time of day.
                dpStartDate.SelectedDate = _timeSlot.SlotStartDateTime;
                tpStartTime.SelectedTime = _timeSlot.SlotStartDateTime;
                dpEndDate.SelectedDate = _timeSlot.SlotEndDateTime;
                tpEndTime.SelectedTime = _timeSlot.SlotEndDateTime;
                dpCutOffDate.SelectedDate = _timeSlot.CutOffDateTime;
                tpCutOffTime.SelectedTime = _timeSlot.CutOffDateTime;
            }
            else
            {
                // In create mode the id cannot be typed, so the save handler always generates it.
                txtId.IsEnabled = false;
            }
        }

        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtZoneId.Text.Trim()))
            {
                new PopupWindow("Uyarı", "Teslim Bölge No boş olamaz", InfoStatus.Error).ShowDialog();
                return;
            }
            if (!dpStartDate.SelectedDate.HasValue || !tpStartTime.SelectedTime.HasValue)
            {
                new PopupWindow("Uyarı", "Teslim Başlama Zamanı boş olamaz", InfoStatus.Error).ShowDialog();
                return;
            }
            if (!dpEndDate.SelectedDate.HasValue || !tpEndTime.SelectedTime.HasValue)
            {
                new PopupWindow("Uyarı", "Teslim Bitiş Zamanı boş olamaz", InfoStatus.Error).ShowDialog();
                return;
            }
            if (!dpCutOffDate.SelectedDate.HasValue || !tpCutOffTime.SelectedTime.HasValue)
            {
                new PopupWindow("Uyarı", "Son Sipariş Zamanı boş olamaz", InfoStatus.Error).ShowDialog();
                return;
            }

            // Adds the time picker's time of day to the date picker's value. For example, a chosen
            // day plus a time of 14:30 gives 14:30 on that day.
            var startDate = dpStartDate.SelectedDate.Value.Add(tpStartTime.SelectedTime.Value.TimeOfDay);
            var endDate = dpEndDate.SelectedDate.Value.Add(tpEndTime.SelectedTime.Value.TimeOfDay);
            var cutOffDate = dpCutOffDate.SelectedDate.Value.Add(tpCutOffTime.SelectedTime.Value.TimeOfDay);

            // Only a start after the end is refused, so equal start and end passes.
            if (startDate > endDate)
            {
                new PopupWindow("Uyarı", "Teslim Başlama Zamanı, Teslim Bitiş Zamanından büyük olamaz", InfoStatus.Error).ShowDialog();
                return;
            }

            // Cut-off must not fall strictly between start and end; equal to either bound is allowed.
            if (cutOffDate > startDate && cutOffDate < endDate)
            {
                new PopupWindow("Uyarı", "Son Sipariş Zamanı, Teslim Başlama Zamanı ile Teslim Bitiş Zamanı arasında olamaz", InfoStatus.Error).ShowDialog();
                return;
            }

            PopupWindowYesNo popupWindowYesNo = new PopupWindowYesNo("Teslim Zaman Aralığı Oluştur");
            popupWindowYesNo.ShowDialog();

            // Declining returns without sending or closing, and the form keeps its input.
            if (!popupWindowYesNo.UserClickedYes)
            {
                return;
            }

            // The id is built only when the box is blank. It takes the form zone-dd_MM_yyyy-time,
            // so zone 12 gives "12-<day>_<month>_<year>-<start time>". It is written back into the
            // box, so the form shows the id that was sent.
            if (string.IsNullOrWhiteSpace(txtId.Text))
            {
                txtId.Text = $"{txtZoneId.Text}-{dpStartDate.SelectedDate.Value.ToString("dd_MM_yyyy").Replace(" 00:00:00", "")}-{tpStartTime.SelectedTime.Value}";
            }

            // The request holds exactly one slot and the seller id from the settings. The three
            // times go through BL.Helper.ToTimeMilliseconds, and the capacities are read with
            // BL.Helper.ToInt.
            SlotNotificationRequest req = new SlotNotificationRequest()
            {
                SellerId = _ayarlar.TYGOSupplierID,
                Slots = new List<Slot>
                {
                    new Slot
                    {
                        TotalCapacity = BL.Helper.ToInt(txtTotalCapacity.Text),
                        AvailableCapacity = BL.Helper.ToInt(txtAvailableCapacity.Text),
                        TimeSlotId = txtId.Text,
                        SellerZoneId = txtZoneId.Text,
                        CutOffDate = BL.Helper.ToTimeMilliseconds(cutOffDate),
                        SlotStartDate = BL.Helper.ToTimeMilliseconds(startDate),
                        SlotEndDate = BL.Helper.ToTimeMilliseconds(endDate),
                    }
                }
            };

            // Nothing is read from the call's result, and the window closes as soon as the call
            // returns.
            _client.UpsertTimeSlot(_branchId, req);
            Close();
        }
    }
}
