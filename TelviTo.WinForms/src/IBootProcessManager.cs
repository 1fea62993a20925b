/*
 * Shared values the boot states set: whether to show the shell, the application mode, and a UI
 * task scheduler.
 */
using System.Threading.Tasks;
using Lorsanix.Framework.UI;

namespace TelviTo.WinForms
{
    internal interface IBootProcessManager
    {
        bool DisplayShell { get; set; }

        ApplicationMode ApplicationMode { get; set; }

        TaskScheduler UIContext { get; set; }
    }
}
