/*
 * Runs the journal wizard and, once Run returns, copies the wizard's invoice journal into
 * InvoiceJournal as the command's output for the caller to read.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.WinForms.DebtorsMgmt.WizardViews.JournalWizard;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    public class ShowInvoiceJournalWizard : IShowInvoiceJournalWizard {
        // Output
        public RechnungsJournal InvoiceJournal { get; private set; }

        public void Execute() {
            JournalWizardController jwc = new JournalWizardController();
            jwc.Run();
            InvoiceJournal = jwc.InvoiceJournal;
        }
    }
}
