using System;
using System.IO;
using System.Threading;
using System.Windows.Threading;
using Lorsanix.Bootstrapper.UI;
using Lorsanix.Bootstrapper.UI.ViewModels;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper.Example
{
    /// <summary>
    /// Runs the installer's bootstrapper application with a stand-in Burn engine on a machine
    /// without the program, and clicks through an install: welcome page, install folder page,
    /// install, progress, finished.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            var engine = new BurnEngine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BootstrapperApplicationData.xml"), Console.Out);
            engine.SetVariable("WixBundleVersion", new Version(2, 0, 0, 0));
            engine.SetVariable("InstallFolder", @"C:\Program Files\TelviTo");
            // The application's own prerequisite (.NET) is there, or Burn could not have started it.
            engine.Machine["NetFx48Web"] = PackageState.Present;

            new Thread(ShowRootWindow) { IsBackground = true }.Start();
            return engine.Run(BurnEngine.CreateCommand(LaunchAction.Install, Display.Full));
        }

        /// <summary>
        /// Does on the application's UI thread what its root window (WPF, not in this build) does:
        /// shows a RootViewModel's pages, here clicked through by a user, and closes at the end.
        /// </summary>
        private static void ShowRootWindow()
        {
            while (ManagedBootstrapper.CurrentDispatcher == null)
            {
                Thread.Sleep(10);
            }

            ManagedBootstrapper.CurrentDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
            {
                var root = new RootViewModel(null, ManagedBootstrapper.Model);
                root.PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName != nameof(RootViewModel.CurrentUIPage)) { return; }
                    Console.WriteLine("[ui] page: {0}", root.CurrentUIPage);
                    if (root.CurrentUIPage == UIPage.FinishedPage)
                    {
                        Console.WriteLine("[ui] {0}", ((FinishedPageModel)root.CurrentPage).FinishedMessage);
                        // The window closes on its own thread, which ends the application's loop.
                        var dispatcher = ManagedBootstrapper.CurrentDispatcher;
                        dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(dispatcher.InvokeShutdown));
                    }
                };
                root.Run();

                ((InstallWelcomePageModel)root.CurrentPage).InstallCommand.Execute(null);
                var folderPage = (InstallFolderPageModel)root.CurrentPage;
                Console.WriteLine("[ui] install folder: {0}", folderPage.InstallFolder);
                folderPage.InstallCommand.Execute(null);
            }));
        }
    }
}
