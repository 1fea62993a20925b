/*
 * Event arguments carrying a single typed value that handlers may read and replace.
 */
namespace Lorsanix.Framework
{
    using System;

    public sealed class DataEventArgs<T> : EventArgs
    {
        public DataEventArgs()
        {
        }

        public DataEventArgs(T data)
        {
            this.Data = data;
        }

        public T Data { get; set; }
    }
}
