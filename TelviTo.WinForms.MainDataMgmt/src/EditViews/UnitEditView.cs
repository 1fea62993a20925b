/*
 * Adds the unit editors to the base frame in display order, then calls Init to open the session
 * and set the tab order.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    /// <summary>
    /// Units; the texts of the other languages are set through the translation button of the first.
    /// </summary>
    public class UnitEditView : MasterDataEditView
    {
        public UnitEditView()
        {
            // Added first, so a new unit starts here and the search field uses it, although only
            // Bezeichnung is mandatory.
            AddTextEdit("Kurzbezeichnung", Einheit.Fields.Kurzbezeichnung1, translate: true);
            AddTextEdit("Bezeichnung", Einheit.Fields.Bezeichnung1, mandatory: true, translate: true);
            AddNumberEdit("Anzahl Nachkommastellen", Einheit.Fields.AnzahlNachKommaStellen);
            AddCheckEdit("Inaktiv", Einheit.Fields.Inactive);

            var blList = IoC.Resolve<ITableRepository>();
            // The inactive flag keeps its default, matching the Inactive check box above.
            Init<IUnitRepository>("Einheiten - Stammdaten", "Einheit:", "[Bezeichnung1]", "[Bezeichnung1]", () => blList.GetUnitTable());
        }
    }
}
