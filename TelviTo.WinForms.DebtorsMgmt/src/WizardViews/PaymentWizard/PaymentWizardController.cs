/*
 * Coordinates the payment wizard. It resolves the payment file manager factory from the IoC
 * container, registers one controller per page of PaymentWizardView, and holds the state the pages
 * pass along: the chosen file path and the imported PaymentDataFile. It also turns exceptions into
 * display text, unwrapping SQL errors behind constraint violations.
 */
using Lorsanix.Business.Contracts.DebtorsMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.Xpo.DB.Exceptions;
using System;
using System.Data.SqlClient;
using System.Text;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.PaymentWizard
{
    public class PaymentWizardController : Wizard2Controller<PaymentWizardView>
    {
        #region Constructor

        public PaymentWizardController() 
			: base()
        {
            Init();
        }

        #endregion Constructor

        #region Properties

        public IPaymentFileManagerFactory PaymentFileManagerFactory { get; private set; }

        public string PaymentFile { get; set; }

        public PaymentDataFile PaymentDataFile { get; internal set; }

        #endregion Properties

        #region Methods

        private void Init()
        {
            PaymentFileManagerFactory = IoC.Resolve<IPaymentFileManagerFactory>(); 
        }

        protected override WizardPage2Controller GetFirstPageController()
        {
            return GetPageController(typeof(PaymentWizard.PaymentFileSelectionPageController));
        }

        protected override WizardPage2Controller GetFinishPageController()
        {
            return GetPageController(typeof(PaymentWizard.PaymentFinishPageController));
        }

        public override void Run()
        {
            // Registration happens before base.Run, and the first-page and finish-page overrides
            // fetch these controllers by type through GetPageController.
            RegisterPageController(
                new PaymentFileSelectionPageController(this, WizardForm, WizardForm.wpESRDataFileSelection));

            RegisterPageController(
                new PaymentProgressPageController(this, WizardForm, WizardForm.wpESRFileProgress));

            RegisterPageController(
                new PaymentFinishPageController(this, WizardForm, WizardForm.wpFinish));

            base.Run();
        }


        protected override string GetErrorMessage(Exception ex)
        {

            var errorMessage = new StringBuilder();

            if (ex == null)
            {
                return null;
            }

            // For a ConstraintViolationException wrapping a SqlException, each SqlError message is
            // appended after a newline. For example, two errors A and B give newline, A, newline,
            // B. If nothing was appended, including when the inner exception is of another type,
            // the outer message is used.
            if (ex is ConstraintViolationException)
            {
                var realException = ex.InnerException as SqlException;
                if (realException != null)
                {
                    foreach (SqlError error in ((SqlException)realException).Errors)
                    {
                        errorMessage.Append(Environment.NewLine + error.Message);
                    }
                }
            }

            if (string.IsNullOrEmpty(errorMessage.ToString()))
            {
                errorMessage.Append(ex.Message);
            }

            return errorMessage.ToString();
        }

        #endregion Methods

    }
}
