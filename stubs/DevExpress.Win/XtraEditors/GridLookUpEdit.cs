// Stand-in for DevExpress.XtraEditors.GridLookUpEdit: a lookup editor whose drop-down lists the rows with the visible columns of its grid view.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemGridLookUpEditBase
    {
        private GridView popupView;
        /// <summary>The grid view shown in the drop-down.</summary>
        public GridView PopupView { get => popupView ?? (popupView = new GridView()); set => popupView = value; }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public RepositoryItemGridLookUpEdit() { }

        /// <summary>The view whose columns the drop-down shows.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridView View { get => PopupView; set => PopupView = value; }
        public GridLookUpViewType ViewType { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        /// <summary>
        /// Only the view's visible columns, in visible order, reach the drop-down, which is a plain
        /// WinForms grid; DevExpress shows the grid view itself, with its own filtering and
        /// grouping.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            var columns = new LookUpColumnInfoCollection();
            foreach (var c in Properties.View.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                columns.Add(new LookUpColumnInfo(c.FieldName, string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption) { FormatString = c.DisplayFormat.FormatString });
            return CreateRowsPopup(columns, true);
        }
    }
}
