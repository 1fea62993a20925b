/*
 * One-way converter that negates doubles, so 12.5 becomes -12.5; any other value, including null
 * or a boxed int, is returned unchanged, and ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Lorsanix.Bootstrapper.UI.Converters
{
    public class DoubleInverseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var doubleValue = value as double?;
            return doubleValue.HasValue ? doubleValue.Value * -1 : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
