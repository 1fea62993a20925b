using System;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Carries both states so handlers can react to the specific transition.
    /// </summary>
    public class BusinessEntityStateChangedEventArgs : EventArgs
    {
        public BusinessEntityStateChangedEventArgs(
            BusinessEntityState oldState,
            BusinessEntityState newState)
        {
            OldState = oldState;
            NewState = newState;
        }

        #region Public Properties

        /// <summary>Holt den alten Zustand des Objekts.</summary>
        public BusinessEntityState OldState { get; }

        /// <summary>
        /// Holt den neuen Zustand des Objekts.
        /// </summary>
        public BusinessEntityState NewState { get; }

        #endregion
    }
}
