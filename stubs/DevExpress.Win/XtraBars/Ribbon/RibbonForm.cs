// Stand-in for DevExpress XtraBars RibbonForm and backstage view: a form with a ribbon on top; the backstage view covers the form while open.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A form whose commands sit in a ribbon.</summary>
    public class RibbonForm : XtraForm
    {
        private RibbonControl ribbon;
        private RibbonStatusBar statusBar;

        public RibbonForm() { }

        private string text;

        /// <summary>
        /// The caption as the title shows it (Mono titles the window with what this returns): "document caption -
        /// application caption" of its ribbon, the text set here standing in for an empty application caption;
        /// without a document caption, the text set here.
        /// </summary>
        public override string Text { get => base.Text; set { text = value; UpdateCaption(); } }

        internal void UpdateCaption()
        {
            var r = ribbon ?? Controls.OfType<RibbonControl>().FirstOrDefault();
            var application = string.IsNullOrEmpty(r?.ApplicationCaption) ? text : r.ApplicationCaption;
            base.Text = string.IsNullOrEmpty(r?.ApplicationDocumentCaption) ? text
                : string.IsNullOrEmpty(application) ? r.ApplicationDocumentCaption : r.ApplicationDocumentCaption + " - " + application;
        }

        public RibbonControl Ribbon
        {
            get => ribbon;
            set
            {
                ribbon = value;
                if (ribbon != null && ribbon.Parent == null) Controls.Add(ribbon);
                UpdateCaption();
            }
        }

        public RibbonStatusBar StatusBar
        {
            get => statusBar;
            set
            {
                statusBar = value;
                if (statusBar != null && statusBar.Parent == null) Controls.Add(statusBar);
            }
        }

        /// <summary>
        /// Both flags are only stored and change nothing in this stub. DevExpress, by contrast,
        /// uses AllowFormGlass to decide whether the form frame is painted with glass.
        /// </summary>
        public DefaultBoolean AllowFormGlass { get; set; }
        public bool AllowMdiBar { get; set; }
    }

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; }
    }

    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemImageOptions
    {
        public BackstageViewItemStateImage ItemNormal { get; } = new BackstageViewItemStateImage();
    }

    public class BackstageViewItemStateImage
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    /// <summary>An entry in the backstage view's left list.</summary>
    public abstract class BackstageViewItemBase : Component
    {
        private bool visible = true;
        private bool enabled = true;
        private string caption;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value; Control?.RefreshItems(); } }
        public bool Visible { get => visible; set { visible = value; Control?.RefreshItems(); } }
        public bool Enabled { get => enabled; set { enabled = value; Control?.RefreshItems(); } }
        /// <summary>
        /// Key tips are only stored here and are never shown. DevExpress, by contrast, shows them
        /// on the items for keyboard access.
        /// </summary>
        public string KeyTip { get; set; }
        public BackstageViewItemImageOptions ImageOptions { get; } = new BackstageViewItemImageOptions();
        /// <summary>
        /// RefreshItems never reads this Appearance, so it has no effect on how an item looks in
        /// this stub. DevExpress, by contrast, paints items with it.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>The backstage view that holds this item.</summary>
        [Browsable(false)]
        public BackstageViewControl Control { get; internal set; }
    }

    public class BackstageViewItem : BackstageViewItemBase { }

    /// <summary>An item that runs a command.</summary>
    public class BackstageViewButtonItem : BackstageViewItem
    {
        public event BackstageViewItemEventHandler ItemClick;
        public bool CloseBackstageOnClick { get; set; } = true;

        public void PerformClick()
        {
            if (!Enabled) return;
            ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this));
            Control?.RaiseItemClick(this);
            if (CloseBackstageOnClick) Control?.HideBackstage();
        }
    }

    /// <summary>An item that shows its content control on the right.</summary>
    public class BackstageViewTabItem : BackstageViewItem
    {
        private BackstageViewClientControl contentControl;

        public BackstageViewClientControl ContentControl
        {
            get => contentControl;
            set { contentControl = value; Control?.RefreshItems(); }
        }

        public bool Selected
        {
            get => Control != null ? Control.SelectedTab == this : selectedInit;
            set
            {
                if (Control == null) selectedInit = value;
                else if (value) Control.SelectedTab = this;
            }
        }

        private bool selectedInit;
        internal bool SelectedInit => selectedInit;
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase { }

    /// <summary>The panel that holds one tab's controls.</summary>
    public class BackstageViewClientControl : Panel
    {
        public BackstageViewClientControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class BackstageViewItemCollection : IEnumerable<BackstageViewItemBase>
    {
        private readonly List<BackstageViewItemBase> list = new List<BackstageViewItemBase>();
        private readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        public int Count => list.Count;
        public BackstageViewItemBase this[int index] => list[index];
        public void Add(BackstageViewItemBase item) => Insert(list.Count, item);
        public void Insert(int index, BackstageViewItemBase item)
        {
            if (item == null || list.Contains(item)) return;
            list.Insert(Math.Min(index, list.Count), item);
            item.Control = owner;
            if (item is BackstageViewTabItem tab && tab.SelectedInit) owner.SelectedTab = tab;
            owner.RefreshItems();
        }
        public void AddRange(BackstageViewItemBase[] items) { foreach (var i in items) Add(i); }
        public void Remove(BackstageViewItemBase item) { if (list.Remove(item)) { item.Control = null; owner.RefreshItems(); } }
        public bool Contains(BackstageViewItemBase item) => list.Contains(item);
        public int IndexOf(BackstageViewItemBase item) => list.IndexOf(item);
        public void Clear() { list.Clear(); owner.RefreshItems(); }
        public IEnumerator<BackstageViewItemBase> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>
    /// The backstage view: a list of tab and button items on the left and the selected tab's
    /// content control filling the rest. Hidden until the ribbon's application button opens it;
    /// then it covers the form's client area.
    /// </summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        private readonly ToolStrip itemsStrip;
        private BackstageViewTabItem selectedTab;
        private int initializing;
        private Control homeParent;
        private DockStyle homeDock;
        private Rectangle homeBounds;
        private bool shownAsBackstage;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            itemsStrip = new ToolStrip
            {
                Dock = DockStyle.Left,
                LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow,
                GripStyle = ToolStripGripStyle.Hidden,
                AutoSize = false,
                Width = 200,
            };
            Controls.Add(itemsStrip);
        }

        public event BackstageViewItemEventHandler ItemClick;
        public event EventHandler Shown;
        public event EventHandler Hidden;
        public event CancelEventHandler Showing;

        public BackstageViewItemCollection Items { get; }
        public Control OwnerControl { get; set; }
        public RibbonControl Ribbon { get; internal set; }
        public Padding ItemsContentPadding { get; set; }
        public bool VisibleInDesignTime { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public BackstageViewTabItem SelectedTab
        {
            get => selectedTab;
            set
            {
                if (selectedTab == value) return;
                selectedTab = value;
                UpdateContent();
                RefreshItems();
            }
        }

        public int SelectedTabIndex
        {
            get => selectedTab == null ? -1 : Items.OfType<BackstageViewTabItem>().ToList().IndexOf(selectedTab);
            set
            {
                var tabs = Items.OfType<BackstageViewTabItem>().ToList();
                if (value >= 0 && value < tabs.Count) SelectedTab = tabs[value];
            }
        }

        public void BeginInit() => initializing++;

        public void EndInit()
        {
            if (initializing > 0) initializing--;
            RefreshItems();
            UpdateContent();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BackstageViewClientControl client)
            {
                client.Dock = DockStyle.Fill;
                client.Visible = selectedTab?.ContentControl == client;
                itemsStrip.SendToBack();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // At run time the view stays closed until the application button opens it.
            if (!DesignMode && !shownAsBackstage && Ribbon != null) Visible = false;
        }

        /// <summary>Covers the owning form with the backstage view.</summary>
        public void ShowBackstage()
        {
            var form = (Ribbon ?? OwnerControl)?.FindForm() ?? FindForm();
            if (form == null) return;
            var showing = new CancelEventArgs();
            Showing?.Invoke(this, showing);
            if (showing.Cancel) return;
            if (!shownAsBackstage)
            {
                homeParent = Parent;
                homeDock = Dock;
                homeBounds = Bounds;
                if (Parent != form) form.Controls.Add(this);
                Dock = DockStyle.Fill;
                shownAsBackstage = true;
            }
            if (selectedTab == null) SelectedTab = Items.OfType<BackstageViewTabItem>().FirstOrDefault(t => t.Visible);
            Visible = true;
            BringToFront();
            RefreshItems();
            Shown?.Invoke(this, EventArgs.Empty);
        }

        public void HideBackstage() => Close();

        public void Close()
        {
            if (!shownAsBackstage) return;
            Visible = false;
            shownAsBackstage = false;
            Dock = homeDock;
            if (homeParent != null && Parent != homeParent) homeParent.Controls.Add(this);
            Bounds = homeBounds;
            Hidden?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseItemClick(BackstageViewItemBase item) => ItemClick?.Invoke(this, new BackstageViewItemEventArgs(item));

        private void UpdateContent()
        {
            foreach (Control c in Controls)
                if (c is BackstageViewClientControl client) client.Visible = selectedTab?.ContentControl == client;
            if (selectedTab?.ContentControl != null && selectedTab.ContentControl.Parent != this) Controls.Add(selectedTab.ContentControl);
        }

        /// <summary>Rebuilds the left list from the items.</summary>
        internal void RefreshItems()
        {
            if (initializing > 0) return;
            itemsStrip.SuspendLayout();
            var old = itemsStrip.Items.Cast<ToolStripItem>().ToArray();
            itemsStrip.Items.Clear();
            foreach (var i in old) i.Dispose();
            if (shownAsBackstage)
            {
                var back = new ToolStripButton("\u2190") { Font = new Font(itemsStrip.Font.FontFamily, 12f) };
                back.Click += (s, e) => Close();
                itemsStrip.Items.Add(back);
            }
            foreach (var item in Items.Where(i => i.Visible))
            {
                if (item is BackstageViewItemSeparator) { itemsStrip.Items.Add(new ToolStripSeparator()); continue; }
                // Only the raster Image of ItemNormal reaches the button, so an SvgImage set there
                // is ignored in this stub. DevExpress, by contrast, renders SVG item images.
                var button = new ToolStripButton(item.Caption, item.ImageOptions.ItemNormal.Image) { Enabled = item.Enabled, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft };
                if (item is BackstageViewTabItem tab)
                {
                    button.Checked = tab == selectedTab;
                    button.Click += (s, e) => SelectedTab = tab;
                }
                else if (item is BackstageViewButtonItem bi)
                    button.Click += (s, e) => bi.PerformClick();
                itemsStrip.Items.Add(button);
            }
            itemsStrip.ResumeLayout(true);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && shownAsBackstage) { Close(); e.Handled = true; }
            base.OnKeyDown(e);
        }
    }
}
