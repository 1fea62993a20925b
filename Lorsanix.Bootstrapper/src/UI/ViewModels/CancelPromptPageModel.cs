using System;
using System.Windows.Input;
using Lorsanix.Bootstrapper.UI.Common;

namespace Lorsanix.Bootstrapper.UI.ViewModels
{
    /// <summary>
    /// Asks a yes/no question (e.g. whether to end setup) and runs the action of the answer.
    /// </summary>
    public class CancelPromptPageModel : BasePageModel
    {
        private string message;

        public CancelPromptPageModel(IRootViewModel rootViewModel, Action yesAction, Action noAction)
            : base(rootViewModel)
        {
            this.YesCommand = new RelayCommand(yesAction);
            this.NoCommand = new RelayCommand(noAction);
        }

        public string Message
        {
            get => message;
            set
            {
                message = value;
                RaisePropertyChanged(() => Message);
            }
        }

        public ICommand YesCommand { get; }

        public ICommand NoCommand { get; }
    }
}
