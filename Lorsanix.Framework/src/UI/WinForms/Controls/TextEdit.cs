/*
 * A DevExpress ButtonEdit used as the framework's text editor; InitializeComponent wires its own
 * change, key, focus and properties events to the handlers below. Under a numeric mask, each edit
 * goes through FilterInput before it is applied. A changed value raises ValueChanged, and raises
 * AnyChange only when RaiseAnyChangeEvent is set and the control is not read-only. F4 raises
 * RequestSelection when FireRequestSelection is set. Validate adds an error for an empty mandatory
 * field to a summary. Buttons and TabStop follow ReadOnly on each properties change.
 */
namespace Lorsanix.Framework.UI.WinForms.Controls
{
    using System;
    using Lorsanix.Framework.UI.WinForms.Forms;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using System.Windows.Forms;
    using System.ComponentModel;

    [ToolboxItem(true)]
    public class TextEdit : DevExpress.XtraEditors.ButtonEdit, IXpoEditable, IXpoDatabinding, IRequestSelection, IStyleableControl
    {
        #region Fields (1)

        #endregion Fields

        #region Constructors (1)

        public TextEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validation is created before its MandatoryChanged event is subscribed, since the
        /// subscription needs the instance. Two PropertiesChanged handlers are attached: one
        /// enables or disables the buttons, the other sets TabStop, so a read-only field is skipped
        /// when tabbing.
        /// </summary>
        private void InitializeComponent()
        {
            UseGlobalStyleController = true;
            Validation = new Validation();
            MaxNumberLength = 18;
            //
            // TextEdit
            //
            RaiseAnyChangeEvent = true;
            this.EditValueChanging += this.TextEdit_EditValueChanging;
            this.EditValueChanged += this.TextEdit_EditValueChanged;
            this.KeyDown += this.TextEdit_KeyDown;
            this.Validation.MandatoryChanged += this.Validation_MandatoryChanged;
            this.GotFocus += this.TextEdit_GotFocus;
            this.PropertiesChanged += this.TextEdit_PropertiesChanged;
            this.PropertiesChanged += (sender, e) => { this.TabStop = !ReadOnly; };

        }

        #endregion Constructors

        #region Delegates and Events (4)

        // Events (4) 

        /// <summary>
        /// Wenn die Eigenschaft RaiseAnyChangeEvent des kontrolls auf true gesetzt wurde,
        /// dann wird dieses Ereignis ausgelöst, wenn sich der Wert der Eigenschaft EditValue ändert.
        /// </summary>
        public event AnyChangeHandler AnyChange;

        /// <summary>
        /// Wird gefeuert, wenn sich der Wert der Eigenschaft Value geändert hat.
        /// </summary>
        public event EventHandler ValueChanged;

        public event EventHandler<RequestSelectionEventArgs> RequestSelection;

        #endregion Delegates and Events

        #region Design Time Properties (9)

        // Design Time Properties (8) 

        /// <summary>
        /// Gets the type name of the editor.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "ButtonEdit"; }
        }

        /// <summary>
        /// Setting Value sets EditValue, which goes through OnEditValueChanged and so raises
        /// ValueChanged.
        /// </summary>
        [Browsable(false)]
        public object Value
        {
            get
            {
                return this.EditValue;
            }
            set
            {
                this.EditValue = value;
            }
        }

        [Category("Lorsanix 01 Data"),
        Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll"),
        DefaultValue(true)]
        public bool RaiseAnyChangeEvent { get; set; }

        /// <summary>
        /// Definiert das Verhalten der Eigenschaft ReadOnly
        /// </summary>
        [Category("Lorsanix Behaviour"),
        Description("Definiert das Verhalten der Eigenschaft ReadOnly"),
        DefaultValue(false)]
        public bool IgnoreReadOnly { get; set; }

        [Category("Lorsanix 01 Data"),
        Description("Definiert das Verhalten der Methode ClearValue()"),
        DefaultValue(false)]
        public bool IgnoreClearValue { get; set; }

        /// <summary>
        /// Gates OnRequestSelection: while false, F4 raises nothing even with handlers attached.
        /// </summary>
        [Category("Lorsanix 01 Data"),
        Description("Definiert das Verhalten der Methode ClearValue()"),
        DefaultValue(false)]
        public bool FireRequestSelection { get; set; }

        [Category("Lorsanix 02 Validation")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Validation Validation { get; private set; }

        [Category("Lorsanix 01 Data")]
        [DefaultValue(false)]
        public bool AllowNegativeValues { get; set; }
        /// <summary>
        /// FilterInput applies a length bound only when this is between 1 and 17; the default of
        /// 18, zero or a negative value turns the check off.
        /// </summary>
        [Category("Lorsanix 01 Data")]
        [DefaultValue(18)]
        public int MaxNumberLength { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Lorsanix.Framework.UI.WinForms.Binding Binding { get; set; }
        #endregion Design Time Properties

        #region On-Methoden (4)

        // Protected Methods (4) 
        /// <summary>
        /// Raises the <see cref="AnyChange"/> event.
        /// </summary>
        /// <param name="e">An <see cref="System.EventArgs"/> that contains the event data. </param>
        protected virtual void OnAnyChange(EventArgs e)
        {
            // A read-only control raises no AnyChange, even though EditValueChanged still fires.
            if (AnyChange != null && RaiseAnyChangeEvent && !this.ReadOnly)
            {
                AnyChange(this, e);
            }
        }

        /// <summary>
        /// The base call comes first, so EditValueChanged subscribers, including the AnyChange
        /// path, run before ValueChanged.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            this.OnValueChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Raises the <see cref="ValueChanged"/> event.
        /// </summary>
        /// <param name="e">An <see cref="System.EventArgs"/> that contains the event data. </param>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// The event args carry this control, so one handler can serve several editors.
        /// </summary>
        protected virtual void OnRequestSelection()
        {
            if (RequestSelection != null && FireRequestSelection)
            {
                RequestSelection(this, new RequestSelectionEventArgs(this));
            }
        }

        /// <summary>
        /// Cancels a numeric mask change that is negative when that is not allowed, or too long.
        /// Only the part before the first '.' is checked, so "12.9" is tested as 12.
        /// </summary>
        protected virtual void FilterInput(ChangingEventArgs e)
        {
            // Only numeric masks with a non-empty new value are filtered; other edits pass
            // unchanged.
            if ((Properties).Mask.MaskType == MaskType.Numeric && e.NewValue != null && !string.IsNullOrEmpty(e.NewValue.ToString()))
            {
                try
                {
                    
                    long newValue = 0;

                    if (e.NewValue.ToString().Contains("."))
                    {
                        var index = e.NewValue.ToString().IndexOf(".");
                        newValue = Convert.ToInt64(e.NewValue.ToString().Substring(0, index));
                    }
                    else
                    {
                        // With no '.', Convert.ToInt64 rounds a fractional number to the nearest
                        // integer, midpoints to even: 12.5 becomes 12. If the value cannot be
                        // converted, such as a string that is not a whole number, the exception
                        // falls into the empty catch and the change goes through.
                        newValue = Convert.ToInt64(e.NewValue);
                    }
                    if (!AllowNegativeValues && newValue < 0)
                    {
                        e.Cancel = true;
                    }

                    if (MaxNumberLength < 18 && MaxNumberLength > 0)
                    {
                        // With MaxNumberLength 3 the bound is 10^3 = 1000, so 1000 still passes
                        // and 1001 is cancelled.
                        var max = (long)Math.Pow(10, MaxNumberLength);

                        // The absolute value bounds both signs: with length 3 and negatives
                        // allowed, -1001 is cancelled as well.
                        if (Math.Abs(newValue) > max)
                        {
                            e.Cancel = true;
                        }
                    }
                   
                }
                catch (Exception)
                {
                    
                    
                }
                
            }
        }
      

        #endregion On-Methoden

        #region Interface (3)

        // Public Methods (3) 

        public void ClearValue()
        {
            // Both the text and the value are cleared; setting EditValue to null raises
            // ValueChanged, and AnyChange where enabled.
            Text = string.Empty;
            this.EditValue = null;
        }

        /// <summary>
        /// A field that is not mandatory returns true without looking at its text. Example: a
        /// mandatory field named txtCity, bound to the property City, holding "  ", adds an error
        /// naming City and returns false.
        /// </summary>
        public bool Validate(ValidationSummaryEventArgs summary)
        {
            bool result = true;

            if (this.Validation.Mandatory)
            {
                // Whitespace-only text counts as empty.
                if (Text.Trim().Equals(string.Empty))
                {
                    string message = string.Empty;
                    var name = Name;
                    if (Binding != null)
                    {
                        name = Binding.BusinessObjectProperty;
                    }
                    message = string.Format(MessageResources.ShowInfoMandatoryFieldBody, name);
                    summary.Errors.Add(this, message);

                    result = false;
                }
            }

            return result;
        }

        #endregion Schnittstelle

        #region Overrides (1)


        protected override bool DoSpin(bool isUp)
        {
            // False keeps the base class from treating spin keys or the mouse wheel as a spin.
            return false;
        }

        #endregion Overrides

        #region ********** ereignisbehandlungsroutinen

        private void TextEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            FilterInput(e);
        }
        private void TextEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.OnAnyChange(e);
        }
            
        private void TextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt is excluded, so Alt+F4 is left to close the form.
            if (e.KeyCode == Keys.F4 && !e.Alt)
            {
                this.OnRequestSelection();
            }
            else if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                if ((Properties).Mask.MaskType == MaskType.Numeric)
                {
                    // With text 125 fully selected, the first branch sends Ctrl+0; with text 0,
                    // the second branch does. With 125 and only the 5 selected, the key works as
                    // usual.
                    double parsedNumber = double.NaN;
                    // With the whole number selected, or with a value of zero, Back or Delete is
                    // replaced by Ctrl+0, so the numeric field is not left empty.
                    if (double.TryParse(this.Text, out parsedNumber))
                    {
                        if (this.SelectedText.Equals(this.Text))
                        {
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            this.SendKey(new KeyEventArgs(Keys.Control | Keys.D0));
                        }
                        if (!double.IsNaN(parsedNumber) && parsedNumber.Equals(0))
                        {
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            this.SendKey(new KeyEventArgs(Keys.Control | Keys.D0));
                        }
                    }
                }
            }
        }

        private void TextEdit_GotFocus(object sender, EventArgs e)
        {
            // Selecting all on focus lets typing replace the whole value. On a numeric field, it
            // also sends the first Back or Delete into the whole-selection branch of
            // TextEdit_KeyDown.
            this.SelectAll();

        }

        private void TextEdit_PropertiesChanged(object sender, EventArgs e)
        {
            foreach (EditorButton b in this.Properties.Buttons)
            {
                // Buttons follow ReadOnly, so a read-only field cannot open selections.
                b.Enabled = !this.ReadOnly;
            }
        }
        private void Validation_MandatoryChanged(object sender, EventArgs e)
        {
            // The appearance is restyled each time Mandatory is toggled, using the flag's new
            // value.
            Validation.ApplyStyleController(this, Validation.Mandatory, Properties.Appearance);
        }
        #endregion

        #region Layout-Eigenschaften

        [DefaultValue(StyleMode.Default)]
        public StyleMode StyleMode { get; set; }

        [DefaultValue(true)]
        public bool UseGlobalStyleController { get; set; }

        #endregion

        #region IXpoEditable Members

        /// <summary>
        /// Forwards to the editor's own ReadOnly, the flag that the PropertiesChanged handlers read
        /// to enable the buttons and set TabStop.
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

        #endregion

    }
}
