/*
 * Dialog listing the layouts of a table by name so that one can be picked as the base for a new
 * layout.
 */
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TelviTo.WinForms.TableMgmt.EditViews
{
    partial class SelectBaseTableLayoutView : FormXpoOkCancel
    {
        public SelectBaseTableLayoutView( Table list)
        {
            

            InitializeComponent();

            // With a null table the list stays empty and SelectedLayout returns null.
            if (list == null) return;

            this.listBoxControlMain.DataSource = list.Layouts.OrderBy(x => x.Name).ToList();
        }


 

        #region Properties

       public TableLayout SelectedLayout
            {
            get { return this.listBoxControlMain.SelectedItem as TableLayout; }
        }

        #endregion
    }
}
