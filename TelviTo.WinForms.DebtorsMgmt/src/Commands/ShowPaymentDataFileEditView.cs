/*
 * Opens the payment data file editor through the shared edit-view command base, with no additions.
 */
using Lorsanix.Framework.UI;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.WinForms.DebtorsMgmt.EditViews.Payments;
using DevExpress.Xpo;

namespace TelviTo.WinForms.DebtorsMgmt.Commands {
	public class ShowPaymentDataFileEditView : ShowEditViewCommand<PaymentsDataFileEditView>, IShowPaymentDataFileEditView {
	}
}
