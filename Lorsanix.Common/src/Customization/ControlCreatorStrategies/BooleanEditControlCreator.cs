/*
 * Builds the check box editor for boolean custom fields and names it through the base class.
 */
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;
using DevExpress.XtraEditors.Controls;

namespace Lorsanix.Common.Customization.ControlCreatorStrategies {
    class BooleanEditControlCreator : ControlCreatorStrategyBase {
        public override Control CreateEditControl(CustomField userfield) {
            var control = new CheckEdit() { Name = GetControlName(userfield) };
            control.Properties.Caption = string.Empty; // Hide caption, because we use the layout itemcaption for that
            control.Properties.NullStyle = StyleIndeterminate.Inactive;
            // Starts unchecked, so a new record shows false instead of the inactive null look set
            // above.
            control.EditValue = false;
            return control;
        }
    }
}
