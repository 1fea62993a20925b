/*
 * Imports the chosen payment file as soon as its page is shown. A file manager is created for the
 * path stored by the selection page, the import runs on a worker thread behind a wait indicator,
 * and the resulting PaymentDataFile is handed to the controller. Parsing errors reported by the
 * manager are gathered into one message; otherwise the wizard window is closed directly.
 * Exceptions are logged and shown, with Cancel turned back on.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using System;
using System.Text;
using System.Threading.Tasks;
using System.Collections.Generic;
using Lorsanix.Business.Contracts.DebtorsMgmt.DTO;

namespace TelviTo.WinForms.DebtorsMgmt.WizardViews.PaymentWizard
{
    public class PaymentProgressPageController : WizardPage2Controller
    {
        public PaymentProgressPageController(PaymentWizardController controller, PaymentWizardView wizardForm, DevExpress.XtraWizard.BaseWizardPage wizardPage) 
			: base(wizardPage)
        {
            WizardForm = wizardForm;
            Controller = controller;
        }

        public PaymentWizardController Controller { get; }

        public PaymentWizardView WizardForm { get; set; }

		private async Task ParseEsrFileAsync()
        {
            WizardPage.AllowNext = false;
            WizardPage.AllowCancel = false;
            WizardPage.AllowBack = false;

            try
            {
                WizardPage.ShowWaitIndicator("Bitte warten", "Zahlungs Daten werden verarbeitet...", 300, 80);

                string paymentFile = Controller.PaymentFile;
                var paymentFileManager = Controller.PaymentFileManagerFactory.CreatePaymentFileManager(paymentFile);

                await Task.Run(() =>
                {
                    paymentFileManager.ImportPaymentFile(paymentFile);
                });

                // PaymentDataFile is stored before the error check, so the controller holds it
                // even when the import reported errors.
                Controller.PaymentDataFile = paymentFileManager.PaymentDataFile;

                if (paymentFileManager.HasErrors)
                {
                    WizardPage.AllowCancel = true;
                    ParseError(paymentFileManager.Errors);
                    return;
                }

                Controller.WizardForm.Close();
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while parsing payment file.", ex);
                WizardPage.AllowCancel = true;
                Controller.ShowExecutionError(ex, true);
            }
        }

        private void ParseError(IEnumerable<PaymentFileParsingError> paymentFileParsingError)
        {
            var errorMessage = new StringBuilder();

            foreach (var parsingError in paymentFileParsingError)
            {
                errorMessage.AppendFormat("{0}\r\nLine: '{1}'\r\nLine Nr: {2}", parsingError.Error, parsingError.Line, parsingError.LineNumber);
                errorMessage.AppendLine();
            }

            Controller.ShowExecutionError(errorMessage.ToString(), true);
        }

        protected override async void OnShown()
        {
            await ParseEsrFileAsync();
        }

        /// <summary>
        /// This only hides the wait indicator; no path in ParseEsrFileAsync hides it itself.
        /// </summary>
        protected override void PageCommittedCore()
        {
            WizardPage.HideWaitIndicator();
        }
    }
}
