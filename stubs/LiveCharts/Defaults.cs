// Stand-in for LiveCharts.Defaults: the program imports this namespace; it holds the plain observable value
// that a chart value list can carry.
using System.ComponentModel;

namespace LiveCharts.Defaults
{
    public class ObservableValue : INotifyPropertyChanged
    {
        private double _value;

        public ObservableValue()
        {
        }

        public ObservableValue(double value)
        {
            _value = value;
        }

        public double Value
        {
            get => _value;
            set
            {
                _value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
