using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands.Views;
using DevExpress.Xpo;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
    /// <summary>
    /// Table view for payment data files; a row opens in the payment data file editor.
    /// </summary>
    public class ShowPaymentDataFileTableView : ShowTableView, IShowPaymentDataFileTableView {
        public ShowPaymentDataFileTableView() {
            TableId = Lorsanix.Business.Entities.TableMgmt.Table.TableESRDataFileId;
            ShowEditViewCommand = IoC.Resolve<IShowPaymentDataFileEditView>();
        }
    }
}
