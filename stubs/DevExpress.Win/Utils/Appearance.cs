// Stand-in for DevExpress.Utils appearance types: colours, font and text options that controls copy to their WinForms look.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupStyle { Default, Standard, Title, Light, Inherited, Card, Group, LightBand, UltraLight }
    public enum ToolTipAnchor { Default, Cursor, Object }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    /// <summary>Which of an appearance's settings are in force.</summary>
    public class AppearanceOptions
    {
        private bool useBackColor, useBorderColor, useFont, useForeColor, useImage, useTextOptions, useImageAlign, highPriority;
        internal Action Changed;

        public bool UseBackColor { get => useBackColor; set => Set(ref useBackColor, value); }
        public bool UseBorderColor { get => useBorderColor; set => Set(ref useBorderColor, value); }
        public bool UseFont { get => useFont; set => Set(ref useFont, value); }
        public bool UseForeColor { get => useForeColor; set => Set(ref useForeColor, value); }
        public bool UseImage { get => useImage; set => Set(ref useImage, value); }
        public bool UseTextOptions { get => useTextOptions; set => Set(ref useTextOptions, value); }
        public bool UseImageAlign { get => useImageAlign; set => Set(ref useImageAlign, value); }
        public bool HighPriority { get => highPriority; set => Set(ref highPriority, value); }

        private void Set(ref bool field, bool value) { if (field == value) return; field = value; Changed?.Invoke(); }

        public void Assign(AppearanceOptions source)
        {
            if (source == null) return;
            useBackColor = source.useBackColor; useBorderColor = source.useBorderColor; useFont = source.useFont; useForeColor = source.useForeColor;
            useImage = source.useImage; useTextOptions = source.useTextOptions; useImageAlign = source.useImageAlign; highPriority = source.highPriority;
            Changed?.Invoke();
        }

        public void Reset() => Assign(new AppearanceOptions());
    }

    public class TextOptions
    {
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;
        private Trimming trimming;
        private HKeyPrefix hotkeyPrefix;
        internal Action Changed;

        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; Changed?.Invoke(); } }
        public VertAlignment VAlignment { get => vAlignment; set { vAlignment = value; Changed?.Invoke(); } }
        public WordWrap WordWrap { get => wordWrap; set { wordWrap = value; Changed?.Invoke(); } }
        public Trimming Trimming { get => trimming; set { trimming = value; Changed?.Invoke(); } }
        public HKeyPrefix HotkeyPrefix { get => hotkeyPrefix; set { hotkeyPrefix = value; Changed?.Invoke(); } }

        public void Assign(TextOptions source)
        {
            if (source == null) return;
            hAlignment = source.hAlignment; vAlignment = source.vAlignment; wordWrap = source.wordWrap; trimming = source.trimming; hotkeyPrefix = source.hotkeyPrefix;
            Changed?.Invoke();
        }

        /// <summary>The WinForms alignment for these options.</summary>
        public ContentAlignment ToContentAlignment()
        {
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        /// <summary>
        /// GetStringFormat carries only the alignment and NoWrap into the format, so Trimming and
        /// HotkeyPrefix have no effect here; DevExpress applies both when it draws text.
        /// </summary>
        public StringFormat GetStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap == WordWrap.NoWrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }
    }

    /// <summary>Colours, font and text options of one visual element.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceObject : IDisposable
    {
        private Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        private Font font;

        public AppearanceObject() { Options.Changed = OnChanged; TextOptions.Changed = OnChanged; }
        public AppearanceObject(AppearanceObject parent) : this() { ParentAppearance = parent; }

        public event EventHandler Changed;

        [Browsable(false)]
        public AppearanceObject ParentAppearance { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        /// <summary>
        /// Font ignores FontSizeDelta and FontStyleDelta, which in DevExpress change the size and
        /// style of the font the appearance gives.
        /// </summary>
        public Font Font { get => font ?? ParentAppearance?.Font ?? System.Windows.Forms.Control.DefaultFont; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public float FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor; borderColor = source.borderColor;
            font = source.font; FontSizeDelta = source.FontSizeDelta; FontStyleDelta = source.FontStyleDelta;
            GradientMode = source.GradientMode; Image = source.Image; ImageAlign = source.ImageAlign;
            Options.Assign(source.Options); TextOptions.Assign(source.TextOptions);
            OnChanged();
        }

        public virtual void Reset()
        {
            backColor = backColor2 = foreColor = borderColor = Color.Empty;
            font = null; FontSizeDelta = 0; FontStyleDelta = FontStyle.Regular; Image = null;
            Options.Reset(); TextOptions.Assign(new TextOptions());
            OnChanged();
        }


        /// <summary>Fills the rectangle with the back colour(s).</summary>
        public void DrawBackground(Graphics g, Rectangle bounds)
        {
            if (backColor.IsEmpty || bounds.Width <= 0 || bounds.Height <= 0) return;
            using (Brush b = backColor2.IsEmpty ? new SolidBrush(backColor) : new LinearGradientBrush(bounds, backColor, backColor2, GradientMode))
                g.FillRectangle(b, bounds);
        }

        public void DrawBackground(Drawing.GraphicsCache cache, Rectangle bounds) => DrawBackground(cache.Graphics, bounds);

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var b = new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor))
            using (var f = TextOptions.GetStringFormat())
                cache.Graphics.DrawString(text, Font, b, bounds, f);
        }

        /// <summary>Copies the settings in force onto a WinForms control.</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (control == null) return;
            if (Options.UseBackColor && !backColor.IsEmpty)
            {
                try { control.BackColor = backColor; }
                catch (ArgumentException) { control.BackColor = backColor.A == 0 ? Color.Empty : Color.FromArgb(255, backColor); }
            }
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (Options.UseFont && font != null) control.Font = font;
        }

        protected virtual void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public void Dispose() { }

    }

    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
    }

    /// <summary>Appearance of a control, with the Changed event the control listens to.</summary>
    public class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
    }

    /// <summary>A point with float coordinates (report control positions).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static readonly PointFloat Empty = new PointFloat(0, 0);
        public bool IsEmpty => X == 0 && Y == 0;
        public override string ToString() => $"{X}, {Y}";
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(System.Windows.Forms.Keys.None);
        public KeyShortcut() : this(System.Windows.Forms.Keys.None) { }
        public KeyShortcut(System.Windows.Forms.Keys key) { Key = key; }
        public System.Windows.Forms.Keys Key { get; }
        public bool IsExist => Key != System.Windows.Forms.Keys.None;
        public override string ToString() => IsExist ? Key.ToString() : string.Empty;
    }

    /// <summary>Display/edit format of a value.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
        public IFormatProvider Format { get; set; }

        /// <summary>
        /// FormatString is applied whatever FormatType holds, even None, unlike DevExpress, where
        /// FormatType None leaves the value unformatted.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                try { return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : f.ToString(FormatString, Format); }
                catch (FormatException) { }
            }
            return value.ToString();
        }

        public void Assign(FormatInfo source)
        {
            if (source == null) return;
            FormatType = source.FormatType; FormatString = source.FormatString; Format = source.Format;
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Plain text of the suite's HTML-like markup (&lt;b&gt;, &lt;br&gt;, &lt;color=...&gt;): line breaks kept, tags dropped.</summary>
    internal static class HtmlTextHelper
    {
        private static readonly System.Text.RegularExpressions.Regex Br = new System.Text.RegularExpressions.Regex(@"<br\s*/?>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        private static readonly System.Text.RegularExpressions.Regex Tag = new System.Text.RegularExpressions.Regex(@"</?(b|i|u|s|br|size|color|backcolor|font|href|image|nbsp|sup|sub|r|p)\b[^>]*>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        public static string Strip(string text) => string.IsNullOrEmpty(text) ? text : Tag.Replace(Br.Replace(text, Environment.NewLine), string.Empty);
    }
}
