/*
 * Extension methods on a WPF Window that pass progress state and value to Windows7Taskbar through
 * the window's native handle, and do nothing when Windows7Taskbar.IsAvailable is false.
 */
using System.Windows.Interop;

using Lorsanix.Bootstrapper.Utils;

public static class Windows7TaskbarExtension
{
    public static void SetProgressState(this System.Windows.Window window, Windows7TaskbarState state)
    {
        if (Windows7Taskbar.IsAvailable)
        {
            // WindowInteropHelper.Handle is IntPtr.Zero until the window has a native source, so
            // calls before the window is shown pass a zero handle.
            Windows7Taskbar.Instance.SetProgressState(new WindowInteropHelper(window).Handle, state);
        }
    }

    public static void SetProgressValue(this System.Windows.Window window, double value, double max)
    {
        if (Windows7Taskbar.IsAvailable)
        {
            Windows7Taskbar.Instance.SetProgressValue(new WindowInteropHelper(window).Handle, value, max);
        }
    }
}
