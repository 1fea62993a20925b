/*
 * Opens the invoice journal editor via the shared edit-view command base without any extra
 * behaviour.
 */
using Lorsanix.Framework.UI;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.WinForms.DebtorsMgmt.EditViews.InvoiceJournal;
using DevExpress.Xpo;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    public class ShowInvoiceJournalEditView : ShowEditViewCommand<InvoiceJournalEditView>, IShowInvoiceJournalEditView {
    }
}
