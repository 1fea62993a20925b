// Stand-in for WPF's System.Windows.Data.IValueConverter: the contract of the framework's binding converters (019 UI/Wpf/Converters).
using System.Globalization;

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
