/*
 * Coerces binding values to int in both directions. The result is 0 when the value is null or
 * cannot be converted, and conversion failures are logged rather than thrown.
 */
using System;
using System.Windows.Data;

namespace Lorsanix.Framework.UI.Wpf.Converters
{
    public class Int32Converter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int result = 0;

            if (value != null)
            {
                // Boxed ints are unboxed directly; other types go through Convert.ToInt32, so 2.5
                // becomes 2 by round-half-to-even and the string "42" becomes 42.
                if (value is int)
                {
                    result = (int)value;
                }
                else
                {
                    try
                    {
                        result = System.Convert.ToInt32(value);
                    }
                    catch (Exception e)
                    {
                        this.Log().Error(string.Format("Can't convert value '{0}' to int.", value), e);
                    }
                }
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack applies the same rules, so a target value also reaches the source as an
            // int.
            int result = 0;

            if (value != null)
            {
                if(value is int)
                {
                    result = (int)value;
                }
                else
                {
                    try
                    {
                        result = System.Convert.ToInt32(value);
                    }
                    catch (Exception e)
                    {
                        this.Log().Error(string.Format("Can't convert value '{0}' to int.", value), e);
                    }
                }
            }

            return result;
        }

        #endregion
    }
}
