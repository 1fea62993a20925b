/*
 * Lets IDisposable objects be registered with a tracker one at a time.
 */
using System;

namespace Lorsanix.Framework.Utilities
{
    public interface IDisposablesTracker
    {
        void RegisterDisposable(IDisposable disposable);
    }
}
