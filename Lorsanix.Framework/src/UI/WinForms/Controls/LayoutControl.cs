/*
 * Subclasses the DevExpress layout control so that layout items and groups created through its two
 * factory overrides start with a padding of 2 on every side, while the constructors just pass
 * their flags to the base control.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    [System.ComponentModel.ToolboxItem(true)]
    public class LayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        public LayoutControl():base()
        {            
        }

        public LayoutControl(bool createFast):base(createFast)
        {            
        }

        public LayoutControl(bool allowUseSplitters, bool allowUseTabbedGroup):base(allowUseSplitters, allowUseTabbedGroup)
        {
        }


        public override BaseLayoutItem CreateLayoutItem(LayoutGroup parent)
        {
            BaseLayoutItem layoutItem = base.CreateLayoutItem(parent);
            // Set after the base call, so this padding replaces whatever default the base factory
            // applied.
            layoutItem.Padding = new Padding(2, 2, 2, 2);
            return layoutItem;
        }

        public override LayoutGroup CreateLayoutGroup(LayoutGroup parent)
        {
            LayoutGroup layoutItem = base.CreateLayoutGroup(parent);
            // Groups get the same padding as items, keeping nested groups consistent with plain
            // items.
            layoutItem.Padding = new Padding(2, 2, 2, 2);
            return layoutItem;
        }
    }

}
