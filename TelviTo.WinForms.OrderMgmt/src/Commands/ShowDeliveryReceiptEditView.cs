/*
 * Edit-view command for delivery receipts. It refuses to open, with a stop message box, when the
 * order-edit license check fails. It also turns a non-empty Guid initial entity id into the
 * receipt the view loads at start.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Lorsanix.Common;
using TelviTo.Contracts.Properties;
using TelviTo.Contracts.TableMgmt;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.EditViews.DeliveryReceipt;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowDeliveryReceiptEditView : ShowEditViewCommand<DeliveryReceiptEditView>, IShowDeliveryReceiptEditView
    {
        protected override bool AllowDisplayView()
        {
            // Uses the same order-edit license check as the order commands. On false the user sees
            // the message and the method reports that the view may not be displayed.
            bool result = ApplicationLicenseChecker.IsOrderEditAllowed();
            if (!result)
            {   
                XtraMessageBox.Show(TelviTo.Contracts.Properties.Resources.OrderNotAllowedMessage,TelviTo.Contracts.Properties.Resources.OrderNotAllowedTitle,MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }    
            return result;
        }        

        protected override void CreateView()
        {
            base.CreateView();

            object ob = this.InitialBusinessEntityId;

            // Only a boxed, non-empty Guid is handed on. Any other id type, null or Guid.Empty
            // leaves InitialBusinessEntityId as it is.
            if (ob is Guid)
            {
                Guid id = (Guid)ob;
                if (!id.Equals(Guid.Empty))
                {
                   ConcreteView.LoadedDeliveryReceiptOnStart = id;
                   // Cleared once the id has been passed to the view, so the receipt reaches the
                   // view only through LoadedDeliveryReceiptOnStart.
                   this.InitialBusinessEntityId = null;
                }
            }
        }    
    }
}
