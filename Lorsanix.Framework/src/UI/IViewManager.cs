/*
 * Tracks open views in a read-only observable collection and raises ViewAdded and ViewRemoved with
 * the affected view. Its show, dialog and close calls have the same shape as the shell's view
 * calls.
 */
using Lorsanix.Framework.Utilities;
using System;
using System.Collections.ObjectModel;

namespace Lorsanix.Framework.UI
{
    /// <summary>
    /// Implements logic for working with views and their life cycle.
    /// </summary>
    public interface IViewManager
    {
        ReadOnlyObservableCollection<IView> Views { get; }
        event EventHandler<DataEventArgs<IView>> ViewAdded;
        event EventHandler<DataEventArgs<IView>> ViewRemoved;
        IView ShowView(IView view, bool showExistingView, IView owner = null);
        void ShowViewAsDialog(IView view, IView owner = null, params Action<DialogViewResult>[] callbacks);
        void CloseView(IView view);
    }
}
