/*
 * Edit-view command for invoice series. The view may only open when the invoice series license
 * check passes; otherwise a stop message box is shown.
 */
using System.Windows.Forms;
using Lorsanix.Common;
using TelviTo.Contracts.Properties;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowInvoiceseriesEditView : ShowEditViewCommand<InvoiceseriesEditView>, IShowInvoiceseriesEditView
    {
        protected override bool AllowDisplayView()
        {
            // Returning false refuses display, and the message box tells the user why.
            bool result = ApplicationLicenseChecker.IsInvoiceseriesAllowed();
            if (!result)
            {
                XtraMessageBox.Show(Resources.InvoiceseriesNotAllowedMessage, Resources.InvoiceseriesNotAllowedTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }    
            return result;
           }         
        }
    }
