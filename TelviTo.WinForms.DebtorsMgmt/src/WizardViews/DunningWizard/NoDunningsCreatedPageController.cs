/*
 * Controls the page that reports that no invoices could be dunned. The constructor turns off Back
 * and Cancel, but InitializeCore turns both back on and turns off Next, so the user can only go
 * back or cancel. Back always leads to the options page, whichever page came before.
 */
using Lorsanix.Framework.UI.WinForms.Controllers;
using System;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.DunningWizard
{
    public class NoDunningsCreatedPageController : WizardPage2Controller
    {
        public NoDunningsCreatedPageController(DunningWizardController controller, DunningWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            this.WizardForm = wizardForm;
            this.Controller = controller;

            this.WizardPage.AllowBack = false;
            this.WizardPage.AllowCancel = false;
        }

        public DunningWizardController Controller { get; private set; }

        public DunningWizardView WizardForm { get; set; }

        protected override void InitializeCore()
        {
            this.WizardPage.AllowBack = true;
            this.WizardPage.AllowCancel = true;
            this.WizardPage.AllowNext = false;
        }

        public override Type GetPreviousPageController()
        {
            return typeof(DunningOptionsPageController);
        }

    }
}
