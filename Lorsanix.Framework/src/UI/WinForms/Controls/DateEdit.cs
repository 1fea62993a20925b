/*
 * Extends the DevExpress date editor with the framework's binding, styling and validation members.
 * Value simply proxies EditValue; every edit-value change raises ValueChanged, and AnyChange
 * follows both edit-value changes and most key presses unless switched off or the editor is
 * read-only. Validate reports a mandatory field whose value is missing or does not parse as a
 * date.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

#endregion

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    [ToolboxItem(true)]
    public class DateEdit : DevExpress.XtraEditors.DateEdit, IXpoEditable, IXpoDatabinding, IStyleableControl
    {
        #region Constructors

        public DateEdit()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        #region EditorTypeName

        /// <summary>
        /// Reports the base DateEdit type name rather than a type name of its own.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "DateEdit"; }
        }

        #endregion

        #region Value

        /// <summary>
        /// Proxies EditValue, so setting it goes through EditValueChanged and with it ValueChanged
        /// and AnyChange.
        /// </summary>
        [Browsable(false)]
        public object Value
        {
            get { return EditValue; }
            set { EditValue = value; }
        }

        #endregion


        #region RaiseAnyChangeEvent

        [Category("Lorsanix Behaviour")]
        [Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll")]
        [DefaultValue(true)]
        public bool RaiseAnyChangeEvent { get; set; }

        #endregion

        #region IgnoreReadOnly

        [Category("Lorsanix Behaviour")]
        [Description("Definiert das Verhalten der Eigenschaft ReadOnly")]
        [DefaultValue(false)]
        public bool IgnoreReadOnly { get; set; }

        #endregion

        #region IgnoreClearValue

        [Category("Lorsanix Behaviour")]
        [Description("Definiert das Verhalten der Methode ClearValue()")]
        [DefaultValue(false)]
        public bool IgnoreClearValue { get; set; }

        #endregion

        #region IStyleableControl

        [DefaultValue(StyleMode.Default)]
        public StyleMode StyleMode { get; set; }

        [DefaultValue(true)]
        public bool UseGlobalStyleController { get; set; }

        #endregion

        #region IXpoEditable

        bool IXpoEditable.ReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        #endregion

        #region Validation

        [Category("Lorsanix 02 Validation")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Validation Validation { get; set; }

        #endregion

        #endregion

        #region IBindable implementation

        #region Binding
        private Binding binding;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Binding Binding
        {
            get
            {
                return binding;
            }
            set
            {
                binding = value;
            }
        }
        #endregion
        #endregion

        #region Events

        public event AnyChangeHandler AnyChange;
        public event EventHandler ValueChanged;
        public event EventHandler<ValidationSummaryEventArgs> BeforeValidate;
        public event EventHandler<ValidationSummaryEventArgs> AfterValidate;

        #endregion

        #region Methods

        /// <summary>
        /// Raises AnyChange only with subscribers, RaiseAnyChangeEvent on and the editor not
        /// read-only.
        /// </summary>
        protected virtual void OnAnyChange(EventArgs e)
        {
            if (AnyChange != null && RaiseAnyChangeEvent && !ReadOnly)
            {
                AnyChange(this, e);
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Raises ValueChanged after the base handling on every edit-value change, whether typed,
        /// picked or set in code.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValidating(ValidationSummaryEventArgs e)
        {
            if (BeforeValidate != null)
            {
                BeforeValidate(this, e);
            }
        }

        protected virtual void OnValidated(ValidationSummaryEventArgs e)
        {
            if (AfterValidate != null)
            {
                AfterValidate(this, e);
            }
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Applies the defaults the DefaultValue attributes declare, creates the Validation object
        /// before hooking its MandatoryChanged event, restricts input with a date-time mask and
        /// keeps TabStop off while read-only.
        /// </summary>
        private void InitializeComponent()
        {
            UseGlobalStyleController = true;
            RaiseAnyChangeEvent = true;
            Validation = new Validation();
            Validation.MandatoryChanged += Validation_MandatoryChanged;
            KeyDown += DateEdit_KeyDown;
            EditValueChanged += DateEdit_EditValueChanged;
            Properties.Mask.MaskType = MaskType.DateTime;
            PropertiesChanged += (sender, e) => this.TabStop = !ReadOnly;
        }

        #endregion

        #region ClearValue

        /// <summary>
        /// Clears only the displayed text and assigns no edit value directly.
        /// </summary>
        public void ClearValue()
        {
            Text = string.Empty;
        }

        #endregion

        #region Validate

        /// <summary>
        /// With Validation.Mandatory on, fails when EditValue is null or its string form does not
        /// parse as a date under the current culture; the error names the bound property, or is
        /// blank without a binding.
        /// </summary>
        public bool Validate(ValidationSummaryEventArgs summary)
        {
            var isValid = true;

            if (Validation.Mandatory)
            {
                DateTime value;
                if ((this.EditValue == null) || !DateTime.TryParse(this.EditValue.ToString(), out value))
                {
                    string errorMessage = string.Empty;
                    string fieldName = Name;
                    fieldName = (Binding != null) ? Binding.BusinessObjectProperty : string.Empty;
                    errorMessage = string.Format(MessageResources.ShowInfoMandatoryFieldBody, fieldName);

                    summary.Errors.Add(this, errorMessage);
                    isValid = false;
                }
            }

            return isValid;
        }

        #endregion

        #region Event Handler

        private void Validation_MandatoryChanged(object sender, EventArgs e)
        {
            this.Validation.ApplyStyleController(this, this.Validation.Mandatory, this.Properties.Appearance);
        }

        /// <summary>
        /// Every edit-value change counts as a change for AnyChange.
        /// </summary>
        private void DateEdit_EditValueChanged(object sender, EventArgs e)
        {
            OnAnyChange(e);
        }

        /// <summary>
        /// Left, Right and the numeric keypad decimal key do not count as edits; any other key
        /// raises AnyChange, so a typed digit can raise it once here and again when the edit value
        /// changes.
        /// </summary>
        private void DateEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode != Keys.Left) && (e.KeyCode != Keys.Right)
                && (e.KeyCode != Keys.Decimal))
            {
                OnAnyChange(e);
            }
        }

        #endregion
    }
}
