// Stand-in for the WiX Burn engine, the host of the bootstrapper application: variables, detect/plan/apply callbacks in Burn's order, a machine state kept in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper.Example
{
    /// <summary>
    /// Plays Burn for a bundle described by a BootstrapperApplicationData.xml. Detect, Plan and
    /// Apply are queued and run on the thread that calls <see cref="Run"/> (the engine thread),
    /// which raises the bootstrapper application's callbacks; Quit ends the loop. Nothing is
    /// downloaded or installed: applying a plan changes the in-memory machine state.
    /// </summary>
    public sealed class BurnEngine : IBootstrapperEngine
    {
        /// <summary>
        /// HRESULT codes that the variable getters return to the application; S_OK is also the
        /// status passed in every callback the engine raises.
        /// </summary>
        private const int S_OK = 0;
        private static readonly int E_NOTFOUND = unchecked((int)0x80070490);
        private static readonly int E_MOREDATA = unchecked((int)0x800700EA);
        /// <summary>
        /// Namespace of the WixPackageProperties and WixPackageFeatureInfo elements read from the
        /// data file; elements in any other namespace are not found.
        /// </summary>
        private static readonly XNamespace NS = "http://schemas.microsoft.com/wix/2010/BootstrapperApplicationData";

        /// <summary>
        /// Holds values of mixed types (Version, long or string) as set by SetVariable and the
        /// SetVariable* calls; the typed getters convert them on read.
        /// </summary>
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>();
        /// <summary>
        /// Work posted by Detect, Plan and Apply from any thread, run one item at a time by Run;
        /// Quit closes the queue, which ends Run's loop.
        /// </summary>
        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        /// <summary>
        /// Package ids in document order; detect and plan visit packages in this order.
        /// </summary>
        private readonly List<string> packageIds;
        /// <summary>
        /// Feature ids per package id; a package with no features yields an empty sequence, so the
        /// loops over it do nothing.
        /// </summary>
        private readonly ILookup<string, string> featureIds;
        /// <summary>
        /// Request per package from the last DoPlan. DoApply reads it, so an Apply without a prior
        /// Plan executes nothing.
        /// </summary>
        private readonly Dictionary<string, RequestState> plannedPackages = new Dictionary<string, RequestState>();
        private readonly TextWriter output;
        /// <summary>
        /// Set by Run; the Do* methods use it, and they only run from Run's loop.
        /// </summary>
        private IBootstrapperApplication ba;
        /// <summary>
        /// The action of the last plan; DoApply uses it to set BundleInstalled.
        /// </summary>
        private LaunchAction plannedAction;
        /// <summary>
        /// Set by Quit and returned by Run.
        /// </summary>
        private int exitCode;

        public BurnEngine(string bootstrapperApplicationDataFile, TextWriter output)
        {
            var data = XDocument.Load(bootstrapperApplicationDataFile).Root;
            // A WixPackageProperties element without a Package attribute gives a null id.
            this.packageIds = data.Elements(NS + "WixPackageProperties").Select(x => (string)x.Attribute("Package")).ToList();
            this.featureIds = data.Elements(NS + "WixPackageFeatureInfo").ToLookup(x => (string)x.Attribute("Package"), x => (string)x.Attribute("Feature"));
            this.output = output;
        }

        /// <summary>
        /// What is installed on the machine, by package id; packages not listed are absent.
        /// </summary>
        public Dictionary<string, PackageState> Machine { get; } = new Dictionary<string, PackageState>();

        /// <summary>
        /// Other versions of this bundle installed on the machine.
        /// </summary>
        public List<Version> RelatedBundles { get; } = new List<Version>();

        /// <summary>
        /// Reported to OnDetectBegin. DoApply sets it to false after an uninstall plan and to true
        /// after any other plan.
        /// </summary>
        public bool BundleInstalled { get; set; }

        /// <summary>
        /// The request state of each package and feature in the last plan.
        /// </summary>
        public Dictionary<string, RequestState> PlannedPackages => this.plannedPackages;
        /// <summary>
        /// Keyed "package/feature", e.g. "Core/Main"; filled by DoPlan and cleared at the start of
        /// each plan.
        /// </summary>
        public Dictionary<string, FeatureState> PlannedFeatures { get; } = new Dictionary<string, FeatureState>();

        /// <summary>
        /// Overwrites any earlier value, of any type, under the same name.
        /// </summary>
        public void SetVariable(string name, object value) => this.variables[name] = value;

        /// <summary>
        /// A missing variable and one set to null both read as null, and the getters report that as
        /// E_NOTFOUND.
        /// </summary>
        public object GetVariable(string name) => this.variables.TryGetValue(name, out var value) ? value : null;

        /// <summary>
        /// The command line information Burn hands to the bootstrapper application. Command's
        /// fields have no public setters, so they are set through reflection on BootstrapperCore's
        /// own type.
        /// </summary>
        public static Command CreateCommand(LaunchAction action, Display display)
        {
            // Kept as object so that both SetValue calls change the same boxed Command. Command is
            // a value type, so setting its fields through a fresh box each time would lose them.
            object command = new Command();
            typeof(Command).GetField("action", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(command, action);
            typeof(Command).GetField("display", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(command, display);
            return (Command)command;
        }

        /// <summary>
        /// Creates the bootstrapper application as Burn's managed host does (BootstrapperCore's
        /// factory, configured by the wix.bootstrapper/host section of the application's config
        /// file), starts it and runs the engine loop until the application quits.
        /// </summary>
        public int Run(Command command)
        {
            // The factory may change the command through ref, so the action and display printed
            // are the ones after creation.
            this.ba = new BootstrapperApplicationFactory().Create(this, ref command);
            this.Print("startup ({0}, {1})", command.Action, command.Display);
            this.ba.OnStartup();
            // Blocks until work arrives and ends only after Quit. Work queued before Quit still
            // runs first, and if the application never calls Quit, Run never returns.
            foreach (var action in this.queue.GetConsumingEnumerable())
            {
                // Every callback of a Do* method is raised on this thread, one action at a time. A
                // Detect, Plan or Apply called from inside a callback is queued and does not run
                // at once.
                action();
            }

            this.ba.OnShutdown();
            this.Print("shutdown, exit code {0}", this.exitCode);
            return this.exitCode;
        }

        private void Print(string format, params object[] args) => this.output.WriteLine("[engine] " + format, args);

        /// <summary>
        /// Must hold a Version before a detect with related bundles. A missing variable throws
        /// KeyNotFoundException and a value of another type throws InvalidCastException.
        /// </summary>
        private Version BundleVersion => (Version)this.variables["WixBundleVersion"];

        private void DoDetect()
        {
            this.Print("detect");
            this.ba.OnDetectBegin(this.BundleInstalled, this.packageIds.Count);
            foreach (var version in this.RelatedBundles)
            {
                // Compared with this bundle's version: with WixBundleVersion 2.0, a related 1.5 is
                // a MajorUpgrade, 2.1 is a Downgrade and 2.0 is None.
                var operation = version < this.BundleVersion ? RelatedOperation.MajorUpgrade : version > this.BundleVersion ? RelatedOperation.Downgrade : RelatedOperation.None;
                this.Print("  related bundle {0}: {1}", version, operation);
                this.ba.OnDetectRelatedBundle("{00000000-0000-0000-0000-000000000001}", RelationType.Upgrade, string.Empty, true, ToLong(version), operation);
            }

            foreach (var id in this.packageIds)
            {
                // A package that is not in Machine is reported Absent.
                var state = this.StateOf(id);
                this.ba.OnDetectPackageBegin(id);
                foreach (var feature in this.featureIds[id])
                {
                    // Features follow their package: Local when it is Present, Absent otherwise,
                    // so detect never reports a feature that differs from its package.
                    this.ba.OnDetectMsiFeature(id, feature, state == PackageState.Present ? FeatureState.Local : FeatureState.Absent);
                }

                this.ba.OnDetectPackageComplete(id, S_OK, state);
                this.Print("  package {0}: {1}", id, state);
            }

            this.ba.OnDetectComplete(S_OK);
        }

        private void DoPlan(LaunchAction action)
        {
            this.Print("plan {0}", action);
            this.plannedAction = action;
            // Cleared first so that packages from an earlier plan do not carry into this one's
            // apply.
            this.plannedPackages.Clear();
            this.PlannedFeatures.Clear();
            this.ba.OnPlanBegin(this.packageIds.Count);
            foreach (var id in this.packageIds)
            {
                var state = this.StateOf(id);
                // Burn's default: keep what is there on install, remove on uninstall.
                var requested = action == LaunchAction.Uninstall ? RequestState.Absent : action == LaunchAction.Repair ? RequestState.Repair : RequestState.Present;
                // The application may change the request through ref. The changed value sets the
                // feature defaults below and is what gets stored and executed.
                this.ba.OnPlanPackageBegin(id, ref requested);
                foreach (var feature in this.featureIds[id])
                {
                    // The default for each feature comes from the possibly changed package
                    // request; the application may change it again through ref.
                    var featureState = requested == RequestState.Absent ? FeatureState.Absent : FeatureState.Local;
                    this.ba.OnPlanMsiFeature(id, feature, ref featureState);
                    this.PlannedFeatures[id + "/" + feature] = featureState;
                }

                this.plannedPackages[id] = requested;
                // Passes the execute action derived from the detected state (e.g. Absent with
                // Present requested gives Install) and no rollback action.
                this.ba.OnPlanPackageComplete(id, S_OK, state, requested, ExecuteAction(state, requested), ActionState.None);
                this.Print("  package {0}: {1} -> {2}", id, state, requested);
            }

            this.Print("  install folder: {0}", this.GetVariable("InstallFolder"));
            this.ba.OnPlanComplete(S_OK);
        }

        private void DoApply()
        {
            this.Print("apply");
            this.ba.OnApplyBegin();
            // Only packages whose state actually changes are kept. A package already Present with
            // Present requested has action None and is left out of both caching and execution.
            var executing = this.plannedPackages.Where(x => ExecuteAction(this.StateOf(x.Key), x.Value) != ActionState.None).Select(x => x.Key).ToList();
            this.ba.OnCacheBegin();
            // Removals need no payload, so only installs and repairs go through the cache
            // callbacks.
            foreach (var id in executing.Where(x => this.plannedPackages[x] != RequestState.Absent))
            {
                this.ba.OnCachePackageBegin(id, 1, 0);
                this.ba.OnCacheAcquireBegin(id, id, CacheOperation.Copy, id);
                this.ba.OnCacheAcquireProgress(id, id, 0, 0, 100);
                this.ba.OnCacheAcquireComplete(id, id, S_OK, 0);
                this.ba.OnCachePackageComplete(id, S_OK, 0);
            }

            this.ba.OnCacheComplete(S_OK);
            this.ba.OnExecuteBegin(executing.Count);
            for (var i = 0; i < executing.Count; i++)
            {
                var id = executing[i];
                // Read before Machine is updated, because after an install or uninstall the same
                // call would return None.
                var action = ExecuteAction(this.StateOf(id), this.plannedPackages[id]);
                this.ba.OnExecutePackageBegin(id, true);
                // Overall percent after this package, by integer division: with 3 packages it
                // reads 33, 66, 100. With no packages the loop never runs, so there is no division
                // by zero.
                this.ba.OnExecuteProgress(id, 100, (i + 1) * 100 / executing.Count);
                // Executing a package only updates Machine, through ExecuteResult.
                this.Machine[id] = ExecuteResult(this.StateOf(id), this.plannedPackages[id]);
                this.ba.OnExecutePackageComplete(id, S_OK, ApplyRestart.None, 0);
                this.Print("  package {0}: {1}, now {2}", id, action, this.Machine[id]);
            }

            this.ba.OnExecuteComplete(S_OK);
            // Set from the planned action alone, not from any package result.
            this.BundleInstalled = this.plannedAction != LaunchAction.Uninstall;
            this.ba.OnApplyComplete(S_OK, ApplyRestart.None);
        }

        /// <summary>
        /// Any id not in Machine counts as Absent.
        /// </summary>
        private PackageState StateOf(string id) => this.Machine.TryGetValue(id, out var state) ? state : PackageState.Absent;

        /// <summary>
        /// Repair always repairs. Present installs only what is not already Present. Absent or
        /// ForceAbsent uninstalls only what is Present. Every other case, including other request
        /// states, does nothing.
        /// </summary>
        private static ActionState ExecuteAction(PackageState state, RequestState requested)
        {
            if (requested == RequestState.Repair) { return ActionState.Repair; }
            if (requested == RequestState.Present && state != PackageState.Present) { return ActionState.Install; }
            if ((requested == RequestState.Absent || requested == RequestState.ForceAbsent) && state == PackageState.Present) { return ActionState.Uninstall; }
            return ActionState.None;
        }

        /// <summary>
        /// State after execution: Install and Repair leave the package Present, Uninstall leaves it
        /// Absent, and None keeps the state as it was.
        /// </summary>
        private static PackageState ExecuteResult(PackageState state, RequestState requested) =>
            ExecuteAction(state, requested) == ActionState.Install || requested == RequestState.Repair ? PackageState.Present :
            ExecuteAction(state, requested) == ActionState.Uninstall ? PackageState.Absent : state;

        /// <summary>
        /// Burn's packing of a version into 64 bits, 16 bits a field.
        /// </summary>
        private static long ToLong(Version version) =>
            ((long)version.Major << 48) | ((long)version.Minor << 32) | ((long)Math.Max(version.Build, 0) << 16) | (long)Math.Max(version.Revision, 0);

        private static Version FromLong(long value) =>
            new Version((int)(value >> 48 & 0xFFFF), (int)(value >> 32 & 0xFFFF), (int)(value >> 16 & 0xFFFF), (int)(value & 0xFFFF));

        // IBootstrapperEngine: what the bootstrapper application calls.

        public void Detect(IntPtr hwndParent) => this.queue.Add(this.DoDetect);

        /// <summary>
        /// The lambda captures action, so the plan runs later on the engine thread with the value
        /// passed here.
        /// </summary>
        public void Plan(LaunchAction action) => this.queue.Add(() => this.DoPlan(action));

        public void Apply(IntPtr hwndParent) => this.queue.Add(this.DoApply);

        public void Quit(int dwExitCode)
        {
            // exitCode is set before the queue closes so that Run reads it after the loop. Any
            // Detect, Plan or Apply after this throws, since BlockingCollection rejects Add once
            // adding is complete.
            this.exitCode = dwExitCode;
            this.queue.CompleteAdding();
        }

        public void Log(LogLevel level, string wzMessage)
        {
            // Messages at all other levels are dropped.
            if (level == LogLevel.Standard || level == LogLevel.Error)
            {
                this.output.WriteLine("[log] " + wzMessage);
            }
        }

        public void GetPackageCount(out int pcPackages) => pcPackages = this.packageIds.Count;

        public int GetVariableNumeric(string wzVariable, out long pllValue)
        {
            var value = this.GetVariable(wzVariable);
            // A Version is packed as in ToLong. Anything else goes through Convert.ToInt64, so a
            // numeric string is parsed and a non-numeric one throws. A missing variable yields 0
            // with E_NOTFOUND.
            pllValue = value is Version version ? ToLong(version) : Convert.ToInt64(value ?? 0L);
            return value == null ? E_NOTFOUND : S_OK;
        }

        /// <summary>
        /// Win32 style: a buffer that is missing or too small gets E_MOREDATA and the size needed,
        /// the terminating null included.
        /// </summary>
        public int GetVariableString(string wzVariable, IntPtr wzValue, ref int pcchValue)
        {
            var value = this.GetVariable(wzVariable)?.ToString();
            if (value == null)
            {
                return E_NOTFOUND;
            }

            // Example: "abc" needs 4 chars, so a buffer of 3, or no buffer, gets pcchValue 4 and
            // E_MOREDATA.
            if (wzValue == IntPtr.Zero || pcchValue < value.Length + 1)
            {
                pcchValue = value.Length + 1;
                return E_MOREDATA;
            }

            // Copies UTF-16 chars with the terminating null; the check above ensures the buffer
            // holds them.
            var chars = (value + "\0").ToCharArray();
            Marshal.Copy(chars, 0, wzValue, chars.Length);
            // On success the count excludes the null: 3 for "abc".
            pcchValue = value.Length;
            return S_OK;
        }

        public int GetVariableVersion(string wzVariable, out long pqwValue)
        {
            var value = this.GetVariable(wzVariable);
            // Unlike GetVariableNumeric, this parses a string as a version. The Version parser
            // needs at least two parts, so "1.0" works and "1" throws.
            pqwValue = value is Version version ? ToLong(version) : value is string text ? ToLong(new Version(text)) : Convert.ToInt64(value ?? 0L);
            return value == null ? E_NOTFOUND : S_OK;
        }

        public void SetVariableNumeric(string wzVariable, long llValue) => this.variables[wzVariable] = llValue;

        public void SetVariableString(string wzVariable, IntPtr wzValue)
        {
            // A null pointer deletes the variable, so later reads report E_NOTFOUND.
            if (wzValue == IntPtr.Zero)
            {
                this.variables.Remove(wzVariable);
            }
            else
            {
                // Reads a null-terminated UTF-16 string from the pointer.
                this.variables[wzVariable] = Marshal.PtrToStringUni(wzValue);
            }
        }

        /// <summary>
        /// Stored as a Version, so GetVariableVersion and GetVariableNumeric pack it back to the
        /// same long when every field fits in 16 bits.
        /// </summary>
        public void SetVariableVersion(string wzVariable, long qwValue) => this.variables[wzVariable] = FromLong(qwValue);

        public void CloseSplashScreen()
        {
        }

        /// <summary>
        /// Always answers Ok and does not record the progress.
        /// </summary>
        public void SendEmbeddedProgress(int dwProgressPercentage, int dwOverallProgressPercentage, out int pnResult) => pnResult = (int)Result.Ok;

        public void SendEmbeddedError(int dwErrorCode, string wzMessage, int dwUIHint, out int pnResult) => pnResult = (int)Result.Ok;

        // Not used by the bootstrapper application.

        public int FormatString(string wzIn, StringBuilder wzOut, ref int pcchOut) => throw new NotSupportedException();

        public int EscapeString(string wzIn, StringBuilder wzOut, ref int pcchOut) => throw new NotSupportedException();

        public void EvaluateCondition(string wzCondition, out bool pf) => throw new NotSupportedException();

        public void SetUpdate(string wzLocalSource, string wzDownloadSource, long qwValue, UpdateHashType hashType, byte[] rgbHash, int cbHash) => throw new NotSupportedException();

        public void SetLocalSource(string wzPackageOrContainerId, string wzPayloadId, string wzPath) => throw new NotSupportedException();

        public void SetDownloadSource(string wzPackageOrContainerId, string wzPayloadId, string wzUrl, string wzUser, string wzPassword) => throw new NotSupportedException();

        public int Elevate(IntPtr hwndParent) => throw new NotSupportedException();

        public void LaunchApprovedExe(IntPtr hwndParent, string wzApprovedExeForElevationId, string wzArguments, int dwWaitForInputIdleTimeout) => throw new NotSupportedException();
    }
}
