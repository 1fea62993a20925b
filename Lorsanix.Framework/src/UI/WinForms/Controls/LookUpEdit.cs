/*
 * A lookup editor that loads business entities from a repository, shows the selected entity as
 * text built from a format string, and can copy that text into a separate label. Fill runs
 * SetDataSourceCore, which asks GetCollection for the list and then rebinds the current value by
 * its key into the new list. GetCollection derives a default ascending sort from the first
 * bracketed property of DisplayFormat, so DisplayFormat and Repository should be set before the
 * first Fill. Value changes raise AnyChange while the value is changing and ValueChanged after it
 * has changed, and Validate checks the mandatory rule.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Linq;

using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors.Repository;
using Lorsanix.Framework.Utilities;
using Xpo = DevExpress.Xpo;
using Lorsanix.Framework.Properties;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    /// <summary>
    /// Bildet einen Lookup auf Basis des DevExpress'ischen LookUpEditors ab.
    /// </summary>
    [ToolboxItem(true)]
    public class LookUpEdit : DevExpress.XtraEditors.LookUpEdit, IXpoEditable, IXpoDatabinding, ISupportInitialize, IStyleableControl
    {
        #region Attribute

        /// <summary>
        /// Source of the list and of the session. While null, GetCollection returns null and a fill
        /// clears the value.
        /// </summary>
        private IRepository                             repository;
        /// <summary>
        /// Sorting passed to the repository. It is filled from DisplayFormat only while it is
        /// empty, so entries a caller adds before the first fill replace the derived sort.
        /// </summary>
        private readonly DevExpress.Xpo.SortingCollection sorting           = new DevExpress.Xpo.SortingCollection(); 
        /// <summary>
        /// Builds the editor text for the selected entity, and its format also supplies the sort
        /// property.
        /// </summary>
        private readonly BusinessEntityValueInterpreter interpreter         = new BusinessEntityValueInterpreter(string.Empty);   
        private System.Windows.Forms.Label                displayLabel;            
        /// <summary>
        /// Set while SetDataSourceCore runs, so a nested call made during the fill returns without
        /// reloading.
        /// </summary>
        private bool                                    isFilling           = false;   
        /// <summary>
        /// Has its own format, so the label can show different text from the editor itself.
        /// </summary>
        private readonly BusinessEntityValueInterpreter   displayLabelInterpreter = new BusinessEntityValueInterpreter(string.Empty);   
        /// <summary>
        /// A Plus-kind button that clears the value when clicked. It is added to the editor only in
        /// EndInit.
        /// </summary>
        private readonly DevExpress.XtraEditors.Controls.EditorButton clearButton = new DevExpress.XtraEditors.Controls.EditorButton();
        #endregion


        #region Events

        /// <summary>
        /// Raised from EditValueChanging, before the new value is stored, and muted while a fill
        /// runs.
        /// </summary>
        public event AnyChangeHandler   AnyChange;
        /// <summary>
        /// Raised after every committed value change, including the changes a fill makes, because
        /// OnEditValueChanged does not check RaiseAnyChangeEvent.
        /// </summary>
        public event EventHandler       ValueChanged;
        #endregion
        #region Konstruktor

        public LookUpEdit() 
        {
            InitializeComponent();
        }
        #endregion


        #region ZaltaraXpoEditable Member
        /// <summary>
        /// The text editor is disabled, so a value can only be picked from the list.
        /// PropertiesChanged keeps TabStop in step with ReadOnly, so a read-only editor is skipped
        /// when tabbing.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {

            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.clearButton.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;

            this.UseGlobalStyleController              = true;
            this.RaiseAnyChangeEvent                   = true;
            this.Validation                            = new Validation();
            this.Validation.MandatoryChanged          += Validation_MandatoryChanged;
            this.CustomDisplayText                    += LookUpEdit_CustomDisplayText;
            this.EditValueChanging                    += LookUpEdit_EditValueChanging;
            this.ButtonClick                          += LookUpEdit_ButtonClick;
            this.PropertiesChanged                    += (sender, e) => this.TabStop = !this.ReadOnly; 
        }
        #endregion

        #region virtual methods
        protected virtual void OnAnyChange(EventArgs e)
        {
            // All three conditions must hold: a subscriber exists, raising is enabled, and the
            // editor is editable.
            if (AnyChange != null && RaiseAnyChangeEvent && !ReadOnly)
            {
                AnyChange(this, e);
            }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // Called after the base method, so ValueChanged handlers already see the new
            // EditValue.
            OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Reloads the list and re-resolves the current value by key inside the new collection.
        /// Re-entry is blocked, and AnyChange stays muted until finally restores it.
        /// </summary>
        protected void SetDataSourceCore()
        {
            if (!isFilling)
            {
                isFilling = true;
                var raiseChanged = this.RaiseAnyChangeEvent;
                this.RaiseAnyChangeEvent = false;
                try
                {
                    // The old list is detached first. When GetCollection then returns null, the
                    // editor is left with no list, and the value is cleared below.
                    this.Properties.DataSource = null;
                    var actList = GetCollection();
                    this.Properties.DataSource         = actList;

                    var businessObject = this.EditValue as BusinessEntity;
                    if (businessObject != null && actList != null)
                    {
                        // The key is read through the class metadata, so this works for any entity
                        // type.
                        var key    = businessObject.ClassInfo.KeyProperty.GetValue(businessObject);
                        // Rebinding by key keeps the selection tied to an instance from the
                        // repository's session, not the one previously assigned.
                        this.EditValue = actList.Lookup(key);
                    }
                    else
                    {
                        // Any value that is not an entity, or any value when no list was loaded,
                        // is cleared. ValueChanged still fires for this change.
                        this.EditValue = null;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and swallowed. The finally block still clears the guard
                    // and restores the AnyChange setting.
                    this.Log().Warn("!!! Unspecified Warning !!!", ex);
                }
                finally
                {
                    this.isFilling              = false;
                    this.RaiseAnyChangeEvent    = raiseChanged;
                }
            }
        }

        /// <summary>
        /// Returns null when no repository is set or the load throws. The session's locking read
        /// behaviour is changed only for this call and restored in finally.
        /// </summary>
        protected virtual DevExpress.Xpo.XPBaseCollection GetCollection()
        {
            if (this.repository != null)
            {
                // Saved so the session's own setting is not changed permanently by this load.
                var oldBehavior = this.repository.Session.OptimisticLockingReadBehavior;
                try
                {
                    this.repository.Session.OptimisticLockingReadBehavior  = OptimisticLockingReadBehavior.ConsiderLockingRules;


                    DevExpress.Xpo.XPBaseCollection  collection = null;

                    // The default sort is computed only while Sorting is empty, so it is built
                    // once and then reused.
                    if (sorting.Count == 0)
                    {
                        // Das erste Element aus der Format-Property wird zur Sortierung herangezogen.
                        // Die Property steht dabei im ersten eckigen Klammernpaar
                        // An diese kann '!!' zur Definition der Selektion angefügt werden
                        string sortString = string.Empty;
                        // Example: for the format "[Code!!x] - [Name]", the text inside the first
                        // brackets is "Code!!x". It is cut at the first '!' to give "Code", which
                        // sorts ascending.
                        int indexOfLeftBracket = interpreter.DisplayFormat.IndexOf("[");
                        int indexOfRightBracket = indexOfLeftBracket >= 0 ? interpreter.DisplayFormat.IndexOf("]", indexOfLeftBracket) : -1;
                        // Without a complete bracket pair, the sort string stays empty and no sort
                        // is added.
                        if (indexOfLeftBracket >= 0 && indexOfRightBracket > indexOfLeftBracket)
                        {
                            sortString = interpreter.DisplayFormat.Substring(indexOfLeftBracket + 1, indexOfRightBracket - indexOfLeftBracket - 1);

                            // Ungültige Zeichen aus der Sortierpropertiy entfernen
                            if (sortString.Contains('!'))
                            {
                                // Example: "Code!!x" splits into "Code", "", "x", and the first
                                // part "Code" is kept. A name that starts with '!' gives an empty
                                // string, and then no sort is added.
                                sortString = sortString.Split('!').FirstOrDefault();
                            }
                        }

                        if (!string.IsNullOrEmpty(sortString))
                        {
                            sorting.Add(new SortProperty(sortString, SortingDirection.Ascending));
                        }
                    }

                    // Filter may be null. Sorting is the same collection that was just filled.
                    collection = this.repository.GetCollection(this.Filter, this.Sorting);

                    return collection;
                }
                catch (Exception ex)
                {
                    // After logging, control passes through finally and falls out to the null
                    // return below.
                    this.Log().Warn("!!! Unspecified Warning !!!", ex);
                }
                finally
                {
                    this.repository.Session.OptimisticLockingReadBehavior = oldBehavior;
                }
            }
            return null;
        }

        /// <summary>
        /// When the entity belongs to another session, it is fetched again by key from the
        /// repository's session. Otherwise the same reference comes back, including null.
        /// </summary>
        protected virtual BusinessEntity GetBusinessObjectWithSameSession(BusinessEntity businessObject)
        {
            var view = businessObject;
            if (businessObject != null && repository != null && repository.Session != view.Session)
            {
                var key = businessObject.ClassInfo.KeyProperty.GetValue(businessObject);
                view    = repository.Get(key);
            }

            return view;
        }

       #endregion

        #region public methodes
        /// <summary>
        /// Public entry point for loading. Setting Repository or Filter does not reload the list by
        /// itself.
        /// </summary>
        public void Fill()
        {
            this.SetDataSourceCore();
        }


        public void ClearValue()
        {
            this.EditValue = null;
        }


        /// <summary>
        /// The interface property simply forwards to the editor's own ReadOnly.
        /// </summary>
        bool IXpoEditable.ReadOnly
        {
            get => ReadOnly;
            set => ReadOnly = value;
        }

        /// <summary>
        /// A mandatory value also fails when it holds an empty Guid, so an unset key value counts
        /// as missing.
        /// </summary>
        public bool Validate(ValidationSummaryEventArgs summary)
        {
	        var success = true;

	        if (Validation.Mandatory)
	        {
		        // && binds tighter than ||, so this reads as null OR (Guid AND empty). For
		        // example, Guid.Empty fails, but a non-empty Guid or an entity passes.
		        if (EditValue == null || EditValue.GetType() == typeof(Guid) && ((Guid) EditValue).Equals(Guid.Empty))
		        {
			        var body         = string.Empty;
			        // The control name is overwritten on the next line; only the binding's
			        // property name is shown.
			        var messageField = Name;
			        // When no binding is set, the message is formatted with an empty field name.
			        messageField = Binding != null ? Binding.BusinessObjectProperty : string.Empty;
			        body         = string.Format(MessageResources.ShowInfoMandatoryFieldBody, messageField);

			        // The error is recorded against this control, so the summary can point back to
			        // it.
			        summary.Errors.Add(this, body);
			        success = false;
		        }
	        }

	        return success;
        }

        #endregion

        #region Properties

        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the BusinessLogic")]
        [DefaultValue(true)]
        public IRepository Repository
        {
            // Only stores the reference. No load happens until Fill is called.
            set { this.repository = value; }
            get { return this.repository; }
        }


        [Browsable(false)]
        [Bindable(true)]
        public object Value
        {
            // Bindable alias of EditValue, so binding it goes through the same change events.
            get { return this.EditValue; }
            set { this.EditValue = value; }
        }

        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the TextEdit's display format")]
        [DefaultValue(true)]
        public string DisplayFormat
        {
            // Changing the format after the first fill changes the display text but not the sort,
            // because Sorting is no longer empty.
            get { return this.interpreter.DisplayFormat; }
            set { this.interpreter.DisplayFormat = value; }
        }

        [Category("Lorsanix 01 Data")]
        [Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll")]
        [DefaultValue(true)]
        public bool     RaiseAnyChangeEvent     { get; set; }

        [Category("Lorsanix Behaviour")]
        [Description("Definiert das Verhalten der Eigenschaft ReadOnly")]
        [DefaultValue(false)]
        public bool IgnoreReadOnly { get; set; }


        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the TextEdit's display Label")]
        [DefaultValue(true)]
        public System.Windows.Forms.Label DisplayLabel
        {
            get { return this.displayLabel; }
            set { this.displayLabel = value; }
        }


        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the TextEdit's display Label format")]
        [DefaultValue(true)]
        public string DisplayLabelFormat
        {
            get { return this.displayLabelInterpreter.DisplayFormat; }
            set { this.displayLabelInterpreter.DisplayFormat = value; }
        }

        [Category("Lorsanix 01 Data")]
        [Description("Definiert das Verhalten der Methode ClearValue()")]
        [DefaultValue(false)]
        public bool IgnoreClearValue { get; set; }

        [Category("Lorsanix 02 Validation")]    
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Validation Validation { get; private set;} 

        /// <summary>
        /// The collection itself is read-only, but callers can add or remove its entries. It is
        /// reused across every load.
        /// </summary>
        public DevExpress.Xpo.SortingCollection Sorting
        { 
            get { return this.sorting; } 
        }

        /// <summary>
        /// Criteria passed unchanged to the repository on each load.
        /// </summary>
        public DevExpress.Data.Filtering.CriteriaOperator Filter { set; get; }

        [Category("Lorsanix 01 Data")]
        [DefaultValue("")]
        public string InactiveProperty { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Binding Binding { get; set;}

        #endregion

        #region private methods

        /// <summary>
        /// The changing arguments are passed on, so AnyChange handlers receive the
        /// ChangingEventArgs.
        /// </summary>
        private void LookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.OnAnyChange(e);
        }

        /// <summary>
        /// Unlike the grid variant, the display text is not reset. A non-entity value keeps the
        /// editor's default text, and the label copies that text.
        /// </summary>
        private void LookUpEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Only entity values get formatted text. Any other value keeps the default display
            // text computed by the editor.
            var recInterpretation = this.EditValue as BusinessEntity;
            if (recInterpretation != null)
            {
                e.DisplayText = this.interpreter.Interpret(recInterpretation);
            }

            if (this.displayLabel != null)
            {
                if (recInterpretation == null)
                {
                    // Without an entity, the label copies the editor's text, for example an empty
                    // text when the value is null.
                    this.displayLabel.Text = e.DisplayText;
                }
                else
                {
                    this.displayLabel.Text = this.displayLabelInterpreter.Interpret(recInterpretation);
                }
            }
        }   

        private void LookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Other buttons, such as the dropdown button, are left to the base editor.
            if (e.Button == this.clearButton)
            {
                this.EditValue = null;
            }
        }

        #endregion

        private void Validation_MandatoryChanged(object sender, EventArgs e)
        {
            // Re-applies the appearance whenever the mandatory flag changes, so mandatory editors
            // are styled differently.
            this.Validation.ApplyStyleController(this, this.Validation.Mandatory, Properties.Appearance);
        }

        #region ISupportInitialize Member

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// The clear button is appended once at run time, only when AllowNullInput is False; in
        /// design mode it is left out so it is not serialized.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            // The clear button is added only when AllowNullInput is False, so a null value can
            // still be set by clicking it.
            if (this.Properties.AllowNullInput == DevExpress.Utils.DefaultBoolean.False)
            {
                if (!this.Properties.Buttons.Contains(this.clearButton) && !this.DesignMode)
                {
                    this.Properties.Buttons.Add(this.clearButton);
                }
            }
        }
        #endregion

        #region IStyleableControl Member

        [DefaultValue(StyleMode.Default)]
        public StyleMode StyleMode { get; set; }

        [DefaultValue(true)]
        public bool UseGlobalStyleController { get; set; }

        #endregion

        /// <summary>
        /// Name under which this editor type reports itself.
        /// </summary>
        public override string EditorTypeName{ get { return "LookUpEdit"; } }
    }
}
