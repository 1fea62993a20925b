/*
 * Runs the bootstrapper application against an in-process engine on its own thread and checks what
 * it detects, plans and shows. RunBootstrapper starts the engine and waits until
 * ManagedBootstrapper.CurrentDispatcher has changed and that dispatcher has run a queued item. It
 * then runs the checks on the test thread against ManagedBootstrapper's static Model and Instance.
 * Finally it shuts the dispatcher down and joins the engine thread.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Threading;
using Lorsanix.Bootstrapper.Example;
using Lorsanix.Bootstrapper.UI;
using Lorsanix.Bootstrapper.UI.ViewModels;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Xunit;

namespace Lorsanix.Bootstrapper.Tests
{
    public class BootstrapperTests
    {
        [Fact]
        public void A_new_installation_is_detected_and_planned_as_install()
        {
            var engine = NewEngine();
            RunBootstrapper(engine, () =>
            {
                var model = ManagedBootstrapper.Model;
                Assert.True(model.IsNewInstallation);
                // NewEngine puts only the prerequisite into engine.Machine, so the MSI package
                // reads as absent.
                Assert.Equal(PackageState.Absent, model.GetPackage("TelviTo.msi").State);
                Assert.Equal(PackageState.Present, model.GetPackage("NetFx48Web").State);

                // The planned requests land in the engine's PlannedPackages, keyed by package id,
                // and in PlannedFeatures, keyed as "package/feature".
                ManagedBootstrapper.Instance.PlanInstall();

                Assert.Equal(LaunchAction.Install, model.PlannedAction);
                Assert.Equal(RequestState.Present, engine.PlannedPackages["TelviTo.msi"]);
                Assert.Equal(FeatureState.Local, engine.PlannedFeatures["TelviTo.msi/Main"]);
                Assert.Equal(FeatureState.Local, engine.PlannedFeatures["TelviTo.msi/Reports"]);
            });
        }

        [Fact]
        public void A_newer_installed_version_is_detected_as_downgrade_and_warned_of()
        {
            var engine = NewEngine();
            engine.RelatedBundles.Add(new Version(3, 1, 0, 0));
            RunBootstrapper(engine, () =>
            {
                var model = ManagedBootstrapper.Model;
                Assert.True(model.IsDowngrade);
                Assert.False(model.IsNewInstallation);

                var root = new RootViewModel(null, model);
                // Run chooses the first page from the detected state.
                root.Run();

                Assert.Equal(UIPage.DowngradeWarningPage, root.CurrentUIPage);
                Assert.IsType<DowngradeWarningPageModel>(root.CurrentPage);
            });
        }

        [Fact]
        public void The_progress_page_lets_the_setup_be_cancelled()
        {
            RunBootstrapper(NewEngine(), () =>
            {
                var progress = new ProgressPageModel(new RootViewModel(null, ManagedBootstrapper.Model));

                Assert.True(progress.CancelSetupCommand.CanExecute(null));
            });
        }

        private static BurnEngine NewEngine()
        {
            // The bundle data file is read from the test output folder; the writer is
            // TextWriter.Null, so nothing is written.
            var engine = new BurnEngine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BootstrapperApplicationData.xml"), TextWriter.Null);
            engine.SetVariable("WixBundleVersion", new Version(2, 0, 0, 0));
            engine.SetVariable("InstallFolder", @"C:\Program Files\TelviTo");
            engine.Machine["NetFx48Web"] = PackageState.Present;
            return engine;
        }

        /// <summary>
        /// Starts the bootstrapper application with the engine (full UI, install), runs the checks
        /// once it has detected and waits in its loop, then ends it as closing its window does.
        /// </summary>
        private static void RunBootstrapper(BurnEngine engine, Action checks)
        {
            // A dispatcher other than this one marks the new application as started.
            var previous = ManagedBootstrapper.CurrentDispatcher;
            // engine.Run blocks while the application lives, hence its own thread.
            var engineThread = new Thread(() => engine.Run(BurnEngine.CreateCommand(LaunchAction.Install, Display.Full)));
            engineThread.Start();

            var started = DateTime.Now;
            while (ManagedBootstrapper.CurrentDispatcher == previous)
            {
                Assert.True(DateTime.Now - started < TimeSpan.FromSeconds(30), "The bootstrapper application did not start.");
                Thread.Sleep(10);
            }

            var dispatcher = ManagedBootstrapper.CurrentDispatcher;
            var waiting = new ManualResetEvent(false);
            // This item runs only once the dispatcher works its queue, which is taken as the
            // application waiting in its loop.
            dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => waiting.Set()));
            try
            {
                while (!waiting.WaitOne(10))
                {
                    Assert.True(engineThread.IsAlive, "The bootstrapper application quit before its loop.");
                }

                checks();
            }
            finally
            {
                // In finally so that a failed check still ends the application; the engine thread
                // must then end within 30 seconds.
                dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(dispatcher.InvokeShutdown));
                Assert.True(engineThread.Join(TimeSpan.FromSeconds(30)), "The bootstrapper application did not quit.");
            }
        }
    }
}
