/*
 * Welcome page for upgrades. It shows the version to be installed, starts the update, and asks for
 * confirmation before closing.
 */
using Lorsanix.Bootstrapper.UI.Common;
using System;
using System.Windows.Input;

namespace Lorsanix.Bootstrapper.UI.ViewModels
{
    public class UpdateWelcomePageModel : BasePageModel
    {        
        public UpdateWelcomePageModel(IRootViewModel rootViewModel) : base(rootViewModel) { }
     
        private string version;
        public string Version
        {
            get => version;
            set
            {
                version = value;
                this.RaisePropertyChanged(() => this.Version);
            }
        }

        private ICommand updateCommand;
        public ICommand UpdateCommand
        {
            get => updateCommand ?? (updateCommand = new RelayCommand(Update));
            set
            {
                updateCommand = value;
                this.RaisePropertyChanged(() => this.UpdateCommand);
            }
        }

        /// <summary>
        /// The update is planned before the progress page is shown, and apply starts only after
        /// navigation, so the progress page is current when apply begins.
        /// </summary>
        private void Update()
        {
            ManagedBootstrapper.Instance.PlanUpdate();
            RootViewModel.GoToPage(UIPage.ProgressPage);
            ManagedBootstrapper.Instance.Apply(false);
        }

        /// <summary>
        /// Runs after the base OnActivating, which has already set Title and Subtitle. This repeats
        /// Title and puts the same version text into Version, such as "2.3 Build 1" for 2.3.1.0.
        /// </summary>
        internal protected override void OnActivated()
        {
            base.OnActivated();
            Title = Model.Bundle.DisplayName;
            if (Model.Bootstrapper.Engine.StringVariables.Contains("AssemblyInformationalVersion"))
                Version = Model.Bootstrapper.Engine.StringVariables["AssemblyInformationalVersion"];
            else
            {
                var version = new System.Text.StringBuilder();
                version.AppendFormat("{0}.{1}", Model.Bundle.Version.Major, Model.Bundle.Version.Minor);
                if (Model.Bundle.Version.Build > 0)
                    version.AppendFormat(" Build {0}", Model.Bundle.Version.Build);
                if (Model.Bundle.Version.Revision > 0)
                    version.AppendFormat(" Rev. {0}", Model.Bundle.Version.Revision);

                Version = version.ToString();
            }
        }

        /// <summary>
        /// The close button asks for confirmation instead of closing at once; "no" returns to this
        /// page.
        /// </summary>
        protected override void Close()
        {
            PromptForCancelSetup("Wollen Sie die Installation wirklich beenden?");
        }
    }
}
