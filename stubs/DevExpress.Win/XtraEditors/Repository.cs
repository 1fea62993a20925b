// Stand-in for DevExpress.XtraEditors.Repository: an editor's settings and events, shared by a standalone editor and the in-place editors made from it.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
    public enum GridLookUpViewType { Default, GridView, BandedView, AdvBandedView, LayoutView, CardView, WinExplorerView, TileView }

    [ToolboxItem(false)]
    public class RepositoryItem : Component, ISupportInitialize
    {
        private static readonly object editValueChanged = new object(), editValueChanging = new object(), customDisplayText = new object(),
            propertiesChanged = new object(), validating = new object(), keyDown = new object(), click = new object(), doubleClick = new object(),
            enter = new object(), leave = new object(), parseEditValue = new object(), formatEditValue = new object();
        private bool readOnly;
        private int updateCount;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        public virtual string EditorTypeName => GetType().Name.StartsWith("RepositoryItem") ? GetType().Name.Substring("RepositoryItem".Length) : GetType().Name;

        public string Name { get; set; } = string.Empty;
        public bool AutoHeight { get; set; } = true;
        public object Tag { get; set; }
        public bool ReadOnly { get => readOnly; set { if (readOnly == value) return; readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool UseParentBackground { get; set; }
        public ExportMode ExportMode { get; set; }
        public string NullText { get; set; } = string.Empty;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        /// <summary>The editor that owns these settings (null for a repository item kept for in-place editing).</summary>
        [Browsable(false)]
        public BaseEdit OwnerEdit { get; private set; }
        internal void SetOwnerEdit(BaseEdit edit) => OwnerEdit = edit;
        [Browsable(false)]
        internal EventHandlerList EventList => Events;

        public event EventHandler EditValueChanged { add => Events.AddHandler(editValueChanged, value); remove => Events.RemoveHandler(editValueChanged, value); }
        public event ChangingEventHandler EditValueChanging { add => Events.AddHandler(editValueChanging, value); remove => Events.RemoveHandler(editValueChanging, value); }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => Events.AddHandler(customDisplayText, value); remove => Events.RemoveHandler(customDisplayText, value); }
        public event EventHandler PropertiesChanged { add => Events.AddHandler(propertiesChanged, value); remove => Events.RemoveHandler(propertiesChanged, value); }
        public event CancelEventHandler Validating { add => Events.AddHandler(validating, value); remove => Events.RemoveHandler(validating, value); }
        public event KeyEventHandler KeyDown { add => Events.AddHandler(keyDown, value); remove => Events.RemoveHandler(keyDown, value); }
        public event EventHandler Click { add => Events.AddHandler(click, value); remove => Events.RemoveHandler(click, value); }
        public event EventHandler DoubleClick { add => Events.AddHandler(doubleClick, value); remove => Events.RemoveHandler(doubleClick, value); }
        public event EventHandler Enter { add => Events.AddHandler(enter, value); remove => Events.RemoveHandler(enter, value); }
        public event EventHandler Leave { add => Events.AddHandler(leave, value); remove => Events.RemoveHandler(leave, value); }
        public event ConvertEditValueEventHandler ParseEditValue { add => Events.AddHandler(parseEditValue, value); remove => Events.RemoveHandler(parseEditValue, value); }
        public event ConvertEditValueEventHandler FormatEditValue { add => Events.AddHandler(formatEditValue, value); remove => Events.RemoveHandler(formatEditValue, value); }

        internal void RaiseEditValueChanged(object sender, EventArgs e) => (Events[editValueChanged] as EventHandler)?.Invoke(sender, e);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => (Events[editValueChanging] as ChangingEventHandler)?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => (Events[validating] as CancelEventHandler)?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => (Events[keyDown] as KeyEventHandler)?.Invoke(sender, e);
        internal void RaiseClick(object sender, EventArgs e) => (Events[click] as EventHandler)?.Invoke(sender, e);
        internal void RaiseDoubleClick(object sender, EventArgs e) => (Events[doubleClick] as EventHandler)?.Invoke(sender, e);
        internal void RaiseEnter(object sender, EventArgs e) => (Events[enter] as EventHandler)?.Invoke(sender, e);
        internal void RaiseLeave(object sender, EventArgs e) => (Events[leave] as EventHandler)?.Invoke(sender, e);
        internal void RaiseParseEditValue(object sender, ConvertEditValueEventArgs e) => (Events[parseEditValue] as ConvertEditValueEventHandler)?.Invoke(sender, e);
        internal void RaiseFormatEditValue(object sender, ConvertEditValueEventArgs e) => (Events[formatEditValue] as ConvertEditValueEventHandler)?.Invoke(sender, e);

        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) OnPropertiesChanged(); }
        public void CancelUpdate() { if (updateCount > 0) updateCount--; }
        public virtual void BeginInit() => BeginUpdate();
        public virtual void EndInit() => EndUpdate();

        /// <summary>Tells the owning editor (and listeners) that a setting changed.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (updateCount > 0) return;
            (Events[propertiesChanged] as EventHandler)?.Invoke(OwnerEdit ?? (object)this, EventArgs.Empty);
            OwnerEdit?.OnPropertiesChangedCore();
        }

        /// <summary>The text shown for a value: the display format, then the CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);

        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = editValue == null || editValue is DBNull ? NullText ?? string.Empty : (format ?? DisplayFormat).GetDisplayText(editValue);
            return RaiseCustomDisplayText(editValue, text);
        }

        internal string RaiseCustomDisplayText(object value, string text)
        {
            if (Events[customDisplayText] is CustomDisplayTextEventHandler h)
            {
                var e = new CustomDisplayTextEventArgs(value, text);
                h(OwnerEdit ?? (object)this, e);
                return e.DisplayText;
            }
            return text;
        }

        /// <summary>A new editor of this item's kind, set up with a copy of these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            var edit = EditorRegistry.Create(this);
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>Copies the settings and event handlers of another item of the same or a base kind.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null || item == this) return;
            BeginUpdate();
            try
            {
                for (var t = item.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                {
                    if (!t.IsAssignableFrom(GetType())) continue;
                    foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        if (p.GetIndexParameters().Length > 0 || p.Name == nameof(OwnerEdit) || p.Name == "Site") continue;
                        object v = p.GetValue(item);
                        if (p.CanWrite && p.GetSetMethod() != null) { p.SetValue(this, v); continue; }
                        object target = p.GetValue(this);
                        if (target == null || v == null || ReferenceEquals(target, v)) continue;
                        var assign = target.GetType().GetMethod("Assign", new[] { v.GetType() }) ?? target.GetType().GetMethod("Assign", new[] { target.GetType() });
                        if (assign != null && assign.GetParameters()[0].ParameterType.IsInstanceOfType(v)) assign.Invoke(target, new[] { v });
                        else if (target is IList list && v is IList src && !list.IsReadOnly && !list.IsFixedSize) { list.Clear(); foreach (var o in src) list.Add(o); }
                    }
                    foreach (var ev in t.GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        var field = t.GetField(ev.Name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                        if (field != null && typeof(Delegate).IsAssignableFrom(field.FieldType))
                            field.SetValue(this, Delegate.Combine((Delegate)field.GetValue(this), (Delegate)field.GetValue(item)));
                    }
                }
                Events.AddHandlers(item.Events);
            }
            finally { EndUpdate(); }
        }

        public virtual RepositoryItem Clone()
        {
            var c = (RepositoryItem)Activator.CreateInstance(GetType());
            c.Assign(this);
            return c;
        }
    }

    /// <summary>The repository items a control keeps for its in-place editors.</summary>
    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public RepositoryItem this[string name] { get { foreach (RepositoryItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(RepositoryItem item) => List.Contains(item) ? List.IndexOf(item) : List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(RepositoryItem item) => List.Remove(item);
        public bool Contains(RepositoryItem item) => List.Contains(item);
        public int IndexOf(RepositoryItem item) => List.IndexOf(item);
    }

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    /// <summary>Which editor class belongs to which repository item class.</summary>
    public static class EditorRegistry
    {
        public static BaseEdit Create(RepositoryItem item)
        {
            for (var t = item.GetType(); t != null && t != typeof(RepositoryItem); t = t.BaseType)
            {
                string name = t.Name.Substring("RepositoryItem".Length);
                foreach (var suffix in new[] { "", "Edit", "Control" })
                {
                    var editType = typeof(BaseEdit).Assembly.GetType("DevExpress.XtraEditors." + name + suffix);
                    if (editType != null && typeof(BaseEdit).IsAssignableFrom(editType)) return (BaseEdit)Activator.CreateInstance(editType);
                }
            }
            return new TextEdit();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private TextEditStyles textEditStyle;
        private char passwordChar;
        private bool useSystemPasswordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public CharacterCasing CharacterCasing { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullValuePrompt { get; set; } = string.Empty;
        public bool HideSelection { get; set; } = true;
        public bool AutoComplete { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }

        public event BeforeShowMenuEventHandler BeforeShowMenu;
        internal void RaiseBeforeShowMenu(object sender, BeforeShowMenuEventArgs e) => BeforeShowMenu?.Invoke(sender, e);

        /// <summary>The mask's format is the display format when the mask says so.</summary>
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (Mask.UseMaskAsDisplayFormat && Mask.MaskType != MaskType.None && editValue != null && !(editValue is DBNull))
                return RaiseCustomDisplayText(editValue, Mask.Format(editValue));
            return base.GetDisplayText(format, editValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private static readonly object buttonClick = new object(), buttonPressed = new object();

        public RepositoryItemButtonEdit()
        {
            Buttons.Add(new EditorButton(DefaultButtonKind));
            Buttons.Placeholder = Buttons[0];
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick { add => Events.AddHandler(buttonClick, value); remove => Events.RemoveHandler(buttonClick, value); }
        public event ButtonPressedEventHandler ButtonPressed { add => Events.AddHandler(buttonPressed, value); remove => Events.RemoveHandler(buttonPressed, value); }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => (Events[buttonClick] as ButtonPressedEventHandler)?.Invoke(sender, e);
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => (Events[buttonPressed] as ButtonPressedEventHandler)?.Invoke(sender, e);
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemHyperLinkEdit() { Buttons.Clear(); }
        public bool SingleClick { get; set; }
        public bool StartLinkOnClickingEmptySpace { get; set; } = true;
        public string Caption { get; set; }
        public Color LinkColor { get; set; }
        public event OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) => OpenLink?.Invoke(sender, e);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; }
        public int PopupWidth { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;

        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) => QueryPopUp?.Invoke(s, e);
        internal void RaiseQueryCloseUp(object s, CancelEventArgs e) => QueryCloseUp?.Invoke(s, e);
        internal void RaisePopup(object s, EventArgs e) => Popup?.Invoke(s, e);
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) => CloseUp?.Invoke(s, e);
        internal void RaiseClosed(object s, ClosedEventArgs e) => Closed?.Invoke(s, e);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public virtual ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get; set; }
        public int DropDownRows { get; set; } = 7;
        public HighlightStyle HighlightedItemStyle { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public event ListBoxDrawItemEventHandler DrawItem;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object s, EventArgs e) { SelectedIndexChanged?.Invoke(s, e); SelectedValueChanged?.Invoke(s, e); }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics g, Rectangle bounds, object item, int index) { Graphics = g; Bounds = bounds; Item = item; Index = index; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public bool Handled { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var item = Items.GetItem(editValue);
            return item != null ? RaiseCustomDisplayText(editValue, item.Description ?? string.Empty) : base.GetDisplayText(format, editValue);
        }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public bool WordWrap { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            string s = base.GetDisplayText(format, editValue);
            int nl = s.IndexOfAny(new[] { '\r', '\n' });
            return nl >= 0 ? s.Substring(0, nl) : s;
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal void RaiseQueryResultValue(object s, QueryResultValueEventArgs e) => QueryResultValue?.Invoke(s, e);

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = base.GetDisplayText(format, editValue);
            if (QueryDisplayText != null)
            {
                var e = new QueryDisplayTextEventArgs(editValue, text);
                QueryDisplayText(OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return text;
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            Mask.MaskType = MaskType.DateTime;
            Mask.EditMask = "d";
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public bool ShowWeekNumbers { get; set; }
        public bool ShowToday { get; set; } = true;
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is DateTime d && (d == NullDate || d == DateTime.MinValue)) return RaiseCustomDisplayText(editValue, NullText ?? string.Empty);
            return base.GetDisplayText(format, editValue);
        }
    }

    /// <summary>Its first button (the default one or the designer's) is the spin button, shown as the up/down pair.</summary>
    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public event SpinEventHandler Spin;
        internal void RaiseSpin(object s, SpinEventArgs e) => Spin?.Invoke(s, e);
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;

        /// <summary>The value limited to MinValue..MaxValue (no limit while both are 0).</summary>
        public decimal CheckRange(decimal value)
        {
            if (!IsFloatValue) value = Math.Round(value);
            if (MinValue == 0 && MaxValue == 0) return value;
            if (value < MinValue) return MinValue;
            if (MaxValue > MinValue && value > MaxValue) return MaxValue;
            return value;
        }
    }


    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit()
        {
            Mask.MaskType = MaskType.DateTime; Mask.EditMask = "T";
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T";
        }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AllowHtmlString { get; set; }
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        private CheckStyles checkStyle;
        public CheckStyles CheckStyle { get => checkStyle; set { checkStyle = value; OnPropertiesChanged(); } }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public int RadioGroupIndex { get; set; } = -1;
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public object DisplayValueChecked { get; set; }
        public object DisplayValueUnchecked { get; set; }
        public object DisplayValueGrayed { get; set; }

        /// <summary>The check state a value stands for.</summary>
        public CheckState GetCheckState(object value)
        {
            if (Equals(value, ValueChecked) || (value is bool b && b && ValueChecked is bool)) return CheckState.Checked;
            if (Equals(value, ValueUnchecked) || (value is bool f && !f && ValueUnchecked is bool)) return CheckState.Unchecked;
            return value == null || value is DBNull || Equals(value, ValueGrayed) ? (AllowGrayed ? CheckState.Indeterminate : NullStyle == StyleIndeterminate.InactiveChecked ? CheckState.Checked : CheckState.Unchecked) : CheckState.Unchecked;
        }

        public object GetValue(CheckState state) => state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;

        /// <summary>The text of a check state: DisplayValueChecked/Unchecked/Grayed when set.</summary>
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var state = GetCheckState(editValue);
            object shown = state == CheckState.Checked ? DisplayValueChecked ?? "Checked" : state == CheckState.Unchecked ? DisplayValueUnchecked ?? "Unchecked" : DisplayValueGrayed ?? string.Empty;
            return RaiseCustomDisplayText(editValue, Convert.ToString(shown));
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public bool ShowText { get; set; } = true;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return RaiseCustomDisplayText(editValue, i >= 0 ? Items[i].Description : string.Empty);
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public Size SvgImageSize { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public override string GetDisplayText(FormatInfo format, object editValue) => string.Empty;
    }

    public enum PictureStoreMode { Default, Image, ByteArray }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public bool ShowTitle { get; set; }
        public ProgressKind ProgressKind { get; set; }
    }

    public enum ProgressKind { Horizontal, Vertical }

    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
    {
        private bool stopped;
        public bool Stopped { get => stopped; set { stopped = value; OnPropertiesChanged(); } }
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public Utils.Drawing.ProgressAnimationMode ProgressAnimationMode { get; set; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public Orientation Orientation { get; set; }
        public VertAlignment Alignment { get; set; }
    }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        public int Middle { get; set; } = 5;
    }

    /// <summary>
    /// Has none of the library class's color settings (such as StoreColorAsInteger); only the popup
    /// settings it inherits exist here.
    /// </summary>
    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public RepositoryItemFontEdit() { foreach (var f in FontFamily.Families) Items.Add(f.Name); }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = string.Empty, valueMember = string.Empty;

        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public bool AllowDropDownWhenReadOnly { get; set; }
        public SearchMode SearchMode { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;
        public event EventHandler ListChanged;

        /// <summary>The rows of the data source, as a list.</summary>
        public IList GetRows()
        {
            object ds = dataSource;
            if (ds is IListSource ls) ds = ls.GetList();
            if (ds is IList l) return l;
            if (ds is IEnumerable e) { var r = new ArrayList(); foreach (var o in e) r.Add(o); return r; }
            return new ArrayList();
        }

        /// <summary>A field of a row, by name ("" or "This" = the row itself); nested paths with dots are followed.</summary>
        public static object GetFieldValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            object cur = row;
            foreach (var part in member.Split('.'))
            {
                if (cur == null) return null;
                if (cur is System.Data.DataRowView drv) { cur = drv.Row.Table.Columns.Contains(part) ? drv[part] : null; continue; }
                var pd = TypeDescriptor.GetProperties(cur).Find(part, true);
                // "This" (XPO's property of a persistent object) is the row itself.
                cur = pd != null ? pd.GetValue(cur) : part == "This" ? cur : null;
            }
            return cur is DBNull ? null : cur;
        }

        public int GetRowIndexByKeyValue(object keyValue)
        {
            if (keyValue == null) return -1;
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (KeyEquals(GetFieldValue(rows[i], valueMember), keyValue)) return i;
            return -1;
        }

        internal static bool KeyEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { return false; }
            return false;
        }

        public object GetDataSourceRowByKeyValue(object keyValue) { int i = GetRowIndexByKeyValue(keyValue); return i >= 0 ? GetRows()[i] : null; }
        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            foreach (var r in GetRows()) if (Equals(Convert.ToString(GetFieldValue(r, displayMember)), Convert.ToString(displayValue))) return r;
            return null;
        }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull) return RaiseCustomDisplayText(editValue, NullText ?? string.Empty);
            var row = GetDataSourceRowByKeyValue(editValue);
            if (row == null) return RaiseCustomDisplayText(editValue, dataSource == null ? Convert.ToString(editValue) : NullText ?? string.Empty);
            object display = GetFieldValue(row, displayMember);
            return RaiseCustomDisplayText(editValue, (format ?? DisplayFormat).GetDisplayText(display));
        }

        internal void RaiseProcessNewValue(object s, ProcessNewValueEventArgs e) => ProcessNewValue?.Invoke(s, e);
        internal void RaiseListChanged() => ListChanged?.Invoke(this, EventArgs.Empty);
    }

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public bool HotTrackItems { get; set; } = true;
        public HighlightStyle HighlightedItemStyle { get; set; }

        /// <summary>A column for each public property of the data source's rows (when none are given).</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            var rows = GetRows();
            if (rows.Count == 0) return;
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rows[0])) if (p.IsBrowsable) Columns.Add(new LookUpColumnInfo(p.Name));
        }
    }

    public partial class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public bool AutoComplete { get; set; }
    }
}
