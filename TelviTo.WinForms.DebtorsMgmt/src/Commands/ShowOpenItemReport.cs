/*
 * Opens the open item report selection view via the shared view command base.
 */
using Lorsanix.Framework.UI;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.WinForms.DebtorsMgmt.Views;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    public class ShowOpenItemReport : ShowViewCommand<OpenItemReportSelectionView>, IShowOpenItemReport {

    }
}
