// Stand-in for MaterialDesignThemes.Wpf.HintAssist and DataGridAssist: the attached properties the screens
// set. HintAssist.Hint is shown as the ToolTip of a control that has none; the paddings are applied to the
// DataGrid's cells and column headers.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace MaterialDesignThemes.Wpf
{
    public static class HintAssist
    {
        public static readonly DependencyProperty HintProperty = DependencyProperty.RegisterAttached(
            "Hint", typeof(object), typeof(HintAssist), new PropertyMetadata(null, OnHintChanged));

        public static object GetHint(DependencyObject element) => element.GetValue(HintProperty);

        public static void SetHint(DependencyObject element, object value) => element.SetValue(HintProperty, value);

        /// <summary>
        /// Nothing here draws the hint inside the field, unlike the library, whose text box and
        /// combo box templates show it as placeholder text.
        /// </summary>
        private static void OnHintChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FrameworkElement fe && (fe.ToolTip == null || Equals(fe.ToolTip, e.OldValue)))
                fe.ToolTip = e.NewValue;
        }
    }

    public static class DataGridAssist
    {
        public static readonly DependencyProperty CellPaddingProperty = DependencyProperty.RegisterAttached(
            "CellPadding", typeof(Thickness), typeof(DataGridAssist), new PropertyMetadata(default(Thickness), OnCellPaddingChanged));

        public static readonly DependencyProperty ColumnHeaderPaddingProperty = DependencyProperty.RegisterAttached(
            "ColumnHeaderPadding", typeof(Thickness), typeof(DataGridAssist), new PropertyMetadata(default(Thickness), OnHeaderPaddingChanged));

        public static Thickness GetCellPadding(DependencyObject element) => (Thickness)element.GetValue(CellPaddingProperty);

        public static void SetCellPadding(DependencyObject element, Thickness value) => element.SetValue(CellPaddingProperty, value);

        public static Thickness GetColumnHeaderPadding(DependencyObject element) => (Thickness)element.GetValue(ColumnHeaderPaddingProperty);

        public static void SetColumnHeaderPadding(DependencyObject element, Thickness value) => element.SetValue(ColumnHeaderPaddingProperty, value);

        /// <summary>
        /// Replaces CellStyle with a new style based on the current one, so a CellStyle set later
        /// loses the padding. The library leaves CellStyle alone.
        /// </summary>
        private static void OnCellPaddingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is DataGrid grid)
                grid.CellStyle = PaddingStyle(typeof(DataGridCell), grid.CellStyle, (Thickness)e.NewValue);
        }

        private static void OnHeaderPaddingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is DataGrid grid)
                grid.ColumnHeaderStyle = PaddingStyle(typeof(DataGridColumnHeader), grid.ColumnHeaderStyle, (Thickness)e.NewValue);
        }

        private static Style PaddingStyle(System.Type target, Style basedOn, Thickness padding)
        {
            var style = new Style(target, basedOn);
            style.Setters.Add(new Setter(Control.PaddingProperty, padding));
            return style;
        }
    }
}
