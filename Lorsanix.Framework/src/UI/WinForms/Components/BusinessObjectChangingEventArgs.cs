/*
 * Event data carrying a current and a new business entity, plus a Cancel flag that handlers can
 * set to true.
 */
using System;

namespace Lorsanix.Framework.UI.WinForms.Components
{
    public class BusinessObjectChangingEventArgs : EventArgs
    {
        public BusinessObjectChangingEventArgs(Xpo.BusinessEntity currentBusinessObject, Xpo.BusinessEntity newBusinessObject)
            : base()
        {
            this.CurrentBusinessObject = currentBusinessObject;
            this.NewBusinessObject = newBusinessObject;
        }

        public bool Cancel { get; set; }

        public Xpo.BusinessEntity CurrentBusinessObject { get; }

        public Xpo.BusinessEntity NewBusinessObject { get; }
    }
}
