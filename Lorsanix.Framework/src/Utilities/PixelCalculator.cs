using System.Windows;
using System.Reflection;

namespace Lorsanix.Framework.Utilities
{
    /// <summary>
    /// http://stackoverflow.com/a/163476
    /// http://blogs.msdn.com/b/fontblog/archive/2005/11/08/490490.aspx
    /// </summary>
    public static class PixelCalculator
    {
        public const float NormalDpi = 96f;

        /// <summary>
        /// Gets windows scaling factor relative to 96 DPI.  If you want to set a size to 100px regardless of the DPI then you need to adjust based on this scaling factor
        /// </summary>
        /// <returns></returns>
        public static float GetDPIScalingFactor()
        {
            // DpiX is a non-public static property of SystemParameters. If reflection cannot find
            // it, dpiXProperty is null and the next line throws.
            PropertyInfo dpiXProperty = typeof(SystemParameters).GetProperty("DpiX", BindingFlags.NonPublic | BindingFlags.Static);
            int dpiXValue = (int)dpiXProperty.GetValue(null, null);

            // Example: 144 DPI / 96 = 1.5, so ScaleToCurrentDPI(100) gives 150 and
            // ScaleToNormalDPI(150) gives 100.
            var dpiMultiplier = dpiXValue / NormalDpi;

            return dpiMultiplier;
        }

        public static int ScaleToCurrentDPI(int value)
        {
            return (int)(GetDPIScalingFactor() * value);
        }

        public static int ScaleToNormalDPI(int value)
        {
            // The cast truncates toward zero, e.g. 100 / 1.5 gives 66.
            return (int)(value / GetDPIScalingFactor());
        }
    }
}
