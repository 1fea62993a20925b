/*
 * Runs the application's startup for a WinForms shell built on the framework Bootstrapper.
 * Command-line switches, matched by prefix, choose what happens. They can hide the splash screen,
 * run the database install or upgrade wizard instead of the shell, override the master connection,
 * or add the application editor and log viewer to the shell. Otherwise a BootProcessManager runs
 * synchronously, and its DisplayShell and ApplicationMode results drive the shell. The splash form
 * is shared between ShowSplashScreen and HideSplashScreen, and it is closed at most once.
 * ShowShell ends by running the WinForms message loop, which also shuts down the WPF Application.
 */
using Core.Images;
using DevExpress.Data;
using DevExpress.PivotGrid;
using DevExpress.Printing.Core.Native;
using DevExpress.Sparkline;
using DevExpress.Utils.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.UI;
using DevExpress.XtraVerticalGrid;
using Lorsanix.Common;
using Lorsanix.Common.Views;
using Lorsanix.Framework;
using Lorsanix.Framework.Telemetry;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Master.Business.Entities;
using TelviTo.Reports.Extensions;
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Threading;

namespace TelviTo.WinForms
{
    using Lorsanix.Framework.UI;
    using Lorsanix.Framework.Performance;
    using Lorsanix.Framework;
    using TelviTo.WinForms.Wizards.DatabaseInstallWizard;
    using TelviTo.WinForms.Wizards.DatabaseUpdateWizard;
    using TelviTo.WinForms.Shell.Views;
    using Lorsanix.Framework.UI.WinForms.Components;

    // This class provides control over the lifecycle of a project.
    public class ApplictionBootstrapper: Bootstrapper
    {
        // The currently required master database version.
        public const Int32 MasterDatabaseVersion = 15;
        // The currently required client database version.
        public const Int32 ClientDatabaseVersion = 18;

        /// <summary>
        /// Holds the splash form between ShowSplashScreen and HideSplashScreen. It stays null when
        /// /NoSplashScreen is given.
        /// </summary>
        private Form splashView;

        /// <summary>
        /// Returns the same fixed identifier on every call, although a new Guid instance is built
        /// each time. InitializeAppContext copies it into ApplContext.
        /// </summary>
        public Guid ApplicationId
        {
            get { return new Guid("73bfe820-4a89-4f14-935a-7ada7320cbdc"); }
        }

        public String ApplicationName
        {
            get { return "daldeLia.Auftragsverwaltung"; }
        }

        public Int32 RequiredMasterDatabaseVersion
        {
            get { return ApplictionBootstrapper.MasterDatabaseVersion; }
        }
        public Int32 RequiredClientDatabaseVersion
        {
            get { return ApplictionBootstrapper.ClientDatabaseVersion; }
        }

        public Assembly MasterBusinessEntitiesAssembly
        {
            get { return typeof(ApplicationInfo).Assembly; }
        }

        public Assembly TenantBusinessEntitiesAssembly
        {
            get { return typeof(Lorsanix.Business.Entities.MasterDataMgmt.Adresse).Assembly; }
        }

        /// <summary>
        /// Set only by StartBootProcess from the boot process result. ShowShell passes it to
        /// LoadMenu.
        /// </summary>
        public ApplicationMode ApplicationMode { get; private set; }

        /// <summary>
        /// Handed to the BootProcessManager so its states can get at the UI scheduler.
        /// </summary>
        public TaskScheduler UIContext { get; protected set; }

        /// <summary>
        /// Runs the boot state machine to completion on the calling thread. It then copies the
        /// DisplayShell and ApplicationMode the states decided. The performance measure started in
        /// InitializeIoC is read here, and the boot metric is captured only when the shell will be
        /// displayed.
        /// </summary>
        private void StartBootProcess()
        {
            var bootProcessManager = new BootProcessManager() { UIContext = UIContext };
            bootProcessManager.Start();

            DisplayShell = bootProcessManager.DisplayShell;
            ApplicationMode = bootProcessManager.ApplicationMode;

            // Add images from external assembly into the DevExpress resource manager.
            Core.Images.Dummy.Load();

            var rep = new DevExpress.XtraReports.UI.XtraReport();
            Type[] types = {
                typeof(XtraReport), typeof(DevExpress.Office.DocumentUnit), typeof(IBookmarkNode),
                typeof(DevExpress.XtraRichEdit.Argument), typeof(PrintableComponentLink), typeof(BaseGridController), typeof(ChartElement), typeof(DevExpress.Charts.Model.AreaSeries),
                typeof(AreaSparklineView), typeof(IPivotCalculationCreator), typeof(ITemplateProvider), typeof(CollectionEditor), typeof(BandInfo),
                typeof(DevExpress.DataAccess.IDataComponent)
            };

            // After boot process has finished, stop performance watch.
            if (DisplayShell)
            {
                // Resolves the same started instance that InitializeIoC registered under
                // IPerformanceMeasure.
                IoC.Resolve<IPerformanceMeasure>().CaptureMetric("Time to Boot");
            }
        }

        /// <summary>
        /// Prefix match, ignoring case under the current culture. A null argument list yields
        /// false. For example, "/masterdb:x" matches "/MasterDB:".
        /// </summary>
        protected Boolean ArgumentListContainsString(String searchValue)
        {
            Boolean result = false;
            if (Arguments != null)
            {
                result = Arguments.Any(x => x.StartsWith(searchValue, StringComparison.CurrentCultureIgnoreCase));
            }

            return result;
        }

        protected Boolean ContainsRunDbWizardParameter()
        {
            return ArgumentListContainsString("/RunDbWizard");
        }

        protected Boolean ContainsRunDbUpgradeWizardParameter()
        {
            return ArgumentListContainsString("/RunDbUpgradeWizard");
        }

        protected Boolean ContainsShowApplicationEditorParameter()
        {
            return ArgumentListContainsString("/ShowApplicationEditor");
        }

        protected Boolean ContainsShowLogViewerParameter()
        {
            return ArgumentListContainsString("/ShowLogViewer");
        }

        protected Boolean ContainsMasterDatabaseParameter()
        {
            return ArgumentListContainsString("/MasterDB:");
        }

        protected Boolean ContainsNoSplashScreenParameter()
        {
            return ArgumentListContainsString("/NoSplashScreen");
        }

        /// <summary>
        /// Returns the text after "/MasterDB:" with surrounding double quotes removed. It returns
        /// an empty string when there is no such argument or reading it throws. Callers check
        /// ContainsMasterDatabaseParameter first.
        /// </summary>
        protected String GetMasterDatabaseConnectionString()
        {
            string result = string.Empty;

            try
            {
                string masterDbConnectionLine = Arguments.Where(x => x.StartsWith("/MasterDB:", StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
                if (string.IsNullOrWhiteSpace(masterDbConnectionLine))
                {
                    return result;
                }

                // "/MasterDB:" is 10 characters long. So for /MasterDB:"Server=a" the substring is
                // "Server=a" in quotes, and Trim strips the quotes at both ends.
                result = masterDbConnectionLine.Substring(10).Trim(new char[] { '\"' });
            }
            catch (Exception)
            {
                result = string.Empty;
            }

            return result;
        }

        /// <summary>
        /// The base IoC setup must run first so this method can register and resolve on it.
        /// </summary>
        protected override void InitializeIoC()
        {
            base.InitializeIoC();

            IoC.RegisterInstance(TelemetryService.Create("00000000-0000-0000-0000-000000000000") as ITelemetryService);

            // The concrete PerformanceMeasure is resolved and started, then registered under its
            // interface. Later lookups of IPerformanceMeasure then get this running instance.
            var performanceMeasure = IoC.Resolve<PerformanceMeasure>();
            performanceMeasure.Start();
            IoC.RegisterInstance(performanceMeasure as IPerformanceMeasure);
        }

        /// <summary>
        /// Copies this bootstrapper's identity, entity assemblies and expected database versions
        /// into the shared ApplContext after the base initialization.
        /// </summary>
        protected override void InitializeAppContext()
        {
            base.InitializeAppContext();

            ApplContext.Instance.ApplicationId = ApplicationId;
            ApplContext.Instance.ApplicationName = ApplicationName;
            ApplContext.Instance.MasterBusinessObjectsAssembly = MasterBusinessEntitiesAssembly;
            ApplContext.Instance.ClientBusinessObjectsAssembly = TenantBusinessEntitiesAssembly;
            ApplContext.Instance.ExpectedMasterDatabaseVersion = RequiredMasterDatabaseVersion;
            ApplContext.Instance.ExpectedClientDatabaseVersion = RequiredClientDatabaseVersion;
        }

        /// <summary>
        /// With /NoSplashScreen, splashView stays null and HideSplashScreen does nothing.
        /// </summary>
        protected override void ShowSplashScreen()
        {
            if (!ContainsNoSplashScreenParameter())
            {
                splashView = new BaseSplashForm();
                splashView.Show();
            }
        }

        /// <summary>
        /// The form is registered as IShellView before it is returned, so it can be resolved from
        /// the container as the shell.
        /// </summary>
        protected override IShellView CreateShell()
        {
            var form = new BaseApplicationForm();
            IoC.RegisterInstance<IShellView>(form);
            return form;
        }

        /// <summary>
        /// Clearing the field makes repeated calls harmless. A wizard path in InitializeShell and
        /// ShowShell can both call it.
        /// </summary>
        protected override void HideSplashScreen()
        {
            if (splashView != null)
            {
                splashView.Close();
                splashView.Dispose();
                splashView = null;
            }
        }

        /// <summary>
        /// Exactly one branch runs. The install wizard is checked before the upgrade wizard, so if
        /// both switches are given, only the install wizard runs. Both wizard paths clear
        /// DisplayShell and close the splash before the wizard opens. Only the normal path runs the
        /// boot process and subscribes the translation handlers.
        /// </summary>
        protected override void InitializeShell()
        {
            base.InitializeShell();

            if (ContainsRunDbWizardParameter())
            {
                DisplayShell = false;

                HideSplashScreen();

                var wizard = new DatabaseInstallWizardController();
                wizard.Run();
            }
            else if (ContainsRunDbUpgradeWizardParameter())
            {
                DisplayShell = false;

                HideSplashScreen();

                var wizard = new DatabaseUpdateWizardController();
                wizard.Run();
            }
            else
            {
                try
                {
                    if (ContainsMasterDatabaseParameter())
                    {
                        String connectionString = GetMasterDatabaseConnectionString();
                        if (!String.IsNullOrWhiteSpace(connectionString))
                        {
                            // The connection string from the command line is encrypted and stored
                            // in the settings before StartBootProcess runs. An empty value leaves
                            // the setting unchanged.
                            Lorsanix.Framework.Settings.Default.MasterConnection = Lorsanix.Framework.StringExtensions.Encrypt(connectionString);
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failure here is logged and startup continues with the boot process.
                    this.Log().Error("Error while initializing shell.", e);
                }

                // Kick off boot-up process after releasing splash screen.
                StartBootProcess();

                // Subscribe to the subscriber-publisher pattern for translation purpose.
                TranslationManager.RequestTranslation += TranslationManager_RequestTranslation;
                TranslationManager.RequestTranslationCompleteInfo += TranslationManager_RequestTranslationCompleteInfo;
            }
        }

        /// <summary>
        /// Answers the completeness query by asking the TranslationManager singleton, which sets
        /// the flag on the event args.
        /// </summary>
        private static void TranslationManager_RequestTranslationCompleteInfo(object sender, TranslationCompletionInfoEventArgs e)
        {
            e.TranslationComplete = Lorsanix.Common.TranslationManager.Instance.IsTranslationComplete(e);
        }

        private static void TranslationManager_RequestTranslation(object sender, TranslationEventArgs e)
        {

        }

        /// <summary>
        /// The menu is loaded with the ApplicationMode found during boot, and the order data sync
        /// service is started. Then the optional editor and log viewer are added and the splash is
        /// closed. The method finally blocks in the message loop while the shell is a Form.
        /// </summary>
        protected override void ShowShell()
        {
            base.ShowShell();

            Shell.LoadMenu(ApplicationMode);

            IoC.Resolve<IOrderMgmtDataSyncService>().Start();

            // If "/ShowApplicationEditor" alone or with custom command is recieved.
            if (ContainsShowApplicationEditorParameter())
            {
                // Stays null if MEF finds no single ApplicationEditor export. In that case the
                // error is logged and no control is registered.
                object view = null;
                try
                {
                    // Looks for the editor assembly in the application folder.
                    var catalog = new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "Lorsanix.AppConfigurator.dll");
                    CompositionContainer container = new CompositionContainer(catalog);
                    // GetExport throws if the export is missing or ambiguous.
                    view = container.GetExport<object>("ApplicationEditor").Value;
                }
                catch (CompositionException e)
                {
                    this.Log().Error("Error while displaying shell.", e);
                }
                catch (ImportCardinalityMismatchException e)
                {
                    this.Log().Error("Error while displaying shell.", e);
                }

                if (view != null)
                {
                    Shell.RegisterAppConfiguratorControl(view);
                }
            }

            if (ContainsShowLogViewerParameter())
            {
                (Shell as BaseApplicationForm)?.RegisterLogViewerControl();
            }

            // The splash screen must be closed since the application essentially exists now.
            HideSplashScreen();
            // Only a Form shell gets a message loop. For any other IShellView, the method returns
            // without running one.
            var form = Shell as Form;
            if (form != null)
            {
                // Keeps the WPF Application alive until explicitly shut down. The ApplicationExit
                // handler below performs that shutdown on the UI dispatcher when the WinForms loop
                // exits.
                System.Windows.Application.Current.ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown;
                System.Windows.Forms.Application.ApplicationExit 
                    += (sender, e) => DispatcherHelper.CheckBeginInvokeOnUI(() => System.Windows.Application.Current.Shutdown());
                // Blocks until the shell form closes.
                System.Windows.Forms.Application.Run(form);
            }
        }

        public override void Run(string[] args)
        {
            // The report gallery storage is registered globally before base.Run starts the
            // bootstrapper lifecycle.
            ReportGalleryExtension.RegisterExtensionGlobal(new AssemblyResourceGalleryStorage());
            base.Run(args);
        }
    }
}
