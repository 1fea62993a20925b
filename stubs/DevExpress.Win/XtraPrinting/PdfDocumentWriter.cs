// Stand-in for DevExpress XtraPrinting: writes the built pages as a minimal PDF (text, lines, images, bar codes, watermark text) and draws them with GDI+ for images, preview and printing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.XtraPrinting {
    static class PdfDocumentWriter {
        public static void Write(PrintingSystemBase ps, Stream output) => Write(ps.Pages, output);

        public static void Write(IList<Page> pages, Stream output) {
            var ms = new MemoryStream();
            var offsets = new List<long>();
            void Raw(string s) { var b = Encoding.ASCII.GetBytes(s); ms.Write(b, 0, b.Length); }
            void Obj(int number, byte[] body) {
                while(offsets.Count < number) offsets.Add(0);
                offsets[number - 1] = ms.Length;
                Raw(number + " 0 obj\n");
                ms.Write(body, 0, body.Length);
                Raw("\nendobj\n");
            }
            Raw("%PDF-1.4\n%\xE2\xE3\xCF\xD3\n");
            int pageCount = Math.Max(pages.Count, 1);
            var kids = new StringBuilder();
            // The pictures, each once, as image objects numbered after the pages.
            var images = new List<Image>();
            int firstImage = 5 + pageCount * 2;
            for(int i = 0; i < pageCount; i++) kids.Append(5 + i * 2).Append(" 0 R ");
            Obj(1, Encoding.ASCII.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"));
            Obj(2, Encoding.ASCII.GetBytes("<< /Type /Pages /Kids [" + kids + "] /Count " + pageCount + " >>"));
            Obj(3, Encoding.ASCII.GetBytes("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
            Obj(4, Encoding.ASCII.GetBytes("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>"));
            for(int i = 0; i < pageCount; i++) {
                Page page = i < pages.Count ? pages[i] : null;
                float dpi = page?.Dpi ?? 100f;
                float w = (page?.PageSizeF.Width ?? 850f) * 72f / dpi, h = (page?.PageSizeF.Height ?? 1100f) * 72f / dpi;
                byte[] content = page == null ? new byte[0] : PageContent(page, h, images);
                string xobjects = string.Concat(images.Select((img, j) => "/Im" + j + " " + (firstImage + j) + " 0 R "));
                float watermarkAlpha = 1f - Math.Min(255, Math.Max(0, page?.Watermark?.TextTransparency ?? 0)) / 255f;
                Obj(5 + i * 2, Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> /ExtGState << /WM << /ca {3:0.###} >> >> /XObject << {4}>> >> /Contents {2} 0 R >>", w, h, 6 + i * 2, watermarkAlpha, xobjects)));
                var body = new MemoryStream();
                var head = Encoding.ASCII.GetBytes("<< /Length " + content.Length + " >>\nstream\n");
                body.Write(head, 0, head.Length); body.Write(content, 0, content.Length);
                var tail = Encoding.ASCII.GetBytes("\nendstream");
                body.Write(tail, 0, tail.Length);
                Obj(6 + i * 2, body.ToArray());
            }
            for(int j = 0; j < images.Count; j++) Obj(firstImage + j, ImageObject(images[j]));
            long xref = ms.Length;
            Raw("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach(var o in offsets) Raw(o.ToString("0000000000") + " 00000 n \n");
            Raw("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            ms.Position = 0;
            ms.CopyTo(output);
        }

        static string N(float v) => v.ToString("0.##", CultureInfo.InvariantCulture);

        /// <summary>A colour's red, green and blue as PDF colour operands (0 to 1).</summary>
        static string Rgb(Color c) => $"{N(c.R / 255f)} {N(c.G / 255f)} {N(c.B / 255f)}";

        /// <summary>An image as a plain 8-bit RGB image object, see-through parts on white.</summary>
        static byte[] ImageObject(Image image) {
            using(var bmp = new Bitmap(image)) {
                var ms = new MemoryStream();
                for(int y = 0; y < bmp.Height; y++)
                    for(int x = 0; x < bmp.Width; x++) {
                        var c = bmp.GetPixel(x, y);
                        foreach(int v in new[] { c.R, c.G, c.B }) ms.WriteByte((byte)((v * c.A + 255 * (255 - c.A)) / 255));
                    }
                var head = Encoding.ASCII.GetBytes("<< /Type /XObject /Subtype /Image /Width " + bmp.Width + " /Height " + bmp.Height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Length " + ms.Length + " >>\nstream\n");
                var tail = Encoding.ASCII.GetBytes("\nendstream");
                return head.Concat(ms.ToArray()).Concat(tail).ToArray();
            }
        }

        static byte[] PageContent(Page page, float pageHeightPt, List<Image> images) {
            var ms = new MemoryStream();
            void W(string s) { var b = Encoding.ASCII.GetBytes(s); ms.Write(b, 0, b.Length); }
            float k = 72f / page.Dpi;
            var wm = page.Watermark;
            if(wm != null && wm.ShowBehind) Watermark(page, W, ms, pageHeightPt);
            foreach(var brick in page.Bricks) {
                var r = brick.Rect;
                float x = r.X * k, top = pageHeightPt - r.Y * k, width = r.Width * k, height = r.Height * k;
                if(brick is LineBrick line) {
                    W($"{Rgb(line.ForeColor)} RG {N(Math.Max(0.3f, line.LineWidth * 0.75f))} w\n");
                    if(line.Vertical) W($"{N(x + width / 2)} {N(top)} m {N(x + width / 2)} {N(top - height)} l S\n");
                    else if(line.BackSlant) W($"{N(x)} {N(top)} m {N(x + width)} {N(top - height)} l S\n");
                    else if(line.Slant) W($"{N(x)} {N(top - height)} m {N(x + width)} {N(top)} l S\n");
                    else W($"{N(x)} {N(top - height / 2)} m {N(x + width)} {N(top - height / 2)} l S\n");
                    continue;
                }
                if(brick is ImageBrick ib && ib.Image != null) {
                    int j = images.IndexOf(ib.Image);
                    if(j < 0) { images.Add(ib.Image); j = images.Count - 1; }
                    W($"q {N(width)} 0 0 {N(height)} {N(x)} {N(top - height)} cm /Im{j} Do Q\n");
                }
                if(brick is BarCodeBrick code) {
                    W($"{Rgb(code.ForeColor)} rg\n");
                    foreach(var m in code.DarkRects()) W($"{N(m.X * k)} {N(pageHeightPt - m.Bottom * k)} {N(m.Width * k)} {N(m.Height * k)} re\n");
                    W("f\n");
                }
                // Brick back colours are never filled in this PDF (PageRenderer fills them for the
                // preview, images and printing), so shaded cells such as the grey column headers
                // export white, unlike DevExpress's PDF export, which keeps them.
                if(brick is VisualBrick vb && vb.Sides != BorderSide.None) {
                    W($"{Rgb(vb.BorderColor)} RG 0.5 w\n");
                    if((vb.Sides & BorderSide.Top) != 0) W($"{N(x)} {N(top)} m {N(x + width)} {N(top)} l S\n");
                    if((vb.Sides & BorderSide.Bottom) != 0) W($"{N(x)} {N(top - height)} m {N(x + width)} {N(top - height)} l S\n");
                    if((vb.Sides & BorderSide.Left) != 0) W($"{N(x)} {N(top)} m {N(x)} {N(top - height)} l S\n");
                    if((vb.Sides & BorderSide.Right) != 0) W($"{N(x + width)} {N(top)} m {N(x + width)} {N(top - height)} l S\n");
                }
                if(brick is TextBrick tb && !string.IsNullOrEmpty(tb.Text) && tb.ForeColor.A > 0) {
                    float size = tb.Font?.SizeInPoints ?? 9.75f;
                    // Bold selects Helvetica-Bold and every other font and style prints as plain
                    // Helvetica, neither embedded, so a brick's font family and italics are lost,
                    // whereas DevExpress's PDF export embeds the fonts the bricks use.
                    string font = tb.Font != null && tb.Font.Bold ? "/F2" : "/F1";
                    var lines = TextLayout.Wrap(tb.Text, tb.Font, width + 0.5f);
                    float lineHeight = size * 1.15f;
                    float blockHeight = lines.Count * lineHeight;
                    float y0;
                    switch(tb.TextAlignment) {
                        case TextAlignment.MiddleLeft: case TextAlignment.MiddleCenter: case TextAlignment.MiddleRight: case TextAlignment.MiddleJustify:
                            y0 = top - (height - blockHeight) / 2; break;
                        case TextAlignment.BottomLeft: case TextAlignment.BottomCenter: case TextAlignment.BottomRight: case TextAlignment.BottomJustify:
                            y0 = top - height + blockHeight; break;
                        default: y0 = top; break;
                    }
                    W($"{Rgb(tb.ForeColor)} rg\n");
                    // Lines are placed by the widths of the font shown (Arial has Helvetica's); one wider than its brick is narrowed to it.
                    using(var shown = new Font("Arial", size, font == "/F2" ? FontStyle.Bold : FontStyle.Regular))
                    for(int i = 0; i < lines.Count; i++) {
                        float lw = TextLayout.Width(lines[i], shown), squeeze = Math.Min(1f, width / lw);
                        lw *= squeeze;
                        float lx = x;
                        string a = tb.TextAlignment.ToString();
                        if(a.EndsWith("Right")) lx = x + width - lw;
                        else if(a.EndsWith("Center")) lx = x + (width - lw) / 2;
                        float ly = y0 - (i + 1) * lineHeight + (lineHeight - size) / 2 + size * 0.2f;
                        W($"BT {font} {N(size)} Tf {N(squeeze * 100)} Tz {N(lx)} {N(ly)} Td (");
                        var bytes = Encode(lines[i]);
                        ms.Write(bytes, 0, bytes.Length);
                        W(") Tj ET\n");
                    }
                }
            }
            if(wm != null && !wm.ShowBehind) Watermark(page, W, ms, pageHeightPt);
            return ms.ToArray();
        }

        /// <summary>
        /// Only the watermark's text reaches the PDF in this stub; a watermark Image is left out,
        /// although the GDI+ drawing shows it and DevExpress exports image watermarks as well.
        /// </summary>
        static void Watermark(Page page, Action<string> W, MemoryStream ms, float pageHeightPt) {
            var wm = page.Watermark;
            if(string.IsNullOrEmpty(wm.Text)) return;
            float pageWidthPt = page.PageSizeF.Width * 72f / page.Dpi;
            float size = Math.Min(wm.Font?.SizeInPoints ?? 36f, 72f);
            float tw = TextLayout.Width(wm.Text, new Font("Arial", size));
            double angle = wm.TextDirection == Drawing.DirectionMode.ForwardDiagonal ? Math.PI / 4 : wm.TextDirection == Drawing.DirectionMode.BackwardDiagonal ? -Math.PI / 4 : wm.TextDirection == Drawing.DirectionMode.Vertical ? Math.PI / 2 : 0;
            float c = (float)Math.Cos(angle), s = (float)Math.Sin(angle);
            float cx = pageWidthPt / 2 - c * tw / 2, cy = pageHeightPt / 2 - s * tw / 2;
            // See-through by its TextTransparency (the page's /WM alpha), as the preview draws it.
            W($"q /WM gs {Rgb(wm.ForeColor)} rg BT /F1 {N(size)} Tf {N(c)} {N(s)} {N(-s)} {N(c)} {N(cx)} {N(cy)} Tm (");
            var bytes = Encode(wm.Text);
            ms.Write(bytes, 0, bytes.Length);
            W(") Tj ET Q\n");
        }

        /// <summary>WinAnsi bytes of the text with the string delimiters escaped.</summary>
        static byte[] Encode(string text) {
            var list = new List<byte>();
            foreach(char ch in text) {
                byte b;
                switch(ch) {
                    case '€': b = 0x80; break;
                    case '‘': b = 0x91; break;
                    case '’': b = 0x92; break;
                    case '“': b = 0x93; break;
                    case '”': b = 0x94; break;
                    case '•': b = 0x95; break;
                    case '–': b = 0x96; break;
                    case '—': b = 0x97; break;
                    case '\t': b = 0x20; break;
                    default: b = ch < 256 && (ch >= 0x20 && ch < 0x7F || ch >= 0xA0) ? (byte)ch : (byte)'?'; break;
                }
                if(b == '(' || b == ')' || b == '\\') list.Add((byte)'\\');
                list.Add(b);
            }
            return list.ToArray();
        }
    }

    /// <summary>Text metrics for line breaking, measured with GDI+ as the preview draws (an estimate where no font is at hand).</summary>
    static class TextLayout {
        static Graphics measure;
        static readonly object sync = new object();

        /// <summary>Width of a line in points.</summary>
        public static float Width(string text, Font font) {
            if(string.IsNullOrEmpty(text)) return 0f;
            if(font != null)
                lock(sync) {
                    try {
                        // Measured in pixels (libgdiplus measures in pixels whatever the page unit) at ten times the size, where hinting rounds
                        // the widths no more: the font's own widths, by which the PDF also places its lines.
                        if(measure == null) measure = Graphics.FromImage(new Bitmap(1, 1));
                        using(var f = new Font(font.FontFamily, font.SizeInPoints * 10f, font.Style, GraphicsUnit.Point))
                            return measure.MeasureString(text, f, PointF.Empty, StringFormat.GenericTypographic).Width * 72f / measure.DpiX / 10f;
                    } catch(Exception) { }
                }
            return Width(text, font?.SizeInPoints ?? 9.75f);
        }

        public static float Width(string text, float size) => (text?.Length ?? 0) * size * 0.5f;

        /// <summary>Breaks text into lines no wider than width (points), at spaces where possible.</summary>
        public static List<string> Wrap(string text, Font font, float width) {
            var result = new List<string>();
            foreach(var raw in (text ?? string.Empty).Replace("\r\n", "\n").Split('\n')) {
                string line = raw;
                float full;
                while(line.Length > 1 && (full = Width(line, font)) > width) {
                    // Start near the proportional fit, then step to the longest prefix that fits.
                    int fit = Math.Max(1, Math.Min(line.Length - 1, (int)(line.Length * width / full)));
                    while(fit > 1 && Width(line.Substring(0, fit), font) > width) fit--;
                    while(fit + 1 < line.Length && Width(line.Substring(0, fit + 1), font) <= width) fit++;
                    int cut = line.LastIndexOf(' ', fit);
                    if(cut <= 0) cut = fit;
                    result.Add(line.Substring(0, cut).TrimEnd());
                    line = line.Substring(cut).TrimStart();
                }
                result.Add(line);
            }
            return result;
        }
    }

    /// <summary>Draws pages with GDI+.</summary>
    static class PageRenderer {
        /// <summary>Draws a page; scale is device units per document unit.</summary>
        public static void Draw(Page page, Graphics g, float scale) {
            var state = g.Save();
            g.ScaleTransform(scale, scale);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            float fontScale = page.Dpi / 72f;
            if(page.Watermark != null && page.Watermark.ShowBehind) DrawWatermark(page, g, fontScale);
            foreach(var brick in page.Bricks) {
                var r = brick.Rect;
                if(brick is VisualBrick vb && vb.BackColor.A > 0 && !(brick is LineBrick))
                    using(var b = new SolidBrush(vb.BackColor)) g.FillRectangle(b, r);
                if(brick is ImageBrick ib && ib.Image != null) {
                    try { g.DrawImage(ib.Image, r); } catch(Exception) { }
                } else if(brick is BarCodeBrick code) {
                    using(var b = new SolidBrush(code.ForeColor)) g.FillRectangles(b, code.DarkRects().ToArray());
                } else if(brick is LineBrick lb) {
                    using(var p = new Pen(lb.ForeColor, Math.Max(1f, lb.LineWidth))) {
                        if(lb.Vertical) g.DrawLine(p, r.X + r.Width / 2, r.Top, r.X + r.Width / 2, r.Bottom);
                        else if(lb.BackSlant) g.DrawLine(p, r.Left, r.Top, r.Right, r.Bottom);
                        else if(lb.Slant) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Top);
                        else g.DrawLine(p, r.Left, r.Y + r.Height / 2, r.Right, r.Y + r.Height / 2);
                    }
                } else if(brick is TextBrick tb && !string.IsNullOrEmpty(tb.Text) && tb.ForeColor.A > 0) {
                    var f = tb.Font ?? new Font("Arial", 9.75f);
                    using(var font = new Font(f.FontFamily, f.SizeInPoints * fontScale, f.Style, GraphicsUnit.Pixel))
                    using(var brush = new SolidBrush(tb.ForeColor))
                    using(var sf = new StringFormat()) {
                        string a = tb.TextAlignment.ToString();
                        sf.Alignment = a.EndsWith("Right") ? StringAlignment.Far : a.EndsWith("Center") ? StringAlignment.Center : StringAlignment.Near;
                        sf.LineAlignment = a.StartsWith("Bottom") ? StringAlignment.Far : a.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Near;
                        // Lines break as in the PDF, whatever the zoom.
                        sf.FormatFlags = StringFormatFlags.NoWrap;
                        string text = string.Join("\n", TextLayout.Wrap(tb.Text, f, r.Width / fontScale + 0.5f));
                        // libgdiplus gives an empty line of a scaled drawing its unscaled height, which pushes the lines under it out of the brick; a zero-width space makes it a line of text.
                        g.DrawString(System.Text.RegularExpressions.Regex.Replace(text, @"(?m)^(?=\s*$)", "\u200B"), font, brush, r, sf);
                    }
                }
                if(brick is VisualBrick v && v.Sides != BorderSide.None && !(brick is LineBrick))
                    using(var p = new Pen(v.BorderColor, 1f)) {
                        if((v.Sides & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                        if((v.Sides & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                        if((v.Sides & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                        if((v.Sides & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    }
            }
            if(page.Watermark != null && !page.Watermark.ShowBehind) DrawWatermark(page, g, fontScale);
            g.Restore(state);
        }

        static void DrawWatermark(Page page, Graphics g, float fontScale) {
            var wm = page.Watermark;
            var size = page.PageSizeF;
            if(wm.Image != null) {
                try { g.DrawImage(wm.Image, new RectangleF(0, 0, size.Width, size.Height)); } catch(Exception) { }
            }
            if(string.IsNullOrEmpty(wm.Text)) return;
            var f = wm.Font ?? new Font("Verdana", 36f);
            var state = g.Save();
            g.TranslateTransform(size.Width / 2, size.Height / 2);
            if(wm.TextDirection == Drawing.DirectionMode.ForwardDiagonal) g.RotateTransform(-45);
            else if(wm.TextDirection == Drawing.DirectionMode.BackwardDiagonal) g.RotateTransform(45);
            else if(wm.TextDirection == Drawing.DirectionMode.Vertical) g.RotateTransform(-90);
            using(var font = new Font(f.FontFamily, f.SizeInPoints * fontScale, f.Style, GraphicsUnit.Pixel))
            using(var brush = new SolidBrush(Color.FromArgb(255 - Math.Min(255, Math.Max(0, wm.TextTransparency)), wm.ForeColor)))
            using(var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(wm.Text, font, brush, 0, 0, sf);
            g.Restore(state);
        }

        public static Bitmap RenderPage(Page page, float pixelsPerInch) {
            float scale = pixelsPerInch / page.Dpi;
            var bmp = new Bitmap(Math.Max(1, (int)(page.PageSizeF.Width * scale)), Math.Max(1, (int)(page.PageSizeF.Height * scale)));
            using(var g = Graphics.FromImage(bmp)) {
                g.Clear(Color.White);
                Draw(page, g, scale);
            }
            return bmp;
        }

        /// <summary>Pages of a range such as "1" or "1-3,5" (1-based); empty means all.</summary>
        public static List<Page> SelectPages(IList<Page> pages, string range) {
            if(string.IsNullOrWhiteSpace(range)) return pages.ToList();
            var result = new List<Page>();
            foreach(var part in range.Split(',')) {
                var bounds = part.Split('-');
                if(!int.TryParse(bounds[0].Trim(), out int from)) continue;
                int to = from;
                if(bounds.Length > 1) int.TryParse(bounds[1].Trim(), out to);
                for(int i = from; i <= to; i++) if(i >= 1 && i <= pages.Count) result.Add(pages[i - 1]);
            }
            return result;
        }

        public static void ExportImage(PrintingSystemBase ps, Stream stream, ImageFormat format) {
            var opts = ps.ExportOptions.Image;
            var pages = SelectPages(ps.Pages, opts.PageRange);
            if(pages.Count == 0) return;
            // One file: all selected pages one below the other (DifferentFiles writes the first page to the given stream).
            var images = pages.Select(p => RenderPage(p, opts.Resolution)).ToList();
            if(opts.ExportMode == ImageExportMode.DifferentFiles) images = images.Take(1).ToList();
            int width = images.Max(i => i.Width), height = images.Sum(i => i.Height);
            using(var all = new Bitmap(width, height)) {
                using(var g = Graphics.FromImage(all)) {
                    g.Clear(Color.White);
                    int y = 0;
                    foreach(var img in images) { g.DrawImage(img, 0, y); y += img.Height; img.Dispose(); }
                }
                all.Save(stream, format);
            }
        }
    }
}
