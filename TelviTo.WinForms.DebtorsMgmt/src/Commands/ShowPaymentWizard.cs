/*
 * Runs the payment wizard and keeps the payment data file it produced. ShowPaymentDataFileInEditor
 * starts true in the constructor, so by default a produced file is then opened in the payment data
 * file editor by its id.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.WinForms.DebtorsMgmt.WizardViews.DunningWizard;
using TelviTo.WinForms.DebtorsMgmt.WizardViews.PaymentWizard;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    public class ShowPaymentWizard : IShowPaymentWizard {
        public ShowPaymentWizard() {
            ShowPaymentDataFileInEditor = true;
        }

        public PaymentDataFile PaymentDataFile { get; private set; }
        public bool ShowPaymentDataFileInEditor { get; set; }

        public void Execute() {
            PaymentWizardController wc = new PaymentWizardController();
            wc.Run();
            PaymentDataFile = wc.PaymentDataFile;
            // When the wizard leaves PaymentDataFile null, no editor opens; setting the flag to
            // false lets a caller take the file without showing it.
            if (PaymentDataFile != null && ShowPaymentDataFileInEditor) {
                ShowPaymentDataFileEditView cmd = new ShowPaymentDataFileEditView() { InitialBusinessEntityId = PaymentDataFile.Id };
                cmd.Execute();
            }
        }
    }
}
