// Stand-in for DevExpress.XtraEditors popup editors: a drop-down (ToolStripDropDown) under the editor picks the value.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;
        private Control popupContent;
        private bool closing;

        public override string EditorTypeName => "PopupBaseEdit";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }

        [Browsable(false)]
        public bool IsPopupOpen => dropDown != null && dropDown.Visible;

        /// <summary>The control shown in the drop-down (null: nothing to show).</summary>
        protected virtual Control CreatePopupControl() => null;
        /// <summary>The value the drop-down's choice stands for.</summary>
        protected virtual object GetPopupResultValue(Control popup) => EditValue;
        /// <summary>Called when the drop-down has been taken off the screen, before it is disposed.</summary>
        protected virtual void OnPopupRemoved(Control popup) { }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || (ReadOnly && !(Properties is RepositoryItemLookUpEditBase l && l.AllowDropDownWhenReadOnly))) return;
            var q = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            popupContent = CreatePopupControl();
            if (popupContent == null) return;
            var size = Properties.PopupFormSize;
            if (size.Width <= 0) size.Width = Math.Max(Width, Properties.PopupWidth > 0 ? Properties.PopupWidth : popupContent.Width);
            if (size.Height <= 0) size.Height = Math.Max(popupContent.Height, 60);
            size = new Size(Math.Max(size.Width, Properties.PopupFormMinSize.Width), Math.Max(size.Height, Properties.PopupFormMinSize.Height));
            popupContent.Bounds = new Rectangle(Point.Empty, size); // a designed container leaves its place on the form behind
            var host = new ToolStripControlHost(popupContent) { AutoSize = false, Size = size, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown = new ToolStripDropDown { AutoSize = true, Padding = Padding.Empty, AutoClose = Properties.CloseOnOuterMouseClick };
            dropDown.Items.Add(host);
            dropDown.Closed += DropDown_Closed;
            Properties.RaisePopup(this, EventArgs.Empty);
            dropDown.Show(this, new Point(0, Height));
            popupContent.Focus();
        }

        private void DropDown_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (!closing) FinishPopup(false, PopupCloseMode.Normal);
        }

        /// <summary>Closes the drop-down and takes its value.</summary>
        public void ClosePopup() => FinishPopup(true, PopupCloseMode.Normal);
        /// <summary>Closes the drop-down and keeps the old value.</summary>
        public void CancelPopup() => FinishPopup(false, PopupCloseMode.Cancel);

        private void FinishPopup(bool accept, PopupCloseMode mode)
        {
            if (dropDown == null) return;
            var dd = dropDown; var content = popupContent;
            dropDown = null; popupContent = null;
            closing = true;
            try { if (dd.Visible) dd.Close(); } finally { closing = false; }
            var e = new CloseUpEventArgs(accept ? GetPopupResultValue(content) : EditValue, accept, mode);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue && accept && SetEditValue(e.Value, true)) UpdateDisplayText(); // a pick, unlike typed text, is not in the box yet
            dd.Items.Clear();
            OnPopupRemoved(content);
            // The drop-down itself is left to the garbage collector: Mono's message loop may still read it after it closed.
            Action dispose = () => { if (!(content is PopupContainerControl)) content?.Dispose(); };
            if (IsHandleCreated && !IsDisposed) BeginInvoke(dispose); else dispose();
            Properties.RaiseClosed(this, new ClosedEventArgs(mode));
            if (!IsDisposed) MaskBox.Focus();
        }

        /// <summary>A popup container's first button (the action button, whatever its kind, e.g. a glyph) opens it too.</summary>
        protected override void OnButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down || (button.Kind == ButtonPredefines.Ellipsis || button.Index == 0) && this is PopupContainerEdit)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if ((e.KeyCode == Keys.F4 && !e.Alt) || (e.KeyCode == Keys.Down && e.Alt)) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape && IsPopupOpen) { CancelPopup(); e.Handled = true; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !IsPopupOpen && Properties.ShowDropDown == ShowDropDown.SingleClick) ShowPopup();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null) { closing = true; dropDown.Dispose(); dropDown = null; }
            base.Dispose(disposing);
        }

        /// <summary>A list box that closes the drop-down on a double click or Enter.</summary>
        internal ListBox CreateListPopup(IEnumerable items, object selected)
        {
            var list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            foreach (var i in items) list.Items.Add(i);
            if (selected != null) list.SelectedItem = selected;
            list.Height = Math.Min(list.Items.Count, 7) * list.ItemHeight + 4;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) ClosePopup(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return list;
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "ComboBoxEdit";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { var items = Properties.Items; for (int i = 0; i < items.Count; i++) if (Equals(items[i], EditValue) || (EditValue is string s && Convert.ToString(items[i]) == s)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        [Browsable(false)]
        public object SelectedItem { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; } set => EditValue = value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // Every value change raises SelectedIndexChanged here, even one that leaves the index
            // as it was (for example, two texts that are both outside the list, each giving -1);
            // DevExpress raises it when the selected index actually changes.
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
        }

        protected override Control CreatePopupControl() => CreateListPopup(Properties.Items, SelectedItem);
        protected override object GetPopupResultValue(Control popup) => ((ListBox)popup).SelectedItem ?? EditValue;

        protected override object ParseText(string text, out bool ok)
        {
            object v = base.ParseText(text, out ok);
            if (ok && v is string s) foreach (var item in Properties.Items) if (Convert.ToString(item) == s) return item;
            return v;
        }

        /// <summary>Up/Down step through the items.</summary>
        protected override bool DoSpin(bool isUp)
        {
            if (Properties.Items.Count == 0 || IsPopupOpen) return false;
            int i = SelectedIndex + (isUp ? -1 : 1);
            if (i < 0 || i >= Properties.Items.Count) return true;
            if (SetEditValue(Properties.Items[i], true)) UpdateDisplayText();
            return true;
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() { Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }
        public override string EditorTypeName => "ImageComboBoxEdit";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        [Browsable(false)]
        public new ImageComboBoxItem SelectedItem { get => Properties.Items.GetItem(EditValue); set => EditValue = value?.Value; }
        [Browsable(false)]
        public new int SelectedIndex { get => Properties.Items.IndexOf(SelectedItem); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }

        protected override Control CreatePopupControl() => CreateListPopup(Properties.Items, SelectedItem);
        protected override object GetPopupResultValue(Control popup) => ((ListBox)popup).SelectedItem is ImageComboBoxItem i ? i.Value : EditValue;
        protected override object ParseText(string text, out bool ok) { ok = false; return EditValue; }
        protected override bool DoSpin(bool isUp)
        {
            int i = SelectedIndex + (isUp ? -1 : 1);
            if (i >= 0 && i < Properties.Items.Count && SetEditValue(Properties.Items[i].Value, true)) UpdateDisplayText();
            return Properties.Items.Count > 0;
        }
    }

    /// <summary>Base of the editors that pick a row of a data source by its key (ValueMember) and show its DisplayMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        public override string EditorTypeName => "LookUpEditBase";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        public event ProcessNewValueEventHandler ProcessNewValue { add => Properties.ProcessNewValue += value; remove => Properties.ProcessNewValue -= value; }

        /// <summary>The data source row whose key is the EditValue.</summary>
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);

        [Browsable(false)]
        public int ItemIndex
        {
            get => Properties.GetRowIndexByKeyValue(EditValue);
            set { var rows = Properties.GetRows(); EditValue = value >= 0 && value < rows.Count ? KeyOf(rows[value]) : null; }
        }

        internal object KeyOf(object row) => string.IsNullOrEmpty(Properties.ValueMember) ? row : RepositoryItemLookUpEditBase.GetFieldValue(row, Properties.ValueMember);

        /// <summary>The focused box, too, shows the chosen row's display member, not the value (a key, or the row itself).</summary>
        protected override string GetEditText() => Properties.EditFormat.GetDisplayText(RepositoryItemLookUpEditBase.GetFieldValue(GetSelectedDataRow(), Properties.DisplayMember));

        /// <summary>Typed text selects the row with that display text; empty text clears the value.</summary>
        protected override object ParseText(string text, out bool ok)
        {
            ok = true;
            if (string.IsNullOrEmpty(text)) return null;
            var row = Properties.GetDataSourceRowByDisplayValue(text);
            if (row != null) return KeyOf(row);
            ok = false;
            return EditValue;
        }

        /// <summary>Text left behind that names no row goes to ProcessNewValue; a handler that adds the row gets it selected.</summary>
        internal override void OnTextLeave()
        {
            string text = MaskBox.Text;
            if (string.IsNullOrEmpty(text) || ReadOnly || Properties.GetDataSourceRowByDisplayValue(text) != null || text == DisplayText) return;
            var e = new ProcessNewValueEventArgs(text);
            Properties.RaiseProcessNewValue(this, e);
            var row = e.Handled ? Properties.GetDataSourceRowByDisplayValue(text) : null;
            if (row != null) SetEditValue(KeyOf(row), true);
        }

        /// <summary>A read-only grid of the rows (the given columns, or the display member, or all).</summary>
        protected Control CreateRowsPopup(LookUpColumnInfoCollection columns, bool showHeader)
        {
            // The rows appear in a standard WinForms DataGridView with a fixed height of 150
            // pixels, not in DevExpress's own lookup list, which sizes itself by its drop-down row
            // count.
            var grid = new DataGridView
            {
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = columns == null || columns.Count == 0 && string.IsNullOrEmpty(Properties.DisplayMember),
                ColumnHeadersVisible = showHeader, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window, Height = 150
            };
            if (!grid.AutoGenerateColumns)
            {
                if (columns != null && columns.Count > 0)
                    foreach (LookUpColumnInfo c in columns) { if (c.Visible) grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, HeaderText = c.Caption ?? c.FieldName, Name = c.FieldName, DefaultCellStyle = { Format = c.FormatString } }); }
                else grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = Properties.DisplayMember, HeaderText = Properties.DisplayMember, Name = Properties.DisplayMember });
            }
            var rows = Properties.GetRows();
            grid.BindingContext = new BindingContext();
            grid.DataSource = Properties.DataSource is IListSource || Properties.DataSource is IList ? Properties.DataSource : new ArrayList(rows);
            int index = ItemIndex;
            grid.DataBindingComplete += (s, e) => { grid.ClearSelection(); if (index >= 0 && index < grid.Rows.Count) { grid.Rows[index].Selected = true; grid.CurrentCell = grid.Rows[index].Cells.Count > 0 ? grid.Rows[index].Cells[0] : null; } };
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0) ClosePopup(); };
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); } else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return grid;
        }

        protected override object GetPopupResultValue(Control popup)
        {
            var grid = (DataGridView)popup;
            var r = grid.CurrentRow ?? (grid.SelectedRows.Count > 0 ? grid.SelectedRows[0] : null);
            return r?.DataBoundItem != null ? KeyOf(r.DataBoundItem) : EditValue;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() { }
        public override string EditorTypeName => "LookUpEdit";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override Control CreatePopupControl() => CreateRowsPopup(Properties.Columns, Properties.ShowHeader);
    }

    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { BorderStyle = BorderStyles.NoBorder; Visible = false; }
        /// <summary>The editor whose drop-down shows this control.</summary>
        [Browsable(false)]
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        private Control oldParent;
        private Size oldSize;

        public override string EditorTypeName => "PopupContainerEdit";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event QueryResultValueEventHandler QueryResultValue { add => Properties.QueryResultValue += value; remove => Properties.QueryResultValue -= value; }
        public event QueryDisplayTextEventHandler QueryDisplayText { add => Properties.QueryDisplayText += value; remove => Properties.QueryDisplayText -= value; }

        protected override Control CreatePopupControl()
        {
            var pc = Properties.PopupControl;
            if (pc == null) return null;
            oldParent = pc.Parent; oldSize = pc.Size;
            oldParent?.Controls.Remove(pc);
            pc.OwnerEdit = this;
            pc.Visible = true;
            if (Properties.PopupFormSize.IsEmpty) Properties.PopupFormSize = pc.Size;
            return pc;
        }

        /// <summary>The value given by QueryResultValue (else the current one).</summary>
        protected override object GetPopupResultValue(Control popup)
        {
            var e = new QueryResultValueEventArgs(EditValue);
            Properties.RaiseQueryResultValue(this, e);
            return e.Value;
        }

        protected override void OnPopupRemoved(Control popup)
        {
            if (!(popup is PopupContainerControl pc)) return;
            pc.Parent?.Controls.Remove(pc);
            pc.Visible = false;
            pc.Size = oldSize;
            oldParent?.Controls.Add(pc);
            pc.OwnerEdit = null;
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "DateEdit";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        /// <summary>The date (DateTime.MinValue while empty).</summary>
        [Browsable(false)]
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value == DateTime.MinValue ? null : value; }
        public event EventHandler DateTimeChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { Font = SystemFonts.MenuFont, MaxSelectionCount = 1, ShowWeekNumbers = Properties.ShowWeekNumbers, ShowToday = Properties.ShowToday };
            // MonthCalendar cannot go below 1 January 1753, so an earlier minimum leaves the
            // calendar's own lower bound in place; DevExpress's calendar is not held to that
            // range.
            if (Properties.MinValue > new DateTime(1753, 1, 1)) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue > Properties.MinValue && Properties.MaxValue < cal.MaxDate) cal.MaxDate = Properties.MaxValue;
            if (EditValue is DateTime d && d >= cal.MinDate && d <= cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) => ClosePopup();
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            cal.Size = cal.PreferredSize; // in the drop-down's (a tool strip's) font, which it gets there: a larger calendar is centred in its host, its title row cut off
            return cal;
        }

        protected override object GetPopupResultValue(Control popup)
        {
            var picked = ((MonthCalendar)popup).SelectionStart.Date;
            return EditValue is DateTime old ? picked + old.TimeOfDay : picked;
        }

        protected override object ParseText(string text, out bool ok)
        {
            object v = base.ParseText(text, out ok);
            if (v is string s) { if (s.Trim().Length == 0) return null; ok = System.DateTime.TryParse(s, out var d); return ok ? d : null; }
            return v;
        }
    }
}
