// Stand-in for LiveCharts.Wpf: the gauge, the column chart, its axis and its column series that the
// dashboard shows, drawn plainly (bars, labels and a legend) with WPF's drawing context.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace LiveCharts.Wpf
{
    public class Gauge : FrameworkElement
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double), typeof(Gauge),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty FromProperty = DependencyProperty.Register(nameof(From), typeof(double), typeof(Gauge),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty ToProperty = DependencyProperty.Register(nameof(To), typeof(double), typeof(Gauge),
            new FrameworkPropertyMetadata(100.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }

        public double From { get => (double)GetValue(FromProperty); set => SetValue(FromProperty, value); }

        public double To { get => (double)GetValue(ToProperty); set => SetValue(ToProperty, value); }

        /// <summary>
        /// Draws a flat horizontal bar with "Value / To" above it, unlike LiveCharts, whose Gauge
        /// draws an arc.
        /// </summary>
        protected override void OnRender(DrawingContext dc)
        {
            // A horizontal track filled in proportion to Value between From and To, with the value written above.
            double range = To - From, share = range > 0 ? Math.Max(0, Math.Min(1, (Value - From) / range)) : 0;
            double barTop = ActualHeight / 2, barHeight = Math.Min(20, ActualHeight / 3);
            dc.DrawRectangle(Brushes.LightGray, null, new Rect(0, barTop, ActualWidth, barHeight));
            dc.DrawRectangle(Brushes.SteelBlue, null, new Rect(0, barTop, ActualWidth * share, barHeight));
            var text = Chart.Text(Value.ToString("N0", CultureInfo.CurrentCulture) + " / " + To.ToString("N0", CultureInfo.CurrentCulture), 16);
            dc.DrawText(text, new Point((ActualWidth - text.Width) / 2, Math.Max(0, barTop - text.Height - 4)));
        }
    }

    public abstract class Series : FrameworkElement, ISeriesView
    {
        /// <summary>
        /// Title, Values and Fill are plain properties here, unlike the dependency properties in
        /// LiveCharts. A XAML Binding cannot target them, and setting one after a render does not
        /// redraw the chart.
        /// </summary>
        public string Title { get; set; }

        public IChartValues Values { get; set; }

        public Brush Fill { get; set; }
    }

    public class ColumnSeries : Series
    {
    }

    public class Axis : FrameworkElement
    {
        public static readonly DependencyProperty LabelsProperty = DependencyProperty.Register(nameof(Labels), typeof(IList<string>), typeof(Axis),
            new PropertyMetadata(null, (d, e) => ((Axis)d).Owner?.InvalidateVisual()));

        public IList<string> Labels { get => (IList<string>)GetValue(LabelsProperty); set => SetValue(LabelsProperty, value); }

        internal Chart Owner { get; set; }
    }

    public class AxesCollection : ObservableCollection<Axis>
    {
    }

    public abstract class Chart : FrameworkElement
    {
        public static readonly DependencyProperty SeriesProperty = DependencyProperty.Register(nameof(Series), typeof(SeriesCollection), typeof(Chart),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, OnSeriesChanged));

        public static readonly DependencyProperty LegendLocationProperty = DependencyProperty.Register(nameof(LegendLocation), typeof(LegendLocation), typeof(Chart),
            new FrameworkPropertyMetadata(LegendLocation.None, FrameworkPropertyMetadataOptions.AffectsRender));

        public SeriesCollection Series { get => (SeriesCollection)GetValue(SeriesProperty); set => SetValue(SeriesProperty, value); }

        public LegendLocation LegendLocation { get => (LegendLocation)GetValue(LegendLocationProperty); set => SetValue(LegendLocationProperty, value); }

        private static void OnSeriesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var chart = (Chart)d;
            if (e.OldValue is INotifyCollectionChanged old) old.CollectionChanged -= chart.Redraw;
            // Only the SeriesCollection itself is watched. Adding to or changing a series's
            // ChartValues does not redraw the chart, unlike LiveCharts, which updates on such
            // changes.
            if (e.NewValue is INotifyCollectionChanged now) now.CollectionChanged += chart.Redraw;
        }

        private void Redraw(object sender, EventArgs e) => InvalidateVisual();

        internal static FormattedText Text(string text, double size) =>
            new FormattedText(text ?? "", CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, new Typeface("Segoe UI"), size, Brushes.Black, 1.0);
    }

    public class CartesianChart : Chart
    {
        public CartesianChart()
        {
            AxisX = new AxesCollection();
            AxisX.CollectionChanged += (s, e) =>
            {
                // The axes sit outside the visual tree, so they take this chart's DataContext for their bindings.
                foreach (Axis axis in e.NewItems ?? new Axis[0])
                {
                    axis.Owner = this;
                    axis.SetBinding(DataContextProperty, new Binding(nameof(DataContext)) { Source = this });
                }
                InvalidateVisual();
            };
        }

        public AxesCollection AxisX { get; set; }

        /// <summary>
        /// Draws no Y axis, grid lines or tooltips, unlike the LiveCharts CartesianChart, and reads
        /// the Labels of only the first X axis.
        /// </summary>
        protected override void OnRender(DrawingContext dc)
        {
            // Grouped columns: one group per value index, one column per series, scaled to the largest value.
            var series = (Series ?? new SeriesCollection()).Where(s => s.Values != null).ToList();
            var labels = AxisX.FirstOrDefault()?.Labels;
            double legendHeight = LegendLocation == LegendLocation.Bottom && series.Count > 0 ? 20 : 0;
            double labelHeight = 18, plotHeight = Math.Max(0, ActualHeight - legendHeight - labelHeight);
            int groups = series.Count == 0 ? 0 : series.Max(s => s.Values.Count);
            double max = series.SelectMany(s => s.Values.Cast<object>()).Select(v => Convert.ToDouble(v, CultureInfo.InvariantCulture)).DefaultIfEmpty(0).Max();
            dc.DrawRectangle(Brushes.Transparent, null, new Rect(0, 0, ActualWidth, ActualHeight));
            if (groups == 0) return;
            double groupWidth = ActualWidth / groups, columnWidth = groupWidth * 0.8 / series.Count;
            for (int g = 0; g < groups; g++)
            {
                for (int s = 0; s < series.Count; s++)
                {
                    if (g >= series[s].Values.Count) continue;
                    double value = Convert.ToDouble(series[s].Values[g], CultureInfo.InvariantCulture);
                    double height = max > 0 ? plotHeight * value / max : 0;
                    var brush = (series[s] as Series)?.Fill ?? Brushes.SteelBlue;
                    dc.DrawRectangle(brush, null, new Rect(g * groupWidth + groupWidth * 0.1 + s * columnWidth, plotHeight - height, columnWidth, height));
                }
                if (labels != null && g < labels.Count)
                {
                    var label = Text(labels[g], 11);
                    dc.DrawText(label, new Point(g * groupWidth + (groupWidth - label.Width) / 2, plotHeight + 2));
                }
            }
            if (legendHeight > 0)
            {
                double x = 0;
                foreach (var s in series)
                {
                    dc.DrawRectangle((s as Series)?.Fill ?? Brushes.SteelBlue, null, new Rect(x, ActualHeight - 14, 10, 10));
                    var title = Text(s.Title, 11);
                    dc.DrawText(title, new Point(x + 14, ActualHeight - 17));
                    x += title.Width + 28;
                }
            }
        }
    }
}
