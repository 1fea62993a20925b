/*
 * Collects IDisposable objects through Register and disposes all of them when the collection
 * itself is disposed; the list is only created on the first registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorsanix.Framework.Utilities
{
    public sealed class DisposableCollection : IDisposable
    {
        private bool disposed = false;
        private IList<IDisposable> disposables = null;

        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing && (this.disposables != null))
                {
                    // Iterates over a copy, so a Dispose call that changes the list does not break
                    // the loop; if one item throws, the remaining items are skipped and disposed
                    // stays false.
                    this.disposables.ToList().ForEach(x =>
                        {
                            x.Dispose();
                        });

                    this.disposables.Clear();
                    this.disposables = null;
                }

                this.disposed = true;
            }
        }

        public void Register(IDisposable disposable)
        {
            if (this.disposables == null)
            {
                this.disposables = new List<IDisposable>();
            }

            // Contains uses Equals, so an object registered twice is disposed once.
            if (!this.disposables.Contains(disposable))
            {
                this.disposables.Add(disposable);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
