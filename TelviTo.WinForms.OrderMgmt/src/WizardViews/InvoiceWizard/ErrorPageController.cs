/*
 * Binds the wizard's error page to the shared InvoiceWizardController and form. It overrides none
 * of the page hooks, so WizardPage2Controller's base behaviour applies unchanged.
 */
using DevExpress.Xpo;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraWizard;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.InvoiceWizard
{
    public class ErrorPageController : WizardPage2Controller
    {
        public ErrorPageController(InvoiceWizardController controller, FormAbrechnungsWizard wizardForm, BaseWizardPage wizardPage)
            : base(wizardPage)
        {
            WizardForm = wizardForm;
            Controller = controller;
        }

        public InvoiceWizardController Controller { get; }
        public FormAbrechnungsWizard WizardForm { get; set; }

    }
}
