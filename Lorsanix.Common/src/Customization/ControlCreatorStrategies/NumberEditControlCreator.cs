/*
 * Builds a text editor for numeric custom fields that starts empty and accepts null input.
 */
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;
using DevExpress.XtraEditors.Mask;

namespace Lorsanix.Common.Customization.ControlCreatorStrategies {
    class NumberEditControlCreator : ControlCreatorStrategyBase {
        public override Control CreateEditControl(CustomField userfield) {
            var control = new TextEdit {
                Name = GetControlName(userfield)
            };
            // Only a non-blank EditFormat adds a numeric mask, which is also used for display;
            // without one the editor takes free text.
            if(!string.IsNullOrWhiteSpace(userfield.EditFormat)) {
                control.Properties.Mask.MaskType = MaskType.Numeric;
                control.Properties.Mask.EditMask = userfield.EditFormat;
                control.Properties.Mask.UseMaskAsDisplayFormat = true;
            }
            control.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            control.EditValue = null;
            return control;
        }
    }
}
