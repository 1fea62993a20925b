/*
 * Opens the journal report selection view through the view command base and adds nothing else.
 */
using Lorsanix.Framework.UI;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.WinForms.DebtorsMgmt.Views;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    public class ShowJournalReportSelectionView: ShowViewCommand<JournalReportSelectionView>, IShowJournalReportSelectionView {
    }
}
