/*
 * Edit view for the lookup table definitions themselves. It binds number, name, display name and
 * pattern, a number range, visibility and three flags for inserting, changing and deleting codes
 * to LookupTable fields, then calls Init with the lookup table repository.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    public class LookupTableEditView : MasterDataEditView
    {
        public LookupTableEditView()
        {
            AddNumberEdit("Nr", LookupTable.Fields.Nr, mandatory: true);
            AddTextEdit("Bezeichnung", LookupTable.Fields.Bezeichnung, mandatory: true);
            AddTextEdit("Anzeigename", LookupTable.Fields.DisplayName);
            // The display pattern is mandatory, while the display name may stay empty.
            AddTextEdit("Anzeigemuster", LookupTable.Fields.DisplayPattern, mandatory: true);
            AddNumberEdit("Nummernbereich", LookupTable.Fields.NumberSystemRange);
            AddCheckEdit("Sichtbar", LookupTable.Fields.Visible);
            AddCheckEdit("Neue Codes erlaubt", LookupTable.Fields.AllowInsertNewCode);
            AddCheckEdit("Codes ändern erlaubt", LookupTable.Fields.AllowUpdateCode);
            AddCheckEdit("Codes löschen erlaubt", LookupTable.Fields.AllowDeleteCode);

            var blList = IoC.Resolve<ITableRepository>();
            // hasInactiveFlag is false because the entity has no Inactive field, so Init must not
            // expect one.
            Init<ILookupTableRepository>("Codetabellen - Stammdaten", "Codetabelle:", "[Nr], [Bezeichnung]", "[Bezeichnung]", () => blList.GetLookupTable(), hasInactiveFlag: false);
        }
    }
}
