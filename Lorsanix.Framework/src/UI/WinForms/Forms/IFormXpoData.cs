/*
 * Extends the base data form with a title prefix, a title pattern and the IXpoDataManager the form
 * works with.
 */
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.Services;
using DevExpress.XtraEditors;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Components;
using System.Windows.Forms;
using Lorsanix.Framework.Utilities;
using DevExpress.LookAndFeel;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    public interface IFormXpoData : IFormXpoBase
    {
        string TitlePrefix { get; set; }
        string TitlePattern { get; set; }
        IXpoDataManager DataManager { get; set; }
    }
}
