// Stand-in for the LiveCharts core library: the series collection, the chart value list and the legend
// position that the dashboard's charts use.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LiveCharts
{
    /// <summary>Numbers a series plots, read by the chart as doubles.</summary>
    public interface IChartValues : IList
    {
    }

    public class ChartValues<T> : ObservableCollection<T>, IChartValues
    {
        public ChartValues()
        {
        }

        public ChartValues(IEnumerable<T> values) : base(values)
        {
        }
    }

    /// <summary>What a chart reads from each of its series.</summary>
    public interface ISeriesView
    {
        string Title { get; }

        IChartValues Values { get; }
    }

    public class SeriesCollection : ObservableCollection<ISeriesView>
    {
    }

    public enum LegendLocation
    {
        None,
        Bottom,
    }
}
