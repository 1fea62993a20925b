using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    ///     Represents a base class for all business objects.
    /// </summary>
    [NonPersistent]
    [HasSelfValidation]
    public abstract class BusinessEntity : XPBaseObject, IBusinessEntity, ICloneable, IDisplayNameProvider
    {
        /// <summary>
        /// 	The fields for querying
        /// </summary>
        public class FieldsClass : PersistentBase.FieldsClass
        {
            /// <summary>
            /// The changed properties field name
            /// </summary>
            public const string ChangedPropertiesFieldName = "ChangedProperties";

            /// <summary>
            /// 	Initializes a new instance of the <see cref = "FieldsClass" /> class.
            /// </summary>
            public FieldsClass()
            {
            }

            /// <summary>
            /// 	Initializes a new instance of the <see cref = "FieldsClass" /> class.
            /// </summary>
            /// <param name = "propertyName">The name of property the field belongs to.</param>
            public FieldsClass(string propertyName)
                : base(propertyName)
            {
            }

            /// <summary>
            /// 	Gets the <see cref = "State" /> field.
            /// </summary>
            public OperandProperty State
            {
                // Builds a fresh operand on every read, nested under the property path given to
                // the constructor, so a FieldsClass for a related entity yields a qualified path.
                get { return new OperandProperty(GetNestedName("State")); }
            }

            /// <summary>
            /// 	Gets the <see cref = "ChangedProperties" /> field.
            /// </summary>
            public OperandProperty ChangedProperties
            {
                // Uses the shared constant so that queries and code reading the field name agree
                // on one spelling.
                get { return new OperandProperty(GetNestedName(ChangedPropertiesFieldName)); }
            }

            /// <summary>
            /// 	Gets the <see cref = "IsValidationSuppressed" /> field.
            /// </summary>
            public OperandProperty IsValidationSuppressed
            {
                get { return new OperandProperty(GetNestedName("IsValidationSuppressed")); }
            }

            /// <summary>
            /// 	Gets the <see cref = "OptimisticLockingValue" /> field.
            /// </summary>
            public OperandProperty OptimisticLockingValue
            {
                get { return new OperandProperty(GetNestedName("OptimisticLockingValue")); }
            }
        }

        /// <summary>
        /// The counter is greater than zero, if the self validation mechanism is suppressed for
        /// this entity.
        /// </summary>
        private int _suppressValidationCounter;

        /// <summary>
        /// The current state of the business object.
        /// </summary>
        private BusinessEntityState _state;

        /// <summary>
        /// The cached fields for querying.
        /// </summary>
        private static FieldsClass _fields;

        /// <summary>
        /// The changed properties.
        /// </summary>
        private readonly Dictionary<string, object> _previouslyChangedProperties = new Dictionary<string, object>();

        /// <summary>
        /// The changed properties.
        /// </summary>
        private readonly Dictionary<string, object> _changedProperties = new Dictionary<string, object>();

        /// <summary>
        /// The specified default order property
        /// </summary>
        private string _defaultOrderProperty;

        /// <summary>
        /// 	Represents the my class definition.
        /// </summary>
        /// <param name = "session">The session.</param>
        protected BusinessEntity(Session session)
            : base(session)
        {
        }

        /// <summary>
        ///     Occurs when the state changed.
        /// </summary>
        public event EventHandler<BusinessEntityStateChangedEventArgs> StateChanged;

        /// <summary>
        /// 	Gets the fields for querying.
        /// </summary>
        public static FieldsClass Fields
        {
            get
            {
                // Lazy creation without a lock; two threads racing here may each build an
                // instance, and the last one wins, which is harmless because instances hold no
                // state.
                if (_fields == null)
                {
                    _fields = new FieldsClass();
                }
                return _fields;
            }
        }

        /// <summary>
        ///     Gets or sets the current state of the business object.
        /// </summary>
        [Browsable(false)]
        public virtual BusinessEntityState State
        {
            get { return _state; }
            protected set
            {
                // The old value is captured before assignment so the event can report both states.
                BusinessEntityState oldState = _state;
                _state = value;
                // Raised for every assignment; OnStateChanged drops the call when old and new
                // states are equal.
                OnStateChanged(new BusinessEntityStateChangedEventArgs(oldState, _state));
            }
        }

        /// <summary>
        /// Gets the changed properties.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, object> ChangedProperties
        {
            get { return _changedProperties; }
        }

        /// <summary>
        /// Gets a value indicating whether self validation mechanism is suppressed for this entity.
        /// </summary>
        [Browsable(false)]
        public bool IsValidationSuppressed
        {
            // A counter rather than a flag, so nested SuppressValidation calls need an equal
            // number of ResumeValidation calls before validation runs again.
            get { return _suppressValidationCounter > 0; }
        }

        /// <summary>
        /// Gets the Optimistic-lockingvalue.
        /// </summary>
        /// <value>The Optimistic-locking value.</value>
        [NonPersistent]
        public int? OptimisticLockingValue
        {
            get
            {
                int? value = null;
                // Classes without optimistic locking return null instead of throwing.
                if (ClassInfo.OptimisticLockField != null)
                {
                    try
                    {
                        // The stored value is unboxed as int; any other type or a null lands in
                        // the empty catch and the property returns null.
                        value = (int) ClassInfo.OptimisticLockField.GetValue(this);
                    }
                    catch (Exception)
                    {
                    }
                }
                return value;
            }
        }

        /// <summary>
        /// Gets the default order property.
        /// </summary>
        /// <value>The defaultorder property.</value>
        [NonPersistent]
        public string DefaultOrderProperty
        {
            get
            {
                // Resolved once and cached per instance; a blank attribute value is looked up
                // again on each read because whitespace fails this test.
                if (string.IsNullOrWhiteSpace(_defaultOrderProperty))
                {
                    DefaultOrderPropertyAttribute attribute =
                        ClassInfo.FindAttributeInfo(typeof(DefaultOrderPropertyAttribute)) as DefaultOrderPropertyAttribute;
                    if (attribute != null)
                    {
                        _defaultOrderProperty = attribute.DefaultOrderProperty;
                    }
                    else
                    {
                        // Falls back to the key property, so every class has some order property
                        // even without the attribute.
                        _defaultOrderProperty = ClassInfo.KeyProperty.Name;
                    }
                }
                return _defaultOrderProperty;
            }
        }

        /// <summary>
        ///     Validates the business entity.
        /// </summary>
        private void ValidateBusinessObject()
        {
            // Suppressed validation and any delete in progress skip validation, so a record that
            // is being removed is never blocked by invalid data.
            if (IsValidationSuppressed || IsDeleted || BusinessEntityState.Deleting == State || BusinessEntityState.Deleted == State)
            {
                return;
            }
            // The validator is built from attributes on the runtime class, so subclass rules
            // apply; HasSelfValidation routes into ValidateCore through the public overload below.
            ValidationResults results = ValidationFactory.CreateValidator(ClassInfo.ClassType, ValidationSpecificationSource.Attributes).Validate(this);
            if (!results.IsValid)
            {
                // Throwing here from OnSaving aborts the save of this object.
                throw new BusinessEntityValidationException(results);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:StateChanged"/> event.
        /// </summary>
        /// <param name="e">The <see cref="BusinessEntityStateChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnStateChanged(BusinessEntityStateChangedEventArgs e)
        {
            // The event fires only on a real transition, so repeated assignments of the same state
            // stay silent.
            if ((StateChanged != null) && (e.OldState != e.NewState))
            {
                StateChanged(this, e);
            }
        }

        /// <summary>
        ///     Validates the business entity.
        /// </summary>
        /// <param name="results">The validation results.</param>
        [SelfValidation]
        public void ValidateBusinessObject(ValidationResults results)
        {
            // Subclasses add rules by overriding ValidateCore, not this method, which keeps the
            // SelfValidation attribute on a single entry point.
            ValidateCore(results);
        }

        /// <summary>
        ///     Validates the core.
        /// </summary>
        /// <param name="results">
        ///     The results.
        /// </param>
        protected virtual void ValidateCore(ValidationResults results)
        {
        }

        /// <summary>
        /// Suppresses the validation.
        /// </summary>
        public void SuppressValidation()
        {
            // Every call must be paired with ResumeValidation; after load and save the counter is
            // reset to zero regardless.
            _suppressValidationCounter++;
        }

        /// <summary>
        /// Resumes the validation.
        /// </summary>
        public void ResumeValidation()
        {
            // Guarded so that extra Resume calls cannot push the counter below zero and hide a
            // later Suppress.
            if (_suppressValidationCounter > 0)
            {
                _suppressValidationCounter--;
            }
        }

        /// <summary>
        /// Begins the edit.
        /// </summary>
        protected override void BeginEdit()
        {
        }

        /// <summary>
        /// When overridden in a derived class, notifies Session that a transaction is closed to allow for necessary operations to be performed. We recommend that this member be blocked.
        /// </summary>
        protected override void EndEdit()
        {
        }

        /// <summary>
        /// Cancels the edit.
        /// </summary>
        protected override void CancelEdit()
        {
        }

        /// <summary>
        /// Saveing the entity while deleting.
        /// </summary>
        protected override void OnDeleting()
        {
            base.OnDeleting();
            // Set after the base call; ValidateBusinessObject checks this state so that saves
            // during the delete skip validation.
            State = BusinessEntityState.Deleting;
        }

        /// <summary>
        /// Saveing the entity when deleted.
        /// </summary>
        protected override void OnDeleted()
        {
            base.OnDeleted();
            State = BusinessEntityState.Deleted;
        }

        /// <summary>
        /// When overridden in a derived class, is called after the object is loaded, but before its relations are loaded.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            // A freshly loaded object counts as clean; changes that fired during loading are
            // discarded along with any suppression.
            State = BusinessEntityState.Unchanged;
            ChangedProperties.Clear();
            _suppressValidationCounter = 0;
        }

        /// <summary>
        /// Called that the entity become saved.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();
            // Snapshots the pending changes before validation and save clear them, so RedoChanges
            // can replay them later, for example after a failed save.
            _previouslyChangedProperties.Clear();
            foreach (KeyValuePair<string, object> changedProperty in ChangedProperties)
            {
                _previouslyChangedProperties.Add(changedProperty.Key, changedProperty.Value);
            }
            // Runs after the snapshot, so a validation failure still leaves the changes available
            // to RedoChanges.
            ValidateBusinessObject();
        }

        /// <summary>
        /// Called after the entity was saved.
        /// </summary>
        protected override void OnSaved()
        {
            base.OnSaved();
            // The order matters: the base save completes, then the object is marked clean and the
            // change set emptied, so the next update writes only new edits.
            State = BusinessEntityState.Unchanged;
            ChangedProperties.Clear();
            _suppressValidationCounter = 0;
        }

        /// <summary>
        /// Constructor of this type. Is called after the type instance has been created.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Distinguishes objects created in memory from objects the session already knows; both
            // start with no recorded changes.
            if (Session.IsNewObject(this))
            {
                State = BusinessEntityState.New;
            }
            else
            {
                State = BusinessEntityState.Unchanged;
            }
            ChangedProperties.Clear();
        }

        /// <summary>
        /// Is called when the property has been changed.
        /// </summary>
        /// <param name="propertyName">The property name</param>
        /// <param name="oldValue">The old value</param>
        /// <param name="newValue">The new value</param>
        protected override void OnChanged(string propertyName, object oldValue, object newValue)
        {
            base.OnChanged(propertyName, oldValue, newValue);
            // Bug 2152-e: Checking for loading state.
            if (!IsLoading)
            {
                bool isValueChanged = false;
                // Null to non-null and the reverse always count as changes; two nulls never do.
                if (oldValue == null && newValue != null)
                {
                    isValueChanged = true;
                }
                else if (oldValue != null && newValue == null)
                {
                    isValueChanged = true;
                }
                else if (oldValue != null && newValue != null)
                {
                    if (oldValue is IComparable && newValue is IComparable)
                    {
                        // Comparable values are compared by value; for example, setting 5 to 5
                        // records nothing and leaves the state untouched.
                        isValueChanged = (Comparer.Default.Compare(oldValue, newValue) != 0);
                    }
                    else
                    {
                        // Non-comparable values such as arrays or references always count as
                        // changed.
                        isValueChanged = true;
                    }
                }
                if (isValueChanged)
                {
                    // Keeps only the latest value per property; the last write wins.
                    ChangedProperties[propertyName] = newValue;
                    // Only Unchanged moves to Changed, so New stays New until it is saved.
                    if (_state == BusinessEntityState.Unchanged)
                    {
                        State = BusinessEntityState.Changed;
                    }
                }
            }
            else
            {
                // While loading, the branch only compares values and records nothing; the results
                // of the comparisons are discarded.
                if ((oldValue == null && newValue != null) || (oldValue != null && newValue == null))
                {
                    return;
                }
                if (oldValue != null && newValue != null)
                {
                    if (oldValue is IComparable && newValue is IComparable)
                    {
                        Comparer.Default.Compare(oldValue, newValue);
                    }
                    else
                    {
                        if (oldValue.GetType().IsArray)
                        {
                            Array ov = oldValue as Array;
                            Array nv = newValue as Array;
                            if (ov.Length == nv.Length)
                            {
                                for (int index = 0; index < ov.Length; index++)
                                {
                                    if (!ov.GetValue(index).Equals(nv.GetValue(index)))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clones the current object.
        /// </summary>
        /// <remarks>
        /// All persistent properties except the key and service fields are copied.
        /// </remarks>
        public virtual object Clone()
        {
            // The copy is created in the same session as the source.
            object theClone = ClassInfo.CreateObject(Session);
            BusinessEntity businessEntity = theClone as BusinessEntity;
            // AfterConstruction is called explicitly so the copy starts with New state and no
            // recorded changes before the values are copied in.
            businessEntity?.AfterConstruction();
            foreach (XPMemberInfo persistentProperty in ClassInfo.PersistentProperties)
            {
                // Keys and service fields such as the lock field are left as the new object set
                // them, so the copy becomes a distinct record.
                if ((persistentProperty is DevExpress.Xpo.Metadata.Helpers.ServiceField) || persistentProperty.IsKey)
                {
                    continue;
                }
                try
                {
                    object propertyValue = persistentProperty.GetValue(this);
                    // The values are assigned as they are; a referenced object is shared by both
                    // objects, not duplicated.
                    persistentProperty.SetValue(theClone, propertyValue);
                }
                catch (Exception)
                {
                }
            }
            return theClone;
        }

        /// <summary>
        /// When overridden in a derived class, returns a display name for the data source identified by an implementor of the IDisplayNameProvider interface.
        /// </summary>
        /// <returns>
        /// A string containing a display name for the data source.
        /// </returns>
        string IDisplayNameProvider.GetDataSourceDisplayName()
        {
            return GetDataSourceDisplayNameCore();
        }

        /// <summary>
        /// When overridden in a derived class, returns a display name for a field.
        /// </summary>
        /// <returns>
        /// A string containing a display name for a field.
        /// </returns>
        public string GetFieldDisplayName(string[] fieldAccessors)
        {
            return GetFieldDisplayNameCore(fieldAccessors);
        }

        /// <summary>
        /// When overridden in a derived class, returns a display name for the data source identified by an implementor of the IDisplayNameProvider interface.
        /// </summary>
        /// <returns>
        /// A string containing a display name for the data source.
        /// </returns>
        protected virtual string GetDataSourceDisplayNameCore()
        {
            // The runtime type name is the default display name.
            return GetType().Name;
        }

        /// <summary>
        /// When overridden in a derived class, returns a display name for a field.
        /// </summary>
        /// <returns>
        /// A string containing a display name for a field.
        /// </returns>
        protected virtual string GetFieldDisplayNameCore(string[] fieldAccessor)
        {
            // Returns only the first accessor; a null or empty array throws.
            return fieldAccessor[0];
        }

        /// <summary>
        /// Sets the value of the Property associated with the given store slot.
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <param name="propertyValueHolder">Property field.</param>
        /// <param name="newValue">New value.</param>
        /// <param name="propertyName">Defines property's name if not specified the property name will be set by caller member name.</param>
        protected void Set<T1>(ref T1 propertyValueHolder, T1 newValue,
                               [CallerMemberName] string propertyName = default)
        {
            // Through CallerMemberName, the setter's own name becomes the property name, so calls
            // from property setters need no string.
            SetPropertyValue(propertyName, ref propertyValueHolder, newValue);
        }

        /// <summary>
        /// Evaluates expression specified for particular propertyName. 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        protected T EvaluateAlias<T>([CallerMemberName] string propertyName = default, T defaultValue = default)
        {
            T value = defaultValue;
            // Evaluates the PersistentAlias expression of the named property; a null result
            // returns defaultValue, and any other type that does not match T throws an invalid
            // cast.
            object valueBLL = EvaluateAlias(propertyName);
            if (valueBLL != null)
                value = (T)valueBLL;
            return value;
        }

        /// <summary>
        /// Redoes the changes.
        /// </summary>
        public void RedoChanges()
        {
            foreach (var obj in _previouslyChangedProperties)
            {
                try
                {
                    // The lock field is skipped so that replaying changes does not restore an
                    // out-of-date lock value.
                    if (!obj.Key.Equals(ClassInfo.OptimisticLockFieldName))
                    {
                        // Each value goes through SetMemberValue, so OnChanged records it again
                        // and the object becomes Changed; a failing member is skipped silently.
                        SetMemberValue(obj.Key, obj.Value);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Gets the key value.
        /// </summary>
        /// <returns></returns>
        public object GetKeyValue()
        {
            // When the lookup fails, the result is a fresh placeholder object, not null, so it
            // never equals a real key.
            object key = new object();
            try
            {
                key = GetMemberValue(ClassInfo.KeyProperty.Name);
            }
            catch
            {
            }
            return key;
        }

        /// <summary>
        /// Sets the key value.
        /// </summary>
        /// <param name="key"></param>
        public void SetKeyValue(object key)
        {
            try
            {
                SetMemberValue(ClassInfo.KeyProperty.Name, key);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gets the value from the specified path (e.g. Enterprise.Branches[0].Branch_PO.PO_Name).
        /// </summary>
        /// <param name="path">The specified path.</param>
        /// <returns>The value</returns>
        public object GetValue(string path)
        {
            object value = null;
            try
            {
                // Brackets select an element by index, so "Branches[0]" reads the first element
                // of the member "Branches".
                var explicitPath = path;
                if (!explicitPath.Contains(".") && !explicitPath.Contains("["))
                {
                    value = GetMemberValue(explicitPath);
                }
                else
                {
                    var members = explicitPath.Split('.');
                    object v = null;
                    XPBaseObject bo = this;
                    foreach (var member in members)
                    {
                        // Walks one member per segment; a segment that is not an XPBaseObject
                        // makes the next step throw, which is logged, and null is returned.
                        var bracket = member.IndexOf('[');
                        v = bo.GetMemberValue(bracket < 0 ? member : member.Substring(0, bracket));
                        if (bracket >= 0 && v is IEnumerable)
                        {
                            v = ((IEnumerable)v).Cast<object>().ElementAtOrDefault(int.Parse(member.Substring(bracket + 1, member.IndexOf(']') - bracket - 1)));
                        }
                        bo = v as XPBaseObject;
                        // A null anywhere along the path ends the walk and returns null.
                        if (v == null) break;
                    }
                    value = v;
                }
            }
            catch (Exception ex)
            {
                this.Log().Warn("!!! Unspecified Warning !!!", ex);
            }
            return value;
        }
    }
}
