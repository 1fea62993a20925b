// Stand-in for DevExpress XtraReports: the report (page setup, parameters, styles, document creation, export, print, layout save/load, preview).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.Serialization;

namespace DevExpress.XtraReports.UI {
    [DesignerCategory("Component")]
    public class XtraReport : XtraReportBase, ISupportInitialize {
        PrintingSystemBase printingSystem;
        int pageWidth = -1, pageHeight = -1;
        ReportUnit reportUnit = ReportUnit.HundredthsOfAnInch;

        public XtraReport() {
            Font = new Font("Times New Roman", 9.75f);
            Margins = new Margins(100, 100, 100, 100);
        }

        public PrintingSystemBase PrintingSystem {
            get {
                if(printingSystem == null) {
                    printingSystem = new PrintingSystem { Watermark = Watermark };
                    printingSystem.SettingsAssigned = settings => {
                        Margins = settings.Margins; PaperKind = settings.PaperKind; Landscape = settings.Landscape;
                        if(printingSystem.Pages.Count > 0) CreateDocument();
                    };
                    printingSystem.PrintProgressHook = e => PrintProgress?.Invoke(this, e);
                }
                return printingSystem;
            }
        }
        public PageList Pages => PrintingSystem.Pages;
        public ExportOptions ExportOptions => PrintingSystem.ExportOptions;

        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public XRWatermark Watermark { get; } = new XRWatermark();

        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public ReportUnit ReportUnit {
            get => reportUnit;
            // Only Dpi changes here, so margins, page size and control bounds keep their old
            // numbers and now count in the new unit; DevExpress instead converts the report's
            // existing measurements when the unit changes.
            set { reportUnit = value; Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254f : value == ReportUnit.Pixels ? 96f : 100f; }
        }
        public int PageWidth { get => pageWidth >= 0 ? pageWidth : (int)DefaultPageSize.Width; set => pageWidth = value; }
        public int PageHeight { get => pageHeight >= 0 ? pageHeight : (int)DefaultPageSize.Height; set => pageHeight = value; }
        internal SizeF PageSizeF => new SizeF(PageWidth, PageHeight);
        SizeF DefaultPageSize {
            get {
                // Sizes in hundredths of an inch, scaled to the report's units.
                SizeF inch100 = PaperKind == PaperKind.A4 ? new SizeF(827f, 1169f) : PaperKind == PaperKind.A5 ? new SizeF(583f, 827f)
                    : PaperKind == PaperKind.Legal ? new SizeF(850f, 1400f) : new SizeF(850f, 1100f);
                if(PaperKind == PaperKind.A4 && ReportUnit == ReportUnit.TenthsOfAMillimeter) return new SizeF(2100f, 2970f);
                float k = Dpi / 100f;
                return new SizeF(inch100.Width * k, inch100.Height * k);
            }
        }
        public float SnapGridSize { get; set; } = 12.5f;
        public int SnapGridStepCount { get; set; } = 4;
        public string Version { get; set; } = string.Empty;
        public string DisplayName { get; set; } = string.Empty;
        public bool RequestParameters { get; set; } = true;
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public string PrinterName { get; set; } = string.Empty;
        public string ScriptsSource { get; set; } = string.Empty;
        public string[] ScriptReferences { get; set; } = new string[0];
        public string ScriptReferencesString { get => string.Join("\r\n", ScriptReferences ?? new string[0]); set => ScriptReferences = (value ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries); }
        public string ScriptLanguage { get; set; } = "CSharp";
        public bool DrawWatermark { get; set; } = true;
        /// <summary>The data source the report class set up in its designer code (kept when the program assigns another one).</summary>
        internal object DesignDataSource { get; set; }

        public event PrintProgressEventHandler PrintProgress;
        public event ParametersRequestEventHandler ParametersRequestBeforeShow;
        public event ParametersRequestEventHandler ParametersRequestSubmit;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { if(DesignDataSource == null) DesignDataSource = DataSource; }

        // ---- virtual members the program overrides ----

        /// <summary>Writes the report's own serializable properties into the layout.</summary>
        protected virtual void SerializeProperties(XRSerializer serializer) { }
        /// <summary>Reads the report's own serializable properties back from a layout.</summary>
        protected virtual void DeserializeProperties(XRSerializer serializer) { }
        protected virtual void OnDeserialize(XRSerializerEventArgs e) { }
        /// <summary>Prepares the script references before scripts would run (the stand-in runs no scripts).</summary>
        protected virtual void InitializeScripts() { }
        protected virtual void OnParametersRequestBeforeShow(ParametersRequestEventArgs e) => ParametersRequestBeforeShow?.Invoke(this, e);
        protected virtual void OnParametersRequestSubmit(ParametersRequestEventArgs e) => ParametersRequestSubmit?.Invoke(this, e);
        protected virtual void OnDisposing() { }

        internal void CallSerializeProperties(XRSerializer s) => SerializeProperties(s);
        internal void CallDeserializeProperties(XRSerializer s) => DeserializeProperties(s);
        internal void CallOnDeserialize(XRSerializerEventArgs e) => OnDeserialize(e);
        internal ParametersRequestEventArgs CallParametersRequestBeforeShow() {
            var infos = Parameters.Where(p => p.Visible).Select(p => new ParameterInfo(p, null)).ToArray();
            var e = new ParametersRequestEventArgs(infos);
            OnParametersRequestBeforeShow(e);
            return e;
        }

        protected override void Dispose(bool disposing) {
            if(disposing) OnDisposing();
            base.Dispose(disposing);
        }

        // ---- document ----

        /// <summary>Builds the pages: BeforePrint, bands row by row, PrintOnPage per page, AfterPrint.</summary>
        public void CreateDocument() {
            var ps = PrintingSystem;
            ps.Pages.Clear();
            ps.PageSettings.Margins = Margins;
            ps.PageSettings.PaperKind = PaperKind;
            ps.PageSettings.Landscape = Landscape;
            if(!string.IsNullOrEmpty(ScriptsSource)) InitializeScripts();
            var e = new PrintEventArgs();
            RaiseBeforePrint(e);
            if(!e.Cancel) {
                var builder = new DocumentBuilder(this);
                var pages = builder.Build();
                foreach(var page in pages) page.Owner = ps;
                ps.Pages.AddRange(pages);
                builder.RaisePrintOnPage();
                RaiseAfterPrint();
            }
            ps.RaiseDocumentChanged();
        }
        /// <summary>
        /// The argument is ignored: the pages are always built at once on the calling thread,
        /// whereas DevExpress with true builds them in the background and returns before the
        /// document is complete.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground) => CreateDocument();

        void EnsureDocument() { if(PrintingSystem.Pages.Count == 0) CreateDocument(); }

        public void ExportToPdf(Stream stream) { EnsureDocument(); PrintingSystem.ExportToPdf(stream); }
        public void ExportToPdf(string path) { EnsureDocument(); PrintingSystem.ExportToPdf(path); }
        /// <summary>
        /// Of the options only PageRange is used here, to pick the pages to write; DevExpress also
        /// applies the other PdfExportOptions settings, such as image quality and document
        /// properties, to the output.
        /// </summary>
        public void ExportToPdf(Stream stream, PdfExportOptions options) { EnsureDocument(); PdfDocumentWriter.Write(PageRenderer.SelectPages(Pages, options?.PageRange), stream); }
        public void ExportToImage(Stream stream, ImageFormat format) { EnsureDocument(); PrintingSystem.ExportToImage(stream, format); }
        public void ExportToImage(string path, ImageFormat format) { EnsureDocument(); PrintingSystem.ExportToImage(path, format); }
        public void ExportToImage(Stream stream) => ExportToImage(stream, ImageFormat.Png);
        public void ExportToImage(string path) => ExportToImage(path, ImageFormat.Png);

        /// <summary>Prints on the named printer (or the default one); nothing is printed where no printer is installed.</summary>
        public void Print() => Print(PrinterName);
        public void Print(string printerName) {
            EnsureDocument();
            PrintingSystem.Print(string.IsNullOrEmpty(printerName) ? PrintingSystem.PageSettings.PrinterName : printerName);
        }
        public System.Windows.Forms.DialogResult PrintDialog() {
            EnsureDocument();
            if(PrinterSettings.InstalledPrinters.Count == 0) return System.Windows.Forms.DialogResult.Cancel;
            using(var dialog = new System.Windows.Forms.PrintDialog { UseEXDialog = true }) {
                var result = dialog.ShowDialog();
                if(result == System.Windows.Forms.DialogResult.OK) Print(dialog.PrinterSettings.PrinterName);
                return result;
            }
        }

        public void ShowPreview() { EnsureDocument(); new DevExpress.XtraPrinting.Preview.PrintPreviewFormEx { PrintingSystem = PrintingSystem, Text = DisplayName }.Show(); }
        public System.Windows.Forms.DialogResult ShowPreviewDialog() {
            EnsureDocument();
            using(var form = new DevExpress.XtraPrinting.Preview.PrintPreviewFormEx { PrintingSystem = PrintingSystem, Text = DisplayName })
                return form.ShowDialog();
        }

        // ---- layout ----

        public void SaveLayout(Stream stream) => LayoutSerializer.Save(this, stream);
        public void SaveLayout(string fileName) { using(var fs = File.Create(fileName)) SaveLayout(fs); }
        public void SaveLayoutToXml(Stream stream) => LayoutSerializer.Save(this, stream);
        public void SaveLayoutToXml(string fileName) => SaveLayout(fileName);
        public void LoadLayout(Stream stream) => LayoutSerializer.Load(this, stream);
        public void LoadLayout(string fileName) { using(var fs = File.OpenRead(fileName)) LoadLayout(fs); }
        public void LoadLayoutFromXml(Stream stream) => LoadLayout(stream);
        public void LoadLayoutFromXml(string fileName) => LoadLayout(fileName);

        /// <summary>Creates a report of the class the layout names (a plain XtraReport where it is not found) and loads the layout into it.</summary>
        public static XtraReport FromStream(Stream stream, bool loadState) => LayoutSerializer.CreateFromStream(stream);
        public static XtraReport FromFile(string path, bool loadState) { using(var fs = File.OpenRead(path)) return FromStream(fs, loadState); }
    }
}
