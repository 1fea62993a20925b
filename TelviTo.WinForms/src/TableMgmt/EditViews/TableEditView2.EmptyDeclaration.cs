namespace TelviTo.WinForms.TableMgmt.EditViews
{
    using Lorsanix.Business.Entities.TableMgmt;
    using Lorsanix.Data.Contracts.ReportMgmt;
    using Lorsanix.Framework.UI;
    using Lorsanix.Framework.UI.WinForms.Forms;
    using Lorsanix.Framework.Windows;
    using Lorsanix.Framework.Windows.Forms.FilterControlBase;
    using TelviTo.Contracts.ReportMgmt;
    using TelviTo.Contracts.TableMgmt;
    using TelviTo.WinForms.ReportMgmt;
    using DevExpress.Utils;
    using DevExpress.Xpo;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using TableLayout = Lorsanix.Business.Entities.TableMgmt.TableLayout;

    /// <summary>
    /// The edit view table2.
    /// </summary>
    public partial class TableEditView2 : FormXpoRibbonBase
    {
    }

}
