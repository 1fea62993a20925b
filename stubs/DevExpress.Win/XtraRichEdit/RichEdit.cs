// Stand-in for DevExpress XtraRichEdit: the control is a WinForms RichTextBox; the document server holds a document as RTF and plain text.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// Imitates the rich text editor with WinForms RichTextBox. RichEditDocumentServer converts
    /// through a hidden box, and both classes share SetRtf, which clears on empty input, loads text
    /// beginning with {\rtf as RTF and loads anything else as plain text.
    /// </summary>
    public enum DocumentLayoutUnit { Document, Pixel, Twip }
    public enum DocumentViewDirection { Vertical, Horizontal }
    public enum RichEditViewType { PrintLayout, Draft, Simple }

    /// <summary>A command argument (marker type of the rich edit assembly).</summary>
    public class Argument
    {
        public Argument(string value) { Value = value; }
        public string Value { get; }
    }

    /// <summary>Holds one document without a window; Text and RtfText read and write it.</summary>
    public class RichEditDocumentServer : IDisposable
    {
        // A hidden RichTextBox converts between RTF and plain text.
        private readonly RichTextBox box = new RichTextBox();

        public event EventHandler ContentChanged;

        public string Text
        {
            get => TrimParagraphEnd(box.Text).Replace("\n", Environment.NewLine);
            set { box.Text = value ?? string.Empty; ContentChanged?.Invoke(this, EventArgs.Empty); }
        }

        public string RtfText
        {
            get => box.Rtf;
            set { SetRtf(box, value); ContentChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool Modified { get => box.Modified; set => box.Modified = value; }

        public void CreateNewDocument() { box.Clear(); ContentChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>The text without the final paragraph mark that loading RTF may leave.</summary>
        internal static string TrimParagraphEnd(string text) => text != null && text.EndsWith("\n", StringComparison.Ordinal) ? text.Substring(0, text.Length - 1) : text;

        internal static void SetRtf(RichTextBox box, string rtf)
        {
            if (string.IsNullOrEmpty(rtf)) box.Clear();
            else if (rtf.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal)) box.Rtf = rtf;
            else box.Text = rtf;
        }

        public void Dispose() => box.Dispose();
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu) { Menu = menu; }
        public DXPopupMenu Menu { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>A rich text editor: a RichTextBox with Text and RtfText.</summary>
    public class RichEditControl : RichTextBox
    {
        public RichEditControl() { }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler ContentChanged;

        public string RtfText { get => Rtf; set => RichEditDocumentServer.SetRtf(this, value); }
        public override string Text { get => RichEditDocumentServer.TrimParagraphEnd(base.Text); set => base.Text = value; }
        public IDXMenuManager MenuManager { get; set; }
        /// <summary>
        /// These three values are only stored and change nothing in the box, whereas DevExpress
        /// lays out and shows the document by them.
        /// </summary>
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public DocumentViewDirection DocumentViewDirection { get; set; }
        public RichEditViewType ActiveViewType { get; set; }

        public void CreateNewDocument() => Clear();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ContentChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            var menu = new DXPopupMenu();
            menu.Items.Add(new DXMenuItem("Ausschneiden", (s, a) => Cut()) { Enabled = !ReadOnly && SelectionLength > 0 });
            menu.Items.Add(new DXMenuItem("Kopieren", (s, a) => Copy()) { Enabled = SelectionLength > 0 });
            menu.Items.Add(new DXMenuItem("Einfügen", (s, a) => Paste()) { Enabled = !ReadOnly });
            var args = new PopupMenuShowingEventArgs(menu);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Menu != null && args.Menu.Items.Count > 0)
            {
                var strip = new ContextMenuStrip();
                foreach (var item in args.Menu.Items)
                {
                    if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    var view = new ToolStripMenuItem(item.Caption, item.Image) { Enabled = item.Enabled, Visible = item.Visible };
                    view.Click += (s, a) => item.GenerateClickEvent();
                    strip.Items.Add(view);
                }
                strip.Show(this, e.Location);
            }
        }
    }
}

namespace DevExpress.Office
{
    /// <summary>Units that a document measures in.</summary>
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
}
