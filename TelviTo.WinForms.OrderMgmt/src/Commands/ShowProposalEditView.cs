/*
 * Proposal edit-view command built around OfferEditView. Display requires the offer-edit license,
 * with a stop message box when it is missing. After initialization, a set InitialCustomer is
 * pushed into the view.
 */
using System.Windows.Forms;
using Lorsanix.Common;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.Properties;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.OrderMgmt.EditViews.Offer;
using DevExpress.XtraEditors;
using Lorsanix.Business.Entities.CustomerMgmt;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowProposalEditView : ShowEditViewCommand<OfferEditView>, IShowProposalEditView
    {
        protected override bool AllowDisplayView()
        {
            // This is the offer check, separate from the order-edit check used by the order
            // commands.
            bool result = ApplicationLicenseChecker.IsOfferEditAllowed();
            if (!result)
            {
                XtraMessageBox.Show(Resources.QutationNotAllowedMessage, Resources.QutationNotAllowedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }    
            return result;
        }         

        protected override void InitializeView()
        {
            base.InitializeView();
            if (ConcreteView == null || InitialCustomer == null)
            {
                return;
            }

            ConcreteView.SetCustomer(InitialCustomer);   
        }
        /// <summary>
        /// Only takes effect if set before the view is initialized; null skips SetCustomer.
        /// </summary>
        public Kunde InitialCustomer { get; set; }
    }
}
