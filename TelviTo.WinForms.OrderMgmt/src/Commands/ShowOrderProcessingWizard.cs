/*
 * Starts the order processing wizard for one order. It passes OrderRepository, Order and
 * GenerateRestPositions to a new OrderProcessingWizardController and runs it. The properties are
 * copied without checks, so they must be set before Execute.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelviTo.Contracts.Properties;

namespace TelviTo.WinForms.OrderMgmt.Commands
{
    public class ShowOrderProcessingWizard : IShowOrderProcessingWizard
    {
        public void Execute()
        {
            OrderProcessingWizardController controller = new OrderProcessingWizardController
                {
                    BusinessLogicOrder = this.OrderRepository,
                    Order = this.Order,
                    GenerateRestPositions = this.GenerateRestPositions
                };
            controller.Run();
        }

        public IOrderRepository OrderRepository { get; set; }

        public Auftrag Order { get; set; }

        /// <summary>
        /// Passed to the controller unchanged; this command does not read it itself.
        /// </summary>
        public bool GenerateRestPositions { get; set; }
    }
}
