/*
 * Common base for the editor creators: subclasses build the control, and this class supplies the
 * control name "Edit" plus the field's Id and the bound property name, which defaults to
 * EditValue.
 */
using System.Windows.Forms;

namespace Lorsanix.Common.Customization.ControlCreatorStrategies {
    abstract class ControlCreatorStrategyBase : IControlCreatorStrategy {
        public abstract Control CreateEditControl(CustomField userfield);

        protected string GetControlName(CustomField userfield) {
            return string.Format("Edit{0}", userfield.Id);
        }


        public virtual string EditValuePropertyName {
            get { return "EditValue"; }
        }
    }
}
