/*
 * Configures the order table list: its table id, the order edit command from IoC for opening rows,
 * the order report group and the collections named for reports. The list is blocked with a message
 * box when the license does not allow order editing.
 */
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands.Views;
using Framework = Lorsanix.Framework;
using Lorsanix.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelviTo.Contracts.Properties;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowOrderTableView : ShowTableView, IShowOrderTableView
    {
        public ShowOrderTableView()
        {
            TableId = Table.TableOrderId;
            ShowEditViewCommand = Framework.IoC.Resolve<IShowOrderEditView>();
            ReportGroupId = ReportGroup.ReportGroupOrderId;
            // Same names as the proposal list; the invoice list also adds Zahlungen.
            PrefetchReportDatasource = new string[] { "Containerpositionen", "MwstSummaries", "RabattPositionen" };
        }     
         
        protected override bool AllowDisplayView()
        {
            // The list is gated by the same check as the order edit view, so a license without
            // order editing can open neither.
            bool result = ApplicationLicenseChecker.IsOrderEditAllowed();
            if (!result)
            {   
                XtraMessageBox.Show(Resources.OrderNotAllowedMessage,Resources.OrderNotAllowedTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }    
            return result;
        }         
    }
}
