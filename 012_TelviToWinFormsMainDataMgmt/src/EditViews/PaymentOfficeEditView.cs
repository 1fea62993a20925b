using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    public class PaymentOfficeEditView : MasterDataEditView
    {
        public PaymentOfficeEditView()
        {
            AddTextEdit("Bezeichnung", Zahlstelle.Fields.Bezeichnung, mandatory: true);
            AddTextEdit("Postkonto-Nr", Zahlstelle.Fields.PostkontoNr);
            AddTextEdit("Bankname", Zahlstelle.Fields.Bankname);
            AddTextEdit("Bankkonto-Nr", Zahlstelle.Fields.BankkontoNr);
            AddTextEdit("QR-IBAN", Zahlstelle.Fields.QRIBAN);
            AddLookup<IPaymentMethodRepository>("Zahlungsart", Zahlstelle.Fields.Zahlungsart, "[Bezeichnung]");
            AddLookup<IPaymentMethodRepository>("Zahlungsart Mahnspesen", Zahlstelle.Fields.ZahlungsartMahnspesen, "[Bezeichnung]");
            AddLookup<IPaymentMethodRepository>("Zahlungsart Skonto", Zahlstelle.Fields.ZahlungsartSkonto, "[Bezeichnung]");

            var blList = IoC.Resolve<ITableRepository>();
            Init<IPaymentOfficeRepository>("Zahlstellen - Stammdaten", "Zahlstelle:", "[Bezeichnung]", "[Bezeichnung]", () => blList.GetPaymentOfficeTable(), hasInactiveFlag: false);
        }
    }
}
