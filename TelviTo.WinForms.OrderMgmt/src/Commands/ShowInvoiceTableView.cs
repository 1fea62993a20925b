/*
 * Configures the invoice table list: its table id, the invoice edit command resolved from IoC for
 * opening rows, the invoice report group, and the related collections named for report data
 * sources.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands.Views;
using Framework = Lorsanix.Framework;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowInvoiceTableView : ShowTableView, IShowInvoiceTableView
    {
        public ShowInvoiceTableView()
        {
            TableId = Table.TableInvoiceId;
            ShowEditViewCommand = Framework.IoC.Resolve<IShowInvoiceEditView>();
            ReportGroupId = ReportGroup.ReportGroupInvoiceId;
            // Unlike the order and proposal lists, this list also names Zahlungen.
            PrefetchReportDatasource = new string[] { "Containerpositionen", "MwstSummaries", "Zahlungen", "RabattPositionen" };
        }     
    }
}
