/*
 * Sets up the invoice series list: its constructor picks the invoice series table and takes the
 * edit command for opening rows from IoC.
 */
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.TableMgmt;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.Contracts.TableMgmt;
using TelviTo.WinForms.Commands.Views;
using Framework = Lorsanix.Framework;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowInvoiceseriesTableView : ShowTableView, IShowInvoiceseriesTableView
    {
        /// <summary>
        /// The edit command is resolved here, when the list object is created, not each time a row
        /// is opened.
        /// </summary>
        public ShowInvoiceseriesTableView()
        {
            TableId = Table.TableInvoiceseriesId;
            // Rows opened from this list use the invoice series edit command from IoC.
            ShowEditViewCommand = Framework.IoC.Resolve<IShowInvoiceseriesEditView>();
        }
    }
}
