// Stand-in for DevExpress.XtraEditors tiles: a TileControl shows its groups' items as buttons and raises ItemClick.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Squeeze, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
    }

    public class TileItem
    {
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
        public TileItemSize ItemSize { get; set; }
        public object Tag { get; set; }
        public string Name { get; set; }
        public string Text { get => Elements.FirstOrDefault()?.Text; set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; } }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public event TileItemClickEventHandler ItemClick;
        internal void RaiseClick(TileItemEventArgs e) => ItemClick?.Invoke(this, e);
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemCollection : List<TileItem>
    {
        internal event EventHandler Changed;
        public new void Add(TileItem item) { base.Add(item); Changed?.Invoke(this, EventArgs.Empty); }
        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public new bool Remove(TileItem item) { bool r = base.Remove(item); Changed?.Invoke(this, EventArgs.Empty); return r; }
    }

    public class TileGroup
    {
        public TileGroup() { Items.Changed += (s, e) => Owner?.Rebuild(); }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public TileItemCollection Items { get; } = new TileItemCollection();
        internal TileControl Owner { get; set; }
    }

    public class TileGroupCollection : List<TileGroup>
    {
        private readonly TileControl owner;
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }
        public new void Add(TileGroup group) { group.Owner = owner; base.Add(group); owner.Rebuild(); }
    }

    public class TileControlAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    /// <summary>Items of the groups as buttons in a flowing panel; a click raises ItemClick.</summary>
    public class TileControl : FlowLayoutPanel
    {
        /// <summary>
        /// This stub lays tiles out as ordinary WinForms buttons in a flowing panel, unlike
        /// DevExpress, whose TileControl draws its tiles and groups itself. AllowDrag,
        /// AllowItemHover, ShowText, MaxId and the appearance objects are stored here but never
        /// read.
        /// </summary>
        public TileControl() { Groups = new TileGroupCollection(this); AutoScroll = true; }

        public event TileItemClickEventHandler ItemClick;

        public TileGroupCollection Groups { get; }
        public TileControlAppearances AppearanceItem { get; } = new TileControlAppearances();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public bool AllowDrag { get; set; }
        public bool AllowItemHover { get; set; }
        public bool ShowText { get; set; }
        public int MaxId { get; set; }
        public int ItemSize { get; set; } = 120;

        /// <summary>
        /// Only adding, removing or clearing items, or adding a group, rebuilds the buttons.
        /// Changing an item's Text, Enabled or Visible, or a group's Visible, shows nothing until
        /// the next rebuild, whereas DevExpress repaints a tile when such properties change.
        /// </summary>
        internal void Rebuild()
        {
            SuspendLayout();
            foreach (Control c in Controls) c.Dispose();
            Controls.Clear();
            foreach (var item in Groups.Where(g => g.Visible).SelectMany(g => g.Items).Where(i => i.Visible))
            {
                // Alignment, image scale mode and appearances are ignored here. Small, Medium and
                // Default tiles all get one ItemSize square, and Wide and Large tiles get double
                // width plus 8 at the same height. In DevExpress a Large tile is also double
                // height and a Small one is smaller.
                int width = item.ItemSize == TileItemSize.Wide || item.ItemSize == TileItemSize.Large ? ItemSize * 2 + 8 : ItemSize;
                var b = new Button { Size = new Size(width, ItemSize), Enabled = item.Enabled, Tag = item, TextAlign = ContentAlignment.MiddleCenter };
                b.Text = string.Join(Environment.NewLine, item.Elements.Select(e => e.Text).Where(t => !string.IsNullOrEmpty(t)));
                b.Image = item.Elements.Select(e => e.ImageOptions.Image).FirstOrDefault(i => i != null);
                b.Click += (s, e) => { var ti = (TileItem)((Button)s).Tag; var args = new TileItemEventArgs(ti); ti.RaiseClick(args); ItemClick?.Invoke(this, args); };
                Controls.Add(b);
            }
            ResumeLayout();
        }
    }
}
