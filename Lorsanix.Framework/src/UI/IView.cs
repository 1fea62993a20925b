/*
 * Sets the minimal view contract: a title, an id, a Closed event, a disposed flag and activation.
 */
using GalaSoft.MvvmLight;
using System;

namespace Lorsanix.Framework.UI
{
    public interface IView
    {
        string WindowTitle { get; set; }
        string Id { get; }
        event EventHandler Closed;
        bool IsDisposed { get; }
        void ActivateView();
    }
}
