/*
 * Lists the engine operations the bootstrapper calls. DetectPhase starts detection through Detect
 * and PlanPhase starts planning through Plan, and the results arrive as BootstrapperApplication
 * events.
 */
using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper.Interfaces
{
    public interface IEngine
    {
        void Apply(IntPtr hwndParent);

        void CloseSplashScreen();

        void Detect();

        bool EvaluateCondition(string condition);

        void Plan(LaunchAction action);

        void Quit(int exitCode);

        void SetDownloadSource(string packageOrContainerId, string payloadId, string url, string user, string password);

        void SetLocalSource(string packageOrContainerId, string payloadId, string path);

        int PackageCount { get; }
    }
}
