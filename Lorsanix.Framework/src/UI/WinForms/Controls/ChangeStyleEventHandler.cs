/*
 * Gives the event handler signature for style changes, taking a sender and plain EventArgs.
 */
using System;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public delegate void ChangeStyleEventHandler(object sender, EventArgs e);
}
