// Stand-in for DevExpress XtraBars item kinds: buttons, check items, static text, sub menus, editors and galleries as ToolStrip items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        private bool down;
        private BarButtonStyle buttonStyle;

        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }

        public event ItemClickEventHandler DownChanged;

        public BarButtonStyle ButtonStyle { get => buttonStyle; set { buttonStyle = value; UpdateViews(); } }
        public bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                // Buttons that share a group index act as radio buttons.
                if (down && GroupIndex != 0 && Manager != null)
                    foreach (var other in Manager.Items.OfType<BarButtonItem>().Where(b => b != this && b.GroupIndex == GroupIndex))
                        other.Down = false;
                UpdateViews();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupControl DropDownControl { get; set; }

        protected override void OnClick(BarItemLink link)
        {
            if (buttonStyle == BarButtonStyle.Check || buttonStyle == BarButtonStyle.CheckDropDown)
                Down = (AllowAllUp || GroupIndex == 0) ? !down : true;
            base.OnClick(link);
        }

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            // Only a PopupMenu as DropDownControl gives a drop-down. Any other PopupControl is
            // ignored and the button shows as a plain button, while DevExpress opens that control
            // as well.
            bool dropDown = (buttonStyle == BarButtonStyle.DropDown || buttonStyle == BarButtonStyle.CheckDropDown) && DropDownControl is PopupMenu;
            if (!dropDown) return base.CreateView(link, inMenu);
            var menu = (PopupMenu)DropDownControl;
            ToolStripDropDownItem view;
            if (inMenu) view = new ToolStripMenuItem();
            else if (ActAsDropDown) view = new ToolStripDropDownButton();
            else
            {
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => PerformClick(link);
                view = split;
            }
            view.DropDownItems.Add(new ToolStripMenuItem());
            view.DropDownOpening += (s, e) => menu.FillDropDown(view.DropDownItems);
            if (inMenu) view.Click += (s, e) => PerformClick(link);
            return view;
        }

        internal override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            base.UpdateView(view, link);
            if (view is ToolStripButton b) b.Checked = down;
            else if (view is ToolStripMenuItem m) m.Checked = down;
        }
    }

    public class BarLargeButtonItem : BarButtonItem { }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool check) { isChecked = check; manager?.Items.Add(this); }

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, links.Count > 0 ? links[0] : null));
            }
        }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public int GroupIndex { get; set; }

        protected override void OnClick(BarItemLink link)
        {
            // A nonzero GroupIndex only forces this item to be checked. Other check items in the
            // same group are not unchecked, unlike DevExpress, where such items act as radio
            // items.
            Checked = GroupIndex == 0 ? !isChecked : true;
            base.OnClick(link);
        }

        internal override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            base.UpdateView(view, link);
            if (view is ToolStripButton b) b.Checked = isChecked;
            else if (view is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public Size Size { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public AppearanceObject Appearance => ItemAppearance.Normal;

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            if (inMenu) return base.CreateView(link, inMenu);
            // Of the layout settings, only Spring and TextAlignment reach the label. Size, Border,
            // the indents and ItemAppearance are stored but not drawn, unlike in DevExpress.
            var label = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
            label.Click += (s, e) => PerformClick(link);
            return label;
        }

        internal override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            base.UpdateView(view, link);
            if (view is ToolStripStatusLabel)
                view.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A caption line inside a menu.</summary>
    public class BarHeaderItem : BarItem
    {
        public BarItemAppearances Appearance { get; } = new BarItemAppearances();

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var label = new ToolStripLabel();
            label.Font = new Font(label.Font, FontStyle.Bold);
            return label;
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(UpdateViews);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarSubItem(BarManager manager, string caption) : this() { Caption = caption; manager?.Items.Add(this); }

        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public string MenuCaption { get; set; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripMenuItem());
            view.DropDownOpening += (s, e) =>
            {
                Popup?.Invoke(this, EventArgs.Empty);
                view.DropDownItems.Clear();
                ItemLinks.Fill(view.DropDownItems, true);
            };
            view.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            return view;
        }
    }

    /// <summary>Several buttons shown side by side.</summary>
    public class BarButtonGroup : BarItem
    {
        public BarButtonGroup()
        {
            ItemLinks = new BarItemLinkCollection(UpdateViews);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public void AddItem(BarItem item) => ItemLinks.Add(item);

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false, CanOverflow = false, BackColor = Color.Transparent };
            ItemLinks.Fill(strip.Items, false);
            // As wide as its buttons side by side.
            var sizes = strip.Items.Cast<ToolStripItem>().Select(i => i.GetPreferredSize(Size.Empty) + i.Margin.Size).ToList();
            var size = new Size(sizes.Sum(z => z.Width) + strip.Padding.Horizontal + 4, sizes.Select(z => z.Height).DefaultIfEmpty(22).Max() + strip.Padding.Vertical + 2);
            strip.Size = size;
            // The form's font scaling would widen the strip past its buttons and its host, over the next group: it keeps its size.
            strip.SizeChanged += (s, e) => strip.Size = size;
            return new ToolStripControlHost(strip) { AutoSize = false, Size = size };
        }

        internal override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            view.Enabled = Enabled;
            view.Visible = ShownAtRuntime && link.Visible;
        }
    }

    /// <summary>An editor made from a repository item, shown inside a bar; keeps its EditValue.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private RepositoryItem edit;

        public BarEditItem() { }
        public BarEditItem(BarManager manager, RepositoryItem edit) { this.edit = edit; manager?.Items.Add(this); }

        public event EventHandler EditValueChanged;
        public event EventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event ItemClickEventHandler HiddenEditor;

        public RepositoryItem Edit { get => edit; set { edit = value; ReplaceEditors(); UpdateViews(); } }
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var be in Editors)
                    if (!Equals(be.EditValue, value)) be.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public bool UseEditorPadding { get; set; } = true;
        public BarItemAppearances AppearanceItemCaption => ItemAppearance;

        /// <summary>The editor shown for the first link, if it is shown.</summary>
        [Browsable(false)]
        public BaseEdit ActiveEditor => Editors.FirstOrDefault();

        private IEnumerable<BaseEdit> Editors => links.SelectMany(l => l.Views).OfType<ToolStripControlHost>().SelectMany(h => h.Control.Controls.OfType<BaseEdit>());

        /// <summary>
        /// Editors in this stub are live controls that stay on the bar, so HideEditor closes
        /// nothing and only raises HiddenEditor, whereas DevExpress closes the active in-place
        /// editor.
        /// </summary>
        public void HideEditor() => HiddenEditor?.Invoke(this, new ItemClickEventArgs(this, null));
        public void ShowEditor() { ShowingEditor?.Invoke(this, EventArgs.Empty); ActiveEditor?.Focus(); ShownEditor?.Invoke(this, EventArgs.Empty); }

        /// <summary>The item's editor with the item's EditValue; its settings and events are the repository item's, as DevExpress's in-place editor.
        /// Its width is EditWidth, else the item's Width (the editor's width in older designer code), else 100.</summary>
        private Control CreateEditor()
        {
            Control control = edit == null ? null : BaseEdit.CreateInPlace(edit);
            if (control is BaseEdit be)
            {
                be.EditValue = editValue;
                be.EditValueChanged += (s, e) => EditValue = be.EditValue;
            }
            if (control == null) control = new Label();
            control.Width = EditWidth > 0 ? EditWidth : Width > 0 ? Width : 100;
            if (EditHeight > 0) control.Height = EditHeight;
            return control;
        }

        /// <summary>The editor sits in a panel, so that another Edit item puts its editor in its place.</summary>
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var control = CreateEditor();
            var panel = new Control { Size = control.Size };
            control.Dock = DockStyle.Fill;
            panel.Controls.Add(control);
            return new ToolStripControlHost(panel) { AutoSize = false, Size = panel.Size };
        }

        private void ReplaceEditors()
        {
            foreach (var panel in links.SelectMany(l => l.Views).OfType<ToolStripControlHost>().Select(h => h.Control).ToList())
            {
                foreach (var old in panel.Controls.Cast<Control>().ToList()) old.Dispose();
                var control = CreateEditor();
                control.Dock = DockStyle.Fill;
                panel.Controls.Add(control);
            }
        }

        internal override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            view.Enabled = Enabled;
            view.Visible = ShownAtRuntime && link.Visible;
            view.ToolTipText = Hint;
            if (link.Alignment == BarItemLinkAlignment.Right) view.Alignment = ToolStripItemAlignment.Right;
        }
    }

    /// <summary>A drop-down list of gallery items.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItem() { Gallery = new Ribbon.InRibbonGallery(); }
        public RibbonGalleryBarItem(BarManager manager) : this() { manager?.Items.Add(this); }

        public Ribbon.InRibbonGallery Gallery { get; }

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripMenuItem());
            view.DropDownOpening += (s, e) =>
            {
                view.DropDownItems.Clear();
                // Only group captions and separators are listed. The gallery's items are neither
                // shown nor clickable, unlike DevExpress, where the gallery shows them.
                foreach (var group in Gallery.Groups)
                {
                    if (view.DropDownItems.Count > 0) view.DropDownItems.Add(new ToolStripSeparator());
                    if (!string.IsNullOrEmpty(group.Caption)) view.DropDownItems.Add(new ToolStripLabel(group.Caption));
                }
            };
            return view;
        }
    }
}
