/*
 * Shows the table edit view, setting its config mode and table on the newly created view.
 */
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.TableMgmt.EditViews;

namespace TelviTo.WinForms.Commands.EditViews
{
    public class ShowTableEditView : ShowViewCommand<TableEditView2>, IShowTableEditView
    {
        public Table Table { get; set; }
        public bool AllowChangeSystemLayouts { get; set; }

        protected override void CreateView()
        {
            // Both settings need the view that base.CreateView builds, so they must follow it. The
            // mode is set before the list is filled with the table.
            base.CreateView();
            base.ConcreteView.InAppConfigMode = AllowChangeSystemLayouts;
            base.ConcreteView.UpdateList(Table);
        }
    }
}
