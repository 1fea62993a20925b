/*
 * Lets a designer user edit a flags enum value in a drop-down list that has one check box per
 * single-bit member. GetEditStyle asks for the drop-down, and EditValue fills the list from the
 * current value. It then blocks while the list is open and rebuilds the value from the checked
 * items.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Lorsanix.Framework.UI.WinForms.Design
{
    /// <summary>
    /// Designer editor of a [Flags] enum property: a drop-down list with a check box per flag; the
    /// checked flags make the new value.
    /// </summary>
    public class EnumFlagEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            var editorService = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            // Without the editor service, or when the value is missing or not an enum, the value
            // goes back unchanged and no list is shown.
            if (editorService == null || value == null || !value.GetType().IsEnum)
            {
                return value;
            }

            Type enumType = value.GetType();
            long current = Convert.ToInt64(value);
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
            foreach (object flag in Enum.GetValues(enumType))
            {
                long bits = Convert.ToInt64(flag);
                // Only one-bit members get a box. For a member of 0x6, bits & (bits - 1) is 0x4,
                // so it is skipped. Zero and combined members, such as an all-bits member, are
                // never listed.
                if (bits != 0 && (bits & (bits - 1)) == 0)
                {
                    // A box starts checked only when every bit of its member is set in the current
                    // value.
                    list.Items.Add(flag, (current & bits) == bits);
                }
            }

            editorService.DropDownControl(list);

            // Bits of the old value that no listed member covers are not carried over, and a list
            // with nothing checked yields the enum's 0.
            long result = 0;
            foreach (object flag in list.CheckedItems)
            {
                result |= Convert.ToInt64(flag);
            }
            return Enum.ToObject(enumType, result);
        }
    }
}
