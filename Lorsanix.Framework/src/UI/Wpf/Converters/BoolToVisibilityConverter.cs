/*
 * Converts a boolean binding value to a WPF Visibility. A value equal to VisibleValue yields
 * Visible. Any other bool, null or non-boolean input yields the invisible value, which is
 * Collapsed or Hidden depending on ShowInvisibleAsCollapsed. ConvertBack returns its input
 * unchanged.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Lorsanix.Framework.UI.Wpf.Converters
{
    public class BoolToVisibilityConverter : IValueConverter
    {
        public BoolToVisibilityConverter()
        {
            // Defaults: true shows the element, and hiding collapses it so it takes no layout
            // space.
            VisibleValue = true;
            ShowInvisibleAsCollapsed = true;
        }

        public bool VisibleValue { get; set; }

        public bool ShowInvisibleAsCollapsed { get; set; }

        private Visibility GetInvisibleValue()
        {
            Visibility result = Visibility.Collapsed;

            if (!ShowInvisibleAsCollapsed)
            {
                result = Visibility.Hidden;
            }

            return result;
        }

        private Visibility GetVisibiltyFromBool(bool value)
        {
            Visibility result = Visibility.Visible;

            // Example: with VisibleValue false, an input of false gives Visible and true gives the
            // invisible value.
            if (VisibleValue != value)
            {
                result = GetInvisibleValue();
            }

            return result;
        }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object result = value;

            bool? valueAsBool = null;
                        
            if(value is bool)
            {
                valueAsBool = (bool)value;
            }
            else if(value is bool?)
            {
                valueAsBool = (bool?)value;
            }

            if(valueAsBool != null)
            {
                result = GetVisibiltyFromBool(valueAsBool.Value);
            }
            else
            {
                // Null and non-boolean inputs are treated as hidden rather than passed through.
                result = GetInvisibleValue();
            }

            return result;                       
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }

        #endregion
    }
}
