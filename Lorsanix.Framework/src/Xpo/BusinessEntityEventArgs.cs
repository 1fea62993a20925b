/*
 * Wraps any object in event arguments, exposing it through a read-only property fixed at
 * construction.
 */
using System;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// EventArgs-concrete implementation containing the <see cref="BusinessEntity"/>
    /// </summary>
    public class BusinessEntityEventArgs : EventArgs
    {
        public BusinessEntityEventArgs(object businessObject)
        {
            // There is no null check, so a null argument is stored and returned unchanged.
            this.BusinessObject = businessObject;
        }

        #region Public Properties

        public object BusinessObject { get; }

        #endregion
    }
}
