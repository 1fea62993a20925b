/*
 * Runs the journal creation step of the wizard as soon as the page is shown. OnShown awaits
 * CreateJournalAsync, which locks the page's navigation, builds a request from the date, invoices
 * and payments already collected on the shared JournalWizardController, and runs the creation off
 * the UI thread. On success the resulting journal is stored back on that controller and the wizard
 * moves to the finish page; on failure the error is logged and reported. The wait indicator shown
 * during the work is hidden when the page is committed.
 */
namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{
    using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
    using Lorsanix.Framework;
    using Lorsanix.Framework.UI.WinForms.Controllers;
    using DevExpress.XtraWizard;
    using System;
    using System.Threading.Tasks;

    public class JournalProgressPageController : WizardPage2Controller
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JournalProgressPageController"/> class.
        /// </summary>
        public JournalProgressPageController(JournalWizardController controller, JournalWizardView wizardForm, BaseWizardPage wizardPage)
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
        /// Creates the journal.
        /// </summary>
        private async Task CreateJournalAsync()
        {
            // All three buttons are turned off before the long call, so the user cannot leave or
            // restart the page while the journal is being created.
            this.WizardPage.AllowNext = false;
            this.WizardPage.AllowCancel = false;
            this.WizardPage.AllowBack = false;

            try
            {
                this.WizardPage.ShowWaitIndicator("Bitte warten", "Die Journalisierung wird durchgeführt...");

                var request = new CreateJournalRequest() { DueDate = this.Controller.JournalDate, Invoices = this.Controller.SelectedInvoices, Payments = this.Controller.SelectedPayments };
                // Task.Run moves the synchronous Create call onto a thread pool thread. The await
                // then resumes on the UI context, so the controller calls that follow run on the
                // UI thread.
                var response = await Task.Run(() => this.Controller.CreateJournal.Create(request));

                this.Controller.InvoiceJournal = response.Journal;

                this.Controller.ShowPage(typeof(FinishPageController));
            }
            catch (Exception ex)
            {
                // After a failure only Cancel is turned back on; Next and Back stay disabled.
                this.WizardPage.AllowCancel = true;

                this.Log().Error("Error while createing invoice journal.", ex);

                this.Controller.ShowExecutionError(ex);
            }
        }

        /// <summary>
        /// Called when [shown].
        /// </summary>
        protected override async void OnShown()
        {
            await this.CreateJournalAsync();
        }

        /// <summary>
        /// Recieves information when the page is committed.
        /// </summary>
        protected override void PageCommittedCore()
        {
            this.WizardPage.HideWaitIndicator();
        }
    }
}
