// Stand-in for DevExpress XtraReports: the report control base with style resolution, bindings and print events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI {
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class PrintOnPageEventArgs : EventArgs {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; }
        public int PageCount { get; }
        public bool Cancel { get; set; }
    }

    /// <summary>Which style properties of a control come from its style rather than from the control.</summary>
    public class StylePriority {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        internal bool Get(string property) {
            switch(property) {
                case "Font": return UseFont;
                case "ForeColor": return UseForeColor;
                case "BackColor": return UseBackColor;
                case "BorderColor": return UseBorderColor;
                case "Borders": return UseBorders;
                case "BorderWidth": return UseBorderWidth;
                case "BorderDashStyle": return UseBorderDashStyle;
                case "Padding": return UsePadding;
                case "TextAlignment": return UseTextAlignment;
            }
            return true;
        }
        internal void Set(string property, bool value) {
            switch(property) {
                case "Font": UseFont = value; break;
                case "ForeColor": UseForeColor = value; break;
                case "BackColor": UseBackColor = value; break;
                case "BorderColor": UseBorderColor = value; break;
                case "Borders": UseBorders = value; break;
                case "BorderWidth": UseBorderWidth = value; break;
                case "BorderDashStyle": UseBorderDashStyle = value; break;
                case "Padding": UsePadding = value; break;
                case "TextAlignment": UseTextAlignment = value; break;
            }
        }
        internal static readonly string[] Names = { "Font", "ForeColor", "BackColor", "BorderColor", "Borders", "BorderWidth", "BorderDashStyle", "Padding", "TextAlignment" };
    }

    /// <summary>Names of script handlers; the stand-in keeps them (and saves them with the layout) but runs no scripts.</summary>
    public class XRControlScripts {
        public string OnBeforePrint { get; set; } = string.Empty;
        public string OnAfterPrint { get; set; } = string.Empty;
        public string OnPrintOnPage { get; set; } = string.Empty;
        public string OnEvaluateBinding { get; set; } = string.Empty;
        public string OnDataSourceDemanded { get; set; } = string.Empty;
        public string OnParametersRequestBeforeShow { get; set; } = string.Empty;
        public string OnParametersRequestSubmit { get; set; } = string.Empty;
        internal static readonly string[] Names = { "OnBeforePrint", "OnAfterPrint", "OnPrintOnPage", "OnEvaluateBinding", "OnDataSourceDemanded", "OnParametersRequestBeforeShow", "OnParametersRequestSubmit" };
    }

    public class XRControlCollection : Collection<XRControl> {
        readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] controls) { foreach(var c in controls) Add(c); }
        public XRControl this[string name] { get { foreach(var c in this) if(c.Name == name) return c; return null; } }
        protected override void InsertItem(int index, XRControl item) { base.InsertItem(index, item); item.Parent = owner; }
        protected override void SetItem(int index, XRControl item) { base.SetItem(index, item); item.Parent = owner; }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); }
        protected override void ClearItems() { foreach(var c in this) c.Parent = null; base.ClearItems(); }
    }

    [DesignerCategory("Code")]
    public class XRControl : Component {
        internal readonly Dictionary<string, object> own = new Dictionary<string, object>();
        string text = string.Empty;

        public XRControl() {
            Controls = new XRControlCollection(this);
        }

        public string Name { get; set; } = string.Empty;
        public virtual string Text { get => text; set => text = value ?? string.Empty; }
        public object Tag { get; set; }
        public virtual bool Visible { get; set; } = true;
        public float Dpi { get; set; } = 100f;
        public string Bookmark { get; set; } = string.Empty;
        public string NavigateUrl { get; set; } = string.Empty;
        public virtual bool CanGrow { get; set; } = true;
        public virtual bool CanShrink { get; set; }
        public virtual bool KeepTogether { get; set; }
        public bool WordWrap { get; set; } = true;
        public ValueSuppressType ProcessNullValues { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public string StyleName { get; set; } = string.Empty;
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlScripts Scripts { get; } = new XRControlScripts();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }

        public virtual PointFloat LocationFloat { get; set; } = new PointFloat(0f, 0f);
        public virtual SizeF SizeF { get; set; } = new SizeF(100f, 25f);
        public virtual float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public virtual float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public float LeftF { get => LocationFloat.X; set => LocationFloat = new PointFloat(value, LocationFloat.Y); }
        public float TopF { get => LocationFloat.Y; set => LocationFloat = new PointFloat(LocationFloat.X, value); }
        public float RightF => LeftF + WidthF;
        public float BottomF => TopF + HeightF;
        public RectangleF BoundsF {
            get => new RectangleF(LeftF, TopF, WidthF, HeightF);
            set { LocationFloat = new PointFloat(value.X, value.Y); SizeF = value.Size; }
        }

        // Style properties: the control's own value, its style's (StylePriority decides which wins), or the parent's.
        public virtual Font Font { get => (Font)Resolve("Font", null); set => Own("Font", value); }
        public virtual Color ForeColor { get => (Color)Resolve("ForeColor", Color.Black); set => Own("ForeColor", value); }
        public virtual Color BackColor { get => (Color)Resolve("BackColor", Color.Transparent); set => Own("BackColor", value); }
        public virtual Color BorderColor { get => (Color)Resolve("BorderColor", Color.Black); set => Own("BorderColor", value); }
        public virtual BorderSide Borders { get => (BorderSide)Resolve("Borders", BorderSide.None); set => Own("Borders", value); }
        public virtual float BorderWidth { get => (float)Resolve("BorderWidth", 1f); set => Own("BorderWidth", value); }
        public virtual BorderDashStyle BorderDashStyle { get => (BorderDashStyle)Resolve("BorderDashStyle", BorderDashStyle.Solid); set => Own("BorderDashStyle", value); }
        public virtual PaddingInfo Padding { get => (PaddingInfo)Resolve("Padding", PaddingInfo.Empty); set => Own("Padding", value); }
        public virtual TextAlignment TextAlignment { get => (TextAlignment)Resolve("TextAlignment", TextAlignment.TopLeft); set => Own("TextAlignment", value); }

        void Own(string property, object value) {
            if(value == null || value is Color c && c.IsEmpty) own.Remove(property);
            else own[property] = value;
        }

        internal object Resolve(string property, object fallback) {
            var style = FindStyle();
            object styleValue = style?.Get(property);
            if(styleValue != null && StylePriority.Get(property)) return styleValue;
            if(own.TryGetValue(property, out var v)) return v;
            if(styleValue != null) return styleValue;
            // Appearance passes down from bands and reports; borders and padding only within a table.
            bool inherits = property != "Borders" && property != "Padding" || this is XRTableRow || this is XRTableCell;
            if(inherits && Parent != null) return Parent.Resolve(property, fallback);
            if(property == "Font" && fallback == null) return DefaultFont;
            return fallback;
        }

        internal static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);

        XRControlStyle FindStyle() {
            if(string.IsNullOrEmpty(StyleName)) return null;
            return RootReport?.StyleSheet[StyleName];
        }

        [Browsable(false)]
        public virtual Band Band {
            get { for(var p = Parent; p != null; p = p.Parent) if(p is Band b && !(p is XtraReportBase)) return b; return this as Band; }
        }
        [Browsable(false)]
        public virtual XtraReportBase Report {
            get { for(var p = Parent; p != null; p = p.Parent) if(p is XtraReportBase r) return r; return this as XtraReportBase; }
        }
        [Browsable(false)]
        public virtual XtraReport RootReport {
            get { XRControl c = this; while(c.Parent != null) c = c.Parent; return c as XtraReport; }
        }

        /// <summary>All controls below this one (table rows and cells included).</summary>
        public IEnumerable<XRControl> AllControls() {
            foreach(var c in Controls) {
                yield return c;
                foreach(var d in c.AllControls()) yield return d;
            }
        }
        public T[] AllControls<T>() where T : XRControl {
            var list = new List<T>();
            foreach(var c in AllControls()) if(c is T t) list.Add(t);
            return list.ToArray();
        }
        public XRControl FindControl(string name, bool ignoreCase) {
            foreach(var c in AllControls())
                if(string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) return c;
            return null;
        }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;

        protected virtual void OnBeforePrint(PrintEventArgs e) => BeforePrint?.Invoke(this, e);
        protected virtual void OnAfterPrint(EventArgs e) => AfterPrint?.Invoke(this, e);
        protected virtual void OnPrintOnPage(PrintOnPageEventArgs e) => PrintOnPage?.Invoke(this, e);
        internal void RaiseBeforePrint(PrintEventArgs e) => OnBeforePrint(e);
        internal void RaiseAfterPrint() => OnAfterPrint(EventArgs.Empty);
        internal void RaisePrintOnPage(PrintOnPageEventArgs e) => OnPrintOnPage(e);
        internal bool HasPrintOnPageHandlers => PrintOnPage != null;

        /// <summary>The text a brick shows once bindings are applied; label-like controls format their value.</summary>
        internal virtual string GetPrintText() => Text;

        public override string ToString() => Name;
    }
}

namespace DevExpress.XtraPrinting {
    /// <summary>Inner spacing of a control (left, right, top, bottom) in units of the given Dpi.</summary>
    public struct PaddingInfo {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public PaddingInfo(int left, int right, int top, int bottom) : this(left, right, top, bottom, 100f) { }
        public PaddingInfo(int all, float dpi) : this(all, all, all, all, dpi) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
        public int All { get => Left == Right && Left == Top && Left == Bottom ? Left : -1; set { Left = Right = Top = Bottom = value; } }
        public static readonly PaddingInfo Empty = new PaddingInfo(0, 0, 0, 0, 100f);
        public bool IsEmpty => Left == 0 && Right == 0 && Top == 0 && Bottom == 0;
        public override string ToString() => string.Join(",", Left, Right, Top, Bottom, Dpi.ToString(System.Globalization.CultureInfo.InvariantCulture));
        public static PaddingInfo Parse(string s) {
            var p = s.Split(',');
            return new PaddingInfo(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2]), int.Parse(p[3]), float.Parse(p[4], System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
