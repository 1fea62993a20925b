// Stand-in for DevExpress.XtraNavBar: a panel that stacks its groups (header buttons) with their item links or control containers, and raises LinkClicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }
    public enum NavBarDragDrop { Default, None, AllowDrag, AllowDrop, AllowOuterDrop }
    public enum LinkSelectionModeType { None, OneInGroup, OneInGroupAndAllowAutoSelect, OneInControl }
    public enum SkinExplorerBarViewScrollStyle { Default, ScrollBar, Buttons, NavigationPane }

    /// <summary>
    /// The stub never draws any of these images, unlike the real control, which shows the small or
    /// large image beside each group and link caption.
    /// </summary>
    public class NavBarImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public Size SmallImageSize { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    /// <summary>
    /// None of these options does anything in this stub: it draws no expand button, overflow panel
    /// or splitter, and NavPaneState never collapses the pane. The real navigation pane draws and
    /// uses all of them.
    /// </summary>
    public class NavPaneOptions
    {
        public bool AllowOptionsMenuItem { get; set; } = true;
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
        public NavPaneState NavPaneState { get; set; }
    }

    public enum NavPaneState { Expanded, Collapsed }

    /// <summary>
    /// These appearances are stored but never applied to any header, link or background here,
    /// unlike the real control, which paints with them.
    /// </summary>
    public class NavBarAppearances
    {
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject Background { get; } = new AppearanceObject();
    }

    /// <summary>Base of groups and items: caption, hint, visibility.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public abstract class NavElement : Component
    {
        private string caption = string.Empty;
        private bool visible = true;

        public string Name { get; set; } = string.Empty;
        public string Caption { get => caption; set { if (caption == (value ?? string.Empty)) return; caption = value ?? string.Empty; NavBar?.RequestLayout(); } }
        /// <summary>
        /// The stub never shows Hint as a tooltip, unlike the real control.
        /// </summary>
        public string Hint { get; set; } = string.Empty;
        public object Tag { get; set; }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; NavBar?.RequestLayout(); } }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public NavBarControl NavBar { get; internal set; }
        public override string ToString() => Caption;
    }

    public class NavBarItem : NavElement
    {
        private bool enabled = true;

        public NavBarItem() { Links = new List<NavBarItemLink>(); }
        public NavBarItem(string caption) : this() { Caption = caption; }

        public bool Enabled { get => enabled; set { if (enabled == value) return; enabled = value; NavBar?.RequestLayout(); } }
        /// <summary>
        /// CanDrag is ignored, because this stub has no drag-and-drop at all.
        /// </summary>
        public bool CanDrag { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<NavBarItemLink> Links { get; }

        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarSeparatorItem : NavBarItem
    {
        public NavBarSeparatorItem() { }
    }

    /// <summary>A shown occurrence of an item in a group.</summary>
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; item?.Links.Add(this); }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption => Item?.Caption ?? string.Empty;
        public bool Visible => Item?.Visible ?? false;
        public bool Enabled => Item?.Enabled ?? false;
        public NavBarControl NavBar => Group?.NavBar;
    }

    public class NavLinkCollection : CollectionBase, IEnumerable<NavBarItemLink>
    {
        private readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public NavBarItemLink this[int index] => (NavBarItemLink)List[index];
        public NavBarItemLink Add(NavBarItem item) { var link = new NavBarItemLink(item); Add(link); return link; }
        public NavBarItemLink Add(NavBarItemLink link) { List.Add(link); return link; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        public void Remove(NavBarItemLink link) { if (List.Contains(link)) List.Remove(link); }
        public int IndexOf(NavBarItemLink link) => List.IndexOf(link);
        protected override void OnInsertComplete(int index, object value) { ((NavBarItemLink)value).Group = group; if (group.NavBar != null && ((NavBarItemLink)value).Item != null && !group.NavBar.Items.Contains(((NavBarItemLink)value).Item)) group.NavBar.Items.Add(((NavBarItemLink)value).Item); group.NavBar?.RequestLayout(); }
        protected override void OnRemoveComplete(int index, object value) => group.NavBar?.RequestLayout();
        protected override void OnClearComplete() => group.NavBar?.RequestLayout();
        IEnumerator<NavBarItemLink> IEnumerable<NavBarItemLink>.GetEnumerator() => InnerList.Cast<NavBarItemLink>().GetEnumerator();
    }

    /// <summary>A group: a header with item links, or a control container.</summary>
    public class NavBarGroup : NavElement
    {
        private bool expanded;
        private NavBarGroupControlContainer controlContainer;
        private NavBarGroupStyle groupStyle;

        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }

        public NavLinkCollection ItemLinks { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int GroupClientHeight { get; set; } = 100;
        public int SelectedLinkIndex { get; set; } = -1;
        public NavBarItemLink SelectedLink => SelectedLinkIndex >= 0 && SelectedLinkIndex < ItemLinks.Count ? ItemLinks[SelectedLinkIndex] : null;
        public NavBarGroupStyle GroupStyle { get => groupStyle; set { groupStyle = value; NavBar?.RequestLayout(); } }
        public NavBarGroupControlContainer ControlContainer
        {
            get => controlContainer;
            // A group with a container is a container group (the container exists only in that style).
            set { controlContainer = value; if (value != null) { value.OwnerGroup = this; groupStyle = NavBarGroupStyle.ControlContainer; } NavBar?.RequestLayout(); }
        }

        public bool Expanded
        {
            get => expanded;
            set { if (expanded == value) return; expanded = value; NavBar?.RequestLayout(); }
        }

        public event NavBarCalcGroupClientHeightEventHandler CalcGroupClientHeight;

        /// <summary>Adds a new item and returns its link in this group.</summary>
        public NavBarItemLink AddItem()
        {
            var item = new NavBarItem();
            NavBar?.Items.Add(item);
            return ItemLinks.Add(item);
        }

        internal int GetClientHeight(int proposed)
        {
            var e = new NavBarCalcGroupClientHeightEventArgs(this, proposed);
            CalcGroupClientHeight?.Invoke(this, e);
            return Math.Max(0, e.Height);
        }
    }

    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { }
        public NavBarGroup OwnerGroup { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class NavBarGroupCollection : CollectionBase, IEnumerable<NavBarGroup>
    {
        private readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarGroup this[int index] => (NavBarGroup)List[index];
        public NavBarGroup this[string caption] => InnerList.Cast<NavBarGroup>().FirstOrDefault(g => g.Caption == caption);
        public NavBarGroup Add() => Add(new NavBarGroup());
        public NavBarGroup Add(NavBarGroup group) { List.Add(group); return group; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        public void Remove(NavBarGroup group) { if (List.Contains(group)) List.Remove(group); }
        public int IndexOf(NavBarGroup group) => List.IndexOf(group);
        public bool Contains(NavBarGroup group) => List.Contains(group);
        protected override void OnInsertComplete(int index, object value)
        {
            var g = (NavBarGroup)value;
            g.NavBar = owner;
            foreach (NavBarItemLink l in g.ItemLinks) if (l.Item != null && !owner.Items.Contains(l.Item)) owner.Items.Add(l.Item);
            owner.OnGroupsChanged();
        }
        protected override void OnRemoveComplete(int index, object value) { ((NavBarGroup)value).NavBar = null; owner.OnGroupsChanged(); }
        protected override void OnClearComplete() => owner.OnGroupsChanged();
        IEnumerator<NavBarGroup> IEnumerable<NavBarGroup>.GetEnumerator() => InnerList.Cast<NavBarGroup>().GetEnumerator();
    }

    public class NavItemCollection : CollectionBase, IEnumerable<NavBarItem>
    {
        private readonly NavBarControl owner;
        internal NavItemCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarItem this[int index] => (NavBarItem)List[index];
        public NavBarItem Add() => Add(new NavBarItem());
        public NavBarItem Add(NavBarItem item) { if (!List.Contains(item)) List.Add(item); return item; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
        public bool Contains(NavBarItem item) => List.Contains(item);
        public void Remove(NavBarItem item) { if (List.Contains(item)) List.Remove(item); }
        protected override void OnInsertComplete(int index, object value) => ((NavBarItem)value).NavBar = owner;
        IEnumerator<NavBarItem> IEnumerable<NavBarItem>.GetEnumerator() => InnerList.Cast<NavBarItem>().GetEnumerator();
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }

    public class NavBarCalcGroupClientHeightEventArgs : NavBarGroupEventArgs
    {
        public NavBarCalcGroupClientHeightEventArgs(NavBarGroup group, int height) : base(group) { Height = height; }
        public int Height { get; set; }
    }
    public delegate void NavBarCalcGroupClientHeightEventHandler(object sender, NavBarCalcGroupClientHeightEventArgs e);

    public delegate void NavBarSelectedLinkChangedEventHandler(object sender, NavBarSelectedLinkChangedEventArgs e);

    /// <summary>Stacks the groups: each visible group shows a header button; the active (NavigationPane) or expanded (ExplorerBar) groups show their links or container below.</summary>
    [ToolboxItem(true)]
    public class NavBarControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 26, LinkHeight = 22;
        private readonly List<Control> ownControls = new List<Control>();
        // The label of each shown link, kept while the link stays shown.
        private Dictionary<NavBarItemLink, Control> linkControls = new Dictionary<NavBarItemLink, Control>();
        private NavBarGroup activeGroup;
        private int updateCount;
        private bool layoutPending;
        // Read by the program through reflection: the view info (group bounds) and the group painter.
        private NavBarViewInfo viewInfo = new NavBarViewInfo();
        private ExplorerBarNavGroupPainter groupPainter = new ExplorerBarNavGroupPainter();

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavItemCollection(this);
            AutoScroll = true;
        }

        public NavBarGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        /// <summary>
        /// The stub ignores the look-and-feel and skin settings, unlike the real control, which
        /// paints itself with the chosen skin.
        /// </summary>
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public object ContentButtonHint { get; set; }
        /// <summary>
        /// This stub ignores DragDropFlags and supports no dragging of links or groups, unlike the
        /// real control.
        /// </summary>
        public NavBarDragDrop DragDropFlags { get; set; }
        /// <summary>
        /// This stub ignores ExplorerBarStretchLastGroup: an expanded group is only as tall as its
        /// links or GroupClientHeight, and it never fills the space that is left.
        /// </summary>
        public bool ExplorerBarStretchLastGroup { get; set; }
        /// <summary>
        /// This stub ignores LinkSelectionMode: ClickLink always selects the clicked link, even
        /// when the mode is None.
        /// </summary>
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        /// <summary>
        /// This stub ignores the scroll style; it only relies on the panel's AutoScroll.
        /// </summary>
        public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        public BaseViewInfoRegistrator View { get; set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public NavBarItemLink SelectedLink { get; private set; }

        private NavBarViewKind paintStyleKind;
        public NavBarViewKind PaintStyleKind { get => paintStyleKind; set { paintStyleKind = value; RequestLayout(); } }

        private bool IsNavigationPane => paintStyleKind == NavBarViewKind.NavigationPane || (paintStyleKind == NavBarViewKind.Default && View == null);

        public NavBarGroup ActiveGroup
        {
            get => activeGroup ?? Groups.Cast<NavBarGroup>().FirstOrDefault(g => g.Visible);
            set
            {
                if (activeGroup == value) return;
                activeGroup = value;
                RequestLayout();
            }
        }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarSelectedLinkChangedEventHandler SelectedLinkChanged;

        public void BeginInit() => updateCount++;
        public void EndInit() => EndUpdate();
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) ArrangeGroups(); }

        internal void OnGroupsChanged() => RequestLayout();

        internal void RequestLayout()
        {
            if (updateCount > 0) { layoutPending = true; return; }
            ArrangeGroups();
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ArrangeGroups(); }
        protected override void OnResize(EventArgs eventargs) { base.OnResize(eventargs); if (updateCount == 0) ArrangeGroups(); }

        /// <summary>Clicks a link as the user would: selects it and raises LinkClicked.</summary>
        internal void ClickLink(NavBarItemLink link)
        {
            if (link?.Item == null || !link.Item.Enabled) return;
            if (SelectedLink != link)
            {
                SelectedLink = link;
                if (link.Group != null) link.Group.SelectedLinkIndex = link.Group.ItemLinks.IndexOf(link);
                SelectedLinkChanged?.Invoke(this, new NavBarSelectedLinkChangedEventArgs(link.Group, link));
            }
            link.Item.RaiseLinkClicked(link);
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }

        /// <summary>
        /// The real control paints its headers and links itself. This stub instead rebuilds real
        /// child controls (flat Buttons for headers, LinkLabels for links) on every layout, so the
        /// Controls collection holds these extra children.
        /// </summary>
        private void ArrangeGroups()
        {
            layoutPending = false;
            SuspendLayout();
            try
            {
                foreach (var c in ownControls) { Controls.Remove(c); c.Dispose(); }
                ownControls.Clear();
                var unused = linkControls;
                linkControls = new Dictionary<NavBarItemLink, Control>();
                viewInfo = new NavBarViewInfo { Client = ClientRectangle };
                var groups = Groups.Cast<NavBarGroup>().Where(g => g.Visible).ToList();
                var active = ActiveGroup;
                int width = Math.Max(ClientSize.Width, 10);
                int y = 0;
                int headerTotal = groups.Count * HeaderHeight;
                foreach (var group in groups)
                {
                    var header = new Button
                    {
                        Text = group.Caption,
                        FlatStyle = FlatStyle.Flat,
                        TextAlign = ContentAlignment.MiddleLeft,
                        Bounds = new Rectangle(0, y, width, HeaderHeight),
                        Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top,
                        Tag = group,
                        Font = group == active && IsNavigationPane ? new Font(Font, FontStyle.Bold) : Font,
                        TabStop = false,
                    };
                    header.Click += OnHeaderClick;
                    AddOwn(header);
                    var info = new NavGroupInfoArgs(group) { Bounds = header.Bounds };
                    viewInfo.Groups.Add(info);
                    y += HeaderHeight;
                    bool open = IsNavigationPane ? group == active : group.Expanded;
                    if (group.ControlContainer != null)
                    {
                        var container = group.ControlContainer;
                        if (!Controls.Contains(container)) Controls.Add(container);
                        container.Visible = open && group.GroupStyle == NavBarGroupStyle.ControlContainer;
                        if (container.Visible)
                        {
                            int proposed = IsNavigationPane ? Math.Max(ClientSize.Height - headerTotal, 40) : group.GroupClientHeight;
                            int height = group.GetClientHeight(proposed);
                            container.Dock = DockStyle.None;
                            container.Bounds = new Rectangle(0, y, width, height);
                            container.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                            y += height;
                        }
                    }
                    if (open && group.GroupStyle != NavBarGroupStyle.ControlContainer)
                    {
                        foreach (NavBarItemLink link in group.ItemLinks)
                        {
                            if (link.Item == null || !link.Item.Visible) continue;
                            if (!unused.TryGetValue(link, out var c))
                            {
                                if (link.Item is NavBarSeparatorItem) c = new Label { BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D, Height = 2 };
                                else
                                {
                                    var label = new LinkLabel { AutoEllipsis = true, Tag = link, TextAlign = ContentAlignment.MiddleLeft };
                                    label.LinkClicked += (s, e) => ClickLink((NavBarItemLink)((Control)s).Tag);
                                    c = label;
                                }
                                Controls.Add(c);
                            }
                            unused.Remove(link);
                            linkControls[link] = c;
                            if (c is LinkLabel) { c.Text = link.Item.Caption; c.Enabled = link.Item.Enabled; }
                            c.Bounds = new Rectangle(12, y + 2, Math.Max(width - 16, 10), c is Label && !(c is LinkLabel) ? 2 : LinkHeight - 4);
                            c.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                            y += c is LinkLabel ? LinkHeight : 6;
                        }
                    }
                    info.ClientBounds = new Rectangle(0, header.Bottom, width, y - header.Bottom);
                }
                foreach (var c in unused.Values) { Controls.Remove(c); c.Dispose(); }
                foreach (NavBarGroup hidden in Groups.Cast<NavBarGroup>().Where(g => !g.Visible && g.ControlContainer != null)) hidden.ControlContainer.Visible = false;
            }
            finally { ResumeLayout(); }
        }

        private void AddOwn(Control c)
        {
            ownControls.Add(c);
            Controls.Add(c);
        }

        private void OnHeaderClick(object sender, EventArgs e)
        {
            var group = (NavBarGroup)((Control)sender).Tag;
            if (IsNavigationPane) ActiveGroup = group;
            else group.Expanded = !group.Expanded;
            // The clicked header is built again: its new one keeps the focus, so the form's keys still work.
            ownControls.FirstOrDefault(c => c.Tag == group)?.Focus();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>Laid-out bounds of the groups (filled by the stand-in's layout).</summary>
    public class NavBarViewInfo
    {
        public Rectangle Client { get; set; }
        public ArrayList Groups { get; } = new ArrayList();
    }

    public class NavGroupInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public NavGroupInfoArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
        public Rectangle FooterBounds { get; set; }
        public Rectangle ClientBounds { get; set; }
    }

    public class ExplorerBarNavGroupPainter
    {
        /// <summary>Group footers are not drawn: the footer is empty, placed under the group.</summary>
        public virtual void CalcFooterBounds(NavGroupInfoArgs info, Rectangle bounds, Size size)
        {
            info.FooterBounds = new Rectangle(bounds.Left, bounds.Bottom, bounds.Width, size.Height);
        }
    }

    /// <summary>
    /// This registrator is empty here, whereas the real registrators supply the painters and view
    /// info of a view. In this stub, setting View only affects whether PaintStyleKind Default
    /// counts as a navigation pane.
    /// </summary>
    public class BaseViewInfoRegistrator { }
    public class SkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator { }

    public class NavBarSelectedLinkChangedEventArgs : EventArgs
    {
        public NavBarSelectedLinkChangedEventArgs(NavBarGroup group, NavBarItemLink link) { Group = group; Link = link; }
        public NavBarGroup Group { get; }
        public NavBarItemLink Link { get; }
    }
}
