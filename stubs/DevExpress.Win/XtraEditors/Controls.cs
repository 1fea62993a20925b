// Stand-in for DevExpress.XtraEditors controls: labels, buttons, panels, group boxes, split containers, forms and user controls on their WinForms bases.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum SvgImageSizeMode { Clip, Stretch, Zoom, Squeeze, Center }

    public class BaseButtonImageOptions : ImageOptions
    {
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = -1;
    }

    public class SimpleButtonImageOptions : BaseButtonImageOptions
    {
        public ImageLocation Location { get; set; }
    }

    /// <summary>Members every DevExpress-styled control offers besides its WinForms base.</summary>
    internal static class StyleHelper
    {
        public static void Apply(Control control, AppearanceObject appearance, IStyleController controller)
        {
            controller?.Appearance?.ApplyTo(control);
            appearance.ApplyTo(control);
        }
    }

    public class LabelControl : Label, ISupportLookAndFeel
    {
        private IStyleController styleController;
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
            LookAndFeel = new UserLookAndFeel(this);
            base.AutoSize = true;
            // The library's label draws its text inside its bounds; Mono's Label draws only the lines that fit whole (LineLimit), so a label as high as its line stayed empty.
            if (typeof(Label).GetField("string_format", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(this) is StringFormat format)
                format.FormatFlags &= ~StringFormatFlags.LineLimit;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AppearanceDisabled, AppearanceHovered and AppearancePressed are stored only and never
        /// applied in this stub, while the library uses them in those states.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; }
        bool ISupportLookAndFeel.IgnoreChildren => true;
        private string rawText;
        private bool allowHtmlString;

        /// <summary>Whether the text is markup; the label then shows it without the tags.</summary>
        public bool AllowHtmlString { get => allowHtmlString; set { allowHtmlString = value; Text = rawText ?? base.Text; } }
        /// <summary>The shown text: WinForms paints what this returns, so markup comes back without its tags.</summary>
        public override string Text { get => base.Text; set { rawText = value; base.Text = allowHtmlString ? HtmlTextHelper.Strip(value) : value; } }
        public ImageAlignToText ImageAlignToText { get; set; }
        /// <summary>
        /// The label draws no image from ImageOptions or SvgImage here, and ImageAlignToText has no
        /// effect, while the library's label shows that image beside its text.
        /// </summary>
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Color LineColor { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        public bool LineVisible { get; set; }
        private SuperToolTip superTip;
        private string toolTip;
        /// <summary>Shown as the control's tool tip (the items' texts).</summary>
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; ToolTipController.DefaultController.SetSuperTip(this, value); } }
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); } }
        public ToolTipController ToolTipController { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public new Image Image { get => base.Image; set => base.Image = value; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; base.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; if (value == LabelAutoSizeMode.Vertical) UpdateVerticalSize(); }
        }

        public IStyleController StyleController { get => styleController; set { styleController = value; ApplyAppearance(); } }

        private void ApplyAppearance()
        {
            StyleHelper.Apply(this, Appearance, styleController);
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
            if (autoSizeMode == LabelAutoSizeMode.Vertical) UpdateVerticalSize();
        }

        /// <summary>The height the text takes at the label's width; a label docked to fill takes its dock's height instead.</summary>
        private void UpdateVerticalSize()
        {
            if (Width <= 0 || Dock == DockStyle.Fill) return;
            var s = TextRenderer.MeasureText(Text ?? string.Empty, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
            Height = Math.Max(s.Height, Font.Height) + Padding.Vertical;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (autoSizeMode == LabelAutoSizeMode.Vertical) UpdateVerticalSize(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); if (autoSizeMode == LabelAutoSizeMode.Vertical) UpdateVerticalSize(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (LineVisible)
            {
                var size = TextRenderer.MeasureText(Text ?? string.Empty, Font);
                int y = ClientSize.Height / 2;
                using (var p = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor) { DashStyle = LineStyle })
                    if (LineOrientation == LabelLineOrientation.Vertical) e.Graphics.DrawLine(p, ClientSize.Width / 2, 0, ClientSize.Width / 2, ClientSize.Height);
                    else if (size.Width + 4 < ClientSize.Width) e.Graphics.DrawLine(p, size.Width + 4, y, ClientSize.Width, y);
            }
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
        public event HyperlinkClickEventHandler HyperlinkClick;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Any click on an enabled label raises this here, with the whole text as both Text and
            // Link; the library raises it only for a link marked up inside the text.
            if (Enabled) HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text, Link = Text, MouseArgs = e });
        }
    }

    public class BaseButton : Button, ISupportLookAndFeel
    {
        private IStyleController styleController;

        public BaseButton()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
            LookAndFeel = new UserLookAndFeel(this);
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// As on the label, the disabled, hovered and pressed appearances are never applied here,
        /// unlike the library's button.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; }
        bool ISupportLookAndFeel.IgnoreChildren => true;
        private string rawText;
        private DefaultBoolean allowHtmlDraw;

        /// <summary>Whether the caption is markup; the button then shows it without the tags.</summary>
        public DefaultBoolean AllowHtmlDraw { get => allowHtmlDraw; set { allowHtmlDraw = value; Text = rawText ?? base.Text; } }
        /// <summary>The shown text: WinForms paints what this returns, so markup comes back without its tags.</summary>
        public override string Text { get => base.Text; set { rawText = value; base.Text = allowHtmlDraw == DefaultBoolean.True ? HtmlTextHelper.Strip(value) : value; } }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        /// <summary>
        /// ButtonStyle is stored only; the WinForms button keeps its own border.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        private SuperToolTip superTip;
        private string toolTip;
        /// <summary>Shown as the control's tool tip (the items' texts).</summary>
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; ToolTipController.DefaultController.SetSuperTip(this, value); } }
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); } }
        public ToolTipController ToolTipController { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public IStyleController StyleController { get => styleController; set { styleController = value; ApplyAppearance(); } }
        public new Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; base.Image = value; } }

        private void ApplyAppearance()
        {
            StyleHelper.Apply(this, Appearance, styleController);
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) UseVisualStyleBackColor = false;
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (base.Image == null && ImageOptions.Image != null) { base.Image = ImageOptions.Image; TextImageRelation = TextImageRelation.ImageBeforeText; }
        }

        private DialogResult dialogResult;
        private static readonly System.Reflection.FieldInfo formResult = typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>Kept here, not in the WinForms button (under Mono that one closes a modal form before the Click handlers run).</summary>
        public override DialogResult DialogResult { get => dialogResult; set => dialogResult = value; }

        /// <summary>
        /// As on .NET: the form takes the button's result, the Click handlers run, and then a modal form
        /// closes, unless a handler set its result back to None (Mono's setter closes at once, so the
        /// result is stored past it while the handlers run).
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            var form = FindForm();
            if (form == null || dialogResult == DialogResult.None) { base.OnClick(e); return; }
            if (!form.Modal || formResult == null) { form.DialogResult = dialogResult; base.OnClick(e); return; }
            bool closed = false;
            FormClosedEventHandler onClosed = (s, a) => closed = true;
            form.FormClosed += onClosed;
            try { formResult.SetValue(form, dialogResult); base.OnClick(e); }
            finally { form.FormClosed -= onClosed; }
            if (!closed && form.DialogResult != DialogResult.None) form.DialogResult = form.DialogResult;
        }

        /// <summary>Mono's button draws no caption line where one does not fit its face less 4 pixels a side (a button under 22 pixels high); the caption is drawn here over the whole face.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text) && base.Image == null && Font.Height >= ClientSize.Height - 8)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }

    public class SimpleButton : BaseButton { }

    public class DropDownButton : SimpleButton
    {
        public event EventHandler ArrowButtonClick;
        public event CancelEventHandler ShowDropDownControl;
        /// <summary>A ContextMenuStrip, a DXPopupMenu or a popup menu component shown under the button.</summary>
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        /// <summary>
        /// No drop-down arrow or split part is drawn here for any DropDownArrowStyle, while the
        /// library draws one, so the menu opens only through ShowDropDown or a click with
        /// ActAsDropDown.
        /// </summary>
        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ActAsDropDown) ShowDropDown();
        }

        public void ShowDropDown()
        {
            var c = new CancelEventArgs();
            ShowDropDownControl?.Invoke(this, c);
            if (c.Cancel) return;
            ArrowButtonClick?.Invoke(this, EventArgs.Empty);
            if (DropDownControl is ContextMenuStrip cms) cms.Show(this, new Point(0, Height));
            else if (DropDownControl is DXPopupMenu dx) dx.ShowPopup(this, new Point(0, Height));
            else if (DropDownControl is IDXDropDownControl dd) dd.Show(this, new Point(0, Height));
        }
    }

    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }

    /// <summary>A popup that a DropDownButton can show (bar popup menus implement it).</summary>
    public interface IDXDropDownControl
    {
        void Show(Control owner, Point location);
    }

    public class PanelControl : Panel, ISupportLookAndFeel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            Appearance.Changed += (s, e) => StyleHelper.Apply(this, Appearance, null);
            LookAndFeel = new UserLookAndFeel(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; }
        bool ISupportLookAndFeel.IgnoreChildren => false;
        public Image ContentImage { get => BackgroundImage; set => BackgroundImage = value; }

        public new virtual BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public virtual void BeginInit() => SuspendLayout();
        public virtual void EndInit() => ResumeLayout();
    }

    /// <summary>A panel with a caption bar (a GroupBox-like frame).</summary>
    public class GroupControl : PanelControl
    {
        private bool showCaption = true;
        private Locations captionLocation;

        public GroupControl()
        {
            AppearanceCaption.Changed += (s, e) => { UpdateCaptionPadding(); Invalidate(); };
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            base.BorderStyle = BorderStyles.Default;
            UpdateCaptionPadding();
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// GroupStyle and CaptionImageOptions are stored only: the caption bar is always drawn the
        /// same way here and shows no image, unlike the library.
        /// </summary>
        public GroupStyle GroupStyle { get; set; }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public bool ShowCaption { get => showCaption; set { showCaption = value; UpdateCaptionPadding(); Invalidate(); } }
        public Locations CaptionLocation { get => captionLocation; set { captionLocation = value; UpdateCaptionPadding(); Invalidate(); } }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        private int CaptionHeight => showCaption ? AppearanceCaption.Font.Height + 6 : 0;

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                int h = CaptionHeight;
                switch (captionLocation)
                {
                    case Locations.Left: return new Rectangle(r.X + h, r.Y, Math.Max(0, r.Width - h), r.Height);
                    case Locations.Right: return new Rectangle(r.X, r.Y, Math.Max(0, r.Width - h), r.Height);
                    case Locations.Bottom: return new Rectangle(r.X, r.Y, r.Width, Math.Max(0, r.Height - h));
                    default: return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
                }
            }
        }

        private void UpdateCaptionPadding() => PerformLayout();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            int h = CaptionHeight;
            var bar = captionLocation == Locations.Bottom ? new Rectangle(0, Height - h, Width, h) : captionLocation == Locations.Left ? new Rectangle(0, 0, h, Height) : captionLocation == Locations.Right ? new Rectangle(Width - h, 0, h, Height) : new Rectangle(0, 0, Width, h);
            using (var b = new SolidBrush(AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor)) e.Graphics.FillRectangle(b, bar);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (AppearanceCaption.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : AppearanceCaption.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            // A caption on the left or right gets its bar but no text in this stub, while the
            // library draws the caption there turned on its side.
            if (captionLocation == Locations.Top || captionLocation == Locations.Default || captionLocation == Locations.Bottom)
                TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font, Rectangle.Inflate(bar, -4, 0), AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor, flags);
            using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A panel of a SplitContainerControl.</summary>
    [ToolboxItem(false)]
    public class SplitGroupPanel : GroupControl
    {
        public SplitGroupPanel() { ShowCaption = false; BorderStyle = BorderStyles.NoBorder; }
        /// <summary>
        /// MinSize is not enforced here: dragging the splitter can shrink either panel to nothing,
        /// while the library keeps each panel at least this size.
        /// </summary>
        public int MinSize { get; set; }
    }

    /// <summary>Two panels side by side (Horizontal) or one above the other, with a draggable splitter between them.</summary>
    public class SplitContainerControl : PanelControl
    {
        private const int SplitterWidth = 6;
        private bool horizontal = true;
        private int splitterPosition = 100;
        private SplitPanelVisibility panelVisibility;
        private bool dragging;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Name = "Panel1" };
            Panel2 = new SplitGroupPanel { Name = "Panel2" };
            Controls.Add(Panel1);
            Controls.Add(Panel2);
            base.BorderStyle = BorderStyles.NoBorder;
            Panel2.VisibleChanged += (s, e) => PerformLayout();
        }

        public event EventHandler SplitterPositionChanged;
        /// <summary>
        /// This event is never raised in this stub, though the library raises it when a panel
        /// collapses or expands.
        /// </summary>
        public event EventHandler SplitGroupPanelCollapsed;

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public bool Horizontal { get => horizontal; set { horizontal = value; PerformLayout(); Invalidate(); } }
        public SplitFixedPanel FixedPanel { get; set; } = SplitFixedPanel.Panel1;
        public SplitCollapsePanel CollapsePanel { get; set; }
        /// <summary>
        /// Setting Collapsed does not lay the panels out again here; the collapse shows only at the
        /// next layout (for example a resize or a SplitterPosition change), while the library
        /// collapses the panel at once.
        /// </summary>
        public bool Collapsed { get; set; }
        public bool IsSplitterFixed { get; set; }
        /// <summary>
        /// Stored only: the panels never show captions in this stub, whatever this is set to.
        /// </summary>
        public bool ShowCaption { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public SplitPanelVisibility PanelVisibility { get => panelVisibility; set { panelVisibility = value; PerformLayout(); } }

        public int SplitterPosition
        {
            get => splitterPosition;
            set { if (splitterPosition == value) return; splitterPosition = Math.Max(0, value); PerformLayout(); SplitterPositionChanged?.Invoke(this, EventArgs.Empty); }
        }

        public Rectangle SplitterBounds
        {
            get
            {
                int pos = Panel1Extent;
                return horizontal ? new Rectangle(pos, 0, SplitterWidth, ClientSize.Height) : new Rectangle(0, pos, ClientSize.Width, SplitterWidth);
            }
        }

        private int Total => horizontal ? ClientSize.Width : ClientSize.Height;

        /// <summary>The size of Panel1 along the split (SplitterPosition counts from the fixed panel's side).</summary>
        private int Panel1Extent
        {
            get
            {
                int total = Total;
                int p1 = FixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterWidth : splitterPosition;
                return Math.Max(0, Math.Min(p1, total - SplitterWidth));
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            var r = DisplayRectangle;
            bool show1 = panelVisibility != SplitPanelVisibility.Panel2 && !(Collapsed && CollapsePanel == SplitCollapsePanel.Panel1);
            bool show2 = panelVisibility != SplitPanelVisibility.Panel1 && !(Collapsed && CollapsePanel == SplitCollapsePanel.Panel2);
            Panel1.Visible = show1;
            if (!show1 || !show2)
            {
                (show1 ? Panel1 : Panel2).Bounds = r;
                if (!show2) Panel2.SetBounds(0, 0, 0, 0);
                return;
            }
            int p1 = Panel1Extent;
            if (horizontal)
            {
                Panel1.Bounds = new Rectangle(r.X, r.Y, p1, r.Height);
                Panel2.Bounds = new Rectangle(r.X + p1 + SplitterWidth, r.Y, Math.Max(0, r.Width - p1 - SplitterWidth), r.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(r.X, r.Y, r.Width, p1);
                Panel2.Bounds = new Rectangle(r.X, r.Y + p1 + SplitterWidth, r.Width, Math.Max(0, r.Height - p1 - SplitterWidth));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!IsSplitterFixed && SplitterBounds.Contains(e.Location)) Cursor = horizontal ? Cursors.VSplit : Cursors.HSplit;
            else if (!dragging) Cursor = Cursors.Default;
            if (dragging)
            {
                int pos = horizontal ? e.X : e.Y;
                SplitterPosition = FixedPanel == SplitFixedPanel.Panel2 ? Math.Max(0, Total - pos - SplitterWidth) : Math.Max(0, pos);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); dragging = !IsSplitterFixed && e.Button == MouseButtons.Left && SplitterBounds.Contains(e.Location); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); dragging = false; }

    }

    public class SplitterControl : Splitter { }

    public class XtraScrollableControl : ScrollableControl, ISupportLookAndFeel
    {
        public XtraScrollableControl() { AutoScroll = true; LookAndFeel = new UserLookAndFeel(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; }
        bool ISupportLookAndFeel.IgnoreChildren => false;
        /// <summary>
        /// Stored only; mouse-wheel scrolling raises no Scroll event here because of it.
        /// </summary>
        public bool FireScrollEventOnMouseWheel { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }

    public class XtraForm : Form, ISupportLookAndFeel
    {
        public XtraForm() { LookAndFeel = new UserLookAndFeel(this); }
        public UserLookAndFeel LookAndFeel { get; }
        bool ISupportLookAndFeel.IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The form's window icon is not taken from IconOptions here; setting IconOptions.Icon
        /// leaves the form's own Icon unchanged, unlike the library.
        /// </summary>
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public bool AllowMdiBar { get; set; }
        /// <summary>
        /// Stored only; the form gets no shadow or glow in this stub.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }
        private string htmlText;
        /// <summary>The caption as markup; the title bar shows it without the tags.</summary>
        public string HtmlText { get => htmlText; set { htmlText = value; Text = HtmlTextHelper.Strip(value); } }
    }

    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class FormIconOptions
    {
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class XtraUserControl : UserControl, ISupportLookAndFeel
    {
        public XtraUserControl() { LookAndFeel = new UserLookAndFeel(this); }
        public UserLookAndFeel LookAndFeel { get; }
        bool ISupportLookAndFeel.IgnoreChildren => false;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
    }

    /// <summary>Message boxes: the WinForms MessageBox.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Stored only: every overload below passes the text to the WinForms MessageBox, so markup
        /// is shown with its tags.
        /// </summary>
        public static bool AllowHtmlText { get; set; }
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        /// <summary>
        /// The lookAndFeel argument is ignored here, and the plain WinForms box is shown instead of
        /// one painted in that look and feel.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    /// <summary>Shared appearance for the controls that name it as their StyleController.</summary>
    public class StyleController : Component, IStyleController, ISupportInitialize
    {
        public StyleController() { LookAndFeel = new UserLookAndFeel(this); foreach (var a in new[] { Appearance, AppearanceFocused, AppearanceDisabled, AppearanceReadOnly }) a.Changed += (s, e) => OnPropertiesChanged(); }
        public StyleController(IContainer container) : this() { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public event EventHandler PropertiesChanged;
        protected virtual void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);
        public void BeginInit() { }
        public void EndInit() => OnPropertiesChanged();
    }

    public static class WindowsFormsSettings
    {
        /// <summary>
        /// Stored only; no DPI scaling follows from it in this stub.
        /// </summary>
        public static bool AllowDpiScale { get; set; }
        /// <summary>
        /// Stored only: controls created after this is set keep the WinForms default font, while
        /// the library gives its controls this font.
        /// </summary>
        public static Font DefaultFont { get; set; } = Control.DefaultFont;
        public static void EnableFormSkins() => Skins.SkinManager.EnableFormSkins();
    }

    /// <summary>Shows an SVG image (the stand-in has no SVG renderer and shows the frame only).</summary>
    public class SvgImageBox : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public SvgImage SvgImage { get; set; }
        public SvgImageSizeMode SizeMode { get; set; }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        /// <summary>The items' order; Ascending sorts them.</summary>
        public SortOrder SortOrder { get => Sorted ? SortOrder.Ascending : SortOrder.None; set => Sorted = value != SortOrder.None; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        /// <summary>
        /// HotTrackItems and HotTrackSelectMode are stored only; items are not highlighted or
        /// selected as the mouse moves over them here.
        /// </summary>
        public bool HotTrackItems { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        /// <summary>
        /// StyleController and Appearance are stored only and never applied to the list box here,
        /// unlike the library; the same holds for CheckedListBoxControl.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl() { Items = new CheckedListBoxItemCollection(this); }

        /// <summary>
        /// The selection mode asked for; WinForms' checked list box selects one item at most, so the
        /// multiple modes select one there.
        /// </summary>
        public new SelectionMode SelectionMode
        {
            get => selectionMode;
            set { selectionMode = value; base.SelectionMode = value == SelectionMode.None ? SelectionMode.None : SelectionMode.One; }
        }

        private SelectionMode selectionMode = SelectionMode.One;

        /// <summary>The items as <see cref="CheckedListBoxItem"/>s, whose CheckState follows the boxes.</summary>
        public new CheckedListBoxItemCollection Items { get; }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (base.Items[ice.Index] is CheckedListBoxItem item) item.CheckState = ice.NewValue;
        }

        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        public IStyleController StyleController { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class CheckedListBoxItemCollection : IEnumerable
    {
        private readonly CheckedListBox owner;

        internal CheckedListBoxItemCollection(CheckedListBox owner) { this.owner = owner; }

        public int Count => owner.Items.Count;
        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)owner.Items[index];

        /// <summary>
        /// The enabled flag is only stored on the item: the WinForms box still lets the user check
        /// a disabled item, while the library's control does not.
        /// </summary>
        public int Add(object value, string description, CheckState checkState, bool enabled) =>
            owner.Items.Add(new CheckedListBoxItem(value, description, checkState) { Enabled = enabled }, checkState);

        public void Clear() => owner.Items.Clear();
        public IEnumerator GetEnumerator() => owner.Items.GetEnumerator();
    }
}
