// Stand-in for DevExpress XtraPrinting: export options, watermarks, image sources, the QR generator settings and the e-mail sender base.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraPrinting {
    public class ExportOptions {
        public PrintPreviewExportOptions PrintPreview { get; } = new PrintPreviewExportOptions();
        public ImageExportOptions Image { get; } = new ImageExportOptions();
        public EmailOptions Email { get; } = new EmailOptions();
        public PdfExportOptions Pdf { get; } = new PdfExportOptions();
        public XlsxExportOptions Xlsx { get; } = new XlsxExportOptions();
        public XlsExportOptions Xls { get; } = new XlsExportOptions();
        public CsvExportOptions Csv { get; } = new CsvExportOptions();
    }

    public class PrintPreviewExportOptions {
        public ActionAfterExport ActionAfterExport { get; set; } = ActionAfterExport.AskUser;
        public SaveMode SaveMode { get; set; } = SaveMode.UsingSaveFileDialog;
        public bool ShowOptionsBeforeExport { get; set; } = true;
        public string DefaultFileName { get; set; } = "Document";
        public string DefaultDirectory { get; set; } = string.Empty;
    }

    public class PageByPageExportOptionsBase {
        /// <summary>Pages to export, e.g. "1" or "1-3,5"; empty means all pages.</summary>
        public string PageRange { get; set; } = string.Empty;
    }

    public class ImageExportOptions : PageByPageExportOptionsBase {
        public ImageExportMode ExportMode { get; set; } = ImageExportMode.SingleFile;
        public int Resolution { get; set; } = 96;
    }

    public class PdfExportOptions : PageByPageExportOptionsBase { }

    public class EmailOptions {
        public string RecipientName { get; set; } = string.Empty;
        public string RecipientAddress { get; set; } = string.Empty;
        public string Subject { get; set; } = string.Empty;
        public string Body { get; set; } = string.Empty;
    }

    public abstract class XlExportOptionsBase {
        protected XlExportOptionsBase() { }
        protected XlExportOptionsBase(TextExportMode textExportMode, bool showGridLines, bool exportHyperlinks) {
            TextExportMode = textExportMode; ShowGridLines = showGridLines; ExportHyperlinks = exportHyperlinks;
        }
        public string SheetName { get; set; } = "Sheet";
        public bool ShowGridLines { get; set; }
        public bool ExportHyperlinks { get; set; } = true;
        public TextExportMode TextExportMode { get; set; } = TextExportMode.Value;
    }

    public class XlsxExportOptions : XlExportOptionsBase {
        public XlsxExportOptions() { }
        public XlsxExportOptions(TextExportMode textExportMode, bool showGridLines, bool exportHyperlinks) : base(textExportMode, showGridLines, exportHyperlinks) { }
    }

    public class XlsExportOptions : XlExportOptionsBase {
        public XlsExportOptions() { }
        public XlsExportOptions(TextExportMode textExportMode, bool showGridLines, bool exportHyperlinks) : base(textExportMode, showGridLines, exportHyperlinks) { }
    }

    public class CsvExportOptions {
        public string Separator { get; set; } = ";";
        public TextExportMode TextExportMode { get; set; } = TextExportMode.Text;
    }

    /// <summary>Texts of a page header or footer: left, centre and right parts.</summary>
    public class PageArea {
        public System.Collections.Generic.List<string> Content { get; } = new System.Collections.Generic.List<string> { string.Empty, string.Empty, string.Empty };
        public Font Font { get; set; } = new Font("Arial", 9f);
        public string this[int index] => index < Content.Count ? Content[index] ?? string.Empty : string.Empty;
    }

    public class PageHeaderFooter {
        public PageHeaderFooter() { }
        public PageHeaderFooter(PageArea header, PageArea footer) { Header = header ?? new PageArea(); Footer = footer ?? new PageArea(); }
        public PageArea Header { get; set; } = new PageArea();
        public PageArea Footer { get; set; } = new PageArea();
    }

    /// <summary>A node of a document map (bookmark tree).</summary>
    public interface IBookmarkNode {
        string Text { get; }
        IBookmarkNode Parent { get; }
    }
}

namespace DevExpress.XtraPrinting.Drawing {
    /// <summary>A page watermark: a text and/or an image drawn over or behind the page content.</summary>
    public class PageWatermark : IDisposable {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; } = new Font("Verdana", 36f);
        public Color ForeColor { get; set; } = Color.Red;
        public int TextTransparency { get; set; } = 50;
        public DirectionMode TextDirection { get; set; } = DirectionMode.ForwardDiagonal;
        public bool ShowBehind { get; set; } = true;
        public Image Image { get; set; }
        public ImageSource ImageSource {
            get => Image == null ? null : new ImageSource(Image);
            set => Image = value?.Image;
        }
        public int ImageTransparency { get; set; }
        public void CopyFrom(PageWatermark source) {
            if(source == null) return;
            Text = source.Text; Font = source.Font; ForeColor = source.ForeColor; TextTransparency = source.TextTransparency;
            TextDirection = source.TextDirection; ShowBehind = source.ShowBehind; Image = source.Image; ImageTransparency = source.ImageTransparency;
        }
        public override bool Equals(object obj) {
            var o = obj as PageWatermark;
            return o != null && o.Text == Text && Equals(o.Font, Font) && o.ForeColor == ForeColor && o.TextTransparency == TextTransparency
                && o.TextDirection == TextDirection && o.ShowBehind == ShowBehind && ReferenceEquals(o.Image, Image) && o.ImageTransparency == ImageTransparency;
        }
        public override int GetHashCode() => (Text ?? string.Empty).GetHashCode();
        public virtual void Dispose() { }
    }

    /// <summary>An image for a picture box or watermark.</summary>
    public class ImageSource {
        public ImageSource(Image image) { Image = image; }
        /// <summary>
        /// useImageResolution is ignored in this stub, unlike DevExpress, where it decides whether
        /// the image's own resolution is used for its size.
        /// </summary>
        public ImageSource(Image image, bool useImageResolution) { Image = image; }
        public ImageSource(DevExpress.Utils.Svg.SvgImage svgImage) { SvgImage = svgImage; }
        public Image Image { get; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; }
        public bool IsEmpty => Image == null && SvgImage == null;
    }
}

namespace DevExpress.XtraPrinting.BarCode {
    /// <summary>QR code settings of a bar-code control.</summary>
    public class QRCodeGenerator : BarCodeGeneratorBase {
        public QRCodeCompactionMode CompactionMode { get; set; } = QRCodeCompactionMode.AlphaNumeric;
        public QRCodeErrorCorrectionLevel ErrorCorrectionLevel { get; set; } = QRCodeErrorCorrectionLevel.M;
        public QRCodeVersion Version { get; set; } = QRCodeVersion.AutoVersion;
        public DevExpress.XtraPrinting.Drawing.ImageSource Logo { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Export {
    /// <summary>Sends exported files by e-mail; the program derives its sender from it. No mail client (MAPI) is available here.</summary>
    public abstract class EmailSenderBase {
        public void Send(string[] files, EmailOptions options) => SendCore(files, options);
        protected abstract void SendCore(string[] files, EmailOptions options);
        /// <summary>Hands the files to the system's mail client; there is none on this platform, so the call reports failure.</summary>
        protected bool SendViaMAPI(string[] files, EmailOptions options, IntPtr windowHandle) => false;
    }
}
