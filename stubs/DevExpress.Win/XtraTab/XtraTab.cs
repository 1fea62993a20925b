// Stand-in for DevExpress.XtraTab: XtraTabControl is a WinForms TabControl whose pages can be hidden (PageVisible).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Imitates DevExpress tabs on a WinForms TabControl. XtraTabControl keeps the full ordered
    /// page list in XtraTabPageCollection, and SyncPages copies only pages whose PageVisible is
    /// true into the base TabPages, keeping the current selection or one requested while its page
    /// was hidden. Changes to page visibility, edits to the collection and pages added as controls
    /// all lead to SyncPages, and a syncing flag keeps it from re-entering and from raising
    /// page-changing events while it rearranges. SelectedPageChanged fires only when the selected
    /// page differs from the one last reported, and custom header buttons are separate controls
    /// placed on the parent at the control's top right.
    /// </summary>
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader, InActiveTabPageHeaderAndOnMouseHover, InAllTabPagesAndTabControlHeader }

    /// <summary>Appearances of a tab page's header states and client area.</summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPageImageOptions : ImageOptions { }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraTabPageImageOptions ImageOptions { get; } = new XtraTabPageImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public new int ImageIndex { get => ImageOptions.ImageIndex; set { ImageOptions.ImageIndex = value; base.ImageIndex = value; } }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        /// <summary>
        /// These are stored only, so no close button or super tip is ever shown for the page,
        /// whereas DevExpress shows them.
        /// </summary>
        public DefaultBoolean ShowCloseButton { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }

        /// <summary>The tab control this page belongs to, shown or not.</summary>
        [Browsable(false)]
        public XtraTabControl TabControl { get; internal set; }

        /// <summary>Whether the page's header is shown (a hidden page is taken out of the WinForms tab control).</summary>
        [DefaultValue(true)]
        public bool PageVisible
        {
            get => pageVisible;
            set { if (pageVisible == value) return; pageVisible = value; TabControl?.SyncPages(); }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>, IList
    {
        private readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];
        object IList.this[int index] { get => pages[index]; set => throw new NotSupportedException(); }

        public XtraTabPage Add() => Add(string.Empty);
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void Add(XtraTabPage page) => Insert(pages.Count, page);
        /// <summary>Adds the pages in this order; pages already in the collection (added as controls) move into it.</summary>
        public void AddRange(XtraTabPage[] items)
        {
            foreach (var p in items) if (p != null) { pages.Remove(p); p.TabControl?.TabPages.pages.Remove(p); pages.Add(p); p.TabControl = owner; }
            owner.SyncPages();
        }
        public void Insert(int index, XtraTabPage page)
        {
            if (page == null || pages.Contains(page)) return;
            page.TabControl?.TabPages.Remove(page);
            pages.Insert(index, page);
            page.TabControl = owner;
            owner.SyncPages();
        }
        public void Remove(XtraTabPage page)
        {
            if (!pages.Remove(page)) return;
            page.TabControl = null;
            owner.SyncPages();
        }
        public void RemoveAt(int index) => Remove(pages[index]);
        public void Clear() { foreach (var p in pages) p.TabControl = null; pages.Clear(); owner.SyncPages(); }
        public bool Contains(XtraTabPage page) => pages.Contains(page);
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);

        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
        int IList.Add(object value) { Add((XtraTabPage)value); return pages.Count - 1; }
        bool IList.Contains(object value) => pages.Contains(value as XtraTabPage);
        int IList.IndexOf(object value) => pages.IndexOf(value as XtraTabPage);
        void IList.Insert(int index, object value) => Insert(index, (XtraTabPage)value);
        void IList.Remove(object value) => Remove(value as XtraTabPage);
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)pages).CopyTo(array, index);
        object ICollection.SyncRoot => pages;
        bool ICollection.IsSynchronized => false;
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private Padding pagePadding;

        /// <summary>The inner padding of the pages (TabControl's own Padding is the tab captions' padding).</summary>
        public new Padding Padding
        {
            get => pagePadding;
            set { pagePadding = value; foreach (Control page in Controls) page.Padding = value; }
        }

        private readonly XtraTabPageCollection pages;
        private bool syncing;
        private XtraTabPage lastSelected;
        private DefaultBoolean showTabHeader;
        private int updateCount;
        private XtraTabPage pendingSelected;

        private readonly List<XtraEditors.EditorButtonControl> headerButtons = new List<XtraEditors.EditorButtonControl>();

        public XtraTabControl()
        {
            pages = new XtraTabPageCollection(this);
            CustomHeaderButtons.Changed += (s, e) => CreateHeaderButtons();
        }

        /// <summary>The custom header buttons, shown at the right end of the header strip (as siblings above the tab control: a TabControl holds only pages).</summary>
        private void CreateHeaderButtons()
        {
            foreach (var b in headerButtons) b.Dispose();
            headerButtons.Clear();
            foreach (var hb in CustomHeaderButtons)
            {
                var b = new XtraEditors.EditorButtonControl { Text = hb.DisplayCaption, Image = hb.Image, Enabled = hb.Enabled, Visible = hb.Visible, Tag = hb, Size = new Size(hb.Image != null ? 22 : XtraEditors.EditorButtonControl.WidthFor(hb.DisplayCaption, hb.Width, Font), 20) };
                hb.Changed += (s, e) => { b.Enabled = hb.Enabled; b.Visible = hb.Visible && Visible; b.Invalidate(); };
                b.Click += (s, e) => RaiseCustomHeaderButtonClick(new ViewInfo.CustomHeaderButtonEventArgs((Buttons.CustomHeaderButton)((Control)s).Tag, SelectedTabPage));
                headerButtons.Add(b);
            }
            PlaceHeaderButtons();
        }

        private void PlaceHeaderButtons()
        {
            if (headerButtons.Count == 0) return;
            int x = Right - 2;
            foreach (var b in headerButtons)
            {
                if (b.Parent != Parent) { b.Parent?.Controls.Remove(b); Parent?.Controls.Add(b); }
                x -= b.Width;
                b.Location = new Point(x, Top + 1);
                b.Visible = Visible && ((Buttons.CustomHeaderButton)b.Tag).Visible;
                b.BringToFront();
            }
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); PlaceHeaderButtons(); }
        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); PlaceHeaderButtons(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceHeaderButtons(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); PlaceHeaderButtons(); }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event ViewInfo.CustomHeaderButtonEventHandler CustomHeaderButtonClick;
        /// <summary>
        /// This is never raised here, whereas DevExpress raises it when a close button in the
        /// header is clicked.
        /// </summary>
        public event EventHandler CloseButtonClick;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new XtraTabPageCollection TabPages => pages;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        /// <summary>
        /// These settings, and the two appearance objects above, are only stored and do not change
        /// how the tabs are drawn, whereas DevExpress draws headers, borders, images and close
        /// buttons by them.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabHeaderLocation HeaderLocation { get => (TabHeaderLocation)(int)Alignment; set => Alignment = (TabAlignment)(int)value; }
        public TabOrientation HeaderOrientation { get; set; }
        public object Images { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public Buttons.CustomHeaderButtonCollection CustomHeaderButtons { get; } = new Buttons.CustomHeaderButtonCollection();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);

        /// <summary>False hides the tab headers (the pages are switched by code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False) { base.Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { base.Appearance = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; }
            }
        }

        [Browsable(false)]
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                if (value == null) return;
                if (!value.PageVisible || !base.TabPages.Contains(value)) { pendingSelected = value; return; }
                // Mono's tab control takes the focus at each switch; a switch by code leaves the focus outside it where it is.
                bool enabled = Enabled;
                if (!ContainsFocus) Enabled = false;
                try { SelectedTab = value; } finally { Enabled = enabled; }
            }
        }

        [Browsable(false)]
        public int SelectedTabPageIndex { get => SelectedTabPage == null ? -1 : pages.IndexOf(SelectedTabPage); set => SelectedTabPage = value >= 0 && value < pages.Count ? pages[value] : null; }

        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        public void BeginUpdate() { updateCount++; SuspendLayout(); }
        public void EndUpdate() { if (updateCount > 0) updateCount--; ResumeLayout(); }

        /// <summary>Puts the visible pages, in order, into the WinForms tab control.</summary>
        internal void SyncPages()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                var selected = SelectedTab;
                var visible = pages.Where(p => p.PageVisible).ToList();
                var current = base.TabPages.Cast<TabPage>().ToList();
                if (!current.SequenceEqual(visible))
                {
                    foreach (var p in current) if (!visible.Contains(p)) base.TabPages.Remove(p);
                    for (int i = 0; i < visible.Count; i++)
                    {
                        int at = base.TabPages.IndexOf(visible[i]);
                        if (at == i) continue;
                        if (at >= 0) base.TabPages.Remove(visible[i]);
                        base.TabPages.Insert(i, visible[i]);
                    }
                }
                if (pendingSelected != null && base.TabPages.Contains(pendingSelected)) { selected = pendingSelected; pendingSelected = null; }
                if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
            }
            finally { syncing = false; }
            RaiseIfChanged();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel) return;
            var args = new TabPageChangingEventArgs(lastSelected, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) RaiseIfChanged();
        }

        private void RaiseIfChanged()
        {
            var now = SelectedTabPage;
            if (now == lastSelected) return;
            var prev = lastSelected;
            lastSelected = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!syncing && e.Control is XtraTabPage p && !pages.Contains(p)) pages.Add(p);
            if (pagePadding != Padding.Empty) e.Control.Padding = pagePadding;
        }

        internal void RaiseCustomHeaderButtonClick(ViewInfo.CustomHeaderButtonEventArgs e) => CustomHeaderButtonClick?.Invoke(this, e);
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton : EditorButton
    {
        public CustomHeaderButton() { }
        public CustomHeaderButton(ButtonPredefines kind) : base(kind) { }
        public CustomHeaderButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, EditorButtonImageOptions imageOptions,
            SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip)
            : base(kind, caption, width, enabled, visible, false, imageOptions, null, appearance, null, null, null, toolTip, tag, superTip, ToolTipAnchor.Default) { }
    }

    public class CustomHeaderButtonCollection : List<CustomHeaderButton>
    {
        internal event EventHandler Changed;
        /// <summary>
        /// Only AddRange raises Changed, so buttons added or removed through the inherited List
        /// methods are not rebuilt as header buttons, whereas the DevExpress collection updates the
        /// header on any change.
        /// </summary>
        public void AddRange(CustomHeaderButton[] buttons) { base.AddRange(buttons); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(Buttons.CustomHeaderButton button, XtraTabPage activePage) { Button = button; ActivePage = activePage; }
        public Buttons.CustomHeaderButton Button { get; }
        public XtraTabPage ActivePage { get; }
    }
    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
