/*
 * Shows a drop-down grid of business entities loaded from an IRepository, and displays the chosen
 * entity as text built by a BusinessEntityValueInterpreter. Fill runs SetDataSourceCore, which
 * gets a filtered and sorted collection from GetCollection, binds it as the data source and
 * replaces the current EditValue with the entity that has the same key in the new list. Edits
 * raise AnyChange from EditValueChanging and ValueChanged from OnEditValueChanged. During a
 * refill, isFilling and a temporarily cleared RaiseAnyChangeEvent stop AnyChange from firing.
 * Validate checks the mandatory rule, and EndInit adds a clear button when null input is not
 * allowed.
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
using Lorsanix.Framework.Properties;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    /// <summary>
    /// Bildet einen Lookup auf Basis des DevExpress'ischen GridLookUpEdits ab.
    /// </summary>
    [ToolboxItem(true)]
    public class GridLookUpEdit : DevExpress.XtraEditors.GridLookUpEdit, IXpoEditable, IXpoDatabinding, ISupportInitialize, IStyleableControl
    {
        #region Attribute

        /// <summary>
        /// Supplies both the list and same-session lookups; while it is null, GetCollection returns
        /// null and SetDataSourceCore clears EditValue.
        /// </summary>
        private IRepository                                          repository;
        /// <summary>
        /// Used as given when it is non-empty; when it is empty at load time, GetCollection adds an
        /// ascending sort on the first display property, and that sort then stays in the collection
        /// for every later load.
        /// </summary>
        private readonly DevExpress.Xpo.SortingCollection            sorting           = new DevExpress.Xpo.SortingCollection();
        /// <summary>
        /// Builds the editor's display text from DisplayFormat; its first display property also
        /// supplies the default sort.
        /// </summary>
        private readonly BusinessEntityValueInterpreter              interpreter       = new BusinessEntityValueInterpreter(string.Empty);
        /// <summary>
        /// Builds the text written into DisplayLabel, using DisplayLabelFormat, whenever the
        /// display text is computed.
        /// </summary>
        private readonly BusinessEntityValueInterpreter              displayLabelInterpreter = new BusinessEntityValueInterpreter(string.Empty);
        private DevExpress.Data.Filtering.CriteriaOperator           filter;
        private System.Windows.Forms.Label                           displayLabel;
        /// <summary>
        /// Set while SetDataSourceCore runs, so that a Fill triggered from inside the refill (for
        /// example by the DataSource or EditValue assignments) is ignored.
        /// </summary>
        private bool                                                 isFilling = false;
        private Binding                                              binding;
        /// <summary>
        /// Plus-kind button whose click sets EditValue to null; it is only added to the editor's
        /// buttons in EndInit.
        /// </summary>
        private readonly DevExpress.XtraEditors.Controls.EditorButton clearButton = new DevExpress.XtraEditors.Controls.EditorButton();

        #endregion

        #region Events

        public event AnyChangeHandler             AnyChange;
        public event EventHandler                 ValueChanged;
        public event EventHandler<ValidationSummaryEventArgs> BeforeValidate;
        public event EventHandler<ValidationSummaryEventArgs> AfterValidate;

        #endregion


        #region Konstruktor

        public GridLookUpEdit()
        {
            InitializeComponent();
        }
        #endregion


        #region ZaltaraXpoEditable Member

        /// <summary>
        /// Runs once from the constructor to set defaults and wire the handlers. DisableTextEditor
        /// limits the user to choosing from the list, and the PropertiesChanged handler keeps
        /// TabStop equal to the negation of ReadOnly so that read-only editors are skipped when
        /// tabbing.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()

        {
            this.Validation                           = new Validation();

            this.UseGlobalStyleController              = true;
            this.RaiseAnyChangeEvent                   = true;
            this.clearButton.Kind                      = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
            this.Properties.TextEditStyle              = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.Validation.MandatoryChanged          += Validation_MandatoryChanged;

            this.CustomDisplayText                    += GridLookUpEdit_CustomDisplayText;
            this.EditValueChanging                    += GridLookUpEdit_EditValueChanging;
            this.Popup                                += GridLookUpEdit_Popup;
            this.ButtonClick                          += GridLookUpEdit_ButtonClick;
            this.PropertiesChanged                    += (sender, e) => this.TabStop = !this.ReadOnly; 
        }

        #endregion

        #region virtual methods
        protected virtual void OnAnyChange(EventArgs e)
        {
            // Fires only when RaiseAnyChangeEvent is on and the editor is not read-only;
            // SetDataSourceCore switches the flag off while refilling.
            if (AnyChange != null && RaiseAnyChangeEvent && !ReadOnly)
            {
                AnyChange(this, e);
            }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // Runs after the base has handled the change, and for every change, including those
            // made by SetDataSourceCore and ClearValue, because RaiseAnyChangeEvent does not
            // affect ValueChanged.
            OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        protected virtual void OnValidating(ValidationSummaryEventArgs e)
        {
            BeforeValidate?.Invoke(this, e);
        }

        protected virtual void OnValidated(ValidationSummaryEventArgs e)
        {
            if (AfterValidate != null)
            {
                AfterValidate(this, e);
            }
        }

        protected void SetDataSourceCore()
        {
            if (!isFilling)
            {
                isFilling = true;
                // The saved flag is restored in finally, so a failure while loading or looking up
                // the value cannot leave AnyChange switched off.
                var raiseChanged = RaiseAnyChangeEvent;
                RaiseAnyChangeEvent = false;
                try
                {
                    // Clearing first means that, if GetCollection returns null, the editor keeps
                    // no list instead of the previous one.
                    Properties.DataSource = null;
                    var actList = GetCollection();
                    this.Properties.DataSource =  actList; 

                    var businessObject = EditValue as BusinessEntity;
                    if (businessObject != null && actList != null)
                    {
                        // The old value may come from the previous list, so its key is looked up
                        // in the new collection; for example, a selected entity with key 42 is
                        // replaced by the item with key 42 in the freshly loaded list.
                        var key    = businessObject.ClassInfo.KeyProperty.GetValue(businessObject);
                        EditValue = actList.Lookup(key);
                    }
                    else
                    {
                        // A value that is not a BusinessEntity, or a missing list, clears the
                        // selection.
                        EditValue = null;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are only logged as a warning; finally still restores isFilling and
                    // the event flag.
                    this.Log().Warn("!!! Unspecified Warning !!!", ex);
                }
                finally
                {
                    isFilling = false;
                    RaiseAnyChangeEvent = raiseChanged;
                }
            }
        }

        /// <summary>
        /// Returns null without a repository or when loading throws. The session's
        /// OptimisticLockingReadBehavior is set to ConsiderLockingRules only for this load and is
        /// restored in finally.
        /// </summary>
        protected virtual DevExpress.Xpo.XPBaseCollection GetCollection()
        {
	        DevExpress.Xpo.XPBaseCollection collection = null;
            if (repository != null)
            {
	            var oldBehavior = repository.Session.OptimisticLockingReadBehavior;
	            try
	            {
	                repository.Session.OptimisticLockingReadBehavior  = OptimisticLockingReadBehavior.ConsiderLockingRules;

	                if (sorting.Count == 0)
	                {
	                    if (interpreter.DisplayProperties.Count > 0)
	                    {
	                        var displayPropertyName = interpreter.DisplayProperties[0];

	                        // Ungültige Zeichen aus der Sortierpropertiy entfernen
	                        if (displayPropertyName.Contains('!'))
	                        {
	                            // Only the part before the first '!' is used as the sort property,
	                            // so "Name!x" sorts by "Name".
	                            displayPropertyName = displayPropertyName.Split('!').FirstOrDefault();
	                        }

	                        // A name that starts with '!' splits to an empty first part, so no
	                        // default sort is added.
	                        if (!string.IsNullOrEmpty(displayPropertyName))
	                        {
	                            sorting.Add(new SortProperty(displayPropertyName, SortingDirection.Ascending));
	                        }
	                    }
	                }

	                collection = this.repository.GetCollection(filter, sorting);
                    
	            }
	            catch (Exception ex)
	            {
	                this.Log().Warn("!!! Unspecified Warning !!!", ex);
	            }
	            finally
	            {
	                repository.Session.OptimisticLockingReadBehavior = oldBehavior;
	            }
			}
            return collection;

        }

        /// <summary>
        /// Returns the entity unchanged when it is null, when there is no repository, or when it
        /// already lives in the repository's session; otherwise it reloads the entity by its key
        /// value through repository.Get.
        /// </summary>
        protected virtual BusinessEntity GetBusinessObjectWithSameSession(BusinessEntity businessObject)
        {
            var view = businessObject;
            if (businessObject != null && repository != null && repository.Session != view.Session)
            {
                view = repository.Get(businessObject.ClassInfo.KeyProperty.GetValue(businessObject));
            }

            return view;
        }
       #endregion

        #region Methodes

        public void Fill()
        {
            this.SetDataSourceCore();
        }


        public void ClearValue()
        {
            this.EditValue = null;
        }


        bool IXpoEditable.ReadOnly
        {
            get => ReadOnly;
            set => ReadOnly = value;
        }

        /// <summary>
        /// Only the mandatory rule is checked. A null EditValue adds an error to the summary, keyed
        /// by this control, and makes the result false.
        /// </summary>
        public bool Validate(ValidationSummaryEventArgs summary)
        {
            var success = true;

            if (this.Validation.Mandatory)
            {
                if (EditValue == null)
                {
                    string body         = string.Empty;
                    string messageField = base.Name;
                    // The message names the bound BusinessObjectProperty; without a Binding, the
                    // placeholder is filled with an empty string.
                    messageField = this.Binding != null ? this.Binding.BusinessObjectProperty : string.Empty;
                    body         = string.Format(MessageResources.ShowInfoMandatoryFieldBody, messageField);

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
            get => this.repository;
            set => this.repository = value;
        }

        
        /// <summary>
        /// Bindable alias for EditValue, so data binding goes through the same change events as
        /// user edits.
        /// </summary>
        [Browsable(false)]
        [Bindable(true)]
        public object Value
        {
            get { return base.EditValue; }
            set { base.EditValue = value; }
        }

        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the TextEdit's display format")]
        [DefaultValue(true)]
        public string DisplayFormat                                   
        { 
            get { return this.interpreter.DisplayFormat; } 
            set { this.interpreter.DisplayFormat = value; }
        }


        [Category("Lorsanix 01 Data")]
        [Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll")]
        [DefaultValue(true)]
        public bool         RaiseAnyChangeEvent     { get; set; }
                                                  
        [Category("Lorsanix Behaviour")]
        [Description("Definiert das Verhalten der Eigenschaft ReadOnly")]
        [DefaultValue(false)]
        public bool         IgnoreReadOnly          { get; set; }
        
        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the TextEdit's display Label")]
        [DefaultValue(true)]
        public System.Windows.Forms.Label DisplayLabel
        { 
            get    { return this.displayLabel; }
            set    { this.displayLabel = value; }
        }

        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the TextEdit's display Label format")]
        [DefaultValue(true)]
        public string DisplayLabelFormat
        { 
            get    { return this.displayLabelInterpreter.DisplayFormat; } 
            set    { this.displayLabelInterpreter.DisplayFormat = value; }
        }

        [Category("Lorsanix 01 Data")]
        [Description("Definiert das Verhalten der Methode ClearValue()")]
        [DefaultValue(false)]
        public bool IgnoreClearValue { get; set; }

        [Category("Lorsanix 02 Validation")]    
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Validation Validation { get; private set;} 

        /// <summary>
        /// Read-only reference to the shared collection; callers add sort properties to it before
        /// calling Fill.
        /// </summary>
        public DevExpress.Xpo.SortingCollection Sorting
        { 
            get { return this.sorting; } 
        }

        /// <summary>
        /// Passed to the repository only on the next Fill; changing it does not reload the list by
        /// itself.
        /// </summary>
        public DevExpress.Data.Filtering.CriteriaOperator Filter
        { 
            set { this.filter = value; }
            get { return this.filter; }
        }

        [Category("Lorsanix 01 Data")]
        [DefaultValue("")]
        public string InactiveProperty { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Binding Binding
        {
            get => binding;
            set => binding = value;
        }

        #endregion

        #region private methods

        private void GridLookUpEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this.OnAnyChange(e);
        }

        /// <summary>
        /// Reads this.EditValue rather than e.Value. The text is empty unless the value is a
        /// BusinessEntity, and each time the text is requested DisplayLabel is refreshed as a side
        /// effect.
        /// </summary>
        private void GridLookUpEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = string.Empty;            
            var recInterpretation = this.EditValue as BusinessEntity;
            if (recInterpretation != null)
            {
                e.DisplayText = this.interpreter.Interpret(recInterpretation);
            }

            if (this.displayLabel != null)
            {
                if (recInterpretation == null)
                {
                    this.displayLabel.Text = string.Empty;
                }
                else
                {
                    this.displayLabel.Text = this.displayLabelInterpreter.Interpret(recInterpretation);
                }
            }
        }   

        /// <summary>
        /// Expand all group rows when the drop-down window is opened
        /// </summary>
        private void GridLookUpEdit_Popup(object sender, EventArgs e)
        {
            this.Properties.View.ExpandAllGroups();
        }

        private void GridLookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Other buttons, such as the drop-down button, are not handled here.
            if (e.Button == this.clearButton)
            {
                this.EditValue = null;
            }
        }

        

        #endregion

        private void Validation_MandatoryChanged(object sender, EventArgs e)
        {
            // Re-applies the mandatory appearance each time Validation.Mandatory changes.
            this.Validation.ApplyStyleController(this, this.Validation.Mandatory, Properties.Appearance);
        }

        #region ISupportInitialize Member

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            // The clear button is added only when AllowNullInput is False and not in design mode;
            // the Contains check keeps a repeated EndInit from adding it twice.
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

        public override string EditorTypeName{ get { return "GridLookUpEdit"; } }
    }
}
