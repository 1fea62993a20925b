/*
 * Gives the handler signature used by the AnyChange events of editable controls and data managers.
 */
using System;

namespace Lorsanix.Framework.UI
{
    public delegate void AnyChangeHandler(object sender, EventArgs e);
}
