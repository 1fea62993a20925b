/*
 * Command that shows the LoginView and makes it topmost while the view is being initialized. When
 * the dialog closes with OK, it copies the view's user and tenant-selection flag into its own
 * read-only properties for the caller to read.
 */
using Lorsanix.Common.Views;
using Lorsanix.Framework.UI;
using Lorsanix.Master.Business.Entities;
using TelviTo.Contracts.Core;

namespace Lorsanix.Common.Commands.Views
{
    internal class ShowLoginView : ShowViewCommand<LoginView>, IShowLoginView
    {
        public User LoggedInUser { get; private set; }

        public bool ShowTenantSelection { get; private set; }
        public ShowLoginView() : base()
        {
            // LoggedInUser and ShowTenantSelection keep their defaults (null and false) unless the
            // dialog ends with OK.
            DialogViewResultCallback = OnDialogResultViewCallback;
        }

        private void OnDialogResultViewCallback(Framework.UI.DialogViewResult result)
        {
            if (result == DialogViewResult.OK)
            {
                LoggedInUser = ConcreteView.User;
               
                ShowTenantSelection = ConcreteView.ShowTenantSelection;
            }
        }

        protected override void InitializeView()
        {
            base.InitializeView();

            // A failure while setting TopMost is logged and swallowed, so initialization still
            // completes after the base step.
            try
            {
                ConcreteView.TopMost = true;
            }
            catch (System.Exception ex)
            {
                this.Log().Error("Can't initialize login view.", ex);
            }
        }
    }
}
