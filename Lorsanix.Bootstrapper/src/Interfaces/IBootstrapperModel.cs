/*
 * Gathers the state the bootstrapper phases share: the bundle and its packages, the engine,
 * logger, variable store, command and drive helpers, flags that classify the run, telemetry data
 * and the planned action. DetectPhase looks packages up through AllPackages, while PlanPhase uses
 * Packages.
 */
using Lorsanix.Bootstrapper.Model;
using Lorsanix.Bootstrapper.Utils;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System.Collections.Generic;


namespace Lorsanix.Bootstrapper.Interfaces
{
    public interface IBootstrapperModel
    {
        void Initialize();
        void Uninitialize();
        Bundle Bundle { get; }
        Package MainPackage { get; }
        int FinalResult { get; set; }
        IEnumerable<MBAPrereqPackage> PrereqPackages { get; }
        IEnumerable<Package> AllPackages { get; }
        IEnumerable<Package> Packages { get; }
        BootstrapperApplication Bootstrapper { get; }
        IDrive Drive { get; }
        ILogger Logger { get; }
        IEngine Engine { get; }
        IVariableStore Variables { get; }
        IBootstrapperCommand Command { get; }
        bool IsNewInstallation { get; }
        bool IsUpgrade { get; }
        bool IsDowngrade { get; }
        bool IsMaintenance { get; }
        bool IsAlreadyInstalled { get; }
        bool IsExtractionOnly { get; }
        bool ShowHelp { get; }
        Dictionary<string, string> TelemetryData { get; }
        /// <summary>
        /// Read and written, like FinalResult; the other properties are read-only.
        /// </summary>
        LaunchAction PlannedAction { get; set; }
        Package GetPackage(string packageOrContainerId);
    }
}
