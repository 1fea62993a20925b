/*
 * Paints a panel's background with a chosen skin element from the application's default look and
 * feel. DisplayImageStyle picks what is painted: GetSkin selects the skin collection and
 * GetElementName selects the element inside it, both switching on the same field, and
 * GetCaptionInfo combines the two for the client rectangle. The Paint handler draws that element
 * after the base paint unless the style is None. Changing DisplayImageStyle or the default
 * look-and-feel style invalidates the panel so it repaints. The style subscription is added in
 * EndInit and removed in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
  [ToolboxItem(true)]
  public class PanelControl : DevExpress.XtraEditors.PanelControl
  {
    /// <summary>
    /// Defaults to the form caption element, so a new panel paints skinned until it is set to None.
    /// </summary>
    private DisplayImageStyle displayImageStyle = DisplayImageStyle.FormCaptionStyle;

    public PanelControl()
      : base()
    {
      this.Paint += PanelControl_Paint;
    }

    #region Eigenschaften

    [Browsable(true)]
    [Category("Appearance")]
    public DisplayImageStyle DisplayImageStyle
    {
      get
      {
        return displayImageStyle;
      }
      set
      {
        displayImageStyle = value;
        // Requests a repaint so the new skin element shows; without it the old look stays until
        // something else invalidates the panel.
        Invalidate();
      }
    }

    #endregion

    #region Hilfsmethoden

    private void DrawBackground(DevExpress.Utils.Drawing.GraphicsCache cache)
    {
      // Draws over the whole ClientRectangle, covering whatever the base panel painted there.
      DevExpress.Skins.SkinElementInfo infoelement = GetCaptionInfo(this.ClientRectangle);
      DevExpress.Utils.Drawing.ObjectPainter.
          DrawObject(cache, DevExpress.Skins.SkinElementPainter.Default, infoelement);
    }

    /// <summary>
    /// Looks the element up by name in the chosen skin, so GetSkin and GetElementName must agree
    /// for every style. For example, NavPaneItemSelectedStyle yields the nav pane skin and its
    /// selected group button element.
    /// </summary>
    private SkinElementInfo GetCaptionInfo(Rectangle bounds)
    {
      string strElementName = string.Empty;
      DevExpress.Skins.Skin skin = GetSkin();
      strElementName = GetElementName();
      return new SkinElementInfo(skin[strElementName], bounds);
    }

    private Skin GetSkin()
    {
      Skin currentSkin = null;
      // NavPaneCaptionStyle and NavPaneItemSelectedStyle share the nav pane skin and differ only
      // in the element name. For None no case matches and null is returned, but the Paint handler
      // never draws for None.
      switch (displayImageStyle)
      {
        case DisplayImageStyle.NavBarGroupHeaderStyle:
          currentSkin = DevExpress.Skins.NavBarSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
          break;
        case DisplayImageStyle.FormCaptionStyle:
          currentSkin = DevExpress.Skins.FormSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
          break;
        case DisplayImageStyle.DockingWindowCaptionStyle:
          currentSkin = DevExpress.Skins.DockingSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
          break;
        case DisplayImageStyle.NavPaneCaptionStyle:
          currentSkin = DevExpress.Skins.NavPaneSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
          break;
        case DisplayImageStyle.NavPaneItemSelectedStyle:
          currentSkin = DevExpress.Skins.NavPaneSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
          break;
        case DisplayImageStyle.RibbonGalleryPaneStyle:
          currentSkin = DevExpress.Skins.RibbonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
          break;
        case DisplayImageStyle.ToolBarStyle:
          currentSkin = DevExpress.Skins.BarSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
          break;
        case DisplayImageStyle.CommonButton:
          currentSkin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
          break;
      }
      return currentSkin;
    }

    private string GetElementName()
    {
      string SkinElementName = string.Empty;
      switch (displayImageStyle)
      {
        case DisplayImageStyle.NavBarGroupHeaderStyle:
          SkinElementName = DevExpress.Skins.NavBarSkins.SkinGroupHeader;
          break;
        case DisplayImageStyle.FormCaptionStyle:
          SkinElementName = DevExpress.Skins.FormSkins.SkinFormCaption;
          break;
        case DisplayImageStyle.DockingWindowCaptionStyle:
          SkinElementName = DevExpress.Skins.DockingSkins.SkinDockWindow;
          break;
        case DisplayImageStyle.NavPaneCaptionStyle:
          SkinElementName = DevExpress.Skins.NavPaneSkins.SkinGroupButton;
          break;
        case DisplayImageStyle.NavPaneItemSelectedStyle:
          SkinElementName = DevExpress.Skins.NavPaneSkins.SkinGroupButtonSelected;
          break;
        case DisplayImageStyle.RibbonGalleryPaneStyle:
          SkinElementName = DevExpress.Skins.RibbonSkins.SkinTabPanel;
          break;
        case DisplayImageStyle.ToolBarStyle:
          SkinElementName = DevExpress.Skins.BarSkins.SkinBar;
          break;
        case DisplayImageStyle.CommonButton:
          SkinElementName = DevExpress.Skins.CommonSkins.SkinButton;
          break;
      }
      return SkinElementName;
    }
    #endregion

    public override void EndInit()
    {
      base.EndInit();
      // Subscribes to the shared default look and feel so that a global skin change repaints this
      // panel.
      DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
    }

    protected override void Dispose(bool disposing)
    {
      // The default look and feel is static and outlives the panel; removing the handler stops it
      // from keeping the disposed panel alive and calling Invalidate on it. Removing a handler
      // that was never added does nothing.
      if (disposing)
        DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= Default_StyleChanged;
      base.Dispose(disposing);
    }

    /// <summary>
    /// None keeps the plain base panel painting. Every other style draws the skin element over
    /// the whole client rectangle after the base paint has run.
    /// </summary>
    void PanelControl_Paint(object sender, PaintEventArgs e)
    {
      if (displayImageStyle != DisplayImageStyle.None)
      {
        // The GraphicsCache wraps the paint Graphics so the DevExpress skin painter can draw with
        // it.
        DevExpress.Utils.Drawing.GraphicsCache gcache = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics);
        DrawBackground(gcache);
      }
    }

    void Default_StyleChanged(object sender, EventArgs e)
    {
      // Any look-and-feel style change, including a switch of skin, repaints the panel with the
      // element from the new skin.
      Invalidate();
    }

  }
}
