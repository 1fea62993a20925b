/*
 * Defines the commands a data manager processes and the flags for which edit actions a user may
 * take.
 */
using Lorsanix.Framework.Services;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using System;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Components
{
    /// <summary>
    /// Code that casts integers relies on these exact numbers.
    /// </summary>
    public enum XpoDatamanagerCommands
    {
        AnyChange = 1,
        New = 2,
        Save = 3,
        SaveUndo = 4,
        Undo = 5,
        Delete = 6,
        Deletenew = 7,
        Copy = 8,
        Reload = 9
    }

    [Flags]
    public enum UserActions
    {
        None = 0,
        AllowNew = 1,
        AllowUpdate = 2,
        AllowDelete = 4,
        /// <summary>
        /// All is 7, the bitwise OR of AllowNew 1, AllowUpdate 2 and AllowDelete 4, so testing it
        /// against any single flag succeeds.
        /// </summary>
        All = 7
    }
}
