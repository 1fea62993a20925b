// Stand-in for DevExpress.Utils tool tips: a SuperToolTip's items are shown as the text of a WinForms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public abstract class BaseToolTipItem
    {
        public virtual string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
        public ToolTipSeparatorItem AddSeparator() { var i = new ToolTipSeparatorItem(); Add(i); return i; }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public int MaxWidth { get; set; }
        public bool FixedTooltipWidth { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool IsEmpty => Items.Count == 0;

        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(args.Title);
            if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(args.Contents);
            if (args.ShowFooterSeparator) Items.AddSeparator();
            if (!string.IsNullOrEmpty(args.Footer.Text)) Items.Add(args.Footer);
        }

        /// <summary>The items' texts, one a line.</summary>
        public override string ToString() => string.Join(Environment.NewLine, Items.Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)));
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipTitleItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipTitleItem Footer { get; } = new ToolTipTitleItem();
        public bool ShowFooterSeparator { get; set; }
        public bool AllowHtmlText { get; set; }
    }

    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public static ToolTipController DefaultController { get; } = new ToolTipController();

        public bool AllowHtmlText { get; set; }
        public int InitialDelay { get => toolTip.InitialDelay; set => toolTip.InitialDelay = value; }
        public int AutoPopDelay { get => toolTip.AutoPopDelay; set => toolTip.AutoPopDelay = value; }
        public int ReshowDelay { get => toolTip.ReshowDelay; set => toolTip.ReshowDelay = value; }
        public bool Active { get => toolTip.Active; set => toolTip.Active = value; }
        /// <summary>
        /// ToolTipType, ToolTipLocation, Appearance and AllowHtmlText are only stored, while
        /// DevExpress uses them to style and place the tip.
        /// </summary>
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void SetToolTip(Control control, string text) => toolTip.SetToolTip(control, text);
        public void SetSuperTip(Control control, SuperToolTip tip) => toolTip.SetToolTip(control, tip?.ToString());
        /// <summary>
        /// A WinForms ToolTip has one ToolTipTitle for all its controls, so the control argument is
        /// ignored and the title applies to every tip of this controller; DevExpress keeps a title
        /// per control.
        /// </summary>
        public void SetTitle(Control control, string title) => toolTip.ToolTipTitle = title;

        protected override void Dispose(bool disposing) { if (disposing) toolTip.Dispose(); base.Dispose(disposing); }
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }

    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    /// <summary>Mouse arguments that a handler can mark as handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }
}
