// Stand-in for DevExpress.XtraEditors.Controls: enums, editor buttons, item collections and event arguments of the editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Down2, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Delete, Search, Clear, Separator, DropDown, DateTime, CircleArrowRight }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Radio, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, UserDefined }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum StyleIndeterminate { Grayed, Inactive, InactiveChecked, Unchecked }
    public enum ProgressViewStyle { Broken, Solid }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum CheckBoxStyle { Default, SvgCheckBox1, SvgToggle1, SvgStar1, SvgHeart1, SvgFlag1, SvgLock1, Custom }
    public enum FilterButtonShowMode { Default, Button, SmartTag }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    /// <summary>Image settings of an editor button.</summary>
    public class EditorButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
        public Utils.HorzAlignment ImageToTextAlignment { get; set; }
        public bool EnableTransparency { get; set; } = true;
    }

    public class EditorButton
    {
        private bool enabled = true, visible = true;
        private ButtonPredefines kind;
        private string caption = string.Empty;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        /// <summary>
        /// In this stub the hovered, pressed and disabled appearances passed here are ignored; the
        /// button has no property to hold them. DevExpress keeps each of them on its own appearance
        /// property of the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            this.kind = kind; this.caption = caption ?? string.Empty; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions.Assign(imageOptions);
            Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; ToolTipAnchor = toolTipAnchor;
            if (appearance != null) Appearance.Assign(appearance);
        }
        /// <summary>
        /// The enableImageTransparency argument is ignored in this stub, so
        /// ImageOptions.EnableTransparency keeps its default of true. DevExpress applies the
        /// argument to the button's image transparency setting.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image,
            KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, null, shortcut, appearance, null, null, null, toolTip, tag, superTip, ToolTipAnchor.Default)
        {
            ImageOptions.Location = imageLocation; ImageOptions.Image = image;
        }

        internal event EventHandler Changed;

        public ButtonPredefines Kind { get => kind; set { if (kind == value) return; kind = value; OnChanged(); } }
        public string Caption { get => caption; set { if (caption == (value ?? string.Empty)) return; caption = value ?? string.Empty; OnChanged(); } }
        public bool Enabled { get => enabled; set { if (enabled == value) return; enabled = value; OnChanged(); } }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; OnChanged(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public int Index { get; internal set; } = -1;
        public EditorButtonCollection Collection { get; internal set; }

        /// <summary>The text shown on the button for its kind.</summary>
        internal string DisplayCaption
        {
            get
            {
                if (!string.IsNullOrEmpty(caption) && kind == ButtonPredefines.Glyph) return caption;
                switch (kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: case ButtonPredefines.SpinDown: return "v";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "^";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: case ButtonPredefines.CircleArrowRight: return ">";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.DateTime: return "v";
                    default: return string.IsNullOrEmpty(caption) ? "..." : caption;
                }
            }
        }

        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public void Assign(EditorButton source)
        {
            kind = source.kind; caption = source.caption; enabled = source.enabled; visible = source.visible; Width = source.Width; IsLeft = source.IsLeft;
            Tag = source.Tag; ToolTip = source.ToolTip; SuperTip = source.SuperTip; Shortcut = source.Shortcut; IsDefaultButton = source.IsDefaultButton;
            Appearance.Assign(source.Appearance); ImageOptions.Assign(source.ImageOptions);
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;

        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) { Placeholder = null; return List.Add(button); }
        /// <summary>Adds the buttons; a list given at once (as designed) takes the place of the editor's default button.</summary>
        public void AddRange(EditorButton[] buttons) { if (Count == 1 && this[0] == Placeholder) RemoveAt(0); foreach (var b in buttons) Add(b); }

        /// <summary>The default button the editor was made with, while nothing else was added.</summary>
        internal EditorButton Placeholder { get; set; }
        public void Insert(int index, EditorButton button) => List.Insert(index, button);
        public void Remove(EditorButton button) => List.Remove(button);
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        public bool Contains(EditorButton button) => List.Contains(button);
        public EditorButton this[string caption] { get { foreach (EditorButton b in List) if (b.Caption == caption) return b; return null; } }

        public void Assign(EditorButtonCollection source)
        {
            Clear();
            foreach (EditorButton b in source) { var n = new EditorButton(); n.Assign(b); Add(n); }
        }

        private void Renumber() { for (int i = 0; i < Count; i++) { this[i].Index = i; this[i].Collection = this; } }
        private void Button_Changed(object sender, EventArgs e) => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, sender));
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Changed += Button_Changed; Renumber(); CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, value)); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Changed -= Button_Changed; Renumber(); CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, value)); }
        protected override void OnClearComplete() => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public enum PopupCloseMode { Normal, Immediate, Cancel, CloseUpKey, ButtonClick }

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool accept) : this(value, accept, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool accept, PopupCloseMode mode) { Value = value; AcceptValue = accept; CloseMode = mode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs() { }
        public QueryResultValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
        public bool Handled { get; set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public class BeforeShowMenuEventArgs : EventArgs
    {
        public BeforeShowMenuEventArgs(Utils.Menu.DXPopupMenu menu) { Menu = menu; }
        public Utils.Menu.DXPopupMenu Menu { get; }
        public Point Location { get; set; }
    }
    public delegate void BeforeShowMenuEventHandler(object sender, BeforeShowMenuEventArgs e);


    /// <summary>Items of a ComboBoxEdit.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(ICollection items) { foreach (var i in items) Add(i); }
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        public void Insert(int index, object item) => List.Insert(index, item);
        public void Remove(object item) => List.Remove(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public bool Contains(object item) => List.Contains(item);
        /// <summary>
        /// BeginUpdate does nothing in this stub, so every Add, Insert, Remove or Clear between it
        /// and EndUpdate still raises CollectionChanged at once. EndUpdate then raises one more
        /// Refresh. DevExpress holds change notifications back between BeginUpdate and EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => OnChanged();
        public void Assign(ComboBoxItemCollection source) { Clear(); foreach (var i in source) Add(i); }
        protected void OnChanged() => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        protected override void OnInsertComplete(int index, object value) => OnChanged();
        protected override void OnRemoveComplete(int index, object value) => OnChanged();
        protected override void OnClearComplete() => OnChanged();
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) : this(value?.ToString(), value, -1) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, null, imageIndex) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description ?? Value?.ToString() ?? string.Empty;
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] => (ImageComboBoxItem)List[index];
        public int Add(ImageComboBoxItem item) => base.Add(item);
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) Add(i); }

        /// <summary>One item a value of the enum, described by its name.</summary>
        public void AddEnum(Type enumType) => AddEnum(enumType, false);
        public void AddEnum(Type enumType, bool addEnumeratorIntegerValues)
        {
            foreach (var v in Enum.GetValues(enumType))
                Add(new ImageComboBoxItem(Enum.GetName(enumType, v), addEnumeratorIntegerValues ? Convert.ToInt32(v) : v));
        }
        public void AddEnum<T>() => AddEnum(typeof(T));
        public void AddEnum<T>(Converter<T, string> displayTextConverter)
        {
            foreach (T v in Enum.GetValues(typeof(T))) Add(new ImageComboBoxItem(displayTextConverter(v), v));
        }

        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in List) if (Equals(i.Value, value)) return i;
            return null;
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) : this(value, description, true) { }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description, enabled, null) { }
        public RadioGroupItem(object value, string description, bool enabled, object tag) { Value = value; Description = description; Enabled = enabled; Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
        public int Add(RadioGroupItem item) => List.Add(item);
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(RadioGroupItem item) => List.Remove(item);
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
        public void Assign(RadioGroupItemCollection source) { Clear(); foreach (RadioGroupItem i in source) Add(new RadioGroupItem(i.Value, i.Description, i.Enabled, i.Tag)); }
        private void OnChanged() => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        protected override void OnInsertComplete(int index, object value) => OnChanged();
        protected override void OnRemoveComplete(int index, object value) => OnChanged();
        protected override void OnClearComplete() => OnChanged();
    }

    /// <summary>A column shown in a LookUpEdit's drop-down.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName, width) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; } }
        public int Add(LookUpColumnInfo column) => List.Add(column);
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(LookUpColumnInfo column) => List.Remove(column);
        public int VisibleCount { get { int n = 0; foreach (LookUpColumnInfo c in List) if (c.Visible) n++; return n; } }
        public void Assign(LookUpColumnInfoCollection source) { Clear(); foreach (LookUpColumnInfo c in source) Add(new LookUpColumnInfo(c.FieldName, c.Caption, c.Width, c.FormatType, c.FormatString, c.Visible, c.Alignment, c.SortOrder, c.AllowSort)); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : this(value, null, System.Windows.Forms.CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, bool isChecked) : this(value, null, isChecked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, string description) : this(value, description, System.Windows.Forms.CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, string description, System.Windows.Forms.CheckState state) { Value = value; Description = description; CheckState = state; }
        public object Value { get; set; }
        public string Description { get; set; }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description ?? Value?.ToString() ?? string.Empty;
    }
}
