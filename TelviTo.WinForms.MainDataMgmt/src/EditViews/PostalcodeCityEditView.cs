/*
 * Edits postal codes and towns: five editors bound to the entity's fields, then Init opens the
 * session, hands the country lookup its repository and registers the postal-code table for the
 * search.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    public class PostalcodeCityEditView : MasterDataEditView
    {
        public PostalcodeCityEditView()
        {
            AddTextEdit("PLZ", PlzOrt.Fields.Plz, mandatory: true);
            AddTextEdit("Ort", PlzOrt.Fields.Ort, mandatory: true);
            AddTextEdit("Kanton", PlzOrt.Fields.Kanton);
            AddLookup<ICountryRepository>("Land", PlzOrt.Fields.Land, "[Bezeichnung]", mandatory: true);
            AddCheckEdit("Inaktiv", PlzOrt.Fields.Inactive);

            var blList = IoC.Resolve<ITableRepository>();
            // Must follow the editors so the country lookup's pending setup runs; the navigator
            // joins code and town with a space, so Plz 3000 and Ort Bern show as "3000 Bern".
            Init<ICityRepository>("Postleitzahlen - Stammdaten", "PLZ/Ort:", "[Plz] [Ort]", "[Plz] + ' ' + [Ort]", () => blList.GetPostalcodeCityTable());
        }
    }
}
