/*
 * Edit view for countries: it adds the number, names, ISO code and the address display options as
 * editors bound to Land fields, then calls Init with the country repository, the window titles,
 * two field expressions and a loader for the country table.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    /// <summary>
    /// Countries; a new country gets the next number from its repository.
    /// </summary>
    public class CountryEditView : MasterDataEditView
    {
        public CountryEditView()
        {
            // Nr and both names are mandatory; the ISO code is optional.
            AddNumberEdit("Nr", Land.Fields.Nr, mandatory: true);
            AddTextEdit("Bezeichnung", Land.Fields.Bezeichnung, mandatory: true);
            AddTextEdit("Kurzbezeichnung", Land.Fields.Kurzbezeichnung, mandatory: true);
            AddTextEdit("ISO-Code", Land.Fields.IsoCode);
            AddCheckEdit("Postleitzahl links vom Ort", Land.Fields.PlzLinks);
            AddCheckEdit("Kurzbezeichnung in Adresse anzeigen", Land.Fields.KurzbezeichnungAnzeigen);
            AddCheckEdit("Bezeichnung in Adresse anzeigen", Land.Fields.BezeichnungAnzeigen);
            AddCheckEdit("Inaktiv", Land.Fields.Inactive);

            var blList = IoC.Resolve<ITableRepository>();
            // The table is passed as a delegate, so it is read only when Init invokes it, not
            // while the editors are being added.
            Init<ICountryRepository>("Länder - Stammdaten", "Land:", "[Nr], [Bezeichnung]", "[Bezeichnung]", () => blList.GetCountryTable());
        }
    }
}
