// Stand-in for DevExpress.LookAndFeel and DevExpress.Skins: skin names are accepted and remembered, nothing is painted from skins.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Names of the suite's skins (the value is the skin name).</summary>
    public enum SkinStyle { DevExpress, DevExpressDark, Office2016Colorful, Office2019Colorful, Office2019Black, Office2019White, Office2019DarkGray, Basic, Bezier, VisualStudio2013Blue, TheBezier, WXI }

    public interface ISupportLookAndFeel
    {
        bool IgnoreChildren { get; }
        UserLookAndFeel LookAndFeel { get; }
    }

    public class UserLookAndFeel : IDisposable
    {
        private LookAndFeelStyle style = LookAndFeelStyle.Skin;
        private string skinName = "DevExpress Style";
        private bool useDefault = true;

        public UserLookAndFeel(object owner) { Owner = owner; }

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);

        public event EventHandler StyleChanged;

        public object Owner { get; }
        public UserLookAndFeel ParentLookAndFeel { get; set; }
        private UserLookAndFeel Effective => useDefault && this != Default ? (ParentLookAndFeel ?? Default) : this;

        public LookAndFeelStyle Style { get => style; set { style = value; useDefault = false; OnStyleChanged(); } }
        public string SkinName { get => Effective == this ? skinName : Effective.SkinName; set { skinName = value; useDefault = false; OnStyleChanged(); } }
        public bool UseDefaultLookAndFeel { get => useDefault; set { useDefault = value; OnStyleChanged(); } }
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle ActiveStyle => Effective == this ? style : Effective.ActiveStyle;
        public string ActiveSkinName => SkinName;
        public string ActiveSvgPaletteName { get; set; } = string.Empty;

        public void SetSkinStyle(string name) { skinName = name; style = LookAndFeelStyle.Skin; useDefault = false; OnStyleChanged(); }
        public void SetSkinStyle(string name, string paletteName) { ActiveSvgPaletteName = paletteName ?? string.Empty; SetSkinStyle(name); }
        public void SetSkinStyle(SkinStyle skin) => SetSkinStyle(SkinNames.Of(skin));
        public void SetStyle(LookAndFeelStyle style, bool windowsXPTheme, bool useDefault) { this.style = style; UseWindowsXPTheme = windowsXPTheme; this.useDefault = useDefault; OnStyleChanged(); }
        public void Assign(UserLookAndFeel source) { if (source == null) return; style = source.style; skinName = source.skinName; useDefault = source.useDefault; OnStyleChanged(); }

        internal void RaiseStyleChanged() => OnStyleChanged();
        protected virtual void OnStyleChanged() => StyleChanged?.Invoke(this, EventArgs.Empty);

        public void Dispose() { }
    }

    internal static class SkinNames
    {
        public static string Of(SkinStyle s)
        {
            switch (s)
            {
                case SkinStyle.DevExpress: return "DevExpress Style";
                case SkinStyle.DevExpressDark: return "DevExpress Dark Style";
                case SkinStyle.Office2016Colorful: return "Office 2016 Colorful";
                case SkinStyle.Office2019Colorful: return "Office 2019 Colorful";
                case SkinStyle.Office2019Black: return "Office 2019 Black";
                case SkinStyle.Office2019White: return "Office 2019 White";
                case SkinStyle.Office2019DarkGray: return "Office 2019 Dark Gray";
                case SkinStyle.VisualStudio2013Blue: return "Visual Studio 2013 Blue";
                case SkinStyle.TheBezier: return "The Bezier";
                default: return s.ToString();
            }
        }
    }

    /// <summary>
    /// ForceDefaultLookAndFeelChanged only raises StyleChanged on Default in this stub, so
    /// look-and-feels that follow Default get no StyleChanged of their own, whereas the library
    /// makes every control that uses the default look and feel update.
    /// </summary>
    public static class LookAndFeelHelper
    {
        /// <summary>Tells every listener that the default look and feel changed.</summary>
        public static void ForceDefaultLookAndFeelChanged() => UserLookAndFeel.Default.RaiseStyleChanged();
    }

    public interface IDXControl { }
}

namespace DevExpress.LookAndFeel.DesignService
{
    public static class DesignLookAndFeelHelper
    {
        public static void SetParentLookAndFeel(object control, IServiceProvider provider)
        {
            if (control is ISupportLookAndFeel s && s.LookAndFeel != null) s.LookAndFeel.ParentLookAndFeel = UserLookAndFeel.Default;
        }
    }
}

namespace DevExpress.Skins
{
    using DevExpress.LookAndFeel;

    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        /// <summary>
        /// Only a flag is recorded in this stub and no form gets a skinned title bar or border,
        /// whereas the library's EnableFormSkins turns on skin painting of XtraForm frames.
        /// </summary>
        public static void EnableFormSkins() => FormSkinsEnabled = true;
    }

    public class SvgPalette
    {
        public List<SvgColor> Colors { get; } = new List<SvgColor>();
        public SvgColor this[string name] => Colors.Find(c => c.Name == name);
    }

    public class SvgPaletteCollection
    {
        private readonly Dictionary<ObjectState, SvgPalette> palettes = new Dictionary<ObjectState, SvgPalette>();
        public SvgPalette this[ObjectState state] { get { if (!palettes.TryGetValue(state, out var p)) palettes[state] = p = new SvgPalette(); return p; } }
    }

    /// <summary>One drawable part of a skin; the stand-in paints it as a flat face.</summary>
    public class SkinElement
    {
        public SkinElement(string name) { Name = name; }
        public string Name { get; }
        public Color Color { get; set; } = SystemColors.Control;
    }

    /// <summary>A skin: its elements by name and its SVG palettes, remembered per skin name.</summary>
    public class Skin
    {
        private readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
        public Skin(string name) { Name = name; }
        public string Name { get; }
        public SvgPaletteCollection SvgPalettes { get; } = new SvgPaletteCollection();
        /// <summary>
        /// An unknown name creates and stores a new element with the Control colour in this stub,
        /// so the result is never null, whereas the library's Skin indexer gives null for an
        /// element the skin lacks.
        /// </summary>
        public SkinElement this[string name] { get { name = name ?? string.Empty; if (!elements.TryGetValue(name, out var e)) elements[name] = e = new SkinElement(name); return e; } }

        private static readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();
        internal static Skin Get(string product, UserLookAndFeel lookAndFeel)
        {
            string key = product + "|" + (lookAndFeel ?? UserLookAndFeel.Default).ActiveSkinName;
            lock (skins) { if (!skins.TryGetValue(key, out var s)) skins[key] = s = new Skin(key); return s; }
        }
    }

    public class SkinElementInfo : ObjectInfoArgs
    {
        public SkinElementInfo(SkinElement element) { Element = element; }
        public SkinElementInfo(SkinElement element, Rectangle bounds) { Element = element; Bounds = bounds; }
        public SkinElement Element { get; }
        public int ImageIndex { get; set; }
    }

    public class SkinElementPainter : ObjectPainter
    {
        public static SkinElementPainter Default { get; } = new SkinElementPainter();
        /// <summary>
        /// Only the bounds are filled with the element's flat Color, and ImageIndex is ignored,
        /// whereas the library paints the skin element's image.
        /// </summary>
        public override void DrawObject(ObjectInfoArgs e)
        {
            if (e is SkinElementInfo info && e.Cache != null && info.Element != null)
                using (var b = new SolidBrush(info.Element.Color)) e.Cache.Graphics.FillRectangle(b, e.Bounds);
        }
    }

    public static class CommonSkins
    {
        public const string SkinButton = "Button", SkinLabelLine = "LabelLine", SkinGroupPanel = "GroupPanel";
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => Skin.Get("Common", lookAndFeel);
    }
    public static class FormSkins
    {
        public const string SkinFormCaption = "FormCaption", SkinFormFrameLeft = "FormFrameLeft";
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => Skin.Get("Form", lookAndFeel);
    }
    public static class DockingSkins
    {
        public const string SkinDockWindow = "DockWindow", SkinDockWindowBorder = "DockWindowBorder";
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => Skin.Get("Docking", lookAndFeel);
    }
    public static class NavBarSkins
    {
        public const string SkinGroupHeader = "GroupHeader", SkinGroupClient = "GroupClient";
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => Skin.Get("NavBar", lookAndFeel);
    }
    public static class NavPaneSkins
    {
        public const string SkinCaption = "Caption", SkinGroupButton = "GroupButton", SkinGroupButtonSelected = "GroupButtonSelected", SkinItem = "Item", SkinItemSelected = "ItemSelected";
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => Skin.Get("NavPane", lookAndFeel);
    }
    public static class RibbonSkins
    {
        public const string SkinTabPanel = "TabPanel", SkinPopupGalleryBackground = "PopupGalleryBackground";
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => Skin.Get("Ribbon", lookAndFeel);
    }
    public static class BarSkins
    {
        public const string SkinBar = "Bar", SkinDock = "Dock";
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => Skin.Get("Bars", lookAndFeel);
    }
}
