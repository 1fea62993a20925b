// Stand-in for DevExpress view-info types that the program's own filter control builds on: style controls with a view info, label-info texts, graphics arguments.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>The computed layout of a style control (bounds, appearance).</summary>
    public class BaseStyleControlViewInfo
    {
        public BaseStyleControlViewInfo(BaseStyleControl owner) { Owner = owner; }
        public BaseStyleControl Owner { get; }
        public Rectangle Bounds { get; set; }
        public Rectangle ClientRect { get; set; }
        public bool IsReady { get; protected set; }
        public virtual void CalcViewInfo(Graphics g) { Bounds = Owner?.ClientRectangle ?? Rectangle.Empty; ClientRect = Bounds; IsReady = true; }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.ViewInfo;

    /// <summary>A control drawn from a view info that CreateViewInfo makes.</summary>
    public class BaseStyleControl : Control
    {
        private BaseStyleControlViewInfo viewInfo;
        public BaseStyleControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public Controls.BorderStyles BorderStyle { get; set; }
        protected internal BaseStyleControlViewInfo ViewInfo => viewInfo ?? (viewInfo = CreateViewInfo());
        protected virtual BaseStyleControlViewInfo CreateViewInfo() => new BaseStyleControlViewInfo(this);
        protected override void OnResize(EventArgs e) { base.OnResize(e); ViewInfo.CalcViewInfo(null); }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    using DevExpress.XtraEditors.ViewInfo;

    public class ControlGraphicsInfoArgs : ObjectInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseStyleControlViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) : base(cache, bounds, ObjectState.Normal) { ViewInfo = viewInfo; }
        public BaseStyleControlViewInfo ViewInfo { get; }
    }
}

namespace DevExpress.Utils.Frames
{
    /// <summary>A label made of text pieces, each with its own colour and tag.</summary>
    public interface ILabelInfo
    {
        Point ClientLocation { get; }
        List<LabelInfoText> Texts { get; }
        Font Font { get; }
    }

    public class LabelInfoText
    {
        public LabelInfoText(string text, Color color, bool active, object tag) { Text = text; Color = color; Active = active; Tag = tag; }
        public string Text { get; set; }
        public Color Color { get; set; }
        public bool Active { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>The laid-out bounds of one text piece.</summary>
    public class LabelInfoTextViewInfoBase
    {
        public LabelInfoTextViewInfoBase(LabelInfoText infoText) { InfoText = infoText; }
        public LabelInfoText InfoText { get; }
        public Rectangle Bounds { get; set; }
        public virtual bool Contains(Point p) => Bounds.Contains(p);
    }

    /// <summary>Lays out a label's text pieces in a row and tracks the piece under the mouse (ActiveItem).</summary>
    public class LabelInfoViewInfo
    {
        public LabelInfoViewInfo(ILabelInfo label) { Label = label; }
        public ILabelInfo Label { get; }
        public List<LabelInfoTextViewInfoBase> Items { get; } = new List<LabelInfoTextViewInfoBase>();
        public LabelInfoTextViewInfoBase ActiveItem { get; set; }

        protected virtual LabelInfoTextViewInfoBase CreateViewInfo(LabelInfoText infoText, int width) => new LabelInfoTextViewInfoBase(infoText);

        public virtual void Calculate(Graphics g)
        {
            Items.Clear();
            int x = Label.ClientLocation.X;
            foreach (var t in Label.Texts)
            {
                var size = TextRenderer.MeasureText(g, t.Text ?? string.Empty, Label.Font, Size.Empty, TextFormatFlags.NoPadding);
                var item = CreateViewInfo(t, size.Width);
                item.Bounds = new Rectangle(x, Label.ClientLocation.Y, size.Width, size.Height);
                Items.Add(item);
                x += size.Width;
            }
        }

    }
}
