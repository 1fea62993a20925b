/*
 * Defines editable controls: a value that may allow DBNull, a read-only flag, a linked label, a
 * switch for firing AnyChange, a call to clear the value, and validation that returns a bool.
 */
using DevExpress.Data.Filtering;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public interface IEditable
    {
        event AnyChangeHandler AnyChange;

        bool FireChangeEvent { get; set; }
        object Value { get; set; }
        bool AllowDBNull { get; set; }
        bool ReadOnly { get; set; }
        Label LinkedLabel { get; set; }
        bool IgnoreClearValue { get; set; }

        void ClearValue();
        bool Validate();
    }
}
