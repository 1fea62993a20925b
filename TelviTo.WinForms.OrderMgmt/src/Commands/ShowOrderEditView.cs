/*
 * Order edit-view command. Display is refused with a stop message box unless the license allows
 * order editing. Once the view is initialized, InitialCustomer, if set, is passed to the view as
 * its customer.
 */
using System.Windows.Forms;
using Lorsanix.Common;
using TelviTo.Contracts.Properties;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.OrderMgmt.EditViews.Order;
using DevExpress.XtraEditors;
using Lorsanix.Business.Entities.CustomerMgmt;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowOrderEditView : ShowEditViewCommand<OrderEditView>, IShowOrderEditView
    {
        /// <summary>
        /// Read in InitializeView, so it must be assigned before the view is initialized; null
        /// means no customer is preset.
        /// </summary>
        public Kunde InitialCustomer { get; set; }
        protected override bool AllowDisplayView()
        {
            bool result = ApplicationLicenseChecker.IsOrderEditAllowed();
            if (!result)
            {   
                XtraMessageBox.Show(Resources.OrderNotAllowedMessage,Resources.OrderNotAllowedTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }    
            return result;
        }         

        protected override void InitializeView()
        {
            base.InitializeView();
            // The base initialization may leave ConcreteView null, so both checks guard the
            // SetCustomer call.
            if (ConcreteView == null || InitialCustomer == null)
            {
                return;
            }

            ConcreteView.SetCustomer(InitialCustomer);   
        }    
    }
}
