/*
 * OK/Cancel dialog holding only an empty header panel; the constructor just builds the designer
 * layout.
 */
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraFilterEditor;
using DevExpress.XtraEditors.DataAccess;

namespace TelviTo.WinForms.TableMgmt.EditViews
{
    public partial class TableFilterView : FormXpoOkCancel
    {
        #region CTOR

        public TableFilterView()
        {
            InitializeComponent();
        }


        #endregion

 
    }
}
