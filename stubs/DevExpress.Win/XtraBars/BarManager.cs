// Stand-in for DevExpress XtraBars BarManager: bars become WinForms ToolStrips inside their dock controls; popup menus are context menus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public BarManagerCategory(string name) { Name = name; }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public string Caption { get => Name; set => Name = value; }
        public Guid Guid { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
        public BarManagerCategory this[string name] => Find(c => c.Name == name);
    }

    /// <summary>The items of a manager; adding an item makes the manager its owner.</summary>
    public class BarItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> list = new List<BarItem>();
        private readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }

        public int Count => list.Count;
        public BarItem this[int index] => list[index];
        public BarItem this[string name] => list.Find(i => i.Name == name);

        public int Add(BarItem item)
        {
            if (item == null) return -1;
            if (!list.Contains(item)) list.Add(item);
            item.Manager = manager;
            if (item.Id == 0) item.Id = manager.GetNewItemId();
            return list.IndexOf(item);
        }

        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) { if (list.Remove(item) && item.Manager == manager) item.Manager = null; }
        public bool Contains(BarItem item) => list.Contains(item);
        public int IndexOf(BarItem item) => list.IndexOf(item);
        public void Clear() { foreach (var i in list.ToArray()) Remove(i); }
        public IEnumerator<BarItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>
    /// This stub reads none of these options, so each flag only stores its value. DevExpress uses
    /// them for the bar's border, drag border, size grip, close button and multi-line wrapping.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
    }

    /// <summary>A toolbar, main menu or status bar; shown as a ToolStrip in its dock control.</summary>
    public class Bar : Component
    {
        private BarManager manager;
        private bool visible = true;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(Rebuild);
            LinksPersistInfo = new LinksInfo(ItemLinks);
            OptionsBar = new BarOptions();
        }

        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarOptions OptionsBar { get; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public bool Visible { get => visible; set { visible = value; if (ToolStrip != null) ToolStrip.Visible = value; } }
        public BarManager Manager { get => manager; internal set => manager = value; }
        public bool IsMainMenu => manager?.MainMenu == this;
        public bool IsStatusBar => manager?.StatusBar == this;

        /// <summary>The ToolStrip this bar is shown as, once its manager has placed it.</summary>
        internal ToolStrip ToolStrip { get; private set; }

        public void AddItem(BarItem item) => ItemLinks.Add(item);

        internal ToolStrip GetToolStrip()
        {
            if (ToolStrip == null)
            {
                // Here a bar becomes a StatusStrip, a MenuStrip or a plain ToolStrip with its grip
                // hidden. A user therefore cannot drag it to another row or another side at run
                // time, as DevExpress bars allow.
                ToolStrip = IsStatusBar ? new StatusStrip { SizingGrip = false } : IsMainMenu ? new MenuStrip() : new ToolStrip();
                ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
                ToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
                ToolStrip.Name = BarName;
                ToolStrip.Visible = visible;
                Fill();
            }
            return ToolStrip;
        }

        private void Fill()
        {
            ToolStrip.SuspendLayout();
            foreach (ToolStripItem i in ToolStrip.Items.Cast<ToolStripItem>().ToArray()) i.Dispose();
            ToolStrip.Items.Clear();
            ItemLinks.Fill(ToolStrip.Items, IsMainMenu);
            ToolStrip.ResumeLayout(true);
        }

        private void Rebuild()
        {
            if (ToolStrip != null) Fill();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ToolStrip?.Dispose();
            base.Dispose(disposing);
        }
    }

    public class Bars : IEnumerable<Bar>
    {
        private readonly List<Bar> list = new List<Bar>();
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public int Count => list.Count;
        public Bar this[int index] => list[index];
        public Bar this[string name] => list.Find(b => b.BarName == name);
        public void Add(Bar bar) { if (!list.Contains(bar)) list.Add(bar); bar.Manager = manager; manager.LayoutBars(); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) { if (!list.Contains(b)) list.Add(b); b.Manager = manager; } manager.LayoutBars(); }
        public void Remove(Bar bar) { list.Remove(bar); bar.ToolStripParentRemove(); }
        public IEnumerator<Bar> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    internal static class BarExtensions
    {
        internal static void ToolStripParentRemove(this Bar bar) => bar.GetToolStrip().Parent?.Controls.Remove(bar.GetToolStrip());
    }

    /// <summary>A strip of the form's edge that holds the bars docked there.</summary>
    [ToolboxItem(false)]
    public class BarDockControl : Panel
    {
        private BarManager manager;

        public BarDockControl() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }

        public BarManager Manager { get => manager; set { manager = value; manager?.RegisterDockControl(this); } }
        public virtual BarDockStyle DockStyle => Dock == System.Windows.Forms.DockStyle.Bottom ? BarDockStyle.Bottom : Dock == System.Windows.Forms.DockStyle.Left ? BarDockStyle.Left : Dock == System.Windows.Forms.DockStyle.Right ? BarDockStyle.Right : BarDockStyle.Top;
        public bool IsVertical => Dock == System.Windows.Forms.DockStyle.Left || Dock == System.Windows.Forms.DockStyle.Right;

        internal void Place(IEnumerable<Bar> bars)
        {
            SuspendLayout();
            foreach (var bar in bars.OrderByDescending(b => b.DockRow).ThenByDescending(b => b.DockCol))
            {
                var strip = bar.GetToolStrip();
                if (IsVertical) { strip.Dock = System.Windows.Forms.DockStyle.Left; strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow; }
                else strip.Dock = System.Windows.Forms.DockStyle.Top;
                if (strip.Parent != this) Controls.Add(strip);
            }
            ResumeLayout(true);
        }
    }

    /// <summary>A dock control placed anywhere on the form for bars whose DockStyle is Standalone.</summary>
    public class StandaloneBarDockControl : BarDockControl
    {
        public StandaloneBarDockControl() { }
        public bool AutoSizeInLayoutControl { get; set; }
        public override BarDockStyle DockStyle => BarDockStyle.Standalone;
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
    }

    public class BarDockControls : IEnumerable<BarDockControl>
    {
        private readonly List<BarDockControl> list = new List<BarDockControl>();
        private readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        public int Count => list.Count;
        public BarDockControl this[int index] => list[index];
        public void Add(BarDockControl control) { if (!list.Contains(control)) list.Add(control); if (control.Manager != manager) control.Manager = manager; }
        public void AddRange(BarDockControl[] controls) { foreach (var c in controls) Add(c); }
        public void Remove(BarDockControl control) => list.Remove(control);
        public IEnumerator<BarDockControl> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Holds a form's bars, items and popup menus and places the bars in their dock controls.</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        private int initializing;
        private Control form;
        private Bar mainMenu, statusBar;
        private int maxItemId;
        private readonly Dictionary<Control, PopupMenu> contextMenus = new Dictionary<Control, PopupMenu>();

        public BarManager()
        {
            Items = new BarItems(this);
            Bars = new Bars(this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        public event ItemClickEventHandler ItemClick;

        public Bars Bars { get; }
        public BarDockControls DockControls { get; }
        public BarItems Items { get; }
        public BarManagerOptionsLayout OptionsLayout { get; } = new BarManagerOptionsLayout();
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        /// <summary>
        /// Nothing in this stub reads these customization flags. It offers no customization window
        /// and no quick-customization menu, which DevExpress shows when the flags are true.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool TransparentEditors { get; set; }

        public int MaxItemId { get => maxItemId; set => maxItemId = value; }

        public Bar MainMenu { get => mainMenu; set { mainMenu = value; } }
        public Bar StatusBar { get => statusBar; set { statusBar = value; } }

        /// <summary>The form or control whose edges the dock controls belong to.</summary>
        public Control Form
        {
            get => form;
            set
            {
                if (form == value) return;
                if (form != null) form.KeyDown -= Form_KeyDown;
                form = value;
                if (form != null)
                {
                    form.KeyDown += Form_KeyDown;
                    if (form is Form f) f.KeyPreview = true;
                }
                LayoutBars();
            }
        }

        internal virtual Ribbon.RibbonControl Ribbon => null;

        public bool IsLoading => initializing > 0;

        public void BeginInit() => initializing++;

        public void EndInit()
        {
            if (initializing > 0) initializing--;
            LayoutBars();
        }

        public void ForceInitialize() => LayoutBars();

        internal int GetNewItemId() => ++maxItemId;

        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        internal void RegisterDockControl(BarDockControl control)
        {
            DockControls.Add(control);
            LayoutBars();
        }

        /// <summary>Puts each visible bar's ToolStrip into the dock control of its side.</summary>
        internal void LayoutBars()
        {
            if (initializing > 0) return;
            foreach (var group in Bars.GroupBy(b => b.DockStyle))
            {
                BarDockControl target;
                if (group.Key == BarDockStyle.Standalone)
                {
                    foreach (var bar in group.Where(b => b.StandaloneBarDockControl != null))
                        bar.StandaloneBarDockControl.Place(new[] { bar });
                    continue;
                }
                target = DockControls.FirstOrDefault(d => !(d is StandaloneBarDockControl) && d.DockStyle == group.Key);
                if (target == null && form != null && group.Key != BarDockStyle.None)
                {
                    // Only Bottom, Left and Right map to their own side here. Every other dock
                    // style except None and Standalone gets a top dock control. So a floating bar
                    // is docked at the top instead of shown in its own window as in DevExpress,
                    // and its FloatLocation and FloatSize are never read.
                    target = new BarDockControl { Dock = group.Key == BarDockStyle.Bottom ? DockStyle.Bottom : group.Key == BarDockStyle.Left ? DockStyle.Left : group.Key == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top };
                    DockControls.Add(target);
                    form.Controls.Add(target);
                }
                target?.Place(group);
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || Ribbon?.IsShown == false) return;
            var item = Items.FirstOrDefault(i => i.ItemShortcut.IsExist && i.ItemShortcut.Key == e.KeyData && i.Enabled && i.ShownAtRuntime);
            if (item == null) return;
            item.PerformClick();
            e.Handled = true;
        }

        /// <summary>Opens the popup menu when the control is right-clicked.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            if (contextMenus.ContainsKey(control))
            {
                control.MouseUp -= Control_MouseUp;
                contextMenus.Remove(control);
            }
            if (menu == null) return;
            contextMenus[control] = menu;
            control.MouseUp += Control_MouseUp;
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && sender is Control c && contextMenus.TryGetValue(c, out var menu))
                menu.ShowPopup(c.PointToScreen(e.Location));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Form = null;
            base.Dispose(disposing);
        }
    }

    /// <summary>Base of controls that drop down from a bar item.</summary>
    public class PopupControl : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public bool Visible { get; protected set; }

        protected void OnPopup() => Popup?.Invoke(this, EventArgs.Empty);
        protected void OnCloseUp() => CloseUp?.Invoke(this, EventArgs.Empty);
    }

    public class BarManagerOptionsLayout
    {
        public bool AllowAddNewItems { get; set; } = true;
    }

    /// <summary>A context menu of item links, shown as a WinForms ContextMenuStrip.</summary>
    public class PopupMenu : PopupControl, IDXDropDownControl
    {
        private ContextMenuStrip strip;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(null);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public string Name { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public bool Opened => strip != null && strip.Visible;

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public BarItemLink InsertItem(BarItemLink before, BarItem item) => ItemLinks.Insert(before == null ? ItemLinks.Count : Math.Max(0, ItemLinks.IndexOf(before)), item);

        internal void FillDropDown(ToolStripItemCollection items)
        {
            OnPopup();
            items.Clear();
            ItemLinks.Fill(items, true);
        }

        public void ShowPopup(Point screenPoint) => ShowPopup(null, screenPoint);

        /// <summary>
        /// This stub ignores the manager argument: both overloads open a WinForms ContextMenuStrip
        /// at the screen point. DevExpress uses the given BarManager to show the menu.
        /// </summary>
        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            OnPopup();
            strip?.Dispose();
            strip = new ContextMenuStrip();
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption)) { strip.Items.Add(new ToolStripLabel(MenuCaption)); strip.Items.Add(new ToolStripSeparator()); }
            ItemLinks.Fill(strip.Items, true);
            strip.Closed += (s, e) => { Visible = false; OnCloseUp(); };
            Visible = true;
            strip.Show(screenPoint);
        }

        void IDXDropDownControl.Show(Control owner, Point location) => ShowPopup(owner != null ? owner.PointToScreen(location) : location);

        protected override void Dispose(bool disposing)
        {
            if (disposing) strip?.Dispose();
            base.Dispose(disposing);
        }
    }
}
