// Stand-in for DevExpress XtraReports: builds the pages of a report band by band and row by row (bindings evaluated, simple text flow, no renderer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI {
    /// <summary>
    /// Builds report pages by walking the report recursively. PrintReport resolves, filters and
    /// sorts the rows, then places the report header, group headers, detail, nested detail reports
    /// and footers row by row, with a stack of frames giving each detail report the row around it.
    /// Prepare applies a band's or control's bindings and raises BeforePrint, and the changed
    /// properties are put back from snapshots after layout. LayoutChildren turns controls into
    /// bricks, and Place opens pages, which get margin, page header and page footer bands. Build
    /// then numbers the pages and fills in page-info text, so RaisePrintOnPage must come after it.
    /// </summary>
    sealed class DocumentBuilder {
        sealed class Frame {
            public XtraReportBase Report;
            public string Member;
            public object Row;
        }

        sealed class PageInfoBrick : TextBrick {
            public XRPageInfo Control;
            public string Format;
        }

        sealed class PageState {
            public object RootRow;
            public Dictionary<Band, int> Runs = new Dictionary<Band, int>();
        }

        sealed class Snapshot {
            public XRControl Control;
            public bool Visible;
            public string Text;
            public string Rtf;
            public object Tag;
            public string Bookmark;
            public Dictionary<string, object> Own;
        }

        readonly XtraReport report;
        readonly float dpi, pageWidth, pageHeight;
        readonly Margins margins;
        readonly List<Page> pages = new List<Page>();
        readonly Dictionary<Page, PageState> pageStates = new Dictionary<Page, PageState>();
        readonly Dictionary<Band, int> runs = new Dictionary<Band, int>();
        readonly List<KeyValuePair<Page, Brick>> printOnPage = new List<KeyValuePair<Page, Brick>>();
        readonly List<Frame> frames = new List<Frame>();
        Page page;
        float y, contentBottom;
        bool pageHasContent, pendingBreak;

        public DocumentBuilder(XtraReport report) {
            this.report = report;
            dpi = report.Dpi > 0 ? report.Dpi : 100f;
            var size = report.PageSizeF;
            pageWidth = report.Landscape ? Math.Max(size.Width, size.Height) : size.Width;
            pageHeight = report.Landscape ? Math.Min(size.Width, size.Height) : size.Height;
            margins = report.Margins ?? new Margins(100, 100, 100, 100);
        }

        public List<Page> Build() {
            PrintReport(report, frames);
            if(page == null) NewPage();
            FinishPage();
            for(int i = 0; i < pages.Count; i++) pages[i].Index = i;
            ResolvePageInfos();
            return pages;
        }

        /// <summary>Raises PrintOnPage for each control on each page it printed on, in page order.</summary>
        public void RaisePrintOnPage() {
            // Each control carries the values it printed with on that page while its handlers run.
            foreach(var entry in printOnPage) {
                var c = (XRControl)entry.Value.BrickOwner;
                object tag = c.Tag;
                string text = c.Text;
                c.Tag = entry.Value.Value;
                if(entry.Value is TextBrick tb && !(c is XRRichText)) c.Text = tb.Text;
                try { c.RaisePrintOnPage(new PrintOnPageEventArgs(entry.Key.Index, pages.Count)); }
                finally { c.Tag = tag; if(!(c is XRRichText)) c.Text = text; }
            }
        }

        // ---- data ----

        List<object> ResolveRows(XtraReportBase r, out string member) {
            member = r.DataMember ?? string.Empty;
            List<object> rows;
            if(r is XtraReport) {
                rows = ReportData.ToRows(string.IsNullOrEmpty(member) ? r.DataSource : ReportData.GetMemberValue(r.DataSource, member));
            } else if(!string.IsNullOrEmpty(member)) {
                // A detail report follows its data member from the nearest enclosing report whose member it extends.
                Frame from = null;
                string rest = member;
                for(int i = frames.Count - 1; i >= 0; i--) {
                    var f = frames[i];
                    if(string.IsNullOrEmpty(f.Member)) { from = f; rest = member; break; }
                    if(member.StartsWith(f.Member + ".", StringComparison.Ordinal)) { from = f; rest = member.Substring(f.Member.Length + 1); break; }
                }
                if(from == null && frames.Count > 0) from = frames[frames.Count - 1];
                rows = ReportData.ToRows(from == null ? null : ReportData.GetMemberValue(from.Row, rest));
            } else if(r.DataSource != null && !ReferenceEquals(r.DataSource, report.DataSource) && !ReferenceEquals(r.DataSource, report.DesignDataSource)) {
                rows = ReportData.ToRows(r.DataSource);
            } else {
                rows = new List<object> { frames.Count > 0 ? frames[frames.Count - 1].Row : null };
                if(frames.Count > 0) member = frames[frames.Count - 1].Member;
            }
            if(!string.IsNullOrWhiteSpace(r.FilterString))
                rows = rows.Where(row => ReportData.IsTrue(ReportData.Evaluate(r.FilterString, row, report))).ToList();
            return rows;
        }

        static object GroupKeyValue(object row, GroupField field, XtraReport report) {
            if(report.CalculatedFields[field.FieldName] != null) return ReportData.Evaluate("[" + field.FieldName + "]", row, report);
            return ReportData.GetMemberValue(row, field.FieldName);
        }

        List<object> Sort(List<object> rows, IEnumerable<GroupField> fields) {
            var list = fields.Where(f => f.SortOrder != XRColumnSortOrder.None && !string.IsNullOrEmpty(f.FieldName)).ToList();
            if(list.Count == 0 || rows.Count < 2) return rows;
            var indexed = rows.Select((row, index) => new { row, index, keys = list.Select(f => GroupKeyValue(row, f, report)).ToArray() }).ToList();
            indexed.Sort((a, b) => {
                for(int i = 0; i < list.Count; i++) {
                    int c = ReportData.Compare(a.keys[i], b.keys[i]);
                    if(c != 0) return list[i].SortOrder == XRColumnSortOrder.Descending ? -c : c;
                }
                return a.index.CompareTo(b.index);
            });
            return indexed.Select(x => x.row).ToList();
        }

        // ---- report flow ----

        void PrintReport(XtraReportBase r, List<Frame> frames) {
            var rows = ResolveRows(r, out string member);
            var headers = r.Bands.OfType<GroupHeaderBand>().ToList();
            var footers = r.Bands.OfType<GroupFooterBand>().ToList();
            var levels = headers.Select(h => h.Level).Concat(footers.Select(f => f.Level)).Distinct().OrderByDescending(l => l).ToList();
            var detail = r.Bands.OfType<DetailBand>().FirstOrDefault();
            var detailReports = r.Bands.OfType<DetailReportBand>().Select((d, i) => new { d, i }).OrderBy(x => x.d.Level).ThenBy(x => x.i).Select(x => x.d).ToList();
            var reportHeader = r.Bands.OfType<ReportHeaderBand>().FirstOrDefault();
            var reportFooter = r.Bands.OfType<ReportFooterBand>().FirstOrDefault();
            GroupHeaderBand Header(int level) => headers.FirstOrDefault(h => h.Level == level);
            GroupFooterBand Footer(int level) => footers.FirstOrDefault(f => f.Level == level);

            var sortFields = new List<GroupField>();
            foreach(var level in levels) if(Header(level) != null) sortFields.AddRange(Header(level).GroupFields);
            if(detail != null) sortFields.AddRange(detail.SortFields);
            rows = Sort(rows, sortFields);

            var frame = new Frame { Report = r, Member = member };
            frames.Add(frame);
            r.rowCount = rows.Count;
            try {
                if(rows.Count == 0) {
                    if(!r.ReportPrintOptions.PrintOnEmptyDataSource) return;
                    SetRow(r, frame, null, -1);
                    Place(reportHeader);
                    foreach(var level in levels) PlaceGroupHeader(Header(level));
                    for(int n = 0; n < r.ReportPrintOptions.DetailCountOnEmptyDataSource; n++) Place(detail);
                    foreach(var level in Enumerable.Reverse(levels)) EndGroup(Header(level), Footer(level));
                    Place(reportFooter);
                    return;
                }
                object[][] keys = rows.Select(row => levels.Select(level => {
                    var h = Header(level);
                    return h == null ? (object)null : string.Join("\u0001", h.GroupFields.Select(f => Convert.ToString(GroupKeyValue(row, f, report))));
                }).ToArray()).ToArray();
                bool Changed(int levelIndex, int a, int b) {
                    for(int k = 0; k <= levelIndex; k++) if(!Equals(keys[a][k], keys[b][k])) return true;
                    return false;
                }
                SetRow(r, frame, rows[0], 0);
                Place(reportHeader);
                for(int i = 0; i < rows.Count; i++) {
                    SetRow(r, frame, rows[i], i);
                    for(int k = 0; k < levels.Count; k++)
                        if(i == 0 || Changed(k, i - 1, i)) PlaceGroupHeader(Header(levels[k]));
                    Place(detail);
                    foreach(var dr in detailReports) PrintDetailReport(dr);
                    for(int k = levels.Count - 1; k >= 0; k--)
                        if(i == rows.Count - 1 || Changed(k, i, i + 1)) EndGroup(Header(levels[k]), Footer(levels[k]));
                }
                Place(reportFooter);
            } finally {
                frames.Remove(frame);
            }
        }

        static void SetRow(XtraReportBase r, Frame frame, object row, int index) {
            r.currentRow = row;
            r.currentRowIndex = index;
            frame.Row = row;
        }

        void PrintDetailReport(DetailReportBand dr) {
            var snapshots = new List<Snapshot>();
            bool print = Prepare(dr, dr.Parent is XtraReportBase parent ? parent.currentRow : null, snapshots);
            Restore(snapshots);
            if(print) PrintReport(dr, frames);
        }

        void PlaceGroupHeader(GroupHeaderBand band) {
            if(band == null) return;
            runs[band] = (runs.TryGetValue(band, out int n) ? n : 0) + 1;
            Place(band);
            if(band.RepeatEveryPage) repeating.Add(band);
        }

        /// <summary>Prints a group's footer; its header stops repeating on new pages.</summary>
        void EndGroup(GroupHeaderBand header, GroupFooterBand footer) {
            Place(footer);
            if(header != null) repeating.Remove(header);
        }

        // Group headers that print again at the top of each page while their group runs.
        readonly List<GroupHeaderBand> repeating = new List<GroupHeaderBand>();

        // ---- pages ----

        void NewPage(bool pageHeader = true) {
            if(page != null) FinishPage();
            page = new Page(pageWidth, pageHeight, dpi);
            pages.Add(page);
            pageStates[page] = new PageState { RootRow = report.currentRow, Runs = new Dictionary<Band, int>(runs) };
            pageHasContent = false;
            var top = report.Bands.OfType<TopMarginBand>().FirstOrDefault();
            if(top != null) AddBand(top, 0, out _);
            y = margins.Top;
            if(pageHeader) PlacePageHeader();
            var footer = report.Bands.OfType<PageFooterBand>().FirstOrDefault();
            contentBottom = pageHeight - margins.Bottom - (footer != null ? footer.HeightF : 0f);
        }

        /// <summary>Lays the page header and the repeating group headers out at the current position.</summary>
        void PlacePageHeader() {
            var header = report.Bands.OfType<PageHeaderBand>().FirstOrDefault();
            if(header != null && AddBand(header, y, out float h)) y += h;
            foreach(var band in repeating.ToList())
                if(AddBand(band, y, out float rh)) y += rh;
        }

        void FinishPage() {
            var state = pageStates[page];
            var saved = report.currentRow;
            report.currentRow = state.RootRow;
            var footer = report.Bands.OfType<PageFooterBand>().FirstOrDefault();
            if(footer != null) AddBand(footer, contentBottom, out _);
            var bottom = report.Bands.OfType<BottomMarginBand>().FirstOrDefault();
            if(bottom != null) AddBand(bottom, pageHeight - margins.Bottom, out _);
            report.currentRow = saved;
        }

        /// <summary>Lays a page band out at a fixed position of the current page.</summary>
        bool AddBand(Band band, float top, out float height) {
            height = 0;
            var snapshots = new List<Snapshot>();
            try {
                if(!Prepare(band, RowOf(band), snapshots)) return false;
                var bricks = new List<Brick>();
                float? breakY = null;
                height = LayoutChildren(band, band.HeightF, bricks, ref breakY, snapshots);
                Put(bricks, margins.Left, top);
                return true;
            } finally {
                Restore(snapshots);
            }
        }

        void Place(Band band) {
            if(band == null) return;
            var snapshots = new List<Snapshot>();
            try {
                if(!Prepare(band, RowOf(band), snapshots)) return;
                var bricks = new List<Brick>();
                float? breakY = null;
                float height = LayoutChildren(band, band.HeightF, bricks, ref breakY, snapshots);
                // An XRPageBreak here never splits its band: in the band's upper half it breaks
                // before the whole band, and otherwise after it, whereas DevExpress breaks the
                // page at the page break's own position. BeforeBandExceptFirstEntry also breaks
                // before the first entry when the page already has content, and
                // AfterBandExceptLastEntry still sends what follows the last entry to a new page;
                // DevExpress skips both of those breaks.
                bool breakBefore = band.PageBreak == PageBreak.BeforeBand || band.PageBreak == PageBreak.BeforeBandExceptFirstEntry || breakY.HasValue && breakY.Value < height / 2;
                bool breakAfter = band.PageBreak == PageBreak.AfterBand || band.PageBreak == PageBreak.AfterBandExceptLastEntry || breakY.HasValue && breakY.Value >= height / 2;
                // The report header opens the first page; the page header follows it there.
                bool first = page == null && band is ReportHeaderBand && band.Parent == report;
                if(page == null) NewPage(!first);
                if(pendingBreak || breakBefore && pageHasContent) { pendingBreak = false; NewPage(); }
                bool atBottom = band is GroupFooterBand gf && gf.PrintAtBottom || band is ReportFooterBand rf && rf.PrintAtBottom;
                // A band that does not fit is moved whole to a new page, and a band taller than a
                // page runs past the content bottom, whereas DevExpress can split a band's content
                // across pages.
                if(y + height > contentBottom + 0.01f && pageHasContent) NewPage();
                float top = atBottom ? Math.Max(y, contentBottom - height) : y;
                Put(bricks, margins.Left, top);
                y = top + height;
                if(first) PlacePageHeader();
                if(bricks.Count > 0) {
                    pageHasContent = true;
                    var state = pageStates[page];
                    state.RootRow = report.currentRow;
                    state.Runs = new Dictionary<Band, int>(runs);
                }
                if(breakAfter) pendingBreak = true;
            } finally {
                Restore(snapshots);
            }
        }

        void Put(List<Brick> bricks, float dx, float dy) {
            foreach(var b in bricks) {
                var r = b.Rect;
                b.Rect = new RectangleF(r.X + dx, r.Y + dy, r.Width, r.Height);
                page.Bricks.Add(b);
                if(b.BrickOwner is XRControl c && c.HasPrintOnPageHandlers) printOnPage.Add(new KeyValuePair<Page, Brick>(page, b));
            }
        }

        void ResolvePageInfos() {
            foreach(var p in pages)
                foreach(var brick in p.Bricks.OfType<PageInfoBrick>()) {
                    var c = brick.Control;
                    int number = p.Index + 1, total = pages.Count;
                    if(c.RunningBand != null) {
                        pageStates[p].Runs.TryGetValue(c.RunningBand, out int run);
                        var group = pages.Where(q => { pageStates[q].Runs.TryGetValue(c.RunningBand, out int r); return r == run; }).ToList();
                        number = group.IndexOf(p) + 1;
                        total = group.Count;
                    }
                    number += c.StartPageNumber - 1;
                    object value;
                    switch(c.PageInfo) {
                        case DevExpress.XtraPrinting.PageInfo.DateTime: value = DateTime.Now; break;
                        case DevExpress.XtraPrinting.PageInfo.UserName: value = Environment.UserName; break;
                        case DevExpress.XtraPrinting.PageInfo.None: value = brick.Text; break;
                        default: value = number; break;
                    }
                    string format = string.IsNullOrEmpty(brick.Format) ? (c.PageInfo == DevExpress.XtraPrinting.PageInfo.NumberOfTotal ? "{0} / {1}" : "{0}") : brick.Format;
                    try { brick.Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, format, value, total); }
                    catch(FormatException) { brick.Text = Convert.ToString(value); }
                    brick.Value = brick.Text;
                }
        }

        // ---- controls ----

        object RowOf(XRControl c) {
            var r = c is XtraReportBase ? (c.Parent as XtraReportBase ?? c.Report) : c.Report;
            return r?.currentRow;
        }

        /// <summary>The current rows from the control's report outward to the root report, with each report's data member.</summary>
        static List<object> RowsOf(XRControl c, out List<string> members) {
            var rows = new List<object>();
            members = new List<string>();
            var r = c is XtraReportBase ? (c.Parent as XtraReportBase ?? c.Report) : c.Report;
            while(r != null) {
                rows.Add(r.currentRow);
                members.Add(r.DataMember);
                r = r.Parent as XtraReportBase ?? r.Parent?.Report;
            }
            return rows;
        }

        /// <summary>Applies the control's bindings for the row and raises BeforePrint; false when it does not print.</summary>
        bool Prepare(XRControl c, object row, List<Snapshot> snapshots) {
            if(c.ExpressionBindings.Count > 0 || c.DataBindings.Count > 0) {
                snapshots.Add(new Snapshot {
                    Control = c, Visible = c.Visible, Text = c.Text, Rtf = (c as XRRichText)?.Rtf, Tag = c.Tag, Bookmark = c.Bookmark,
                    Own = new Dictionary<string, object>(c.own)
                });
                foreach(var b in c.DataBindings) {
                    object value = ReportData.GetMemberValue(row, b.DataMember);
                    if(!string.IsNullOrEmpty(b.FormatString) && b.PropertyName == "Text") value = XRLabel.Format(b.FormatString, value);
                    SetProperty(c, b.PropertyName, value);
                }
                foreach(var b in c.ExpressionBindings) {
                    // BeforePrint and PrintOnPage bindings are both applied here before layout,
                    // whereas DevExpress evaluates PrintOnPage bindings only once the page is
                    // known. Bindings for any other event are skipped.
                    if(!string.IsNullOrEmpty(b.EventName) && b.EventName != "BeforePrint" && b.EventName != "PrintOnPage") continue;
                    object value = ReportData.Evaluate(b.Expression, RowsOf(c, out var members), report, members);
                    if(ReferenceEquals(value, ReportData.Keep)) continue;
                    SetProperty(c, b.PropertyName, value);
                }
            }
            if(!c.Visible) return false;
            var e = new PrintEventArgs();
            c.RaiseBeforePrint(e);
            return !e.Cancel && c.Visible;
        }

        static void Restore(List<Snapshot> snapshots) {
            foreach(var s in snapshots) {
                var c = s.Control;
                c.Visible = s.Visible;
                if(c is XRRichText rich) rich.Rtf = s.Rtf; else c.Text = s.Text;
                c.Tag = s.Tag;
                c.Bookmark = s.Bookmark;
                c.own.Clear();
                foreach(var kv in s.Own) c.own[kv.Key] = kv.Value;
                if(c is XRLabel label) { label.HasBoundValue = false; label.BoundValue = null; }
            }
            snapshots.Clear();
        }

        static void SetProperty(XRControl c, string property, object value) {
            switch(property) {
                case "Text":
                    if(c is XRRichText rt) { rt.Text = Convert.ToString(value) ?? string.Empty; rt.HasBoundValue = false; }
                    else if(c is XRLabel label) { label.BoundValue = value; label.HasBoundValue = true; }
                    else c.Text = Convert.ToString(value) ?? string.Empty;
                    return;
                case "Rtf": if(c is XRRichText r) r.Rtf = Convert.ToString(value) ?? string.Empty; return;
                // HTML bound to a rich text prints here as plain text with its tags removed,
                // unlike DevExpress, which renders its formatting.
                case "Html": if(c is XRRichText h) h.Text = System.Text.RegularExpressions.Regex.Replace(Convert.ToString(value) ?? string.Empty, "<[^>]+>", string.Empty); return;
                case "Visible": c.Visible = ReportData.IsTrue(value); return;
                case "Tag": c.Tag = value; return;
                case "Bookmark": c.Bookmark = Convert.ToString(value) ?? string.Empty; return;
                case "NavigateUrl": c.NavigateUrl = Convert.ToString(value) ?? string.Empty; return;
                case "ForeColor": { var col = ReportData.ToColor(value); if(!col.IsEmpty) c.ForeColor = col; return; }
                case "BackColor": { var col = ReportData.ToColor(value); if(!col.IsEmpty) c.BackColor = col; return; }
                case "BorderColor": { var col = ReportData.ToColor(value); if(!col.IsEmpty) c.BorderColor = col; return; }
            }
            if(property.StartsWith("Font.", StringComparison.Ordinal) && value != null) {
                var f = c.Font ?? XRControl.DefaultFont;
                try {
                    switch(property.Substring(5)) {
                        case "Name": c.Font = new Font(Convert.ToString(value), f.Size, f.Style); break;
                        case "Size": c.Font = new Font(f.FontFamily, Convert.ToSingle(value, System.Globalization.CultureInfo.InvariantCulture), f.Style); break;
                        case "Bold": c.Font = new Font(f, ReportData.IsTrue(value) ? f.Style | FontStyle.Bold : f.Style & ~FontStyle.Bold); break;
                        case "Italic": c.Font = new Font(f, ReportData.IsTrue(value) ? f.Style | FontStyle.Italic : f.Style & ~FontStyle.Italic); break;
                        case "Underline": c.Font = new Font(f, ReportData.IsTrue(value) ? f.Style | FontStyle.Underline : f.Style & ~FontStyle.Underline); break;
                    }
                } catch(ArgumentException) { }
                return;
            }
            var pi = c.GetType().GetProperty(property);
            if(pi == null || !pi.CanWrite) return;
            try {
                object converted = value == null ? null : pi.PropertyType.IsInstanceOfType(value) ? value
                    : pi.PropertyType.IsEnum ? Enum.Parse(pi.PropertyType, Convert.ToString(value))
                    : Convert.ChangeType(value, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType, System.Globalization.CultureInfo.InvariantCulture);
                pi.SetValue(c, converted, null);
            } catch(Exception) { }
        }

        /// <summary>Lays out the printable children of a control top to bottom; controls below a growing or shrinking one move with it.</summary>
        float LayoutChildren(XRControl parent, float designHeight, List<Brick> bricks, ref float? breakY, List<Snapshot> snapshots) {
            var placed = new List<KeyValuePair<float, float>>();
            float maxBottom = 0, maxDelta = float.MinValue;
            foreach(var c in parent.Controls.OrderBy(x => x.TopF).ToList()) {
                if(c is Band) continue;
                if(!Prepare(c, RowOf(c), snapshots)) continue;
                float shift = 0;
                bool any = false;
                foreach(var p in placed) if(p.Key <= c.TopF + 0.01f) { shift = any ? Math.Max(shift, p.Value) : p.Value; any = true; }
                float top = c.TopF + shift;
                float height = Emit(c, c.LeftF, top, bricks, ref breakY, snapshots);
                float delta = shift + height - c.HeightF;
                placed.Add(new KeyValuePair<float, float>(c.BottomF, delta));
                maxBottom = Math.Max(maxBottom, top + height);
                maxDelta = Math.Max(maxDelta, delta);
            }
            if(placed.Count == 0) return designHeight;
            return Math.Max(0, Math.Max(maxBottom, designHeight + maxDelta));
        }

        float Emit(XRControl c, float x, float top, List<Brick> bricks, ref float? breakY, List<Snapshot> snapshots) {
            switch(c) {
                case XRPageBreak _:
                    if(!breakY.HasValue) breakY = top;
                    return c.HeightF;
                case XRTable table:
                    return EmitTable(table, x, top, bricks, snapshots);
                case XRLine line:
                    bricks.Add(new LineBrick {
                        Rect = new RectangleF(x, top, c.WidthF, c.HeightF), BrickOwner = c, Value = c.Tag, ForeColor = c.ForeColor, LineWidth = line.LineWidth,
                        Vertical = line.LineDirection == LineDirection.Vertical, BackSlant = line.LineDirection == LineDirection.BackSlant, Slant = line.LineDirection == LineDirection.Slant
                    });
                    return c.HeightF;
                case XRPictureBox picture:
                    bricks.Add(new ImageBrick { Rect = new RectangleF(x, top, c.WidthF, c.HeightF), BrickOwner = c, Value = c.Tag, Image = picture.ImageSource?.Image, Sides = c.Borders, BorderColor = c.BorderColor });
                    return c.HeightF;
                case XRBarCode barCode:
                    string codeText = barCode.GetPrintText();
                    var code = new TextBrick { Rect = new RectangleF(x, top, c.WidthF, c.HeightF), BrickOwner = c, Value = c.Tag, Text = barCode.ShowText ? codeText : string.Empty, Font = c.Font, ForeColor = c.ForeColor, TextAlignment = TextAlignment.BottomCenter, Sides = c.Borders, BorderColor = c.BorderColor };
                    if(barCode.Symbology is XtraPrinting.BarCode.QRCodeGenerator qr && !string.IsNullOrEmpty(codeText)) {
                        bricks.Add(new BarCodeBrick { Rect = code.Rect, BrickOwner = c, Value = c.Tag, ForeColor = c.ForeColor, Modules = QRModules(codeText, qr) });
                        // The logo at its own size, centred over the code.
                        var logo = qr.Logo?.Image;
                        if(logo != null) {
                            float lw = logo.Width * dpi / logo.HorizontalResolution, lh = logo.Height * dpi / logo.VerticalResolution;
                            bricks.Add(new ImageBrick { Rect = new RectangleF(x + (c.WidthF - lw) / 2, top + (c.HeightF - lh) / 2, lw, lh), BrickOwner = c, Value = c.Tag, Image = logo });
                        }
                    }
                    bricks.Add(code);
                    return c.HeightF;
                case XRLabel label:
                    return EmitText(label, x, top, c.WidthF, c.HeightF, bricks);
            }
            // A container: its own frame and its children.
            var inner = new List<Brick>();
            float h = LayoutChildren(c, c.HeightF, inner, ref breakY, snapshots);
            if(c.Borders != BorderSide.None || c.BackColor.A > 0)
                bricks.Add(new VisualBrick { Rect = new RectangleF(x, top, c.WidthF, h), BrickOwner = c, Value = c.Tag, Sides = c.Borders, BorderColor = c.BorderColor, BackColor = c.BackColor });
            foreach(var b in inner) { b.Rect = new RectangleF(b.Rect.X + x, b.Rect.Y + top, b.Rect.Width, b.Rect.Height); bricks.Add(b); }
            return h;
        }

        /// <summary>
        /// The dark modules of the QR code of a text (row, column; the quiet zone left out), made by QRCoder with the symbology's
        /// error correction level and version. Byte mode takes the text's UTF-8 bytes as they are, with no byte-order mark; an ECI
        /// header tells readers the bytes are UTF-8 only where the text goes beyond ASCII.
        /// </summary>
        static bool[,] QRModules(string text, XtraPrinting.BarCode.QRCodeGenerator symbology) {
            // QRCoder's levels L, M, Q, H have the symbology's numbers, as have the versions 1 to 40 (-1: the smallest that fits).
            var ecc = (QRCoder.QRCodeGenerator.ECCLevel)(int)symbology.ErrorCorrectionLevel;
            int version = symbology.Version == XtraPrinting.BarCode.QRCodeVersion.AutoVersion ? -1 : (int)symbology.Version;
            bool utf8 = symbology.CompactionMode == XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            var eci = utf8 && text.Any(ch => ch > 127) ? QRCoder.QRCodeGenerator.EciMode.Utf8 : QRCoder.QRCodeGenerator.EciMode.Default;
            using(var data = QRCoder.QRCodeGenerator.GenerateQrCode(text, ecc, utf8, false, eci, version)) {
                int n = 17 + 4 * data.Version, quiet = (data.ModuleMatrix.Count - n) / 2;
                var modules = new bool[n, n];
                for(int row = 0; row < n; row++)
                    for(int col = 0; col < n; col++) modules[row, col] = data.ModuleMatrix[quiet + row][quiet + col];
                return modules;
            }
        }

        float TextHeight(XRControl c, string text, float width) {
            var font = c.Font ?? XRControl.DefaultFont;
            var pad = c.Padding;
            float padScale = pad.Dpi > 0 ? dpi / pad.Dpi : 1f;
            float widthPt = Math.Max(1f, (width - (pad.Left + pad.Right) * padScale) * 72f / dpi);
            var lines = c.WordWrap ? TextLayout.Wrap(text, font, widthPt) : text.Replace("\r\n", "\n").Split('\n').ToList();
            // Line height is estimated as 1.15 times the font size, unlike DevExpress, which
            // measures the text with its graphics engine.
            return lines.Count * font.SizeInPoints * 1.15f * dpi / 72f + (pad.Top + pad.Bottom) * padScale;
        }

        float DesiredHeight(XRLabel label, string text, float width, float height) {
            bool empty = string.IsNullOrEmpty(text);
            if(empty && (label.CanShrink || label.ProcessNullValues == ValueSuppressType.SuppressAndShrink)) return 0;
            if(!empty && label.CanGrow) return Math.Max(height, TextHeight(label, text, width));
            return height;
        }

        /// <summary>
        /// The label's text with its embedded fields merged (mail merge): each [field] of the designed text, or of the format
        /// string of a bound value, prints the field's value for the current rows; an empty value prints empty.
        /// </summary>
        string PrintText(XRLabel label) {
            if(label is XRRichText || label.HasBoundValue && (label.BoundValue == null || label.BoundValue is DBNull)) return label.GetPrintText();
            if(!label.HasBoundValue) return Merge(label, label.Text, false);
            return XRLabel.Format(Merge(label, label.TextFormatString, true), label.BoundValue);
        }

        string Merge(XRLabel label, string text, bool format) {
            if(string.IsNullOrEmpty(text) || text.IndexOf('[') < 0) return text;
            var rows = RowsOf(label, out var members);
            return System.Text.RegularExpressions.Regex.Replace(text, @"\[[^\[\]]+\](\.\[[^\[\]]+\])*", m => {
                string value = Convert.ToString(ReportData.Evaluate(m.Value, rows, report, members), System.Globalization.CultureInfo.CurrentCulture) ?? string.Empty;
                return format ? value.Replace("{", "{{").Replace("}", "}}") : value;
            });
        }

        float EmitText(XRLabel label, float x, float top, float width, float height, List<Brick> bricks) {
            string text = PrintText(label);
            if(label.ProcessNullValues == ValueSuppressType.Suppress || label.ProcessNullValues == ValueSuppressType.SuppressAndShrink)
                if(label.HasBoundValue && (label.BoundValue == null || label.BoundValue is DBNull)) text = string.Empty;
            float h = DesiredHeight(label, text, width, height);
            bricks.Add(MakeTextBrick(label, text, new RectangleF(x, top, width, h)));
            return h;
        }

        TextBrick MakeTextBrick(XRLabel label, string text, RectangleF rect) {
            TextBrick brick = label is XRPageInfo pi ? new PageInfoBrick { Control = pi, Format = pi.TextFormatString } : new TextBrick();
            var pad = label.Padding;
            float padScale = pad.Dpi > 0 ? dpi / pad.Dpi : 1f;
            brick.Rect = rect;
            brick.BrickOwner = label;
            brick.Value = label.Tag;
            brick.Text = text;
            brick.Font = label.Font ?? XRControl.DefaultFont;
            brick.ForeColor = label.ForeColor;
            brick.BackColor = label.BackColor;
            brick.BorderColor = label.BorderColor;
            brick.Sides = label.Borders;
            brick.BorderWidth = label.BorderWidth;
            brick.TextAlignment = label.TextAlignment;
            brick.Url = label.NavigateUrl;
            if(!pad.IsEmpty && rect.Width > (pad.Left + pad.Right) * padScale)
                brick.Rect = new RectangleF(rect.X + pad.Left * padScale, rect.Y, rect.Width - (pad.Left + pad.Right) * padScale, rect.Height);
            return brick;
        }

        float EmitTable(XRTable table, float x, float top, List<Brick> bricks, List<Snapshot> snapshots) {
            var allRows = table.Rows.ToList();
            double totalWeight = allRows.Sum(r => r.Weight > 0 ? r.Weight : 1d);
            float rowTop = 0;
            foreach(var row in allRows) {
                float designHeight = (float)(table.HeightF * (row.Weight > 0 ? row.Weight : 1d) / totalWeight);
                if(!Prepare(row, RowOf(row), snapshots)) continue;
                var cells = row.Cells.ToList();
                double cellWeight = cells.Sum(c => c.Weight > 0 ? c.Weight : 1d);
                var prepared = new List<KeyValuePair<XRTableCell, string>>();
                float cellLeft = 0, rowHeight = 0;
                bool anyCell = false;
                var widths = new Dictionary<XRTableCell, float>();
                foreach(var cell in cells) {
                    float w = (float)(table.WidthF * (cell.Weight > 0 ? cell.Weight : 1d) / cellWeight);
                    widths[cell] = w;
                    if(!Prepare(cell, RowOf(cell), snapshots)) { prepared.Add(new KeyValuePair<XRTableCell, string>(cell, null)); continue; }
                    string text = PrintText(cell);
                    if((cell.ProcessNullValues == ValueSuppressType.Suppress || cell.ProcessNullValues == ValueSuppressType.SuppressAndShrink) && cell.HasBoundValue && (cell.BoundValue == null || cell.BoundValue is DBNull)) text = string.Empty;
                    prepared.Add(new KeyValuePair<XRTableCell, string>(cell, text));
                    rowHeight = Math.Max(rowHeight, DesiredHeight(cell, text, w, designHeight));
                    anyCell = true;
                }
                if(!anyCell) rowHeight = designHeight;
                foreach(var kv in prepared) {
                    float w = widths[kv.Key];
                    if(kv.Value != null) bricks.Add(MakeTextBrick(kv.Key, kv.Value, new RectangleF(x + cellLeft, top + rowTop, w, rowHeight)));
                    cellLeft += w;
                }
                rowTop += rowHeight;
            }
            return rowTop;
        }
    }
}
