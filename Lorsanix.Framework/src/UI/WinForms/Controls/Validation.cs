/*
 * Holds a Mandatory flag, shown as an expandable property in the designer, that raises
 * MandatoryChanged on every set. It also maps an editor's StyleMode to a style controller taken
 * from Settings.Default. ApplyStyleController gives the editor the matching controller. It then
 * either copies that controller's AppearanceMandatory into the given appearance or resets the
 * appearance.
 */
#pragma warning disable CS1591

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Validation
    {
        bool mandatory;
        public event EventHandler MandatoryChanged; 

        public  bool Mandatory 
        {
            get { return mandatory; }
            set
            {
                this.mandatory = value;
                // The event fires on every assignment, even when the value does not change.
                this.OnMandatoryChanged(EventArgs.Empty);
            }
        }
#pragma warning restore CS1591

#pragma warning disable CS0612, CS1591
        protected virtual void OnMandatoryChanged(EventArgs e)
        {
            MandatoryChanged?.Invoke(this, e);
        }
#pragma warning restore CS1591

        public override string ToString()
        {
            // Produces the collapsed text shown in the designer, for example Mandatory=True.
            return string.Format(@"Mandatory={0}", this.mandatory);
        }

        /// <summary>
        /// Uses the mandatory argument, not the Mandatory property, so the caller decides which
        /// flag applies.
        /// </summary>
        internal void ApplyStyleController(IStyleableControl control, bool mandatory, AppearanceObject appearanceObject)
        {
            // The controller is set first and the appearance adjusted after, and both are chosen
            // from the same StyleMode.
            control.StyleController = GetStyleController(control.StyleMode);
            if (mandatory)
            {
                // Assign copies the mandatory settings into the editor's own appearance object, so
                // later changes to the controller's AppearanceMandatory show only after this
                // method runs again.
                appearanceObject.Assign(GetMandatoryAppearance(control.StyleMode));
            }
            else
                appearanceObject.Reset();
        }

        private IStyleController GetStyleController(StyleMode styleMode)
        {
            IStyleController retval = null;
            switch (styleMode)
            {
                case StyleMode.Default:
                    retval = Settings.Default.DefaultStyleController;
                    break;
                case StyleMode.Number:
                    retval = Settings.Default.NumberStyleController;
                    break;
                case StyleMode.DateTime:
                    retval = Settings.Default.DateTimetStyleController;
                    break;
                // Unlisted StyleMode values fall back to the default controller, the same fallback
                // GetMandatoryAppearance uses.
                default:
                    retval = Settings.Default.DefaultStyleController;
                    break;
            }
            return retval;
        }

        private AppearanceObject GetMandatoryAppearance(StyleMode styleMode)
        {
            AppearanceObject retval = null;
            switch (styleMode)
            {
                case StyleMode.Default:
                    retval = Settings.Default.DefaultStyleController.AppearanceMandatory;
                    break;
                case StyleMode.Number:
                    retval = Settings.Default.NumberStyleController.AppearanceMandatory;
                    break;
                case StyleMode.DateTime:
                    retval = Settings.Default.DateTimetStyleController.AppearanceMandatory;
                    break;
                // Any other StyleMode uses the default controller's mandatory appearance, matching
                // the controller that GetStyleController picked.
                default:
                    retval = Settings.Default.DefaultStyleController.AppearanceMandatory;
                    break;
            }
            return retval;
        }
    }
}
