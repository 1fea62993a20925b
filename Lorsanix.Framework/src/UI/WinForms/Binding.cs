/*
 * Keeps a WinForms control property and a business entity property path in step in both
 * directions. Binding2's constructor finds the control property by reflection and hooks its
 * "<Property>Changed" event. AttachBusinessObject resolves the path through the entity's XPO class
 * info, pushes the current value into the control and subscribes to the entity's Changed event.
 * ControlChanged writes converted control values into the entity, and BusinessObjectChanged copies
 * entity changes back on the control's UI thread. Two suppress flags stop each write from echoing
 * back through the opposite handler, while the base Binding resolves paths with plain reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Framework.UI.WinForms
{
    /// <summary>
    /// Data binding class
    /// </summary>
    public class Binding2 : Binding
    {
        /// <summary>
        /// True while BusinessObjectChanged is writing into the control, so the control's own
        /// change event raised by that write is ignored by ControlChanged.
        /// </summary>
        private bool suppressControlChanged;
        /// <summary>
        /// True while ControlChanged is writing into the entity, so the Changed event raised by
        /// that write does not push the value back into the control.
        /// </summary>
        private bool suppressBusinessObjectChanged;
        /// <summary>
        /// Member resolved from the bound path by AttachBusinessObject; it stays null until a
        /// non-null entity has been attached.
        /// </summary>
        private DevExpress.Xpo.Metadata.XPMemberInfo businessObjectPropertyInfo;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="bindingContext">the binding context</param>
        /// <param name="control">the control that will be attached</param>
        /// <param name="controlProperty">a property of the control that will be handled</param>
        /// <param name="businessObjectProperty">a property of the businessobject that will be handled</param>
        public Binding2(BindingContext bindingContext, Control control, string controlProperty, string businessObjectProperty)
            : base(bindingContext, control, controlProperty, businessObjectProperty)
        {
            // The base constructor ignores its arguments, so the control, property name and path
            // are stored here.
            Control = control;
            ControlProperty = controlProperty;
            BusinessObjectProperty = businessObjectProperty;

            Type controlType = control.GetType();
            // Type.GetProperty matches public properties by exact, case-sensitive name; a name the
            // control does not have makes the binding fail at construction.
            ControlPropertyInfo = controlType.GetProperty(controlProperty);
            if (ControlPropertyInfo == null)
                throw new ArgumentException("Wrong control property for DataBinding!", "controlProperty=" + controlProperty);

            // For controlProperty "Text" this looks up a "TextChanged" event; when the control has
            // none, entity changes still reach the control but control edits never reach the
            // entity.
            string eventName = ControlProperty + "Changed";
            ControlChangedEvent = controlType.GetEvent(eventName);
            if (ControlChangedEvent != null)
                ControlChangedEvent.AddEventHandler(control, new EventHandler(ControlChanged));
        }

        /// <summary>
        /// change <see cref="BusinessObjectProperty"/>
        /// </summary>
        /// <param name="businessObjectProperty">the new property</param>
        public void ChangeBusinessObjectProperty(string businessObjectProperty)
        {
            // Re-running AttachBusinessObject with the current object re-resolves the new path,
            // re-subscribes and refreshes the control; with no object attached it only clears the
            // control.
            BusinessObjectProperty = businessObjectProperty;
            AttachBusinessObject(BusinessObject);
        }

        /// <summary>
        /// change <see cref="BusinessObjectProperty"/>
        /// </summary>
        /// <param name="businessObjectProperty">the new property</param>
        public void ChangeBusinessObjectProperty(DevExpress.Data.Filtering.OperandProperty businessObjectProperty)
        {
            // Uses only the operand's PropertyName, so it behaves exactly like the string
            // overload.
            ChangeBusinessObjectProperty(businessObjectProperty.PropertyName);
        }

        /// <summary>
        /// attach a new business object and rebind
        /// </summary>
        /// <param name="bo">the new business object</param>
        internal override void AttachBusinessObject(BusinessEntity bo)
        {
            // Unsubscribing the previous entity keeps its later changes from overwriting the
            // control after a different object has been attached.
            if (BusinessObject != null)
            {
                BusinessObject.Changed -= BusinessObjectChanged;
            }

            BusinessObject = bo;

            // A null entity clears the control and returns before any subscription, so a detached
            // binding listens to nothing.
            if (BusinessObject == null)
            {
                try
                {
                    // Editors implementing IXpoEditable clear themselves; other controls get their
                    // bound property set to null, and any exception from either is logged instead
                    // of thrown.
                    var c = Control as Controls.IXpoEditable;
                    if (c != null)
                    {
                        c.ClearValue();
                    }
                    else
                    {
                        ControlPropertyInfo.SetValue(Control, null, null);
                    }
                }
                catch (Exception ex)
                {
                    this.Log().Error("Error while attaching business object to binding.", ex);
                }
                return;
            }

            // if property path exists and is valid, assign property info and refresh binding
            string propertyPath = BusinessObjectProperty;
            // Every "!" is removed before lookup, so "Customer.Name!" resolves as "Customer.Name".
            propertyPath = propertyPath.Replace("!", string.Empty);
            // An unknown path throws here, after BusinessObject has already been replaced but
            // before the Changed handler is subscribed.
            businessObjectPropertyInfo = BusinessObject.ClassInfo.FindMemberByPropertyPath(propertyPath);
            if (businessObjectPropertyInfo == null)
                throw new ArgumentException("Wrong business object property for DataBinding!", "businessObjectProperty=" + BusinessObjectProperty);

            // Calling the handler directly with the bound member's name passes its name check, so
            // the control shows the current value before any real change occurs.
            BusinessObjectChanged(this, new DevExpress.Xpo.ObjectChangeEventArgs(BusinessObject.Session, BusinessObject, businessObjectPropertyInfo.Name, null, null));
            // Subscribing after the initial push means that push is not followed by a second one
            // from this handler.
            BusinessObject.Changed += BusinessObjectChanged;
        }

        protected override void SetBusinessObjectValue(BusinessEntity xpoBusinessObjectBase, object value)
        {
            // A dotted path writes to the entity reached by GetNestedBusinessObject; if that walk
            // ends on null the value is dropped without error.
            if (BusinessObjectProperty.Contains("."))
            {
                BusinessEntity nestedBusinessObject = GetNestedBusinessObject();
                if (nestedBusinessObject != null)
                {
                    businessObjectPropertyInfo.SetValue(nestedBusinessObject, value);
                }
            }
            else
            {
                businessObjectPropertyInfo.SetValue(BusinessObject, value);
            }
        }

        /// <summary>
        /// retrieves the business object value
        /// </summary>
        /// <returns>the business object value</returns>
        protected override object GetBusinessObjectValue()
        {
            object t = null;

            if (BusinessObject != null && businessObjectPropertyInfo != null)
            {
                // The stored path is passed unchanged, including any "!" characters.
                t = BusinessObject.GetValue(BusinessObjectProperty);
            }

            return t;
        }

        protected override BusinessEntity GetNestedBusinessObject()
        {
            BusinessEntity r = BusinessObject;

            try
            {
                // For "Order.Customer.Name" the loop runs for i = 0 and 1, ending on the Customer
                // entity, so the last segment names the property to set on it.
                var pathParts = BusinessObjectProperty.Replace("!", string.Empty).Split('.');
                // The walk stops early and returns null when an intermediate value is null or not
                // a BusinessEntity; on an exception it logs and returns the last entity reached.
                for (int i = 0; i < pathParts.Length - 1 && r != null; i++)
                {
                    // traverse to the last object before the property
                    r = r.GetMemberValue(pathParts[i]) as BusinessEntity;
                }
            }
            catch (Exception e)
            {
                this.Log().Error("Can't get nested business object.", e);
            }

            return r;
        }
        
        internal void Unregister()
        {
            // A new EventHandler over the same target and method compares equal to the one added
            // in the constructor, so this removes that subscription.
            if (ControlChangedEvent != null)
                ControlChangedEvent.RemoveEventHandler(Control, new EventHandler(ControlChanged));

            if (BusinessObject != null)
                BusinessObject.Changed -= BusinessObjectChanged;

            // Clears the editor's Binding property so the control no longer refers to this binding
            // after removal.
            var c = Control as Controls.IXpoEditable;
            if (c != null)
            {
                c.Binding = null;
            }
        }
        #region Event Hanlders
        /// <summary>
        /// handle control change and update business object
        /// </summary>
        /// <param name="sender">the sender control</param>
        /// <param name="e"></param>
        private void ControlChanged(object sender, EventArgs e)
        {
            // Control edits made while no entity is attached, or before a member has been
            // resolved, are ignored.
            if (businessObjectPropertyInfo == null || BusinessObject == null)
                return;

            if (!suppressControlChanged)
            {
                try
                {
                    // Set before reading the control so the entity's Changed event fired by the
                    // write below does not reach the control; the finally block always resets it.
                    suppressBusinessObjectChanged = true;

                    // set businessobject property
                    object value = ControlPropertyInfo.GetValue(Control, null);
                    // Only IConvertible values such as strings and numbers go through
                    // Converter.ChangeType toward the member type; other values are written as
                    // they are.
                    if (value is IConvertible)
                    {
                        value = Converter.ChangeType(businessObjectPropertyInfo.MemberType, value);
                    }

                    // protect against assignment error for incompatible types
                    if (value != null && !businessObjectPropertyInfo.MemberType.IsClass && !businessObjectPropertyInfo.MemberType.IsAssignableFrom(value.GetType()))
                    {
                        // A value-type member only accepts a value of an assignable type; anything
                        // else leaves the entity unchanged, and the finally block still clears the
                        // flag.
                        return;
                    }

                    SetBusinessObjectValue(BusinessObject, value);
                }
                catch (Exception ex)
                {
                    this.Log().Warn("Error while handling control changed event.", ex);
                }
                finally
                {
                    suppressBusinessObjectChanged = false;
                }
            }
        }

        /// <summary>
        /// handle businesobject changed event.
        /// </summary>
        /// <param name="sender">the sender businessobject</param>
        /// <param name="e">dx event arguments</param>
        private void BusinessObjectChanged(object sender, DevExpress.Xpo.ObjectChangeEventArgs e)
        {
            // Invoke runs this handler again synchronously on the control's UI thread; the return
            // keeps the original call from also touching the control from another thread.
            if (Control.InvokeRequired)
            {
                Control.Invoke(new Action<object, DevExpress.Xpo.ObjectChangeEventArgs>(BusinessObjectChanged), sender, e);
                return;
            }

            string propertyName = e.PropertyName;
            // For "Customer.City!" this is "Customer", so replacing the Customer reference on the
            // root entity also refreshes the control.
            string firstSegment = BusinessObjectProperty.Replace("!", string.Empty).Split('.')[0];
            // Only changes whose property name matches the bound member's name or the first
            // segment of the path, ignoring case, refresh the control.
            if (businessObjectPropertyInfo.Name.Equals(propertyName, StringComparison.CurrentCultureIgnoreCase)
                || firstSegment.Equals(propertyName, StringComparison.CurrentCultureIgnoreCase))
            {
                if (!suppressBusinessObjectChanged)
                {
                    try
                    {
                        // Setting the control property can raise its change event; this flag makes
                        // ControlChanged skip that echo.
                        suppressControlChanged = true;
                        object boValue = GetBusinessObjectValue();
                        ControlPropertyInfo.SetValue(Control, boValue, null);
                    }
                    catch (Exception ex)
                    {
                        this.Log().Warn("Error while handling BusinessObjectChanged event.", ex);
                    }
                    finally
                    {
                        suppressControlChanged = false;
                    }
                }
            }
        }
        #endregion
    }


    /// <summary>
    /// data binding class
    /// </summary>
    public class Binding
    {
        private readonly bool suppressBusinessObjectChanged;
        /// <summary>
        /// Set to true by AttachBusinessObject once a dotted path is attached and never set back,
        /// so later reads keep using the path walk below.
        /// </summary>
        private bool evaluateBusinessObjectValue = false;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="bindingContext">the binding context</param>
        /// <param name="control">the control that will be attached</param>
        /// <param name="controlProperty">a property of the control that will be handled</param>
        /// <param name="businessObjectProperty">a property of the businessobject that will be handled</param>
        internal Binding(BindingContext bindingContext, Control control, string controlProperty, string businessObjectProperty)
        {
        }        
        
        /// <summary>
        /// Control
        /// </summary>
        public Control Control { get; protected set; }

        /// <summary>
        /// ControlProperty
        /// </summary>
        public string ControlProperty { get; protected set; }

        /// <summary>
        /// ControlPropertyInfo
        /// </summary>
        public PropertyInfo ControlPropertyInfo { get; protected set; }

        /// <summary>
        /// the business object property
        /// </summary>
        public string BusinessObjectProperty { get; protected set; }

        /// <summary>
        /// the workingobject
        /// </summary>
        public BusinessEntity BusinessObject { get; protected set; }

        /// <summary>
        /// control changed eventinfo
        /// </summary>
        public EventInfo ControlChangedEvent { get; protected set; }

        /// <summary>
        /// businessobject property info
        /// </summary>
        public PropertyInfo BusinessObjectPropertyInfo { get; protected set; }

        /// <summary>
        /// retrieves the business object value
        /// </summary>
        /// <returns>the business object value</returns>
        protected virtual object GetBusinessObjectValue()
        {
            object t = null;

            if (BusinessObject != null && BusinessObjectPropertyInfo != null)
            {
                // A plain path reads the resolved property directly from the root entity.
                if (!evaluateBusinessObjectValue)
                {
                    t = BusinessObjectPropertyInfo.GetValue(BusinessObject, null);
                }
                else
                {
                    string propertyNamePath = BusinessObjectProperty;
                    // Only a trailing "!" is removed here, so "Customer.City!" becomes
                    // "Customer.City".
                    if (propertyNamePath.EndsWith("!"))
                    {
                        propertyNamePath = propertyNamePath.Substring(0, propertyNamePath.Length - 1);
                    }

                    object r = null;
                    var p = propertyNamePath.Split('.');
                    // For "Customer.City" this reads Customer from the root, then the loop reads
                    // City from that customer; a null along the way ends the walk and returns
                    // null.
                    var prop = BusinessObject.GetType().GetProperty(p[0]);
                    r = prop.GetValue(BusinessObject, null);

                    for (int i = 1; i < p.Length; i++)
                    {
                        if (r == null)
                        {
                            break;
                        }
                        var name = p[i];
                        // Each step looks up the next name on the declared type of the previous
                        // property, not on the runtime type of the value read.
                        prop = prop.PropertyType.GetProperty(name);
                        r = prop.GetValue(r, null);
                        if (prop == null || r == null)
                            break;
                    }
                    t = r;

                }
            }

            return t;
        }


        /// <summary>
        /// sets the business object value, if the business object property is like "Property.NestedProperty", the last NestedProperty instance of property Property is set.
        /// </summary>
        /// <param name="xpoBusinessObjectBase">a business object</param>
        /// <param name="value">the value to set</param>
        protected virtual void SetBusinessObjectValue(BusinessEntity xpoBusinessObjectBase, object value)
        {
            // A dotted path writes to the entity found by GetNestedBusinessObject, so
            // "Customer.City" sets City on the Customer entity; a null result drops the value.
            if (BusinessObjectProperty.Contains("."))
            {
                BusinessEntity nestedBusinessObject = GetNestedBusinessObject();
                if (nestedBusinessObject != null)
                {
                    BusinessObjectPropertyInfo.SetValue(nestedBusinessObject, value, null);
                }
            }
            else
            {
                BusinessObjectPropertyInfo.SetValue(BusinessObject, value, null);
            }
        }

        protected virtual BusinessEntity GetNestedBusinessObject()
        {
            BusinessEntity r = BusinessObject;

            try
            {
                // Same walk as in Binding2: it stops one segment before the last and at any null
                // or non-BusinessEntity value, but exceptions are swallowed without logging.
                var pathParts = BusinessObjectProperty.Replace("!", string.Empty).Split('.');
                for (int i = 0; i < pathParts.Length - 1 && r != null; i++)
                {
                    // traverse to the last object before the property
                    r = r.GetMemberValue(pathParts[i]) as BusinessEntity;
                }
            }
            catch (Exception) { }

            return r;
        }

        /// <summary>
        /// attach a new business object and rebind
        /// </summary>
        /// <param name="bo">the new business object</param>
        internal virtual void AttachBusinessObject(BusinessEntity bo)
        {
            // Detaches from the previous entity before replacing it, so the control is only
            // refreshed by the currently attached object.
            if (BusinessObject != null)
            {
                BusinessObject.Changed -= BusinessObjectChanged;
            }

            BusinessObject = bo;

            if (BusinessObject == null)
                return;

            // if property path exists and is valid, assign property info and refresh binding
            string propertyPath = BusinessObjectProperty;
            propertyPath = propertyPath.Replace("!", string.Empty);

            // After removing every "!", a path without a dot is looked up directly on the entity's
            // runtime type.
            if (!propertyPath.Contains("."))
            {
                BusinessObjectPropertyInfo = bo.GetType().GetProperty(propertyPath);
            }
            else
            {
                evaluateBusinessObjectValue = true;
                var p = propertyPath.Split('.');
                // The walk follows declared property types; a segment after the first that cannot
                // be found leaves null, which the check below turns into an ArgumentException.
                var prop = bo.GetType().GetProperty(p[0]);

                for (int i = 1; i < p.Length; i++)
                {
                    var name = p[i];
                    prop = prop.PropertyType.GetProperty(name);
                    if (prop == null)
                        break;
                }
                BusinessObjectPropertyInfo = prop;
            }
            
            if (BusinessObjectPropertyInfo == null)
                throw new ArgumentException("Wrong business object property for DataBinding!", "businessObjectProperty=" + BusinessObjectProperty);

            // Invoked directly with the resolved property's name so its name check passes and the
            // control receives the current value at once.
            BusinessObjectChanged(this, new DevExpress.Xpo.ObjectChangeEventArgs(BusinessObject.Session, BusinessObject, BusinessObjectPropertyInfo.Name, null, null));
            BusinessObject.Changed += BusinessObjectChanged;
        }

        #region Event Hanlders

        /// <summary>
        /// handle businesobject changed event.
        /// </summary>
        /// <param name="sender">the sender businessobject</param>
        /// <param name="e">dx event arguments</param>
        private void BusinessObjectChanged(object sender, DevExpress.Xpo.ObjectChangeEventArgs e)
        {
            // Marshals to the control's UI thread with a synchronous Invoke and returns so the
            // body runs only there.
            if (Control.InvokeRequired)
            {
                Control.Invoke(new Action<object, DevExpress.Xpo.ObjectChangeEventArgs>(BusinessObjectChanged), sender, e);
                return;
            }

            string propertyName = e.PropertyName;
            // Compares only the final property's name, ignoring case; for "Customer.City" a change
            // named "City" on the root entity refreshes the control, while a change named
            // "Customer" does not.
            if (BusinessObjectPropertyInfo.Name.Equals(propertyName, StringComparison.CurrentCultureIgnoreCase))
            {
                if (!suppressBusinessObjectChanged)
                {
                    try
                    {
                        // Errors from reading the value or setting the control are logged as
                        // warnings and do not propagate to the code that raised the Changed event.
                        object boValue = GetBusinessObjectValue();
                        ControlPropertyInfo.SetValue(Control, boValue, null);
                    }
                    catch (Exception ex)
                    {
                        this.Log().Warn("!!! Unspecified Warning !!!", ex);
                    }
                }
            }
        }
        #endregion
    }
}
