using System;
using Lorsanix.Framework;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    /// <summary>
    /// A data manager's state before and after a change.
    /// </summary>
    public class DataManagerEventArgs : EventArgs
    {
        public DataManagerEventArgs(DataState oldState, DataState newState)
        {
            OldState = oldState;
            NewState = newState;
        }

        public DataState OldState { get; }

        public DataState NewState { get; }
    }
}
