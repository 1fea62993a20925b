/*
 * Builds the delivery-note wizard form from its designer layout, then gives the wizard its side
 * image and a keyboard tab order.
 */
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Properties;
using Lorsanix.Framework.UI.WinForms.Controllers;

namespace TelviTo.WinForms.OrderMgmt.WizardViews.OrderProcessingWizard
{
    public partial class OrderProcessingWizardView : FormXpoWizard
    {
        public OrderProcessingWizardView()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates wizardControl1.
            wizardControl1.Image = Resources.ImageWizardLeft;
            wizardControl1.ImageLayout = ImageLayout.None;

            // Tab order is set last, so every control the designer added is included, visiting
            // them left to right, then down.
            var tabOrderController = new TabOrderController(this);
            tabOrderController.SetTabOrder(TabOrderController.TabScheme.RightThenDown);
        }
    }
}
