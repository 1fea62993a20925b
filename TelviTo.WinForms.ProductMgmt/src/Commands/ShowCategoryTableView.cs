/*
 * Configures the shared table-view command for categories by setting only the table id and the
 * edit command resolved from the container, with no report group or filter control.
 */
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands.Views;

namespace TelviTo.WinForms.ProductMgmt.Commands
{
    public class ShowCategoryTableView : ShowTableView, IShowCategoryTableView
    {
        public ShowCategoryTableView()
        {
            TableId = Table.TableCategoryId;

            ShowEditViewCommand = IoC.Resolve<IShowCategoryEditView>();
        }
    }
}
