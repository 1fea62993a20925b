/*
 * Edit view for payment conditions: number, name, a payment period in days and three cash-discount
 * tiers, each a day count with a two-decimal percentage. It also has a translatable print text and
 * an inactive flag, then calls Init with the payment condition repository.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    /// <summary>
    /// Payment conditions; a new condition gets the next number from its repository.
    /// </summary>
    public class PaymentConditionEditView : MasterDataEditView
    {
        public PaymentConditionEditView()
        {
            AddNumberEdit("Nr", Zahlungskondition.Fields.Nr, mandatory: true);
            AddTextEdit("Bezeichnung", Zahlungskondition.Fields.Bezeichnung, mandatory: true);
            AddNumberEdit("Frist (Tage)", Zahlungskondition.Fields.Frist);
            // Each tier is a pair of a day count and a percentage, added in the same order for
            // tiers 1 to 3.
            AddNumberEdit("Skonto 1 Tage", Zahlungskondition.Fields.Skonto1Tage);
            AddNumberEdit("Skonto 1 %", Zahlungskondition.Fields.Skonto1Prozent, editMask: "f2");
            AddNumberEdit("Skonto 2 Tage", Zahlungskondition.Fields.Skonto2Tage);
            AddNumberEdit("Skonto 2 %", Zahlungskondition.Fields.Skonto2Prozent, editMask: "f2");
            AddNumberEdit("Skonto 3 Tage", Zahlungskondition.Fields.Skonto3Tage);
            AddNumberEdit("Skonto 3 %", Zahlungskondition.Fields.Skonto3Prozent, editMask: "f2");
            // A memo editor with translate set to true; it is the only translatable field in these
            // views.
            AddMemoEdit("Drucktext", Zahlungskondition.Fields.Drucktext1, translate: true);
            AddCheckEdit("Inaktiv", Zahlungskondition.Fields.Inactive);

            var blList = IoC.Resolve<ITableRepository>();
            Init<IPaymentConditionRepository>("Zahlungskonditionen - Stammdaten", "Zahlungskondition:", "[Nr], [Bezeichnung]", "[Bezeichnung]", () => blList.GetPaymentConditionTable());
        }
    }
}
