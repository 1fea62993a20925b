namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{
    using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
    using Lorsanix.Framework.UI.WinForms.Controllers;
    using DevExpress.XtraWizard;
    using System;

    /// <summary>
    /// Dead-end page shown when the search finds nothing to post; the user can only go back or
    /// cancel.
    /// </summary>
    public class NoPositionsFoundPageController : WizardPage2Controller
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NoPositionsFoundPageController"/> class.
        /// </summary>
        public NoPositionsFoundPageController(JournalWizardController controller, JournalWizardView wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;
        }

        /// <summary>
        /// Gets the journal wizard controller.
        /// </summary>
        public JournalWizardController Controller { get; }

        /// <summary>
        /// Gets the journal wizard form.
        /// </summary>
        public JournalWizardView WizardForm { get; set; }

        /// <summary>
        /// Initializes the wizard page.
        /// </summary>
        protected override void InitializeCore()
        {
            this.WizardPage.AllowBack = true;
            this.WizardPage.AllowCancel = true;
            // Next stays disabled because there is nothing to post.
            this.WizardPage.AllowNext = false;
        }

        /// <summary>
        /// Gets the controller type of the previous page.
        /// </summary>
        public override Type GetPreviousPageController()
        {
            // Back skips the search progress page and returns straight to the options, so the
            // search runs again with the changed options.
            return typeof(JournalOptionsPageController);
        }
    }
}
