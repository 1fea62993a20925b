/*
 * Requests shutdown of the running application and starts the entry assembly's executable again
 * with the arguments "/RunDbUpgradeWizard /NoSplashScreen". It then returns the exit state, which
 * requests shutdown once more.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows;

namespace TelviTo.WinForms.BootProcessActivities
{
    internal sealed class DBUpgradeState : BootProcessState
    {
        internal DBUpgradeState(IBootProcessManager bootProcess)
        {
            BootProcessManager = bootProcess;
        }

        public IBootProcessManager BootProcessManager { get; }

        public override BootProcessState ProcessState()
        {
            Application.Current.Shutdown();
            Process.Start(Assembly.GetEntryAssembly().Location, "/RunDbUpgradeWizard /NoSplashScreen");

            return new ApplicationExitState(BootProcessManager);
        }
    }
}
