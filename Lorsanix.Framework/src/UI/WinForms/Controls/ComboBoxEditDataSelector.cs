/*
 * Presents business entities loaded from a repository as combo box items and keeps the selected
 * item and a bindable Value in step in both directions. Fill clears the list, optionally adds an
 * empty entry, loads entities through GetCollection and indexes each item in a hashtable by the
 * entity's key, so a later Value can find its item by key rather than by instance. Setting Value
 * moves the object into the repository's session and selects its item; a user pick flows back
 * through the SelectedValueChanged handler into Value. Both paths raise AnyChange and
 * ValueChanged, and Validate reports a missing selection for mandatory fields.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

#endregion

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    [ToolboxItem(true)]
    public class ComboBoxEditDataSelector : ComboBoxEdit, IXpoEditable, IXpoDatabinding, IStyleableControl
    {
        
        #region Fields

        /// <summary>
        /// Set while FillComboBox runs, so a nested call during a fill returns at once instead of
        /// clearing the list that is being built.
        /// </summary>
        private bool isFilling;

        #endregion

        #region Constructors

        /// <summary>
        /// Hashtable key of the optional empty entry; SetSelectedObject falls back to this item
        /// when the value is null or its key is not listed.
        /// </summary>
        private const string __NULL__ = "NULL";
        /// <summary>
        /// Maps each listed entity's key property value to its ComboBoxEditDataItem; rebuilt on
        /// every fill and read whenever Value is set.
        /// </summary>
        private readonly Hashtable objects = new Hashtable();

        public ComboBoxEditDataSelector()
        {
            Init();
        }

        #endregion

        #region Properties


        #region EditorTypeName

        /// <summary>
        /// Reports the base ComboBoxEdit type name rather than a type name of its own.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "ComboBoxEdit"; }
        }

        #endregion

        #region Repository

        /// <summary>
        /// Source of the listed entities and of the session that Value is moved into; while null, a
        /// fill lists only the optional empty entry and Value is kept as given.
        /// </summary>
        private IRepository repository;

        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the BusinessLogic")]
        [DefaultValue(true)]
        public IRepository Repository
        {
            get { return repository; }
            set { repository = value; }
        }

        #endregion

        #region Value

        /// <summary>
        /// Holds the selected entity, already moved into the repository's session; anything that is
        /// not a BusinessEntity ends up stored as null.
        /// </summary>
        private object _value;

        [Browsable(false)]
        [Bindable(true)]
        public object Value
        {
            get { return _value; }
            set
            {
                object oldValue = _value;

                // The as-cast turns any value that is not a BusinessEntity into null, so assigning
                // a non-entity clears the selection.
                _value = GetBusinessObjectWithSameSession(value as BusinessEntity);

                // Compared by reference, so assigning the current instance again selects nothing
                // anew and raises no events.
                if (oldValue != _value)
                {
                    // The combo box is synced before the events fire, so handlers already see the
                    // matching SelectedItem.
                    SetSelectedObject();

                    OnAnyChange(EventArgs.Empty);
                    OnValueChanged(EventArgs.Empty);
                }
            }
        }

        #endregion

        #region EditValue

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                // Both sides are typed object, so this compares references: a boxed value equal to
                // the current one still counts as a change and raises AnyChange.
                if (EditValue != value)
                {
                    base.EditValue = value;

                    OnAnyChange(EventArgs.Empty);
                }
            }
        }

        #endregion

        #region DisplayFormat

        /// <summary>
        /// Turns an entity into its item text using DisplayFormat; GetCollection also reads the
        /// first bracketed name from this format as the default sort property.
        /// </summary>
        private readonly BusinessEntityValueInterpreter interpreter = new BusinessEntityValueInterpreter(String.Empty);

        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the TextEdit's display format")]
        [DefaultValue(true)]
        public string DisplayFormat
        {
            get { return interpreter.DisplayFormat; }
            set { interpreter.DisplayFormat = value; }
        }

        #endregion

        #region RaiseAnyChangeEvent

        private bool raiseAnyChangeEvent = true;

        [Category("Lorsanix 01 Data")]
        [Description("Definiert, ob das TextEdit-Control das AnyChange-Ereignis auslösen soll")]
        [DefaultValue(true)]
        public bool RaiseAnyChangeEvent
        {
            get { return raiseAnyChangeEvent; }
            set { raiseAnyChangeEvent = value; }
        }

        #endregion


        #region IgnoreReadOnly

        private bool ignoreReadOnly;

        [Category("Lorsanix Behaviour")]
        [Description("Definiert das Verhalten der Eigenschaft ReadOnly")]
        [DefaultValue(false)]
        public bool IgnoreReadOnly
        {
            get { return ignoreReadOnly; }
            set { ignoreReadOnly = value; }
        }


        #endregion

        #region LinkedLabel

        /// <summary>
        /// Its Text names the field in the mandatory-field message that Validate adds.
        /// </summary>
        private Label linkedLabel;

        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the TextEdit's linked Label")]
        [DefaultValue(true)]
        public Label LinkedLabel
        {
            get { return linkedLabel; }
            set { linkedLabel = value; }
        }

        #endregion


        #region DisplayLabel

        /// <summary>
        /// When set, the SelectedValueChanged handler writes the chosen entity, formatted by
        /// DisplayLabelFormat, into this label's Text.
        /// </summary>
        private Label displayLabel;

        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the TextEdit's display Label")]
        [DefaultValue(true)]
        public Label DisplayLabel
        {
            get { return displayLabel; }
            set { displayLabel = value; }
        }

        #endregion

        #region DisplayLabelFormat

        /// <summary>
        /// Formats the chosen entity for DisplayLabel, independently of the format used for item
        /// text.
        /// </summary>
        private readonly BusinessEntityValueInterpreter displayLabelInterpreter = new BusinessEntityValueInterpreter(String.Empty);

        [Category("Lorsanix 01 Data")]
        [Description("Gets or sets the TextEdit's display Label format")]
        [DefaultValue(true)]
        public string DisplayLabelFormat
        {
            get { return displayLabelInterpreter.DisplayFormat; }
            set { displayLabelInterpreter.DisplayFormat = value; }
        }

        #endregion

        #region IgnoreClearValue

        private bool ignoreClearValue;

        [Category("Lorsanix 01 Data")]
        [Description("Definiert das Verhalten der Methode ClearValue()")]
        [DefaultValue(false)]
        public bool IgnoreClearValue
        {
            get { return ignoreClearValue; }
            set { ignoreClearValue = value; }
        }


        #endregion

        #region ShowEmptyEntry

        /// <summary>
        /// When true, each fill puts an item with no entity and NullValue as its text at the top of
        /// the list; it is the fallback selection for null or unlisted values.
        /// </summary>
        private bool showEmptyEntry;

        [Category("Lorsanix 01 Data")]
        [Description("Definiert das Verhalten der Methode ClearValue()")]
        [DefaultValue(false)]
        public bool ShowEmptyEntry
        {
            get { return showEmptyEntry; }
            set { showEmptyEntry = value; }
        }

        
        #endregion

        #region NullValue

        /// <summary>
        /// Display text of the empty entry; it must not be null, because the item constructor calls
        /// Replace on it.
        /// </summary>
        private string nullValue = string.Empty;

        [Category("Lorsanix 01 Data")]
        [DefaultValue("")]
        public string NullValue
        {
            get { return nullValue; }
            set { nullValue = value; }
        }

        #endregion

        #region Validation

        private Validation validation = new Validation();

        [Category("Lorsanix 02 Validation")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Validation Validation
        {
            get { return validation; }
            set { validation = value; }
        }

        #endregion

        #region Sorting

        /// <summary>
        /// Sort order passed to the repository; when empty at fill time, GetCollection adds an
        /// ascending sort derived from DisplayFormat, which then stays in the collection for later
        /// fills.
        /// </summary>
        private readonly SortingCollection sorting = new SortingCollection();

        public SortingCollection Sorting
        {
            get { return sorting; }
        }

        #endregion

        #region Filter

        /// <summary>
        /// Criteria handed unchanged to the repository's GetEntities on each fill.
        /// </summary>
        private CriteriaOperator filter;

        public CriteriaOperator Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        #endregion


        #region InactiveProperty

        /// <summary>
        /// Name of a bool member; entities whose member holds true get " (inaktiv)" appended to
        /// their item text.
        /// </summary>
        private String inactiveProperty;

        [Category("Lorsanix 01 Data")]
        [DefaultValue("")]
        public String InactiveProperty
        {
            get { return inactiveProperty; }
            set { inactiveProperty = value; }
        }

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

        #region Events

        public event AnyChangeHandler AnyChange;
        public event EventHandler ValueChanged;
        public event EventHandler<ValidationSummaryEventArgs> BeforeValidate;
        public event EventHandler<ValidationSummaryEventArgs> AfterValidate;

        #endregion

        #region Methods


        #region Methods

        /// <summary>
        /// Raises AnyChange only while there are subscribers, RaiseAnyChangeEvent is on and the
        /// editor is not read-only, so changes to a read-only selector stay silent.
        /// </summary>
        protected virtual void OnAnyChange(EventArgs e)
        {
            if (AnyChange != null && raiseAnyChangeEvent && !ReadOnly)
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

        /// <summary>
        /// Selects the item whose hashtable key equals the key property of _value, falling back to
        /// the empty entry when _value is null, not an XPBaseObject or not listed; without an empty
        /// entry the selection becomes null. Assigning only on change avoids a needless
        /// selection-change round trip through the handler.
        /// </summary>
        private void SetSelectedObject()
        {
            ComboBoxEditDataItem item = null;

            var newBusinessObject = _value as XPBaseObject;
            if (newBusinessObject != null)
            {
                var newKey = newBusinessObject.ClassInfo.KeyProperty.GetValue(newBusinessObject);
                if (objects.ContainsKey(newKey))
                {
                    item = objects[newKey] as ComboBoxEditDataItem;
                }
                else
                {
                    if (objects.ContainsKey(__NULL__))
                    {
                        item = objects[__NULL__] as ComboBoxEditDataItem;
                    }
                }
            }
            else
            {
                if (objects.ContainsKey(__NULL__))
                {
                    item = objects[__NULL__] as ComboBoxEditDataItem;
                }
            }
            if (SelectedItem != item)
            {
                SelectedItem = item;
            }
        }

        #endregion

        #region Fill

        /// <summary>
        /// Public entry point to rebuild the list; call it after Repository, Filter, Sorting,
        /// DisplayFormat, InactiveProperty or ShowEmptyEntry change, since none of their setters
        /// refill.
        /// </summary>
        public void Fill()
        {
            FillComboBox();
        }

        /// <summary>
        /// Rebuilds items and the key index from scratch, then reselects the current Value by key
        /// or falls back to the empty entry, which is null when ShowEmptyEntry is off. Any
        /// exception is logged and ends the fill early, keeping the items added so far; a duplicate
        /// key, for example, makes Hashtable.Add throw at that entity.
        /// </summary>
        protected void FillComboBox()
        {
            if (!isFilling)
            {
                isFilling = true;
                try
                {
                    objects.Clear();
                    Properties.Items.Clear();
                    ComboBoxEditDataItem emptyEntry = null;
                    if (showEmptyEntry)
                    {
                        emptyEntry = new ComboBoxEditDataItem(null, nullValue);
                        Properties.Items.Add(emptyEntry);
                        objects.Add(__NULL__, emptyEntry);
                    }

                    // A null result, from a missing repository or a failed read, leaves only the
                    // empty entry in the list.
                    IEnumerable<BusinessEntity> collection = GetCollection();

                    if (collection != null && collection.Any())
                    {
                        foreach (var businessObject in collection)
                        {
                            var text = GetBusinessObjectText(businessObject);

                            var item = new ComboBoxEditDataItem(businessObject, text);
                            Properties.Items.Add(item);

                            // Keys come from the class's key property, matching how
                            // SetSelectedObject and the reselection below look items up.
                            var key = businessObject.ClassInfo.KeyProperty.GetValue(businessObject);
                            objects.Add(key, item);
                        }
                    }

                    var selectedBusinessObject = _value as BusinessEntity;

                    // Looking up by key finds the item even when the listed entity is a different
                    // instance of the record held in Value.
                    if (selectedBusinessObject != null && objects.ContainsKey(selectedBusinessObject.ClassInfo.KeyProperty.GetValue(selectedBusinessObject)))
                    {
                        SelectedItem = objects[selectedBusinessObject.ClassInfo.KeyProperty.GetValue(selectedBusinessObject)];
                    }
                    else
                    {
                        // If this changes the selection, the SelectedValueChanged handler writes
                        // the item's entity, null for the empty entry, into Value, so a Value
                        // missing from the list can be cleared by the fill.
                        SelectedItem = emptyEntry;
                    }
                }
                catch (Exception ex)
                {
                    this.Log().Warn("!!! Unspecified Warning !!!", ex);
                }
                finally
                {
                    isFilling = false;
                }
            }
        }

        /// <summary>
        /// Builds the item text from DisplayFormat and appends " (inaktiv)" only when
        /// InactiveProperty names a member whose value is the bool true, so "Alpha" becomes "Alpha
        /// (inaktiv)"; null, non-bool values or a failing member lookup (logged) leave the plain
        /// text.
        /// </summary>
        private string GetBusinessObjectText(XPBaseObject businessObject)
        {
            string result = interpreter.Interpret(businessObject);

            try
            {

                if (!string.IsNullOrEmpty(inactiveProperty))
                {
                    bool bObsolete = false;

                    var propertyValue = businessObject.GetMemberValue(inactiveProperty);
                    if (propertyValue != null)
                        if (propertyValue is bool)
                            bObsolete = (bool)propertyValue;
                    if (bObsolete)
                        result += " (inaktiv)";
                }
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }
            return result;
        }


        /// <summary>
        /// Returns the repository's entities for Filter and Sorting, or null when there is no
        /// repository or the read throws, in which case the exception is logged.
        /// </summary>
        protected virtual IEnumerable<BusinessEntity> GetCollection()
        {
            IEnumerable<BusinessEntity> result = null;

            if (repository != null)
            {
                OptimisticLockingReadBehavior saveOptimisticLockingReadBehavior = repository.Session.OptimisticLockingReadBehavior;

                try
                {
                    // The read runs without optimistic-lock version checks; the previous setting
                    // captured above is restored in finally, even when the read fails.
                    repository.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.Ignore; // Concurrency issue

                    if (sorting.Count == 0)
                    {
                        var propertyName = String.Empty;
                        // The default sort is the first bracketed name in DisplayFormat with any !
                        // suffix cut off: for "[LastName!U] ([Code])" the brackets sit at 0 and
                        // 11, giving "LastName!U" and then "LastName".
                        int indexOfLeftBracket = interpreter.DisplayFormat.IndexOf("[");
                        // Searching for ] only after the [ keeps a stray ] earlier in the format
                        // from producing a negative substring length.
                        int indexOfRightBracket = (indexOfLeftBracket >= 0) ? interpreter.DisplayFormat.IndexOf("]", indexOfLeftBracket) : -1;
                        if ((indexOfLeftBracket >= 0) && (indexOfRightBracket > indexOfLeftBracket))
                        {
                            propertyName = interpreter.DisplayFormat.Substring(indexOfLeftBracket + 1, indexOfRightBracket - indexOfLeftBracket - 1);
                            if (propertyName.Contains("!"))
                            {
                                propertyName = propertyName.Split('!').FirstOrDefault();
                            }
                        }
                        // A format without a bracketed name adds nothing, leaving Sorting empty
                        // for this and later fills.
                        if (!String.IsNullOrEmpty(propertyName))
                        {
                            sorting.Add(new SortProperty(propertyName, DevExpress.Xpo.DB.SortingDirection.Ascending));
                        }
                    }

                    result = repository.GetEntities(filter, sorting);
                }
                catch (Exception ex)
                {
                    this.Log().Warn("!!! Unspecified Warning !!!", ex);
                }
                finally
                {
                    repository.Session.OptimisticLockingReadBehavior = saveOptimisticLockingReadBehavior;
                }
            }

            return result;
        }

        /// <summary>
        /// Reloads the entity by key through the repository when it belongs to another session, so
        /// Value and the listed items share one session; null, a missing repository or a matching
        /// session return the argument unchanged.
        /// </summary>
        protected virtual BusinessEntity GetBusinessObjectWithSameSession(BusinessEntity businessObject)
        {
            BusinessEntity result = businessObject;

            if (businessObject != null && repository != null && repository.Session != result.Session)
            {
                result = repository.Get(result.ClassInfo.KeyProperty.GetValue(result));
            }

            return result;
        }

        #endregion

        #region ClearValue

        /// <summary>
        /// Empties the text, then sets Value to null through its setter, which selects the empty
        /// entry or nothing and raises AnyChange and ValueChanged if a value was set.
        /// </summary>
        public void ClearValue()
        {
            this.Text = string.Empty;
            this.Value = null;
        }

        #endregion

        #region Validate

        /// <summary>
        /// Adds an error to the summary and returns false only when Validation.Mandatory is on and
        /// either nothing or the empty entry is selected; otherwise returns true.
        /// </summary>
        public bool Validate(ValidationSummaryEventArgs summary)
        {
            var isValid = true;

            if (validation.Mandatory)
            {
                bool isDataAvailable = true;

                if (SelectedItem == null)
                {
                    isDataAvailable = false;
                }
                else
                {
                    var item = SelectedItem as ComboBoxEditDataItem;
                    // The empty entry carries a null entity, so choosing it counts as no data.
                    if(item != null && item.BusinessObject == null)
                    {
                        isDataAvailable = false;
                    }
                }

                if (!isDataAvailable)
                {
                    string errorMessage = string.Empty;
                    string fieldName = Name;
                    // The message names the field by the linked label's text, else by the bound
                    // property name, else by an empty string.
                    if (linkedLabel != null)
                    {
                        fieldName = linkedLabel.Text;
                    }
                    else
                    {
                        fieldName = (Binding != null) ? Binding.BusinessObjectProperty : string.Empty;
                    }

                    errorMessage = string.Format(MessageResources.ShowInfoMandatoryFieldBody, fieldName);

                    summary.Errors.Add(this, errorMessage);
                    isValid = false;
                }

            }

            return isValid;
        }

        #endregion

        /// <summary>
        /// Attaches the selection and mandatory-change handlers unless in design mode; TabStop then
        /// follows ReadOnly on every properties change, so read-only selectors are skipped when
        /// tabbing.
        /// </summary>
        private void Init()
        {
            if (DesignMode)
            {
                return;
            }
            SelectedValueChanged += ComboBoxEditDataSelector_SelectedValueChanged;
            this.Validation.MandatoryChanged += Validation_MandatoryChanged;

            Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            PropertiesChanged += (sender, e) => TabStop = !ReadOnly;
        }

        /// <summary>
        /// Copies the chosen item's entity, null for the empty entry or no selection, into
        /// DisplayLabel and Value. The handler detaches itself first because the Value setter calls
        /// SetSelectedObject, which can change SelectedItem again; finally reattaches it even after
        /// a logged exception.
        /// </summary>
        void ComboBoxEditDataSelector_SelectedValueChanged(object sender, EventArgs e)
        {
            SelectedValueChanged -= ComboBoxEditDataSelector_SelectedValueChanged;
            try
            {
                object realValue = null;
                ComboBoxEditDataItem item = SelectedItem as ComboBoxEditDataItem;
                if (item != null)
                {
                    realValue = item.BusinessObject;
                }
                if (displayLabel != null)
                {
                    displayLabel.Text = this.displayLabelInterpreter.Interpret(realValue as XPBaseObject);
                }
                Value = realValue;
            }
            catch (Exception ex)
            {
                this.Log().Error("!!! Unspecified Error !!!", ex);
            }
            finally
            {
                SelectedValueChanged += ComboBoxEditDataSelector_SelectedValueChanged;
            }
        }

        private void Validation_MandatoryChanged(object sender, EventArgs e)
        {
            // Restyles the editor's appearance whenever the mandatory flag changes.
            this.Validation.ApplyStyleController(this, this.Validation.Mandatory, this.Properties.Appearance);
        }

        #endregion

        /// <summary>
        /// Combo box item pairing an entity, null for the empty entry, with the text the list shows
        /// through ToString.
        /// </summary>
        public class ComboBoxEditDataItem
        {
            #region Constructors

            public ComboBoxEditDataItem(object businessObject, string displayText)
            {
                this.businessObject = businessObject;

                // Line breaks become "| " so multi-line formats fit one row; the CR LF pair is
                // replaced before single CR or LF, so A, CR LF, B becomes "A| B" and not "A| | B".
                // displayText must not be null.
                this.displayText = displayText.Replace("\r\n", string.Format("{0} ", "|"));
                this.displayText = this.displayText.Replace("\r", string.Format("{0} ", "|"));
                this.displayText = this.displayText.Replace("\n", string.Format("{0} ", "|"));
            }

            #endregion

            #region Properties


            #region BusinessObject

            private object businessObject;

            public object BusinessObject
            {
                get { return businessObject; }
                set { businessObject = value; }
            }

            #endregion

            #region DisplayText

            private string displayText;

            public string DisplayText
            {
                get { return displayText; }
                set { displayText = value; }
            }

            #endregion

            #endregion

            #region Methods

            public override string ToString()
            {
                return displayText;
            }

            #endregion
        }
    }
}
