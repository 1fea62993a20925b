/*
 * Wraps the DevExpress memo editor for the framework's data binding, validation and styling. Every
 * edit value change raises ValueChanged, and it also raises AnyChange while RaiseAnyChangeEvent is
 * set and the editor is writable. Validate reports an empty mandatory field into a summary. The
 * Validation object restyles the editor when its Mandatory flag changes, and a property change
 * keeps the editor out of the tab order while it is read-only.
 */
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    [ToolboxItem(true)]
    public class MemoEdit : DevExpress.XtraEditors.MemoEdit, IXpoEditable, IXpoDatabinding, IStyleableControl
    {
        public MemoEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once from the constructor. It enables AnyChange by default, although the property
        /// has no DefaultValue attribute, and creates the Validation object that the private setter
        /// then keeps fixed. It also hooks the value, mandatory and properties handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.UseGlobalStyleController = true;
            this.RaiseAnyChangeEvent = true;
            this.Validation = new Validation();

            this.EditValueChanged += MemoEdit_EditValueChanged;
            this.Validation.MandatoryChanged += Validation_MandatoryChanged;
            PropertiesChanged += this.MemoEdit_PropertiesChanged;
        }

        public event AnyChangeHandler AnyChange;

        public event EventHandler ValueChanged;

        #region Properties

        public override string EditorTypeName
        {
            get { return "MemoEdit"; }
        }

        /// <summary>
        /// Untyped alias of EditValue for framework code that works through IXpoEditable, such as a
        /// data navigator reading its linked field's value.
        /// </summary>
        [Browsable(false)]
        public object Value
        {
            get { return this.EditValue; }
            set { this.EditValue = value; }
        }

        [Category("Lorsanix Behaviour")]
        [Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll")]
        public bool RaiseAnyChangeEvent
        {
            get;
            set;
        }

        [Category("Lorsanix Behaviour")]
        [Description("Definiert das Verhalten der Eigenschaft ReadOnly")]
        [DefaultValue(false)]
        public bool IgnoreReadOnly
        {
            get;
            set;
        }

        [Category("Lorsanix Behaviour")]
        [Description("Definiert das Verhalten der Methode ClearValue()")]
        [DefaultValue(false)]
        public bool IgnoreClearValue
        {
            get;
            set;
        }

        [Category("Lorsanix 02 Validation")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Validation Validation
        {
            get;
            private set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Binding Binding
        {
            get;
            set;
        }

        #endregion Properties

        protected virtual void OnAnyChange(EventArgs e)
        {
            if (AnyChange != null)
            {
                // Changes that happen while the editor is read-only do not raise AnyChange.
                if (RaiseAnyChangeEvent && !base.ReadOnly)
                {
                    AnyChange.Invoke(this, e);
                }
            }
        }

        protected override void OnEditValueChanged()
        {
            // The base call raises EditValueChanged, whose handler raises AnyChange, so AnyChange
            // listeners run before ValueChanged listeners.
            base.OnEditValueChanged();
            OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Clearing EditValue raises the change events, and Text is reset as well so the displayed
        /// text is empty.
        /// </summary>
        public void ClearValue()
        {
            EditValue = null;
            Text = string.Empty;
        }

        /// <summary>
        /// Only the mandatory rule is checked: text that is empty or only whitespace fails. The
        /// message names the bound business object property when a binding exists, and otherwise
        /// the control's Name. The error is keyed by this control in the summary, and the method
        /// returns true when no error was added.
        /// </summary>
        public bool Validate(ValidationSummaryEventArgs summary)
        {
            bool valid = true; // Default Feldwert;

            if (this.Validation.Mandatory && Text.Trim().Equals(string.Empty))
            {
                string msg = string.Empty;
                string ctrlName = Name;
                if (this.Binding != null)
                {
                    ctrlName = this.Binding.BusinessObjectProperty;
                }

                msg = string.Format(global::Lorsanix.Framework.UI.WinForms.MessageResources.ShowInfoMandatoryFieldBody, ctrlName);
                summary.Errors.Add(this, msg);
                valid = false;
            }

            return valid;
        }

        private void MemoEdit_EditValueChanged(object sender, EventArgs e)
        {
            OnAnyChange(e);
        }

        private void Validation_MandatoryChanged(object sender, EventArgs e)
        {
            // Reapplies the mandatory or normal appearance whenever Mandatory is switched.
            this.Validation.ApplyStyleController(this, this.Validation.Mandatory, this.Properties.Appearance);
        }

        #region IStyleable

        [DefaultValue(StyleMode.Default)]
        public StyleMode StyleMode
        {
            get;
            set;
        }

        [DefaultValue(true)]
        public bool UseGlobalStyleController
        {
            get;
            set;
        }

        #endregion IStyleable

        #region IXpoEditable

        /// <summary>
        /// Explicit implementation that maps the interface flag straight onto the editor's own
        /// ReadOnly.
        /// </summary>
        bool IXpoEditable.ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }

            set
            {
                base.ReadOnly = value;
            }
        }

        #endregion IXpoEditable

        private void MemoEdit_PropertiesChanged(object sender, EventArgs e)
        {
            // Takes a read-only editor out of the tab order and puts it back once it is writable
            // again.
            TabStop = !ReadOnly;
        }
    }
}
