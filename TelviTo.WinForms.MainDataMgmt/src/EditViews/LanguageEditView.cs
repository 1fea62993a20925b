/*
 * Edit view for languages: it binds number, name, an optional accounting code and an inactive flag
 * to Sprache fields, then calls Init with the language repository and a loader for the language
 * table.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    /// <summary>
    /// Languages; a new language gets the next number from its repository.
    /// </summary>
    public class LanguageEditView : MasterDataEditView
    {
        public LanguageEditView()
        {
            AddNumberEdit("Nr", Sprache.Fields.Nr, mandatory: true);
            AddTextEdit("Bezeichnung", Sprache.Fields.Bezeichnung, mandatory: true);
            // Buchhaltungscode is the only optional text field and has no mandatory flag.
            AddTextEdit("Buchhaltungscode", Sprache.Fields.Buchhaltungscode);
            AddCheckEdit("Inaktiv", Sprache.Fields.Inactive);

            var blList = IoC.Resolve<ITableRepository>();
            Init<ILanguageRepository>("Sprachen - Stammdaten", "Sprache:", "[Nr], [Bezeichnung]", "[Bezeichnung]", () => blList.GetLanguageTable());
        }
    }
}
