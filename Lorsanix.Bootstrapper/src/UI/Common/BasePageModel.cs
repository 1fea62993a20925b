/*
 * Base view model for the installer pages. It keeps the root view model it was built with and
 * reaches the shared bootstrapper model through it. When the root makes a page current, it calls
 * the activation hooks, and OnActivating fills Title and Subtitle from bundle data. CloseCommand
 * wraps the overridable Close. PromptForCancelSetup asks the root for a yes/no page that either
 * closes the view or goes back to the page that was current.
 */
using Lorsanix.Bootstrapper.Interfaces;
using System;
using System.Linq.Expressions;
using System.Windows.Input;

namespace Lorsanix.Bootstrapper.UI.Common
{
    public class BasePageModel : ViewModelBase
    {
        public BasePageModel(IRootViewModel rootViewModel)
        {
	        RootViewModel = rootViewModel;
        }

        public IRootViewModel RootViewModel { get; }

        public IBootstrapperModel Model => RootViewModel.Model;

		#region Commands

        private ICommand? closeCommand;
        public ICommand CloseCommand
        {
            // The command is built on first read, so a subclass override of Close is the one
            // invoked; assigning a command replaces it and raises a change notification.
            get => closeCommand ?? (closeCommand = new RelayCommand(Close));
            set
            {
                closeCommand = value;
                RaisePropertyChanged(() => CloseCommand);
            }
        }

        #endregion

        #region UI title/subtitle

        private string title;
        public string Title 
        {
            get => title;
            set
            {
                title = value;
                RaisePropertyChanged(() => Title);
            }
        }

        private string subtitle;
        public string Subtitle 
        {
            get => subtitle;
            set
            {
                subtitle = value;
                RaisePropertyChanged(() => Subtitle);
            }
        }

        #endregion

        #region Activate / Deactivate

        internal protected virtual void OnActivating()
        {
            Title = Model.Bundle.DisplayName;
            if (Model.Bootstrapper.Engine.StringVariables.Contains("AssemblyInformationalVersion"))
                Subtitle = Model.Bootstrapper.Engine.StringVariables["AssemblyInformationalVersion"];
            else
            {
                var version = new System.Text.StringBuilder();
                version.AppendFormat("{0}.{1}", Model.Bundle.Version.Major, Model.Bundle.Version.Minor);
                if (Model.Bundle.Version.Build > 0)
                    version.AppendFormat(" Build {0}", Model.Bundle.Version.Build);
                if (Model.Bundle.Version.Revision > 0)
                    version.AppendFormat(" Rev. {0}", Model.Bundle.Version.Revision);

                Subtitle = version.ToString();
            }
        }

        internal protected virtual void OnActivated() { }

        internal protected virtual void OnDeactivated() { }

        #endregion

        protected virtual void Close() => ManagedBootstrapper.View.Close();

        protected void PromptForCancelSetup(string message = "Wollen Sie die Installation wirklich beenden?")
        {
            // Read before the prompt is shown; ShowYesNoPrompt replaces CurrentPage but not
            // CurrentUIPage, so "no" re-activates this page and runs OnActivating again.
            var returnPage = RootViewModel.CurrentUIPage;
            void GoBack() => RootViewModel.GoToPage(returnPage);

			RootViewModel.ShowYesNoPrompt(message, ManagedBootstrapper.View.Close, GoBack);
        }
    }
}
