/*
 * Describes a selection form over a DataView that returns the chosen id or row, either singly or
 * as arrays.
 */
using System.Data;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    public interface IFormSelection
    {
        DataView DataSource { get; }
        object GetSelectedId();
        DataRow GetSelectedRow();
        object[] GetSelectedIds();
        DataRow[] GetSelectedRows();
    }
}
