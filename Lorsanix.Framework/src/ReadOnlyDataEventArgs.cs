/*
 * Event arguments carrying a typed value fixed at construction.
 */
namespace Lorsanix.Framework
{
    using System;

    public sealed class ReadOnlyDataEventArgs<T> : EventArgs
    {
        public ReadOnlyDataEventArgs(T data)
        {
            this.Data = data;
        }

        public T Data { get; }
    }
}
