// Stand-in for MaterialDesignThemes.Wpf.TimePicker: a plain control holding a text box where the time is
// typed ("HH:mm", or "h:mm tt" when Is24Hours is false); SelectedTime follows the text and the text follows
// SelectedTime.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace MaterialDesignThemes.Wpf
{
    /// <summary>
    /// This stub gives only a text box for typing the time, unlike the MaterialDesignThemes
    /// TimePicker, which also has a button that opens a clock popup for picking it.
    /// </summary>
    public class TimePicker : ContentControl
    {
        public static readonly DependencyProperty SelectedTimeProperty = DependencyProperty.Register(
            nameof(SelectedTime), typeof(DateTime?), typeof(TimePicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((TimePicker)d).ShowTime()));

        public static readonly DependencyProperty Is24HoursProperty = DependencyProperty.Register(
            nameof(Is24Hours), typeof(bool), typeof(TimePicker), new PropertyMetadata(false, (d, e) => ((TimePicker)d).ShowTime()));

        private readonly TextBox _text = new TextBox();
        private bool _updating;

        public TimePicker()
        {
            Content = _text;
            _text.TextChanged += (s, e) => ReadTime();
        }

        public DateTime? SelectedTime
        {
            get => (DateTime?)GetValue(SelectedTimeProperty);
            set => SetValue(SelectedTimeProperty, value);
        }

        public bool Is24Hours
        {
            get => (bool)GetValue(Is24HoursProperty);
            set => SetValue(Is24HoursProperty, value);
        }

        private string Format => Is24Hours ? "HH:mm" : "h:mm tt";

        private void ShowTime()
        {
            if (_updating) return;
            _updating = true;
            _text.Text = SelectedTime?.ToString(Format, CultureInfo.CurrentCulture) ?? "";
            _updating = false;
        }

        private void ReadTime()
        {
            if (_updating) return;
            _updating = true;
            var text = _text.Text.Trim();
            if (text.Length == 0)
                SelectedTime = null;
            else if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out var time))
                SelectedTime = (SelectedTime ?? DateTime.Today).Date + time.TimeOfDay;
            _updating = false;
        }
    }
}
