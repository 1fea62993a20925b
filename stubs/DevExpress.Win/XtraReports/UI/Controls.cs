// Stand-in for DevExpress XtraReports: labels, tables, lines, page info, page breaks, rich text, pictures, bar codes and watermarks.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI {
    public class XRLabel : XRControl {
        public bool Multiline { get; set; }
        public string TextFormatString { get; set; } = string.Empty;
        public string NullValueText { get; set; } = string.Empty;
        public ValueSuppressType ProcessDuplicates { get; set; }
        public ProcessDuplicatesMode ProcessDuplicatesMode { get; set; }
        public bool AutoWidth { get; set; }
        public float Angle { get; set; }
        /// <summary>The value a binding gave the Text property while printing (formatted with TextFormatString).</summary>
        internal object BoundValue { get; set; }
        internal bool HasBoundValue { get; set; }

        internal override string GetPrintText() {
            if(!HasBoundValue) return Text;
            if(BoundValue == null || BoundValue is DBNull) return NullValueText ?? string.Empty;
            return Format(TextFormatString, BoundValue);
        }

        internal static string Format(string format, object value) {
            if(string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
            try { return string.Format(CultureInfo.CurrentCulture, format, value); }
            catch(FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }
    }

    public class XRTableCell : XRLabel {
        public double Weight { get; set; } = 1d;
        public int RowSpan { get; set; } = 1;
        public XRTableRow Row => Parent as XRTableRow;
    }

    public class XRTableCellCollection : Collection<XRTableCell> {
        readonly XRTableRow owner;
        internal XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        public void AddRange(XRTableCell[] cells) { foreach(var c in cells) Add(c); }
        protected override void InsertItem(int index, XRTableCell item) { base.InsertItem(index, item); owner.Controls.Insert(Math.Min(index, owner.Controls.Count), item); }
        protected override void RemoveItem(int index) { owner.Controls.Remove(this[index]); base.RemoveItem(index); }
        protected override void ClearItems() { foreach(var c in this) owner.Controls.Remove(c); base.ClearItems(); }
    }

    public class XRTableRow : XRControl {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1d;
        public XRTable Table => Parent as XRTable;
    }

    public class XRTableRowCollection : Collection<XRTableRow> {
        readonly XRTable owner;
        internal XRTableRowCollection(XRTable owner) { this.owner = owner; }
        public void AddRange(XRTableRow[] rows) { foreach(var r in rows) Add(r); }
        public XRTableRow FirstRow => Count > 0 ? this[0] : null;
        public XRTableRow LastRow => Count > 0 ? this[Count - 1] : null;
        protected override void InsertItem(int index, XRTableRow item) { base.InsertItem(index, item); owner.Controls.Insert(Math.Min(index, owner.Controls.Count), item); }
        protected override void RemoveItem(int index) { owner.Controls.Remove(this[index]); base.RemoveItem(index); }
        protected override void ClearItems() { foreach(var r in this) owner.Controls.Remove(r); base.ClearItems(); }
    }

    public class XRTable : XRControl, ISupportInitialize {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        /// <summary>
        /// Both calls are empty in this stub, while the library's table uses this pair to hold back
        /// recalculating its rows and cells until EndInit, so in this stub neither the order nor
        /// the pairing of the calls changes anything.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRLine : XRControl {
        public LineDirection LineDirection { get; set; }
        public float LineWidth { get; set; } = 1f;
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
    }

    public class XRPageInfo : XRLabel {
        public DevExpress.XtraPrinting.PageInfo PageInfo { get; set; } = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
        public int StartPageNumber { get; set; } = 1;
        /// <summary>A group band whose every new group starts the page numbering again.</summary>
        public Band RunningBand { get; set; }
    }

    public class XRPageBreak : XRControl { }

    public class XRRichText : XRLabel, ISupportInitialize {
        string rtf = string.Empty;
        public string Rtf { get => rtf; set { rtf = value ?? string.Empty; base.Text = RtfText.ToPlain(rtf); } }
        public override string Text { get => base.Text; set { base.Text = value ?? string.Empty; rtf = RtfText.FromPlain(base.Text); } }
        /// <summary>The RTF as Base64 of its UTF-16 bytes, as layouts store it.</summary>
        public string SerializableRtfString {
            get => Convert.ToBase64String(Encoding.Unicode.GetBytes(rtf));
            set {
                try { Rtf = string.IsNullOrEmpty(value) ? string.Empty : Encoding.Unicode.GetString(Convert.FromBase64String(value)); }
                catch(FormatException) { Rtf = value; }
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Turns RTF into plain text for output (control words and groups of destinations dropped).</summary>
    static class RtfText {
        public static string FromPlain(string text) {
            var sb = new StringBuilder(@"{\rtf1\ansi ");
            foreach(char c in text ?? string.Empty) {
                if(c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if(c == '\n') sb.Append(@"\par ");
                else if(c == '\r') { }
                else if(c > 127) sb.Append(@"\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            }
            return sb.Append('}').ToString();
        }

        /// <summary>
        /// Only a small set of control words is read here: tables and other destinations are
        /// skipped, paragraph, line, tab and Unicode escapes become text, and all formatting is
        /// dropped, whereas the library's rich text control parses the whole RTF with its own rich
        /// text engine.
        /// </summary>
        public static string ToPlain(string rtf) {
            if(string.IsNullOrEmpty(rtf) || !rtf.TrimStart().StartsWith("{\\rtf")) return rtf ?? string.Empty;
            var sb = new StringBuilder();
            int depth = 0, skipDepth = -1, uc = 1, skipChars = 0;
            for(int i = 0; i < rtf.Length; i++) {
                char c = rtf[i];
                if(c == '{') { depth++; continue; }
                if(c == '}') { if(depth == skipDepth) skipDepth = -1; depth--; continue; }
                if(c == '\r' || c == '\n') continue;
                bool skipping = skipDepth >= 0 && depth >= skipDepth;
                if(c == '\\') {
                    if(i + 1 >= rtf.Length) break;
                    char n = rtf[i + 1];
                    if(n == '\\' || n == '{' || n == '}') { if(!skipping) Emit(sb, n, ref skipChars); i++; continue; }
                    if(n == '*') { skipDepth = depth; i++; continue; }
                    if(n == '\'') {
                        if(i + 3 < rtf.Length && int.TryParse(rtf.Substring(i + 2, 2), NumberStyles.HexNumber, null, out int code)) {
                            if(!skipping) Emit(sb, (char)code, ref skipChars);
                        }
                        i += 3; continue;
                    }
                    int j = i + 1;
                    while(j < rtf.Length && char.IsLetter(rtf[j])) j++;
                    string word = rtf.Substring(i + 1, j - i - 1);
                    int k = j;
                    if(k < rtf.Length && (rtf[k] == '-' || char.IsDigit(rtf[k]))) { k++; while(k < rtf.Length && char.IsDigit(rtf[k])) k++; }
                    string arg = rtf.Substring(j, k - j);
                    if(k < rtf.Length && rtf[k] == ' ') k++;
                    i = k - 1;
                    if(word.Length == 0) { if(!skipping && n == '~') sb.Append(' '); i = i < j ? j : i; continue; }
                    switch(word) {
                        case "fonttbl": case "colortbl": case "stylesheet": case "info": case "pict": case "header": case "footer": case "listtable": case "listoverridetable": case "rsidtbl": case "generator": case "latentstyles": case "themedata": case "datastore": case "xmlnstbl": case "mmathPr":
                            if(skipDepth < 0) skipDepth = depth; break;
                        case "par": case "line": case "row": if(!skipping) sb.Append('\n'); break;
                        case "tab": case "cell": if(!skipping) sb.Append('\t'); break;
                        case "uc": int.TryParse(arg, out uc); break;
                        case "u":
                            if(!skipping && int.TryParse(arg, out int u)) { sb.Append((char)(u < 0 ? u + 65536 : u)); skipChars = uc; }
                            break;
                    }
                    continue;
                }
                if(!skipping) Emit(sb, c, ref skipChars);
            }
            return sb.ToString().TrimEnd('\n', '\t', ' ');
        }

        static void Emit(StringBuilder sb, char c, ref int skipChars) {
            if(skipChars > 0) { skipChars--; return; }
            sb.Append(c);
        }
    }

    public class XRPictureBox : XRControl {
        public ImageSource ImageSource { get; set; }
        public Image Image { get => ImageSource?.Image; set => ImageSource = value == null ? null : new ImageSource(value); }
        public string ImageUrl { get; set; } = string.Empty;
        public ImageAlignment ImageAlignment { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public enum ImageSizeMode { Normal, StretchImage, AutoSize, ZoomImage, Squeeze, CenterImage, Cover, Tile }

    public class XRBarCode : XRLabel {
        /// <summary>
        /// A new bar code starts with QR code symbology in this stub, while the library's control
        /// starts with Code 128.
        /// </summary>
        public BarCodeGeneratorBase Symbology { get; set; } = new QRCodeGenerator();
        public float Module { get; set; } = 2f;
        public bool ShowText { get; set; } = true;
        public bool AutoModule { get; set; }
        public TextAlignment Alignment { get; set; }
    }

    /// <summary>A report watermark (text and/or picture over or behind the page).</summary>
    public class XRWatermark : PageWatermark {
        public XRWatermark() { }
        public XRWatermark Clone() { var w = new XRWatermark(); w.CopyFrom(this); return w; }
    }
}

namespace DevExpress.XtraPrinting.BarCode {
    public abstract class BarCodeGeneratorBase {
        public virtual string Name => GetType().Name.Replace("Generator", string.Empty);
    }
}
