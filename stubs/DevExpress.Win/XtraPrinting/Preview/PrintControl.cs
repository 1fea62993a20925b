// Stand-in for DevExpress XtraPrinting: the preview control (shows the built pages, zoom, page navigation, runs commands) and a preview form.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Control {
    /// <summary>Shows the pages of a printing system one below the other, scaled by Zoom.</summary>
    public class PrintControl : UserControl, IPrintControl {
        readonly Panel canvas = new Panel();
        PrintingSystemBase printingSystem;
        float zoom = 1f;
        int selectedPage;

        public PrintControl() {
            AutoScroll = true;
            BackColor = Color.Gray;
            canvas.Location = new Point(0, 0);
            canvas.Paint += Canvas_Paint;
            Controls.Add(canvas);
        }

        public PrintingSystemBase PrintingSystem {
            get => printingSystem;
            set {
                if(printingSystem != null) printingSystem.DocumentChanged -= PrintingSystem_DocumentChanged;
                printingSystem = value;
                if(printingSystem != null) printingSystem.DocumentChanged += PrintingSystem_DocumentChanged;
                selectedPage = 0;
                UpdateCanvas();
                PrintingSystemChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public bool IsMetric { get; set; }
        public float Zoom { get => zoom; set { zoom = Math.Max(0.1f, Math.Min(5f, value)); UpdateCanvas(); ZoomChanged?.Invoke(this, EventArgs.Empty); } }
        public int SelectedPageIndex { get => selectedPage; set { selectedPage = Math.Max(0, Math.Min(PageCount - 1, value)); ScrollToPage(selectedPage); SelectedPageChanged?.Invoke(this, EventArgs.Empty); } }
        public int PageCount => printingSystem?.Pages.Count ?? 0;

        public event EventHandler PrintingSystemChanged;
        public event EventHandler ZoomChanged;
        public event EventHandler SelectedPageChanged;
        public event EventHandler DocumentChanged;

        void PrintingSystem_DocumentChanged(object sender, EventArgs e) {
            if(InvokeRequired) { BeginInvoke(new Action(() => PrintingSystem_DocumentChanged(sender, e))); return; }
            selectedPage = 0;
            UpdateCanvas();
            DocumentChanged?.Invoke(this, EventArgs.Empty);
        }

        const int Gap = 12;
        float PixelsPerUnit(Page p) => 96f / p.Dpi * zoom;

        void UpdateCanvas() {
            int width = 0, height = Gap;
            if(printingSystem != null)
                foreach(var p in printingSystem.Pages) {
                    width = Math.Max(width, (int)(p.PageSizeF.Width * PixelsPerUnit(p)) + 2 * Gap);
                    height += (int)(p.PageSizeF.Height * PixelsPerUnit(p)) + Gap;
                }
            canvas.Size = new Size(Math.Max(width, 1), Math.Max(height, 1));
            canvas.Invalidate();
        }

        void ScrollToPage(int index) {
            if(printingSystem == null) return;
            int y = Gap;
            for(int i = 0; i < index && i < printingSystem.Pages.Count; i++) y += (int)(printingSystem.Pages[i].PageSizeF.Height * PixelsPerUnit(printingSystem.Pages[i])) + Gap;
            AutoScrollPosition = new Point(-AutoScrollPosition.X, y);
        }

        void Canvas_Paint(object sender, PaintEventArgs e) {
            if(printingSystem == null) return;
            int y = Gap;
            foreach(var p in printingSystem.Pages) {
                float k = PixelsPerUnit(p);
                var rect = new Rectangle(Gap, y, (int)(p.PageSizeF.Width * k), (int)(p.PageSizeF.Height * k));
                if(rect.IntersectsWith(e.ClipRectangle)) {
                    e.Graphics.FillRectangle(Brushes.White, rect);
                    var state = e.Graphics.Save();
                    e.Graphics.TranslateTransform(rect.X, rect.Y);
                    PageRenderer.Draw(p, e.Graphics, k);
                    e.Graphics.Restore(state);
                    e.Graphics.DrawRectangle(Pens.Black, rect);
                }
                y += rect.Height + Gap;
            }
        }

        /// <summary>Runs a preview command: the printing system's handlers first, then navigation, zoom and export here.</summary>
        public void ExecCommand(PrintingSystemCommand command) => ExecCommand(command, new object[0]);
        public void ExecCommand(PrintingSystemCommand command, object[] args) {
            // Commands outside this switch, such as Print or PageSetup, do nothing here unless the
            // printing system handles them, whereas DevExpress's print control carries out its
            // full command set itself.
            if(printingSystem != null && printingSystem.ExecCommand(command, args, this)) return;
            switch(command) {
                case PrintingSystemCommand.ZoomIn: Zoom *= 1.25f; break;
                case PrintingSystemCommand.ZoomOut: Zoom /= 1.25f; break;
                case PrintingSystemCommand.Zoom: if(args != null && args.Length > 0 && args[0] is IConvertible) Zoom = Convert.ToSingle(args[0]) / (Convert.ToSingle(args[0]) > 5 ? 100f : 1f); break;
                case PrintingSystemCommand.ZoomToPageWidth:
                    if(PageCount > 0) { var p = printingSystem.Pages[0]; Zoom = Math.Max(0.1f, (ClientSize.Width - 2 * Gap - SystemInformation.VerticalScrollBarWidth) / (p.PageSizeF.Width * 96f / p.Dpi)); }
                    break;
                case PrintingSystemCommand.ZoomToWholePage:
                    if(PageCount > 0) { var p = printingSystem.Pages[0]; Zoom = Math.Max(0.1f, (ClientSize.Height - 2 * Gap) / (p.PageSizeF.Height * 96f / p.Dpi)); }
                    break;
                case PrintingSystemCommand.ShowFirstPage: SelectedPageIndex = 0; break;
                case PrintingSystemCommand.ShowPrevPage: SelectedPageIndex = selectedPage - 1; break;
                case PrintingSystemCommand.ShowNextPage: SelectedPageIndex = selectedPage + 1; break;
                case PrintingSystemCommand.ShowLastPage: SelectedPageIndex = PageCount - 1; break;
                // Only a save dialog is shown before writing, unlike DevExpress, which first opens
                // its PDF export options dialog.
                case PrintingSystemCommand.ExportPdf: Export(".pdf"); break;
                case PrintingSystemCommand.ExportGraphic: Export(".png"); break;
                // "Export To": the user chooses the file and, by its type, one of the formats written here.
                case PrintingSystemCommand.ExportFile: Export(".pdf", ".png"); break;
                case PrintingSystemCommand.ClosePreview: FindForm()?.Close(); break;
            }
        }

        void Export(params string[] formats) {
            if(printingSystem == null) return;
            using(var dialog = new SaveFileDialog {
                FileName = printingSystem.ExportOptions.PrintPreview.DefaultFileName + formats[0],
                Filter = string.Join("|", Array.ConvertAll(formats, f => f.Substring(1).ToUpperInvariant() + " (*" + f + ")|*" + f))
            }) {
                if(dialog.ShowDialog(this) != DialogResult.OK) return;
                string format = Array.Find(formats, f => string.Equals(f, Path.GetExtension(dialog.FileName), StringComparison.OrdinalIgnoreCase)) ?? formats[0];
                if(format == ".png") printingSystem.ExportToImage(dialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                else printingSystem.ExportToPdf(dialog.FileName);
            }
        }
    }
}

namespace DevExpress.XtraPrinting.Preview {
    /// <summary>A plain preview window: a print control with buttons for print, PDF export, paging and zoom.</summary>
    public class PrintPreviewFormEx : Form {
        readonly DevExpress.XtraPrinting.Control.PrintControl printControl = new DevExpress.XtraPrinting.Control.PrintControl { Dock = DockStyle.Fill };
        /// <summary>
        /// The window gets only a tool strip of eight buttons with fixed German labels, unlike
        /// DevExpress's form, which shows its full preview bars.
        /// </summary>
        public PrintPreviewFormEx() {
            Size = new Size(900, 700);
            var tools = new ToolStrip();
            void Add(string text, PrintingSystemCommand command) => tools.Items.Add(new ToolStripButton(text, null, (s, e) => printControl.ExecCommand(command)));
            Add("Drucken", PrintingSystemCommand.Print);
            Add("PDF", PrintingSystemCommand.ExportPdf);
            Add("|<", PrintingSystemCommand.ShowFirstPage);
            Add("<", PrintingSystemCommand.ShowPrevPage);
            Add(">", PrintingSystemCommand.ShowNextPage);
            Add(">|", PrintingSystemCommand.ShowLastPage);
            Add("+", PrintingSystemCommand.ZoomIn);
            Add("-", PrintingSystemCommand.ZoomOut);
            Controls.Add(printControl);
            Controls.Add(tools);
        }
        public PrintingSystemBase PrintingSystem { get => printControl.PrintingSystem; set => printControl.PrintingSystem = value; }
        public DevExpress.XtraPrinting.Control.PrintControl PrintControl => printControl;
    }
}
