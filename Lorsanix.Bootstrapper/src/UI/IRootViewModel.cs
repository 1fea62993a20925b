/*
 * Defines the installer's page identifiers and the root view model. The view model tracks the
 * current page, switches pages by UIPage value, shows yes/no prompts that call a separate action
 * for each answer, and starts through Run.
 */
using Lorsanix.Bootstrapper.Interfaces;
using Lorsanix.Bootstrapper.UI.Common;
using System;

namespace Lorsanix.Bootstrapper.UI
{
    public enum UIPage : uint
    {
        InstallWelcomePage = 0x0,
        UpdatWelcomePage = 0x1,
        MaintenanceWelcomePage = 0x2,
        DowngradeWarningPage = 0x3,
        InstallFolderPage = 0x4,
        ProgressPage = 0x5,
        UninstallPromptPage = 0x6,
        HelpPage = 0x7,
        ExtractionPage = 0x8,
        FinishedPage = 0x9
    }

    public interface IRootViewModel
    {
        void ShowYesNoPrompt(string message, Action yesAction, Action noAction);

        BasePageModel CurrentPage { get; }
        UIPage CurrentUIPage { get; }
        IBootstrapperModel Model { get; }

        void GoToPage(UIPage page);

        void Run();
    }
}
