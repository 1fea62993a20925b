/*
 * Edit view for payment methods with just a name and an account, registered through Init with the
 * payment method repository.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    public class PaymentMethodEditView : MasterDataEditView
    {
        public PaymentMethodEditView()
        {
            AddTextEdit("Bezeichnung", Zahlungsart.Fields.Bezeichnung, mandatory: true);
            AddTextEdit("Konto", Zahlungsart.Fields.Konto);

            var blList = IoC.Resolve<ITableRepository>();
            // Only the name serves as display and sort expression, and hasInactiveFlag is false
            // because no Inactive field is bound.
            Init<IPaymentMethodRepository>("Zahlungsarten - Stammdaten", "Zahlungsart:", "[Bezeichnung]", "[Bezeichnung]", () => blList.GetPaymentMethodTable(), hasInactiveFlag: false);
        }
    }
}
