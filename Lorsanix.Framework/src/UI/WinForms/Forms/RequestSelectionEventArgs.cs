/*
 * Event data holding the control that asks to be selected; the constructor stores it unchecked,
 * null included.
 */
using System;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    public class RequestSelectionEventArgs : EventArgs
    {
        public Control ControlThatRequestsSelection { get; }
        
        public RequestSelectionEventArgs(Control controlThatRequestsSelection)
        {
            this.ControlThatRequestsSelection = controlThatRequestsSelection;
        }
    }
}
