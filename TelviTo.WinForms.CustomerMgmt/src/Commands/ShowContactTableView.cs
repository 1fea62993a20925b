/*
 * Sets up a table-view command for contacts. It reuses the shared table-view command and, in its
 * constructor, only picks which table id the base command shows.
 */
using System.ComponentModel.Composition;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Business.Entities.CustomerMgmt;
using TelviTo.WinForms.CustomerMgmt.EditViews;
using Lorsanix.Business.Entities.TableMgmt;
using TelviTo.Contracts.CustomerMgmt;
namespace TelviTo.WinForms.CustomerMgmt.Commands{
    public class ShowContactTableView : TelviTo.WinForms.Commands.Views.ShowTableView, TelviTo.Contracts.CustomerMgmt.IShowContactTableView{
        public ShowContactTableView() : base(){
            // This runs after base() returns, so this id replaces any TableId the base constructor
            // set.
            base.TableId = Lorsanix.Business.Entities.TableMgmt.Table.TableContactId;
        }
    }
}
