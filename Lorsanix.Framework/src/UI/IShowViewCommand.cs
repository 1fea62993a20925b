/*
 * Describes a command that creates and displays a view, either normally or as a dialog, keeping
 * the dialog result and optionally passing it to a callback.
 */
using System;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI
{
    public interface IShowViewCommand : ICommand
    {
        void ForceCreateView();
        bool ShowViewAsDialog { get; set; }
        DialogViewResult DialogResult { get; }
        bool ShowExistingView { get; set; }
        Action<DialogViewResult> DialogViewResultCallback { get; set; }
        IView View { get; }
        void Show();
        void ShowDialog(Action<DialogViewResult> callback = null, IView owner = null);
    }
}
