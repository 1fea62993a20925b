/*
 * View info for FilterControl that only forwards to the base FilterControlViewInfo constructor.
 */
using Lorsanix.Framework.Windows.Forms.FilterControlBase;

namespace Lorsanix.Framework.Windows.Forms
{
    public class MyFilterControlViewInfo : FilterControlViewInfo
    {
        public MyFilterControlViewInfo(FilterControl control) : base(control) { }

    }
}
