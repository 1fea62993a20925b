// Stand-in for DevExpress.Utils.Menu: menu items shown as a WinForms ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }

        public event EventHandler Click;

        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public object Tag { get; set; }
        public KeyShortcut Shortcut { get; set; }

        protected virtual void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        public void GenerateClickEvent() => OnClick();

        internal virtual ToolStripItem CreateStripItem()
        {
            // Shortcut and SvgImage are not carried to the strip item, so the menu shows neither,
            // unlike DevExpress menus, which display both.
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            item.Click += (s, e) => OnClick();
            return item;
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;

        protected override void OnClick() { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); base.OnClick(); }

        internal override ToolStripItem CreateStripItem()
        {
            var item = (ToolStripMenuItem)base.CreateStripItem();
            item.Checked = Checked;
            return item;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripItem CreateStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            DXPopupMenu.Fill(item.DropDownItems, Items);
            return item;
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }

        internal static void Fill(ToolStripItemCollection target, IEnumerable<DXMenuItem> items)
        {
            foreach (var i in items)
            {
                if (i.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(i.CreateStripItem());
            }
        }

        /// <summary>Shows the items as a context menu at the point of the control.</summary>
        public void ShowPopup(Control control, Point point)
        {
            var strip = new ContextMenuStrip();
            Fill(strip.Items, Items);
            strip.Show(control, point);
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A component that shows the editors' context menus (a bar manager or ribbon).</summary>
    public interface IDXMenuManager { }
}
