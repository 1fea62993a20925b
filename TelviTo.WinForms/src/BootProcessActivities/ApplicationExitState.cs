/*
 * Last boot step: requests shutdown of the current WPF application and returns null, so no state
 * follows it.
 */
using System.Windows;

namespace TelviTo.WinForms.BootProcessActivities
{
    internal sealed class ApplicationExitState : BootProcessState
    {
        internal ApplicationExitState(IBootProcessManager bootProcess)
        {
        }

        public override BootProcessState ProcessState()
        {
            Application.Current.Shutdown();
            return null;
        }
    }
}
