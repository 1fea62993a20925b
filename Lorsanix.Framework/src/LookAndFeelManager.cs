/*
 * Replaces a named color in the normal-state SVG palette of the skin currently active on
 * UserLookAndFeel.Default.
 */
namespace Lorsanix.Framework
{
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Svg;
    using System.Drawing;
    using System.Linq;

    public static class LookAndFeelManager
    {
        public static void SetSvgColor(string colorName, Color color)
        {
            var defaultSkin = CommonSkins.GetSkin(UserLookAndFeel.Default);
            var palette = defaultSkin.SvgPalettes[ObjectState.Normal];
            // An existing entry with the same name is removed first, so a call replaces that entry
            // instead of adding a second one.
            SvgColor existingColor = palette.Colors.FirstOrDefault(x => x.Name == colorName);
            if (existingColor != null)
            {
                palette.Colors.Remove(existingColor);
            }
            defaultSkin.SvgPalettes[ObjectState.Normal].Colors.Add(new SvgColor(colorName, color));
        }
    }
}
