/*
 * Paints a skin element from the global look-and-feel behind the label's text, with the skin and
 * element chosen by DisplayImageStyle. OnPaint draws that background first, through
 * GetCaptionInfo, GetSkin and GetElementName, and then lets the base paint the text. The label
 * subscribes to style changes of UserLookAndFeel.Default so it repaints when the skin changes, and
 * it unsubscribes in Dispose.
 */
using System.ComponentModel;

using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;

using System;
using System.Windows.Forms;
using System.Drawing;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    /// <summary>
    /// Bildet ein DevExpress 'isches LabelControl ab
    /// </summary>
    [ToolboxItem(true)]
    public class LabelControl : DevExpress.XtraEditors.LabelControl
    {
        #region Attributes

        /// <summary>
        /// Defaults to the form caption element; the setter invalidates the label so the new
        /// element is drawn at once.
        /// </summary>
        private DisplayImageStyle displayImageStyle = DisplayImageStyle.FormCaptionStyle;

        #endregion


        #region Initializing methods

        public LabelControl()
        {
            // The handler on the global look-and-feel is removed again when the label is disposed.
            UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                UserLookAndFeel.Default.StyleChanged -= Default_StyleChanged;
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        [Browsable(true)]
        [Category("Appearance")]
        public DisplayImageStyle DisplayImageStyle
        {
            get
            {
                return this.displayImageStyle;
            }
            set          
            {
                this.displayImageStyle = value;
                this.Invalidate();
            }
        }

        #endregion

        #region private methods
        private void DrawBackground(GraphicsCache cache)
        {
            var info = GetCaptionInfo(this.ClientRectangle);

            // The skin element fills the whole ClientRectangle.
            ObjectPainter.DrawObject(cache, SkinElementPainter.Default, info);
        }

        private SkinElementInfo GetCaptionInfo(Rectangle bounds)
        {
            string elementname = string.Empty;
            Skin currentSkin = GetSkin();

            elementname = GetElementName();

            // GetSkin and GetElementName switch on the same value, so skin and element stay
            // paired; for example, NavPaneItemSelectedStyle gives the NavPane skin with its
            // SkinItemSelected element.
            return new SkinElementInfo(currentSkin[elementname], bounds);
        }

        private Skin GetSkin()
        {
            Skin currentSkin = null;

            // Both NavPane styles use the NavPane skin and differ only in the element name; a
            // value not listed here leaves the skin null.
            switch (displayImageStyle)
            {
                case DisplayImageStyle.NavBarGroupHeaderStyle:
                    currentSkin = NavBarSkins.GetSkin(UserLookAndFeel.Default);
                    break;
                case DisplayImageStyle.FormCaptionStyle:
                    currentSkin = FormSkins.GetSkin(UserLookAndFeel.Default);
                    break;
                case DisplayImageStyle.DockingWindowCaptionStyle:
                    currentSkin = DockingSkins.GetSkin(UserLookAndFeel.Default);
                    break;
                case DisplayImageStyle.NavPaneCaptionStyle:
                    currentSkin = NavPaneSkins.GetSkin(UserLookAndFeel.Default);
                    break;
                case DisplayImageStyle.NavPaneItemSelectedStyle:
                    currentSkin = NavPaneSkins.GetSkin(UserLookAndFeel.Default);
                    break;
            }
            return currentSkin;
        }

        private string GetElementName()
        {
            // An unlisted style leaves the name empty.
            string elementname = string.Empty;

            switch (displayImageStyle)
            {
                case DisplayImageStyle.NavBarGroupHeaderStyle:
                    elementname = NavBarSkins.SkinGroupHeader;
                    break;
                case DisplayImageStyle.FormCaptionStyle:
                    elementname = FormSkins.SkinFormCaption;
                    break;
                case DisplayImageStyle.DockingWindowCaptionStyle:
                    elementname = DockingSkins.SkinDockWindow;
                    break;
                case DisplayImageStyle.NavPaneCaptionStyle:
                    elementname = NavPaneSkins.SkinCaption;
                    break;
                case DisplayImageStyle.NavPaneItemSelectedStyle:
                    elementname = NavPaneSkins.SkinItemSelected;
                    break;
            }

            return elementname;
        }

        /// <summary>
        /// The skin background is drawn before the base paints the text (and raises the Paint
        /// event), so the text stays on top of it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            LabelControl_Paint(this, e);
            base.OnPaint(e);
        }

        private void LabelControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            GraphicsCache cache = new GraphicsCache(e.Graphics);
            this.DrawBackground(cache);
        }

        void Default_StyleChanged(object sender, EventArgs e)
        {
            // Any style or skin change of the default look-and-feel repaints the label with the
            // matching element.
            this.Invalidate();
        }

        #endregion
    }
}
