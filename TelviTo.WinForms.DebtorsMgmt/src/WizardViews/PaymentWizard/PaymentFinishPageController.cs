/*
 * Controls the last page of the payment wizard. The constructor turns off Back and Cancel, and the
 * UpdateUICore and PageCommittedCore overrides have empty bodies, so no work runs on update or
 * commit.
 */
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.PaymentWizard
{
    public class PaymentFinishPageController : WizardPage2Controller
    {
        #region Constructor 

        public PaymentFinishPageController(PaymentWizardController controller, PaymentWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage) : base(wizardPage)
        {
            WizardForm = wizardForm;
            Controller = controller;

            // These match the AllowBack and AllowCancel values the designer already sets on
            // wpFinish.
            WizardPage.AllowBack = false;
            WizardPage.AllowCancel = false;
        }

        #endregion Constructor

        #region Properties

        public PaymentWizardController Controller { get; }

        public PaymentWizardView WizardForm { get; set; }

        #endregion Properties

        #region Methods, overriding & implementing

        protected override void UpdateUICore()
        {
        }

        protected override void PageCommittedCore()
        {
        }

        #endregion
    }
}
