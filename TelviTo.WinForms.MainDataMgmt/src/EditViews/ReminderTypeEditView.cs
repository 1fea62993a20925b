/*
 * Adds one editor per dunning-type field to the base frame, then calls Init last, after every
 * editor exists, because Init processes the controls and sets their tab order.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;

namespace TelviTo.WinForms.MainDataMgmt.EditViews
{
    /// <summary>
    /// Dunning types; subject, opening and closing text of the other languages are set through the
    /// translation button of the first.
    /// </summary>
    public class ReminderTypeEditView : MasterDataEditView
    {
        public ReminderTypeEditView()
        {
            // Added first, so a new dunning type starts here and the search field looks for the
            // name.
            AddTextEdit("Name", Mahnart.Fields.Name);
            AddNumberEdit("Mahnspesen", Mahnart.Fields.Mahnspesen, editMask: "f2");
            AddNumberEdit("Minimaler Mahnbetrag", Mahnart.Fields.MinimalerMahnbetrag, editMask: "f2");
            AddTextEdit("Betreff", Mahnart.Fields.Betreff1, translate: true);
            AddMemoEdit("Anfangstext", Mahnart.Fields.Anfangstext1, translate: true);
            AddMemoEdit("Schlusstext", Mahnart.Fields.Schlusstext1, translate: true);

            var blList = IoC.Resolve<ITableRepository>();
            // With hasInactiveFlag false the navigator has no inactive property, since this view
            // has no Inactive field.
            Init<IReminderTypeRepository>("Mahnarten - Stammdaten", "Mahnart:", "[Name]", "[Name]", () => blList.GetReminderTypeTable(), hasInactiveFlag: false);
        }
    }
}
