using System;

namespace Lorsanix.Framework
{
    /// <summary>The data state of a data manager before and after a change.</summary>
    public class DataStateChangedEventArgs : EventArgs
    {
        public DataStateChangedEventArgs(DataState previousDataState, DataState currentDataState)
        {
            PreviousDataState = previousDataState;
            CurrentDataState = currentDataState;
        }

        public DataState PreviousDataState { get; }

        public DataState CurrentDataState { get; }
    }
}
