/*
 * Drives the page where the user picks the install folder before installing. The folder lives in
 * the engine variable InstallFolder, so the InstallFolder property reads and writes that variable
 * directly. The Browse dialog both starts from that variable and writes back to it. Install plans
 * an install, switches to the progress page and starts Apply; Back returns to the welcome page,
 * and closing asks for confirmation.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.ComponentModel;
using Lorsanix.Bootstrapper.UI.Common;

namespace Lorsanix.Bootstrapper.UI.ViewModels
{
    public class InstallFolderPageModel : BasePageModel
    {
        private ICommand installCommand;
        private ICommand backCommand;
        private ICommand browseCommand;

        public InstallFolderPageModel(IRootViewModel rootViewModel)
            : base(rootViewModel)
        {
        }

        /// <summary>
        /// Each command getter builds its RelayCommand on first read and caches it; the setter
        /// replaces it and raises the change so bindings pick up the new command.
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

        public ICommand BackCommand
        {
            get => backCommand ?? (backCommand = new RelayCommand(GoBack));

            set
            {
                backCommand = value;
                RaisePropertyChanged(() => BackCommand);
            }
        }

        public ICommand BrowseCommand
        {
            get => browseCommand ?? (browseCommand = new RelayCommand(BrowseForFolder));

            set
            {
                browseCommand = value;
                RaisePropertyChanged(() => BrowseCommand);
            }
        }

        /// <summary>
        /// There is no backing field: every read goes to the engine variable, so a value set
        /// elsewhere is seen here, though only this setter raises PropertyChanged.
        /// </summary>
        public string InstallFolder
        {
            get => Model.Variables.GetString("InstallFolder");

            set
            {
                Model.Variables.SetString("InstallFolder", value);
                RaisePropertyChanged(() => InstallFolder);
            }
        }

        private void Install()
        {
            ManagedBootstrapper.Instance.PlanInstall();

            RootViewModel.GoToPage(UIPage.ProgressPage);
            ManagedBootstrapper.Instance.Apply(false);
        }

        private void BrowseForFolder()
        {
            using (System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog())
            {
                dlg.Description = "Installations-Ordner wählen";
                dlg.RootFolder = System.Environment.SpecialFolder.MyComputer;
                dlg.SelectedPath = InstallFolder;
                dlg.ShowNewFolderButton = true;

                // Only an OK result writes the choice back; cancelling the dialog leaves the
                // variable unchanged.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    InstallFolder = dlg.SelectedPath;
                }
            }
        }

        private void GoBack() => RootViewModel.GoToPage(UIPage.InstallWelcomePage);

        protected override void Close() => PromptForCancelSetup("Wollen Sie die Installation wirklich beenden?");
    }
}
