/*
 * Picks the editor for text custom fields from Length and ListItems: a length-limited single line,
 * a drop-down of predefined values, or a multi-line memo.
 */
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;

namespace Lorsanix.Common.Customization.ControlCreatorStrategies {
    internal class TextEditControlCreator : ControlCreatorStrategyBase {
        public override Control CreateEditControl(CustomField userfield) {
            Control control = null;
            // ListItems must not be null here. Example: Length 40 with no items gives a TextEdit
            // with MaxLength 40, and a null or 0 Length gives a MemoEdit whatever the items.
            if(userfield.Length != null && userfield.Length > 0 && !userfield.ListItems.Any()) {
                var textEdit = new TextEdit();
                textEdit.Properties.Buttons.Clear();
                control = textEdit;
                textEdit.Properties.MaxLength = userfield.Length.Value;
            }
            else if(userfield.Length != null && userfield.Length > 0 && userfield.ListItems.Any()) {
                var comboBoxEditDataSelector = new ComboBoxEditDataSelector();
                control = comboBoxEditDataSelector;
                // The leading empty entry lets the user clear the selection.
                comboBoxEditDataSelector.Properties.Items.Add(string.Empty);
                comboBoxEditDataSelector.Properties.Items.AddRange(userfield.ListItems.Select(x => x.Value).ToArray());
            }
            else {
                control = new MemoEdit();
            }

            control.Name = GetControlName(userfield);
            return control;
        }
    }
}
