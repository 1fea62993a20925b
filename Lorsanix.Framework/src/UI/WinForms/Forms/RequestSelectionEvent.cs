/*
 * Pairs a RequestSelection delegate with an interface whose event uses
 * EventHandler<RequestSelectionEventArgs> instead, plus a firing flag.
 */
using System;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    public delegate void RequestSelectionEventHandler(object sender, RequestSelectionEventArgs e);
    public interface IRequestSelection
    {
        event EventHandler<RequestSelectionEventArgs> RequestSelection;
        bool FireRequestSelection { get; set; }
    }
}
