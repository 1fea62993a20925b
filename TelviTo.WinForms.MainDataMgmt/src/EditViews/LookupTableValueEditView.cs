using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    /// <summary>
    /// The entries of the lookup tables; the texts of the other languages are set through the
    /// translation button of the first.
    /// </summary>
    public class LookupTableValueEditView : MasterDataEditView
    {
        public LookupTableValueEditView()
        {
            AddNumberEdit("Nr", LookupTableValue.Fields.Nr, mandatory: true);
            AddLookup<ILookupTableRepository>("Codetabelle", LookupTableValue.Fields.Codetabelle, "[Bezeichnung]", mandatory: true);
            AddTextEdit("Kurzbezeichnung", LookupTableValue.Fields.Kurzbezeichnung1, mandatory: true, translate: true);
            AddTextEdit("Bezeichnung", LookupTableValue.Fields.Bezeichnung1, mandatory: true, translate: true);
            AddCheckEdit("Inaktiv", LookupTableValue.Fields.Inactive);

            var blList = IoC.Resolve<ITableRepository>();
            Init<ILookupTableValueRepository>("Codetabellen-Einträge - Stammdaten", "Eintrag:", "[Nr], [Bezeichnung1]", "[Bezeichnung1]", () => blList.GetLookupValueTable());
        }

        /// <summary>
        /// Called by the code-table combo box (ComboBoxEditTablesEditViewController) before the
        /// dialog opens: new entries belong to its code table.
        /// </summary>
        public void SetCodeTable(TableDefinition tableDefinition)
        {
            this.xpoDataManager.CurrentObjectChanged += (sender, e) =>
            {
                if (e.BusinessObject is LookupTableValue value && value.Session.IsNewObject(value) && value.Codetabelle == null)
                {
                    value.Codetabelle = value.Session.FindObject<LookupTable>(LookupTable.Fields.Nr == (int)tableDefinition);
                }
            };
        }
    }
}
