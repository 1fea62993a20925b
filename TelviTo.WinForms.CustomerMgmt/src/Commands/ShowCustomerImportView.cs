/*
 * Opens the customer import view through the plain view command rather than the edit-view command,
 * and publishes it under its own contract interface.
 */
using System.ComponentModel.Composition;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using TelviTo.WinForms.CustomerMgmt.EditViews;
using TelviTo.Contracts.CustomerMgmt;
using TelviTo.Contracts.MainDataMgmt;
using TelviTo.WinForms.CustomerMgmt.Views;
namespace TelviTo.WinForms.CustomerMgmt.Commands{
    public class ShowCustomerImportView : Lorsanix.Framework.UI.ShowViewCommand<TelviTo.WinForms.CustomerMgmt.Views.CustomerImportView>, TelviTo.Contracts.CustomerMgmt.IShowCustomerImportView{
        /// <summary>
        /// This override only forwards to the base, so the import view is created exactly as
        /// ShowViewCommand creates any view.
        /// </summary>
        protected override void CreateView(){
            base.CreateView();
        }
        /// <summary>
        /// The constructor adds no setup beyond the base.
        /// </summary>
        public ShowCustomerImportView() : base(){
        }
    }
}
