/*
 * Marks a bar item as the start of a visual group by setting BeginGroup on its links, in either a
 * Bar or a RibbonStatusBar; both overloads run the same loop over the container's ItemLinks.
 */
#pragma warning disable CS1591

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public static class BarItemExtenstions
    {
        public static void BeginGroup(this BarItem barItem, Bar bar)
        {
            // A null item or bar makes the call do nothing instead of throwing.
            if (barItem == null || bar == null)
                return;
            foreach (BarItemLink barItemLink in bar.ItemLinks)
            {
                // The loop does not stop at the first match, so an item linked several times has
                // every one of its links marked.
                if (barItemLink.Item == barItem)
                {
                    barItemLink.BeginGroup = true;
                }
            }
        }

        public static void BeginGroup(this BarItem barItem, RibbonStatusBar bar)
        {
            if (barItem == null || bar == null)
                return;
            foreach (BarItemLink barItemLink in bar.ItemLinks)
            {
                if (barItemLink.Item == barItem)
                {
                    barItemLink.BeginGroup = true;
                }
            }
        }
    }
}
#pragma warning restore CS1591
