/*
 * Lists the kinds of data input a control accepts, and defines the styling contract for controls.
 * That contract covers a style mode, a style controller, and a flag for using a global style
 * controller.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public enum DataInput
    {
        None,
        Number,
        FloatingPointNumber,
        NegativeNumber,
        NegativeFloatingPointNumber,
        Text
    }

    public interface IStyleableControl
    {
        StyleMode StyleMode { get; set; }
        IStyleController StyleController { get; set; }
        bool UseGlobalStyleController { get; set; }
    }
}
