// Stand-in for WPF System.Windows.SystemParameters: the screen's horizontal DPI, which the framework reads through reflection (non-public static DpiX).
using System.Drawing;

namespace System.Windows
{
    public static class SystemParameters
    {
        internal static int DpiX
        {
            get
            {
                try
                {
                    using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
                    {
                        return (int)Math.Round(graphics.DpiX);
                    }
                }
                catch (Exception)
                {
                    return 96;
                }
            }
        }
    }
}
