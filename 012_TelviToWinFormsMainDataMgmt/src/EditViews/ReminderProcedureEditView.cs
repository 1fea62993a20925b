using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    public class ReminderProcedureEditView : MasterDataEditView
    {
        public ReminderProcedureEditView()
        {
            AddTextEdit("Name", Mahnverfahren.Fields.Name);
            AddNumberEdit("Mahnabstand (Tage)", Mahnverfahren.Fields.MahnabstandTage);
            AddCheckEdit("Letzte Mahnstufe endlos wiederholen", Mahnverfahren.Fields.LetzteMahnstufeEndlos);

            var blList = IoC.Resolve<ITableRepository>();
            Init<IReminderProcedureRepository>("Mahnverfahren - Stammdaten", "Mahnverfahren:", "[Name]", "[Name]", () => blList.GetReminderProcedureTable(), hasInactiveFlag: false);
        }
    }
}
