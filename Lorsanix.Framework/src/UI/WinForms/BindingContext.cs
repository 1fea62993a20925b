using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;

namespace Lorsanix.Framework.UI.WinForms
{
    /// <summary>
    /// Holds bindings that all follow one shared business object.
    /// </summary>
    public class BindingContext
    {
        private readonly List<Binding2> bindings = new List<Binding2>();
        private BusinessEntity businessObject;
        public BusinessEntity BusinessObject
        {
            get
            {
                return businessObject;
            }
            set
            {
                // Every assignment rebinds all bindings, even when the same object is set again.
                // Null clears each bound control.
                businessObject = value;
                NotifyBindings();
            }
        }

        public IEnumerable<Binding> Bindings
        {
            get
            {
                return bindings;
            }
        }

        private void NotifyBindings()
        {
            foreach (Binding2 b in bindings)
            {
                b.AttachBusinessObject(businessObject);
            }
        }

        /// <summary>
        /// add a binding to this <see cref="BindingContext"/>
        /// </summary>
        /// <param name="control">the control you want to add to the binding context</param>
        /// <param name="controlProperty">control datasource property</param>
        /// <param name="businessObjectProperty">business object property</param>
        /// <returns>the created binding</returns>
        public Binding2 Add(Control control, string controlProperty, string businessObjectProperty)
        {
            Binding2 binding = null;
            
            // A binding with the same control and the same property names, ignoring case, is
            // returned instead of a duplicate, so repeated calls do not add more handlers.
            binding = bindings.Where(b=>control == b.Control  &&  controlProperty.Equals(b.ControlProperty, StringComparison.CurrentCultureIgnoreCase)  && businessObjectProperty.Equals(b.BusinessObjectProperty, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

            if (binding == null)
            {
                // A new binding is not attached to the current BusinessObject. It is filled on the
                // next assignment or UpdateBindings.
                binding = new Binding2(this, control, controlProperty, businessObjectProperty);
                bindings.Add(binding);

                var c = control as Controls.IXpoDatabinding;
                if (c != null)
                {
                    c.Binding = binding;
                }
            }
            return binding;
        }

        /// <summary>
        /// add a binding to this <see cref="BindingContext"/>
        /// </summary>
        /// <param name="control">the control you want to add to the binding context</param>
        /// <param name="controlProperty">control datasource property</param>
        /// <param name="businessObjectProperty">business object property</param>
        /// <returns>the created binding</returns>
        public Binding2 Add(Control control, string controlProperty, OperandProperty businessObjectProperty)
        {
            return Add(control, controlProperty, businessObjectProperty.PropertyName);
        }

        /// <summary>
        /// remove a binding to this <seealso cref="BindingContext"/>
        /// </summary>
        /// <param name="binding">the binding to be removed</param>
        public void Remove(Binding2 binding)
        {
            // Bindings that belong to another context are ignored.
            if (bindings.Contains(binding))
            {
                bindings.Remove(binding);
                binding.Unregister();
            }
        }

        /// <summary>
        /// updates all the bindings
        /// </summary>
        public void UpdateBindings()
        {
            // Reattaching re-reads the current values into every control.
            NotifyBindings();
        }
    }
}
