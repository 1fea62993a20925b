/*
 * Adapts BootstrapperCore's Engine to IEngine. Every member forwards its arguments and its result
 * to the wrapped Engine unchanged and keeps no state of its own, so calls reach the engine in the
 * order, and on the thread, that the caller uses.
 */
using System;
using Lorsanix.Bootstrapper.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper.Model
{
    /// <summary>
    /// Pass-through from IEngine to the Burn engine that hosts the bootstrapper application.
    /// </summary>
    public class UxEngine : IEngine
    {
        private readonly Engine engine;

        public UxEngine(Engine engine)
        {
            // The engine is not checked for null; a null engine fails on the first forwarded call.
            this.engine = engine;
        }

        public int PackageCount => this.engine.PackageCount;

        public void Apply(IntPtr hwndParent) => this.engine.Apply(hwndParent);

        public void CloseSplashScreen() => this.engine.CloseSplashScreen();

        public void Detect() => this.engine.Detect();

        public bool EvaluateCondition(string condition) => this.engine.EvaluateCondition(condition);

        public void Plan(LaunchAction action) => this.engine.Plan(action);

        public void Quit(int exitCode) => this.engine.Quit(exitCode);

        public void SetDownloadSource(string packageOrContainerId, string payloadId, string url, string user, string password) =>
            this.engine.SetDownloadSource(packageOrContainerId, payloadId, url, user, password);

        public void SetLocalSource(string packageOrContainerId, string payloadId, string path) =>
            this.engine.SetLocalSource(packageOrContainerId, payloadId, path);
    }
}
