/*
 * Makes one NavBarGroup's client area take the height left in its NavBarControl below the last
 * group's header and footer. The constructor subscribes to the group's CalcGroupClientHeight
 * event, and Dispose unsubscribes. The handler reads the control's private viewInfo and
 * groupPainter fields by reflection to measure the layout.
 */
namespace Lorsanix.Framework.UI.WinForms.Controllers
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraNavBar.ViewInfo;

    public class NavBarGroupClientHeightController : IDisposable
    {
        private bool disposed;

        public NavBarGroupClientHeightController(NavBarGroup navBarGroup)
        {
            NavBarGroup = navBarGroup;
            if (NavBarGroup != null)
            {
                NavBarGroup.CalcGroupClientHeight += NavBarGroup_CalcGroupClientHeight;
            }
        }

        public NavBarGroup NavBarGroup { get; private set; }

        /// <summary>
        /// The as cast yields null if the field does not hold a NavBarViewInfo.
        /// </summary>
        private NavBarViewInfo GetViewInfo(NavBarControl navBar)
        {
            return
                typeof(NavBarControl).GetField("viewInfo", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(navBar) as NavBarViewInfo;
        }

        /// <summary>
        /// Yields null unless the control's group painter is an ExplorerBarNavGroupPainter.
        /// </summary>
        private ExplorerBarNavGroupPainter GetGroupPainter(NavBarControl navBar)
        {
            return
                typeof(NavBarControl).GetField("groupPainter", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(navBar) as ExplorerBarNavGroupPainter;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing. Clearing NavBarGroup drops the controller's reference to
            // the group.
            if (!disposed)
            {
                if (disposing)
                {
                    if (NavBarGroup != null)
                    {
                        NavBarGroup.CalcGroupClientHeight -= NavBarGroup_CalcGroupClientHeight;
                    }

                    NavBarGroup = null;
                }

                disposed = true;
            }
        }

        private void NavBarGroup_CalcGroupClientHeight(object sender, NavBarCalcGroupClientHeightEventArgs e)
        {
            var viewInfo = GetViewInfo(e.Group.NavBar);
            // Measures the last group in the layout, whichever group raised the event.
            var viewInfoArgs = viewInfo.Groups[viewInfo.Groups.Count - 1] as NavGroupInfoArgs;
            // Fills in FooterBounds from the group's current Bounds before FooterBounds is read
            // below.
            GetGroupPainter(e.Group.NavBar).CalcFooterBounds(viewInfoArgs, viewInfoArgs.Bounds, new Size());
            var top = viewInfoArgs.Bounds.Top - viewInfo.Client.Top;
            // For example, a client top of 0 and height of 500, with the last group at top 300,
            // bounds height 24 and footer height 10, gives 500 − 300 − 24 − 10 = 166.
            var height = viewInfo.Client.Height - top - viewInfoArgs.Bounds.Height - viewInfoArgs.FooterBounds.Height;
            e.Height = height;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
