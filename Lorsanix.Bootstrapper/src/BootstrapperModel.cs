/*
 * Wraps the WiX bootstrapper application in a model that the rest of the bootstrapper reads its
 * state from. The constructor builds the logger, drive, variable store, command and engine
 * wrappers around the WiX engine. The logger is created first because the variable store needs it.
 * Initialize must be called before anything that reads Bundle. It logs the launch command, parses
 * the bundle data through the variable store, fills the package lists and records telemetry. The
 * Is* properties derive install state from the bundle's related operation, its installed flag and
 * the command action. GetPackage finds packages by id through a dictionary over AllPackages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows;

using Lorsanix.Bootstrapper.Interfaces;
using Lorsanix.Bootstrapper.Utils;
using Lorsanix.Bootstrapper.Model;

namespace Lorsanix.Bootstrapper
{
    public class BootstrapperModel : IBootstrapperModel
    {
        public Bundle Bundle { get; private set; }
        public Package MainPackage { get; private set; }
        public IEnumerable<Package> AllPackages { get; private set; }
        public IEnumerable<Package> Packages { get; private set; }
        public IEnumerable<MBAPrereqPackage> PrereqPackages { get; private set; }
        /// <summary>
        /// Filled by AddTelemetryData during Initialize under keys prefixed "Initialize."; indexer
        /// assignment overwrites, so a second Initialize replaces values instead of throwing on
        /// duplicate keys.
        /// </summary>
        public Dictionary<string, string> TelemetryData { get; } = new Dictionary<string, string>();

        public BootstrapperModel(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.BootstrapperApplication bootstrapperApplication)
        {
            this.Bootstrapper = bootstrapperApplication;
            this.Logger = new Logger(this.Bootstrapper.Engine);
            this.Drive = new Drive();
            this.Variables = new VariableStore(this.Bootstrapper.Engine, this.Logger);
            this.Command = new UxCommand(this.Bootstrapper.Command);
            this.Engine = new UxEngine(this.Bootstrapper.Engine);
        }

        public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.BootstrapperApplication Bootstrapper { get; private set; }
        public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction PlannedAction { get; set; }
        public IDrive Drive { get; private set; }
        public ILogger Logger { get; private set; }
        public IEngine Engine { get; private set; }
        public IVariableStore Variables { get; private set; }
        public IBootstrapperCommand Command { get; private set; }

        public int FinalResult { get; set; }

        /// <summary>
        /// Logs the raw command values before parsing, so they are recorded even if parsing fails.
        /// </summary>
        public void Initialize()
        {
            this.Logger.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Verbose, string.Format("Resume   = {0}", this.Command.Resume));
            this.Logger.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Verbose, string.Format("Restart  = {0}", this.Command.Restart));
            this.Logger.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Verbose, string.Format("Relation = {0}", this.Command.Relation));
            this.Logger.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Verbose, string.Format("Action   = {0}", this.Command.Action));
            this.Logger.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Verbose, string.Format("Display  = {0}", this.Command.Display));
            this.Logger.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Verbose, "Initializing Model (read data from 'BootstrapperApplicationData.xml')");

            BootstrapperApplicationDataParser parser = new BootstrapperApplicationDataParser(this.Variables);
            parser.Parse();

            this.Bundle = parser.Bundle;
            this.Packages = parser.BundlePackages;
            this.PrereqPackages = parser.MBAPrereqPackages;
            this.MainPackage = parser.MainPackage;
            // Union drops entries that Package equality treats as duplicates; ToList materializes
            // the merge so later enumerations and GetPackage see one fixed list.
            this.AllPackages = this.Packages.Union(this.PrereqPackages.OfType<Package>()).ToList();

            // Runs last because the Is* properties it records dereference Bundle, which is only
            // set above.
            this.AddTelemetryData();
        }

        private void AddTelemetryData()
        {
            this.TelemetryData["Initialize.Command.Resume"] = Command.Resume.ToString();
            this.TelemetryData["Initialize.Command.Restart"] = Command.Restart.ToString();
            this.TelemetryData["Initialize.Command.Relation"] = Command.Relation.ToString();
            this.TelemetryData["Initialize.Command.Action"] = Command.Action.ToString();
            this.TelemetryData["Initialize.Command.Display"] = Command.Display.ToString();
            this.TelemetryData["Initialize.IsNewInstallation"] = IsNewInstallation.ToString();
            this.TelemetryData["Initialize.IsUpgrade"] = IsUpgrade.ToString();
            this.TelemetryData["Initialize.IsDowngrade"] = IsDowngrade.ToString();
            this.TelemetryData["Initialize.IsMaintenance"] = IsMaintenance.ToString();
            this.TelemetryData["Initialize.IsAlreadyInstalled"] = IsAlreadyInstalled.ToString();
            this.TelemetryData["Initialize.IsExtractionOnly"] = IsExtractionOnly.ToString();
        }

        public void Uninitialize()
        {
        }

        /// <summary>
        /// True only when the bundle is not installed and no related upgrade or downgrade was
        /// detected; for example RelatedBundleOperation MinorUpdate makes IsUpgrade true, so this
        /// returns false.
        /// </summary>
        public Boolean IsNewInstallation
        {
            get
            {
                if (this.IsAlreadyInstalled) { return false; }
                if (this.IsUpgrade) { return false; }
                if (this.IsDowngrade) { return false; }
                return true;
            }
        }

        public Boolean IsUpgrade
        {
            get
            {
                return this.Bundle.RelatedBundleOperation == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation.MajorUpgrade || this.Bundle.RelatedBundleOperation == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation.MinorUpdate;
            }
        }

        public Boolean IsDowngrade
        {
            get
            {
                return this.Bundle.RelatedBundleOperation == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation.Downgrade;
            }
        }

        /// <summary>
        /// Requires an installed bundle and a Modify, Repair or Uninstall action; an installed
        /// bundle launched with Install yields false.
        /// </summary>
        public Boolean IsMaintenance
        {
            get
            {
                if (this.IsAlreadyInstalled == false) { return false; }
                return this.Command.Action == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Modify || this.Command.Action == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Repair || this.Command.Action == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Uninstall;
            }
        }

        public Boolean IsAlreadyInstalled
        {
            get
            {
                return this.Bundle.IsInstalled;
            }
        }

        /// <summary>
        /// Layout counts as extraction; otherwise any argument exactly matching one of the six
        /// spellings does, using case-sensitive ordinal Equals, so "/X" does not match.
        /// </summary>
        public Boolean IsExtractionOnly
        {
            get
            {
                if (this.Command.Action == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Layout) { return true; }
                return this.Command.CommandLineArguments.Any(x => x.Equals("x") || x.Equals("extract") || x.Equals("/x") || x.Equals("/extract") || x.Equals("-x") || x.Equals("-extract"));
            }
        }

        /// <summary>
        /// Same rule as IsExtractionOnly: the Help action or an exact, case-sensitive match such as
        /// "/?" or "-help".
        /// </summary>
        public Boolean ShowHelp
        {
            get
            {
                if (this.Command.Action == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Help) { return true; }
                return this.Command.CommandLineArguments.Any(x => x.Equals("?") || x.Equals("h") || x.Equals("help") || x.Equals("/?") || x.Equals("/h") || x.Equals("/help") || x.Equals("-?") || x.Equals("-h") || x.Equals("-help"));
            }
        }

        /// <summary>
        /// Built from AllPackages on the first GetPackage call and never rebuilt, so packages
        /// changed by a later Initialize are not seen.
        /// </summary>
        private Dictionary<string, Package> packageMapping;
        public Package GetPackage(string packageId)
        {
            // ToDictionary throws ArgumentException if two packages in AllPackages share an Id.
            if (this.packageMapping == null) { this.packageMapping = this.AllPackages.ToDictionary(x => x.Id); }
            Package package = null;
            // An unknown id returns null; a null id throws ArgumentNullException from ContainsKey.
            if (this.packageMapping.ContainsKey(packageId)) { package = this.packageMapping[packageId]; }
            return package;
        }
    }
}
