/*
 * Builds a nullable date editor for date custom fields that starts empty; when the field has an
 * EditFormat, the format becomes a DateTime edit mask that is also used for display.
 */
using System;
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;
using DevExpress.XtraEditors.Mask;

namespace Lorsanix.Common.Customization.ControlCreatorStrategies {
    class DateTimeEditControlCreator : ControlCreatorStrategyBase {
        public override Control CreateEditControl(CustomField userfield) {
            var control = new DateEdit {
                Name = GetControlName(userfield)
            };
            control.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            control.EditValue = null;
            // A blank or whitespace format leaves the editor's default date format in place.
            if(!string.IsNullOrWhiteSpace(userfield.EditFormat)) {
                control.Properties.Mask.MaskType = MaskType.DateTime;
                control.Properties.Mask.EditMask = userfield.EditFormat;
                control.Properties.Mask.UseMaskAsDisplayFormat = true;
            }
            return control;
        }
    }
}
