/*
 * Serves the welcome page shown when the bundle is already installed, offering repair or
 * uninstall. Both commands plan the chosen action on the bootstrapper, switch to the progress page
 * and then start Apply. On activation the page title is set from the bundle's display name.
 * Version is filled either from an engine string variable or from the bundle's own version number.
 */
using System.Text;
using System.Windows.Input;
using System.Linq.Expressions;
using System.ComponentModel;
using Lorsanix.Bootstrapper.UI.Common;

namespace Lorsanix.Bootstrapper.UI.ViewModels 
{
    public class MaintenanceWelcomePageModel : BasePageModel
    {
        private string version;
        private ICommand repairCommand;
        private ICommand uninstallCommand;

        public MaintenanceWelcomePageModel(IRootViewModel rootViewModel)
            : base(rootViewModel)
        {
        }

        public string Version
        {
            get => version;

            set
            {
                version = value;
                RaisePropertyChanged(() => Version);
            }
        }

        public ICommand RepairCommand
        {
            get => repairCommand ?? (repairCommand = new RelayCommand(Repair));

            set
            {
                repairCommand = value;
                RaisePropertyChanged(() => RepairCommand);
            }
        }

        public ICommand UninstallCommand
        {
            get => uninstallCommand ?? (uninstallCommand = new RelayCommand(Uninstall));

            set
            {
                uninstallCommand = value;
                RaisePropertyChanged(() => UninstallCommand);
            }
        }

        /// <summary>
        /// Repair and Uninstall follow the same order as the install path: plan the action, show
        /// the progress page, then call Apply.
        /// </summary>
        private void Repair()
        {
            ManagedBootstrapper.Instance.PlanRepair();

            RootViewModel.GoToPage(UIPage.ProgressPage);
            ManagedBootstrapper.Instance.Apply(false);
        }

        private void Uninstall()
        {
            ManagedBootstrapper.Instance.PlanUninstall();

            RootViewModel.GoToPage(UIPage.ProgressPage);
            ManagedBootstrapper.Instance.Apply(false);
        }

        protected internal override void OnActivated()
        {
            base.OnActivated();

            // Standard title
            Title = Model.Bundle.DisplayName;

            // Special title with version information...
            if (Model.Bootstrapper.Engine.StringVariables.Contains("AssemblyInformationalVersion"))
            {
                // A version string defined as the engine variable AssemblyInformationalVersion is
                // shown as is and takes precedence over the bundle version.
                Version = Model.Bootstrapper.Engine.StringVariables["AssemblyInformationalVersion"];
            }
            else
            {
                StringBuilder stringBuilder = new StringBuilder();

                stringBuilder.AppendFormat("{0}.{1}", Model.Bundle.Version.Major, Model.Bundle.Version.Minor);

                if (Model.Bundle.Version.Build > 0)
                {
                    stringBuilder.AppendFormat(" Build {0}", Model.Bundle.Version.Build);
                }

                if (Model.Bundle.Version.Revision > 0)
                {
                    stringBuilder.AppendFormat(" Rev. {0}", Model.Bundle.Version.Revision);
                }

                Version = stringBuilder.ToString();
            }
        }

        protected override void Close() => PromptForCancelSetup("Wollen Sie die Installation wirklich beenden?");
    }
}
