// Stand-in for DevExpress.XtraEditors.BaseEdit: an editor control holding EditValue, shown through an inner WinForms control.
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum HotTrackSelectMode { SelectItemOnHotTrack, SelectItemOnHotTrackEx, SelectItemOnClick }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum RadioGroupItemsLayout { Default, Column, Flow }
    public enum FilterEditorViewMode { Visual, Text, VisualAndText, TextAndVisual }
    public enum FilterControlAllowAggregateEditing { No, Aggregate, AggregateWithCondition }

    /// <summary>Supplies appearance to the controls that name it as StyleController.</summary>
    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
        AppearanceObject AppearanceFocused { get; }
        AppearanceObject AppearanceDisabled { get; }
        AppearanceObject AppearanceReadOnly { get; }
        UserLookAndFeel LookAndFeel { get; }
        BorderStyles BorderStyle { get; }
        event EventHandler PropertiesChanged;
        event EventHandler Disposed;
    }

    [DefaultBindingProperty("EditValue"), DefaultEvent("EditValueChanged")]
    public class BaseEdit : Control, ISupportInitialize, ISupportLookAndFeel
    {
        private readonly RepositoryItem properties;
        private object editValue;
        private bool settingValue;
        private IStyleController styleController;
        private ErrorProvider errorProvider;
        private string errorText = string.Empty;
        private int initCount;

        [ThreadStatic] private static RepositoryItem inPlaceProperties;

        public BaseEdit()
        {
            var own = CreateRepositoryItem();
            properties = inPlaceProperties != null && own.GetType().IsInstanceOfType(inPlaceProperties) ? inPlaceProperties : own;
            inPlaceProperties = null;
            properties.SetOwnerEdit(this);
            LookAndFeel = new UserLookAndFeel(this);
            SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw, true);
            Size = new Size(100, 20);
        }

        /// <summary>An editor whose Properties are the item itself (a bar's in-place editor): later settings and event handlers of the item are its own.</summary>
        internal static BaseEdit CreateInPlace(RepositoryItem item)
        {
            inPlaceProperties = item;
            try { return EditorRegistry.Create(item); }
            finally { inPlaceProperties = null; }
        }

        /// <summary>The editor kind's name (the key of its repository item kind).</summary>
        [Browsable(false)]
        public virtual string EditorTypeName => "BaseEdit";

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        /// <summary>The size that shows the whole display text beside the editor's docked parts (its buttons).</summary>
        public virtual Size CalcBestSize()
        {
            var text = TextRenderer.MeasureText(Text ?? string.Empty, Font);
            int docked = Controls.Cast<Control>().Where(c => c.Dock == DockStyle.Left || c.Dock == DockStyle.Right).Sum(c => c.Width);
            return new Size(text.Width + 8 + docked, Math.Max(Height, text.Height + 6));
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler PropertiesChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText { add => properties.CustomDisplayText += value; remove => properties.CustomDisplayText -= value; }
        public event ConvertEditValueEventHandler ParseEditValue { add => properties.ParseEditValue += value; remove => properties.ParseEditValue -= value; }
        public event ConvertEditValueEventHandler FormatEditValue { add => properties.FormatEditValue += value; remove => properties.FormatEditValue -= value; }
        public event EventHandler Modified;
        public event InvalidValueExceptionEventHandler InvalidValue;

        /// <summary>The edited value. Setting it raises EditValueChanging (which may cancel) and EditValueChanged.</summary>
        [Bindable(true), DefaultValue(null), RefreshProperties(RefreshProperties.All)]
        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, false);
        }

        /// <summary>The old value when EditValueChanging is raised.</summary>
        [Browsable(false)]
        public object OldEditValue { get; private set; }

        [Browsable(false)]
        public bool IsModified { get; set; }

        internal bool SetEditValue(object value, bool byUser)
        {
            if (value is DBNull) value = null;
            if (ValueEquals(editValue, value)) { if (!byUser) UpdateDisplayText(); return true; }
            if (settingValue) return false;
            var e = new ChangingEventArgs(editValue, value);
            settingValue = true;
            try { OnEditValueChanging(e); }
            finally { settingValue = false; }
            if (e.Cancel) { UpdateDisplayText(); return false; }
            OldEditValue = editValue;
            editValue = e.NewValue is DBNull ? null : e.NewValue;
            if (byUser) { IsModified = true; Modified?.Invoke(this, EventArgs.Empty); }
            else UpdateDisplayText();
            OnEditValueChanged();
            return true;
        }

        private static bool ValueEquals(object a, object b)
        {
            if (a is byte[] x && b is byte[] y) return x == y;
            return Equals(a, b) && (a == null || b == null || a.GetType() == b.GetType());
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            properties.RaiseEditValueChanging(this, e);
            EditValueChanging?.Invoke(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the current value in the inner control.</summary>
        protected virtual void UpdateDisplayText() { base.Text = DisplayText; Invalidate(); }

        /// <summary>The text the editor shows for its value.</summary>
        [Browsable(false)]
        public virtual string DisplayText => properties.GetDisplayText(editValue);

        public override string Text { get => DisplayText; set => EditValue = value; }

        private bool raisingPropertiesChanged;

        /// <summary>Applies changed settings; a change made by a PropertiesChanged handler is applied without raising the event again.</summary>
        internal void OnPropertiesChangedCore()
        {
            ApplyProperties();
            UpdateDisplayText();
            if (raisingPropertiesChanged) return;
            raisingPropertiesChanged = true;
            try { OnPropertiesChanged(); }
            finally { raisingPropertiesChanged = false; }
        }

        protected virtual void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>The back colour when no appearance sets one (empty: the parent's).</summary>
        protected virtual Color EditorBackColor => Color.Empty;

        /// <summary>Copies the colours and font in force onto the control: the disabled or read-only appearance first, then the editor's own, then its style controller's.</summary>
        protected virtual void ApplyProperties()
        {
            var layers = new System.Collections.Generic.List<AppearanceObject>();
            bool useReadOnly = !(properties is RepositoryItemTextEdit t) || t.UseReadOnlyAppearance;
            if (!Enabled) { layers.Add(properties.AppearanceDisabled); layers.Add(styleController?.AppearanceDisabled); }
            if (properties.ReadOnly && useReadOnly) { layers.Add(properties.AppearanceReadOnly); layers.Add(styleController?.AppearanceReadOnly); }
            layers.Add(properties.Appearance);
            layers.Add(styleController?.Appearance);
            var back = layers.FirstOrDefault(a => a != null && a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A > 0)?.BackColor ?? EditorBackColor;
            var fore = layers.FirstOrDefault(a => a != null && a.Options.UseForeColor && !a.ForeColor.IsEmpty)?.ForeColor ?? Color.Empty;
            var font = layers.FirstOrDefault(a => a != null && a.Options.UseFont)?.Font;
            BackColor = back.IsEmpty ? back : Color.FromArgb(255, back);
            ForeColor = fore;
            if (font != null) Font = font; else ResetFont();
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyProperties(); }

        [DefaultValue(false)]
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        [DefaultValue(null)]
        public IStyleController StyleController
        {
            get => styleController;
            set
            {
                if (styleController != null) styleController.PropertiesChanged -= StyleController_Changed;
                styleController = value;
                if (styleController != null) styleController.PropertiesChanged += StyleController_Changed;
                ApplyProperties();
            }
        }
        private void StyleController_Changed(object sender, EventArgs e) => ApplyProperties();

        [DefaultValue(null)]
        public IDXMenuManager MenuManager { get; set; }
        public UserLookAndFeel LookAndFeel { get; }
        bool ISupportLookAndFeel.IgnoreChildren => true;
        private SuperToolTip superTip;
        private string toolTip;
        /// <summary>Shown as the control's tool tip (the items' texts).</summary>
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; ToolTipController.DefaultController.SetSuperTip(this, value); } }
        /// <summary>
        /// The hint always goes to ToolTipController.DefaultController, so a controller assigned to
        /// ToolTipController below is never used for it, and ToolTipTitle and ToolTipIconType are
        /// only stored. In DevExpress, an assigned controller shows the hint together with its
        /// title and icon.
        /// </summary>
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); } }
        public string ToolTipTitle { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public BorderStyles BorderStyle { get => properties.BorderStyle; set => properties.BorderStyle = value; }
        /// <summary>
        /// Only stored: this stub never moves focus when Enter is pressed, which DevExpress does
        /// when this is true.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }
        public bool IsLoading => initCount > 0;

        /// <summary>An error shown beside the editor (empty clears it).</summary>
        [DefaultValue("")]
        public string ErrorText
        {
            get => errorText;
            set
            {
                errorText = value ?? string.Empty;
                if (errorProvider == null && errorText.Length == 0) return;
                // The error is shown by a WinForms ErrorProvider beside the control that never
                // blinks, and ErrorIconAlignment is never passed to it. In DevExpress,
                // ErrorIconAlignment places the editor's error icon.
                if (errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errorProvider.SetError(this, errorText);
            }
        }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }

        public virtual void BeginInit() { initCount++; properties.BeginInit(); }
        public virtual void EndInit() { if (initCount > 0) initCount--; properties.EndInit(); }

        /// <summary>Runs the validation events; false when a handler cancels.</summary>
        public virtual bool DoValidate()
        {
            var e = new CancelEventArgs();
            properties.RaiseValidating(this, e);
            if (!e.Cancel) OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        public virtual void Reset() { EditValue = null; IsModified = false; }
        public virtual void SendKey(KeyEventArgs e) => OnKeyDown(e);
        /// <summary>
        /// The message is ignored and only OnKeyDown runs, so a character key sent this way is not
        /// typed into the editor. In DevExpress, a key passed by this call when a grid opens an
        /// editor does reach the editor's text.
        /// </summary>
        public virtual void SendKey(object message, KeyEventArgs e) => OnKeyDown(e);
        public virtual void SelectAll() { }
        public virtual void DeselectAll() { }
        public new virtual void Refresh() { UpdateDisplayText(); base.Refresh(); }
        public void CancelUpdate() { }

        protected virtual DevExpress.Accessibility.BaseAccessible CreateAccessibleInstance() => new DevExpress.Accessibility.BaseAccessible();

        protected void RaiseInvalidValue(InvalidValueExceptionEventArgs e) => InvalidValue?.Invoke(this, e);

        /// <summary>Docks the inner control again once the editor has its window and whenever its size changes.</summary>
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); BeginInvoke((Action)(() => PerformLayout())); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PerformLayout(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Controls.Count == 0)
                TextRenderer.DrawText(e.Graphics, DisplayText, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { errorProvider?.Dispose(); if (styleController != null) styleController.PropertiesChanged -= StyleController_Changed; }
            base.Dispose(disposing);
        }
    }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public string ErrorText { get; set; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    public enum ExceptionMode { Default, DisplayError, NoAction, ThrowException, Ignore }
}

namespace DevExpress.Accessibility
{
    /// <summary>Accessibility information of a control (not used by the stand-in).</summary>
    public class BaseAccessible { }
    public class BaseSpinEditAccessible : BaseAccessible
    {
        public BaseSpinEditAccessible() { }
        public BaseSpinEditAccessible(object edit) { }
    }
}
