using System;
using TelviTo.WinForms;

namespace Lorsanix.Initialize
{
    /// <summary>
    /// The program's start: the WPF application object the code reaches through
    /// Application.Current, the container's mappings, then the bootstrapper with the command line.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            new System.Windows.Application();
            UnityLoader.InitializeDependencies();
            new ApplictionBootstrapper().Run(args);
        }
    }
}
