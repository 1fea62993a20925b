/*
 * Event arguments reporting whether an operation succeeded; only the framework assembly can change
 * the flag.
 */
namespace Lorsanix.Framework
{
    using System;

    public sealed class SuccessEventArgs : EventArgs
    {
        public SuccessEventArgs(bool success)
        {
            this.Success = success;
        }

        public bool Success { get; internal set; }
    }
}
