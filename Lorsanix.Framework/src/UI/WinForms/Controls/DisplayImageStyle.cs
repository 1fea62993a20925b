/*
 * Names the image display styles that match interface areas such as captions, navigation panes,
 * toolbars and buttons.
 */
namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public enum DisplayImageStyle
    {
        None,
        NavBarGroupHeaderStyle,
        FormCaptionStyle,
        DockingWindowCaptionStyle,
        NavPaneCaptionStyle,
        NavPaneItemSelectedStyle,
        RibbonGalleryPaneStyle,
        ToolBarStyle,
        CommonButton,
    }
}
