// Stand-in for DevExpress XtraBars bar items: each item shows through WinForms ToolStrip items, one per link.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A key combination that runs an item.</summary>
    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => IsExist ? new KeysConverter().ConvertToString(Key) : string.Empty;
    }

    public class BarItemImageOptions
    {
        internal event EventHandler Changed;
        private Image image, largeImage;
        private SvgImage svgImage;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public SvgImage SvgImage { get => svgImage; set { svgImage = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    /// <summary>Base of every bar and ribbon command. Its links show it as ToolStrip items.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BarItem : Component
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private string hint;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
            ImageOptions.Changed += (s, e) => UpdateViews();
        }

        public event ItemClickEventHandler ItemClick;

        [DefaultValue("")]
        public virtual string Caption { get => caption; set { caption = value ?? string.Empty; UpdateViews(); } }
        public virtual bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public virtual BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateViews(); } }
        public string Hint { get => hint; set { hint = value; UpdateViews(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public int LargeImageIndex { get => ImageOptions.LargeImageIndex; set => ImageOptions.LargeImageIndex = value; }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        /// <summary>
        /// PaintStyle is never read in this stub: a view shows image and text whenever there is an
        /// image, whereas in DevExpress this setting chooses between glyph, caption or both.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; } = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
        /// <summary>
        /// SuperTip is only stored; views show Hint as a plain tooltip, and no super tooltip
        /// appears as it does in DevExpress.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public BarManagerCategory Category { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public int Width { get; set; }
        public bool CausesValidation { get; set; }
        /// <summary>
        /// AllowHtmlText is never read here, so HTML tags in a caption show as plain text, unlike
        /// DevExpress, which formats them when this is true.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }

        /// <summary>The manager (BarManager or the ribbon's own) whose Items hold this item.</summary>
        [Browsable(false)]
        public BarManager Manager { get; internal set; }

        [Browsable(false)]
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon => Manager?.Ribbon;

        [Browsable(false)]
        public BarItemLinkCollection Links => new BarItemLinkCollection(null, links);

        internal bool ShownAtRuntime => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        public virtual void PerformClick() => PerformClick(links.Count > 0 ? links[0] : null);

        internal void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            DevExpress.XtraEditors.TextEdit.FocusedEdit?.OnTextLeave();
            OnClick(link);
        }

        protected virtual void OnClick(BarItemLink link)
        {
            var args = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, args);
            Manager?.RaiseItemClick(args);
        }

        public virtual void Refresh() => UpdateViews();

        /// <summary>The ToolStrip item that shows one link of this item.</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => PerformClick(link);
            if (view is ToolStripMenuItem mi && ItemShortcut.IsExist)
            {
                try { mi.ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { }
            }
            return view;
        }

        internal virtual void UpdateView(ToolStripItem view, BarItemLink link)
        {
            view.Text = link.Caption;
            view.Enabled = enabled;
            view.Visible = ShownAtRuntime && link.Visible;
            view.ToolTipText = string.IsNullOrEmpty(hint) ? null : hint;
            // Only Image, else LargeImage, is shown. SvgImage and the ImageIndex values, which in
            // DevExpress draw an SVG or pick a picture from the manager's image list, give no
            // picture in this stub.
            var image = ImageOptions.Image ?? ImageOptions.LargeImage;
            view.Image = image;
            view.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            if (link.Alignment == BarItemLinkAlignment.Right) view.Alignment = ToolStripItemAlignment.Right;
        }

        protected internal void UpdateViews()
        {
            foreach (var link in links.ToArray())
                foreach (var view in link.Views.ToArray()) UpdateView(view, link);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (var link in links.ToArray())
                    foreach (var view in link.Views.ToArray()) view.Dispose();
            base.Dispose(disposing);
        }

        public override string ToString() => Caption;
    }

    /// <summary>One place where an item is shown: a bar, group, menu or status bar.</summary>
    public class BarItemLink
    {
        private bool beginGroup;
        private string caption;
        private bool visible = true;

        internal BarItemLink(BarItem item) { Item = item; }

        public BarItem Item { get; }
        public bool BeginGroup { get => beginGroup; set { beginGroup = value; Owner?.Changed(); } }
        public string Caption { get => caption ?? Item.Caption; set { caption = value; Item.UpdateViews(); } }
        public bool Visible { get => visible; set { visible = value; Item.UpdateViews(); } }
        public BarItemLinkAlignment Alignment => Item.Alignment;
        public object Data { get; set; }
        public int Width { get; set; }
        public Rectangle Bounds => View?.Bounds ?? Rectangle.Empty;
        internal BarItemLinkCollection Owner { get; set; }
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        internal ToolStripItem View => Views.Count > 0 ? Views[Views.Count - 1] : null;

        public void Focus() => View?.Select();

        internal void SetBeginGroup(bool value) => beginGroup = value;

        internal ToolStripItem CreateView(bool inMenu)
        {
            var view = Item.CreateView(this, inMenu);
            Views.Add(view);
            view.Disposed += (s, e) => Views.Remove(view);
            Item.UpdateView(view, this);
            return view;
        }
    }

    /// <summary>Designer form of a link: the item and whether a group begins with it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            base.AddRange(infos);
            foreach (var info in infos) links.Add(info.Item, info.BeginGroup);
        }
        public new void Add(LinkPersistInfo info) { base.Add(info); links.Add(info.Item, info.BeginGroup); }
    }

    /// <summary>The links of a bar, group, menu or status bar; the owner rebuilds its view on change.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>, ICollection
    {
        private readonly List<BarItemLink> list;
        private readonly Action changed;
        private readonly bool owns;

        internal BarItemLinkCollection(Action changed) { this.changed = changed; list = new List<BarItemLink>(); owns = true; }
        internal BarItemLinkCollection(Action changed, List<BarItemLink> view) { this.changed = changed; list = view; }

        public int Count => list.Count;
        public BarItemLink this[int index] => list[index];
        public BarItemLink this[BarItem item] => list.Find(l => l.Item == item);

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item) { Owner = this };
            link.SetBeginGroup(beginGroup);
            list.Add(link);
            item.links.Add(link);
            Changed();
            return link;
        }

        public BarItemLink Insert(int index, BarItem item)
        {
            var link = new BarItemLink(item) { Owner = this };
            list.Insert(index, link);
            item.links.Add(link);
            Changed();
            return link;
        }

        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }

        public void Remove(BarItemLink link)
        {
            if (link == null || !list.Remove(link)) return;
            link.Item.links.Remove(link);
            Changed();
        }

        public void Remove(BarItem item) => Remove(this[item]);
        public void RemoveAt(int index) => Remove(list[index]);

        public void Clear()
        {
            foreach (var link in list) link.Item.links.Remove(link);
            list.Clear();
            Changed();
        }

        public bool Contains(BarItem item) => list.Exists(l => l.Item == item);
        public int IndexOf(BarItemLink link) => list.IndexOf(link);

        internal void Changed() { if (owns) changed?.Invoke(); }

        public IEnumerator<BarItemLink> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
        void ICollection.CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => list;

        /// <summary>Fills a ToolStrip item collection with views of these links, separators where groups begin.</summary>
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            foreach (var link in list)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.CreateView(inMenu));
            }
        }
    }
}
