/*
 * Edit view for currencies, keyed by their ISO code. It binds text editors for code, name and
 * print text, two two-decimal number fields and an inactive flag to Waehrung fields, then calls
 * Init with the currency repository and a loader for the currency table.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    public class CurrencyEditView : MasterDataEditView
    {
        public CurrencyEditView()
        {
            AddTextEdit("ISO", Waehrung.Fields.ISO, mandatory: true);
            AddTextEdit("Bezeichnung", Waehrung.Fields.Bezeichnung, mandatory: true);
            AddTextEdit("Drucktext", Waehrung.Fields.Drucktext, mandatory: true);
            // The "f2" mask shows and edits Einheit and Rundung with two decimal places.
            AddNumberEdit("Einheit", Waehrung.Fields.Einheit, editMask: "f2");
            AddNumberEdit("Rundung", Waehrung.Fields.Rundung, editMask: "f2");
            AddCheckEdit("Inaktiv", Waehrung.Fields.Inactive);

            var blList = IoC.Resolve<ITableRepository>();
            // Unlike the numbered tables, both bracketed expressions start from ISO, since a
            // currency has no Nr field here.
            Init<ICurrencyRepository>("Währungen - Stammdaten", "Währung:", "[ISO], [Bezeichnung]", "[ISO]", () => blList.GetCurrencyTable());
        }
    }
}
