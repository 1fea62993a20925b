// Stand-in for DevExpress XtraPrinting: a link that prints a component (grid rows as a text table) with page header/footer, and the header/footer and watermark dialogs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting {
    /// <summary>Prints a component: a grid (GridControl's shown rows and columns, or a DataGridView) as a table, other controls as their text.</summary>
    public class PrintableComponentLink : System.ComponentModel.Component {
        public PrintableComponentLink() : this(new PrintingSystem()) { }
        public PrintableComponentLink(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem ?? new PrintingSystem(); }
        public PrintingSystemBase PrintingSystem { get; set; }
        public object Component { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PageHeaderFooter PageHeaderFooter { get; set; } = new PageHeaderFooter();

        const float Dpi = 100f;

        public void CreateDocument() {
            var ps = PrintingSystem;
            ps.Pages.Clear();
            // Any PaperKind other than A4 gets the Letter size here (850 by 1100 at 100 per inch,
            // with 827 by 1169 for A4), whereas DevExpress lays out the page at the size of the
            // chosen paper kind.
            SizeF size = PaperKind == PaperKind.A4 ? new SizeF(827f, 1169f) : new SizeF(850f, 1100f);
            if(Landscape) size = new SizeF(size.Height, size.Width);
            var font = new Font("Arial", 8f);
            float rowHeight = 18f, headerHeight = 22f;
            float contentTop = Margins.Top + (HasText(PageHeaderFooter.Header) ? headerHeight : 0f);
            float contentBottom = size.Height - Margins.Bottom - (HasText(PageHeaderFooter.Footer) ? headerHeight : 0f);
            float width = size.Width - Margins.Left - Margins.Right;
            var (columns, rows) = ReadTable(Component);
            // Every column gets an equal share of the printable width in this stub, whereas a
            // DevExpress GridControl prints its columns at their own widths.
            var widths = columns.Select(c => width / Math.Max(1, columns.Count)).ToList();
            Page page = null;
            float y = 0;
            void NewPage() {
                page = new Page(size.Width, size.Height, Dpi);
                ps.Pages.Add(page);
                y = contentTop;
                float x = Margins.Left;
                for(int i = 0; i < columns.Count; i++) {
                    page.Bricks.Add(new TextBrick { Rect = new RectangleF(x, y, widths[i], rowHeight), Text = columns[i], Font = new Font(font, FontStyle.Bold), Sides = BorderSide.All, BackColor = Color.LightGray });
                    x += widths[i];
                }
                y += rowHeight;
            }
            NewPage();
            foreach(var row in rows) {
                if(y + rowHeight > contentBottom) NewPage();
                float x = Margins.Left;
                for(int i = 0; i < columns.Count && i < row.Count; i++) {
                    page.Bricks.Add(new TextBrick { Rect = new RectangleF(x, y, widths[i], rowHeight), Text = row[i], Font = font, Sides = BorderSide.All, BorderColor = Color.Gray });
                    x += widths[i];
                }
                y += rowHeight;
            }
            for(int i = 0; i < ps.Pages.Count; i++) {
                var p = ps.Pages[i];
                p.Index = i;
                AddArea(p, PageHeaderFooter.Header, Margins.Top, i, ps.Pages.Count, width, headerHeight);
                AddArea(p, PageHeaderFooter.Footer, contentBottom, i, ps.Pages.Count, width, headerHeight);
            }
            ps.RaiseDocumentChanged();
        }

        static bool HasText(PageArea area) => area != null && area.Content.Any(s => !string.IsNullOrEmpty(s));

        void AddArea(Page page, PageArea area, float top, int index, int count, float width, float height) {
            if(!HasText(area)) return;
            var alignments = new[] { TextAlignment.MiddleLeft, TextAlignment.MiddleCenter, TextAlignment.MiddleRight };
            for(int i = 0; i < 3; i++) {
                string text = area[i].Replace("[Page #]", (index + 1).ToString()).Replace("[Pages #]", count.ToString())
                    .Replace("[Page # of Pages #]", (index + 1) + " / " + count).Replace("[Date Printed]", DateTime.Now.ToShortDateString())
                    .Replace("[Time Printed]", DateTime.Now.ToShortTimeString()).Replace("[User Name]", Environment.UserName);
                page.Bricks.Add(new TextBrick { Rect = new RectangleF(Margins.Left, top, width, height), Text = text, Font = area.Font, TextAlignment = alignments[i] });
            }
        }

        static (List<string>, List<List<string>>) ReadTable(object component) {
            var columns = new List<string>();
            var rows = new List<List<string>>();
            // A DataGridView, and any other control as its text, is printed here too, unlike
            // DevExpress, whose PrintableComponentLink prints only components that implement
            // IPrintable.
            if(component is DataGridView grid) {
                var visible = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                columns.AddRange(visible.Select(c => c.HeaderText));
                foreach(DataGridViewRow row in grid.Rows)
                    if(!row.IsNewRow && row.Visible) rows.Add(visible.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToList());
            } else if(component is DevExpress.XtraGrid.GridControl gridControl && gridControl.MainView != null) {
                var table = gridControl.MainView.GetExportTable();
                columns.AddRange(table.Headers);
                rows.AddRange(table.Rows.Select(row => row.Select(cell => cell.Text).ToList()));
            } else if(component is System.Windows.Forms.Control control) {
                columns.Add(control.Text);
            }
            return (columns, rows);
        }

        public void ShowPreviewDialog() {
            CreateDocument();
            using(var form = new DevExpress.XtraPrinting.Preview.PrintPreviewFormEx { PrintingSystem = PrintingSystem }) form.ShowDialog();
        }

        /// <summary>Asks for a printer and prints; without an installed printer nothing happens.</summary>
        public void PrintDlg() {
            CreateDocument();
            if(PrinterSettings.InstalledPrinters.Count == 0) return;
            using(var dialog = new PrintDialog { UseEXDialog = true })
                if(dialog.ShowDialog() == DialogResult.OK) PrintingSystem.Print(dialog.PrinterSettings.PrinterName);
        }
        public void Print(string printerName) { CreateDocument(); PrintingSystem.Print(printerName); }

        public void SavePageHeaderFooterToStream(Stream stream) {
            XElement Area(string name, PageArea a) => new XElement(name, a.Content.Select(c => new XElement("Content", c ?? string.Empty)));
            var doc = new XElement("PageHeaderFooter", Area("Header", PageHeaderFooter?.Header ?? new PageArea()), Area("Footer", PageHeaderFooter?.Footer ?? new PageArea()));
            var writer = new StreamWriter(stream, new System.Text.UTF8Encoding(false));
            doc.Save(writer);
            writer.Flush();
        }

        public void RestorePageHeaderFooterFromStream(Stream stream) {
            var doc = XElement.Load(stream);
            PageArea Area(string name) {
                var area = new PageArea();
                var contents = doc.Element(name)?.Elements("Content").Select(e => e.Value).ToList() ?? new List<string>();
                for(int i = 0; i < 3 && i < contents.Count; i++) area.Content[i] = contents[i];
                return area;
            }
            PageHeaderFooter = new PageHeaderFooter(Area("Header"), Area("Footer"));
        }
    }
}

namespace DevExpress.XtraPrinting.Native.WinControls {
    /// <summary>Edits the left/centre/right texts of a page header and footer.</summary>
    public class HeaderFooterForm : Form {
        readonly TextBox[] boxes = Enumerable.Range(0, 6).Select(i => new TextBox { Width = 180 }).ToArray();
        PageHeaderFooter value = new PageHeaderFooter();

        public HeaderFooterForm() {
            Text = "Kopf- und Fusszeile";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(620, 200);
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 2 };
            table.Controls.Add(new Label { Text = "Kopfzeile", AutoSize = true }, 0, 0);
            table.Controls.Add(new Label { Text = "Fusszeile", AutoSize = true }, 0, 1);
            for(int i = 0; i < 6; i++) table.Controls.Add(boxes[i], 1 + i % 3, i / 3);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The edited header and footer (a PageHeaderFooter).</summary>
        public object EditValue {
            get {
                var result = new PageHeaderFooter();
                for(int i = 0; i < 3; i++) { result.Header.Content[i] = boxes[i].Text; result.Footer.Content[i] = boxes[3 + i].Text; }
                return result;
            }
            set {
                this.value = value as PageHeaderFooter ?? new PageHeaderFooter();
                for(int i = 0; i < 3; i++) { boxes[i].Text = this.value.Header[i]; boxes[3 + i].Text = this.value.Footer[i]; }
            }
        }
    }

    /// <summary>Edits a watermark's text and appearance in a property grid.</summary>
    public class WatermarkEditorForm : Form {
        readonly DevExpress.XtraReports.UI.XRWatermark watermark = new DevExpress.XtraReports.UI.XRWatermark();
        public WatermarkEditorForm() {
            Text = "Wasserzeichen";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(420, 460);
            var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = watermark, ToolbarVisible = false };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }
        public DevExpress.XtraReports.UI.XRWatermark Watermark => watermark;
        public void Assign(PageWatermark source) => watermark.CopyFrom(source);
    }
}
