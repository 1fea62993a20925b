namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard
{
    using Lorsanix.Business.Entities.MasterDataMgmt;
    using Lorsanix.Framework.UI.WinForms.Controllers;
    using DevExpress.XtraWizard;
    using System;
    using System.Linq;
    /// <summary>
    /// Wizard page where the user picks companies, the journal date and the search options; its
    /// values are copied into the shared wizard controller on commit.
    /// </summary>
    public class JournalOptionsPageController : WizardPage2Controller
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JournalOptionsPageController"/> class.
        /// </summary>
        public JournalOptionsPageController(JournalWizardController controller, JournalWizardView wizardForm, BaseWizardPage wizardPage)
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
        public JournalWizardView WizardForm { get; }

        /// <summary>
        /// Initializes the wizard page.
        /// </summary>
        protected override void InitializeCore()
        {
            // The company list comes from the controller, and the journal date defaults to the
            // current date and time each time the page is initialized.
            this.WizardForm.Companies = this.Controller.Companies;
            this.WizardForm.JournalDate = DateTime.Now;
            this.LoadSettings();
        }

        /// <summary>
        /// Loads the settings.
        /// </summary>
        private void LoadSettings()
        {
            this.WizardForm.FindJournalItemsOption = Properties.Settings.Default.FindJournalItemsOption;
            this.WizardForm.AllowEmptyAccountInformation = Properties.Settings.Default.AllowEmptyAccountInformation;
        }

        /// <summary>
        /// Validates the page.
        /// </summary>
        /// <param name="e">The <see cref="WizardPageValidatingEventArgs"/> instance containing the event data.</param>
        protected override void ValidatingCore(WizardPageValidatingEventArgs e)
        {
            // Blocks moving on with no company selected, because the search on the next page runs
            // per selected company.
            if (!this.WizardForm.GetSelectedCompanies().Any())
            {
                e.ErrorText = "Es muss mindestens eine Firma selektiert sein.";
                e.Valid = false;
            }
        }

        /// <summary>
        /// Recieves information when the page is committed.
        /// </summary>
        protected override void PageCommittedCore()
        {
            // Cleared before refilling so that going back and committing again does not pile up
            // companies from an earlier pass.
            this.Controller.SelectedCompanies.Clear();

            this.Controller.JournalDate = this.WizardForm.JournalDate;
            this.Controller.AllowEmptyAccountInformation = this.WizardForm.AllowEmptyAccountInformation;
            this.Controller.SelectedCompanies.AddRange(this.WizardForm.GetSelectedCompanies());
            this.Controller.FindJournableItemsOption = this.WizardForm.FindJournalItemsOption;

            // Settings are saved from the controller values just assigned, so the stored choices
            // always match what the search will use.
            this.SaveSettings();
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        private void SaveSettings()
        {
            Properties.Settings.Default.FindJournalItemsOption = this.Controller.FindJournableItemsOption;
            Properties.Settings.Default.AllowEmptyAccountInformation = this.Controller.AllowEmptyAccountInformation;
            Properties.Settings.Default.Save();
        }

        public override Type GetNextPageController()
        {
            // Always continues to the search progress page; where the wizard goes after that is
            // decided there.
            return typeof(SearchInvoiceAndPaymentProgressPageController);
        }
    }
}
