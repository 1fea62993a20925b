// Stand-in for WPF's WindowsFormsIntegration ElementHost: keyboard interop for a modeless WPF window in a WinForms loop; without WPF there is nothing to route.
using System.Windows;

namespace System.Windows.Forms.Integration
{
    public static class ElementHost
    {
        public static void EnableModelessKeyboardInterop(Window window)
        {
            if (window == null) throw new ArgumentNullException(nameof(window));
        }
    }
}
