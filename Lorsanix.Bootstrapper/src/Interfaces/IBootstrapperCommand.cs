/*
 * Exposes the command-line launch settings of a bundle run as WiX bootstrapper types (action,
 * display, relation, restart, resume), plus the splash-screen handle.
 */
using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Lorsanix.Bootstrapper.Interfaces
{
    public interface IBootstrapperCommand
    {
        LaunchAction Action { get; }
        string[] CommandLineArguments { get; }
        Display Display { get; }
        RelationType Relation { get; }
        Restart Restart { get; }
        ResumeType Resume { get; }
        IntPtr SplashScreen { get; }
    }
}
