/*
 * Backs the first page of a fresh installation. Install only moves on to the folder page, where
 * the actual install is planned and started. ShowEULA opens the license document through the
 * shell, and closing asks before cancelling setup.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Linq.Expressions;
using Lorsanix.Bootstrapper.UI.Common;

namespace Lorsanix.Bootstrapper.UI.ViewModels
{
    public class InstallWelcomePageModel : BasePageModel
    {
        private ICommand installCommand;
        private ICommand showEULACommand;

        public InstallWelcomePageModel(IRootViewModel rootViewModel)
            : base(rootViewModel)
        {
        }

        /// <summary>
        /// The commands are created lazily on first read and cached in their fields.
        /// </summary>
        public ICommand InstallCommand
        {
            get => installCommand ?? (installCommand = new RelayCommand(Install));

            set
            {
                installCommand = value;
                RaisePropertyChanged(() => InstallCommand);
            }
        }

        public ICommand ShowEULACommand
        {
            get => showEULACommand ?? (showEULACommand = new RelayCommand(ShowEULA));

            set
            {
                showEULACommand = value;
                RaisePropertyChanged(() => ShowEULACommand);
            }
        }

        private void Install()
        {
            RootViewModel.GoToPage(UIPage.InstallFolderPage);
        }

        private void ShowEULA()
        {
            // The previous cursor is saved so the finally block can restore it even when starting
            // the process throws.
            Cursor previous = ManagedBootstrapper.View.Cursor;
            ManagedBootstrapper.View.Cursor = Cursors.Wait;

            try
            {
                string fqnPath = "http://eula-storage.example/setup-files/EULA.pdf";

                Process process = new Process();

                process.StartInfo.FileName = fqnPath;
                // UseShellExecute with the open verb hands the address to the system's default
                // handler instead of running it as a program.
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.Verb = "open";
                process.Start();
            }
            finally
            {
                ManagedBootstrapper.View.Cursor = previous;
            }
        }

        protected override void Close() => PromptForCancelSetup("Wollen Sie die Installation wirklich beenden?");
    }
}
