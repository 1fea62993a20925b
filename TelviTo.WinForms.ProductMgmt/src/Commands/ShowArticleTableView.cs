/*
 * Configures the shared table-view command for articles. The constructor picks the article table
 * and report group, attaches a product filter control, and sets the edit command used for rows by
 * resolving IShowArticleEditView through the container.
 */
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands.Views;
using TelviTo.WinForms.ProductMgmt.Views;

namespace TelviTo.WinForms.ProductMgmt.Commands
{
    public class ShowArticleTableView : ShowTableView, IShowArticleTableView
    {
        public ShowArticleTableView()
        {
            TableId = Table.TableArticleId;
            ShowEditViewCommand = IoC.Resolve<IShowArticleEditView>();
            ReportGroupId = ReportGroup.ReportGroupArticleId;
            TableFilterControl = new WinForms.ProductMgmt.Views.ProductTableFilterControl();
        }
    }
}
