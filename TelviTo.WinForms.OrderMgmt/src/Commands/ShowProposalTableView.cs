/*
 * Configures the proposal table list: its table id, the proposal edit command from IoC for opening
 * rows, the proposal report group and the collections named for reports. The list can only be
 * opened when the offer-edit license check passes.
 */
using System.Windows.Forms;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Common;
using TelviTo.Contracts.Properties;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands.Views;
using Framework = Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.TableMgmt;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowProposalTableView : ShowTableView, IShowProposalTableView
    {
        public ShowProposalTableView()
        {
            TableId = Table.TableOfferId;
            ShowEditViewCommand =Framework.IoC.Resolve<IShowProposalEditView>(); 
            ReportGroupId = ReportGroup.ReportGroupProposalId;
            PrefetchReportDatasource = new string[] { "Containerpositionen", "MwstSummaries", "RabattPositionen" };
        }     
         
        protected override bool AllowDisplayView()
        {
            // Same check as ShowProposalEditView, so the list and the edit view are allowed or
            // refused together.
            bool result = ApplicationLicenseChecker.IsOfferEditAllowed();
            if (!result)
            {   
                XtraMessageBox.Show(Resources.QutationNotAllowedMessage,Resources.QutationNotAllowedTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }    
            return result;
        }         
    }
}
