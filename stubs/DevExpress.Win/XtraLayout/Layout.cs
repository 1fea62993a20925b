// Stand-in for DevExpress.XtraLayout: a LayoutControl places each shown item's control (and its caption) in the rows and columns of the designed bounds; one-line editors keep their height, grids and empty space take the rest, hidden items give up their space, and a layout taller than the control scrolls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>Spacing around a layout element (left, right, top, bottom).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left == Right && Left == Top && Left == Bottom ? Left : -1; set { Left = Right = Top = Bottom = value; } }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
        public static readonly Padding Empty = new Padding(0);
        public static implicit operator System.Windows.Forms.Padding(Padding p) => new System.Windows.Forms.Padding(p.Left, p.Top, p.Right, p.Bottom);
        public override string ToString() => $"{Left}, {Right}, {Top}, {Bottom}";
    }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;
    using Padding = DevExpress.XtraLayout.Utils.Padding;

    public enum SizeConstraintsType { Default, SupportedConstraints, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize }
    public enum SplitterItemFixedStyles { None, LeftTop, RightBottom }

    public class LayoutAppearanceImageOptions : ImageOptions
    {
        public Padding Padding { get; set; }
        public int ImageToTextDistance { get; set; } = 3;
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text;
        private bool textVisible = true;
        private LayoutVisibility visibility;

        public BaseLayoutItem() { }

        public string Name { get; set; } = string.Empty;
        public virtual string Text { get => text ?? Name; set { text = value; Owner?.Relayout(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Padding Padding { get; set; } = new Padding(2);
        public Padding Spacing { get; set; }
        public bool TextVisible { get => textVisible; set { textVisible = value; Owner?.Relayout(); } }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public bool AllowHotTrack { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public object Tag { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutAppearanceImageOptions ImageOptions { get; } = new LayoutAppearanceImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public SuperToolTip SuperTip { get; set; }

        public int X { get => Location.X; set => Location = new Point(value, Location.Y); }
        public int Y { get => Location.Y; set => Location = new Point(Location.X, value); }
        public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public Rectangle Bounds => new Rectangle(Location, Size);

        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Owner?.Relayout(); } }

        /// <summary>Shown at run time: its Visibility allows it and every group above it is shown.</summary>
        [Browsable(false)]
        public bool Visible => (visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime) && (Parent == null || Parent.Visible) && !IsHidden;
        [Browsable(false)]
        public bool IsHidden => Owner != null && Owner.HiddenItems.Contains(this);

        /// <summary>The group that holds this item.</summary>
        [Browsable(false)]
        public LayoutGroup Parent { get; internal set; }
        [Browsable(false)]
        public virtual LayoutControl Owner { get => owner ?? Parent?.Owner; internal set => owner = value; }
        private LayoutControl owner;

        public void BeginInit() { }
        public void EndInit() { }
        public void HideToCustomization() { Owner?.HiddenItems.Add(this); Owner?.Relayout(); }
        public override string ToString() => Text;
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Owner = layoutControl; Control = control; }

        /// <summary>The control this item places.</summary>
        public Control Control
        {
            get => control;
            set { control = value; if (value != null && Owner != null && !Owner.Controls.Contains(value)) Owner.Controls.Add(value); Owner?.Relayout(); }
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.AddItem(this); }
    }

    public class SimpleLabelItem : BaseLayoutItem { }

    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator() { TextVisible = false; }
    }

    public class SplitterItem : BaseLayoutItem
    {
        public SplitterItem() { TextVisible = false; }
        public SplitterItemFixedStyles FixedStyle { get; set; }
        public bool IsVertical => Height > Width;
    }

    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>, IList
    {
        private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        private readonly LayoutGroup owner;
        internal LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }

        public int Count => items.Count;
        public BaseLayoutItem this[int index] => items[index];
        public void Add(BaseLayoutItem item)
        {
            if (item == null || items.Contains(item)) return;
            item.Parent?.Items.Remove(item);
            items.Add(item);
            item.Parent = owner;
            owner.Owner?.Relayout();
        }
        public void AddRange(BaseLayoutItem[] list) { foreach (var i in list) Add(i); }
        public void Remove(BaseLayoutItem item) { if (items.Remove(item)) { item.Parent = null; owner.Owner?.Relayout(); } }
        public bool Contains(BaseLayoutItem item) => items.Contains(item);
        public int IndexOf(BaseLayoutItem item) => items.IndexOf(item);
        public void Clear() { foreach (var i in items) i.Parent = null; items.Clear(); owner.Owner?.Relayout(); }
        public IEnumerator<BaseLayoutItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();

        object IList.this[int index] { get => items[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) { Add((BaseLayoutItem)value); return items.Count - 1; }
        bool IList.Contains(object value) => items.Contains(value as BaseLayoutItem);
        int IList.IndexOf(object value) => items.IndexOf(value as BaseLayoutItem);
        void IList.Insert(int index, object value) => Add((BaseLayoutItem)value);
        void IList.Remove(object value) => Remove(value as BaseLayoutItem);
        void IList.RemoveAt(int index) => Remove(items[index]);
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        object ICollection.SyncRoot => items;
        bool ICollection.IsSynchronized => false;
    }

    public class OptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class OptionsItemTextLayout
    {
        public TextAlignMode TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class LayoutGroup : BaseLayoutItem
    {
        private bool expanded = true;

        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); Padding = new Padding(5); }

        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public PageAppearance AppearanceTabPage { get; } = new PageAppearance();
        public LayoutAppearanceImageOptions CaptionImageOptions { get; } = new LayoutAppearanceImageOptions();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public DevExpress.Utils.Controls.ExpandButtonMode ExpandButtonMode { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool ExpandOnDoubleClick { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Expanded { get => expanded; set { expanded = value; Owner?.Relayout(); } }
        public GroupStyle GroupStyle { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public new bool TextVisible { get => base.TextVisible; set => base.TextVisible = value; }
        public int Count => Items.Count;

        public virtual LayoutControlItem AddItem() => AddItem(string.Empty, null);
        public virtual LayoutControlItem AddItem(string text) => AddItem(text, null);
        public virtual LayoutControlItem AddItem(string text, Control control)
        {
            var item = Owner != null ? (LayoutControlItem)Owner.CreateLayoutItem(this) : new LayoutControlItem();
            // The control's own height, taken before the layout places it.
            int height = control != null && control.Height > 0 ? control.Height : 24;
            item.Text = text;
            Items.Add(item);
            item.Control = control;
            PlaceBelowOthers(item, height);
            return item;
        }
        public virtual BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); if (item.Size.IsEmpty) PlaceBelowOthers(item, 24); return item; }
        public virtual LayoutControlGroup AddGroup() => AddGroup(string.Empty);
        public virtual LayoutControlGroup AddGroup(string text)
        {
            var g = Owner != null ? Owner.CreateLayoutGroup(this) as LayoutControlGroup ?? new LayoutControlGroup() : new LayoutControlGroup();
            g.Text = text;
            Items.Add(g);
            PlaceBelowOthers(g, 60);
            return g;
        }
        public virtual void Remove(BaseLayoutItem item) => Items.Remove(item);
        public void Clear() => Items.Clear();
        public void BeginUpdate() => Owner?.BeginUpdate();
        public void EndUpdate() => Owner?.EndUpdate();

        /// <summary>New items go in a row of their own under the existing ones, across the group.</summary>
        private void PlaceBelowOthers(BaseLayoutItem item, int height)
        {
            int bottom = Items.Where(i => i != item).Select(i => i.Location.Y + i.Size.Height).DefaultIfEmpty(0).Max();
            int width = Math.Max(Items.Where(i => i != item).Select(i => i.Location.X + i.Size.Width).DefaultIfEmpty(0).Max(), Math.Max(Size.Width - Padding.Width, 100));
            item.Location = new Point(0, bottom);
            item.Size = new Size(width, height + item.Padding.Height);
            if (Size.Height < bottom + item.Size.Height + Padding.Height) Size = new Size(Math.Max(Size.Width, width + Padding.Width), bottom + item.Size.Height + Padding.Height + (GroupBordersVisible && TextVisible ? 24 : 0));
            Owner?.Relayout();
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup() { }
        public LayoutControlGroup(LayoutControl owner) { Owner = owner; }
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public class LayoutTabPageChangingEventArgs : LayoutTabPageChangedEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

    public class TabbedGroup : BaseLayoutItem
    {
        private LayoutGroup selected;

        public TabbedGroup() { TabPages = new LayoutGroupItemCollection(new TabPageOwner(this)); }

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;

        public LayoutGroupItemCollection TabPages { get; }
        public PageAppearance AppearanceTabPage { get; } = new PageAppearance();
        public DefaultBoolean ShowTabHeader { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public Padding CaptionImagePadding { get; set; }
        public bool MultiLine { get; set; }

        /// <summary>The shown page; changing it raises SelectedPageChanging (which may cancel) and SelectedPageChanged.</summary>
        public LayoutGroup SelectedTabPage
        {
            get => selected ?? TabPages.OfType<LayoutGroup>().FirstOrDefault(p => p.Visibility != LayoutVisibility.Never);
            set
            {
                if (value == selected) return;
                var prev = SelectedTabPage;
                var changing = new LayoutTabPageChangingEventArgs(prev, value);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel) { Owner?.Relayout(); return; }
                selected = value;
                Owner?.Relayout();
                if (prev != value) SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, value));
            }
        }
        public int SelectedTabPageIndex { get => TabPages.IndexOf(SelectedTabPage); set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] as LayoutGroup : null; }
        internal void SetSelectedSilently(LayoutGroup page) => selected = page;

        public LayoutControlGroup AddTabPage() => AddTabPage(string.Empty);
        public LayoutControlGroup AddTabPage(string text) { var g = new LayoutControlGroup { Text = text, Size = new Size(Size.Width, Math.Max(0, Size.Height - 26)) }; TabPages.Add(g); return g; }

        /// <summary>The parent group of the pages: the tabbed group's own parent.</summary>
        private sealed class TabPageOwner : LayoutGroup
        {
            private readonly TabbedGroup group;
            public TabPageOwner(TabbedGroup group) { this.group = group; }
            public override LayoutControl Owner { get => group.Owner; internal set { } }
        }
    }

    public class TabbedControlGroup : TabbedGroup
    {
        public TabbedControlGroup() { }
        public TabbedControlGroup(LayoutControlGroup parent) : this() { parent?.Items.Add(this); }
    }

    public class OptionsView
    {
        public GroupStyle GroupStyle { get; set; }
        public bool HighlightFocusedItem { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
    }

    public class OptionsSerialization
    {
        public bool RestoreAppearanceItemCaption { get; set; }
        public bool RestoreAppearanceTabPage { get; set; }
        public bool RestoreGroupPadding { get; set; }
        public bool RestoreGroupSpacing { get; set; }
        public bool RestoreLayoutGroupAppearanceGroup { get; set; }
        public bool RestoreLayoutItemPadding { get; set; }
        public bool RestoreLayoutItemSpacing { get; set; }
        public bool RestoreLayoutItemText { get; set; } = true;
        public bool RestoreLayoutItemCustomizationFormText { get; set; } = true;
        public bool RestoreRootGroupPadding { get; set; }
        public bool RestoreRootGroupSpacing { get; set; }
        public bool RestoreTabbedGroupPadding { get; set; }
        public bool RestoreTabbedGroupSpacing { get; set; }
        public bool RestoreTextToControlDistance { get; set; }
    }

    /// <summary>
    /// Holds no options in this stub. DevExpress's OptionsFocus carries focus and tab-order
    /// settings, such as automatic tab order, and those settings change how focus moves between the
    /// layout's controls.
    /// </summary>
    public class OptionsFocus
    {
    }

    public class LayoutFocusHelper
    {
        private readonly LayoutControl owner;
        internal LayoutFocusHelper(LayoutControl owner) { this.owner = owner; }
        /// <summary>Shows the tab page holding the item, so its control can be seen.</summary>
        public void PlaceItemIntoView(BaseLayoutItem item) => owner.ShowItem(item);
        public void FocusElement(BaseLayoutItem item, bool activate) { owner.ShowItem(item); if (item is LayoutControlItem lci) lci.Control?.Focus(); }
    }

    /// <summary>Places the controls of its items in the designed rows and columns, sized to the control, with the item captions as labels.</summary>
    public class LayoutControl : ContainerControl, IStyleController, ISupportInitialize, ISupportLookAndFeel
    {
        private LayoutControlGroup root;
        private int updateCount;
        private bool arranging;
        private readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();
        private readonly Dictionary<TabbedGroup, TabControl> tabControls = new Dictionary<TabbedGroup, TabControl>();
        private readonly List<(Rectangle bounds, LayoutGroup group, Control surface)> groupFrames = new List<(Rectangle, LayoutGroup, Control)>();
        private Control surface;
        private string defaultLayout;
        private int alignedTextWidth;

        public LayoutControl() : this(false) { }
        public LayoutControl(bool createFast) : this(true, true) { }
        public LayoutControl(bool allowUseSplitters, bool allowUseTabbedGroup)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            LookAndFeel = new UserLookAndFeel(this);
            FocusHelper = new LayoutFocusHelper(this);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false, Padding = new Padding(0) };
            foreach (var a in new[] { Appearance.Control, Appearance.ControlFocused, Appearance.ControlDisabled, Appearance.ControlReadOnly }) a.Changed += (s, e) => PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler PropertiesChanged;

        public LayoutControlGroup Root
        {
            get => root;
            set { if (root != null) root.Owner = null; root = value; if (root != null) root.Owner = this; Relayout(); }
        }

        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; }
        bool ISupportLookAndFeel.IgnoreChildren => false;
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsSerialization OptionsSerialization { get; } = new OptionsSerialization();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsItemTextLayout OptionsItemText { get; } = new OptionsItemTextLayout();
        /// <summary>
        /// Only stored here: this stub offers no run-time customization menu or form. In
        /// DevExpress, when this is true, users can open the customization form at run time to
        /// rearrange, hide and restore items.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public LayoutFocusHelper FocusHelper { get; }
        public List<BaseLayoutItem> HiddenItems { get; } = new HiddenItemCollection();
        public BorderStyles BorderStyle { get; set; }
        public IStyleController StyleController { get; set; }

        AppearanceObject IStyleController.Appearance => Appearance.Control;
        AppearanceObject IStyleController.AppearanceFocused => Appearance.ControlFocused;
        AppearanceObject IStyleController.AppearanceDisabled => Appearance.ControlDisabled;
        AppearanceObject IStyleController.AppearanceReadOnly => Appearance.ControlReadOnly;

        /// <summary>All items of the layout, groups included.</summary>
        [Browsable(false)]
        public IList<BaseLayoutItem> Items => Enumerate(root).ToList();

        public virtual BaseLayoutItem CreateLayoutItem(LayoutGroup parent) => new LayoutControlItem();
        public virtual LayoutGroup CreateLayoutGroup(LayoutGroup parent) => new LayoutControlGroup();

        public void BeginUpdate() { updateCount++; SuspendLayout(); }
        public void EndUpdate() { if (updateCount > 0) updateCount--; ResumeLayout(false); if (updateCount == 0) Relayout(); }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();

        public LayoutControlItem GetItemByControl(Control control) => Enumerate(root).OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);
        public LayoutControlItem GetItemByControl(Control control, LayoutGroup group) => Enumerate(group).OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);
        public LayoutControlGroup AddGroup(string text) => root.AddGroup(text);
        public LayoutControlItem AddItem(string text, Control control) => root.AddItem(text, control);
        public LayoutControlItem AddItem(string text) => root.AddItem(text);
        /// <summary>
        /// Only re-runs the arrangement with the items' current sizes. DevExpress's BestFit resizes
        /// the layout items to fit their contents.
        /// </summary>
        public void BestFit() => Relayout();

        internal static IEnumerable<BaseLayoutItem> Enumerate(BaseLayoutItem item)
        {
            if (item == null) yield break;
            yield return item;
            IEnumerable<BaseLayoutItem> children = item is LayoutGroup g ? g.Items : item is TabbedGroup t ? t.TabPages : Enumerable.Empty<BaseLayoutItem>();
            foreach (var c in children) foreach (var d in Enumerate(c)) yield return d;
        }

        /// <summary>Makes the tabbed groups above the item show the page that holds it.</summary>
        internal void ShowItem(BaseLayoutItem item)
        {
            foreach (var t in Enumerate(root).OfType<TabbedGroup>().ToList())
                foreach (var page in t.TabPages.OfType<LayoutGroup>())
                    if (Enumerate(page).Contains(item)) t.SelectedTabPage = page;
        }

        internal void Relayout()
        {
            if (updateCount > 0 || arranging || root == null || IsDisposed) return;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (updateCount > 0 || arranging || root == null) return;
            arranging = true;
            try
            {
                groupFrames.Clear();
                // Items keep at least their usable height: a layout taller than the control scrolls.
                int minHeight = (int)Math.Ceiling(Measure(root, true).Min);
                var scroll = minHeight > ClientSize.Height ? new Size(0, minHeight) : Size.Empty;
                if (AutoScrollMinSize != scroll) AutoScrollMinSize = scroll;
                int width = ClientSize.Width - (scroll.IsEmpty || VerticalScroll.Visible ? 0 : SystemInformation.VerticalScrollBarWidth);
                var area = new Rectangle(AutoScrollPosition.X, AutoScrollPosition.Y, width, Math.Max(ClientSize.Height, minHeight));
                var used = new HashSet<Control>();
                var shownCaptions = new HashSet<BaseLayoutItem>();
                var shownTabs = new HashSet<TabbedGroup>();
                // Captions left of their controls share one width across the layout (as the designer's TextSize does).
                alignedTextWidth = OptionsItemText.TextAlignMode != TextAlignMode.AlignInLayoutControl ? 0 : Enumerate(root)
                    .Where(i => i is LayoutControlItem c && c.Control != null && i.Visible && IsAligned(i))
                    .Select(i => i.TextSize.Width > 0 ? i.TextSize.Width : TextRenderer.MeasureText(i.Text, i.AppearanceItemCaption.Font).Width).DefaultIfEmpty(0).Max();
                Arrange(root, area, true, used, shownCaptions, shownTabs);
                foreach (var pair in captions.Where(p => !shownCaptions.Contains(p.Key)).ToList()) pair.Value.Visible = false;
                foreach (var pair in tabControls.Where(p => !shownTabs.Contains(p.Key)).ToList()) pair.Value.Visible = false;
                foreach (var item in Enumerate(root).Concat(HiddenItems.SelectMany(Enumerate)).OfType<LayoutControlItem>())
                    if (item.Control != null && !used.Contains(item.Control) && item.Control.Parent == this) item.Control.Visible = false;
            }
            finally { arranging = false; }
            Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); PerformLayout(); }

        private static bool IsAligned(BaseLayoutItem item) =>
            item.TextVisible && !string.IsNullOrEmpty(item.Text) && item.TextAlignMode == TextAlignModeItem.UseParentOptions && (item.TextLocation == Locations.Left || item.TextLocation == Locations.Default);

        private bool IsShown(BaseLayoutItem item) => (item.Visibility == LayoutVisibility.Always || item.Visibility == LayoutVisibility.OnlyInRuntime) && !HiddenItems.Contains(item);

        /// <summary>Lays an item out in the given bounds; a group places its children with <see cref="Place"/>.</summary>
        private void Arrange(BaseLayoutItem item, Rectangle bounds, bool shown, HashSet<Control> used, HashSet<BaseLayoutItem> shownCaptions, HashSet<TabbedGroup> shownTabs)
        {
            shown = shown && IsShown(item);
            if (!shown) return;
            if (item is LayoutGroup group)
            {
                // A tab page's own frame is its tab.
                if (group.GroupBordersVisible && group != root && surface?.Tag != group) groupFrames.Add((bounds, group, surface ?? this));
                if (!group.Expanded) return;
                var client = GroupClient(group, bounds);
                var children = group.Items.Where(IsShown).ToList();
                var xs = Place(children, client.Width, false);
                var ys = Place(children, client.Height, true);
                for (int i = 0; i < children.Count; i++)
                    Arrange(children[i], new Rectangle(client.X + xs[i].start, client.Y + ys[i].start, xs[i].length, ys[i].length), true, used, shownCaptions, shownTabs);
            }
            else if (item is TabbedGroup tabs)
            {
                shownTabs.Add(tabs);
                var tc = GetTabControl(tabs);
                tc.Bounds = bounds;
                tc.Visible = true;
                tc.SendToBack();
                var page = tabs.SelectedTabPage;
                var client = tc.DisplayRectangle;
                client.Offset(bounds.Location);
                // A group on a tab page is drawn by that page: the tab control covers the layout control there.
                var outer = surface;
                surface = tc.SelectedTab;
                surface?.Invalidate();
                if (page != null) Arrange(page, client, true, used, shownCaptions, shownTabs);
                surface = outer;
            }
            else
            {
                var inner = Deflate(bounds, item.Padding);
                Control control = (item as LayoutControlItem)?.Control;
                bool caption = item.TextVisible && (item is SimpleLabelItem || control != null) && !string.IsNullOrEmpty(item.Text);
                if (caption)
                {
                    var label = GetCaption(item);
                    int textWidth = IsAligned(item) && alignedTextWidth > 0 ? alignedTextWidth : item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, label.Font).Width;
                    int textHeight = item.TextSize.Height > 0 ? item.TextSize.Height : label.Font.Height + 2;
                    Rectangle textBounds;
                    if (item is SimpleLabelItem) { textBounds = inner; inner = Rectangle.Empty; }
                    else if (item.TextLocation == Locations.Top) { textBounds = new Rectangle(inner.X, inner.Y, inner.Width, textHeight); inner = new Rectangle(inner.X, inner.Y + textHeight + 2, inner.Width, Math.Max(0, inner.Height - textHeight - 2)); }
                    else if (item.TextLocation == Locations.Bottom) { textBounds = new Rectangle(inner.X, inner.Bottom - textHeight, inner.Width, textHeight); inner = new Rectangle(inner.X, inner.Y, inner.Width, Math.Max(0, inner.Height - textHeight - 2)); }
                    else if (item.TextLocation == Locations.Right) { textBounds = new Rectangle(inner.Right - textWidth, inner.Y, textWidth, inner.Height); inner = new Rectangle(inner.X, inner.Y, Math.Max(0, inner.Width - textWidth - item.TextToControlDistance), inner.Height); }
                    else { textBounds = new Rectangle(inner.X, inner.Y, textWidth, Math.Min(inner.Height, Math.Max(textHeight, control?.Height ?? textHeight))); inner = new Rectangle(inner.X + textWidth + item.TextToControlDistance, inner.Y, Math.Max(0, inner.Width - textWidth - item.TextToControlDistance), inner.Height); }
                    label.Text = item.Text;
                    label.Bounds = textBounds;
                    label.Visible = true;
                    label.BringToFront();
                    shownCaptions.Add(item);
                }
                if (control != null)
                {
                    if (control.Parent != this) Controls.Add(control);
                    if (control is Label label && label.AutoSize) label.AutoSize = false;
                    control.Bounds = inner;
                    control.Visible = true;
                    control.BringToFront();
                    used.Add(control);
                }
            }
        }

        /// <summary>The area inside a group's frame, caption and padding.</summary>
        private Rectangle GroupClient(LayoutGroup group, Rectangle bounds)
        {
            if (group.GroupBordersVisible && group != root)
            {
                int caption = GroupCaptionHeight(group);
                bounds = new Rectangle(bounds.X + 3, bounds.Y + caption, Math.Max(0, bounds.Width - 6), Math.Max(0, bounds.Height - caption - 3));
            }
            return Deflate(bounds, group.Padding);
        }

        private static int GroupCaptionHeight(LayoutGroup group) => group.TextVisible ? group.AppearanceGroup.Font.Height + 8 : 4;

        /// <summary>An item's length on one axis: as designed, the least it can take, and whether it may grow.</summary>
        private struct Extent
        {
            public double Design, Min;
            public bool Flexible;
        }

        /// <summary>
        /// An item's extent: controls that show one line (editors, labels, buttons) keep their designed height;
        /// grids, memos, panels and empty space take what is left. A group measures its shown children.
        /// </summary>
        private Extent Measure(BaseLayoutItem item, bool vertical)
        {
            bool custom = item.SizeConstraintsType == SizeConstraintsType.Custom;
            int design = vertical ? item.Size.Height : item.Size.Width;
            int min = vertical ? item.MinSize.Height : item.MinSize.Width, max = vertical ? item.MaxSize.Height : item.MaxSize.Width;
            if (item is LayoutGroup group)
            {
                int overhead = group.GroupBordersVisible && group != root ? (vertical ? GroupCaptionHeight(group) + 3 : 6) : 0;
                overhead += vertical ? group.Padding.Height : group.Padding.Width;
                if (vertical && !group.Expanded) return new Extent { Design = overhead, Min = overhead };
                var inner = Solve(group.Items.Where(IsShown).ToList(), vertical);
                return new Extent { Design = overhead + inner.Sum(i => i.Design), Min = overhead + inner.Sum(i => i.Min), Flexible = inner.Any(i => i.Flexible) };
            }
            if (item is TabbedGroup tabs)
            {
                var pages = tabs.TabPages.Where(IsShown).Select(p => Measure(p, vertical)).ToList();
                int header = vertical && tabs.ShowTabHeader != DefaultBoolean.False ? 30 : 6;
                return pages.Count == 0 ? new Extent { Design = header, Min = header }
                    : new Extent { Design = header + pages.Max(p => p.Design), Min = header + pages.Max(p => p.Min), Flexible = pages.Any(p => p.Flexible) };
            }
            bool limited = custom && max > 0;
            if (!vertical) return new Extent { Design = design, Min = custom && min > 0 ? min : Math.Min(design, 20), Flexible = !(limited && max == min) };
            var control = (item as LayoutControlItem)?.Control;
            bool oneLine = item is SimpleLabelItem || item is SimpleSeparator || item is SplitterItem || (control != null && IsOneLine(control));
            if (oneLine || (limited && max <= min)) return new Extent { Design = design, Min = custom && min > 0 ? Math.Min(min, design) : design };
            return new Extent { Design = design, Min = custom && min > 0 ? Math.Min(min, design) : item is EmptySpaceItem ? 0 : Math.Min(design, 40), Flexible = true };
        }

        private static bool IsOneLine(Control control) =>
            (control is TextEdit && !(control is MemoEdit)) || control is CheckEdit || control is BaseProgressBarControl || control is Label || control is ButtonBase
            || control is ComboBox || control is DateTimePicker || control is UpDownBase || (control is TextBoxBase box && !box.Multiline);

        /// <summary>
        /// Cuts the axis at the shown children's edges into spans; each span is as long as the children over it need
        /// (their share of their own extent). Space that only hidden items held disappears.
        /// </summary>
        private List<Extent> Solve(List<BaseLayoutItem> children, bool vertical, List<int> cuts = null)
        {
            cuts = cuts ?? new List<int>();
            cuts.Clear();
            cuts.AddRange(children.SelectMany(c => vertical ? new[] { c.Y, c.Y + c.Height } : new[] { c.X, c.X + c.Width }).Distinct().OrderBy(v => v));
            var measured = children.Select(c => Measure(c, vertical)).ToList();
            var spans = new List<Extent>();
            for (int k = 0; k + 1 < cuts.Count; k++)
            {
                var span = new Extent { Flexible = true };
                bool covered = false;
                double length = cuts[k + 1] - cuts[k];
                for (int i = 0; i < children.Count; i++)
                {
                    int start = vertical ? children[i].Y : children[i].X, end = start + (vertical ? children[i].Height : children[i].Width);
                    if (start > cuts[k] || end < cuts[k + 1] || end <= start) continue;
                    covered = true;
                    double share = length / (end - start);
                    span.Design = Math.Max(span.Design, measured[i].Design * share);
                    span.Min = Math.Max(span.Min, measured[i].Min * share);
                    span.Flexible &= measured[i].Flexible;
                }
                spans.Add(covered ? span : new Extent());
            }
            return spans;
        }

        /// <summary>Places the children along one axis in the given length: spans grow when they may, shrink down to their least length, and below that keep it (the control scrolls) or, across, share what there is.</summary>
        private List<(int start, int length)> Place(List<BaseLayoutItem> children, int length, bool vertical)
        {
            var cuts = new List<int>();
            var spans = Solve(children, vertical, cuts);
            double design = spans.Sum(s => s.Design), min = spans.Sum(s => s.Min);
            var sizes = new double[spans.Count];
            if (length >= design)
            {
                var grow = spans.Select(g => g.Flexible && g.Design > 0).ToArray();
                if (!grow.Contains(true) && !vertical) grow = spans.Select(g => g.Design > 0).ToArray();
                double growDesign = spans.Where((g, k) => grow[k]).Sum(g => g.Design);
                for (int k = 0; k < spans.Count; k++) sizes[k] = spans[k].Design + (grow[k] ? (length - design) * spans[k].Design / growDesign : 0);
            }
            else if (length >= min && design > min)
            {
                double cut = (design - length) / (design - min);
                for (int k = 0; k < spans.Count; k++) sizes[k] = spans[k].Design - (spans[k].Design - spans[k].Min) * cut;
            }
            else
            {
                double scale = !vertical && min > 0 ? length / min : 1;
                for (int k = 0; k < spans.Count; k++) sizes[k] = spans[k].Min * scale;
            }
            var offsets = new double[spans.Count + 1];
            for (int k = 0; k < spans.Count; k++) offsets[k + 1] = offsets[k] + sizes[k];
            return children.Select(c =>
            {
                int start = vertical ? c.Y : c.X, end = start + (vertical ? c.Height : c.Width);
                int a = cuts.IndexOf(start), b = cuts.IndexOf(end);
                if (a < 0 || b <= a) return (0, 0);
                int s = (int)Math.Round(offsets[a]);
                return (s, (int)Math.Round(offsets[b]) - s);
            }).ToList();
        }

        private static Rectangle Deflate(Rectangle r, Padding p) => new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Width), Math.Max(0, r.Height - p.Height));

        private Label GetCaption(BaseLayoutItem item)
        {
            if (!captions.TryGetValue(item, out var label))
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                captions[item] = label;
                Controls.Add(label);
            }
            item.AppearanceItemCaption.ApplyTo(label);
            if (item.AppearanceItemCaption.Options.UseTextOptions) label.TextAlign = item.AppearanceItemCaption.TextOptions.ToContentAlignment();
            return label;
        }

        private TabControl GetTabControl(TabbedGroup group)
        {
            if (tabControls.TryGetValue(group, out var tc))
            {
                SyncTabs(group, tc);
                return tc;
            }
            // Each tabbed group is hosted in a standard WinForms TabControl, with one TabPage per
            // shown page. DevExpress draws tabbed groups itself with its own skinned tab headers
            // rather than through a WinForms TabControl, so the look and the tab-header options
            // differ.
            tc = new TabControl();
            tabControls[group] = tc;
            Controls.Add(tc);
            SyncTabs(group, tc);
            tc.SelectedIndexChanged += (s, e) =>
            {
                if (arranging) return;
                var page = tc.SelectedTab?.Tag as LayoutGroup;
                if (page != null && page != group.SelectedTabPage) group.SelectedTabPage = page;
            };
            return tc;
        }

        private void SyncTabs(TabbedGroup group, TabControl tc)
        {
            var pages = group.TabPages.OfType<LayoutGroup>().Where(p => p.Visibility == LayoutVisibility.Always || p.Visibility == LayoutVisibility.OnlyInRuntime).ToList();
            if (tc.TabPages.Count != pages.Count || pages.Where((p, i) => tc.TabPages[i].Tag != p).Any())
            {
                tc.TabPages.Clear();
                foreach (var p in pages) { var tp = new TabPage(p.Text) { Tag = p }; tp.Paint += PaintFrames; tc.TabPages.Add(tp); }
            }
            for (int i = 0; i < pages.Count; i++) tc.TabPages[i].Text = pages[i].Text;
            if (group.ShowTabHeader == DefaultBoolean.False) { tc.Appearance = TabAppearance.FlatButtons; tc.ItemSize = new Size(0, 1); tc.SizeMode = TabSizeMode.Fixed; }
            int index = pages.IndexOf(group.SelectedTabPage);
            if (index >= 0 && tc.SelectedIndex != index) tc.SelectedIndex = index;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintFrames(this, e);
        }

        /// <summary>Draws the frames and captions of the groups that lie on the sender (this control or a tab page), in its coordinates.</summary>
        private void PaintFrames(object sender, PaintEventArgs e)
        {
            var at = PointToClient(((Control)sender).PointToScreen(Point.Empty));
            foreach (var (frame, group, _) in groupFrames.Where(f => f.surface == sender))
            {
                var bounds = new Rectangle(frame.X - at.X, frame.Y - at.Y, frame.Width, frame.Height);
                using (var pen = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                if (!group.TextVisible) continue;
                var caption = new Rectangle(bounds.X + 1, bounds.Y + 1, bounds.Width - 2, group.AppearanceGroup.Font.Height + 6);
                using (var b = new SolidBrush(group.AppearanceGroup.BackColor.IsEmpty ? SystemColors.ControlLight : group.AppearanceGroup.BackColor)) e.Graphics.FillRectangle(b, caption);
                TextRenderer.DrawText(e.Graphics, group.Text, group.AppearanceGroup.Font, Rectangle.Inflate(caption, -4, 0), group.AppearanceGroup.ForeColor.IsEmpty ? ForeColor : group.AppearanceGroup.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (!arranging) Relayout(); }

        /// <summary>Writes each item's name, bounds, text and visibility as XML.</summary>
        public void SaveLayoutToXml(string path) { using (var s = File.Create(path)) SaveLayoutToStream(s); }
        /// <summary>
        /// Writes a flat Layout/Item format of this stub's own, with only name, bounds, visibility,
        /// text and parent name for each item. DevExpress writes layouts in its XtraSerializer XML
        /// format with many more properties, so files from one cannot be read by the other.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var doc = new XElement("Layout", Enumerate(root).Select(i => new XElement("Item",
                new XAttribute("Name", i.Name ?? string.Empty), new XAttribute("X", i.Location.X), new XAttribute("Y", i.Location.Y),
                new XAttribute("Width", i.Size.Width), new XAttribute("Height", i.Size.Height), new XAttribute("Visibility", i.Visibility),
                new XAttribute("Text", i.Text ?? string.Empty), new XAttribute("Parent", i.Parent?.Name ?? string.Empty))));
            doc.Save(stream);
        }

        /// <summary>Restores what SaveLayoutToXml wrote for the items found by name.</summary>
        public void RestoreLayoutFromXml(string path) { using (var s = File.OpenRead(path)) RestoreLayoutFromStream(s); }
        /// <summary>
        /// Reads only Item elements in the format SaveLayoutToStream writes, and only updates items
        /// that already exist under the same name; it never creates or reparents items. A layout
        /// file written by DevExpress has no such elements, so loading one here changes nothing,
        /// whereas DevExpress would restore it, including items it adds back.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = XElement.Load(stream);
            var byName = Enumerate(root).Where(i => !string.IsNullOrEmpty(i.Name)).GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First());
            BeginUpdate();
            try
            {
                foreach (var x in doc.Elements("Item"))
                {
                    if (!byName.TryGetValue((string)x.Attribute("Name") ?? string.Empty, out var item)) continue;
                    item.Location = new Point((int)x.Attribute("X"), (int)x.Attribute("Y"));
                    item.Size = new Size((int)x.Attribute("Width"), (int)x.Attribute("Height"));
                    if (Enum.TryParse((string)x.Attribute("Visibility"), out LayoutVisibility v)) item.Visibility = v;
                    if (OptionsSerialization.RestoreLayoutItemText && x.Attribute("Text") != null) item.Text = (string)x.Attribute("Text");
                }
            }
            finally { EndUpdate(); }
        }

        /// <summary>Remembers the current layout so RestoreDefaultLayout can bring it back.</summary>
        public void SetDefaultLayout() { using (var ms = new MemoryStream()) { SaveLayoutToStream(ms); defaultLayout = System.Text.Encoding.UTF8.GetString(ms.ToArray()); } }
        public void RestoreDefaultLayout() { if (defaultLayout != null) using (var ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(defaultLayout))) RestoreLayoutFromStream(ms); }

        private sealed class HiddenItemCollection : List<BaseLayoutItem>
        {
            public new void AddRange(IEnumerable<BaseLayoutItem> items) => base.AddRange(items);
        }
    }

    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlFocused { get; } = new AppearanceObject();
        public AppearanceObject ControlDisabled { get; } = new AppearanceObject();
        public AppearanceObject ControlReadOnly { get; } = new AppearanceObject();
    }
}
