/*
 * Lets the UI catch up mid-operation: an empty synchronous dispatcher call at Background priority
 * returns only after queued higher-priority work has run. It does nothing when no Application
 * exists.
 */
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace Lorsanix.Master.LicenseManagement.WPF.Utilities
{
    public static class App
    {
        public static void DoEvents()
        {
            if (Application.Current != null)
            {
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(delegate { }));
            }
        }
    }
}
