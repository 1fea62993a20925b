/*
 * Chooses whether a domain up-down control takes text input (0) or numeric input (1).
 */
using DevExpress.XtraEditors;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public enum DomainUpDownDataInput
    {
        Text = 0,
        Numeric = 1
    }
}
