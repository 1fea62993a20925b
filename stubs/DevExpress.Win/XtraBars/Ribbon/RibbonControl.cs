// Stand-in for DevExpress XtraBars Ribbon: the ribbon is a header strip of page tabs over a strip of the selected page's groups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }
    public enum RibbonPageGroupState { Auto, Expanded, Collapsed }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    /// <summary>A tab of the ribbon with its groups.</summary>
    public class RibbonPage : Component
    {
        private string text;
        private bool visible = true;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { this.text = text; }

        public string Text { get => text; set { text = value; Ribbon?.RefreshView(); } }
        public string Name { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.RefreshView(); } }
        public object Tag { get; set; }
        public string KeyTip { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonPageCategory Category { get; internal set; }
        public RibbonControl Ribbon { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public override string ToString() => Text;
    }

    /// <summary>A titled set of links on a ribbon page.</summary>
    public class RibbonPageGroup : Component
    {
        private string text;
        private bool visible = true;
        private bool enabled = true;

        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(Changed); }
        public RibbonPageGroup(string text) : this() { this.text = text; }

        public string Text { get => text; set { text = value; Changed(); } }
        public string Name { get; set; }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public object Tag { get; set; }
        public string KeyTip { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public bool ShowCaptionButton { get; set; } = true;
        public RibbonPageGroupState State { get; set; }
        public RibbonPage Page { get; internal set; }
        public RibbonControl Ribbon => Page?.Ribbon;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public SuperToolTip SuperTip { get; set; }

        private void Changed() => Ribbon?.RefreshView();

        public override string ToString() => Text;
    }

    /// <summary>A coloured set of pages shown only in some contexts.</summary>
    public class RibbonPageCategory : Component
    {
        private bool visible = true;

        public RibbonPageCategory() { Pages = new RibbonPageCollection(null, this); }
        public RibbonPageCategory(string text, Color color) : this() { Text = text; Color = color; }
        public RibbonPageCategory(string text, Color color, bool visible) : this(text, color) { this.visible = visible; }

        public string Text { get; set; }
        public string Name { get; set; }
        public Color Color { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.RefreshView(); } }
        public object Tag { get; set; }
        public RibbonPageCollection Pages { get; }
        public RibbonControl Ribbon { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RibbonPageCollection : IEnumerable<RibbonPage>
    {
        private readonly List<RibbonPage> list = new List<RibbonPage>();
        private RibbonControl ribbon;
        private readonly RibbonPageCategory category;

        internal RibbonPageCollection(RibbonControl ribbon, RibbonPageCategory category) { this.ribbon = ribbon; this.category = category; }

        internal RibbonControl Ribbon
        {
            get => ribbon;
            set { ribbon = value; foreach (var p in list) p.Ribbon = value; }
        }

        public int Count => list.Count;
        public RibbonPage this[int index] => list[index];
        public RibbonPage this[string text] => list.Find(p => p.Text == text);

        public void Add(RibbonPage page) => Insert(list.Count, page);

        public void Insert(int index, RibbonPage page)
        {
            if (page == null || list.Contains(page)) return;
            list.Insert(Math.Min(index, list.Count), page);
            page.Ribbon = ribbon;
            if (category != null) page.Category = category;
            ribbon?.RefreshView();
        }

        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public void Remove(RibbonPage page) { if (list.Remove(page)) ribbon?.RefreshView(); }
        public bool Contains(RibbonPage page) => list.Contains(page);
        public int IndexOf(RibbonPage page) => list.IndexOf(page);
        public void Clear() { list.Clear(); ribbon?.RefreshView(); }
        public IEnumerator<RibbonPage> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
    {
        private readonly List<RibbonPageGroup> list = new List<RibbonPageGroup>();
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public int Count => list.Count;
        public RibbonPageGroup this[int index] => list[index];
        public RibbonPageGroup this[string text] => list.Find(g => g.Text == text);
        public void Add(RibbonPageGroup group) => Insert(list.Count, group);
        public void Insert(int index, RibbonPageGroup group)
        {
            if (group == null || list.Contains(group)) return;
            list.Insert(Math.Min(index, list.Count), group);
            group.Page = page;
            page.Ribbon?.RefreshView();
        }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public void Remove(RibbonPageGroup group) { if (list.Remove(group)) page.Ribbon?.RefreshView(); }
        public bool Contains(RibbonPageGroup group) => list.Contains(group);
        public int IndexOf(RibbonPageGroup group) => list.IndexOf(group);
        public void Clear() { list.Clear(); page.Ribbon?.RefreshView(); }
        public IEnumerator<RibbonPageGroup> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class RibbonPageCategoryCollection : IEnumerable<RibbonPageCategory>
    {
        private readonly List<RibbonPageCategory> list = new List<RibbonPageCategory>();
        private readonly RibbonControl ribbon;
        internal RibbonPageCategoryCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public int Count => list.Count;
        public RibbonPageCategory this[int index] => list[index];
        public RibbonPageCategory this[string text] => list.Find(c => c.Text == text);
        public void Add(RibbonPageCategory category)
        {
            if (category == null || list.Contains(category)) return;
            list.Add(category);
            category.Ribbon = ribbon;
            category.Pages.Ribbon = ribbon;
            ribbon.RefreshView();
        }
        public void AddRange(RibbonPageCategory[] categories) { foreach (var c in categories) Add(c); }
        public void Remove(RibbonPageCategory category) { if (list.Remove(category)) ribbon.RefreshView(); }
        public bool Contains(RibbonPageCategory category) => list.Contains(category);
        public void Clear() { list.Clear(); ribbon.RefreshView(); }
        public IEnumerator<RibbonPageCategory> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(Action changed) { ItemLinks = new BarItemLinkCollection(changed); }
        public BarItemLinkCollection ItemLinks { get; }
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonPageCategoryOptions
    {
        public bool ShowCaptions { get; set; } = true;
    }

    public class RibbonSearchEditItem : BarEditItem { }
    public class RibbonExpandCollapseItem : BarButtonItem { }

    /// <summary>The manager that owns the ribbon's items.</summary>
    public class RibbonBarManager : BarManager
    {
        private readonly RibbonControl ribbon;
        internal RibbonBarManager(RibbonControl ribbon) { this.ribbon = ribbon; }
        internal override RibbonControl Ribbon => ribbon;
    }

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
    }

    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    /// <summary>The ribbon: a header with the application button, quick-access links and page tabs over the selected page's groups.</summary>
    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        private readonly ToolStrip header;
        private readonly ToolStrip body;
        private RibbonPage selectedPage;
        private int initializing;
        private bool minimized;
        private RibbonStatusBar statusBar;
        private object applicationButtonDropDownControl;
        private readonly List<RibbonControl> merged = new List<RibbonControl>();
        private RibbonControl mergeOwner;
        private bool headerShown;

        public RibbonControl()
        {
            Manager = new RibbonBarManager(this);
            Pages = new RibbonPageCollection(this, null);
            PageCategories = new RibbonPageCategoryCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(RefreshView);
            PageHeaderItemLinks = new BarItemLinkCollection(RefreshView);
            ExpandCollapseItem = new RibbonExpandCollapseItem();
            SearchEditItem = new RibbonSearchEditItem();
            ExpandCollapseItem.ItemClick += (s, e) => Minimized = !Minimized;

            header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, Stretch = true };
            // The groups wrap onto further rows where the form is narrow: no item hides in an overflow menu.
            body = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, Stretch = true, ImageScalingSize = new Size(24, 24), LayoutStyle = ToolStripLayoutStyle.Flow };
            Controls.Add(body);
            Controls.Add(header);
            // After each layout of the groups (items shown or hidden, a new width) the rows may be more or fewer.
            body.LayoutCompleted += (s, e) => UpdateHeight();
            header.SizeChanged += (s, e) => UpdateHeight();
            Dock = DockStyle.Top;
            RefreshView();
        }

        public event EventHandler SelectedPageChanged;
        public event RibbonPageChangingEventHandler SelectedPageChanging;
        public event ItemClickEventHandler ItemClick { add => Manager.ItemClick += value; remove => Manager.ItemClick -= value; }

        [Browsable(false)]
        public BarManager Manager { get; }
        public BarItems Items => Manager.Items;
        public BarManagerCategoryCollection Categories => Manager.Categories;
        public RepositoryItemCollection RepositoryItems => Manager.RepositoryItems;
        public RibbonPageCollection Pages { get; }
        public RibbonPageCategoryCollection PageCategories { get; }
        public RibbonPageCategoryOptions OptionsPageCategories { get; } = new RibbonPageCategoryOptions();
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public RibbonExpandCollapseItem ExpandCollapseItem { get; }
        public RibbonSearchEditItem SearchEditItem { get; }
        public int MaxItemId { get => Manager.MaxItemId; set => Manager.MaxItemId = value; }

        public string ApplicationButtonText { get; set; }
        public string ApplicationCaption { get => applicationCaption; set { applicationCaption = value; (FindForm() as RibbonForm)?.UpdateCaption(); } }
        public string ApplicationDocumentCaption { get => applicationDocumentCaption; set { applicationDocumentCaption = value; (FindForm() as RibbonForm)?.UpdateCaption(); } }
        private string applicationCaption, applicationDocumentCaption;
        public string ApplicationButtonKeyTip { get; set; }
        public Bitmap ApplicationIcon { get; set; }
        public object Images { get => Manager.Images; set => Manager.Images = value; }
        public object LargeImages { get => Manager.LargeImages; set => Manager.LargeImages = value; }

        /// <summary>The application menu or backstage view that the application button opens.</summary>
        public object ApplicationButtonDropDownControl
        {
            get => applicationButtonDropDownControl;
            set
            {
                applicationButtonDropDownControl = value;
                if (value is BackstageViewControl backstage) backstage.Ribbon = this;
                RefreshView();
            }
        }

        /// <summary>
        /// Of the settings from here down, this stub reads only ShowApplicationButton,
        /// ShowPageHeadersMode and ToolbarLocation. The rest, such as RibbonStyle,
        /// ShowToolbarCustomizeItem and ShowExpandCollapseButton, are stored and change nothing,
        /// where DevExpress uses them to pick the paint style and the buttons it draws.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool TransparentEditors { get; set; }
        public DefaultBoolean TransparentEditorsMode { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public bool Minimized
        {
            get => minimized;
            set
            {
                if (minimized == value) return;
                minimized = value;
                body.Visible = !value;
                UpdateHeight();
            }
        }

        public RibbonStatusBar StatusBar
        {
            get => statusBar;
            set { statusBar = value; if (value != null && value.Ribbon != this) value.Ribbon = this; }
        }

        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set
            {
                if (selectedPage == value) return;
                var changing = new RibbonPageChangingEventArgs(value);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                selectedPage = value;
                RefreshView();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The pages the header shows: own pages, visible categories' pages, then merged ribbons' pages.</summary>
        public IEnumerable<RibbonPage> TotalPageList =>
            Pages.Concat(PageCategories.Where(c => c.Visible).SelectMany(c => c.Pages))
                 .Concat(merged.SelectMany(m => m.TotalPageList));

        public void BeginInit() => initializing++;

        public void EndInit()
        {
            if (initializing > 0) initializing--;
            RefreshView();
        }

        public void ForceInitialize() => RefreshView();

        /// <summary>Shows another ribbon's pages and links in this one until UnMergeRibbon.</summary>
        public void MergeRibbon(RibbonControl ribbon)
        {
            if (ribbon == null || ribbon == this || merged.Contains(ribbon)) return;
            merged.Add(ribbon);
            ribbon.mergeOwner = this;
            ribbon.Visible = false;
            RefreshView();
        }

        public void UnMergeRibbon()
        {
            var children = merged.ToList();
            merged.Clear();
            foreach (var r in children) { r.mergeOwner = null; r.Visible = true; r.RefreshView(); }
            RefreshView();
        }

        /// <summary>Opens what the application button opens.</summary>
        public void ShowApplicationButtonContentControl()
        {
            if (applicationButtonDropDownControl is BackstageViewControl backstage) backstage.ShowBackstage();
            else if (applicationButtonDropDownControl is ApplicationMenu menu) menu.ShowPopup(PointToScreen(new Point(0, header.Height)));
        }

        /// <summary>Rebuilds the header and body strips from pages, groups and links.</summary>
        internal void RefreshView()
        {
            if (initializing > 0 || header == null) return;
            if (mergeOwner != null) { mergeOwner.RefreshView(); return; }
            bool hadFocus = ContainsFocus;
            // A merged page whose caption matches a shown page adds its groups to that page.
            var pages = new List<RibbonPage>();
            var groupsOf = new Dictionary<RibbonPage, List<RibbonPageGroup>>();
            var shownAs = new Dictionary<RibbonPage, RibbonPage>();
            foreach (var page in TotalPageList.Where(p => p.Visible && (p.Category == null || p.Category.Visible)))
            {
                var target = merged.Count > 0 ? pages.FirstOrDefault(p => p.Text == page.Text) : null;
                if (target == null) { pages.Add(page); groupsOf[page] = new List<RibbonPageGroup>(); target = page; }
                groupsOf[target].AddRange(page.Groups.Where(g => g.Visible));
                shownAs[page] = target;
            }
            if (selectedPage == null || !shownAs.ContainsKey(selectedPage)) selectedPage = pages.FirstOrDefault();
            var shownPage = selectedPage != null ? shownAs[selectedPage] : null;

            header.SuspendLayout();
            Clear(header);
            if (applicationButtonDropDownControl != null && ShowApplicationButton != DefaultBoolean.False)
            {
                var appButton = new ToolStripButton(string.IsNullOrEmpty(ApplicationButtonText) ? "Datei" : ApplicationButtonText) { Font = new Font(header.Font, FontStyle.Bold) };
                appButton.Click += (s, e) => ShowApplicationButtonContentControl();
                header.Items.Add(appButton);
            }
            // Every location except Hidden puts the quick-access links into the header before the
            // tabs. Below is therefore drawn like Above, whereas DevExpress places that toolbar
            // under the ribbon.
            if (Toolbar.ItemLinks.Count > 0 && ToolbarLocation != RibbonQuickAccessToolbarLocation.Hidden)
            {
                Toolbar.ItemLinks.Fill(header.Items, false);
                header.Items.Add(new ToolStripSeparator());
            }
            bool showHeaders = ShowPageHeadersMode != ShowPageHeadersMode.Hide && !(ShowPageHeadersMode == ShowPageHeadersMode.ShowOnMultiplePages && pages.Count < 2);
            if (showHeaders)
            {
                foreach (var page in pages)
                {
                    var tab = new ToolStripButton(page.Text?.Replace("&", "&&")) { Checked = page == shownPage, CheckOnClick = false };
                    // Only the tab's colour marks a page of a category. The category's Text is
                    // never drawn, and OptionsPageCategories.ShowCaptions is not read, whereas
                    // DevExpress shows the category caption over its tabs.
                    if (page.Category != null && page.Category.Color != Color.Empty) tab.BackColor = page.Category.Color;
                    tab.Click += (s, e) => SelectedPage = page;
                    header.Items.Add(tab);
                }
            }
            foreach (var link in PageHeaderItemLinks.Concat(merged.SelectMany(m => m.PageHeaderItemLinks)).ToList())
            {
                var view = link.CreateView(false);
                view.Alignment = ToolStripItemAlignment.Right;
                header.Items.Add(view);
            }
            header.ResumeLayout(true);
            headerShown = header.Items.Count > 0;
            header.Visible = headerShown;

            body.SuspendLayout();
            Clear(body);
            if (shownPage != null)
            {
                foreach (var group in groupsOf[shownPage])
                {
                    if (body.Items.Count > 0) body.Items.Add(new ToolStripSeparator());
                    int first = body.Items.Count;
                    group.ItemLinks.Fill(body.Items, false);
                    for (int i = first; i < body.Items.Count; i++)
                    {
                        if (!group.Enabled) body.Items[i].Enabled = false;
                        var link = group.ItemLinks.FirstOrDefault(l => l.View == body.Items[i]);
                        if (link != null && (link.Item.RibbonStyle & RibbonItemStyles.Large) != 0 && link.Item.RibbonStyle != RibbonItemStyles.All)
                            body.Items[i].TextImageRelation = TextImageRelation.ImageAboveText;
                    }
                    // Each group's caption is drawn as a grey label with a colon in front of its
                    // links, and groups are split by separators. DevExpress draws the caption
                    // under the group.
                    if (!string.IsNullOrEmpty(group.Text))
                        body.Items.Insert(first, new ToolStripLabel(group.Text + ":") { ForeColor = SystemColors.GrayText });
                }
            }
            body.ResumeLayout(true);
            body.Visible = !minimized;
            UpdateHeight();
            // An editor that had the focus went with the old page: the ribbon keeps it, so the form's keys still work.
            if (hadFocus && !ContainsFocus) Focus();
        }

        private static void Clear(ToolStrip strip)
        {
            var old = strip.Items.Cast<ToolStripItem>().ToArray();
            strip.Items.Clear();
            foreach (var i in old) i.Dispose();
        }

        private void UpdateHeight()
        {
            // Visible of a child reads false until the form shows, so the own flags count here.
            // The body's rows end under its lowest item (the preferred size of a flowing strip counts one row).
            int rowsHeight = body.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Bounds.Bottom + i.Margin.Bottom).DefaultIfEmpty(0).Max() + body.Padding.Vertical;
            int h = (headerShown ? header.PreferredSize.Height : 0) + (!minimized ? Math.Max(body.PreferredSize.Height, rowsHeight) : 0);
            if (Height != h && Dock != DockStyle.Fill) Height = h;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UseForm(this, e);
        }

        /// <summary>Gives the manager the ribbon's form; a ribbon in a control that is put on a form later waits for its topmost parent to be put there.</summary>
        private void UseForm(object sender, EventArgs e)
        {
            var form = FindForm();
            if (form == null)
            {
                var top = Parent;
                while (top?.Parent != null) top = top.Parent;
                if (top != null) { top.ParentChanged -= UseForm; top.ParentChanged += UseForm; }
                return;
            }
            if (Manager.Form != form) Manager.Form = form;
            (form as RibbonForm)?.UpdateCaption();
        }

        /// <summary>Whether the ribbon is shown: by itself, or through the ribbon it is merged into.</summary>
        internal bool IsShown => mergeOwner?.IsShown ?? Visible;

        protected override void Dispose(bool disposing)
        {
            if (disposing) Manager.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The status bar under a ribbon form: a StatusStrip of item links.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip;
        private RibbonControl ribbon;

        public RibbonStatusBar()
        {
            strip = new StatusStrip { SizingGrip = false, Dock = DockStyle.Fill };
            Controls.Add(strip);
            ItemLinks = new BarItemLinkCollection(Rebuild);
            Dock = DockStyle.Bottom;
            Height = 22;
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get => ribbon; set { ribbon = value; if (value != null && value.StatusBar != this) value.StatusBar = this; } }

        private void Rebuild()
        {
            strip.SuspendLayout();
            var old = strip.Items.Cast<ToolStripItem>().ToArray();
            strip.Items.Clear();
            foreach (var i in old) i.Dispose();
            ItemLinks.Fill(strip.Items, false);
            strip.ResumeLayout(true);
        }
    }

    /// <summary>The menu the application button opens.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        /// <summary>
        /// This flag is only stored: the stub's menu is a plain context menu with no right pane,
        /// unlike the DevExpress application menu.
        /// </summary>
        public bool ShowRightPane { get; set; }
    }
}
