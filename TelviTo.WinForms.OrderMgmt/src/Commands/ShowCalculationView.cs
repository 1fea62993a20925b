/*
 * Opens a position calculation view for an order header. When the view is initialized it gets a
 * new CalculationViewModel built from OrderMgmtHeader, and the command keeps that view model so
 * UpdateBusinessObjects can forward to it later.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using TelviTo.Contracts.Properties;
using TelviTo.Contracts.TableMgmt;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.Views;
using TelviTo.WinForms.OrderMgmt.ViewModels;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowCalculationView : Lorsanix.Framework.UI.ShowViewCommand<PositionCalculationView>, IShowCalculationView
    {
        public IOrderMgmtHeader OrderMgmtHeader { get; set; }

        /// <summary>
        /// Assigned only in InitializeView, so calling UpdateBusinessObjects before the view is
        /// initialized would dereference null.
        /// </summary>
        CalculationViewModel viewModel;

        public void UpdateBusinessObjects()
        {
            viewModel.UpdateBusinessObjects();
        }   

        protected override void InitializeView()
        {
            base.InitializeView();
            // OrderMgmtHeader is read here, so it must be assigned before the view is initialized.
            ConcreteView.ViewModel = new CalculationViewModel(OrderMgmtHeader);
            viewModel = ConcreteView.ViewModel;
        }
    }
}
