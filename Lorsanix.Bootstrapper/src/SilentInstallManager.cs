/*
 * Runs an install without UI. Run attaches handlers to the shared ManagedBootstrapper.Model before
 * planning the command-line action and applying it, so no progress or completion event is missed.
 * The ExecuteProgress handler relays progress to the embedding process only in Embedded display
 * mode. The ApplyComplete handler shuts down the dispatcher, which ends the run.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System;

namespace Lorsanix.Bootstrapper
{
    internal class SilentInstallManager
    {
        internal void Run()
        {
            ManagedBootstrapper.Model.Bootstrapper.ApplyComplete += Bootstrapper_ApplyComplete;
            ManagedBootstrapper.Model.Bootstrapper.ExecuteProgress += Bootstrapper_ExecuteProgress;

            ManagedBootstrapper.Model.Bootstrapper.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Verbose, "Invoking automatic plan for non-interactive mode.");
            ManagedBootstrapper.Model.Bootstrapper.Engine.Plan(ManagedBootstrapper.Model.Bootstrapper.Command.Action);
            // IntPtr.Zero passes no owner window handle, since no window exists in this mode.
            ManagedBootstrapper.Model.Bootstrapper.Engine.Apply(IntPtr.Zero);
        }

        void Bootstrapper_ExecuteProgress(object sender, ExecuteProgressEventArgs e)
        {
            // Prevent multiple threads from calling SendEmbeddedProgress at the same time
            lock (this)
            {
                if (ManagedBootstrapper.Model.Bootstrapper.Command.Display == Display.Embedded)
                {
                    ManagedBootstrapper.Model.Bootstrapper.Engine.SendEmbeddedProgress(e.ProgressPercentage, e.OverallPercentage);
                }
            }
        }

        void Bootstrapper_ApplyComplete(object sender, Microsoft.Tools.WindowsInstallerXml.Bootstrapper.ApplyCompleteEventArgs e)
        {
            // Stops the dispatcher's message loop, which lets the bootstrapper's run method return
            // after apply finishes.
            ManagedBootstrapper.CurrentDispatcher.InvokeShutdown();
        }
    }
}
