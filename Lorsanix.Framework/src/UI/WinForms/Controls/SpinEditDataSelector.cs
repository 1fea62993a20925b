/*
 * A spin editor that selects a business entity by typed text instead of a number, looking it up
 * through an IRepository. Typing marks the control dirty and drops the current entity. Enter, F3,
 * Page Up/Down, the spin buttons or leaving focus with dirty text then call LoadObject. LoadObject
 * asks the repository for a match by DisplayMember, Text, Filter and a load direction. The match
 * goes through the Value setter, which rebinds it to the repository's session, writes text and
 * label via SetText and raises AnyChange and ValueChanged. The setValue flag keeps the text writes
 * inside that setter from being taken as user edits.
 */
namespace Lorsanix.Framework.UI.WinForms.Controls
{
    using DevExpress.Accessibility;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using Lorsanix.Framework.Utilities;
    using Lorsanix.Framework.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using System.Windows.Forms;

    [ToolboxItem(true)]
    public class SpinEditDataSelector : BaseSpinEdit, IXpoEditable, IXpoDatabinding, IStyleableControl
    {
        #region Fields (7)

        /// <summary>
        /// This starts with an empty format that DisplayLabelPattern replaces. SetText uses it to
        /// build the DisplayLabel text from the selected object.
        /// </summary>
        private readonly BusinessEntityValueInterpreter interpreter = new BusinessEntityValueInterpreter(string.Empty);
        private IRepository businessLogic = null;
        /// <summary>
        /// The selected entity, normally set through the Value setter. TextChanged nulls it
        /// directly when the user edits the text.
        /// </summary>
        private object value = null;

        /// <summary>
        /// Set on every text change and reset after each Value assignment. LostFocus only starts a
        /// lookup while it is true.
        /// </summary>
        private bool isDirty = false;
        /// <summary>
        /// This is true while the Value setter runs. Nested Value assignments are then ignored, and
        /// TextChanged fired by SetText keeps the new value.
        /// </summary>
        private bool setValue = false;

        #endregion Fields

        #region Constructors (1)

        public SpinEditDataSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The PropertiesChanged handler keeps TabStop off whenever the editor is ReadOnly.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            Text = string.Empty;
            RightToLeft = RightToLeft.No;
            UseGlobalStyleController = true;
            RaiseAnyChangeEvent = true;
            Validation = new Validation();
            LostFocus += SpinEditDataSelector_LostFocus;
            TextChanged += SpinEditDataSelector_TextChanged;
            KeyDown += SpinEditDataSelector_KeyDown;
            Validation.MandatoryChanged += Validation_MandatoryChanged;
            PropertiesChanged += (sender, e) => { TabStop = !ReadOnly; };
        }

        #endregion Constructors

        #region Delegates and Events (4)

        // Events (4) 

        
        public event EventHandler UpButtonClicked;

        
        public event EventHandler DownButtonClicked;

        
        /// <summary>
        /// Wenn die Eigenschaft RaiseAnyChangeEvent des kontrolls auf true gesetzt wurde,
        /// dann wird dieses Ereignis ausgelöst, wenn sich der Wert der Eigenschaft EditValue ändert.
        /// </summary>
        public event AnyChangeHandler AnyChange;

        /// <summary>
        /// Wird gefeuert, wenn sich der Wert der Eigenschaft Value geändert hat.
        /// </summary>
        public event EventHandler ValueChanged;

        #endregion Delegates and Events

        #region Design Time Properties (9)

        // Design Time Properties (9) 

        
        /// <summary>
        /// Gets the type name of the control.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "BaseSpinEdit"; }
        }

        
        /// <summary>
        /// Gets or sets the BusinessLogic
        /// </summary>
        [Category("Lorsanix 01 Data"),
        Description("Gets or sets the BusinessLogic")]
        public IRepository BusinessLogic
        {
            get { return businessLogic; }
            set
            {
                businessLogic = value;
            }
        }

        
        [Browsable(false)]
        [Bindable(true)]
        public object Value
        {
            get
            {
                return value;
            }
            set
            {
                if (!setValue)
                {
                    setValue = true;
                    try
                    {
                        var oldValue = this.value;
                        // A value that is not a BusinessEntity becomes null here. An entity from
                        // another session is replaced by the copy loaded through BusinessLogic.
                        this.value = GetBusinessObjectWithSameSession(value as BusinessEntity);

                        // This is a reference comparison, so assigning the same instance again
                        // writes no text and raises no events.
                        if (oldValue != this.value)
                        {
                            SetText();
                            // The reset must come after SetText, because writing Text fires
                            // TextChanged, which sets isDirty again.
                            isDirty = false;
                            OnAnyChange(EventArgs.Empty);
                            OnValueChanged(EventArgs.Empty);
                        }
                    }
                    finally
                    {
                        setValue = false;
                    }
                }
            }
        }

        
        /// <summary>
        /// Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll
        /// </summary>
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

        
        /// <summary>
        /// An optional external label that SetText fills through the interpreter and that is
        /// emptied when the selection is dropped.
        /// </summary>
        [Category("Lorsanix 01 Data"),
        Description("Gets or sets the TextEdit's display Label")]
        public System.Windows.Forms.Label DisplayLabel
        {
            get;
            set;
        }

        
        [Category("Lorsanix 01 Data"),
        Description("Gets or sets the TextEdit's display Label pattern")]
        public string DisplayLabelPattern
        {
            get { return interpreter.DisplayFormat; }
            set { interpreter.DisplayFormat = value; }
        }

        
        /// <summary>
        /// Names the entity property that is shown as text and matched against the typed text in
        /// lookups.
        /// </summary>
        [Category("Lorsanix 01 Data"),
        Description("Gets or sets the TextEdit's display member")]
        public string DisplayMember { get; set; }

        
        /// <summary>
        /// Definiert das Verhalten der Methode ClearValue()
        /// </summary>
        [Category("Lorsanix 01 Data"),
        Description("Definiert das Verhalten der Methode ClearValue()")]
        public bool IgnoreClearValue { get; set; }

        [Category("Lorsanix 02 Validation")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Validation Validation { get; private set; }

        
        /// <summary>
        /// Extra criteria passed unchanged to every repository lookup in LoadObject.
        /// </summary>
        [Browsable(false)]
        public CriteriaOperator Filter { get; set; }

        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Lorsanix.Framework.UI.WinForms.Binding Binding { get; set; }

        #endregion Design Time Properties

        #region Methods (18)

        // Private Methods (8) 

        private void SetText()
        {
            // Only XPBaseObject values fill the text. Any other value, including null, blanks both
            // the text and the label.
            var xpo = value as XPBaseObject;
            if (xpo != null)
            {
                try
                {
                    // A null member value leaves the current text untouched. A failure is only
                    // logged as a warning, so the label update below still runs.
                    object editText = xpo.GetMemberValue(DisplayMember);
                    if (editText != null)
                    {
                        Text = editText.ToString();
                    }
                }
                catch (Exception ex)
                {
                    this.Log().Warn("!!! Unspecified Warning !!!", ex);
                }

                try
                {
                    if (DisplayLabel != null)
                    {
                        DisplayLabel.Text = interpreter.Interpret(xpo);
                    }
                }
                catch (Exception ex)
                {
                    this.Log().Warn("!!! Unspecified Warning !!!", ex);
                }
            }
            else
            {
                Text = string.Empty;

                if (DisplayLabel != null)
                {
                    DisplayLabel.Text = string.Empty;
                }
            }
        }

        private void SpinEditDataSelector_KeyDown(object sender, KeyEventArgs e)
        {
            if (ReadOnly)
            {
                return;
            }

            // Enter loads with direction Actual, F3 with GreaterEqual, and Page Up and Page Down
            // with Previous and Next. What each direction matches is decided by the repository's
            // Get.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                LoadObject(DataLoadDirection.Actual);
            }
            else if (e.KeyCode == Keys.F3)
            {
                LoadObject(DataLoadDirection.GreaterEqual);
            }
            else if (e.KeyCode == Keys.Prior)
            {
                LoadObject(DataLoadDirection.Previous);
            }
            else if (e.KeyCode == Keys.Next)
            {
                LoadObject(DataLoadDirection.Next);
            }
        }

        private void SpinEditDataSelector_LostFocus(object sender, EventArgs e)
        {
            if (ReadOnly)
            {
                return;
            }

            // Only text edited since the last Value assignment starts a lookup, and blank or
            // whitespace text clears the selection instead. For example, typing 42 and tabbing
            // away calls LoadObject(GreaterEqual) with Text "42".
            if (isDirty)
            {
                if (!Text.Trim().Equals(string.Empty))
                {
                    LoadObject(DataLoadDirection.GreaterEqual);
                }
                else
                {
                    ClearValue();
                }
            }
        }

        private void SpinEditDataSelector_TextChanged(object sender, EventArgs e)
        {
            isDirty = true;
            // Outside the Value setter, an edit drops the selected entity at once, clears the
            // label and raises both change events. The typed text stays in place for the later
            // lookup.
            if (!setValue && value != null)
            {
                value = null;
                if (DisplayLabel != null)
                {
                    DisplayLabel.Text = string.Empty;
                }

                OnAnyChange(EventArgs.Empty);
                OnValueChanged(EventArgs.Empty);
            }
        }

        private void Validation_MandatoryChanged(object sender, EventArgs e)
        {
            // This reapplies the appearance each time the Mandatory flag changes.
            Validation.ApplyStyleController(this, Validation.Mandatory, Properties.Appearance);
        }

        // Protected Methods (8) 

        protected virtual void OnAnyChange(EventArgs e)
        {
            // AnyChange needs a subscriber, RaiseAnyChangeEvent and a writable editor.
            // ValueChanged below only needs a subscriber.
            if (AnyChange != null && RaiseAnyChangeEvent && ReadOnly == false)
            {
                AnyChange(this, e);
            }
        }

        protected virtual void OnDownButtonClicked(EventArgs e)
        {
            if (DownButtonClicked != null)
            {
                DownButtonClicked(this, e);
            
            }
        }

        protected virtual void OnUpButtonClicked(EventArgs e)
        {
            if (UpButtonClicked != null)
            {
                UpButtonClicked(this, e);
            
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        protected void LoadObject(DataLoadDirection loadDirection)
        {
            // The session's read behaviour is captured before it is switched, so the finally block
            // can restore it even when the lookup throws.
            var optimisticLocking = businessLogic != null ? businessLogic.Session.OptimisticLockingReadBehavior : default(OptimisticLockingReadBehavior);

            try
            {
                if (businessLogic != null)
                {
                    businessLogic.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.MergeCollisioningChanges;
                }

                // Without a repository, or with a blank DisplayMember, no lookup happens and the
                // selection is cleared.
                if (businessLogic != null && !DisplayMember.Trim().Equals(string.Empty))
                {
                    // The current entity is passed as the reference point for the direction, and
                    // the typed text is matched against DisplayMember.
                    var businessObject = businessLogic.Get(loadDirection, value as BusinessEntity, DisplayMember, Text, Filter);

                    // A result that is still new (not yet persisted) counts as no match and clears
                    // the selection.
                    if (businessObject != null && !businessObject.IsNew())
                    {
                        Value = businessObject;
                    }
                    else
                    {
                        this.Value = null;
                    }
                }
                else
                {
                    Value = null;
                }
            }
            catch (Exception ex)
            {
                // Any lookup failure clears the selection and is logged as an error instead of
                // being rethrown.
                Value = null;
                this.Log().Error("!!! Unspecified Error !!!", ex);
            }
            finally
            {
                if (businessLogic != null)
                {
                    businessLogic.Session.OptimisticLockingReadBehavior = optimisticLocking;
                }
            }
        }

        /// <summary>
        /// This re-fetches the entity by its key property through BusinessLogic when its session
        /// differs from the repository's. A null entity, a missing repository or the same session
        /// return the argument unchanged.
        /// </summary>
        protected virtual BusinessEntity GetBusinessObjectWithSameSession(BusinessEntity businessObject)
        {            
            var result = businessObject;
            
            if (businessObject != null && businessLogic != null && businessLogic.Session != result.Session)
            {
                result = businessLogic.Get(result.ClassInfo.KeyProperty.GetValue(result));
            }

            return result;
        }

        #endregion Methods

        #region Interface (3)

        // Public Methods (3) 

        
        public void ClearValue()
        {
            // Clearing goes through the Value setter, so text, label and change events follow as
            // with any other assignment.
            this.Value = null;
        }

        
        public bool Validate(ValidationSummaryEventArgs summary)
        {
            bool result = true;

            // Only mandatory controls can fail. An empty value adds an error to summary naming the
            // bound business property if Binding is set, otherwise the control name, and returns
            // false.
            if (Validation.Mandatory)
            {
                if (this.Value == null || this.Value == DBNull.Value)
                {
                    var name = Name;
                    if (Binding != null)
                    {
                        name = Binding.BusinessObjectProperty;
                    }

                    summary.Errors.Add(this, string.Format(MessageResources.ShowInfoMandatoryFieldBody, name));

                    result = false;
                }
            }

            return result;
        }

        
        public void Reload()
        {
            try
            {
                // TextChanged is detached so that the text rewritten by SetText after reloading
                // neither sets isDirty nor drops the value. The finally block reattaches it, also
                // after the early return.
                TextChanged -= SpinEditDataSelector_TextChanged;
                var businessEntity = Value as BusinessEntity;
                if (businessLogic == null || businessEntity == null)
                {
                    return;
                }

                businessLogic.Reload(businessEntity);

                SetText();
            }
            finally
            {
                TextChanged += SpinEditDataSelector_TextChanged;
            }
        }

        #endregion Interface

        #region Overrides (2)

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods",
            Justification = "a_user 09.04.2013: Base Code from DevExpress")]
        protected override BaseAccessible CreateAccessibleInstance()
        {
            return new BaseSpinEditAccessible(this.Properties);
        }

        /// <summary>
        /// Replaces numeric spinning with navigation. The up button raises UpButtonClicked and then
        /// loads the next entity, and the down button does the same for the previous one. It
        /// returns true in every case, also when ReadOnly leaves everything unchanged.
        /// </summary>
        protected override bool DoSpin(bool isUp)
        {
            if (ReadOnly)
            {
                return true;
            }

            if (isUp)
            {
                OnUpButtonClicked(new EventArgs());
                LoadObject(DataLoadDirection.Next);
            }
            else
            {
                OnDownButtonClicked(new EventArgs());
                LoadObject(DataLoadDirection.Previous);
            }

            return true;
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
        /// Maps the interface's ReadOnly onto the editor's own ReadOnly, so callers through
        /// IXpoEditable also toggle TabStop via PropertiesChanged.
        /// </summary>
        bool IXpoEditable.ReadOnly
        {
            get
            {
                return ReadOnly;
            }
            set
            {
                ReadOnly = value;
            }
        }

        #endregion
    }
}
