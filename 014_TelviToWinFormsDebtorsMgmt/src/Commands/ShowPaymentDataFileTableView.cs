using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands.Views;
using DevExpress.Xpo;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    /// <summary>
    /// Table view for payment data files, wired through the base class only.
    /// </summary>
    public class ShowPaymentDataFileTableView : ShowTableView, IShowPaymentDataFileTableView {
    }
}
