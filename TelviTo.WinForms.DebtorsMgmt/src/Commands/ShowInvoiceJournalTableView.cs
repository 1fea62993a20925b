/*
 * Shows the invoice journal table, whose constructor sets the table id and resolves from the
 * container the edit command that opens a selected row.
 */
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands.Views;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    public class ShowInvoiceJournalTableView : ShowTableView, IShowInvoiceJournalTableView {
        public ShowInvoiceJournalTableView() {
            TableId = Table.TableInvoiceJournalId;
            ShowEditViewCommand = IoC.Resolve<IShowInvoiceJournalEditView>();
        }
    }
}
