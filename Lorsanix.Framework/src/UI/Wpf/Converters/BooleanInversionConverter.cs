/*
 * Negates boolean binding values in both directions, so a control can bind to the opposite of a
 * flag. Booleans are inverted, and any other input, null included, passes through unchanged.
 */
using System;
using System.Windows.Data;

namespace Lorsanix.Framework.UI.Wpf.Converters
{
    public class BooleanInversionConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object result = value;

            // Example: true converts to false, while the string "true" is returned as is, not
            // parsed.
            if (value is bool)
            {
                result = !(bool)value;
            }
            else if (value is bool?)
            {
                bool? valueAsBool = (bool?)value;

                if (valueAsBool != null)
                {
                    result = !valueAsBool;
                }
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object result = value;

            // ConvertBack mirrors Convert, so a two-way binding returns the original value to the
            // source.
            if (value is bool)
            {
                result = !(bool)value;
            }
            else if (value is bool?)
            {
                bool? valueAsBool = (bool?)value;

                if (valueAsBool != null)
                {
                    result = !valueAsBool;
                }
            }
            return result;
        }

        #endregion
    }
}
