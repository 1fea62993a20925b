// Stand-in for DevExpress XtraPrinting: printing system, document pages and bricks (the built document the program walks).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting {
    /// <summary>
    /// Keeps a built document as a list of pages, each holding positioned bricks, along with its
    /// page settings, watermark and command state, and prints or exports those pages.
    /// XtraPageSettings.Assign raises BeforeMarginsChange, then AfterMarginsChange, then
    /// PageSettingsChanged, and then passes the settings to the owning report's hook. Commands go
    /// to the registered handlers first, and the first handler that reports the command handled
    /// ends the search. Printing draws one page per PrintPage call through PageRenderer, scaled to
    /// the printer's page width.
    /// </summary>
    public delegate void MarginsChangeEventHandler(object sender, MarginsChangeEventArgs e);
    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);
    public delegate void PrintProgressEventHandler(object sender, PrintProgressEventArgs e);

    public class MarginsChangeEventArgs : EventArgs {
        public MarginsChangeEventArgs(Margins margins) { Margins = margins; }
        public Margins Margins { get; }
    }

    public class PrintDocumentEventArgs : EventArgs {
        public PrintDocumentEventArgs(PrintDocument document) { PrintDocument = document; }
        public PrintDocument PrintDocument { get; }
    }

    public class PrintProgressEventArgs : EventArgs {
        public PrintProgressEventArgs(int pageIndex, PageSettings pageSettings) { PageIndex = pageIndex; PageSettings = pageSettings; }
        public int PageIndex { get; }
        public PageSettings PageSettings { get; }
        public PrintAction PrintAction { get; set; }
    }

    /// <summary>Handles a printing-system command before the default handling (preview and designer toolbars).</summary>
    public interface ICommandHandler {
        void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled);
        bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl);
    }

    public interface IPrintControl {
        PrintingSystemBase PrintingSystem { get; set; }
    }

    /// <summary>Page settings of a document: paper, orientation, margins and the printer.</summary>
    public class XtraPageSettings {
        readonly PrintingSystemBase owner;
        internal XtraPageSettings(PrintingSystemBase owner) { this.owner = owner; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
        public string PrinterName { get; set; } = string.Empty;
        PrinterSettings printerSettings;
        public PrinterSettings PrinterSettings => printerSettings ?? (printerSettings = new PrinterSettings());
        public PaperSource PaperSource { get; set; }
        public void Assign(Margins margins, PaperKind paperKind, bool landscape) {
            owner.RaiseBeforeMarginsChange(margins);
            Margins = margins; PaperKind = paperKind; Landscape = landscape;
            owner.RaiseAfterMarginsChange(margins);
            owner.RaisePageSettingsChanged();
            owner.SettingsAssigned?.Invoke(this);
        }
    }

    public class Document {
        internal Document(PrintingSystemBase ps) { PrintingSystem = ps; }
        public PrintingSystemBase PrintingSystem { get; }
        public string Name { get; set; } = "Document";
        public int PageCount => PrintingSystem.Pages.Count;
        public bool IsEmpty => PrintingSystem.Pages.Count == 0;
    }

    public class PageList : List<Page> {
        public Page First => Count > 0 ? this[0] : null;
        public Page Last => Count > 0 ? this[Count - 1] : null;
    }

    public class PrintingSystemBase : Component {
        readonly Dictionary<PrintingSystemCommand, CommandVisibility> commandVisibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();
        readonly List<ICommandHandler> handlers = new List<ICommandHandler>();

        public PrintingSystemBase() {
            PageSettings = new XtraPageSettings(this);
            Document = new Document(this);
        }

        public PageList Pages { get; } = new PageList();
        public XtraPageSettings PageSettings { get; }
        public Document Document { get; }
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        /// <summary>The document's watermark; pages show it unless they were given their own.</summary>
        public PageWatermark Watermark { get; internal set; } = new PageWatermark();
        /// <summary>Lets the report that owns this document take over page settings assigned here.</summary>
        internal Action<XtraPageSettings> SettingsAssigned { get; set; }
        internal Action<PrintProgressEventArgs> PrintProgressHook { get; set; }

        public event MarginsChangeEventHandler BeforeMarginsChange;
        public event MarginsChangeEventHandler AfterMarginsChange;
        public event EventHandler PageSettingsChanged;
        public event PrintDocumentEventHandler StartPrint;
        public event PrintProgressEventHandler PrintProgress;
        public event EventHandler DocumentChanged;

        internal void RaiseBeforeMarginsChange(Margins m) => BeforeMarginsChange?.Invoke(this, new MarginsChangeEventArgs(m));
        internal void RaiseAfterMarginsChange(Margins m) => AfterMarginsChange?.Invoke(this, new MarginsChangeEventArgs(m));
        internal void RaisePageSettingsChanged() => PageSettingsChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseDocumentChanged() => DocumentChanged?.Invoke(this, EventArgs.Empty);

        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility visibility) { commandVisibility[command] = visibility; }
        public void SetCommandVisibility(PrintingSystemCommand[] commands, CommandVisibility visibility) { foreach(var c in commands) commandVisibility[c] = visibility; }
        public CommandVisibility GetCommandVisibility(PrintingSystemCommand command) => commandVisibility.TryGetValue(command, out var v) ? v : CommandVisibility.All;
        public void AddCommandHandler(ICommandHandler handler) { if(handler != null && !handlers.Contains(handler)) handlers.Add(handler); }
        public void RemoveCommandHandler(ICommandHandler handler) { handlers.Remove(handler); }

        /// <summary>Runs a command: the program's handlers first, then the default action where one exists here.</summary>
        public void ExecCommand(PrintingSystemCommand command) => ExecCommand(command, new object[0], null);
        public void ExecCommand(PrintingSystemCommand command, object[] args) => ExecCommand(command, args, null);
        internal bool ExecCommand(PrintingSystemCommand command, object[] args, IPrintControl control) {
            foreach(var h in handlers.ToArray()) {
                bool handled = false;
                if(h.CanHandleCommand(command, control)) h.HandleCommand(command, args, control, ref handled);
                if(handled) return true;
            }
            switch(command) {
                // Print and PrintDirect both print at once in this stub, to the printer named in
                // the page settings, whereas in DevExpress the Print command first shows the print
                // dialog.
                case PrintingSystemCommand.Print:
                case PrintingSystemCommand.PrintDirect:
                    Print(PageSettings.PrinterName); return true;
                case PrintingSystemCommand.ExportPdf:
                    // ExportPdf works here only when a file path is the first argument, and
                    // otherwise reports the command unhandled, whereas in DevExpress the command
                    // without arguments asks the user for export options and a file name.
                    if(args != null && args.Length > 0 && args[0] is string path) { ExportToPdf(path); return true; }
                    return false;
            }
            return false;
        }

        public void ClearContent() { Pages.Clear(); RaiseDocumentChanged(); }

        public void ExportToPdf(Stream stream) => PdfDocumentWriter.Write(this, stream);
        public void ExportToPdf(string path) { using(var fs = File.Create(path)) ExportToPdf(fs); }
        public void ExportToImage(Stream stream, System.Drawing.Imaging.ImageFormat format) => PageRenderer.ExportImage(this, stream, format);
        public void ExportToImage(string path, System.Drawing.Imaging.ImageFormat format) { using(var fs = File.Create(path)) ExportToImage(fs, format); }

        /// <summary>Prints the pages on the named (or default) printer; without an installed printer nothing is printed.</summary>
        public void Print(string printerName) {
            if(Pages.Count == 0 || PrinterSettings.InstalledPrinters.Count == 0) return;
            using(var doc = new PrintDocument()) {
                if(!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                if(!doc.PrinterSettings.IsValid) return;
                doc.DocumentName = Document.Name;
                doc.DefaultPageSettings.Landscape = PageSettings.Landscape;
                var startArgs = new PrintDocumentEventArgs(doc);
                StartPrint?.Invoke(this, startArgs);
                int index = 0;
                doc.QueryPageSettings += (s, e) => {
                    var args = new PrintProgressEventArgs(index, e.PageSettings);
                    PrintProgress?.Invoke(this, args);
                    PrintProgressHook?.Invoke(args);
                };
                doc.PrintPage += (s, e) => {
                    PageRenderer.Draw(Pages[index], e.Graphics, e.PageBounds.Width / Pages[index].PageSizeF.Width * Pages[index].Dpi / 100f);
                    index++;
                    e.HasMorePages = index < Pages.Count;
                };
                doc.Print();
            }
        }
    }

    public class PrintingSystem : PrintingSystemBase {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container?.Add(this); }
    }

    /// <summary>One built page: its size in document units and the bricks placed on it.</summary>
    public class Page {
        PageWatermark own;
        internal Page(float width, float height, float dpi) { PageSizeF = new SizeF(width, height); Dpi = dpi; }
        internal PrintingSystemBase Owner { get; set; }
        public int Index { get; internal set; }
        public SizeF PageSizeF { get; }
        internal float Dpi { get; }
        internal List<Brick> Bricks { get; } = new List<Brick>();
        public PageWatermark Watermark => own ?? Owner?.Watermark ?? new PageWatermark();
        public void AssignWatermark(PageWatermark watermark) {
            var w = new PageWatermark();
            if(watermark != null) w.CopyFrom(watermark);
            own = w;
        }
        public BrickEnumerator GetEnumerator() => new BrickEnumerator(Bricks);
    }

    public class BrickEnumerator {
        readonly List<Brick> bricks;
        int position = -1;
        internal BrickEnumerator(List<Brick> bricks) { this.bricks = bricks; }
        public Brick Current => position >= 0 && position < bricks.Count ? bricks[position] : null;
        public bool MoveNext() => ++position < bricks.Count;
        public void Reset() { position = -1; }
    }

    public abstract class Brick {
        /// <summary>Position and size on the page, in document units (the report's Dpi).</summary>
        public RectangleF Rect { get; set; }
        public object BrickOwner { get; set; }
        public object Value { get; set; }
    }

    public class VisualBrick : Brick {
        public Color BackColor { get; set; } = Color.Transparent;
        public Color BorderColor { get; set; } = Color.Black;
        public BorderSide Sides { get; set; }
        public float BorderWidth { get; set; } = 1;
    }

    public class TextBrick : VisualBrick {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public string Url { get; set; }
    }

    public class LineBrick : VisualBrick {
        public Color ForeColor { get; set; } = Color.Black;
        public float LineWidth { get; set; } = 1;
        public bool Vertical { get; set; }
        public bool BackSlant { get; set; }
        public bool Slant { get; set; }
    }

    public class ImageBrick : VisualBrick {
        public Image Image { get; set; }
    }

    /// <summary>A two-dimensional bar code: its modules (row, column), square, fill the brick's square centred in it.</summary>
    public class BarCodeBrick : VisualBrick {
        public Color ForeColor { get; set; } = Color.Black;
        internal bool[,] Modules { get; set; }

        /// <summary>The dark modules in document units, each run along a row as one rectangle.</summary>
        internal List<RectangleF> DarkRects() {
            var result = new List<RectangleF>();
            int rows = Modules.GetLength(0), cols = Modules.GetLength(1);
            float s = Math.Min(Rect.Width / cols, Rect.Height / rows), x0 = Rect.X + (Rect.Width - s * cols) / 2, y0 = Rect.Y + (Rect.Height - s * rows) / 2;
            for(int row = 0; row < rows; row++)
                for(int col = 0; col < cols; col++) {
                    if(!Modules[row, col]) continue;
                    int start = col;
                    while(col + 1 < cols && Modules[row, col + 1]) col++;
                    result.Add(new RectangleF(x0 + start * s, y0 + row * s, (col - start + 1) * s, s));
                }
            return result;
        }
    }
}
