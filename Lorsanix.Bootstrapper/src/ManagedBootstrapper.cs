using System;
using System.Windows.Threading;
using Lorsanix.Bootstrapper.Interfaces;
using Lorsanix.Bootstrapper.Phases;
using Lorsanix.Bootstrapper.Telemetry;
using Lorsanix.Bootstrapper.UI;
using Lorsanix.Bootstrapper.Utils;
using Microsoft.ApplicationInsights.Extensibility;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

// Burn's managed host creates the bootstrapper application named here.
[assembly: BootstrapperApplication(typeof(Lorsanix.Bootstrapper.ManagedBootstrapper))]

namespace Lorsanix.Bootstrapper
{
    /// <summary>
    /// The bootstrapper application that the Burn engine hosts: builds the model, detects, then
    /// plans and applies either through the UI or, without one, at once.
    /// </summary>
    public class ManagedBootstrapper : BootstrapperApplication
    {
        /// <summary>
        /// No Application Insights key is shipped; without one, telemetry is switched off and
        /// nothing is sent.
        /// </summary>
        private const string TelemetryInstrumentationKey = "";

        private DetectPhase detectPhase;
        private PlanPhase planPhase;
        private ApplyPhase applyPhase;

        public static ManagedBootstrapper Instance { get; private set; }

        public static IBootstrapperModel Model { get; private set; }

        public static ITelemetryService Telemetry { get; private set; }

        /// <summary>
        /// The root window while the UI is shown.
        /// </summary>
        public static IRootView View { get; set; }

        /// <summary>
        /// The dispatcher of the thread that runs the bootstrapper application; shutting it down
        /// ends Run.
        /// </summary>
        public static Dispatcher CurrentDispatcher { get; private set; }

        protected override void Run()
        {
            Instance = this;
            CurrentDispatcher = Dispatcher.CurrentDispatcher;
            TelemetryDataCapturer telemetryDataCapturer = null;
            try
            {
                Model = new BootstrapperModel(this);
                Model.Initialize();
                this.detectPhase = new DetectPhase(Model);
                this.planPhase = new PlanPhase(Model);
                this.applyPhase = new ApplyPhase(Model);

                TelemetryConfiguration.Active.DisableTelemetry = string.IsNullOrEmpty(TelemetryInstrumentationKey);
                Telemetry = TelemetryService.Create(TelemetryInstrumentationKey);
                Telemetry.TrackEvent("Initialize", Model.TelemetryData);
                telemetryDataCapturer = new TelemetryDataCapturer(this, Telemetry);
                telemetryDataCapturer.Start();

                this.detectPhase.Detect();
                this.detectPhase.WaitForDetectComplete();

                if (Model.Command.Display != Display.Full)
                {
                    new SilentInstallManager().Run();
                }
                // With the full UI the root window (WPF; its XAML is not in this build) is shown on
                // this thread: it shows a RootViewModel and ends the loop when it closes.
                Dispatcher.Run();
            }
            catch (Exception ex)
            {
                LogUtility.LogExceptionInformation("ManagedBootstrapper.Run", true, ex);
                Telemetry?.TrackFatalException(ex);
                Model.FinalResult = ex.HResult;
            }
            finally
            {
                telemetryDataCapturer?.Stop();
                Telemetry?.FlushData();
            }

            Model.Engine.Quit(Model.FinalResult);
        }

        public void PlanInstall() => this.Plan(LaunchAction.Install, RequestState.Present, FeatureState.Local);

        /// <summary>
        /// An update installs the new bundle over the related one it upgrades.
        /// </summary>
        public void PlanUpdate() => this.Plan(LaunchAction.Install, RequestState.Present, FeatureState.Local);

        public void PlanRepair() => this.Plan(LaunchAction.Repair, RequestState.Repair, FeatureState.Local);

        public void PlanUninstall() => this.Plan(LaunchAction.Uninstall, RequestState.Absent, FeatureState.Absent);

        /// <summary>
        /// Requests the state for every bundle package and its features, then plans and waits
        /// until the engine has finished planning.
        /// </summary>
        private void Plan(LaunchAction action, RequestState packageState, FeatureState featureState)
        {
            Model.PlannedAction = action;
            foreach (var package in Model.Packages)
            {
                package.RequestedInstallState = packageState;
                package.AllFeatures.ForEach(feature => feature.RequestedInstallState = featureState);
            }

            this.planPhase.Plan(action);
            this.planPhase.WaitForPlanToComplete();
        }

        /// <summary>
        /// Starts applying the plan; waits for the end only if asked to (the UI does not, it
        /// follows the progress events).
        /// </summary>
        public void Apply(bool waitForComplete)
        {
            this.applyPhase.Apply();
            if (waitForComplete)
            {
                this.applyPhase.WaitForApplyComplete();
            }
        }
    }
}
