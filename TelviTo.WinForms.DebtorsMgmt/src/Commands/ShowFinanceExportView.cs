/*
 * Opens the finance export view through the view command base and can pass it a preset invoice
 * journal.
 */
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.WinForms.DebtorsMgmt.Views;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.DebtorsMgmt;
using TelviTo.Contracts.ReportMgmt;
using Lorsanix.Business.Entities.OrderMgmt;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    public class ShowFinanceExportView : ShowViewCommand<FinanceExportView>, IShowFinanceExportView {
        public RechnungsJournal RechnungsJournal { get; set; }

        protected override void InitializeView() {
            base.InitializeView();
            // A journal set by the caller goes to the view after base initialization; without one,
            // the view keeps its own value.
            if (RechnungsJournal != null) {
                ConcreteView.RechnungsJournal = RechnungsJournal;
            }
        }

    }
}
